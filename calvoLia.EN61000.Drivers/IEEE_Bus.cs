using System;
using NationalInstruments.NI4882;
using System.Windows.Forms;
using System.Threading;

namespace calvoLia.EN61000.Drivers
{
    /// <summary>
    /// Klasse für die Ansteurung der Messgeräte über den IEEE-488 Bus
    /// </summary>
    public class IEEE_Bus : Bus2Device
    {
        /// <summary>
        /// vorhandenes Messgerät
        /// </summary>
        private Device _Geraet;
        /// <summary>
        /// Messgerät
        /// </summary>
        public Device Geraet
        {
            get { return _Geraet; }
            set { _Geraet = value; }
        }


        /// <summary>
        /// status of measurement
        /// </summary>
        bool started;
        /// <summary>
        /// Event, das ausgeführt wird, wenn von dem Messgerät gelesen wird
        /// </summary>
        private NotifyCallback Callback;
        /// <summary>
        /// Zähler für die empfangenen Daten
        /// - mit Logzwecken
        /// </summary>
        private int zaehler;
        /// <summary>
        /// Timer zur Ansteuerung des Messgeräts
        /// </summary>
        private System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();

        /// <summary>
        /// Flag, um das Event, das aufgerufen wird, wenn vom Messgerät gelesen wird, zu starten
        /// </summary>
        private bool SRQ_run = true;


        #region "Constructors"
        /// <summary>
        /// Standardkonstruktor
        /// </summary>
        /// <param name="BoardID"></param>
        /// <param name="PrimaryAddress"></param>
        public IEEE_Bus(int BoardID, byte PrimaryAddress)
        {
            #region "Initialisierung"
            if (Geraet != null)
            {
                DeviceClose();
                Geraet = null;
            }
            #endregion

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
                Geraet = new Device(BoardID, PrimaryAddress);
            }
            catch (Exception ex)
            {
                throw new Exception("The connection to the device could not be initialized" + Environment.NewLine + "Error:" + Environment.NewLine + ex.Message);
            }

