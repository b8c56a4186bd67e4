/*
 * Shows a measured voltage curve in a chart dialog and lets the user save it as a JPEG that is
 * added to the measurement's list of oscilloscope files. Start resets the chart and calls
 * Oscilloscope.Start with the selected criteria value. The result comes back through the Finished
 * event, whose handler passes the samples and the rate to ShowDataInChart. For the selected value
 * 3, a first run with 0 fills fastLine, and the handler then starts a second run with 1 that fills
 * line1. The fields shown, durchlauf and sweepSecondRun carry that sequence between events, and
 * chart_BeforeDrawAxes rescales the axes and builds time labels from the stored samples and Rate
 * on each draw.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Drawing;
using Steema.TeeChart.Styles;
using Steema.TeeChart;
using System.ComponentModel;

namespace calvoLia.EN61000.Presentation
{
    /// <summary>
    /// btnOK and btnCancel set DialogResult to OK or Cancel. Saved pictures reach the caller
    /// through the Parameter given to the constructor, whose OscilloscopeFileNames list this form
    /// fills.
    /// </summary>
    public class OscilloscopeForm : Office2007Form
    {
        /// <summary>
        /// Shared with Oscilloscope, which InitializeOS builds from it, and with btnSave_Click,
        /// which records saved file names in it.
        /// </summary>
        private BusinessLogic.Parameter _Parameter;

        private ButtonX btnStart;
        private ComboBoxEx cmbCriteria;
        private Steema.TeeChart.TChart chart;
        /// <summary>
        /// First curve. Axis scaling, the time labels, the phase-marker spacing, nearestPoint and
        /// dragMarks1 all read this series, even when line1 is also drawn.
        /// </summary>
        private FastLine fastLine;
        private Steema.TeeChart.Tools.NearestPoint nearestPoint;
        private Steema.TeeChart.Tools.Annotation annotation;
        private DevComponents.DotNetBar.Bar barStatus;
        private DevComponents.DotNetBar.LabelItem lblItmStatus;
        private LabelX lblChoose;
        private ButtonX btnOK;
        private ButtonX btnSave;
        private SaveFileDialog saveFileDialog1;
        /// <summary>
        /// Cleared by btnStart_Click and set by btnSave_Click only after the JPEG has been written.
        /// </summary>
        bool Saved = false;
        private ButtonX btnCancel;
        /// <summary>
        /// Created lazily by InitializeOS and kept across runs, so one instance serves both runs of
        /// a sweep. FormClosing sets it back to null.
        /// </summary>
        BusinessLogic.Oscilloscope _OS = null;
        private Steema.TeeChart.Tools.DragMarks dragMarks1;
        private Volume volume1;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Panel pnlChart;
        /// <summary>
        /// Replaced by a new WaitingForm before each OS.Start. The Update handler and
        /// ShowDataInChart write to this instance, so it must be set before a run begins.
        /// </summary>
        private WaitingForm _frmWait;
		/// <summary>
		/// Copy of the first curve's samples. chart_BeforeDrawAxes uses its Count to decide whether
		/// axes and time labels are rebuilt.
		/// </summary>
		private List<double> _OscilloscopeDataList = null;
        private Steema.TeeChart.Tools.ColorLine colorLine1;
        private StatusInformation myStatusInformation = new StatusInformation();
		/// <summary>
		/// Copy of the second curve's samples, filled only by the second run of entry 3.
		/// </summary>
		List<double> _OscilloscopeDataList2 = null;
        private System.Windows.Forms.Panel pnlBottom;
        private DevComponents.DotNetBar.Bar bChartMenu;
        private DevComponents.DotNetBar.LabelItem lblShowEvery;
        private DevComponents.DotNetBar.LabelItem lblMarks;
        private DevComponents.Editors.IntegerInput txtEvery;
        private DevComponents.DotNetBar.ControlContainerItem controlContainerItem1;
        /// <summary>
        /// Samples per second reported with the latest curve. It is 0 between a start and the first
        /// Finished event.
        /// </summary>
        private double _Rate = 0;
        /// <summary>
        /// Axis title and header text taken from the combo selection; they take effect on the next
        /// start.
        /// </summary>
        private string LeftTitle = "";
        private string HeaderTitle = "";
        private Steema.TeeChart.Tools.Annotation annotation1;
        private Steema.TeeChart.Tools.Annotation annotation2;
        private Steema.TeeChart.Tools.Annotation annotation3;
        private Steema.TeeChart.Tools.Annotation annotation4;
        private Steema.TeeChart.Tools.Annotation annotation5;
        private Steema.TeeChart.Tools.Annotation annotation6;
        private Steema.TeeChart.Tools.Annotation annotation7;
        private System.Windows.Forms.Panel panel2;
        /// <summary>
        /// True once ShowDataInChart has drawn for the current run. It is reset before each
        /// OS.Start.
        /// </summary>
        bool shown = false;
        /// <summary>
        /// Counts Finished events since the last start and selects the series the next curve fills:
        /// 0 for fastLine, 1 for line1.
        /// </summary>
        int durchlauf = 0;
        /// <summary>
        /// Limits a sweep to two runs: OS_Finished starts the second run only while this is false.
        /// </summary>
        bool sweepSecondRun = false;
        /// <summary>
        /// Second curve, drawn in half-transparent blue over fastLine after a sweep.
        /// </summary>
        private FastLine line1;

        /// <summary>
        /// Initializes a new instance of the <see cref="OscilloscopeForm"/> class.
        /// </summary>
        /// <param name="Parameter">The parameter.</param>
        public OscilloscopeForm(BusinessLogic.Parameter Parameter)
		{
			InitializeComponent();

            this.Parameter = Parameter;

			// File names from any earlier dialog are discarded, so the measurement only gets
			// pictures saved here.
			this.Parameter.OscilloscopeFileNames.Clear();

            //Init
            fastLine.Visible = false;
            line1.Visible = false;
            nearestPoint.Point = 0;
            // The designer loads sample SeriesData into both lines from resources; these Clear
            // calls remove it so the chart starts empty.
            fastLine.Clear();
            line1.Clear();
            volume1.Clear();

			// The hover box and the six phase labels stay hidden until a curve is drawn;
			// ShowDataInChart turns the phase labels on.
			annotation.Active = false;
            annotation4.Active = false;
            annotation5.Active = false;
            annotation6.Active = false;
            annotation1.Active = false;
            annotation2.Active = false;
            annotation3.Active = false;

			// Both limits are 0 until a curve is shown, so marks stay off.
			txtEvery.MinValue = 0;
            txtEvery.MaxValue = 0;

            List<BusinessLogic.EnumText.EnumOscilloscopeEintrag> FaultCases = calvoLia.EN61000.BusinessLogic.EnumText.EnumOscilloscopeTxt.GetTexte();
            this.cmbCriteria.DataSource = FaultCases;
            this.cmbCriteria.DisplayMember = "Text";
            // With these members, SelectedValue is the entry's Value. After 3 is mapped to 0, that
            // is the number passed to Oscilloscope.Start.
            this.cmbCriteria.ValueMember = "Value";
		}

        private BusinessLogic.Parameter Parameter
        {
            get { return this._Parameter; }
            set { this._Parameter = value; }
        }

		/// <summary>
		/// Public, so a caller can supply or read the oscilloscope. InitializeOS builds one only
		/// when this is null.
		/// </summary>
		public BusinessLogic.Oscilloscope OS
		{
			get { return _OS; }
			set { _OS = value; }
		}

		/// <summary>
		/// Builds the oscilloscope from Parameter. Finished is hooked by the callers before each
		/// Start instead of here.
		/// </summary>
		private void InitializeOS()
		{
            // Nur wenn Oszilloskop noch nicht existiert
			if (this.OS == null)
			{
				this.OS = new calvoLia.EN61000.BusinessLogic.Oscilloscope(this.Parameter);
				// Subscribed only when the instance is created, so reusing OS never adds a second
				// Update handler.
				this.OS.Update += new EventHandler<BusinessLogic.OscilloscopeEventArgs>(_OS_Update);
			}
		}

		//Hilfsobjekt fuer Wartemeldung und Statusmeldungen
		public WaitingForm frmWait
        {
			get { return _frmWait; }
			set { _frmWait = value; }
		}

		/// <summary>
		/// Never returns null: after a null set, the next read creates an empty list. A start
		/// relies on this to clear the data without null checks elsewhere.
		/// </summary>
		public List<double> OscilloscopeDataList
		{
			get
			{
				if (_OscilloscopeDataList == null)
				{
					_OscilloscopeDataList = new List<double>();
				}
				return _OscilloscopeDataList;
			}
			set { _OscilloscopeDataList = value; }
		}

		/// <summary>
		/// Same lazy rule as OscilloscopeDataList.
		/// </summary>
		public List<double> OscilloscopeDataList2
		{
			get
			{
				if (_OscilloscopeDataList2 == null)
				{
					_OscilloscopeDataList2 = new List<double>();
				}
				return _OscilloscopeDataList2;
			}
			set { _OscilloscopeDataList2 = value; }
		}

		public double Rate
		{
			get { return _Rate; }
			set { _Rate = value; }
		}

		/// <summary>
		/// Assumes frmWait is set, as both start paths do before calling OS.Start.
		/// </summary>
		private void _OS_Update(object sender, calvoLia.EN61000.BusinessLogic.OscilloscopeEventArgs e)
		{
			// DoEvents lets the waiting form repaint its text while the measurement runs on this
			// thread.
			frmWait.ProgessBar.Text = e.Text;
            Application.DoEvents();
		}

		private void Oscilloscope_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			DialogResult r = DialogResult.OK;
			// The prompt appears only when a first curve exists and it has not been saved since
			// the last start.
			if (fastLine.Count > 0 && !Saved)
			{
				r = MessageBox.Show("Do you want to save the chart?", "Save", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
				if (r == DialogResult.Yes)
				{
					// Saving from here still closes the form even if the user cancels the file
					// dialog.
					btnSave_Click(null, null);
				}
				else if (r == DialogResult.Cancel)
				{
					// Cancel keeps the form open and skips the cleanup below.
					e.Cancel = true;
				}
			}
			// Runs for Yes, for No, and when no prompt was shown, because r keeps its initial OK
			// in that case.
			if (r != DialogResult.Cancel)
			{

                // The wait cursor is set for the cleanup and reset in finally, even if dropping
                // the reference throws.
                this.WaitingAndStatusSettings(true, StatusInformation.StatusInformationEnum.Clear);

				try
				{
					if (OS != null)
					{
						// Dropping the reference makes the next InitializeOS create a new
						// oscilloscope with a fresh Update handler.
						OS = null;
					}
				}
				catch
				{
				}
				finally
				{
                    this.WaitingAndStatusSettings(false, StatusInformation.StatusInformationEnum.Clear);

                }
			}
		}

		private void btnStart_Click(object sender, System.EventArgs e)
		{
			Saved = false;
			StartOscilloscopeFunction();
		}

		/// <summary>
		/// Builds a default name from the criteria text and a random stem, opens the dialog in the
		/// last used folder, and on OK exports the chart as a 623×500 JPEG.
		/// </summary>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
            this.WaitingAndStatusSettings(true, StatusInformation.StatusInformationEnum.Clear);
			//Bild speichern
			string FileName="";

			string tmpFilename = System.IO.Path.GetRandomFileName();
			// GetRandomFileName returns a name with an extension; that part is cut so only the
			// random stem joins the criteria text.
			tmpFilename = tmpFilename.Remove(tmpFilename.LastIndexOf('.'));

            // Spaces are stripped from the criteria text so the default file name has none.
            FileName += String.Format("{0}{1}", ((BusinessLogic.EnumText.EnumOscilloscopeEintrag)cmbCriteria.SelectedItem).Text.Replace(" ", ""), tmpFilename.ToLower());
                        
            //Lokalen Pfad erstellen, wenn noch nicht vorhanden ist
            bool exists = System.IO.Directory.Exists(calvoLia.EN61000.Globals.Globals.GetResultsDefaultPath());

            // The results folder is created so the dialog can open in it on first use.
            if (!exists)
            {
                System.IO.Directory.CreateDirectory(calvoLia.EN61000.Globals.Globals.GetResultsDefaultPath());
            }
            saveFileDialog1.DefaultExt = this.chart.Export.Image.JPEG.FileExtension;
			saveFileDialog1.Filter = Steema.TeeChart.Texts.JPEGFilter;
			// Example: for criteria text "Test A" and random name "x1y2z3ab.c4d", FileName is
			// "TestAx1y2z3ab", and "." plus the TeeChart JPEG extension is appended here.
			saveFileDialog1.FileName = FileName + "." + saveFileDialog1.DefaultExt;

            string sSavePath = calvoLia.EN61000.Globals.Globals.GetResultsDefaultPath();

            // A folder remembered from an earlier save takes precedence over the results folder.
            if (!string.IsNullOrEmpty(calvoLia.EN61000.BusinessLogic.Config.OpenFileDialogPath))
            {
                sSavePath = calvoLia.EN61000.BusinessLogic.Config.OpenFileDialogPath;
            }

            saveFileDialog1.InitialDirectory = sSavePath;

            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
                System.IO.DirectoryInfo folder = System.IO.Directory.GetParent(saveFileDialog1.FileName);
                // The chosen folder is remembered and used as the starting folder next time.
                calvoLia.EN61000.BusinessLogic.Config.OpenFileDialogPath = folder.ToString();
                
                // The panel is made opaque for the JPEG and set back to fully transparent
                // afterwards for the on-screen look.
                this.chart.Panel.Transparency = 0;
                // The export size is fixed and does not depend on the chart's size on screen.
                chart.Export.Image.JPEG.Height = 500;
                chart.Export.Image.JPEG.Width = 623;
				chart.Export.Image.JPEG.Save(saveFileDialog1.FileName);
                // The saved picture is added to the measurement; the list was emptied when the
                // form was created.
                this.Parameter.OscilloscopeFileNames.Add(saveFileDialog1.FileName);

                this.chart.Panel.Transparency = 100;

				Saved = true;
			}
            // Runs whether or not the dialog was confirmed, so the cursor is always restored.
            this.WaitingAndStatusSettings(false, StatusInformation.StatusInformationEnum.Clear);
        }

        private void btnOK_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			// Close runs FormClosing, which may still ask to save the chart and can keep the form
			// open.
			this.Close();
		}

		/// <summary>
		/// Resets the chart and state for a new measurement, then starts the oscilloscope. Drawing
		/// happens later, in OS_Finished.
		/// </summary>
		private void StartOscilloscopeFunction()
		{
            this.WaitingAndStatusSettings(true, StatusInformation.StatusInformationEnum.Clear);
            frmWait = new WaitingForm();
			frmWait.Show(this);
			frmWait.BringToFront();

            fastLine.Visible = false;
            line1.Visible = false;
            nearestPoint.Point = 0;
            fastLine.Clear();
            line1.Clear();
            volume1.Clear();
            annotation4.Active = false;
            annotation5.Active = false;
            annotation6.Active = false;
            annotation1.Active = false;
            annotation2.Active = false;
            annotation3.Active = false;
			this.chart.Axes.Left.Title.Text = LeftTitle;
            this.chart.Header.Text = HeaderTitle;
			// Rate 0 and the empty lists make chart_BeforeDrawAxes skip its rebuild until the new
			// curve arrives.
			Rate = 0;
            OscilloscopeDataList = null;
            OscilloscopeDataList2 = null;

            shown = false;
            // With durchlauf 0, the first Finished event fills fastLine.
            durchlauf = 0;
            
            // The raw selected value is read before remapping so entry 3 can be told apart in
            // OS_Finished.
            int Eintrag = Convert.ToInt32(this.cmbCriteria.SelectedValue);
            // The header shows the selected entry's text, replacing the HeaderTitle just set.
            this.chart.Header.Lines = new string[] { ((BusinessLogic.EnumText.EnumOscilloscopeEintrag)cmbCriteria.SelectedItem).Text };

            this.sweepSecondRun = false;


            this.InitializeOS();
			// The handler is removed before it is added, so it stays attached once although OS
			// is kept between runs.
			OS.Finished -= new EventHandler(OS_Finished);
			OS.Finished += new EventHandler(OS_Finished);
			try
			{   
                fastLine.Visible = false;

                // 2 Kurven rechne

                if (Eintrag == 3)
                {
                    // Entry 3 is measured as two runs: this one with 0, and a second with 1
                    // started from OS_Finished.
                    Eintrag = 0;
                }

                OS.Start(Eintrag);
                // Kurve startet im Event Finish
			}
			catch (Exception)
			{
                // The waiting state is undone before the exception leaves the click handler.
                fastLine.Visible = true;
                frmWait.Close();
                this.WaitingAndStatusSettings(false, StatusInformation.StatusInformationEnum.Clear);
                
				throw;
			}
		}

        /// <summary>
        /// Runs once per completed measurement. It draws the result, advances durchlauf and, for
        /// entry 3, starts the second run once.
        /// </summary>
        void OS_Finished(object sender, EventArgs e)
        {
            // sender carries the result list, not the oscilloscope: index 0 is the curve samples,
            // index 1 the sample rate; the order must match what Oscilloscope raises.
            List<object> ObjectList = (List<Object>)sender;
            
            ShowDataInChart(Convert.ToDouble(ObjectList[1]), (List<double>)ObjectList[0], durchlauf);
            durchlauf++;

            // Read again from the combo, so changing the selection while a run is busy changes
            // whether a second run follows.
            int Eintrag = Convert.ToInt32(this.cmbCriteria.SelectedValue);
            
            // wenn SWEEp gerechnet wird
            if (sweepSecondRun == false && Eintrag == 3)
            {
                sweepSecondRun = true;
                this.WaitingAndStatusSettings(true, StatusInformation.StatusInformationEnum.Clear);

                // A new waiting form is needed because ShowDataInChart closed the previous one.
                frmWait = new WaitingForm();
                frmWait.Show(this);
                frmWait.BringToFront();


                this.InitializeOS();
                // The handler is removed before it is added, so one Finished event invokes
                // OS_Finished once; the shown flag keeps the chart from redrawing.
                OS.Finished -= new EventHandler(OS_Finished);
                OS.Finished += new EventHandler(OS_Finished);
                shown = false;

                try
                {
                    // 2 Kurven rechnen
                    OS.Start(1);
                    // Kurve startet im Event Finish
                }
                catch (Exception)
                {

                    
                    // Undoes the waiting state of the second run before the exception leaves the
                    // event handler.
                    frmWait.Close();
                    this.WaitingAndStatusSettings(false, StatusInformation.StatusInformationEnum.Clear);

                    throw;
                }
            }
        }

        /// <summary>
        /// Copies the samples into the series chosen by durchlauf and into a stored list. For types
        /// other than RealTime, it then adds six phase markers and shows their labels.
        /// </summary>
        private void ShowDataInChart(double Rate, List<double> List, int durchlauf)
        {
            // Only the first Finished per run draws; later events for the same run are ignored
            // until shown is reset before the next Start.
            if (shown == true) { return; }

            shown = true;

            // Stored for chart_BeforeDrawAxes and fastLine_GetSeriesMark. The second run of a
            // sweep overwrites the first run's rate.
            this.Rate = Rate;

            Steema.TeeChart.Styles.FastLine FL = null;

            // durchlauf 0 fills fastLine, 1 fills line1; any other value leaves FL null and the
            // Add below throws.
            if (durchlauf == 0)
            {
                // The stored list is cleared here and replaced below by the fresh copy.
                OscilloscopeDataList.Clear();
                this.fastLine.Clear();
                FL = this.fastLine;
            }
            else if (durchlauf == 1)
            {
                OscilloscopeDataList2.Clear();
                this.line1.Clear();
                FL = this.line1;
            }
            // Markers are rebuilt for each curve, so after a sweep only one set remains, spaced by
            // fastLine's count.
            this.volume1.Clear();

            // The "Show every" input is capped at the number of samples of the latest curve.
            txtEvery.MaxValue = List.Count;

            BusinessLogic.EnumText.EnumOscilloscopeEintrag Item = (BusinessLogic.EnumText.EnumOscilloscopeEintrag)cmbCriteria.SelectedItem;

            if (Program.Vendor == Program.EnumVendor.SPS)
            {
                // Appends to the form title for this vendor on every curve, so each run adds more
                // text.
                this.TitleText += string.Format("Rate: {0}   Anzahl aller Werte: {1}", Rate, List.Count);
            }

            frmWait.ProgessBar.Text = "Generate Chart";
            BusinessLogic.EnumText.EnumOscilloscopeEintrag.EnumType type = Item.OscilloscopeType;


            // A new list, so the stored samples do not share the list object carried by the event.
            List<double> OScope = new List<double>();

            double tmpValue;

            foreach (double value in List)
            {
                tmpValue = (double)value;
                FL.Add(tmpValue);
                OScope.Add(tmpValue);
            }

            if (durchlauf == 0)
            {
                OscilloscopeDataList = OScope;
            }
            else if (durchlauf == 1)
            {
                OscilloscopeDataList2 = OScope;
            }

            if (Program.Vendor == Program.EnumVendor.SPS)
            {
                this.TitleText += string.Format("Anzahl der Kurven Werte: {0} ", FL.Count);
            }


            FL.Visible = true;

            // Pumps pending messages so the chart can repaint with the new curve before the
            // markers are added.
            Application.DoEvents();

            // Phase markers are drawn for every type except RealTime.
            if (type != BusinessLogic.EnumText.EnumOscilloscopeEintrag.EnumType.RealTime)
            {
                // BeginUpdate and EndUpdate group the six Adds into one repaint.
                volume1.BeginUpdate();

                volume1.Visible = false;
                this.volume1.Marks.Visible = false;
                // Marker height is twice the first curve's peak so the bars reach past the curve;
                // only fastLine is read, even when line1 is drawn.
                double max = fastLine.YValues.Maximum * 2;
                // Count comes from fastLine, so the markers keep the first curve's spacing even
                // when line1 has a different length.
                int count = this.fastLine.XValues.Count;

                // Phase markers sit at a fraction of one period spread over all samples: with 720
                // points, 60° lands at 720*60/360 = 120. Only this first line divides in double;
                // the others use integer division, so 65° with 100 points gives 18, not 18.06.
                this.volume1.Add((double)((count * 60d) / 360d), max, Color.DarkBlue);
                this.volume1.Add((double)((count * 65) / 360), max, Color.DarkBlue);

                this.volume1.Add((double)((count * 90) / 360), max, Color.DarkBlue);

                this.volume1.Add((double)((count * 240) / 360), max, Color.DarkBlue);
                this.volume1.Add((double)((count * 245) / 360), max, Color.DarkBlue);
                this.volume1.Add((double)((count * 270) / 360), max, Color.DarkBlue);

                this.annotation4.Active = true;
                this.annotation5.Active = true;
                this.annotation6.Active = true;
                this.annotation1.Active = true;
                this.annotation2.Active = true;
                this.annotation3.Active = true;
                volume1.Visible = true;
                volume1.EndUpdate();
            }

            Application.DoEvents();

            this.chart.Refresh();

            // Closes the waiting form opened by the matching start; a second run opens its own.
            frmWait.Close();


            this.WaitingAndStatusSettings(false, StatusInformation.StatusInformationEnum.Clear);
        }

        /// <summary>
        /// Shows the hovered Y value in the annotation box, placed 10 pixels right of and below the
        /// point's pixel position.
        /// </summary>
        private void fastLine_MouseEnter(object sender, System.EventArgs e)
        {
            FastLine tmp = (FastLine)sender;

            // The nearest-point tool follows fastLine only, so over line1 the index comes from the
            // first curve.
            int PointNr = nearestPoint.Point;
            if (PointNr >= 0)
            {
                annotation.Active = true;
                annotation.Text = tmp[PointNr].Y.ToString();
                annotation.Top = 10 + tmp.CalcYPosValue(tmp[PointNr].Y);
                annotation.Left = 10 + tmp.CalcXPosValue(tmp[PointNr].X);
            }
        }



        private void txtEvery_ValueChanged(object sender, EventArgs e)
		{
            int NeueZahl = txtEvery.Value;

            // 0 hides the marks; otherwise every n-th point gets a mark, and the hover value box
            // is hidden so it does not cover them.
            if (NeueZahl > 0)
            {
                fastLine.Marks.Visible = true;
                line1.Marks.Visible = true;
                this.annotation.Active = false;
                fastLine.Marks.DrawEvery = NeueZahl;
                line1.Marks.DrawEvery = NeueZahl;
            }
            else
            {
                fastLine.Marks.Visible = false;
                line1.Marks.Visible = false;
            }
            this.chart.Refresh();

        }

        /// <summary>
        /// Only stores the texts; StartOscilloscopeFunction applies them on the next start.
        /// </summary>
        private void cmbCriteria_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.LeftTitle = ((BusinessLogic.EnumText.EnumOscilloscopeEintrag)cmbCriteria.SelectedItem).ShortText;
            this.HeaderTitle = ((BusinessLogic.EnumText.EnumOscilloscopeEintrag)cmbCriteria.SelectedItem).Text;
        }

        /// <summary>
        /// Status is stored in myStatusInformation; every caller in this form passes Clear.
        /// </summary>
        private void WaitingAndStatusSettings(bool WaitCursor, StatusInformation.StatusInformationEnum Status)
        {
            // Events are pumped before and after so the cursor change shows at once during
            // blocking work.
            Application.DoEvents();

            if (WaitCursor)
            {
                this.Cursor = Cursors.WaitCursor;
            }
            else
            {
                this.Cursor = Cursors.Default;
            }

            this.myStatusInformation.Status = Status;

            Application.DoEvents();
        }

        private void chart_BeforeDrawAxes(object sender, Steema.TeeChart.Drawing.Graphics3D g)
        {           
            // Skipped until a first curve is stored, so the designer's axis ranges apply until
            // then.
            if (this.OscilloscopeDataList.Count != 0)
            {
                // Sample index used to compute each label's time.
                int zahl = 0;

                // Both extremes come from fastLine only, so the scale follows the first curve even
                // after line1 is added.
                double Max = fastLine.YValues.Maximum * 1.1;
                double Min = fastLine.YValues.Minimum * 1.1;

                // The left axis is made symmetric around zero from the larger magnitude of
                // 1.1*max and 1.1*min, so a curve of -8..5 V gives -8.8..8.8.
                double groesser = Math.Max(Math.Abs(Max), Math.Abs(Min));
                chart.Axes.Left.SetMinMax(groesser * -1, groesser);
               


                double Rate = this.Rate;
                // Milliseconds per sample; the Count cancels out, so this is 1000 / Rate. With
                // Rate 10000 each step is 0.1 ms and point 50 is labelled 5. Rate 0 gives infinite
                // labels.
                double zahl2 = ((double)this.OscilloscopeDataList.Count / Rate * 1000) / (double)(this.OscilloscopeDataList.Count);

                // Labels belong to fastLine and would pile up on every draw without this Clear,
                // adding another Count entries each time.
                this.fastLine.Labels.Clear();

                foreach (var va in OscilloscopeDataList)
                {
                    // Labels are rebuilt on every axis draw; they index by sample position, so the
                    // bottom axis must stay in text style with range 0..Count.
                    this.fastLine.Labels.Add(Math.Round(zahl2 * zahl, 0).ToString());

                    zahl++;
                }

                chart.Axes.Bottom.SetMinMax(0, OscilloscopeDataList.Count);

                
                chart.Axes.Bottom.Labels.Style = Steema.TeeChart.AxisLabelStyle.Text;
            }
            
            // volume1 holds exactly six points in the order 60, 65, 90, 240, 245, 270; the indexes
            // below depend on that order and count.
            if (this.volume1.Count > 0)
            {
                // seitlich
                int top = 20;
                //ca 60 bis 65
                this.annotation4.Top = top;
                // Shifted left by 30 pixels so the 60° and 240° text does not overlap the
                // neighbouring 65°/245° text five degrees later.
                this.annotation4.Left = volume1.CalcXPosValue(volume1[0].X) - 30;
                //ca 65 bis 90
                this.annotation5.Top = top;
                this.annotation5.Left = volume1.CalcXPosValue(volume1[1].X);
                //ca 90 bis 240
                this.annotation6.Top = top;
                this.annotation6.Left = volume1.CalcXPosValue(volume1[2].X);
                //ca 240 bis 245
                this.annotation1.Top = top;
                this.annotation1.Left = volume1.CalcXPosValue(volume1[3].X) - 30;
                //ca 245 bis 270
                this.annotation2.Top = top;
                this.annotation2.Left = volume1.CalcXPosValue(volume1[4].X);
                //ca 270
                this.annotation3.Top = top;
                this.annotation3.Left = volume1.CalcXPosValue(volume1[5].X);
            }
        }

        /// <summary>
        /// Builds the mark text for both fastLine and line1 from the point's Y value and its index
        /// scaled to milliseconds.
        /// </summary>
        private void fastLine_GetSeriesMark(Series series, Steema.TeeChart.Styles.GetSeriesMarkEventArgs e)
        {
            try
            {
                // Rate is divided by the mains frequency of the voltage system before scaling by
                // sample count for the mark's time value.
                double rate = Rate / Globals.Data.BasisParameter.GetSYSD_Hertz(this.Parameter.BasisParameter.VoltageSyst);

                // Example: Rate 10000 at 50 Hz with 400 samples gives 10000/50/10/400 = 0.05 per
                // index step.
                double resolution = rate / 10.0d / (double)this.OscilloscopeDataList.Count;

                // X holds the sample index, because Add with a value alone gives each point the
                // next index; index 100 with the resolution above rounds to 5, so the mark reads
                // "Y; 5 ms".
                double MarkValue = series.XValues[e.ValueIndex];
                double YValue = series.YValues[e.ValueIndex];
                double Frequency;
                string mitwert;
                Frequency = Math.Round(MarkValue * resolution);
                mitwert = Frequency.ToString();
                // Only the Y value and the computed time are shown; the empty string and the
                // newline argument leave no visible trace.
                e.MarkText = string.Format("{0}{1}; {2} ms",YValue, "", mitwert, Environment.NewLine);
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private IContainer components;

        /// <summary>Clean up any resources being used.</summary>
        protected override void Dispose(bool disposing)
		{
			// Components are released only on an explicit dispose, not when called from a
			// finalizer.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer-built layout: a top panel with criteria and Start, a chart panel with the marks
		/// bar, and a bottom panel with Save, Continue and Cancel. It also wires the control, chart
		/// and form event handlers used above.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(OscilloscopeForm));
            this.btnStart = new ButtonX();
            this.lblChoose = new LabelX();
            this.cmbCriteria = new ComboBoxEx();
            this.btnSave = new ButtonX();
            this.btnOK = new ButtonX();
            this.btnCancel = new ButtonX();
            this.chart = new Steema.TeeChart.TChart();
            this.fastLine = new Steema.TeeChart.Styles.FastLine();
            this.line1 = new Steema.TeeChart.Styles.FastLine();
            this.volume1 = new Steema.TeeChart.Styles.Volume();
            this.nearestPoint = new Steema.TeeChart.Tools.NearestPoint();
            this.annotation = new Steema.TeeChart.Tools.Annotation();
            this.dragMarks1 = new Steema.TeeChart.Tools.DragMarks();
            this.colorLine1 = new Steema.TeeChart.Tools.ColorLine();
            this.annotation4 = new Steema.TeeChart.Tools.Annotation();
            this.annotation5 = new Steema.TeeChart.Tools.Annotation();
            this.annotation6 = new Steema.TeeChart.Tools.Annotation();
            this.annotation1 = new Steema.TeeChart.Tools.Annotation();
            this.annotation2 = new Steema.TeeChart.Tools.Annotation();
            this.annotation3 = new Steema.TeeChart.Tools.Annotation();
            this.barStatus = new DevComponents.DotNetBar.Bar();
            this.lblItmStatus = new DevComponents.DotNetBar.LabelItem();
            this.saveFileDialog1 = new SaveFileDialog();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.pnlChart = new System.Windows.Forms.Panel();
            this.bChartMenu = new DevComponents.DotNetBar.Bar();
            this.txtEvery = new DevComponents.Editors.IntegerInput();
            this.lblShowEvery = new DevComponents.DotNetBar.LabelItem();
            this.controlContainerItem1 = new DevComponents.DotNetBar.ControlContainerItem();
            this.lblMarks = new DevComponents.DotNetBar.LabelItem();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.annotation7 = new Steema.TeeChart.Tools.Annotation();
            ((System.ComponentModel.ISupportInitialize)(this.barStatus)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.pnlChart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bChartMenu)).BeginInit();
            this.bChartMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtEvery)).BeginInit();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnStart
            // 
            this.btnStart.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnStart.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnStart.Location = new System.Drawing.Point(154, 39);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(188, 23);
            this.btnStart.TabIndex = 0;
            this.btnStart.Text = "Start";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // lblChoose
            // 
            this.lblChoose.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.lblChoose.BackgroundStyle.Class = "";
            this.lblChoose.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.lblChoose.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblChoose.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblChoose.Location = new System.Drawing.Point(12, 12);
            this.lblChoose.Name = "lblChoose";
            this.lblChoose.Size = new System.Drawing.Size(136, 23);
            this.lblChoose.TabIndex = 2;
            this.lblChoose.Text = "Oscilloscope Function";
            // 
            // cmbCriteria
            // 
            this.cmbCriteria.DisplayMember = "Text";
            this.cmbCriteria.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCriteria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCriteria.FormattingEnabled = true;
            this.cmbCriteria.Location = new System.Drawing.Point(154, 12);
            this.cmbCriteria.Name = "cmbCriteria";
            this.cmbCriteria.Size = new System.Drawing.Size(188, 21);
            this.cmbCriteria.TabIndex = 1;
            this.cmbCriteria.SelectedIndexChanged += new System.EventHandler(this.cmbCriteria_SelectedIndexChanged);
            // 
            // btnSave
            // 
            this.btnSave.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnSave.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnSave.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Save;
            this.btnSave.Location = new System.Drawing.Point(12, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(211, 26);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "Save and add Chart to Measurement";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnOK.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Execute;
            this.btnOK.Location = new System.Drawing.Point(12, 38);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(211, 23);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = "Continue with Measurement";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.BlueWithBackground;
            this.btnCancel.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Delete;
            this.btnCancel.Location = new System.Drawing.Point(229, 38);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(188, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // chart
            // 
            this.chart.Aspect.View3D = false;
            this.chart.Aspect.ZOffset = 0D;
            // 
            // 
            // 
            this.chart.Axes.Bottom.Automatic = false;
            this.chart.Axes.Bottom.AutomaticMaximum = false;
            this.chart.Axes.Bottom.AutomaticMinimum = false;
            this.chart.Axes.Bottom.Labels.ValueFormat = "#,##0";
            this.chart.Axes.Bottom.Maximum = 1D;
            this.chart.Axes.Bottom.MaximumOffset = 24;
            this.chart.Axes.Bottom.Minimum = -20D;
            this.chart.Axes.Bottom.MinimumOffset = 24;
            this.chart.Axes.Bottom.MinorTickCount = 1;

            this.chart.Axes.Bottom.Title.Caption = "Time in ms";
            this.chart.Axes.Bottom.Title.Lines = new string[] {
        "Time in ms"};
            // 
            // 
            // 
            this.chart.Axes.Left.Automatic = false;
            this.chart.Axes.Left.AutomaticMaximum = false;
            this.chart.Axes.Left.AutomaticMinimum = false;
            this.chart.Axes.Left.Labels.Style = Steema.TeeChart.AxisLabelStyle.Value;
            this.chart.Axes.Left.Maximum = 20D;
            this.chart.Axes.Left.MaximumOffset = 37;
            this.chart.Axes.Left.Minimum = 5D;

            this.chart.Axes.Left.Title.Caption = "U in V";
            this.chart.Axes.Left.Title.Lines = new string[] {
        "U in V"};
            // 
            // 
            // 
            this.chart.Axes.Right.Visible = false;
            // 
            // 
            // 
            this.chart.Axes.Top.Visible = false;
            this.chart.BackColor = System.Drawing.Color.Transparent;
            this.chart.Cursor = System.Windows.Forms.Cursors.Default;
            this.chart.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            this.chart.Header.Font.Brush.Color = System.Drawing.Color.Black;
            this.chart.Header.Lines = new string[] {
        "Voltage at EUT"};
            this.chart.Legend.Visible = false;
            this.chart.Location = new System.Drawing.Point(0, 28);
            this.chart.Name = "tChart1";
            // 
            // 
            // 
            this.chart.Panel.Bevel.Outer = Steema.TeeChart.Drawing.BevelStyles.None;
            this.chart.Panel.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chart.Panel.Brush.Gradient.Visible = false;
            this.chart.Panel.MarginRight = 4D;
            this.chart.Panning.Allow = Steema.TeeChart.ScrollModes.None;
            this.chart.Series.Add(this.fastLine);
            this.chart.Series.Add(this.line1);
            this.chart.Series.Add(this.volume1);
            this.chart.Size = new System.Drawing.Size(889, 383);
            this.chart.TabIndex = 0;
            this.chart.Tools.Add(this.nearestPoint);
            this.chart.Tools.Add(this.annotation);
            // 
            // 
            // 

            this.chart.Tools.Add(this.dragMarks1);
            this.chart.Tools.Add(this.colorLine1);
            // 
            // 
            // 

            this.chart.Tools.Add(this.annotation4);
            this.chart.Tools.Add(this.annotation5);
            this.chart.Tools.Add(this.annotation6);
            this.chart.Tools.Add(this.annotation1);
            this.chart.Tools.Add(this.annotation2);
            this.chart.Tools.Add(this.annotation3);
            // 
            // 
            // 
            this.chart.Walls.Back.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.chart.Walls.Back.Brush.Gradient.Transparency = 100;
            this.chart.Walls.Back.Shadow.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.chart.Walls.Back.Shadow.Brush.Gradient.Transparency = 100;
            // 
            // 
            // 
            this.chart.Walls.Bottom.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.chart.Walls.Bottom.Brush.Gradient.Transparency = 100;
            this.chart.Walls.Bottom.Shadow.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.chart.Walls.Bottom.Shadow.Brush.Gradient.Transparency = 100;
            // 
            // 
            // 
            this.chart.Walls.Left.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(224)))));
            this.chart.Walls.Left.Brush.Gradient.Transparency = 100;
            this.chart.Walls.Left.Shadow.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.chart.Walls.Left.Shadow.Brush.Gradient.Transparency = 100;
            // 
            // 
            // 
            this.chart.Walls.Right.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(224)))));
            this.chart.Walls.Right.Brush.Gradient.Transparency = 100;
            this.chart.Walls.Right.Shadow.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))), ((int)(((byte)(169)))));
            this.chart.Walls.Right.Shadow.Brush.Gradient.Transparency = 100;
            this.chart.Zoom.Allow = false;
            this.chart.BeforeDrawAxes += new Steema.TeeChart.PaintChartEventHandler(this.chart_BeforeDrawAxes);
            // 
            // fastLine
            // 
            this.fastLine.Color = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.fastLine.ColorEach = false;
            this.fastLine.LinePen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.fastLine.LinePen.Width = 3;
            this.fastLine.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.fastLine.Marks.Callout.ArrowHeadSize = 8;
            this.fastLine.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.fastLine.Marks.Callout.Distance = 10;
            this.fastLine.Marks.Callout.Draw3D = false;
            this.fastLine.Marks.Callout.Length = 10;
            this.fastLine.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.fastLine.Marks.Callout.Visible = false;
            this.fastLine.Marks.MultiLine = true;
            this.fastLine.Marks.Style = Steema.TeeChart.Styles.MarksStyles.Value;
            this.fastLine.SeriesData = resources.GetString("fastLine1.SeriesData");
            this.fastLine.ShowInLegend = false;
            this.fastLine.Title = "fastLine1";
            this.fastLine.TreatNulls = Steema.TeeChart.Styles.TreatNullsStyle.Interpolate;
            this.fastLine.XValues.DataMember = "X";
            this.fastLine.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.fastLine.YValues.DataMember = "Y";
            this.fastLine.GetSeriesMark += new Series.GetSeriesMarkEventHandler(this.fastLine_GetSeriesMark);
            this.fastLine.MouseEnter += new EventHandler(this.fastLine_MouseEnter);
            // 
            // line1
            // 
            this.line1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(102)))), ((int)(((byte)(163)))));
            this.line1.ColorEach = false;
            this.line1.LinePen.Color = System.Drawing.Color.Blue;
            this.line1.LinePen.Transparency = 50;
            this.line1.LinePen.Width = 3;
            this.line1.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.line1.Marks.Callout.ArrowHeadSize = 8;
            this.line1.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.line1.Marks.Callout.Distance = 10;
            this.line1.Marks.Callout.Draw3D = false;
            this.line1.Marks.Callout.Length = 10;
            this.line1.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line1.Marks.Callout.Visible = false;
            this.line1.Marks.MultiLine = true;
            this.line1.Marks.Style = Steema.TeeChart.Styles.MarksStyles.Value;
            this.line1.SeriesData = resources.GetString("fastLine2.SeriesData");
            this.line1.ShowInLegend = false;
            this.line1.Title = "fastLine2";
            this.line1.TreatNulls = Steema.TeeChart.Styles.TreatNullsStyle.Interpolate;
            this.line1.XValues.DataMember = "X";
            this.line1.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.line1.YValues.DataMember = "Y";
            this.line1.GetSeriesMark += new Series.GetSeriesMarkEventHandler(this.fastLine_GetSeriesMark);
            this.line1.MouseEnter += new EventHandler(this.fastLine_MouseEnter);
            // 
            // volume1
            // 
            this.volume1.Brush.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.volume1.ClickableLine = false;
            this.volume1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.volume1.ColorEach = true;
            this.volume1.ColorMember = "Colors";
            this.volume1.LinePen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(151)))), ((int)(((byte)(168)))));
            this.volume1.LinePen.Style = System.Drawing.Drawing2D.DashStyle.Dash;
            this.volume1.Marks.Angle = 90D;
            this.volume1.Marks.Arrow.Color = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.volume1.Marks.Arrow.Visible = false;
            this.volume1.Marks.ArrowLength = 2;
            this.volume1.Marks.Brush.Color = System.Drawing.Color.White;
            this.volume1.Marks.Brush.Gradient.Direction = System.Drawing.Drawing2D.LinearGradientMode.BackwardDiagonal;
            this.volume1.Marks.Brush.Visible = false;
            this.volume1.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.volume1.Marks.Callout.ArrowHeadSize = 0;
            this.volume1.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.volume1.Marks.Callout.Distance = 0;
            this.volume1.Marks.Callout.Draw3D = false;
            this.volume1.Marks.Callout.Length = 2;
            this.volume1.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.volume1.Marks.Callout.Visible = false;
            this.volume1.Marks.Transparent = true;
            this.volume1.Marks.Visible = true;
            this.volume1.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.volume1.Title = "volume1";
            this.volume1.Visible = false;
            this.volume1.XValues.DataMember = "X";
            this.volume1.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.volume1.YValues.DataMember = "Y";
            // 
            // nearestPoint
            // 
            this.nearestPoint.Brush.Color = System.Drawing.Color.Black;
            this.nearestPoint.DrawLine = false;
            this.nearestPoint.Pen.Color = System.Drawing.Color.White;
            this.nearestPoint.Series = this.fastLine;
            this.nearestPoint.Size = 10;
            this.nearestPoint.Style = Steema.TeeChart.Tools.NearestPointStyles.None;
            // 
            // annotation
            // 
            this.annotation.AutoSize = true;
            this.annotation.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.annotation.Callout.ArrowHeadSize = 8;
            this.annotation.Callout.Brush.Color = System.Drawing.Color.Black;
            this.annotation.Callout.Distance = 0;
            this.annotation.Callout.Draw3D = false;
            this.annotation.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.annotation.Callout.XPosition = 0;
            this.annotation.Callout.YPosition = 0;
            this.annotation.Callout.ZPosition = 0;
            this.annotation.Cursor = System.Windows.Forms.Cursors.Default;
            this.annotation.Left = 35;
            this.annotation.Shape.Bottom = 65;
            this.annotation.Shape.CustomPosition = true;
            this.annotation.Shape.Left = 35;
            this.annotation.Shape.Right = 48;
            this.annotation.Shape.Shadow.Visible = true;
            this.annotation.Shape.Top = 46;
            this.annotation.Top = 46;
            // 
            // dragMarks1
            // 
            this.dragMarks1.Series = this.fastLine;
            // 
            // colorLine1
            // 
            this.colorLine1.AllowDrag = false;
            this.colorLine1.Axis = this.chart.Axes.Left;
            this.colorLine1.Draw3D = false;
            this.colorLine1.DrawBehind = true;
            this.colorLine1.Value = 0.0070681627872701824D;
            // 
            // annotation4
            // 
            this.annotation4.AutoSize = true;
            this.annotation4.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.annotation4.Callout.ArrowHeadSize = 8;
            this.annotation4.Callout.Brush.Color = System.Drawing.Color.Black;
            this.annotation4.Callout.Distance = 0;
            this.annotation4.Callout.Draw3D = false;
            this.annotation4.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.annotation4.Callout.XPosition = 0;
            this.annotation4.Callout.YPosition = 0;
            this.annotation4.Callout.ZPosition = 0;
            this.annotation4.ClipText = false;
            this.annotation4.Cursor = System.Windows.Forms.Cursors.Default;
            this.annotation4.Left = 200;
            this.annotation4.Shape.Bottom = 29;
            this.annotation4.Shape.CustomPosition = true;
            this.annotation4.Shape.Left = 200;
            this.annotation4.Shape.Lines = new string[] {
        "60°"};
            this.annotation4.Shape.Right = 232;
            this.annotation4.Shape.Shadow.Visible = true;
            this.annotation4.Shape.Top = 10;
            this.annotation4.Shape.Transparent = true;
            this.annotation4.Text = "60°";
            this.annotation4.TextAlign = System.Drawing.StringAlignment.Center;
            this.annotation4.Top = 10;
            // 
            // annotation5
            // 
            this.annotation5.AutoSize = true;
            this.annotation5.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.annotation5.Callout.ArrowHeadSize = 8;
            this.annotation5.Callout.Brush.Color = System.Drawing.Color.Black;
            this.annotation5.Callout.Distance = 0;
            this.annotation5.Callout.Draw3D = false;
            this.annotation5.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.annotation5.Callout.XPosition = 0;
            this.annotation5.Callout.YPosition = 0;
            this.annotation5.Callout.ZPosition = 0;
            this.annotation5.ClipText = false;
            this.annotation5.Cursor = System.Windows.Forms.Cursors.Default;
            this.annotation5.Left = 6;
            this.annotation5.Shape.Bottom = 27;
            this.annotation5.Shape.CustomPosition = true;
            this.annotation5.Shape.Left = 6;
            this.annotation5.Shape.Lines = new string[] {
        "65°"};
            this.annotation5.Shape.Right = 38;
            this.annotation5.Shape.Shadow.Visible = true;
            this.annotation5.Shape.Top = 8;
            this.annotation5.Shape.Transparent = true;
            this.annotation5.Text = "65°";
            this.annotation5.Top = 8;
            // 
            // annotation6
            // 
            this.annotation6.AutoSize = true;
            this.annotation6.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.annotation6.Callout.ArrowHeadSize = 8;
            this.annotation6.Callout.Brush.Color = System.Drawing.Color.Black;
            this.annotation6.Callout.Distance = 0;
            this.annotation6.Callout.Draw3D = false;
            this.annotation6.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.annotation6.Callout.XPosition = 0;
            this.annotation6.Callout.YPosition = 0;
            this.annotation6.Callout.ZPosition = 0;
            this.annotation6.ClipText = false;
            this.annotation6.Cursor = System.Windows.Forms.Cursors.Default;
            this.annotation6.Shape.Lines = new string[] {
        "90°"};
            this.annotation6.Shape.Shadow.Visible = true;
            this.annotation6.Shape.Transparent = true;
            this.annotation6.Text = "90°";
            // 
            // annotation1
            // 
            this.annotation1.AutoSize = true;
            this.annotation1.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.annotation1.Callout.ArrowHeadSize = 8;
            this.annotation1.Callout.Brush.Color = System.Drawing.Color.Black;
            this.annotation1.Callout.Distance = 0;
            this.annotation1.Callout.Draw3D = false;
            this.annotation1.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.annotation1.Callout.XPosition = 0;
            this.annotation1.Callout.YPosition = 0;
            this.annotation1.Callout.ZPosition = 0;
            this.annotation1.Cursor = System.Windows.Forms.Cursors.Default;
            this.annotation1.Left = 6;
            this.annotation1.Shape.Bottom = 27;
            this.annotation1.Shape.CustomPosition = true;
            this.annotation1.Shape.Left = 6;
            this.annotation1.Shape.Lines = new string[] {
        "240°"};
            this.annotation1.Shape.Right = 45;
            this.annotation1.Shape.Shadow.Visible = true;
            this.annotation1.Shape.Top = 8;
            this.annotation1.Shape.Transparent = true;
            this.annotation1.Text = "240°";
            this.annotation1.Top = 8;
            // 
            // annotation2
            // 
            this.annotation2.AutoSize = true;
            this.annotation2.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.annotation2.Callout.ArrowHeadSize = 8;
            this.annotation2.Callout.Brush.Color = System.Drawing.Color.Black;
            this.annotation2.Callout.Distance = 0;
            this.annotation2.Callout.Draw3D = false;
            this.annotation2.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.annotation2.Callout.XPosition = 0;
            this.annotation2.Callout.YPosition = 0;
            this.annotation2.Callout.ZPosition = 0;
            this.annotation2.ClipText = false;
            this.annotation2.Cursor = System.Windows.Forms.Cursors.Default;
            this.annotation2.Left = 6;
            this.annotation2.Shape.Bottom = 27;
            this.annotation2.Shape.CustomPosition = true;
            this.annotation2.Shape.Left = 6;
            this.annotation2.Shape.Lines = new string[] {
        "245°"};
            this.annotation2.Shape.Right = 45;
            this.annotation2.Shape.Shadow.Visible = true;
            this.annotation2.Shape.Top = 8;
            this.annotation2.Shape.Transparent = true;
            this.annotation2.Text = "245°";
            this.annotation2.Top = 8;
            // 
            // annotation3
            // 
            this.annotation3.AutoSize = true;
            this.annotation3.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.annotation3.Callout.ArrowHeadSize = 8;
            this.annotation3.Callout.Brush.Color = System.Drawing.Color.Black;
            this.annotation3.Callout.Distance = 0;
            this.annotation3.Callout.Draw3D = false;
            this.annotation3.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.annotation3.Callout.XPosition = 0;
            this.annotation3.Callout.YPosition = 0;
            this.annotation3.Callout.ZPosition = 0;
            this.annotation3.ClipText = false;
            this.annotation3.Cursor = System.Windows.Forms.Cursors.Default;
            this.annotation3.Left = 6;
            this.annotation3.Shape.Bottom = 27;
            this.annotation3.Shape.CustomPosition = true;
            this.annotation3.Shape.Left = 6;
            this.annotation3.Shape.Lines = new string[] {
        "270°"};
            this.annotation3.Shape.Right = 45;
            this.annotation3.Shape.Shadow.Visible = true;
            this.annotation3.Shape.Top = 8;
            this.annotation3.Shape.Transparent = true;
            this.annotation3.Text = "270°";
            this.annotation3.Top = 8;
            // 
            // barStatus
            // 
            this.barStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barStatus.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.barStatus.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblItmStatus});
            this.barStatus.Location = new System.Drawing.Point(0, 581);
            this.barStatus.Name = "barStatus";
            this.barStatus.Size = new System.Drawing.Size(889, 21);
            this.barStatus.Stretch = true;
            this.barStatus.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barStatus.TabIndex = 2;
            this.barStatus.TabStop = false;
            this.barStatus.Text = "bar6";
            this.barStatus.Visible = false;
            // 
            // lblItmStatus
            // 
            this.lblItmStatus.Image = global::calvoLia.EN61000.Presentation.Properties.Resources.Info;
            this.lblItmStatus.Name = "lblItmStatus";
            this.lblItmStatus.Text = "Information";
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.pnlTop.Controls.Add(this.btnStart);
            this.pnlTop.Controls.Add(this.lblChoose);
            this.pnlTop.Controls.Add(this.cmbCriteria);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(889, 103);
            this.pnlTop.TabIndex = 3;
            // 
            // pnlChart
            // 
            this.pnlChart.Controls.Add(this.chart);
            this.pnlChart.Controls.Add(this.bChartMenu);
            this.pnlChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlChart.Location = new System.Drawing.Point(0, 103);
            this.pnlChart.Name = "pnlChart";
            this.pnlChart.Size = new System.Drawing.Size(889, 411);
            this.pnlChart.TabIndex = 4;
            // 
            // bChartMenu
            // 
            this.bChartMenu.AntiAlias = true;
            this.bChartMenu.Controls.Add(this.txtEvery);
            this.bChartMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.bChartMenu.DockSide = DevComponents.DotNetBar.eDockSide.Document;
            this.bChartMenu.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.bChartMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.lblShowEvery,
            this.controlContainerItem1,
            this.lblMarks});
            this.bChartMenu.Location = new System.Drawing.Point(0, 0);
            this.bChartMenu.MinimumSize = new System.Drawing.Size(0, 23);
            this.bChartMenu.Name = "bChartMenu";
            this.bChartMenu.PaddingLeft = 7;
            this.bChartMenu.Size = new System.Drawing.Size(889, 28);
            this.bChartMenu.Stretch = true;
            this.bChartMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bChartMenu.TabIndex = 13;
            this.bChartMenu.TabStop = false;
            this.bChartMenu.Text = "bar1";
            // 
            // txtEvery
            // 
            // 
            // 
            // 
            this.txtEvery.BackgroundStyle.Class = "DateTimeInputBackground";
            this.txtEvery.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            // 
            // 
            // 
            this.txtEvery.ButtonFreeText.Shortcut = DevComponents.DotNetBar.eShortcut.F2;
            this.txtEvery.Location = new System.Drawing.Point(72, 2);
            this.txtEvery.Name = "txtEvery";
            this.txtEvery.ShowUpDown = true;
            this.txtEvery.Size = new System.Drawing.Size(80, 23);
            this.txtEvery.TabIndex = 3;
            this.txtEvery.ValueChanged += new System.EventHandler(this.txtEvery_ValueChanged);
            // 
            // lblShowEvery
            // 
            this.lblShowEvery.Height = 23;
            this.lblShowEvery.Name = "lblShowEvery";
            this.lblShowEvery.Text = "Show every";
            // 
            // controlContainerItem1
            // 
            this.controlContainerItem1.AllowItemResize = false;
            this.controlContainerItem1.Control = this.txtEvery;
            this.controlContainerItem1.MenuVisibility = DevComponents.DotNetBar.eMenuVisibility.VisibleAlways;
            this.controlContainerItem1.Name = "controlContainerItem1";
            // 
            // lblMarks
            // 
            this.lblMarks.Name = "lblMarks";
            this.lblMarks.Text = "Marks";
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.pnlBottom.Controls.Add(this.panel2);
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnOK);
            this.pnlBottom.Controls.Add(this.btnSave);
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 514);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(889, 67);
            this.pnlBottom.TabIndex = 15;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.SteelBlue;
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "pnlLine";
            this.panel2.Size = new System.Drawing.Size(889, 1);
            this.panel2.TabIndex = 11;
            // 
            // annotation7
            // 
            this.annotation7.AutoSize = true;
            this.annotation7.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.annotation7.Callout.ArrowHeadSize = 8;
            this.annotation7.Callout.Brush.Color = System.Drawing.Color.Black;
            this.annotation7.Callout.Distance = 0;
            this.annotation7.Callout.Draw3D = false;
            this.annotation7.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.annotation7.Callout.XPosition = 0;
            this.annotation7.Callout.YPosition = 0;
            this.annotation7.Callout.ZPosition = 0;
            this.annotation7.ClipText = false;
            this.annotation7.Cursor = System.Windows.Forms.Cursors.Default;
            this.annotation7.Left = 6;
            this.annotation7.Shape.Bottom = 27;
            this.annotation7.Shape.CustomPosition = true;
            this.annotation7.Shape.Left = 6;
            this.annotation7.Shape.Lines = new string[] {
        "90°"};
            this.annotation7.Shape.Right = 38;
            this.annotation7.Shape.Shadow.Visible = true;
            this.annotation7.Shape.Top = 8;
            this.annotation7.Shape.Transparent = true;
            this.annotation7.Text = "90°";
            this.annotation7.Top = 8;
            // 
            // OscilloscopeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(889, 602);
            this.Controls.Add(this.pnlChart);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.barStatus);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "OscilloscopeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Oscilloscope";
            this.TitleText = "<b><font color=\"#903C39\">Oscilloscope</font></b>";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Oscilloscope_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.barStatus)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlChart.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bChartMenu)).EndInit();
            this.bChartMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtEvery)).EndInit();
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        
        #endregion
    }
}
