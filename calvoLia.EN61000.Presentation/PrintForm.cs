/*
 * Builds a viewer window for one measurement report. The constructor picks a layout from Reports
 * by ReportTypes and points the viewer at that layout's path. It binds the given DataTable as the
 * data source, then collects the report parameters and hands them in with one SetParameters call
 * before rendering. Whether the flicker or the harmonic values are handed in follows from the
 * report type. The Print button prints the report rendered at construction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using calvoLia.EN61000.BusinessLogic;
using static calvoLia.EN61000.Globals.DataTypes;

namespace calvoLia.EN61000.Presentation
{
    /// <summary>
    /// Shows one report of a measurement's results: the layout for the report type, the table as
    /// its data source and the values of Reports, with up to four pictures (the chart, when a chart
    /// report hands it in first, and the oscilloscope pictures).
    /// </summary>
    public class PrintForm : Form
    {
        /// <summary>
        /// Each member maps to one case of the constructor's switch and so to one Print method of
        /// Reports. The three Flicker members also switch the handed-in values to the flicker set.
        /// A member added here without a case reaches the default branch and throws.
        /// </summary>
        public enum ReportTypes
        {
            HarmonicStandardChart,
            HarmonicStandardTable,
            HarmonicTableChart,
            HarmonicTimeWindowChart,
            HarmonicTimeWindowTable,
            HarmonicTimeWindowTableChart,
            HarmonicStandardChart_2_9kHz,
            HarmonicStandardTable_2_9kHz,
            HarmonicTableChart_2_9kHz,
            HarmonicTimeWindowTable_2_9kHz,
            FlickerStandardChart,
            FlickerStandardTable,
            FlickerTableChart
        }

        /// <summary>
        /// Number of picture parameters handed in, named Picture1 to Picture4; with five entries in
        /// OscilloscopeList only the first four reach the report.
        /// </summary>
        private const int CONST_PICTURE_COUNT = 4;
        private ReportViewer reportViewer;
        private ToolStrip tsMain;
        private ToolStripButton btnPrint;

        /// <summary>
        /// Report, Table, OscilloscopeList and Parameter are all dereferenced, so none may be null.
        /// Table is registered under its TableName, which has to match the dataset name in the
        /// chosen layout.
        /// </summary>
        public PrintForm(Reports Report, DataTable Table, ReportTypes ReportType, List<string> OscilloscopeList, int Phase, Parameter Parameter)
        {
            InitializeComponent();
            this.Text = ReportType.ToString();

            LocalReport Layout;
            bool Flicker = false;
            switch (ReportType)
            {
                case ReportTypes.HarmonicStandardChart: Layout = Report.PrintHarmonicStandardChart(); break;
                case ReportTypes.HarmonicStandardTable: Layout = Report.PrintHarmonicStandardTable(); break;
                case ReportTypes.HarmonicTableChart: Layout = Report.PrintHarmonicTableChart(); break;
                case ReportTypes.HarmonicTimeWindowChart: Layout = Report.PrintHarmonicTimeWindowChart(); break;
                case ReportTypes.HarmonicTimeWindowTable: Layout = Report.PrintHarmonicTimeWindowTable(); break;
                case ReportTypes.HarmonicTimeWindowTableChart: Layout = Report.PrintHarmonicTimeWindowTableChart(); break;
                case ReportTypes.HarmonicStandardChart_2_9kHz: Layout = Report.PrintHarmonicStandardChart_2_9kHz(); break;
                case ReportTypes.HarmonicStandardTable_2_9kHz: Layout = Report.PrintHarmonicStandardTable_2_9kHz(); break;
                case ReportTypes.HarmonicTableChart_2_9kHz: Layout = Report.PrintHarmonicTableChart_2_9kHz(); break;
                case ReportTypes.HarmonicTimeWindowTable_2_9kHz: Layout = Report.PrintHarmonicTimeWindowTable_2_9kHz(); break;
                case ReportTypes.FlickerStandardChart: Layout = Report.PrintFlickerStandardChart(); Flicker = true; break;
                case ReportTypes.FlickerStandardTable: Layout = Report.PrintFlickerStandardTable(); Flicker = true; break;
                case ReportTypes.FlickerTableChart: Layout = Report.PrintFlickerTableChart(); Flicker = true; break;
                default:
                    // Reached only by a value outside the declared members, e.g. an int cast to
                    // ReportTypes.
                    throw new Exception(string.Format("ReportType {0} not implemented", ReportType));
            }

            // Only the path of the layout from Reports is carried over; anything else set on that
            // LocalReport object is not used by the viewer.
            reportViewer.LocalReport.ReportPath = Layout.ReportPath;
            reportViewer.LocalReport.DataSources.Add(new ReportDataSource(Table.TableName, Table));

            List<ReportParameter> Values = new List<ReportParameter>();
            Values.Add(new ReportParameter("FileName", Report.FileName));
            Values.Add(new ReportParameter("Phase", Phase.ToString()));
            Values.Add(new ReportParameter("OverallResult", Report.OverallResult.ToString()));

            // The flicker reports set no harmonic values (ms would throw) and the harmonic reports
            // no Plt text, so each kind hands in only its own values.
            if (Flicker)
            {
                Values.Add(new ReportParameter("Standard", GetFNRM(Parameter.MeasurementFlickerParameter.FlickerNorm)));
                Values.Add(new ReportParameter("SourceOverallResult", Report.SourceOverallResult.ToString()));
                // 0.#### keeps at most four decimals and drops trailing zeros, in the current
                // culture: 0.123456 becomes 0.1235 and 1.5000 becomes 1.5.
                Values.Add(new ReportParameter("Plt", Report.Plt.ToString("0.####")));
                Values.Add(new ReportParameter("SourcePlt", Report.SourcePlt.ToString("0.####")));
                Values.Add(new ReportParameter("PltText", Report.PltText));
                Values.Add(new ReportParameter("TestResultOfDmax", Report.TestResultOfDmax));
            }
            else
            {
                // The standard reads as the norm text, a space and the evaluation value, e.g. norm
                // text N and evaluation E give "N E".
                Values.Add(new ReportParameter("Standard", string.Format("{0} {1}", GetEDIT(Parameter.MeasurementHarmonicParameter.HarmNorm), Parameter.MeasurementHarmonicParameter.HarmEval)));
                // Each reason goes on its own line; an empty list gives an empty text.
                Values.Add(new ReportParameter("ReasonForFailing", string.Join(Environment.NewLine, Report.ReasonForFailing)));
                Values.Add(new ReportParameter("TimeWindow", Report.TimeWindow.ToString()));
                Values.Add(new ReportParameter("Time", Report.Time));
                Values.Add(new ReportParameter("ValidDurationTime", Report.ValidDurationTime.ToString()));
                Values.Add(new ReportParameter("ms", Report.ms.ToString()));
                Values.Add(new ReportParameter("Power", Report.Power.ToString()));
                Values.Add(new ReportParameter("UTRMS", Report.Harmonic.UTRMS.ToString()));
                Values.Add(new ReportParameter("ITRMS", Report.Harmonic.ITRMS.ToString()));
                Values.Add(new ReportParameter("P", Report.Harmonic.P.ToString()));
                Values.Add(new ReportParameter("PF", Report.Harmonic.PF.ToString()));
                Values.Add(new ReportParameter("THDI", Report.THDI.ToString("0.####")));
                Values.Add(new ReportParameter("THDV", Report.THDV.ToString("0.####")));
                Values.Add(new ReportParameter("THV", Report.THV.ToString("0.####")));
                Values.Add(new ReportParameter("PWHD", Report.PWHD.ToString("0.####")));
                Values.Add(new ReportParameter("POHV", Report.POHV.ToString("0.####")));
                Values.Add(new ReportParameter("POHC", Report.POHC.ToString("0.####")));
            }

            // Picture1..Picture4; a missing picture is handed in empty.
            for (int i = 0; i < CONST_PICTURE_COUNT; i++)
            {
                // With two oscilloscope entries, Picture1 and Picture2 get them, and Picture3 and
                // Picture4 get an empty string.
                Values.Add(new ReportParameter("Picture" + (i + 1), i < OscilloscopeList.Count ? OscilloscopeList[i] : ""));
            }

            reportViewer.LocalReport.SetParameters(Values);
            // Rendering starts only here, once layout path, data source and parameters are all in
            // place.
            reportViewer.RefreshReport();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            reportViewer.PrintDialog();
        }

        /// <summary>
        /// The viewer is added before the tool strip, so the strip, docked to the top by default,
        /// is laid out first and the viewer fills the space below it.
        /// </summary>
        private void InitializeComponent()
        {
            this.reportViewer = new ReportViewer();
            this.tsMain = new ToolStrip();
            this.btnPrint = new ToolStripButton();
            this.tsMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.Text = "Print";
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // tsMain
            // 
            this.tsMain.Items.Add(this.btnPrint);
            // 
            // reportViewer
            // 
            this.reportViewer.Dock = DockStyle.Fill;
            // 
            // PrintForm
            // 
            this.ClientSize = new System.Drawing.Size(900, 700);
            this.Controls.Add(this.reportViewer);
            this.Controls.Add(this.tsMain);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
