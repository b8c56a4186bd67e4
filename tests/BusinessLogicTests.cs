using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using calvoLia.EN61000.BusinessLogic;
using calvoLia.EN61000.Drivers;
using calvoLia.EN61000.Globals;
using calvoLia.EN61000.Globals.Data;
using Xunit;
using static calvoLia.EN61000.Globals.DataTypes;

// The program keeps its file reader, data provider and licence state in statics, and the config
// file has one fixed place: tests touching them must not run side by side.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace calvoLia.EN61000.Tests
{
    public class BusinessLogicTests : IDisposable
    {
        readonly List<string> files = new List<string>();

        public void Dispose()
        {
            files.ForEach(File.Delete);
        }

        const EDIT Ed1995 = EDIT.EN61000_3_2_1995_und_EN61000_4_7_2008;
        const EDIT Ed2006 = EDIT.EN61000_3_2_2006_und_EN61000_4_7_2008;

        /// <summary>One phase, one cycle: fundamental i1 and 5th harmonic i5 of the current, 230 V supply.</summary>
        static Harmonicdaten Harm(float i1, float i5)
        {
            Harmonicdaten h = new Harmonicdaten { ITRMS = i1, UTRMS = 230, P = 200, HIHD = 10 };
            for (int i = 0; i <= 40; i++)
            {
                h.HIAM.Add(i == 1 ? i1 : i == 5 ? i5 : 0);
                h.HUAM.Add(i == 1 ? 230 : 0);
                h.HUMX.Add(0);
            }
            for (int i = 0; i < 4; i++) { h.HIOV.Add(0); h.HUOV.Add(0); }
            return h;
        }

        static Flickerdaten Flick(int fltr, int fstr, float pst)
        {
            Flickerdaten f = new Flickerdaten { FLTR = fltr, FSTR = fstr, FLST = pst, FLLT = fltr == 0 ? pst : 0 };
            foreach (List<float> list in new[] { f.FLMS, f.FLRM, f.FLDT, f.FSMS, f.FSRM, f.FSDT })
                list.AddRange(new float[32]);
            return f;
        }

        /// <summary>
        /// A result file as the program writes it: its header, the column row and one row per
        /// cycle, fields in property order like DataProvider.WriteMeasurementData.
        /// </summary>
        string WriteFile(MeasurementHarmonicParameter harm, MeasurementFlickerParameter flick, IList records)
        {
            bool flicker = flick != null;
            BasisParameter basis = new BasisParameter { MeasPhase = 1, VoltageSyst = SYSD._230V_50Hz, Port = "COM1" };
            Header header = new Header();
            StringBuilder sb = new StringBuilder(flicker
                ? header.CreateFlickerHeader(basis, new List<string>(), flick, new MeasurementHarmonicParameter(), new LogFields(false))
                : header.CreateHarmonicHeader(basis, new List<string>(), new MeasurementFlickerParameter(), harm, new LogFields(false)));
            PropertyInfo[] props = DataMethods.GetProperties(flicker ? EnumMeasurementType.Flicker : EnumMeasurementType.Harmonic, flicker ? (EDIT?)null : harm.HarmNorm);
            for (int r = -1; r < records.Count; r++)
            {
                foreach (PropertyInfo p in props)
                {
                    object value = p.GetValue(records[Math.Max(r, 0)], null);
                    foreach (object item in value as IEnumerable ?? new[] { value })
                        sb.Append(";").Append(r < 0 ? p.Name : Convert.ToString(item, CultureInfo.InvariantCulture));
                }
                sb.AppendLine();
            }
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + (flicker ? ".flck" : ".hrm"));
            File.WriteAllText(file, sb.ToString());
            files.Add(file);
            return file;
        }

        string HarmonicFile(EDIT norm, EVAL eval, Action<MeasurementHarmonicParameter> set, params Harmonicdaten[] records)
        {
            MeasurementHarmonicParameter harm = new MeasurementHarmonicParameter { HarmNorm = norm, HarmEval = eval, MeasTimeMin = 2, MeasTimeSek = 30 };
            if (set != null) set(harm);
            return WriteFile(harm, null, records);
        }

        /// <summary>Reads the file through BusinessLogic and evaluates phase 1, as the result pages do.</summary>
        static MeasurementResults Analyse(string file)
        {
            Parameter parameter = new Parameter(false);
            if (file.EndsWith(".flck"))
                BusinessLogic.FileProvider.ReadFlickerMeasurementFile(file, ref parameter);
            else
                BusinessLogic.FileProvider.ReadHarmonicMeasurementFile(file, ref parameter);
            return MeasurementAnalysis.AnalyseMeasurement(parameter, 1, false, false, false);
        }

        /// <summary>The orders that the per-window verdict (AnalyseHarmonicData) marks as failed.</summary>
        static List<int> FailedOrders(string file, int window = 0)
        {
            HarmonicResults result = (HarmonicResults)Analyse(file);
            int verdict = 1;
            List<string> reasons = new List<string>();
            List<bool> orders = result.AnalyseHarmonicData(window, ref verdict, ref reasons);
            List<int> failed = Enumerable.Range(0, orders.Count).Where(i => !orders[i]).ToList();
            Assert.Equal(failed.Count == 0 ? 1 : 0, verdict);
            return failed;
        }

        static Harmonicdaten[] Cycles(int count, float i1, float i5)
        {
            return Enumerable.Range(0, count).Select(i => Harm(i1, i5)).ToArray();
        }

        [Fact]
        public void ClassAPassesWithinLimitsAndFailsNamingThe5thOrder()
        {
            // Class A limit of the 5th order: 1.14 A.
            Assert.Empty(FailedOrders(HarmonicFile(Ed1995, EVAL.Class_A, null, Cycles(3, 5, 1.0f))));
            Assert.Equal(new[] { 5 }, FailedOrders(HarmonicFile(Ed1995, EVAL.Class_A, null, Cycles(3, 5, 1.3f))));
        }

        [Fact]
        public void ClassBCAndDLimitsRestOnClassAFundamentalAndPower()
        {
            // 5th order: B = 1.5 x 1.14 A = 1.71 A (1.6 A would fail class A); C table 2 = 10 % of
            // the 0.5 A fundamental; D = 1.9 mA/W x 200 W = 0.38 A (below the 1.14 A ceiling).
            var cases = new[]
            {
                new { Eval = EVAL.Class_B, I1 = 5f, Pass = 1.6f, Fail = 1.8f },
                new { Eval = EVAL.Class_C_2, I1 = 0.5f, Pass = 0.045f, Fail = 0.055f },
                new { Eval = EVAL.Class_D, I1 = 1f, Pass = 0.35f, Fail = 0.42f },
            };
            Action<MeasurementHarmonicParameter> set = h => { h.HarmCurrent = 0.5; h.PowerFactor = 0.9; h.Power = 200; };
            foreach (var c in cases)
            {
                Assert.Empty(FailedOrders(HarmonicFile(Ed2006, c.Eval, set, Cycles(3, c.I1, c.Pass))));
                Assert.Equal(new[] { 5 }, FailedOrders(HarmonicFile(Ed2006, c.Eval, set, Cycles(3, c.I1, c.Fail))));
            }

            // Class D against a linked earlier file whose observation period holds 2 of its 4
            // cycles: the average power, and with it the limit, comes from those 2 cycles.
            string earlier = HarmonicFile(Ed2006, EVAL.Class_D, set, Cycles(4, 1, 0.35f));
            BusinessLogic.FileProvider.WriteObservationPeriod(earlier, new List<int> { 0, 1 }, 1);
            Parameter parameter = new Parameter(false);
            BusinessLogic.FileProvider.ReadHarmonicMeasurementFile(HarmonicFile(Ed2006, EVAL.Class_D, set, Cycles(3, 1, 0.35f)), ref parameter);
            BusinessLogic.FileProvider.ReadOriginalHarmonicMeasurementFile(earlier, ref parameter, false);
            int verdict = 1;
            List<string> reasons = new List<string>();
            ((HarmonicResults)MeasurementAnalysis.AnalyseMeasurement(parameter, 1, false, false, false)).AnalyseHarmonicData(0, ref verdict, ref reasons);
            Assert.Equal(1, verdict);
        }

        [Fact]
        public void Values150To200PercentCountOnlyInsideTheObservationPeriod()
        {
            // 2006 class A, 150 s test, 20 cycles: 16 at 0.5 A, 3 between 150 % and 200 % of the
            // 1.14 A limit (15 % of the time, more than the 10 % allowed), the last above 200 %.
            List<Harmonicdaten> cycles = Cycles(16, 5, 0.5f).ToList();
            cycles.AddRange(Cycles(3, 5, 1.9f));
            cycles.Add(Harm(5, 2.4f));
            string file = HarmonicFile(Ed2006, EVAL.Class_A, null, cycles.ToArray());

            HarmonicResults_3_2 all = (HarmonicResults_3_2)Analyse(file);
            Assert.Equal(new[] { 5 }, all.List_Between_150_And_200[17]);
            Assert.Equal(new[] { 5 }, all.Incorrect_IH_gt_200[19]);
            Assert.True(all.Failed_CurrentLess200);
            Assert.True(all.TimeWindow_gt_150);

            // Observation period: cycles 0-16 only, one of them between 150 % and 200 % (1/17).
            BusinessLogic.FileProvider.WriteObservationPeriod(file, Enumerable.Range(0, 17).ToList(), 1);
            HarmonicResults_3_2 period = (HarmonicResults_3_2)Analyse(file);
            Assert.Equal(new[] { 5 }, period.List_Between_150_And_200[16]);
            Assert.False(period.List_Between_150_And_200.ContainsKey(17));
            Assert.False(period.Failed_CurrentLess200);
            Assert.False(period.TimeWindow_gt_150);
        }

        [Fact]
        public void En61000_3_12LimitFollowsTheRsceTable()
        {
            // Table 2, 5th order of a 10 A fundamental: 10.7 % at Rsce 33, 24 % from Rsce 350.
            Func<double, string> file = rsce => HarmonicFile(EDIT.EN61000_3_12_2005_und_EN61000_4_7_2008, EVAL.Table_2,
                h => { h.HarmCurrent = 10; h.Rsce = rsce; }, Cycles(3, 10, 1.5f));
            Assert.Equal(new[] { 5 }, FailedOrders(file(33)));
            Assert.Empty(FailedOrders(file(350)));
        }

        [Fact]
        public void FlickerPstAboveOneFails()
        {
            // A 10 min EN 61000-3-3 test: first cycle and the closing one with Pst and Plt.
            Func<float, FlickerResults> analyse = pst => (FlickerResults)Analyse(WriteFile(null,
                new MeasurementFlickerParameter { FlickerNorm = FNRM.EN61000_3_3_2008, MeasTimeMin = 10, DMax = dmax._4 },
                new[] { Flick(600, 600, 0), Flick(0, 300, pst) }));
            Assert.DoesNotContain(false, analyse(0.5f).PASS);
            Assert.False(analyse(1.2f).PASS[0]);
        }

        [Fact]
        public void MadeUpKeyIsRefusedAndWithoutKeyTheBusStaysClosed()
        {
            string config = Globals.Globals.GetConfigFilePath();
            Directory.CreateDirectory(Path.GetDirectoryName(config));
            string before = File.Exists(config) ? File.ReadAllText(config) : null;
            try
            {
                // The string tried in Help > Licensing, checked by the call the licence dialog makes.
                Assert.False(new Licensing().CheckLicenseKey("ABCDE-1111-2222"));
                Assert.Equal(Globals.Globals.EnumProgramType.Demo, Globals.Globals.ProgramType);

                File.WriteAllText(config, Encryption.EncryptText("CE-Test61k" + Environment.NewLine + "Type of Bus: IEEE488"));
                Globals.Globals.ConfigFileDoesNotExists = false;
                Parameter parameter = new Parameter(false);
                BusinessLogic.FileProvider.ReadConfigFile(ref parameter);
                Exception e = Assert.ThrowsAny<Exception>(() => Connection.Connect(parameter, true));
                Assert.Contains("internal program check failed", e.Message);
            }
            finally
            {
                if (before == null)
                    File.Delete(config);
                else
                    File.WriteAllText(config, before);
            }
        }
    }
}
