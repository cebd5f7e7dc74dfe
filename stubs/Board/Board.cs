// Stand-in for the test board (a device), not the board's firmware: answers Modbus RTU functions 03
// and 06 as station 1 on a serial port, with 100 holding registers 40001-40100 that start at 0.
// Run as "mono Board.exe <port>": each stdin line "<register> <value>" sets a register, and each
// write received from the program is printed as "<register> = <value>".
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;
using AdvancedHMIDrivers;

namespace BoardStandIn
{
    public class Board : IDisposable
    {
        private const int First = 40001;
        private readonly ushort[] registers = new ushort[100];
        private readonly SerialPort port;
        private readonly Thread server;
        private volatile bool stopped;

        public Board(string portName)
        {
            port = new SerialPort(portName, 9600, Parity.None, 8, StopBits.One) { ReadTimeout = 100 };
            port.Open();
            server = new Thread(Serve) { IsBackground = true, Name = "Board" };
            server.Start();
        }

        /// <summary>Raised with the register number and value of each write received.</summary>
        public event Action<int, ushort> Written;

        public ushort this[int register]
        {
            get { lock (registers) { return registers[register - First]; } }
            set { lock (registers) { registers[register - First] = value; } }
        }

        public static void Main(string[] args)
        {
            using (Board board = new Board(args[0]))
            {
                board.Written += (register, value) => Console.WriteLine(register + " = " + value);
                Console.WriteLine("Board on " + args[0] + ": type \"<register> <value>\", e.g. \"40021 1\".");
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    string[] parts = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    try
                    {
                        board[int.Parse(parts[0])] = ushort.Parse(parts[1]);
                    }
                    catch (Exception)
                    {
                        Console.WriteLine("Use \"<register 40001-40100> <value 0-65535>\".");
                    }
                }
            }
        }

        private void Serve()
        {
            List<byte> received = new List<byte>();
            byte[] buffer = new byte[256];
            while (!stopped)
            {
                try
                {
                    int count = port.Read(buffer, 0, buffer.Length);
                    for (int i = 0; i < count; i++)
                    {
                        received.Add(buffer[i]);
                    }
                }
                catch (TimeoutException)
                {
                    // A 100 ms read timeout drops any partial bytes, and requests are then taken
                    // as 8-byte windows for station 1 with a good CRC, while Modbus RTU itself
                    // marks frame ends by a silence of 3.5 character times.
                    received.Clear();
                    continue;
                }
                catch (Exception)
                {
                    if (stopped)
                    {
                        return;
                    }
                    Thread.Sleep(100);
                    continue;
                }
                // Both requests that are answered are 8 bytes long; anything else is skipped a byte at a time.
                while (received.Count >= 8)
                {
                    byte[] request = received.GetRange(0, 8).ToArray();
                    if (request[0] == 1 && Crc16.Check(request, 8))
                    {
                        byte[] answer = Answer(request);
                        port.Write(answer, 0, answer.Length);
                        received.RemoveRange(0, 8);
                    }
                    else
                    {
                        received.RemoveAt(0);
                    }
                }
            }
        }

        private byte[] Answer(byte[] request)
        {
            byte function = request[1];
            int start = request[2] << 8 | request[3];
            int word = request[4] << 8 | request[5];
            // A count of 0, or one past the 100 registers, gets exception code 2 here, while the
            // Modbus standard answers a function 03 count outside 1-125 with code 3.
            if (function == 3 && word >= 1 && start + word <= registers.Length)
            {
                byte[] body = new byte[3 + 2 * word];
                body[0] = 1;
                body[1] = 3;
                body[2] = (byte)(2 * word);
                for (int i = 0; i < word; i++)
                {
                    ushort value = this[First + start + i];
                    body[3 + 2 * i] = (byte)(value >> 8);
                    body[4 + 2 * i] = (byte)value;
                }
                return Crc16.Frame(body);
            }
            if (function == 6 && start < registers.Length)
            {
                this[First + start] = (ushort)word;
                Written?.Invoke(First + start, (ushort)word);
                return request;
            }
            // Exception answer: 1 = function not served, 2 = register out of range.
            return Crc16.Frame(1, (byte)(function | 0x80), (byte)(function == 3 || function == 6 ? 2 : 1));
        }

        public void Dispose()
        {
            stopped = true;
            port.Close();
            server.Join(1000);
        }
    }
}
