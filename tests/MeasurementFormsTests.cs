/*
 * These tests exercise the measurement and oscilloscope windows with no analyser attached. Answer
 * blocks built by Block go straight into DataProvider's convert methods. The resulting TimeTick
 * events reach the forms through Measurement's private handler, which the constructor attaches by
 * reflection. The constructor also replaces DataProvider's private static syncContext with
 * InlineContext, so posted updates have run by the time a convert call returns. Dispose detaches
 * the handler, puts the old context back and deletes the temp file; this matters because both
 * changes live in static state shared with every other test. AnalyserAnswers, a bus that records
 * what is written to it, is also used from DriversTests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using calvoLia.EN61000.BusinessLogic;
using calvoLia.EN61000.Drivers;
using calvoLia.EN61000.Globals;
using calvoLia.EN61000.Globals.Attribute;
using calvoLia.EN61000.Globals.Data;
using calvoLia.EN61000.Globals.Events;
using calvoLia.EN61000.Presentation;
using Steema.TeeChart;
using Xunit;
using static calvoLia.EN61000.Globals.DataTypes;

namespace calvoLia.EN61000.Tests
{
    /// <summary>
    /// The measurement windows behind the licence check: no analyser and no key, so the analyser's
    /// answers are fed to DataProvider as they would come off the bus.
    /// </summary>
    public class MeasurementFormsTests : IDisposable
    {
        /// <summary>
        /// The harmonic edition used both for the parameter settings and for the layout of the
        /// blocks.
        /// </summary>
        const EDIT Norm = EDIT.EN61000_3_2_2006_und_EN61000_4_7_2008;

        /// <summary>Raises DataProvider's posted events at once, on the test's thread.</summary>
        class InlineContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) { d(state); }
        }

        /// <summary>
        /// Each test instance gets its own file name. File.Delete in Dispose does not throw if the
        /// file was never created.
        /// </summary>
        readonly string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".tmp");
        readonly EventHandler<TimeTickEventArgs> relay;
        /// <summary>
        /// If the field is renamed, GetField returns null and the constructor fails when it reads
        /// the value.
        /// </summary>
        readonly FieldInfo syncContext = typeof(DataProvider).GetField("syncContext", BindingFlags.NonPublic | BindingFlags.Static);
        readonly object oldSyncContext;

        public MeasurementFormsTests()
        {
            // The old context is kept so Dispose can restore it; the field is static and seen by
            // every test in the process.
            oldSyncContext = syncContext.GetValue(null);
            syncContext.SetValue(null, new InlineContext());
            // Measurement.Run joins DataProvider to Measurement.TimeTick this way, after the bus
            // has opened; without a key it never gets there.
            relay = (EventHandler<TimeTickEventArgs>)Delegate.CreateDelegate(typeof(EventHandler<TimeTickEventArgs>),
                typeof(Measurement).GetMethod("DataProvider_TimeTick", BindingFlags.NonPublic | BindingFlags.Static));
            // The same delegate instance is kept in relay, so Dispose can remove exactly this
            // subscription.
            DataProvider.TimeTick += relay;
        }

        public void Dispose()
        {
            // The handler is detached before the context is restored, so no late tick reaches a
            // form through the inline context.
            DataProvider.TimeTick -= relay;
            syncContext.SetValue(null, oldSyncContext);
            File.Delete(file);
        }

        /// <summary>One cycle's answer: '#', digit count, length, the fields of each phase in query order, LF.</summary>
        static byte[] Block(EnumMeasurementType type, EDIT? norm, params Dictionary<string, float>[] phases)
        {
            // The layout matches DriversTests.HarmonicBlock. Here each phase's values come from
            // its dictionary, a missing field defaults to 0.5, and every element of a list gets
            // the same value.
            MemoryStream data = new MemoryStream();
            foreach (Dictionary<string, float> values in phases)
                foreach (PropertyInfo p in DataMethods.GetProperties(type, norm))
                {
                    List<int> length = ListLengthAttribute.GetAttributeLength(p, norm, SYSD_Hertz._50Hz);
                    int count = p.PropertyType.IsGenericType ? length[length.Count - 1] : 1;
                    float value = values.ContainsKey(p.Name) ? values[p.Name] : 0.5f;
                    for (int i = 0; i < count; i++)
                    {
                        bool isInt = p.PropertyType == typeof(int) || p.PropertyType == typeof(List<int>);
                        // Int fields take the float cast down to int, so HLTR 3725 is sent as the
                        // integer 3725.
                        data.Write(isInt ? BitConverter.GetBytes((int)value) : BitConverter.GetBytes(value), 0, 4);
                    }
                }
            // For example, a payload length of 987 bytes gives the header "#3987".
            string len = data.Length.ToString();
            MemoryStream block = new MemoryStream();
            byte[] head = System.Text.Encoding.ASCII.GetBytes("#" + len.Length + len);
            block.Write(head, 0, head.Length);
            data.WriteTo(block);
            block.WriteByte(10);
            return block.ToArray();
        }

        /// <summary>
        /// The arguments are read as name/value pairs. An odd count throws
        /// IndexOutOfRangeException, and a repeated name throws in Add. Convert.ToSingle accepts
        /// both the int and the double literals.
        /// </summary>
        static Dictionary<string, float> Values(params object[] nameValue)
        {
            Dictionary<string, float> values = new Dictionary<string, float>();
            for (int i = 0; i < nameValue.Length; i += 2)
                values.Add((string)nameValue[i], Convert.ToSingle(nameValue[i + 1]));
            return values;
        }

        static T Find<T>(Control form, string name) where T : Control
        {
            // Controls are searched recursively, and Single throws unless exactly one control has
            // that name.
            return (T)form.Controls.Find(name, true).Single();
        }

        [Fact]
        public void HarmonicTimeLeftFormShowsRemainingTimeCurrentAndLedsOfDecodedBlocks()
        {
            Parameter parameter = new Parameter(false);
            parameter.BasisParameter.MeasPhase = 1;
            parameter.BasisParameter.VoltageSyst = SYSD._230V_50Hz;
            parameter.BasisParameter.Port = "COM1";
            parameter.MeasurementHarmonicParameter.HarmNorm = Norm;
            parameter.MeasurementHarmonicParameter.HarmEval = EVAL.Class_A;
            // The form is built before SetStartSettings, so it is already in place when the first
            // tick arrives.
            using (HarmonicTimeLeftForm form = new HarmonicTimeLeftForm(EVAL.Class_A, parameter))
            {
                DataProvider.SetStartSettings(file, EnumMeasurementType.Harmonic, parameter.BasisParameter, parameter.OscilloscopeFileNames,
                    parameter.MeasurementFlickerParameter, parameter.MeasurementHarmonicParameter, parameter.LogFields);
                // HLTR 3725 s is 1 h 2 min 5 s, shown as "01:02:05". HIST 0 leaves the current LED
                // off.
                DataProvider.ConvertHarmonicData(Block(EnumMeasurementType.Harmonic, Norm, Values("HLTR", 3725, "ITRMS", 0.75, "HIST", 0)));
                Assert.Equal("01:02:05", Find<Label>(form, "lblTimeLeft").Text);
                PictureBox led = Find<PictureBox>(form, "pbCurrAll");
                // Tag holds the LED state as a boolean, and false means it is not lit.
                Assert.Equal(false, led.Tag);

                // HIST bit 0: the analyser found the record's current harmonics over the limits.
                DataProvider.ConvertHarmonicData(Block(EnumMeasurementType.Harmonic, Norm, Values("HLTR", 3724, "ITRMS", 1.25, "HIST", 1)));
                // The next block's HLTR 3724 counts the display down by one second.
                Assert.Equal("01:02:04", Find<Label>(form, "lblTimeLeft").Text);
                Assert.Equal(true, led.Tag);

                // Only one series is visible. It holds the ITRMS of each decoded block in order,
                // 0.75 and then 1.25.
                Steema.TeeChart.Styles.Series current = Find<TChart>(form, "tChart1").Series.Single(s => s.Visible);
                Assert.Equal(new[] { 0.75, 1.25 }, current.YValues);
                // Phase 1 has collected one HarmonicData entry per block.
                Assert.Equal(2, parameter.HarmonicData[1].Count);
            }
        }

        [Fact]
        public void FlickerTimeLeftFormLightsTheLedOfTheFailedPhaseOnly()
        {
            Parameter parameter = new Parameter(false);
            // Two phases, so each flicker block below carries two dictionaries, phase 1 first.
            parameter.BasisParameter.MeasPhase = 2;
            parameter.BasisParameter.VoltageSyst = SYSD._230V_50Hz;
            parameter.BasisParameter.Port = "COM1";
            parameter.MeasurementType = EnumMeasurementType.Flicker;
            using (FlickerTimeLeftForm form = new FlickerTimeLeftForm(parameter))
            {
                DataProvider.SetStartSettings(file, EnumMeasurementType.Flicker, parameter.BasisParameter, parameter.OscilloscopeFileNames,
                    parameter.MeasurementFlickerParameter, parameter.MeasurementHarmonicParameter, parameter.LogFields);
                // FSTA 2: the analyser is measuring.
                DataProvider.ConvertFlickerData(Block(EnumMeasurementType.Flicker, null, Values("FLTR", 600, "FSTA", 2, "FLRE", 0), Values("FLTR", 600, "FSTA", 2, "FLRE", 0)));
                // FLTR 600 s is shown as "00:10:00".
                Assert.Equal("00:10:00", Find<Label>(form, "lblTimeLeft").Text);

                // FLRE bit 0 of phase 1: its flicker is over the limit.
                DataProvider.ConvertFlickerData(Block(EnumMeasurementType.Flicker, null, Values("FLTR", 599, "FSTA", 2, "FLRE", 1), Values("FLTR", 599, "FSTA", 2, "FLRE", 0)));

                // Each phase has an LED named pbALL. The assert expects them in phase order: phase
                // 1 lit, phase 2 off.
                Control[] leds = form.Controls.Find("pbALL", true);
                Assert.Equal(new object[] { true, false }, leds.Select(c => c.Tag).ToArray());
                // FLTR 599 gives "00:09:59".
                Assert.Equal("00:09:59", Find<Label>(form, "lblTimeLeft").Text);
            }
        }

        /// <summary>Answers as the analyser does: the grid frequency to GFRQ?, nothing else.</summary>
        internal class AnalyserAnswers : Bus2Device
        {
            /// <summary>
            /// Every write and write_opc is appended here, in order, and read answers based on the
            /// last entry.
            /// </summary>
            public readonly List<string> Written = new List<string>();
            public override void DeviceClear() { }
            public override void DeviceReset() { }
            public override void DeviceDispose() { }
            public override void DeviceClose() { }
            /// <summary>
            /// Only a preceding GFRQ? gets an answer, the frequency with a trailing ';'; everything
            /// else gets an empty string. Calling read before any write throws, because Last has no
            /// element.
            /// </summary>
            public override string read() { return Written.Last().StartsWith("GFRQ?") ? "50.02;" : ""; }
            /// <summary>
            /// The query is recorded first, so read() answers this very command.
            /// </summary>
            public override string read(string Befehl) { write(Befehl); return read(); }
            public override byte[] read_bytes() { return new byte[0]; }
            public override byte[] read_bytes(string Befehl) { return new byte[0]; }
            public override void write(string Befehl) { Written.Add(Befehl); }
            public override void write_opc(string Befehl) { Written.Add(Befehl); }
            public override void RunEventToReadFromDevice(bool stop) { }
            public override bool StartReadFromDevice() { return true; }
            public override bool StopReadFromDevice() { return true; }
        }

        [Fact]
        public void OscilloscopeConvertsTheWaveAnswerIntoSamplesAndUnfreezes()
        {
            AnalyserAnswers bus = new AnalyserAnswers();
            // Bus and Device are static properties set by reflection. They are reset to null in
            // finally, so other tests see no connection.
            PropertyInfo busProperty = typeof(Connection).GetProperty("Bus");
            PropertyInfo deviceProperty = typeof(Connection).GetProperty("Device");
            busProperty.SetValue(null, bus);
            deviceProperty.SetValue(null, new LMG95());
            try
            {
                Oscilloscope os = new Oscilloscope(new Parameter(false));
                List<double> samples;
                // The GFRQ answer "50.02;" becomes the rate. From the wave text, "x" is dropped
                // and "3E2" is read as 300, leaving three samples.
                double rate = os.ConvertData(out samples, "0.5,-1.25,x,3E2");

                Assert.Equal(50.02, rate);
                Assert.Equal(new[] { 0.5, -1.25, 300 }, samples);
                Assert.Equal(1, os.second);
                // The command that set_FRZ(false) builds must have been written to the bus, which
                // unfreezes the analyser.
                Assert.Contains(new LMG95().set_FRZ(false), bus.Written);

                // The window draws the curve in a left axis symmetric around zero that holds its
                // larger peak, here the negative one.
                OscilloscopeForm form = new OscilloscopeForm(new Parameter(false));
                form.Show();
                form.frmWait = new WaitingForm();
                ResultViewsTests.Call(form, "ShowDataInChart", rate, new List<double> { -8, 5 }, 0);
                ResultViewsTests.Call(form, "chart_BeforeDrawAxes", null, null);
                Axis left = ResultViewsTests.Get<TChart>(form, "chart").Axes.Left;
                // The larger peak is |-8| = 8, and 8 × 1.1 gives ±8.8. Rounding to 6 places
                // removes floating-point noise before the exact compare.
                Assert.Equal(new[] { -8.8, 8.8 }, new[] { Math.Round(left.Minimum, 6), Math.Round(left.Maximum, 6) });
                form.Dispose();
            }
            finally
            {
                busProperty.SetValue(null, null);
                deviceProperty.SetValue(null, null);
            }
        }
    }
}
