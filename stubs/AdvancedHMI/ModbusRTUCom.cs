// Replacement of the outside AdvancedHMI Modbus RTU driver (stubs/): only the members that the program
// calls, written from its callers. Real Modbus RTU over a serial port, 8N1, station 1: function 06
// writes one holding register, function 03 reads one. Address "4xxxx" or "4xxxxx" is holding register
// number int.Parse(address.Substring(1)), sent as that number less 1.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using System.Threading;

namespace AdvancedHMIDrivers
{
    public class ModbusRTUCom : Component
    {
        private const byte Station = 1;
        private readonly object portLock = new object();
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();
        private SerialPort port;
        private Thread poller;
        private volatile bool disposed;

        public ModbusRTUCom()
        {
            BaudRate = 9600;
            PortName = "COM1";
        }

        public ModbusRTUCom(IContainer container) : this()
        {
            container.Add(this);
        }

        public int BaudRate { get; set; }

        public string PortName { get; set; }

        /// <summary>Writes one holding register (function 06). Bad text, no port or no answer throws.</summary>
        public void Write(string address, string value)
        {
            ushort data = ushort.Parse(value);
            Transact(6, Register(address), data, 8);
        }

        /// <summary>The last value polled for the address, or null until there is one. Never blocks on the port.</summary>
        public string Read(string address)
        {
            // Unlike the AdvancedHMI driver, whose Read waits for the device's answer, this stub
            // returns the last value its background poller stored, which is null the first time an
            // address is asked.
            lock (values)
            {
                if (!values.ContainsKey(address))
                {
                    Register(address);
                    values[address] = null;
                }
                if (poller == null)
                {
                    poller = new Thread(Poll) { IsBackground = true, Name = "ModbusRTUCom poller" };
                    poller.Start();
                }
                return values[address];
            }
        }

        private static ushort Register(string address)
        {
            return (ushort)(int.Parse(address.Substring(1)) - 1);
        }

        private void Poll()
        {
            while (!disposed)
            {
                string[] addresses;
                lock (values)
                {
                    addresses = values.Keys.ToArray();
                }
                bool failed = false;
                foreach (string address in addresses)
                {
                    try
                    {
                        byte[] answer = Transact(3, Register(address), 1, 7);
                        string text = ((answer[3] << 8) | answer[4]).ToString();
                        lock (values)
                        {
                            values[address] = text;
                        }
                    }
                    catch (Exception)
                    {
                        failed = true;
                    }
                }
                Thread.Sleep(failed ? 500 : 50);
            }
        }

        // Sends one request (function, register, data word) and returns the checked answer of the expected length.
        private byte[] Transact(byte function, ushort register, ushort data, int answerLength)
        {
            byte[] request = Crc16.Frame(Station, function, (byte)(register >> 8), (byte)register, (byte)(data >> 8), (byte)data);
            lock (portLock)
            {
                try
                {
                    if (port == null)
                    {
                        port = new SerialPort(PortName, BaudRate, Parity.None, 8, StopBits.One) { ReadTimeout = 500, WriteTimeout = 500 };
                        port.Open();
                    }
                    port.DiscardInBuffer();
                    port.Write(request, 0, request.Length);
                    byte[] answer = new byte[answerLength];
                    int count = 0;
                    while (count < answerLength)
                    {
                        count += port.Read(answer, count, answerLength - count);
                        if (count >= 5 && answer[1] == (function | 0x80) && Crc16.Check(answer, 5))
                        {
                            throw new InvalidOperationException("Modbus exception " + answer[2] + " from the board");
                        }
                    }
                    if (answer[0] != Station || answer[1] != function || !Crc16.Check(answer, answerLength))
                    {
                        throw new InvalidOperationException("Bad Modbus answer");
                    }
                    return answer;
                }
                catch (Exception)
                {
                    ClosePort();
                    throw;
                }
            }
        }

        private void ClosePort()
        {
            if (port != null)
            {
                try
                {
                    port.Close();
                }
                catch (Exception)
                {
                }
                port = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            disposed = true;
            lock (portLock)
            {
                ClosePort();
            }
            base.Dispose(disposing);
        }
    }
}
