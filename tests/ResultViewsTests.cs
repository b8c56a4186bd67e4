/*
 * Drives the harmonic and flicker result views through their user interface by writing synthetic
 * result files and loading them. ResultFile builds each file from the program's own Header and
 * from the data properties' names and list lengths, so its columns follow what DataMethods and
 * ListLengthAttribute report for the standard. Each test hosts a view in a shown form, reaches
 * private fields and handlers by reflection through Get and Call, and checks LEDs, grids, chart
 * series or the file read back. AnswerDialog must be armed before any call that opens a modal
 * dialog, because that call blocks until the dialog closes. Dispose, which xUnit calls after each
 * test, deletes every file created.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using calvoLia.EN61000.BusinessLogic;
using calvoLia.EN61000.Drivers;
using calvoLia.EN61000.Globals;
using calvoLia.EN61000.Globals.Attribute;
using calvoLia.EN61000.Globals.Data;
using calvoLia.EN61000.Presentation;
using calvoLia.EN61000.Presentation.UserControls;
using Xunit;
using static calvoLia.EN61000.Globals.DataTypes;

namespace calvoLia.EN61000.Tests
{
    /// <summary>Result files opened in the result views, one test per job.</summary>
    public class ResultViewsTests : IDisposable
    {
        /// <summary>
        /// Starts with the two relative names that the chart export writes into the working
        /// directory, and ResultFile adds every temporary file it writes, so Dispose removes all of
        /// them.
        /// </summary>
        readonly List<string> files = new List<string> { "tChart.bmp", "tChart.xls" };

        public void Dispose()
        {
            // File.Delete does not throw for a file that does not exist, so tests that never
            // export still dispose cleanly.
            files.ForEach(File.Delete);
        }

        /// <summary>
        /// Default harmonic standard for ResultFile; a file written with another standard provokes
        /// the mismatch message in FlaggedFilesShowTheProgramsMessages.
        /// </summary>
        const EDIT Norm = EDIT.EN61000_3_2_2006_und_EN61000_4_7_2008;

        /// <summary>
        /// A result file as the program writes it: its header, the column row and one row per
        /// window or period for every phase. Phase 1: harmonic order 5 is 2 A (class A: 1.14 A) from
        /// the second window on; flicker FLRE is 3 (all and Pst failed) in the last period.
        /// </summary>
        string ResultFile(bool flicker, int rows, string tail = "", string original = "", EDIT norm = Norm)
        {
            // Two measured phases, matching the phase loop below, which writes phases 1 and 2 on
            // every row.
            BasisParameter basis = new BasisParameter { MeasPhase = 2, VoltageSyst = SYSD._230V_50Hz, Port = "COM1", OriginalMeasurementFileName = original };
            MeasurementHarmonicParameter harm = new MeasurementHarmonicParameter { HarmNorm = norm, HarmEval = EVAL.Class_A };
            MeasurementFlickerParameter flick = new MeasurementFlickerParameter { FlickerNorm = FNRM.EN61000_3_3_2008 };
            Header header = new Header();
            StringBuilder text = new StringBuilder(flicker
                ? header.CreateFlickerHeader(basis, new List<string>(), flick, harm, new LogFields(false))
                : header.CreateHarmonicHeader(basis, new List<string>(), flick, harm, new LogFields(false)));
            // The column set and order come from DataMethods; flicker columns are requested
            // without a harmonic standard, passing null.
            PropertyInfo[] properties = DataMethods.GetProperties(flicker ? EnumMeasurementType.Flicker : EnumMeasurementType.Harmonic, flicker ? (EDIT?)null : norm);
            // Row -1 writes the column names and rows 0 to rows-1 write the values. Every line
            // starts with ';' because each entry is prefixed with it.
            for (int row = -1; row < rows; row++)
            {
                for (int phase = 1; phase <= 2; phase++)
                    foreach (PropertyInfo p in properties)
                    {
                        List<int> length = ListLengthAttribute.GetAttributeLength(p, flicker ? (EDIT?)null : norm, SYSD_Hertz._50Hz);
                        // A list property fills as many columns as the last entry of its attribute
                        // length for this standard at 50 Hz, and a scalar property fills one.
                        int count = p.PropertyType.IsGenericType ? length[length.Count - 1] : 1;
                        for (int i = 0; i < count; i++)
                        {
                            bool isInt = p.PropertyType == typeof(int) || p.PropertyType == typeof(List<int>);
                            // The first matching case wins. With rows = 3, HLTR/FLTR count 2, 1,
                            // 0, so the last row holds 0. FLRE is checked before the integer case
                            // and gets 3 only in the last row of phase 1. HIAM entry 5 is 2 from
                            // row 1 on, for phase 1 only. UTRMS and entry 1 of any HU list are
                            // 230, and every other value is 0 or 0.01.
                            string value = p.Name == "HLTR" || p.Name == "FLTR" ? (rows - 1 - row).ToString()
                                : p.Name == "FLRE" && row == rows - 1 && phase == 1 ? "3"
                                : isInt ? "0"
                                : p.Name == "HIAM" && i == 5 && row > 0 && phase == 1 ? "2"
                                : p.Name == "UTRMS" || (p.Name.StartsWith("HU") && i == 1) ? "230" : "0.01";
                            // On the header row a property name repeats once per list entry, so
                            // names and values stay aligned column for column.
                            text.Append(";" + (row < 0 ? p.Name : value));
                        }
                    }
                text.AppendLine();
            }
            // Whatever is passed as tail, such as a Stop line, follows the last data row.
            text.Append(tail);
            // A GUID name keeps the files of different tests apart, and the extension follows the
            // measurement type.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + (flicker ? ".flck" : ".hrm"));
            File.WriteAllText(file, text.ToString());
            files.Add(file);
            return file;
        }

        internal static T Get<T>(object o, string name)
        {
            // Looks the field up on the runtime type, public or not. An unknown name makes
            // GetField return null, so the call throws NullReferenceException, and a wrong T
            // throws InvalidCastException.
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        internal static void Call(object o, string name, params object[] args)
        {
            // These flags find only non-public instance methods, which is how the tests reach
            // handlers such as btnFilter_Click. The args are passed as the handler's sender and
            // event arguments.
            o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        }

        /// <summary>A user's click on a tab of a DotNetBar tab control.</summary>
        static void SelectTab(object o, string tabControl, string tab)
        {
            Get<DevComponents.DotNetBar.TabControl>(o, tabControl).SelectedTab = Get<DevComponents.DotNetBar.TabItem>(o, tab);
        }

        static T Show<T>(T control) where T : Control
        {
            // Showing the form creates the window handles and gives the docked control a 1000 by
            // 800 size before the test drives it.
            Form form = new Form { Width = 1000, Height = 800 };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            form.Show();
            return control;
        }

        static T Find<T>(Control parent, string text) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                // Depth-first search in Controls order. A control matches when it is a T whose
                // text, with '&' mnemonic markers removed, equals text; otherwise its children are
                // searched. The first hit ends the search, and null comes back when nothing
                // matches.
                T found = c is T && c.Text.Replace("&", "") == text ? (T)c : Find<T>(c, text);
                if (found != null) return found;
            }
            return null;
        }

        /// <summary>Answers the next dialog the code opens, as a user would, and keeps its texts.</summary>
        static List<string> AnswerDialog(DialogResult answer)
        {
            List<string> texts = new List<string>();
            // A Windows Forms timer ticks on the UI thread through the message loop, so it fires
            // inside the modal dialog's own loop while the test's blocking call is still running.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal)
                    {
                        // Every string field of the dialog's type is kept, null ones included, so
                        // a test can look for a message without knowing which field holds it.
                        foreach (FieldInfo field in f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic))
                            if (field.FieldType == typeof(string)) texts.Add((string)field.GetValue(f));
                        timer.Stop();
                        Button save = Find<Button>(f, "Save");
                        // Where the dialog has a Save button, it is clicked so the dialog's own
                        // save logic runs; otherwise setting DialogResult closes the modal form
                        // with the given answer.
                        if (save != null) save.PerformClick(); else f.DialogResult = answer;
                        break;
                    }
            };
            timer.Start();
            // The list is returned empty and filled only once the dialog shows, so read it after
            // the call that opened the dialog.
            return texts;
        }

        [Fact]
        public void HarmonicFileShowsATabPerPhaseWithLedsTableAndChart()
        {
            HarmonicResultUserControl view = Show(new HarmonicResultUserControl());
            view.InitialisePhases(ResultFile(false, 3));

            Assert.Equal(2, view.DictPhases.Count);
            HarmonicResultComponentUserControl phase1 = view.DictPhases[1];
            Assert.True(phase1.DataLoaded);
            // Windows 1 and 2 carry 2 A at order 5, so this LED's Tag is true. The next test shows
            // it turning false when only window 0, at 0.01 A, is evaluated.
            Assert.Equal(true, Get<PictureBox>(phase1.ucLEDsPhase, "pbCurrAvarage100").Tag);

            SelectTab(phase1, "tcMain", "tiData");
            Assert.Equal(3, phase1.ucData.dgvPhaseX.RowCount);

            SelectTab(phase1, "tcMain", "tiChart");
            DevComponents.DotNetBar.Controls.ComboBoxEx criterion = Get<DevComponents.DotNetBar.Controls.ComboBoxEx>(phase1.ucChart, "cboCriterion");
            criterion.SelectedIndex = criterion.FindStringExact("Harmonic Current I(A)");
            Steema.TeeChart.Styles.Bar values = Get<Steema.TeeChart.Styles.Bar>(phase1.ucChart, "bar1");
            // Three windows of 41 bars each. Index 2 * 41 + 5 is order 5 of the last window, which
            // holds the 2 A that ResultFile wrote.
            Assert.Equal(3 * 41, values.Count);
            Assert.Equal(2, values.YValues[2 * 41 + 5], 3);

            // In the 3D view the 2 A of order 5, 175 % of its limit, takes the 150 % colour.
            Call(phase1.ucChart, "miChartType3D_Click", null, EventArgs.Empty);
            Steema.TeeChart.Styles.Tower tower = Get<Steema.TeeChart.Styles.Tower>(phase1.ucChart, "tower1");
            // The tower's last 41 points belong to the last window, so Count - 41 + 5 is that
            // window's order-5 point.
            Assert.Equal(System.Drawing.Color.Tomato, tower.Colors[tower.Count - 41 + 5]);
        }

        [Fact]
        public void ObservationPeriodChosenInTheChartReevaluatesOnlyItsWindowsAndIsWrittenToTheFile()
        {
            // Four windows: window 0 holds 0.01 A at order 5, and windows 1 to 3 hold 2 A.
            string file = ResultFile(false, 4);
            HarmonicResultUserControl view = Show(new HarmonicResultUserControl());
            view.InitialisePhases(file);
            HarmonicResultComponentUserControl phase1 = view.DictPhases[1];
            Assert.Equal(true, Get<PictureBox>(phase1.ucLEDsPhase, "pbCurrAvarage100").Tag);
            SelectTab(phase1, "tcMain", "tiData");

            // The last window of the period, as picked in the chart: only window 0.
            phase1.ucChart.LastIndexInObservationPeriod = 0;
            Call(phase1, "btnFilter_Click", null, EventArgs.Empty);
            Call(phase1, "btnAnalyse_Click", null, EventArgs.Empty);
            SelectTab(phase1, "tcMain", "tiLEDs");

            // With window 0 alone, order 5 is 0.01 A, well below the 1.14 A limit, so the Tag
            // turns false.
            Assert.Equal(false, Get<PictureBox>(phase1.ucLEDsPhase, "pbCurrAvarage100").Tag);
            Parameter reread = new Parameter(true);
            BusinessLogic.FileProvider.ReadHarmonicMeasurementFile(file, ref reread);
            // The period is stored per phase in the file, and phase 1 now lists only window 0.
            Assert.Equal(new List<int> { 0 }, reread.HarmonicObservationPeriod[1]);
        }

        [Fact]
        public void FlickerFileShowsATabPerPhaseWithLedsTableAndAnalysis()
        {
            FlickerResultsUserControl view = Show(new FlickerResultsUserControl());
            view.InitialisePhases(ResultFile(true, 2));

            Assert.Equal(2, view.DictPhases.Count);
            FlickerResultComponentUserControl phase1 = view.DictPhases[1];
            Assert.True(phase1.DataLoaded);
            Assert.Equal(true, phase1.ucLEDsPhase.pbALL.Tag);
            Assert.Equal(true, phase1.ucLEDsPhase.pbPST.Tag);

            SelectTab(phase1, "tcMain", "tiData");
            Assert.Equal(2, phase1.ucData.dgvPhaseX.RowCount);
            // A reload, as after the evaluation criteria change, shows the data as they are now.
            Get<Parameter>(phase1, "_Parameter").FlickerData[1][0].FLDX = 5;
            phase1.LoadData(true);
            // The grid shows FLDX as a float in column dgvtbcdmax, so the edited 5 appears in row
            // 0 as 5f.
            Assert.Equal(5f, phase1.ucData.dgvPhaseX.Rows[0].Cells["dgvtbcdmax"].Value);
            SelectTab(phase1, "tcMain", "tiResultsOfAnalysis");
            Assert.NotEqual(0, phase1.ucFlickerResultOfAnalysis.dgvPhaseX.RowCount);
        }

        [Fact]
        public void ChartOptionsFormChangesReachTheChart()
        {
            HarmonicResultUserControl view = Show(new HarmonicResultUserControl());
            view.InitialisePhases(ResultFile(false, 2));
            HarmonicResultComponentUserControl phase1 = view.DictPhases[1];
            SelectTab(phase1, "tcMain", "tiChart");
            NewChartUserControl chart = phase1.ucChart;
            Get<DevComponents.DotNetBar.Controls.ComboBoxEx>(chart, "cboCriterion").SelectedIndex = 0;

            // The options form opens non-modally, so no dialog needs answering. Its checkbox
            // changes reach the chart at once, without closing the form.
            Call(chart, "miOptions_Click", null, EventArgs.Empty);
            ChartOptionsForm options = Get<ChartOptionsForm>(chart, "_ucChartOptions");
            Assert.True(options.Visible);
            options.chkLogarithmic.Checked = false;
            Steema.TeeChart.TChart tChart = Get<Steema.TeeChart.TChart>(chart, "tChart");
            Assert.False(tChart.Axes.Left.Logarithmic);
            options.chkLogarithmic.Checked = true;
            Assert.True(tChart.Axes.Left.Logarithmic);

            // The answer is armed before each save call because the save dialog blocks until
            // answered. Both exports land in the working directory under the names Dispose
            // deletes.
            AnswerDialog(DialogResult.OK);
            Call(chart, "miSaveAsBmp_Click", null, EventArgs.Empty);
            Assert.True(File.Exists("tChart.bmp"));
            AnswerDialog(DialogResult.OK);
            Call(chart, "btnSavexls_Click", null, EventArgs.Empty);
            // The xls export is tab-separated text whose first line names the Index, Label and
            // Values columns.
            Assert.StartsWith("Index\tLabel\tValues", File.ReadAllText("tChart.xls"));
        }

        [Fact]
        public void ReferenceToTheOriginalFileCanBeRemoved()
        {
            // The inner call writes a second result file, whose path becomes the outer file's
            // OriginalMeasurementFileName, so the view shows the original-file panel.
            string file = ResultFile(false, 2, "", ResultFile(false, 2));
            HarmonicResultUserControl view = Show(new HarmonicResultUserControl());
            view.InitialisePhases(file);
            Assert.True(Get<Panel>(view, "pnlOriginalFile").Visible);

            // Yes answers the confirmation that the delete handler shows. The reference is then
            // cleared in the file itself, as the reread below checks.
            AnswerDialog(DialogResult.Yes);
            Call(view, "btnDeleteOriginalFile_Click", null, EventArgs.Empty);

            Assert.False(Get<Panel>(view, "pnlOriginalFile").Visible);
            Parameter reread = new Parameter(true);
            BusinessLogic.FileProvider.ReadHarmonicMeasurementFile(file, ref reread);
            Assert.Equal("", reread.BasisParameter.OriginalMeasurementFileName);
        }

        [Fact]
        public void ResultFolderIsCopiedFromSlashPaths()
        {
            HarmonicResultUserControl view = new HarmonicResultUserControl();
            view.FullPath = "/home/user/results/run.hrm";
            // Only the handler runs and the view is never shown. A path with forward slashes still
            // yields its folder, without the file name, on the clipboard.
            Call(view, "lblCopyResultFilePath_LinkClicked", null, null);
            Assert.Equal("/home/user/results", Clipboard.GetText());
        }

        [Fact]
        public void FlaggedFilesShowTheProgramsMessages()
        {
            HarmonicResultUserControl stopped = Show(new HarmonicResultUserControl());
            // A Stop line after the data marks the measurement as stopped; this file is not an old
            // version, so only the message label shows.
            stopped.InitialisePhases(ResultFile(false, 2, "Stop" + Environment.NewLine));
            Assert.True(stopped.lblMessage.Visible);
            Assert.StartsWith("This Measurement was stopped", stopped.lblMessage.Text);
            Assert.False(stopped.lblOldVersion.Visible);

            FlickerResultsUserControl old = Show(new FlickerResultsUserControl());
            string file = ResultFile(true, 2);
            File.WriteAllText(file, File.ReadAllText(file).Replace("Version: ", "Version: 1.0.0.0" + Environment.NewLine + "Old: "));
            old.InitialisePhases(file);
            Assert.True(old.lblOldVersion.Visible);

            // Armed before loading, because the load opens the message dialog and blocks until it
            // is answered.
            List<string> messages = AnswerDialog(DialogResult.OK);
            HarmonicResultUserControl otherNorm = Show(new HarmonicResultUserControl());
            // The outer file uses the default standard while its original was written with the
            // 1993 variant, which triggers the mismatch message.
            otherNorm.InitialisePhases(ResultFile(false, 2, "", ResultFile(false, 2, "", "", EDIT.EN61000_3_2_2006_und_EN61000_4_7_1993)));
            Assert.Contains("Can not load file because harmonic standard or evaluation is not similar", messages);
        }
    }
}
