/*
 * Drives a measuring device over a serial port, holding the port in a static field that every
 * instance shares. The constructor closes any port left open by an earlier instance, opens a new
 * one with RTS handshake, and raises DTR. Commands are sent as text lines, and write_opc polls
 * until the device answers "1". StartReadFromDevice attaches a DataReceived handler that reads the
 * buffered bytes, appends them to a log file, and passes them to DataProvider for flicker or
 * harmonic conversion. A separate handler can collect oscilloscope text into OscilloscopeData.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Text;
using NationalInstruments.NI4882;
using System.Threading;

namespace calvoLia.EN61000.Drivers
{
    /// <summary>
    /// Klasse für die Ansteurung der Messgeräte über den RS-232 Bus
    /// </summary>
    public class RS232_Bus : Bus2Device
    {
        /// <summary>
        /// Messgerät
        /// </summary>
        private static SerialPort _Geraet;
        /// <summary>
        /// Messgerät
        /// </summary>
        public static SerialPort Geraet
        {
            // The backing field is static, so each RS232_Bus object reads and replaces the same
            // SerialPort.
            get { return _Geraet; }
            set { _Geraet = value; }
        }

        /// <summary>
        /// Istatus of measurement
        /// </summary>
        bool started;

        /// <summary>
        /// Zähler für die empfangenen Daten
        /// - mit Logzwecken
        /// </summary>
        private int zaehler;

        /// <summary>
        /// Flag, um das Event, das aufgerufen wird, wenn vom Messgerät gelesen wird, zu starten
        /// </summary>
        private bool DataReceived_run = true;

        /// <summary>
        /// Collects every byte block read by Geraet_DataReceived; StartReadFromDevice replaces it
        /// with a new empty list.
        /// </summary>
        private List<byte> Erg = new List<byte>();
        /// <summary>
        /// Count and OscilloscopeData are filled only by Geraet_OscilloscopeDataReceived.
        /// </summary>
        public int Count;
        public string OscilloscopeData = "";

        #region "Constructors"
        /// <summary>
        /// Default Konstruktor
        /// </summary>
        /// <param name="PortName"></param>
        /// <param name="BaudRate"></param>
        /// <param name="par"></param>
        /// <param name="dBits"></param>
        /// <param name="sBits"></param>
        public RS232_Bus(string PortName, int BaudRate, Parity par, int dBits, StopBits sBits)
        {
            #region "Initialisierung"
            // Because the port is static, creating a new instance closes and drops the port that
            // any earlier instance was using.
            if (Geraet != null)
            {
                if (Geraet.IsOpen)
                {
                    Geraet.Close();
                }
                Geraet = null;
            }
            #endregion

            // Each of these checks on Globals.Globals throws a plain Exception before a new port
            // is created.
            if (Globals.Globals.ConfigFileDoesNotExists)
            {
                throw new Exception("The config file does not exists");
            }
            if (Globals.Globals.SubTotal > Globals.Globals.SumTotal & !Globals.Globals.LKExits)
            {
                throw new Exception("The internal program check failed. Please contact the producer");
            }
            if (Globals.Globals.SubTotal > Globals.Globals.SumSoftwareTotal & Globals.Globals.FlagC == 4)
            {
                throw new Exception("The internal program check failed. Please contact the producer");
            }
            if (Globals.Globals.Marker2 != 0.0 & !Globals.Globals.LKExits)
            {
                throw new Exception("The internal program check failed. Please contact the producer");
            }
            if (Globals.Globals.SubTotal > Globals.Globals.SumSoftwareTotal & Globals.Globals.FlagC == 4)
            {
                throw new Exception("The internal program check failed. Please contact the producer");
            }
            try
            {
                // Event processing is switched on again for every new connection.
                DataReceived_run = true;

                Geraet = new SerialPort(PortName, BaudRate, par, dBits, sBits);
                // Read and write timeouts come from the ReadTimeout and WriteTimeout values, which
                // this class does not declare.
                Geraet.Handshake = Handshake.RequestToSend;
                Geraet.Encoding = System.Text.Encoding.UTF8;
                Geraet.ReadTimeout = ReadTimeout;
                Geraet.WriteTimeout = WriteTimeout;

                if (!Geraet.IsOpen)
                {
                    Geraet.Open();
                }
                // DTR is raised only after the port is open; DeviceDispose and DeviceClose lower
                // it again.
                Geraet.DtrEnable = true;
            }
            catch (Exception ex)
            {
                // Any failure is rethrown with the original message appended, but the original
                // exception object is not attached.
                throw new Exception("The connection to the device could not be initialized" + Environment.NewLine + "Error:" + Environment.NewLine + ex.Message);
            }
        }
        #endregion

        #region "Functions and subroutines"
        /// <summary>
        /// Löscht den Speicher des Messgeräts
        /// </summary>
        public override void DeviceClear()
        {
            try
            {
                // Only the local SerialPort buffers are emptied; nothing is sent to the device.
                Geraet.DiscardOutBuffer();
                Geraet.DiscardInBuffer();
            }
            catch (Exception ex)
            {
                throw new Exception("The connection to the device could not be cleared. Please check if device is accessible!" + Environment.NewLine + "Error:" + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Resetet das Messgerät
        /// </summary>
        public override void DeviceReset()
        {
            try
            {
                Geraet.DiscardOutBuffer();
                // The reset sequence sends the text "BREAK", waits 2.5 s, and throws away whatever
                // arrived in the meantime. It then sends "gtl". Each write appends '\n'.
                write("BREAK");
                Thread.Sleep(2500);
                Geraet.DiscardInBuffer();
                Geraet.DiscardOutBuffer();

                write("gtl");
            }
            catch (Exception ex)
            {
                throw new Exception("The connection to the device could not be cleared. Please check if device is accessible!" + Environment.NewLine + "Error:" + Environment.NewLine + ex.Message);
            }
        }

        public override void DeviceDispose()
        {
            // DTR is lowered before the port object is disposed.
            Geraet.DtrEnable = false;
            Geraet.Dispose();
        }

        /// <summary>
        /// Stellt das Messgerät auf Local
        /// </summary>
        public override void DeviceClose()
        {
            try
            {
                if (Geraet.IsOpen)
                {
                    Geraet.Close();
                    Geraet.DtrEnable = false;
                }
            }
            catch (Exception ex)
            {
                // Only the message of the original exception is kept.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Liest Daten als string vom Messgerät
        /// </summary>
        /// <returns></returns>
        public override string read()
        {
            try
            {
                // ReadExisting returns whatever is buffered at this moment without waiting for a
                // terminator, so the result can be empty or a partial answer.
                string analyse = Geraet.ReadExisting();
                return analyse;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not read from device. Please check the connection to the device!" + " Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Schick einen Befehl und liest dann Daten als string vom Messgerät
        /// </summary>
        /// <param name="Befehl"></param>
        /// <returns></returns>
        public override string read(string Befehl)
        {
            // No delay separates the write from the read, so the answer may not have arrived yet.
            write(Befehl);
            return read();
        }

        /// <summary>
        /// Liest Daten als byte[] vom Messgerät
        /// </summary>
        /// <returns></returns>
        public override byte[] read_bytes()
        {
            try
            {
                Geraet.Encoding = System.Text.Encoding.UTF8;

                // The array is sized to the bytes buffered at this instant. With nothing buffered
                // it is empty, and callers such as Geraet_DataReceived still receive a zero-length
                // array.
                int Bytes = Geraet.BytesToRead;
                byte[] analyse = new byte[Bytes];

                Geraet.Read(analyse, 0, Bytes);

                return analyse;
            }
            catch (Exception ex)
            {
                throw new Exception("Could not read from device. Please check the connection to the device!" + " Error: " + ex.Message);
            }
        }

        public override byte[] read_bytes(string Befehl)
        {
            write(Befehl);
            return read_bytes();
        }


        /// <summary>
        /// Schicke einen String an das Messgerät
        /// </summary>
        /// <param name="Befehl"></param>
        public override void write(string Befehl)
        {
            try
            {
                // Every command is terminated with a single '\n'.
                Geraet.Write(Befehl + '\n');
            }
            catch (Exception ex)
            {
                throw new Exception("Could not write to device. Please check the connection to the device!" + Environment.NewLine + "Error:" + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Schick einen Befehl an das Messgerät und wartet bis dieses Befehl verarbeitet ist
        /// </summary>
        /// <param name="Befehl"></param>
        public override void write_opc(string Befehl)
        {
            // Appending ";*OPC?" asks the device to answer "1" once the preceding command has
            // finished. The 800 ms sleep gives it time to respond before polling starts.
            write(Befehl + ";*OPC?");
            Thread.Sleep(800);
            string answer = "";
            DateTime t1 = DateTime.Now;
            DateTime t2;

            do
            {
                answer = read();
                t2 = DateTime.Now;
                TimeSpan spanne = t2 - t1;
                double totalSek = spanne.TotalSeconds;

                // Each read replaces answer rather than adding to it, and any answer containing
                // "1" ends the wait. Otherwise the loop polls with no delay until more than
                // timeoutSekunden have passed since t1, which is taken after the 800 ms sleep.
                // Example: with timeoutSekunden = 5, the first empty read after 5 s throws, naming
                // the command.
                if (answer.Contains("1" + '\r' + '\n'))
                {
                    break;
                }
                else if (answer.Contains("1"))
                {
                    break;
                }
                else
                {
                    if (spanne.TotalSeconds > timeoutSekunden)
                    {
                        throw new Exception("Timeout occurred! Command could not be sent! Please check the connection to the Device" + " Command: " + Befehl);
                    }
                }
            } while (answer != ("1" + '\r' + '\n') && !answer.Contains("1"));
        }


        /// <summary>
        /// Startet einen Event, der ausgeführt wird, wenn von dem Messgerät gelesen wird
        /// </summary>
        /// <returns></returns>
        public override bool StartReadFromDevice()
        {
            try
            {
                // Each call adds one more subscription to each event. Without a matching
                // StopReadFromDevice, a repeated start makes every DataReceived event run the
                // handler twice.
                Erg = new List<byte>();

                Geraet.DataReceived += new SerialDataReceivedEventHandler(Geraet_DataReceived);
                Geraet.ErrorReceived += new SerialErrorReceivedEventHandler(Geraet_ErrorReceived);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Event-Handler for messages
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Geraet_ErrorReceived(object sender, SerialErrorReceivedEventArgs e)
        {
            System.Diagnostics.Trace.WriteLine("Error Received: " + Environment.NewLine + "EventType: " + e.EventType.ToString());
        }

        /// <summary>
        /// Stopps den Event, der ausgeführt wird, wenn von dem Messgerät gelesen wird
        /// </summary>
        /// <returns></returns>
        public override bool StopReadFromDevice()
        {
            try
            {
                // Removing a newly built delegate works because delegates for the same method on
                // the same object compare equal.
                Geraet.DataReceived -= new SerialDataReceivedEventHandler(Geraet_DataReceived);
                Geraet.ErrorReceived -= new SerialErrorReceivedEventHandler(Geraet_ErrorReceived);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Legt fest, ob der Event-Handler, der aufgerufen wird, wenn von dem Messgerät gelesen wird, ausgeführt wird oder nicht
        /// </summary>
        /// <param name="run">true, wenn er ausgeführt werden soll, andernfalls false</param>
        public override void RunEventToReadFromDevice(bool run)
        {
            // Only gates processing; the handlers stay subscribed, and DataReceived is still set.
            DataReceived_run = run;
        }

        /// <summary>
        /// Event-Handler für das Empfangen von Daten
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Geraet_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Set on every event, even while processing is switched off by
            // RunEventToReadFromDevice.
            DataReceived = true;

            if (DataReceived_run)
            {
                byte[] analyse = null;

                // Locks on the shared static port, so reads are serialized with any other code
                // that locks the same object. SerialPort raises DataReceived on a secondary
                // thread, not the UI thread.
                lock (Geraet)
                {
                    analyse = read_bytes();
                }

                // Empty reads are added to Erg and are still passed to the converters below; only
                // logging skips them.
                Erg.AddRange(analyse);

                if (analyse.Length != 0)
                {
                    // Log blocks are appended to Logfile_<MeasFileNameWithoutPath>.txt in the
                    // results default path, encoded as Windows-1252.
                    string dateienname = string.Format("{0}\\Logfile_{1}.txt",
                                                       Globals.Globals.GetResultsDefaultPath(),
                                                       DataProvider.MeasFileNameWithoutPath);

                    System.IO.StreamWriter sw = new System.IO.StreamWriter(dateienname, true, System.Text.Encoding.GetEncoding("Windows-1252"));
                    sw.WriteLine("Data Received" + "\t#" + zaehler);
                    foreach (byte i in analyse)
                    {
                        // One byte per line, with '#' (35), line feed (10) and carriage return
                        // (13) flagged so that frame boundaries stand out in the log.
                        if (i == 35)
                        {
                            sw.WriteLine(i + "\t////////////////////////" + " #");
                        }
                        else if (i == 10)
                        {
                            sw.WriteLine(i + "\t////////////////////////" + " 10");
                        }
                        else if (i == 13)
                        {
                            sw.WriteLine(i + "\t////////////////////////" + " 13");
                        }
                        else
                        {
                            sw.WriteLine(i);
                        }
                    }

                    sw.Close();
                    // Counts logged blocks only, so empty reads do not advance the "#" number.
                    zaehler++;
                }

                // The converter is chosen by DataProvider.MeasurementType. For any other type the
                // data is only added to Erg and logged.
                if (DataProvider.MeasurementType == Globals.DataTypes.EnumMeasurementType.Flicker)
                {
                    DataProvider.ConvertFlickerData(analyse);
                }
                else if (DataProvider.MeasurementType == Globals.DataTypes.EnumMeasurementType.Harmonic)
                {
                    DataProvider.ConvertHarmonicData(analyse);
                }
            }
        }

        /// <summary>
        /// Um die Oszilloskopdaten auszulesen
        /// </summary>
        /// <returns></returns>
        public bool AddOscilloscopeDataReceived()
        {
            try
            {
                // This handler can be attached alongside Geraet_DataReceived. On a shared event,
                // whichever handler reads first takes the buffered bytes.
                Geraet.DataReceived += new SerialDataReceivedEventHandler(Geraet_OscilloscopeDataReceived);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Um die Oszilloskopdaten auszulesen
        /// </summary>
        /// <returns></returns>
        public bool RemoveOscilloscopeDataReceived()
        {
            try
            {
                Geraet.DataReceived -= new SerialDataReceivedEventHandler(Geraet_OscilloscopeDataReceived);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Event-Handler für das Empfangen von Daten
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Geraet_OscilloscopeDataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Count counts events, and OscilloscopeData keeps growing with each read, because
            // neither is reset in this class.
            Count++;
            OscilloscopeData += read();
        }

        /// <summary>
        /// Gibt alle vorhandenen Serial Ports auf dem Rechner zurück
        /// </summary>
        /// <returns></returns>
        public static List<string> GetSerialPorts()
        {
            // The names come back in the order SerialPort.GetPortNames returns them, and the list
            // is empty when the machine has no serial ports.
            string[] arrSerial = SerialPort.GetPortNames();

            List<string> PortNames = new List<string>();
            PortNames.AddRange(arrSerial);

            return PortNames;
        }
        #endregion
    }
}
