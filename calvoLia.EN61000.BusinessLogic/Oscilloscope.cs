/*
 * Drives a measuring device over the shared connection to capture a sampled waveform in a window
 * around a reference point, then parses the samples into numbers. Start configures the device and
 * requests the window. It then hands the reply either to a timer-driven RS232 reader or to a
 * blocking IEEE 488 read loop. Both paths call ConvertData, which queries one more value and
 * parses the comma-separated samples, and then raise Finished with the results. Update reports
 * progress text throughout, and Close ends the connection that Start opened.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using calvoLia.EN61000.Drivers;
using System.Windows.Forms;
using System.IO.Ports;
using static calvoLia.EN61000.Globals.DataTypes;
using System.Globalization;
using System.Threading;

namespace calvoLia.EN61000.BusinessLogic
{
    public class Oscilloscope
    {
        /// <summary>
        /// Last received count seen by the RS232 timer; it starts at -1 so the first tick cannot
        /// match a non-negative count.
        /// </summary>
        private int oldcount = -1;
        /// <summary>
        /// Counts IEEE 488 read failures that ended the read loop.
        /// </summary>
        public int first = 0;
        /// <summary>
        /// Counts wave tokens in ConvertData that did not parse as numbers and were dropped.
        /// </summary>
        public int second = 0;

        public Oscilloscope(Parameter Parameter)
        {
            this.Parameter = Parameter;
        }

        private Parameter _Parameter;
        private Parameter Parameter
        {
            get { return _Parameter; }
            set { _Parameter = value; }
        }

        public event EventHandler<OscilloscopeEventArgs> Update;
        private OscilloscopeEventArgs RaiseUpdateEvent(string Text)
        {
            OscilloscopeEventArgs e = new OscilloscopeEventArgs(Text);
            if (Update != null)
                Update(null, e);
            return e;
        }

        //OnFinishedEvent
        public event EventHandler Finished;
        private void RaiseFinishedEvent(object sender, EventArgs e)
        {
            if (Finished != null)
                Finished(sender, e);
        }

        /// <summary>
        /// MeasType selects the waveform and the samples per cycle. 0 gives wform 5 with 16 points,
        /// 1 gives 4 with 8, and 2 gives 6 with 32. Any other value throws, but only after the
        /// first block of setup and range commands has been sent.
        /// </summary>
        public void Start(int MeasType)
        {
            RaiseUpdateEvent("Initialize");
            // Opens the shared connection; every later Bus and Device call in this class,
            // including those in ConvertData, goes through it.
            Connection.Connect(Parameter, true);
            //CLS
            Connection.Bus.write(Connection.Device.CLS());
            //set device language to short
            Connection.Bus.write(Connection.Device.set_SYST_LANG(LANG.SHORT));
            //Set System  
            Connection.Bus.write_opc(Connection.Device.set_SYSD(Parameter.BasisParameter.VoltageSyst));
            //IAM
            Connection.Bus.write_opc(Connection.Device.set_IAM(Manual_Auto.Auto));
            //UAM
            Connection.Bus.write_opc(Connection.Device.set_UAM(Manual_Auto.Auto));
            //Set External Transducer

                Connection.Bus.write_opc(Connection.Device.set_IEXT(Parameter.BasisParameter.Internal));


            //Set Current
            {
                int MeasIndex = 1;
                // Each range loop numbers channels from 1 and stops once the index passes
                // MeasPhase, so extra list entries are ignored. With MeasPhase 1 and three
                // currents, only channel 1 is set.
                foreach (double Current in Parameter.BasisParameter.Current)
                {
                    if (MeasIndex > Parameter.BasisParameter.MeasPhase)
                        break;

                    Connection.Bus.write_opc(Connection.Device.set_IRNG(MeasIndex, Current));
                    MeasIndex++;

                }
            }

            //Set Scale
            {
                int MeasIndex = 1;
                foreach (double Scale in Parameter.BasisParameter.Scale)
                {
                    if (MeasIndex > Parameter.BasisParameter.MeasPhase)
                        break;

                    Connection.Bus.write_opc(Connection.Device.set_ISCA(MeasIndex, Scale));
                    MeasIndex++;

                }
            }

            //Set Voltage
            {
                int MeasIndex = 1;
                foreach (double Voltage in Parameter.BasisParameter.Voltage)
                {
                    if (MeasIndex > Parameter.BasisParameter.MeasPhase)
                        break;
                    Connection.Bus.write_opc(Connection.Device.set_URNG(MeasIndex, Voltage));
                    MeasIndex++;
                }
            }

            int wform = 5; //Fundamental AD converter values
            int points = 16; // measurements per cycle, 256, 128, 64, 32, 16, 8

            switch (MeasType)
            {
                case 0: //rising edge
                    wform = 5;
                    points = 16;
                    break;
                case 1: //Falling Edge
                    wform = 4;
                    points = 8;
                    break;
                case 2: //fundamental current measurements
                    wform = 6;
                    points = 32;
                    break;
                default:
                    throw new Exception("Not implemented Criteria: " + MeasType);
            }

            string Command;

            RaiseUpdateEvent("Initialize");
            Command = "";
            Connection.Bus.DeviceReset();
            Connection.Bus.write(Connection.Device.CLS());
            Command += String.Format("SYST:LANG SHORT;");
            Connection.Bus.write(Command);
            Command = String.Format("MODE 0");
            Connection.Bus.write_opc(Command);
            Connection.Bus.write_opc(Connection.Device.set_SYSD(Parameter.BasisParameter.VoltageSyst));
            Command = String.Format("SSAM {0}", points);
            Connection.Bus.write_opc(Command);
            Command = String.Format("CYCL 0.5");
            Connection.Bus.write_opc(Command);
            Command = String.Format("GMUL 1");
            Connection.Bus.write_opc(Command);
            Command = String.Format("INIM;INIM");
            Connection.Bus.write_opc(Command);
            Thread.Sleep(100); //glitch: prevent read from xex to early
            int iBefore = 0;
            int iAfter = 0;

            //count of all measurements
            double count = 0;
            //query number of measpoints "GFRQ?"
            Connection.Bus.write("GFRQ?");
            Thread.Sleep(100);
            string Erg = Connection.Bus.read();
            try
            {
                // The GFRQ reply is parsed with the invariant culture so a decimal point is
                // accepted whatever the PC's locale. A bad reply is rethrown with the raw text
                // appended.
                count = Convert.ToDouble(Erg, CultureInfo.InvariantCulture);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message + string.Format(" GFRQ: \"{0}\"", Erg));
            }


            
            //System Frequenz
            int SystemFreq = 0;
            // Only the listed 50 Hz and 60 Hz systems are handled; any other VoltageSyst throws
            // before the wave query is sent.
            switch (Parameter.BasisParameter.VoltageSyst)
            {
                case SYSD._120V_50Hz:
                case SYSD._220V_50Hz:
                case SYSD._230V_50Hz:
                case SYSD._240V_50Hz:
                    SystemFreq = 50;
                    break;
                case SYSD._120V_60Hz:
                case SYSD._220V_60Hz:
                case SYSD._230V_60Hz:
                case SYSD._240V_60Hz:
                    SystemFreq = 60;
                    break;
                default:
                    throw new Exception(string.Format("VoltageSyst not implemented: {0}", Parameter.BasisParameter.VoltageSyst.ToString()));
            }
            //before and after measurements
            count = Math.Round(count / SystemFreq, 0);
            // The rounded quotient is split into a window before and after the reference point.
            // Math.Round rounds halves to even. A reply of 250 at 50 Hz gives count 5, iBefore
            // round(2.5) = 2 and iAfter 3, so with MeasType 0 the query is "wave? 5,(-2:3);".
            iBefore = Convert.ToInt32(Math.Round(count / 2, 0));
            iAfter = Convert.ToInt32(count) - iBefore;
            // The reading is frozen before the wave query, and ConvertData turns the freeze off
            // again after parsing.
            Command = String.Format("FRZ ON");
            Connection.Bus.write_opc(Command);
            Command = String.Format("wave? {0},(-{1}:{2});", wform, iBefore, iAfter);
            Connection.Bus.write(Command);

            RaiseUpdateEvent("Initialize");

            string Data = "";
            if (Connection.Bus is RS232_Bus)
            {
                RS232_Bus rs = (RS232_Bus)Connection.Bus;
                // Hooks the bus's receive handling, after which the bus reports progress through
                // Count and the reply through OscilloscopeData. A failure to hook throws.
                bool e = rs.AddOscilloscopeDataReceived();
                if (e==false)
                    throw new Exception("Event konnte nicht eingehängt werden");

                RaiseUpdateEvent("Reading");
                // A Windows Forms timer raises Tick on the message loop of the thread that started
                // it. On this path Start therefore returns at once, and Finished fires later from
                // a tick.
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
                t.Interval = 6000;
                t.Tick += (object sender, EventArgs eva) =>
                {
                    RaiseUpdateEvent("Reading");
                    // Reception counts as complete when the received count is non-zero and
                    // unchanged since the previous tick six seconds earlier. The timer is stopped
                    // and the handler unhooked before parsing, so this runs once.
                    if (rs.Count == oldcount && rs.Count != 0)
                    {
                        t.Stop();
                        rs.RemoveOscilloscopeDataReceived();
                        Data = rs.OscilloscopeData;

                        List<double> Erg2;
                        double PeakValue = ConvertData(out Erg2, Data);

                        List<Object> Data2 = new List<object>();
                        Data2.Add(Erg2);
                        Data2.Add(PeakValue);
                        // Finished carries the results as its sender: a list holding the parsed
                        // samples, then the value returned by ConvertData. Its EventArgs is null.
                        RaiseFinishedEvent(Data2, null);

                    }
                    oldcount = rs.Count;

                };
                t.Start();

            }
            else if (Connection.Bus is IEEE_Bus)
            {
                IEEE_Bus ie = (IEEE_Bus)Connection.Bus;
                // Keeps reading while the device reports a pending message or nothing has arrived
                // yet. A read exception is counted in first and ends the loop with whatever was
                // gathered. Unlike the RS232 path, Finished is raised before Start returns.
                while (ie.checkMAV() || Data.Length == 0)
                {
                    RaiseUpdateEvent("Reading");
                    Thread.Sleep(100);
                    try
                    {
                        Data += ie.read();
                    }
                    catch (Exception)
                    {
                        Thread.Sleep(100);
                        RaiseUpdateEvent("Reading");
                        first++;
                        break;
                    }
                }
                List<double> Erg2 = new List<double>();
                double PeakValue = ConvertData(out Erg2, Data);
                List<Object> Data2 = new List<object>();
                Data2.Add(Erg2);
                Data2.Add(PeakValue);
                RaiseFinishedEvent(Data2, null);
            }
            else
                throw new Exception("The bus type is not implemented");
        }

        /// <summary>
        /// Runs after the waveform text has been received. It waits, sends GFRQ?, parses that reply
        /// into the returned value, and then parses the samples. Example: Data "1.5,x,-2" gives Erg
        /// [1.5, -2] and adds 1 to second.
        /// </summary>
        public double ConvertData(out List<double> Erg ,string Data)
        {
            Erg = new List<double>();
            Thread.Sleep(1000);
            //get grid frequence for peakvalue calculation
            double PeakValue;
            string tmpFrequence = "";
            Connection.Bus.write("GFRQ?;");
            Thread.Sleep(1000);
            try
            {
                if (Connection.Bus is RS232_Bus)
                {
                    string p = "a";
                    // Over RS232 the reply may arrive in pieces, so reads are concatenated until
                    // one returns an empty string. The initial "a" only makes the loop run at
                    // least once.
                    while (p != "")
                    {
                        p = "";
                        p = Connection.Bus.read();
                        tmpFrequence += p;
                    }
                }
                else
                    tmpFrequence = Connection.Bus.read();

            }
            catch (Exception)
            {
                throw;
            }
            //remove semicolons at the beginning and end
            tmpFrequence = tmpFrequence.TrimStart(';');
            tmpFrequence = tmpFrequence.TrimEnd(';');
            try
            {
                RaiseUpdateEvent("Reading");
                PeakValue = Convert.ToDouble(tmpFrequence, CultureInfo.InvariantCulture);
                RaiseUpdateEvent("Convert data");

            }
            catch (Exception)
            {
                throw;
            }

            //split wave data
            string[] tmpSplittedData = Data.Split(',');

            foreach (string item in tmpSplittedData)
            {
                RaiseUpdateEvent("Convert data");
                double Dummy = 0;
                // Tokens are parsed with the invariant culture and NumberStyles.Any. An
                // unparseable token is skipped, so Erg can be shorter than the token count.
                if(double.TryParse(item, NumberStyles.Any, CultureInfo.InvariantCulture, out Dummy))
                    Erg.Add(Dummy);
                else
                    second++;
            }

            // Unfreezes the device, undoing the FRZ ON sent in Start.
            Connection.Bus.write_opc(Connection.Device.set_FRZ(false));

            //GTL
            if (Parameter.BasisParameter.BusType == calvoLia.EN61000.Globals.DataTypes.EnumBusType.RS232)
                Connection.Bus.write(Connection.Device.set_gtl());

            return PeakValue;
        }

        public void Close()
        {
            Connection.Disconnect();
        }
    }
}
