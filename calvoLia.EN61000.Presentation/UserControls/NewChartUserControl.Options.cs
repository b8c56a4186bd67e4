/*
 * Handles the chart's option and view events: it fixes the Y axis, shows limit-value bars or
 * colour bands, switches between even, odd and all harmonic views with a matching x-axis window,
 * and recolours series points. It also lets a click on a point show its value or pick the last
 * index of the observation period, moves between time windows, exports the chart, and builds the
 * harmonic and flicker reports handed to a PrintForm. Most handlers share ItemCount and
 * cboTimeWindowView.SelectedIndex, which together choose the visible x-range, together with
 * OldColor and the bar1/bar3/bar5 and fastLine1/fastLine3/fastLine4 pairs coloured point by point.
 * LastIndexInObservationPeriod stores the chosen point and announces each change through its
 * event.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;
using Steema.TeeChart.Styles;
using calvoLia.EN61000.Globals;
using static calvoLia.EN61000.Globals.DataTypes;
using calvoLia.EN61000.Globals.Attribute;
using calvoLia.EN61000.Presentation.Properties;

namespace calvoLia.EN61000.Presentation.UserControls
{
	public partial class NewChartUserControl : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Checking the box turns auto scaling off and pins the left axis to the range from
		/// setMaxMin, which covers Werte and the 100% limit values. Unchecking only restores the
		/// Automatic flags, so the axis scales itself again.
		/// </summary>
		private void ucChartOptions_FixedYAxis_CheckedChanged(object sender, EventArgs e)
		{
			tChart.Axes.Left.Automatic = !ucChartOptions.chkFixedYAxis.Checked;
			tChart.Axes.Left.AutomaticMaximum = !ucChartOptions.chkFixedYAxis.Checked;
			tChart.Axes.Left.AutomaticMinimum = !ucChartOptions.chkFixedYAxis.Checked;
			if (ucChartOptions.chkFixedYAxis.Checked)
			{
				// Must run before the two assignments below, because it refreshes Maximum and
				// Minimum from the current data.
				setMaxMin();
				tChart.Axes.Left.Maximum = Convert.ToDouble(this.Maximum);
				tChart.Axes.Left.Minimum = Convert.ToDouble(this.Minimum);
				tChart.Page.AutoScale = false;
			}
		}

		/// <summary>
		/// This handler passes cb100Percent as the extra band. In the harmonics time view, checking
		/// 90% therefore also activates the 100% band, and unchecking 90% deactivates it.
		/// </summary>
		private void ucChartOptions_LimitValues90_CheckedChanged(object sender, EventArgs e)
		{
			VisibleLimitValues(this.bar6, this.cb90Percent, this.ucChartOptions.chkLimitValues90, this.cb100Percent);
		}

		private void ucChartOptions_LimitValues100_CheckedChanged(object sender, EventArgs e)
		{
			VisibleLimitValues(this.bar2, this.cb100Percent, this.ucChartOptions.chkLimitValues100);
		}

		private void ucChartOptions_LimitValues150_CheckedChanged(object sender, EventArgs e)
		{
			VisibleLimitValues(this.bar4, this.cb150Percent, this.ucChartOptions.chkLimitValues150);
		}

		private void ucChartOptions_LimitValues200_CheckedChanged(object sender, EventArgs e)
		{
			VisibleLimitValues(this.bar7, this.cb200Percent, this.ucChartOptions.chkLimitValues200);
		}

		private void ucChartOptions_LimitValuesSourceVoltage_CheckedChanged(object sender, EventArgs e)
		{
			VisibleLimitValues(this.bar8, this.cbSourceVoltage, this.ucChartOptions.chkSourceVoltage);
		}

		/// <summary>
		/// When checked, 3D is turned off, bar1 is narrowed to 50% and the limit bar is offset by
		/// 5%, so the two draw side by side. The time window view then shows the bar, the harmonics
		/// time view activates the band or bands, and any other tab throws. When unchecked, the bar
		/// and bands are hidden.
		/// </summary>
		private void VisibleLimitValues(Bar bar, Steema.TeeChart.Tools.ColorBand colorband, DevComponents.DotNetBar.Controls.CheckBoxX chk, Steema.TeeChart.Tools.ColorBand colorband100 = null)
		{
			if (chk.Checked)
			{
				tChart.Aspect.View3D = false;
				this.bar1.BarWidthPercent = 50;
				bar.OffsetPercent = 5;

				if (tcView.SelectedTab == tabTimeWindowView)
				{
					bar.Visible = true;
				}
				else if (tcView.SelectedTab == tabHarmonicsTimeView)
				{
					colorband.Active = true;
					if (colorband100 != null)
						colorband100.Active = true;
				}
				else
					throw new Exception(string.Format("tcView.SelectedTab {0} not implemented", tcView.SelectedTab.Name));
			}
			else
			{
				bar.Visible = false;
				colorband.Active = false;
				if (colorband100 != null)
					colorband100.Active = false;

				// The narrow side-by-side layout stays while any of bars 2, 4, 5, 6 or 7 is still
				// visible. Only when all of them are hidden do bar1's width of 70 and the 3D
				// setting from chk3D come back.
				if (!this.bar2.Visible &&
					!this.bar4.Visible &&
					!this.bar5.Visible &&
					!this.bar6.Visible &&
					!this.bar7.Visible
					)
				{
					tChart.Aspect.View3D = ucChartOptions.chk3D.Checked;
					this.bar1.BarWidthPercent = 70;
				}
			}
			// Runs the axis drawing handler directly with null sender and arguments, so the axes
			// are set up again for the new series layout; that handler has to cope with both being
			// null.
			tChart_BeforeDrawAxes(null, null);
		}

		/// <summary>
		/// Scans Werte and then the 100% limit values for the highest and lowest entries, starting
		/// from double.MinValue and double.MaxValue. Example: Werte {2, 5} and limits {4, 7} give
		/// Maximum 7 and Minimum 2. If both lists are empty, Maximum stays double.MinValue and
		/// Minimum stays double.MaxValue.
		/// </summary>
		private void setMaxMin()
		{
			double mw = double.MinValue;
			double mn = double.MaxValue;
			object i;
			double by;

			foreach (double value in Werte)
			{
				i = value;
				if ((double)i > mw) mw = Convert.ToDouble(i);
				if ((double)i < mn) mn = Convert.ToDouble(i);
			}
			if (LimitValues_100.Count != 0)
			{
				foreach (double value in LimitValues_100)
				{
					by = (double)value;
					if (by > mw) mw = by;
					if (by < mn) mn = by;
				}
			}
			this.Maximum = mw;
			this.Minimum = mn;
		}

		/// <summary>
		/// Stores the press position so that MouseUp can tell a click from a drag.
		/// </summary>
		private void tChart_MouseDown(object sender, MouseEventArgs e)
		{
			this.MouseDownPoint = e.Location;
		}

		/// <summary>
		/// The context menu opens only after a criterion is selected and only when the right button
		/// is released within 10 pixels of the press point on both axes, bounds included. Example:
		/// a press at (100,100) and a release at (108,95) opens it; a release at (111,100) does
		/// not.
		/// </summary>
		private void tChart_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Right && CurrentCriterion != null)
			{
				Point p = e.Location;
				Point bL = new Point(MouseDownPoint.X-10, MouseDownPoint.Y-10);
				Point tR = new Point(MouseDownPoint.X+10, MouseDownPoint.Y+10);

				if ((p.X >= bL.X && p.X <= tR.X) && (p.Y >= bL.Y && p.Y <= tR.Y))
				{
					cmsChart.Show(tChart, e.Location);
				}
			}
		}

		/// <summary>
		/// Clicked maps the mouse position to a point index. That point's Y value becomes the shown
		/// value, and its colour is kept in OldColor so ShowValueBarLine can put it back after
		/// highlighting.
		/// </summary>
		private void bar_Click(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				Bar bar = (Bar)sender;
				int x = e.X;
				int y = e.Y;

				int pos = bar.Clicked(x, y);

				double value = 0;
				value = bar[pos].Y;

				// Save old color of bar
				OldColor = bar[pos].Color;

				// A RoundTo of -1 keeps full precision; otherwise, for example, RoundTo 2 turns
				// 3.14159 into 3.14.
				if (CurrentCriterion.RoundTo != -1)
				{
					value = Math.Round(value, CurrentCriterion.RoundTo);
				}

				ShowValueBarLine(bar, null, pos, value);
			}
		}

		/// <summary>
		/// Same steps as bar_Click, for a FastLine; the line is passed and the bar argument is
		/// null.
		/// </summary>
		private void fastLine_Click(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				FastLine line = (FastLine)sender;
				int x = e.X;
				int y = e.Y;

				int pos = line.Clicked(x, y);

				double value = 0;
				value = line[pos].Y;

				// Save old color of line
				OldColor = line[pos].Color;

				if (CurrentCriterion.RoundTo != -1)
				{
					value = Math.Round(value, CurrentCriterion.RoundTo);
				}

				ShowValueBarLine(null, line, pos, value);
			}
		}

		/// <summary>
		/// In the first tab, or for any flicker measurement, the value is only shown and OldColor
		/// is restored afterwards. Otherwise the index is highlighted in all three bar/line pairs
		/// and the user is asked to confirm it. Yes makes it the last index of the observation
		/// period and marks it red after a colour reset; No sets that index to RoyalBlue rather
		/// than to OldColor.
		/// </summary>
		private void ShowValueBarLine(Bar bar, FastLine line, int index, double value)
		{
			ChangeColorOfBarAndLine(bar, line, index, Color.Yellow);
			if (tcView.SelectedTabIndex == 0 || Parameter.MeasurementType == EnumMeasurementType.Flicker)
			{
				// decimal's ToString writes small values in plain positional form where double may
				// use exponent notation. Convert.ToDecimal throws for NaN or values outside
				// decimal's range.
				decimal val = Convert.ToDecimal(value);
				MessageBox.Show("Value: " + val.ToString(), "Value", MessageBoxButtons.OK, MessageBoxIcon.Information);

				// Set color of bar and line back
				ChangeColorOfBarAndLine(bar, line, index, OldColor);
			}
			else
			{
				// Here index is used as a data-list index in the bar1/fastLine1, bar3/fastLine3
				// and bar5/fastLine4 pairs, not only in the clicked series.
				ChangeColorOfBarAndLine(index, Color.Yellow);

				DialogResult res = MessageBox.Show
				(
					string.Format("Value : {0}{1}Choose this value?", value, Environment.NewLine),
					"Last value of observation period",
					MessageBoxButtons.YesNo,
					MessageBoxIcon.Question,
					MessageBoxDefaultButton.Button1
				);

				if (res == DialogResult.Yes)
				{
					// The index is stored before the reset, and the reset also clears the yellow
					// highlight; the chosen index is then painted red on top.
					LastIndexInObservationPeriod = index;
					ucChartOptions_ResetColors_Click(null, null);
					ChangeColorOfBarAndLine(LastIndexInObservationPeriod, Color.Red);
				}
				else
				{
					ChangeColorOfBarAndLine(index, Color.RoyalBlue);
				}
			}
		}

		/// <summary>
		/// The setter raises this only when the index really changes. The sender is the new index
		/// boxed as an int and the EventArgs is null, so handlers must read the index from sender.
		/// </summary>
		public event EventHandler LastIndexInObservationPeriod_Changed;
		private void RaiseLastIndexInObservationPeriod_ChangedEvent(object sender, EventArgs e)
		{
			if (LastIndexInObservationPeriod_Changed != null)
			{
				LastIndexInObservationPeriod_Changed(sender, e);
			}
		}

		/// <summary>
		/// The old value is compared first, so assigning the same index again raises no event.
		/// </summary>
		public int LastIndexInObservationPeriod
		{
			get { return this._LastIndexInObservationPeriod; }
			set
			{
				if (this._LastIndexInObservationPeriod != value)
				{
					this._LastIndexInObservationPeriod = value;
					RaiseLastIndexInObservationPeriod_ChangedEvent(this.LastIndexInObservationPeriod, null);
				}
			}
		}

		/// <summary>
		/// Colours one point in whichever of bar and line is non-null; an index of -1 changes
		/// nothing.
		/// </summary>
		private void ChangeColorOfBarAndLine(Bar bar, FastLine line, int index, Color col)
		{
			if (index != -1)
			{
				if (bar != null)
					bar[index].Color = col;

				if (line != null)
					line[index].Color = col;
			}
		}

		/// <summary>
		/// Index des Elements der Daten-Liste; Nicht Index des Charts!
		/// </summary>
		/// <param name="index"></param>
		/// <param name="col"></param>
		private void ChangeColorOfBarAndLine(int index, Color col)
		{
			if (index != -1)
			{
				// Maximum
				bar1[index].Color = col;
				fastLine1[index].Color = col;

				// Average
				bar3[index].Color = col;
				fastLine3[index].Color = col;

				// Values
				bar5[index].Color = col;
				fastLine4[index].Color = col;
			}
		}

		/// <summary>
		/// On Enter, the combo text is read as a window number and clamped to 0..RowsCount-1 before
		/// it is selected. With RowsCount 10, "25" selects 9, "-3" selects 0 and "4" selects 4.
		/// Text that does not parse, and any other key, changes nothing.
		/// </summary>
		private void cmbWindow_KeyPress(object sender, KeyPressEventArgs e)
		{
			string text = cboTimeWindowView.Text;

			if (e.KeyChar == (char)System.Windows.Forms.Keys.Enter)
			{
				int newValue = 0;
				if (Int32.TryParse(text, out newValue) == true)
				{
					if (newValue >= RowsCount)
					{
						cboTimeWindowView.SelectedIndex = RowsCount - 1;
					}
					else
					{
						if (newValue >= 0)
						{
							cboTimeWindowView.SelectedIndex = newValue;
						}
						else
						{
							cboTimeWindowView.SelectedIndex = 0;
						}
					}
				}
			}
		}

		/// <summary>
		/// The file name defaults to the chart's name plus the bitmap exporter's extension.
		/// Transparency is set to 0 only for the save and set back to 100 afterwards.
		/// </summary>
		private void miSaveAsBmp_Click(object sender, EventArgs e)
		{
			saveFileDialog1.DefaultExt = tChart.Export.Image.Bitmap.FileExtension;
			saveFileDialog1.Filter = Steema.TeeChart.Texts.BMPFilter;
			saveFileDialog1.FileName = tChart.Name + "." + saveFileDialog1.DefaultExt;

			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				tChart.Panel.Transparency = 0;
				tChart.Export.Image.Bitmap.Save(saveFileDialog1.FileName);
				tChart.Panel.Transparency = 100;
			}
		}

		/// <summary>
		/// Exports the series data with header, index, labels and series titles; the file name
		/// again defaults to the chart's name.
		/// </summary>
		private void btnSavexls_Click(object sender, EventArgs e)
		{
			saveFileDialog1.DefaultExt = tChart.Export.Data.Excel.FileExtension;
			saveFileDialog1.Filter = Steema.TeeChart.Texts.ExcelFilter;
			saveFileDialog1.FileName = tChart.Name + "." + saveFileDialog1.DefaultExt;

			if (saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				tChart.Export.Data.Excel.IncludeHeader = true;
				tChart.Export.Data.Excel.IncludeIndex = true;
				tChart.Export.Data.Excel.IncludeLabels = true;
				tChart.Export.Data.Excel.IncludeSeriesTitle = true;

				tChart.Export.Data.Excel.Save(saveFileDialog1.FileName);
			}
		}

		/// <summary>
		/// Reads the list length of the selected criterion's property: one entry is used as is,
		/// with two entries the second is used, and any other count gives 0. The even data and
		/// chart are filled only once, while Even is still empty. Unchecking sets ItemCount back to
		/// CONST_ITEM_COUNT.
		/// </summary>
		private void ucChartOptions_Even_CheckedChanged(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				GenerateNewXAxis = true;
				if (ucChartOptions.chkEven.Checked)
				{
					EDIT? OB = null;
					if (Parameter.MeasurementHarmonicParameter != null)
						OB = Parameter.MeasurementHarmonicParameter.HarmNorm;

					PropertyInfo pi = DataMethods.GetProperties(Parameter.MeasurementType, OB)[GetSelectedCriterionPropertyIndex()];
					List<int> length = ListLengthAttribute.GetAttributeLength(pi, OB, Parameter.BasisParameter.SYSD_Hertz);

					int tmp = 0;
					if (length.Count == 1)
						tmp = length[0];
					else if (length.Count == 2)
						tmp = length[1];
					ItemCount = tmp;

					// Harmonic example: a length of 40 gives ItemCount 40 / 2 + 1 = 21. Other
					// measurement types keep the raw length.
					if (tmp != 0 && Parameter.MeasurementType == EnumMeasurementType.Harmonic)
					{
						ItemCount = tmp / 2 + 1; // muss nach hier ..... wenn Daten schon erstellt wurden und die Maximale Anzahl an Spalten neu gesetzt wird, dann ist ItemCount falsch! deshalb hier
					}

					if (Even.Count == 0)
					{
						FillEvenOrOddData(true);
						FillChartWithEvenOrOdd();
					}

					// For flicker, the scroll bar covers all even entries and moves one window of
					// ItemCount + 1 points per step.
					if (tmp != 0 && Parameter.MeasurementType == EnumMeasurementType.Flicker)
					{
						sbChartScrollBar.Maximum = Even.Count;
						sbChartScrollBar.LargeChange = ItemCount + 1;
						sbChartScrollBar.SmallChange = ItemCount + 1;
					}

					SetChartType();

					int pos = cboTimeWindowView.SelectedIndex;
					int val = ItemCount - 1;

					// The window runs from pos * ItemCount to pos * ItemCount + ItemCount - 1.
					// With ItemCount 21 and window 2, the axis shows 42 to 62.
					tChart.Axes.Bottom.SetMinMax(((pos * val + pos)), ((pos * val + pos) + (val)));
					tChart.Refresh();
				}
				else
				{
					ItemCount = CONST_ITEM_COUNT;
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Same flow as the even handler, using Odd and FillEvenOrOddData(false). Only harmonic
		/// measurements set ItemCount here, to length / 2 (40 gives 20); other types keep the
		/// previous ItemCount.
		/// </summary>
		private void ucChartOptions_Odd_CheckedChanged(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;

			try
			{
				GenerateNewXAxis = true;
				if (ucChartOptions.chkOdd.Checked)
				{
					EDIT? OB = null;
					if (Parameter.MeasurementHarmonicParameter != null)
						OB = Parameter.MeasurementHarmonicParameter.HarmNorm;

					PropertyInfo pi = DataMethods.GetProperties(Parameter.MeasurementType, OB)[GetSelectedCriterionPropertyIndex()];
					List<int> length = ListLengthAttribute.GetAttributeLength(pi, OB, Parameter.BasisParameter.SYSD_Hertz);

					int tmp = 0;
					if (length.Count == 1)
						tmp = length[0];
					else if (length.Count == 2)
						tmp = length[1];

					if (tmp != 0 && Parameter.MeasurementType == EnumMeasurementType.Harmonic)
					{
						ItemCount = tmp / 2;
					}

					if (Odd.Count == 0)
					{
						FillEvenOrOddData(false);
						FillChartWithEvenOrOdd();
					}

					if (tmp != 0 && Parameter.MeasurementType == EnumMeasurementType.Flicker)
					{
						sbChartScrollBar.Maximum = Odd.Count;
						sbChartScrollBar.LargeChange = ItemCount + 1;
						sbChartScrollBar.SmallChange = ItemCount + 1;
					}

					SetChartType();

					int pos = cboTimeWindowView.SelectedIndex;
					int val = ItemCount - 1;

					tChart.Axes.Bottom.SetMinMax(((pos * val + pos)), ((pos * val + pos) + (val)));
					tChart.Refresh();
				}
				else
				{
					ItemCount = CONST_ITEM_COUNT;
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Flicker uses CONST_ITEM_COUNT and harmonics use the full list length; any other type
		/// throws. Unlike the even and odd views, the chart is refilled from Werte on every check.
		/// Unchecking clears the Maximum and Average boxes.
		/// </summary>
		private void ucChartOptions_All_CheckedChanged(object sender, EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;

			try
			{
				GenerateNewXAxis = true;
				if (ucChartOptions.chkAll.Checked)
				{
					switch (Parameter.MeasurementType)
					{
						case EnumMeasurementType.Flicker:
							ItemCount = CONST_ITEM_COUNT;
							break;
						case EnumMeasurementType.Harmonic:
							EDIT? OB = null;
							if (Parameter.MeasurementHarmonicParameter != null)
								OB = Parameter.MeasurementHarmonicParameter.HarmNorm;

							PropertyInfo pi = DataMethods.GetProperties(Parameter.MeasurementType, OB)[GetSelectedCriterionPropertyIndex()];
							List<int> ilength = ListLengthAttribute.GetAttributeLength(pi, OB, Parameter.BasisParameter.SYSD_Hertz);

							int length = 0;
							if (ilength.Count == 1)
								length = ilength[0];
							else if (ilength.Count == 2)
								length = ilength[1];
							ItemCount = length;
							break;
						default:
							throw new Exception(string.Format("Parameter.MeasurementType {0} not implemented", Parameter.MeasurementType));
					}

					int pos = cboTimeWindowView.SelectedIndex;
					int val = ItemCount - 1;

					// Same window formula as the even and odd views, but here it is set before the
					// chart is refilled.
					tChart.Axes.Bottom.SetMinMax(((pos * val + pos)), ((pos * val + pos) + (val)));

					sbChartScrollBar.Maximum = Werte.Count;
					sbChartScrollBar.LargeChange = ItemCount + 1;
					sbChartScrollBar.SmallChange = ItemCount + 1;

					FillChart(Werte);

					SetChartType();
					tChart.Refresh();
				}
				else
				{
					ucChartOptions.chkMaximum.Checked = false;
					ucChartOptions.chkAverage.Checked = false;
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Click applies the picker's committed colour and ColorPreview applies the previewed
		/// colour; both go through ChangeColor with true for even, false for odd or null for all.
		/// </summary>
		private void ucChartOptions_ColorEven_Click(object sender, EventArgs e)
		{
			DevComponents.DotNetBar.ColorPickerDropDown cpdd = (DevComponents.DotNetBar.ColorPickerDropDown)sender;

			ChangeColor(true, cpdd.SelectedColor);
		}

		private void ucChartOptions_ColorOdd_Click(object sender, EventArgs e)
		{
			DevComponents.DotNetBar.ColorPickerDropDown cpdd = (DevComponents.DotNetBar.ColorPickerDropDown)sender;

			ChangeColor(false, cpdd.SelectedColor);
		}

		private void ucChartOptions_ColorAll_Click(object sender, EventArgs e)
		{
			DevComponents.DotNetBar.ColorPickerDropDown cpdd = (DevComponents.DotNetBar.ColorPickerDropDown)sender;

			ChangeColor(null, cpdd.SelectedColor);
		}

		private void ucChartOptions_ColorAll_ColorPreview(object sender, DevComponents.DotNetBar.ColorPreviewEventArgs e)
		{
			ChangeColor(null, e.Color);
		}

		private void ucChartOptions_ColorEven_ColorPreview(object sender, DevComponents.DotNetBar.ColorPreviewEventArgs e)
		{
			ChangeColor(true, e.Color);
		}

		private void ucChartOptions_ColorOdd_ColorPreview(object sender, DevComponents.DotNetBar.ColorPreviewEventArgs e)
		{
			ChangeColor(false, e.Color);
		}

		// pEven == true for Even, 
		// pEven == false for Odd
		// pEven == null for All
		private void ChangeColor(bool? pEven, Color color)
		{
			// For even or odd, the chosen colour is stored and then applied to every other
			// bar1/fastLine1 point. bar3/fastLine3 take EvenColor while even is checked, otherwise
			// bar5/fastLine4 take OddColor while odd is checked. Other measurement types throw
			// before any point is coloured.
			this.Cursor = Cursors.WaitCursor;
			try
			{
				if (pEven != null)
				{
					if ((bool)pEven)
						EvenColor = color;
					else
						OddColor = color;

					int c = 0; // Zählung des Index in For-Next Schleife
					int count = 0;

					switch (Parameter.MeasurementType)
					{
						case EnumMeasurementType.Flicker:
							count = bar1.Count;
							break;
						case EnumMeasurementType.Harmonic:
							count = this.ItemCount;
							break;
						default:
							throw new Exception(string.Format("Parameter.MeasurementType {0} not implemented", Parameter.MeasurementType));
					}

					// The flag flips once per point, except when c reaches count: then c restarts
					// without a flip. With count 3 and pEven starting true, points 1, 4, 7 and 10
					// are coloured.
					for (int x = 0; x < bar1.Count; x++)
					{
						if (ucChartOptions.chkEven.Checked == true)
						{
							bar3[x].Color = EvenColor;
							fastLine3[x].Color = EvenColor;
						}
						else if (ucChartOptions.chkOdd.Checked == true)
						{
							bar5[x].Color = OddColor;
							fastLine4[x].Color = OddColor;
						}

						if (c != count)
						{
							pEven = !(bool)pEven;
						}
						else
						{
							c = 0;
						}

						if ((bool)pEven == true)
						{
							bar1[x].Color = color;
							fastLine1[x].Color = color;
						}

						c++;
					}
				}
				else
				{
					// visible von Even und Odd und der anderen sind staendig false, 
					// also brauche ic das nciht pruefen
					for (int x = 0; x < bar1.Count; x++)
					{
						bar5[x].Color = color;
						bar3[x].Color = color;
						fastLine3[x].Color = color;
						fastLine4[x].Color = color;
						bar1[x].Color = color;
						fastLine1[x].Color = color;
					}
				}
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Indexes come from bar1.Count, so the other five series need at least as many points as
		/// bar1.
		/// </summary>
		private void ucChartOptions_ResetColors_Click(object sender, EventArgs e)
		{
			for (int i = 0; i < bar1.Count; i++)
			{
				bar1[i].Color = Color.RoyalBlue;
				fastLine1[i].Color = Color.RoyalBlue;

				bar3[i].Color = Color.RoyalBlue;
				fastLine3[i].Color = Color.RoyalBlue;

				bar5[i].Color = Color.RoyalBlue;
				fastLine4[i].Color = Color.RoyalBlue;
			}
		}

		/// <summary>
		/// First and Last set the index directly; with an empty list, Last sets -1. Previous stops
		/// at 0 and Next stops at the last item.
		/// </summary>
		private void ucChartView_First_Click(object sender, EventArgs e)
		{
			cboTimeWindowView.SelectedIndex = 0;
		}

		private void ucChartView_Previous_Click(object sender, EventArgs e)
		{
			if (cboTimeWindowView.SelectedIndex >= 1)
			{
				cboTimeWindowView.SelectedIndex = cboTimeWindowView.SelectedIndex - 1;
			}
		}

		private void ucChartView_Next_Click(object sender, EventArgs e)
		{
			if (cboTimeWindowView.SelectedIndex < cboTimeWindowView.Items.Count - 1)
			{
				cboTimeWindowView.SelectedIndex = cboTimeWindowView.SelectedIndex + 1;
			}
		}

		private void ucChartView_Last_Click(object sender, EventArgs e)
		{
			cboTimeWindowView.SelectedIndex = cboTimeWindowView.Items.Count - 1;
		}

		/// <summary>
		/// Flicker gives the standard flicker chart. Harmonics give the 2-9 kHz variant under the
		/// Annex B norm and the plain chart otherwise, with a 500 by 623 picture. Any other
		/// measurement type throws.
		/// </summary>
		private void miStandardReport_Click(object sender, EventArgs e)
		{
			switch (Parameter.MeasurementType)
			{
				case EnumMeasurementType.Flicker:
					GenerateFlickerReport(PrintForm.ReportTypes.FlickerStandardChart);
					break;
				case EnumMeasurementType.Harmonic:
                    if (Parameter.MeasurementHarmonicParameter.HarmNorm == EDIT.EN61000_4_7_2002_A1_2009_Annex_B)
						GenerateHarmonicReport(PrintForm.ReportTypes.HarmonicStandardChart_2_9kHz, 500, 623);
					else
						GenerateHarmonicReport(PrintForm.ReportTypes.HarmonicStandardChart, 500, 623);
					break;
				default:
					throw new Exception(string.Format("Parameter.MeasurementType {0} not implemented", Parameter.MeasurementType));
			}
		}

		private void miTimeWindowReport_Click(object sender, EventArgs e)
		{
			GenerateHarmonicReport(PrintForm.ReportTypes.HarmonicTimeWindowChart, 540, 623);
		}

		/// <summary>
		/// Same choice of report as the menu item above.
		/// </summary>
		private void btnStandardReport_Click(object sender, EventArgs e)
		{
			switch (Parameter.MeasurementType)
			{
				case EnumMeasurementType.Flicker:
					GenerateFlickerReport(PrintForm.ReportTypes.FlickerStandardChart);
					break;
				case EnumMeasurementType.Harmonic:
                    if (Parameter.MeasurementHarmonicParameter.HarmNorm == EDIT.EN61000_4_7_2002_A1_2009_Annex_B)
						GenerateHarmonicReport(PrintForm.ReportTypes.HarmonicStandardChart_2_9kHz, 500, 623);
					else
						GenerateHarmonicReport(PrintForm.ReportTypes.HarmonicStandardChart, 500, 623);
					break;
				default:
					throw new Exception(string.Format("Parameter.MeasurementType {0} not implemented", Parameter.MeasurementType));
			}
		}

		private void btnTimeWindowReport_Click(object sender, EventArgs e)
		{
			GenerateHarmonicReport(PrintForm.ReportTypes.HarmonicTimeWindowChart, 540, 623);
		}

		private void btnTimeWindowTableChart_Click(object sender, EventArgs e)
		{
			GenerateHarmonicReport(PrintForm.ReportTypes.HarmonicTimeWindowTableChart, 540, 623);
		}

		/// <summary>
		/// Gives the table reports. The harmonic picture is 500 high under Annex B and 540
		/// otherwise.
		/// </summary>
		private void btnFullReport_Click(object sender, EventArgs e)
		{
            switch (Parameter.MeasurementType)
            {
                case EnumMeasurementType.Flicker:
                    GenerateFlickerReport(PrintForm.ReportTypes.FlickerTableChart);
                    break;
                case EnumMeasurementType.Harmonic:
                    if (Parameter.MeasurementHarmonicParameter.HarmNorm == EDIT.EN61000_4_7_2002_A1_2009_Annex_B)
                        GenerateHarmonicReport(PrintForm.ReportTypes.HarmonicTableChart_2_9kHz, 500, 623);
                    else
                        GenerateHarmonicReport(PrintForm.ReportTypes.HarmonicTableChart, 540, 623);
                    break;
                default:
                    throw new Exception(string.Format("Parameter.MeasurementType {0} not implemented", Parameter.MeasurementType));
            }
		}

		/// <summary>
		/// Saves the chart as a Height x Width bitmap in the temp folder and returns it ahead of the
		/// oscilloscope pictures, as the pictures of a chart report.
		/// </summary>
		private List<string> ExportChartPicture(PrintForm.ReportTypes ReportType, int Height, int Width)
		{
			// The file name depends only on the report type, so a later report of the same type
			// overwrites the bitmap in the temp folder.
			string FileName = System.IO.Path.Combine(System.IO.Path.GetTempPath(), ReportType.ToString() + ".bmp");
			tChart.Export.Image.Bitmap.Height = Height;
			tChart.Export.Image.Bitmap.Width = Width;
			tChart.Export.Image.Bitmap.Save(FileName);
			List<string> Pictures = new List<string>(OscilloscopeList);
			Pictures.Insert(0, FileName);
			return Pictures;
		}

		/// <summary>
		/// The time window reports list the window chosen in cboTimeWindowView, the other reports
		/// each order's maximum and the window it came from; under 2-9 kHz the rows carry the
		/// frequencies from 2100 Hz (2500 Hz on 60 Hz systems) in steps of 200 Hz.
		/// </summary>
		private void GenerateHarmonicReport(PrintForm.ReportTypes ReportType, int Height, int Width)
		{
			// Result must be a HarmonicResults here, or the cast throws.
			BusinessLogic.HarmonicResults HarmonicResult = (BusinessLogic.HarmonicResults)Result;
			bool TimeWindow = ReportType == PrintForm.ReportTypes.HarmonicTimeWindowChart || ReportType == PrintForm.ReportTypes.HarmonicTimeWindowTableChart;
			bool kHz = ReportType == PrintForm.ReportTypes.HarmonicStandardChart_2_9kHz || ReportType == PrintForm.ReportTypes.HarmonicTableChart_2_9kHz;
			ControlComponents.ChartWindowComboBoxItem SelectedWindow = (ControlComponents.ChartWindowComboBoxItem)cboTimeWindowView.SelectedItem;
			// Gives the first frequency of the kHz rows; row i gets Frequency + 200 * i, so row 3
			// at 50 Hz is 2700 Hz.
			int Frequency = Parameter.BasisParameter.SYSD_Hertz == SYSD_Hertz._60Hz ? 2500 : 2100;
			// The maxima and averages are taken over all windows of the phase.
			List<int> Windows = new List<int>();
			for (int i = 0; i < Parameter.HarmonicData[Phase].Count; i++)
				Windows.Add(i);
			HarmonicResult.GenerateHarmonicData(Parameter.HarmonicData[Phase], Windows, true);

			List<double> Limits;
			// The 100% limits fill the limit column; kHz rows get 0 instead.
			List<double> LimitValuesValues = new BusinessLogic.LimitValues(Parameter, Phase).GetLimitValues(EnumLimitValuesFactor._100Percent, NoLimitValues.Zero, out Limits);
			BusinessLogic.ReportData.HarmonicDataTable HarmonicDataTable = new BusinessLogic.ReportData.HarmonicDataTable();
			List<string> ReasonForFailing = new List<string>();
			// i2 takes the first result other than passed (1) that AnalyseHarmonicData leaves in i3.
			int i2 = 1;
			int i3 = 1;
			for (int i = 0; i < HarmonicResult.MaximumWerte.Count; i++)
			{
				int Window = TimeWindow ? SelectedWindow.Index : HarmonicResult.MaximumWindow[i];
				double Value = TimeWindow ? SelectedWindow.HarmonicData.HIAM[i] : Convert.ToDouble(HarmonicResult.MaximumWerte[i]);
				// ReasonForFailing is passed by reference, so each row's reasons add to one list
				// for the report.
				List<bool> Test = HarmonicResult.AnalyseHarmonicData(Window, ref i3, ref ReasonForFailing);
				if (i2 == 1 && i3 != 1)
					i2 = i3;
				// kHz reports put the frequency where the harmonic order would go. Each row puts
				// an X in either the pass column or the fail column.
				HarmonicDataTable.AddHarmonicRow(kHz ? Frequency + 200 * i : i, Math.Round(Value, 4), Window, kHz ? 0 : Math.Round(LimitValuesValues[i], 4), 0, 0, 0, 0, 0, Math.Round(Convert.ToDouble(HarmonicResult.AvarageWerte[i]), 4), 0, Test[i] ? "X" : "", Test[i] ? "" : "X");
			}

			// Both time fields are milliseconds per window times a count: window 12 at 200 ms
			// gives "00:00:02.4000000".
			int ms = Convert.ToInt32(Parameter.GetMSTime());
			int ReportWindow = TimeWindow ? SelectedWindow.Index : HarmonicResult.MaxItrmsWindow;
			BusinessLogic.Reports FormReport = new BusinessLogic.Reports();
			FormReport.FileName = Parameter.FileName;
			FormReport.ReasonForFailing = ReasonForFailing;
			// The first non-passed code decides the result: 0 means the EUT failed, and any other
			// code than 1 or 0 marks the test invalid.
			FormReport.OverallResult = i2 == 1 ? BusinessLogic.Reports.OverallResultEnum.EUTPassed : (i2 == 0 ? BusinessLogic.Reports.OverallResultEnum.EUTFailed : BusinessLogic.Reports.OverallResultEnum.TestInvalid);
			FormReport.Harmonic = TimeWindow ? SelectedWindow.HarmonicData : HarmonicResult.MaxItrms;
			FormReport.TimeWindow = ReportWindow;
			FormReport.Time = new TimeSpan(0, 0, 0, 0, ReportWindow * ms).ToString();
			FormReport.ValidDurationTime = new TimeSpan(0, 0, 0, 0, DataList.Count * ms);
			FormReport.ms = ms;
			FormReport.Power = Parameter.MeasurementHarmonicParameter.Power;
			// The values of the reported window; NaN marks a missing entry.
			FormReport.THDI = HarmonicResult.THDI.ContainsKey(ReportWindow) ? HarmonicResult.THDI[ReportWindow] : double.NaN;
			FormReport.THDV = HarmonicResult.THDV.ContainsKey(ReportWindow) ? HarmonicResult.THDV[ReportWindow] : double.NaN;
			FormReport.THV = HarmonicResult.THV.ContainsKey(ReportWindow) ? HarmonicResult.THV[ReportWindow] : double.NaN;
			FormReport.POHV = HarmonicResult.POHV.ContainsKey(ReportWindow) ? HarmonicResult.POHV[ReportWindow] : double.NaN;
			FormReport.POHC = HarmonicResult.POHC.ContainsKey(ReportWindow) ? HarmonicResult.POHC[ReportWindow] : double.NaN;
			BusinessLogic.HarmonicResults_3_12 Result_3_12 = Result as BusinessLogic.HarmonicResults_3_12;
			// PWHD is set only for HarmonicResults_3_12 results that have PWHD entries.
			FormReport.PWHD = (Result_3_12 != null && Result_3_12.PWHD.Count != 0) ? Result_3_12.PWHD[ReportWindow] : double.NaN;

			new PrintForm(FormReport, HarmonicDataTable, ReportType, ExportChartPicture(ReportType, Height, Width), Phase, Parameter).Show();
		}

		/// <summary>
		/// The rows and values of the flicker table report, one row per observation period.
		/// </summary>
		private void GenerateFlickerReport(PrintForm.ReportTypes ReportType)
		{
			// Result must be a FlickerResults here, or the cast throws.
			BusinessLogic.FlickerResults FlickerResult = (BusinessLogic.FlickerResults)Result;
			BusinessLogic.ReportData.FlickerDataTable FlickerTable = new BusinessLogic.ReportData.FlickerDataTable();
			bool Failed = false;
			bool SourceFailed = false;
			// One row per period. A single failed period makes the overall result failed, and the
			// source columns are tracked the same way.
			for (int i = 0; i < FlickerResult.Periods; i++)
			{
				Failed |= !FlickerResult.PASS[i];
				SourceFailed |= !FlickerResult.SourcePASS[i];
				FlickerTable.AddFlickerRow(string.Format("{0:HH}:{0:mm}:{0:ss}", FlickerResult.ReportStartTime[i]),
					Math.Round(FlickerResult.MaxP[i], 3), Math.Round(FlickerResult.MaxPst[i], 4), Math.Round(FlickerResult.SlidingPlt[i], 4),
					Math.Round(FlickerResult.Dt[i], 3), Math.Round(FlickerResult.MaxDmax[i], 3), Math.Round(FlickerResult.MaxDc[i], 3),
					FlickerResult.PASS[i] ? "X" : "", FlickerResult.PASS[i] ? "" : "X",
					Math.Round(FlickerResult.SourceMaxP[i], 3), Math.Round(FlickerResult.SourceMaxPst[i], 4), Math.Round(FlickerResult.SourceSlidingPlt[i], 4),
					Math.Round(FlickerResult.SourceDt[i], 3), Math.Round(FlickerResult.SourceMaxDmax[i], 3), Math.Round(FlickerResult.SourceMaxDc[i], 3),
					FlickerResult.SourcePASS[i] ? "X" : "", FlickerResult.SourcePASS[i] ? "" : "X");
			}

			BusinessLogic.Reports FlickerReport = new BusinessLogic.Reports();
			FlickerReport.FileName = Parameter.FileName;
			FlickerReport.OverallResult = Failed ? BusinessLogic.Reports.OverallResultEnum.EUTFailed : BusinessLogic.Reports.OverallResultEnum.EUTPassed;
			FlickerReport.SourceOverallResult = SourceFailed ? BusinessLogic.Reports.OverallResultEnum.EUTFailed : BusinessLogic.Reports.OverallResultEnum.EUTPassed;
			FlickerReport.Plt = FlickerResult.Plt;
			FlickerReport.SourcePlt = FlickerResult.SourcePlt;
			FlickerReport.PltText = FlickerResult.Periods.ToString();
			// A NaN dmax result is shown as empty text.
			FlickerReport.TestResultOfDmax = float.IsNaN(TestResultOfDmax) ? "" : TestResultOfDmax.ToString();

			// The picture is exported at the chart's current on-screen size.
			new PrintForm(FlickerReport, FlickerTable, ReportType, ExportChartPicture(ReportType, tChart.Height, tChart.Width), Phase, Parameter).Show();
		}
	}
}
