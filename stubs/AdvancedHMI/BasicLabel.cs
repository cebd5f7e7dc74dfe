// Replacement of the outside AdvancedHMI label control (stubs/): a Label whose own timer asks its
// ComComponent for the value at PLCAddressValue, scales it and shows it, raising ValueChanged.
using System;
using System.Globalization;
using System.Windows.Forms;
using AdvancedHMIDrivers;

namespace AdvancedHMIControls
{
    public class BasicLabel : Label
    {
        private readonly Timer pollTimer = new Timer { Interval = 100 };

        public BasicLabel()
        {
            ValueScaleFactor = 1;
            pollTimer.Tick += PollTimer_Tick;
            pollTimer.Enabled = true;
        }

        public event EventHandler ValueChanged;

        public ModbusRTUCom ComComponent { get; set; }

        public string PLCAddressValue { get; set; }

        public double ValueScaleFactor { get; set; }

        private void PollTimer_Tick(object sender, EventArgs e)
        {
            if (ComComponent == null || string.IsNullOrEmpty(PLCAddressValue))
            {
                return;
            }
            string value = ComComponent.Read(PLCAddressValue);
            if (value == null)
            {
                return;
            }
            string text = (double.Parse(value, CultureInfo.InvariantCulture) * ValueScaleFactor).ToString(CultureInfo.InvariantCulture);
            if (text != Text)
            {
                Text = text;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                pollTimer.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>The type only: the program declares fields of it and calls no member.</summary>
    public class BasicTrendChart : Control
    {
    }
}

namespace MfgControl.AdvancedHMI.Drivers.Common
{
    /// <summary>The type only: a handler of the program takes it and uses no member.</summary>
    public class PlcComEventArgs : EventArgs
    {
    }
}
