/*
 * Holds one shared, static connection to a measurement device. Connect stores the given Parameter,
 * builds a bus driver and a device driver from its basis settings, clears the device and then sets
 * Connected. Disconnect resets, closes and disposes the bus and clears all state. Send and both
 * Read overloads pass traffic through the bus, and only once Connected is true. Parameter must be
 * assigned before CreateBus and CreateDevice run, because both read it.
 */
using System;
using calvoLia.EN61000.Globals;
using static calvoLia.EN61000.Globals.DataTypes;
using System.ComponentModel;

namespace calvoLia.EN61000.BusinessLogic
{
    public static class Connection
    {
        /// <summary>
        /// Becomes true only after bus creation, device creation and DeviceClear have all
        /// succeeded; Send and Read refuse to work while it is false.
        /// </summary>
        private static bool _Connected;
        private static Drivers.Bus2Device _Bus;
        private static Drivers.MeasFlickHarm _Device;
        private static BusinessLogic.Parameter _Parameter;

        public static bool Connected
        {
            get { return _Connected; }
            private set { _Connected = value; }
        }

        public static Drivers.Bus2Device Bus
        {
            get { return _Bus; }
            private set { _Bus = value; }
        }

        public static Drivers.MeasFlickHarm Device
        {
            get { return _Device; }
            private set { _Device = value; }
        }

        /// <summary>
        /// Returns an empty string when no device driver exists; otherwise it returns the device
        /// driver's IDN reply.
        /// </summary>
        public static string DeviceIDN
        {
            get
            {
                if (Device == null)
                    return "";
                else
                    return Device.IDN();
            }
        }

        /// <summary>
        /// Holds the settings last passed to Connect, and only CreateBus and CreateDevice read
        /// them.
        /// </summary>
        private static Parameter Parameter
        {
            get { return _Parameter; }
            set { _Parameter = value; }
        }
        
        public static bool Connect(Parameter Parameter, bool DisconnectWhenConnected)
        {
            // With DisconnectWhenConnected true, a live connection is torn down and rebuilt. With
            // false, a live connection is kept and Connect returns true at once, ignoring the new
            // Parameter.
            if (DisconnectWhenConnected && Connected) 
                Disconnect();
            if (!DisconnectWhenConnected && Connected)
            return true;


            // Must be set before CreateBus and CreateDevice, which read BasisParameter from it.
            Connection.Parameter = Parameter;
            
            try {
                CreateBus();
                CreateDevice();

                // Runs only after both drivers exist; a failure in any of the three calls lands in
                // the catch below.
                Bus.DeviceClear();
            }
            catch (Exception e)
            {
                Connected = false;
                if (Bus != null)
                {
                    // Errors during cleanup are swallowed, so the exception thrown below keeps the
                    // original setup message.
                    try { Bus.DeviceClose(); Bus.DeviceDispose(); } catch (Exception) { }
                    Bus = null;
                }
                Device = null;
                // Any setup failure comes back as a WarningException carrying only the original
                // message; an opened bus is closed and Bus and Device are cleared.
                throw new WarningException(e.Message);
            }
            
            // Connect returns true on every path that does not throw.
            Connected = true;

            return true;
        }

        public static void Disconnect()
        {
            try
            {
                // Runs reset, close and dispose in that order. State is cleared only if all three
                // succeed; otherwise the error is rethrown as a plain Exception with the same
                // message, and Connected keeps its value.
                Bus.DeviceReset();
                Bus.DeviceClose();
                Bus.DeviceDispose();

                Bus = null;
                Device = null;

                Connected = false; 
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        public static void Send(string Command)
        {
            if (!Connected)
                throw new Exception("Not connected to Device");

            Bus.write(Command);
        }

        public static string Read()
        {
            if (!Connected)
                throw new Exception("Not connected to Device");

            return Bus.read();
        }

        /// <summary>
        /// Passes Command to the bus's read overload and returns its reply.
        /// </summary>
        public static string Read(string Command)
        {
            if (!Connected)
                throw new Exception("Not connected to Device");

            return Bus.read(Command);
        }

        private static void CreateBus()
        {
            Bus = null;

            // BusType chooses the driver. IEEE488 uses the board ID and device address; RS232 uses
            // the port settings, with baud rate and data bits cast to int.
            switch (Parameter.BasisParameter.BusType)
            {
                case EnumBusType.IEEE488:
                    Bus = new Drivers.IEEE_Bus(Parameter.BasisParameter.BoardID, Parameter.BasisParameter.DeviceAddress);
                    break;
                case EnumBusType.RS232:
                    Bus = new Drivers.RS232_Bus(Parameter.BasisParameter.Port, (int)Parameter.BasisParameter.BaudRate, Parameter.BasisParameter.Parity, (int)Parameter.BasisParameter.DataBit, Parameter.BasisParameter.StopBit);
                    // Only the RS232 branch sends "ren", through write_opc, right after its driver
                    // is built.
                    Bus.write_opc("ren");
                    break;
                default:
                    // Connect turns this into a WarningException with the same message.
                    throw new Exception("The bus type is not implemented");
            }
        }

        private static void CreateDevice()
        {
            Device = null;

            // The device driver is chosen independently of the bus type, so any listed device can
            // pair with either bus.
            switch (Parameter.BasisParameter.MeasDevice)
            {
                case Globals.DataTypes.EnumMeasDevConfig.LMG95:
                    Device = new Drivers.LMG95();
                    break;
                case EnumMeasDevConfig.LMG500:
                    Device = new Drivers.LMG500();
                    break;
                default:
                    throw new Exception("The device is not implemented");
            }
        }
    }
}