            Geraet.IOTimeout = TimeoutValue.T10s;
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
                Geraet.Clear();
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
                Geraet.Reset();
            }
            catch (Exception ex)
            {
                throw new Exception("The connection to the device could not be cleared. Please check if device is accessible!" + Environment.NewLine + "Error:" + Environment.NewLine + ex.Message);
            }
        }

        public override void DeviceDispose()
        {
            this.Geraet.Dispose();
        }

        /// <summary>
        /// Stellt das Messgerät auf Local
        /// </summary>
        public override void DeviceClose()
        {
            Geraet.GoToLocal();
        }

        /// <summary>
        /// Liest Daten als string vom Messgerät
        /// </summary>
        /// <returns></returns>
        public override string read()
        {
            try
            {
                string analyse = Geraet.ReadString();
                return analyse;
            }
            catch
            {
                try
                {
                    Thread.Sleep(100);
                    string analyse = Geraet.ReadString();
                    return analyse;
                }
                catch (Exception ex)
                {
                    throw new Exception("Could not read from device. Please check the connection to the device!" + " Error: " + ex.Message);
                }
            }
        }

        /// <summary>
        /// Schick einen Befehl und liest dann Daten als string vom Messgerät
        /// </summary>
        /// <param name="Befehl"></param>
        /// <returns></returns>
        public override string read(string Befehl)
        {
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
                byte[] analyse = Geraet.ReadByteArray();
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
                Geraet.Write(Befehl + '\n');
            }
            catch (Exception ex)
            {
                throw new Exception("Could not write to device. Please check the connection to the device!" + " Error: " + ex.Message);
            }
        }

        /// <summary>
        /// Schick einen Befehl an das Messgerät und wartet bis dieses Befehl verarbeitet ist
        /// </summary>
        /// <param name="Befehl"></param>
        public override void write_opc(string Befehl)
        {
            write(Befehl + ";*OPC?");
            string answer = "";
            DateTime t1 = DateTime.Now;
            DateTime t2;

            do
            {
                answer = read();
                t2 = DateTime.Now;
                TimeSpan spanne = t2 - t1;
                double totalSek = spanne.TotalSeconds;

                if (answer != ("1" + '\n') & totalSek > timeoutSekunden)
                {
                    throw new Exception("Timeout occurred! Command could not be sent! Please check the connection to the Device");
                }
            } while (answer != ("1" + '\n'));
        }

        /// <summary>
        /// Started einen Event, der ausgeführt wird, wenn von dem Messgerät gelesen wird
        /// </summary>
        /// <returns></returns>
        public override bool StartReadFromDevice()
        {
            try
            {
                Thread.Sleep(100);
                //create a single instance of the callback class
                Callback = new NotifyCallback(SRQ_Notify);
                Geraet.Notify(GpibStatusFlags.DeviceServiceRequest, Callback, "CETest");
                Thread.Sleep(100);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Stoppt den Event, der ausgeführt wird, wenn von dem Messgerät gelesen wird
        /// </summary>
        /// <returns></returns>
        public override bool StopReadFromDevice()
        {
            Geraet.Notify(GpibStatusFlags.End, Callback, "CETest");
            return true;
        }

        /// <summary>
        /// Legt fest, ob der Event-Handler, der aufgerufen wird, wenn von dem Messgerät gelesen wird, ausgeführt wird oder nicht
        /// </summary>
        /// <param name="run">true, wenn er ausgeführt werden soll, andernfalls false</param>
        public override void RunEventToReadFromDevice(bool run)
        {
            SRQ_run = run;
        }

        /// <summary>
        /// Event-Handler für das Empfangen von Daten
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SRQ_Notify(object sender, NotifyData e)
        {
            Working = true;

            SerialPollFlags status;
            lock (Geraet)
            {
                status = Geraet.SerialPoll();
            }

            if (SRQ_run)
            {
                if ((status & SerialPollFlags.RequestingService) != 0)
                {
                    DataReceived = true;

                    byte[] streamAnalyse = null;

                    lock (Geraet)
                    {
                        if ((status & SerialPollFlags.MessageAvailable) != 0)
                        {
                            streamAnalyse = read_bytes();
                        }
                        else
                        {
                            int aa = 0;
                            while (aa < 1000)
                            {
                                aa++;
                                if ((Geraet.SerialPoll() & SerialPollFlags.MessageAvailable) != 0)
                                {
                                    streamAnalyse = read_bytes();
                                    break;
                                }
                            }
                        }
                    }

                    if (streamAnalyse != null && streamAnalyse.Length != 0)
                    {
                        string dateienname = string.Format("{0}\\Logfile_{1}.txt",
                                                           Globals.Globals.GetResultsDefaultPath(),
                                                           DataProvider.MeasFileNameWithoutPath);

                        System.IO.StreamWriter sw = new System.IO.StreamWriter(dateienname, true, System.Text.Encoding.GetEncoding("Windows-1252"));
                        sw.WriteLine("Data Received" + "\t#" + zaehler);
                        foreach (byte i in streamAnalyse)
                        {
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
                        zaehler++;
                    }

                    if (streamAnalyse != null && DataProvider.MeasurementType == Globals.DataTypes.EnumMeasurementType.Flicker)
                    {
                        DataProvider.ConvertFlickerData(streamAnalyse);
                    }
                    else if (streamAnalyse != null && DataProvider.MeasurementType == Globals.DataTypes.EnumMeasurementType.Harmonic)
                    {
                        DataProvider.ConvertHarmonicData(streamAnalyse);
                    }

                    if (SRQ_run)
                    {
                        lock (e)
                        {
                            e.SetReenableMask(GpibStatusFlags.DeviceServiceRequest);
                        }
                    }
                }
            }

            Working = false;
        }

        /// <summary>
        /// Prüft, ob Daten vorhanden sind
        /// </summary>
        /// <returns></returns>
        public bool checkMAV()
        {
            byte myvar = getStatus();

            if ((myvar & 0x10) == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Gibt den Status des Geräts zurück
        /// </summary>
        /// <returns></returns>
        public byte getStatus()
        {
            return (byte)Geraet.SerialPoll();
        }
        #endregion
    }
}
