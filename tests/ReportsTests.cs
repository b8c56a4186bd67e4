/*
 * These tests build result files in the program's text format, read them back through
 * FileProvider, and analyse phase 1. They then fill a result grid and click its report menu by
 * reflection. ShowReport takes the rows of the report's DataTable and its parameters from the
 * report window and stores them as AppDomain data, under "rows" and "parameters". InProgramDomain
 * runs a check and returns the stored rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using calvoLia.EN61000.BusinessLogic;
using calvoLia.EN61000.Drivers;
using calvoLia.EN61000.Globals;
using calvoLia.EN61000.Globals.Data;
using calvoLia.EN61000.Presentation.UserControls;
using Microsoft.Reporting.WinForms;
using Xunit;
using static calvoLia.EN61000.Globals.DataTypes;

namespace calvoLia.EN61000.Tests
{
    public class ReportsTests
    {
        const EDIT Norm = EDIT.EN61000_3_2_2006_und_EN61000_4_7_2008;

        [Fact]
        public void HarmonicStandardTableReportListsEachOrderWithItsVerdict()
        {
            string[] rows = InProgramDomain(HarmonicStandardReport);

            // The 5th harmonic (3 A in every window) is above the class A limit of 1.14 A.
            Assert.Equal(41, rows.Length);
            // Each row has the form order;OK;NOK. Every order is marked in the OK column, except
            // order 5, which is marked in NOK.
            for (int order = 0; order <= 40; order++)
                Assert.Equal(order + (order == 5 ? ";;X" : ";X;"), rows[order]);
        }

        [Fact]
        public void FlickerStandardTableReportListsEachPeriodWithItsVerdict()
        {
            string[] rows = InProgramDomain(FlickerStandardReport);

            // Pst 1.5 of the test object is above 1; the source's 0.4 is not.
            Assert.Equal(new[] { "1.5;;X;0.4;X;" }, rows);
        }

        static void HarmonicStandardReport()
        {
            List<Harmonicdaten> windows = new List<Harmonicdaten>();
            foreach (int hltr in new[] { 10, 5, 0 })
            {
                // Windows with HLTR 10, 5 and 0. HIHD equals HLTR, so the second window reports
                // THDI 5.
                Harmonicdaten window = new Harmonicdaten { HLTR = hltr, UTRMS = 230, ITRMS = 3.5f, FREQ = 50, HIHD = hltr };
                // Order 1 carries 2 A and order 5 carries 3 A; all other orders are 0.
                window.HIAM.AddRange(Enumerable.Range(0, 41).Select(i => i == 1 ? 2f : i == 5 ? 3f : 0f));
                window.HUAM.AddRange(Enumerable.Range(0, 41).Select(i => i == 1 ? 230f : 0f));
                window.HUMX.AddRange(window.HUAM);
                // Four zero overload flags each for current and voltage.
                window.HIOV.AddRange(new int[4]);
                window.HUOV.AddRange(new int[4]);
                windows.Add(window);
            }
            Parameter parameter = new Parameter(true);
            parameter.MeasurementHarmonicParameter.HarmNorm = Norm;
            parameter.MeasurementHarmonicParameter.HarmEval = EVAL.Class_A;
            // The header comes from the program's own Header class; WriteResultFile adds the
            // column row and one row per window.
            string file = WriteResultFile(".hrm", new Header().CreateHarmonicHeader(Basis(), new List<string>(), new MeasurementFlickerParameter(), parameter.MeasurementHarmonicParameter, new LogFields(false)),
                DataMethods.GetProperties(EnumMeasurementType.Harmonic, Norm), windows);

            BusinessLogic.FileProvider.ReadHarmonicMeasurementFile(file, ref parameter);
            File.Delete(file);
            HarmonicResultDataGrid grid = new HarmonicResultDataGrid();
            // The analysis of phase 1 is cast to the harmonic result type that FillTable expects.
            grid.FillTable(1, parameter, (HarmonicResults)MeasurementAnalysis.AnalyseMeasurement(parameter, 1, false, false, false));
            ShowReport(grid, "miStandardReport_Click", row => row["Order"] + ";" + row["OK"] + ";" + row["NOK"]);

            // Opened from a Linux path, the report's "File:" line holds the file name alone.
            Assert.Equal(Path.GetFileName(file), ((Dictionary<string, string>)AppDomain.CurrentDomain.GetData("parameters"))["FileName"]);

            // The report of the second window lists the same verdicts and holds that window's THDI.
            grid.dgvPhaseX.Rows[1].Selected = true;
            ShowReport(grid, "miTimeWindowReport_Click", row => row["Order"] + ";" + row["OK"] + ";" + row["NOK"]);
            Assert.Equal("5", ((Dictionary<string, string>)AppDomain.CurrentDomain.GetData("parameters"))["THDI"]);
        }

        static void FlickerStandardReport()
        {
            // A single record with FLTR 0. Pst of the test object is 1.5 and Pst of the source is
            // 0.4.
            Flickerdaten plt = new Flickerdaten { FLTR = 0, FSTR = 600, FSTA = 3, UTRMS = 230, FLST = 1.5f, FLLT = 1.5f, FSST = 0.4f, FSLT = 0.4f };
            // The six per-interval lists each get 32 zeros.
            foreach (List<float> list in new[] { plt.FLMS, plt.FLRM, plt.FLDT, plt.FSMS, plt.FSRM, plt.FSDT })
                list.AddRange(new float[32]);
            Parameter parameter = new Parameter(true);
            string file = WriteResultFile(".flck", new Header().CreateFlickerHeader(Basis(), new List<string>(), parameter.MeasurementFlickerParameter, new MeasurementHarmonicParameter(), new LogFields(false)),
                DataMethods.GetProperties(EnumMeasurementType.Flicker), new[] { plt });

            BusinessLogic.FileProvider.ReadFlickerMeasurementFile(file, ref parameter);
            File.Delete(file);
            FlickerResultDataGrid grid = new FlickerResultDataGrid();
            grid.FillTable(1, parameter, (FlickerResults)MeasurementAnalysis.AnalyseMeasurement(parameter, 1, false, false, false), float.NaN);
            ShowReport(grid, "miStandardReport_Click", row => row["Pst"] + ";" + row["Pass"] + ";" + row["Failed"] + ";" + row["SourcePst"] + ";" + row["SourcePass"] + ";" + row["SourceFailed"]);
        }

        static BasisParameter Basis()
        {
            return new BasisParameter { MeasPhase = 1, VoltageSyst = SYSD._230V_50Hz, Port = "COM1" };
        }

        /// <summary>
        /// A result file as the program writes it: header, column row, one row per cycle.
        /// </summary>
        static string WriteResultFile(string extension, string header, PropertyInfo[] properties, IEnumerable<BaseData> cycles)
        {
            // columns is cleared for each cycle, so only the last cycle's column names remain.
            // This requires every cycle to have the same list lengths.
            StringBuilder columns = new StringBuilder();
            StringBuilder rows = new StringBuilder();
            foreach (BaseData cycle in cycles)
            {
                columns.Clear();
                foreach (PropertyInfo p in properties)
                {
                    object value = p.GetValue(cycle, null);
                    // Each list element becomes its own column, headed by the property name again.
                    // A scalar becomes one column.
                    foreach (object item in value as IList ?? new[] { value })
                    {
                        columns.Append(";" + p.Name);
                        // Invariant culture writes the decimal point regardless of the machine's
                        // locale.
                        rows.Append(";" + Convert.ToString(item, CultureInfo.InvariantCulture));
                    }
                }
                rows.AppendLine();
            }
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
            // Because every entry starts with ';', each column and data line begins with an empty
            // field.
            File.WriteAllText(file, header + columns + Environment.NewLine + rows);
            return file;
        }

        /// <summary>
        /// Clicks a report menu of a result grid and hands back the rows of the report it shows,
        /// one string per row, through the domain data "rows".
        /// </summary>
        static void ShowReport(Control grid, string menu, Func<DataRow, string> row)
        {
            // The menu handler is called directly, with a null sender and empty event args.
            grid.GetType().GetMethod(menu, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { null, EventArgs.Empty });
            // The report window opened last is taken to be the one this click produced.
            Form report = Application.OpenForms.Cast<Form>().Last(f => f.GetType().Name == "PrintForm");
            ReportViewer viewer = report.Controls.OfType<ReportViewer>().Single();
            // Only the first data source is read. Its rows are projected through the caller's
            // formatter.
            AppDomain.CurrentDomain.SetData("rows", ((DataTable)viewer.LocalReport.DataSources[0].Value).Rows.Cast<DataRow>().Select(row).ToArray());
            // LocalReport's private Parameters field is read by reflection. The callers cast it to
            // a dictionary of parameter names to values.
            AppDomain.CurrentDomain.SetData("parameters", typeof(LocalReport).GetField("Parameters", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(viewer.LocalReport));
            report.Close();
        }

        /// <summary>
        /// Runs a report check and hands back its rows. Reports.cs finds the layouts in "Reports"
        /// beside the entry assembly: .ci/test starts the runner from the test folder, beside them.
        /// </summary>
        static string[] InProgramDomain(Action check)
        {
            // The check stores its rows in this domain's data, and they are read back from there.
            check();
            return (string[])AppDomain.CurrentDomain.GetData("rows");
        }
    }
}
