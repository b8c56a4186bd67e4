/*
 * Builds and refreshes the chart's series from the measured values and limit lists, and keeps the
 * view combo boxes and option handlers in step with them. Werte is read as a flat list of rows:
 * the per-row element count comes from the length attribute of the selected criterion's property,
 * found by GetSelectedCriterionPropertyIndex. The combo-filling methods set AllowEvents to false
 * while they repopulate and restore it in finally. The chart-type handlers first call
 * ChangeSelectedChartType to store the Bar/Line/Tower/Surface flags, then SetChartType or
 * View3DChanged, which read those flags to show, hide or refill the series.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using calvoLia.EN61000.Globals;
using calvoLia.EN61000.Globals.Attribute;
using calvoLia.EN61000.Globals.Data;
using static calvoLia.EN61000.Globals.DataTypes;
using calvoLia.EN61000.Presentation.ControlComponents;
using Steema.TeeChart.Styles;
using Region = Steema.TeeChart.Styles.Region;

namespace calvoLia.EN61000.Presentation.UserControls
{
    public partial class NewChartUserControl : UserControl
    {
        #region Fill series

        /// <summary>
        /// Draws one limit series. On the harmonics-time tab it only moves the colour band and
        /// leaves Bar empty, because the Clear runs before the tab check. On the time-window tab it
        /// adds one bar per limit. Any other tab throws.
        /// </summary>
        private void FillChartWithLimitValues(DevComponents.DotNetBar.Controls.CheckBoxX chk, Bar Bar, Steema.TeeChart.Tools.ColorBand colorband, List<double> LimitValuesList, Color col, EnumLimitValuesFactor fa)
        {
            // With no limits, the existing bar points and colour band are left unchanged.
            if (LimitValuesList.Count == 0)
            {
                return;
            }
            Bar.Clear();

            if (tcView.SelectedTab == tabHarmonicsTimeView)
            {
                colorband.Start = 0;
                // The band runs from zero up to the limit of the harmonic chosen in
                // cboHarmonicView, so that combo's index must lie inside the limit list.
                colorband.End = LimitValuesList[cboHarmonicView.SelectedIndex];
            }
            else if (tcView.SelectedTab == tabTimeWindowView)
            {
                // At 100 % each limit is compared with the measured value at the same position, so
                // Werte needs at least as many entries as LimitValuesList.
                if (fa == EnumLimitValuesFactor._100Percent)
                {
                    int i = 0;
                    foreach (double d in LimitValuesList)
                    {
                        // A limit of 5.0 with a measured 3.0 adds 5.0 in col. A measured 6.0
                        // instead adds the 100 % limit at that position, in the 100 % colour.
                        if (d > Werte[i])
                        {
                            int index = Bar.Add(d);
                            Bar[index].Color = col;
                        }
                        else
                        {
                            int index = Bar.Add(LimitValues_100[i]);
                            Bar[index].Color = LimitValues100Color;
                        }
                        i++;
                    }
                }
                else
                {
                    foreach (double d in LimitValuesList)
                    {
                        int index = Bar.Add(d);
                        Bar[index].Color = col;
                    }
                }
            }
            else
            {
                throw new Exception(String.Format("tcView.SelectedTab {0} not implemented", tcView.SelectedTab.Name));
            }
        }

        /// <summary>
        /// Refills the even or odd bar and line series with harmonic-number labels and pages the
        /// axis by ItemCount. Only one group is filled: if both boxes are checked, the even group
        /// wins.
        /// </summary>
        private void FillChartWithEvenOrOdd()
        {
            // One page holds one row of ItemCount points, and the bottom axis spans exactly that
            // row.
            tChart.Page.MaxPointsPerPage = ItemCount;
            tChart.Axes.Bottom.SetMinMax(0, ItemCount - 1);

            int item = 0;
            int value = 0;
            int itemCount = 0;

            if (ucChartOptions.chkEven.Checked)
            {
                bar3.Clear();
                fastLine3.Clear();
                foreach (double val in Even)
                {
                    object newVal = val;
                    bar3.Add(newVal);
                    // Points are appended to cleared series, so item is also the new point's
                    // index.
                    bar3[item].Label = value.ToString();
                    bar3[item].Color = EvenColor;

                    fastLine3.Add(newVal);
                    fastLine3[item].Label = value.ToString();
                    fastLine3[item].Color = EvenColor;
                    item += 1;
                    value += 2;
                    itemCount += 1;
                    // Labels restart at every row. With ItemCount 3, the labels run 0, 2, 4, 0, 2,
                    // 4.
                    if (itemCount == ItemCount)
                    {
                        value = 0;
                        itemCount = 0;
                    }
                }
            }
            else if (ucChartOptions.chkOdd.Checked)
            {
                bar5.Clear();
                fastLine4.Clear();
                // Odd labels and the row counter both start at 1. The reset at ItemCount + 1
                // therefore still falls after ItemCount points: with ItemCount 3, the labels run
                // 1, 3, 5, 1, 3, 5.
                value += 1;
                itemCount += 1;
                foreach (double val in Odd)
                {
                    object newVal = val;
                    bar5.Add(newVal);
                    bar5[item].Label = value.ToString();
                    bar5[item].Color = OddColor;

                    fastLine4.Add(newVal);
                    fastLine4[item].Label = value.ToString();
                    fastLine4[item].Color = OddColor;
                    item += 1;
                    value += 2;
                    itemCount += 1;
                    if (itemCount == ItemCount + 1)
                    {
                        value = 1;
                        itemCount = 1;
                    }
                }
            }
        }

        /// <summary>
        /// Fills the tower or the surface series from Werte as a grid: itemOld is the column within
        /// a row and valueLine is the row. Only rows from cmbWindowFrom up to, but not including,
        /// cmbWindowTo are added. The tower is checked first, and if neither flag is set nothing is
        /// filled.
        /// </summary>
        private void Fill3DChart()
        {
            tChart.Aspect.View3D = true;
            tChart.Page.MaxPointsPerPage = 0;
            tChart.Axes.Depth.Visible = true;
            Color towerColor = Color.RoyalBlue;
            tower1.Color = Color.Red;
            // ColorEach makes the tower use the per-point colours added below instead of the
            // single series colour.
            tower1.ColorEach = true;
            if (TowerVisible)
            {
                tower1.Dark3D = false;
                // Integer division: RowsCount 250 gives depth 25, and fewer than 10 rows gives 0.
                tower1.Depth = RowsCount / 10;
                tower1.Clear();

                int itemOld = 0;
                int valueLine = 0;
                // Convert.ToInt32 throws if the combo text is not an integer.
                int from = Convert.ToInt32(cmbWindowFrom.Text);
                int to = Convert.ToInt32(cmbWindowTo.Text);
                DateTime now = DateTime.Now;
                foreach (double val in Werte)
                {
                    Object newVal = val;

                    // Here the norm is passed only for harmonic measurements, while the surface
                    // branch passes it whenever harmonic parameters exist.
                    Nullable<EDIT> edit = null;
                    if (Parameter.MeasurementType == EnumMeasurementType.Harmonic)
                    {
                        edit = Parameter.MeasurementHarmonicParameter.HarmNorm;
                    }
                    System.Reflection.PropertyInfo pi = DataMethods.GetProperties(Parameter.MeasurementType, edit)[GetSelectedCriterionPropertyIndex()];
                    List<int> li = ListLengthAttribute.GetAttributeLength(pi, edit, Parameter.BasisParameter.SYSD_Hertz);
                    int anzElements = 0;
                    // With two lengths the second is the row length. With any other count the
                    // length stays 0, the wrap check fires only on the first value, and every
                    // value lands in row 1.
                    if (li.Count == 1) anzElements = li[0];
                    else if (li.Count == 2) anzElements = li[1];

                    // With a row length of 3, values 0–2 form row 0, values 3–5 row 1, and so on.
                    if (itemOld == anzElements)
                    {
                        itemOld = 0;
                        valueLine++;
                    }
                    // Rows before from are skipped, but itemOld still advances so the wrap stays
                    // aligned.
                    if (from <= valueLine)
                    {
                        // With from 1 and to 3, only rows 1 and 2 are added, and the loop stops at
                        // the first value of row 3.
                        if (valueLine == to)
                        {
                            break;
                        }
                        double h = Convert.ToDouble(newVal);
                        // The point is placed at x = column, y = measured value, z = row.
                        tower1.Add(itemOld, h, valueLine);
                        // The colour list runs parallel to the added points. Thresholds are
                        // checked from 200 % down to 90 %, so a value takes the highest level it
                        // reaches, and a limit of 0 counts as no limit.
                        if (LimitValues_200.Count != 0 && LimitValues_200[itemOld] != 0 && LimitValues_200[itemOld] <= h)
                        {
                            tower1.Colors.Add(LimitValues200Color);
                        }
                        else if (LimitValues_150.Count != 0 && LimitValues_150[itemOld] != 0 && LimitValues_150[itemOld] <= h)
                        {
                            tower1.Colors.Add(LimitValues150Color);
                        }
                        else if (LimitValues_100.Count != 0 && LimitValues_100[itemOld] != 0 && LimitValues_100[itemOld] <= h)
                        {
                            tower1.Colors.Add(LimitValues100Color);
                        }
                        else if (LimitValues_90.Count != 0 && LimitValues_90[itemOld] != 0 && LimitValues_90[itemOld] <= h)
                        {
                            tower1.Colors.Add(LimitValues90Color);
                        }
                        else
                        {
                            tower1.Colors.Add(towerColor);
                        }
                        itemOld++;
                    }
                    else
                    {
                        itemOld++;
                    }
                }
            }
            else if (SurfaceVisible)
            {
                // Same grid walk as the tower branch, but without per-point colours.
                surface1.Depth = RowsCount / 10;
                surface1.Clear();
                int itemOld = 0;
                int valueLine = 0;
                int from = Convert.ToInt32(cmbWindowFrom.Text);
                int to = Convert.ToInt32(cmbWindowTo.Text);
                foreach (double val in Werte)
                {
                    Object newVal = val;

                    Nullable<EDIT> edit = null;
                    if (this.Parameter.MeasurementHarmonicParameter != null)
                    {
                        edit = this.Parameter.MeasurementHarmonicParameter.HarmNorm;
                    }
                    System.Reflection.PropertyInfo pi = DataMethods.GetProperties(this.Parameter.MeasurementType, edit)[GetSelectedCriterionPropertyIndex()];
                    List<int> li = ListLengthAttribute.GetAttributeLength(pi, edit, Parameter.BasisParameter.SYSD_Hertz);
                    int anzElements = 0;
                    if (li.Count == 1)
                    {
                        anzElements = li[0];
                    }
                    else if (li.Count == 2)
                    {
                        anzElements = li[1];
                    }

                    if (itemOld == anzElements)
                    {
                        itemOld = 0;
                        valueLine++;
                    }

                    if (from <= valueLine)
                    {
                        if (valueLine == to)
                        {
                            break;
                        }

                        surface1.Add(itemOld, Convert.ToDouble(newVal), valueLine);
                        itemOld++;
                    }
                    else
                    {
                        itemOld++;
                    }
                }
            }
        }

        #endregion Fill series

        #region Criterion and combo boxes

        /// <summary>
        /// Lists every result property of the current measurement type and norm as a criterion. It
        /// skips items with no name, and skips flicker-source items while flicker source analysis
        /// is disabled.
        /// </summary>
        private void FillCriterion()
        {
            AllowEvents = false;
            try
            {
                cboCriterion.Items.Clear();
                Nullable<EDIT> edit = null;
                if (Parameter.MeasurementHarmonicParameter != null)
                {
                    edit = Parameter.MeasurementHarmonicParameter.HarmNorm;
                }
                PropertyInfo[] properties = DataMethods.GetProperties(Parameter.MeasurementType, edit);
                foreach (PropertyInfo pi in properties)
                {
                    ChartCriterionComboBoxItem item = new ChartCriterionComboBoxItem(pi);

                    if (item.Name == "") continue;

                    // This equals "analysis not disabled or item not a flicker source".
                    if (!Globals.Globals.DisableFlickerSourceAnalysis || (Globals.Globals.DisableFlickerSourceAnalysis && !item.FlickerSource))
                    {
                        // For the Annex B norm, each name gets the 2–9 kHz band and the system
                        // frequency appended.
                        if (edit == EDIT.EN61000_4_7_2002_A1_2009_Annex_B)
                        {
                            item.NameSuffix = String.Format(" 2-9 kHz / {0} Hz", Globals.Data.BasisParameter.GetSYSD_Hertz(Parameter.BasisParameter.VoltageSyst));
                        }
                        cboCriterion.Items.Add(item);
                    }
                }
                cboCriterion.WatermarkText = CONST_WATERMARK_TEXT;

                // The timer runs every 750 ms and drives the watermark; a Tick handler is attached
                // on each call.
                tCriterionWatermarkText.Tick += tCriterionWatermarkText_Tick;
                tCriterionWatermarkText.Interval = 750;
                tCriterionWatermarkText.Start();
            }
            finally
            {
                AllowEvents = true;
            }
        }

        /// <summary>
        /// Fills the single-window combo and the From/To range combos with the same item objects,
        /// one per time window, and sets the range defaults, labels and scrollbar limit. At least
        /// one window is needed, since the code reads the last item and selects index 0.
        /// </summary>
        private void FillComboBoxTimeWindowView()
        {
            AllowEvents = false;
            try
            {
                cboTimeWindowView.Items.Clear();
                cmbWindowFrom.Items.Clear();
                cmbWindowTo.Items.Clear();

                int i = 0;
                TimeSpan ts = Parameter.MeasurementHarmonicParameter.MeasurementTime;
                // Only the time of day from the measurement time is used. Each item subtracts its
                // record's HLTR seconds from it.
                DateTime base_Date = new DateTime(1753, 01, 01, ts.Hours, ts.Minutes, ts.Seconds);
                // When an observation period exists for the phase, its numbers label the items.
                // DataList is still read positionally, so it must have at least as many entries as
                // the period list.
                if (Parameter.HarmonicObservationPeriod.ContainsKey(Phase) && Parameter.HarmonicObservationPeriod.Count > 0)
                {
                    foreach (int v in Parameter.HarmonicObservationPeriod[Phase])
                    {
                        Harmonicdaten hd = (Harmonicdaten)DataList[i];
                        ChartWindowComboBoxItem item = new ChartWindowComboBoxItem(v, base_Date.AddSeconds(-hd.HLTR), hd, ChartWindowComboBoxItem.ShowedTextEnum.Number);
                        cboTimeWindowView.Items.Add(item);
                        cmbWindowFrom.Items.Add(item);
                        cmbWindowTo.Items.Add(item);
                        i++;
                    }
                }
                else
                {
                    int value = 0;
                    foreach (Harmonicdaten newVal in Parameter.HarmonicData[Phase])
                    {
                        Harmonicdaten d = (Harmonicdaten)DataList[value];
                        ChartWindowComboBoxItem item = new ChartWindowComboBoxItem(value, base_Date.AddSeconds(-d.HLTR), d, ChartWindowComboBoxItem.ShowedTextEnum.Number);
                        cboTimeWindowView.Items.Add(item);
                        cmbWindowFrom.Items.Add(item);
                        cmbWindowTo.Items.Add(item);
                        value++;
                    }
                }

                // The previous window selection is restored only if it is still in range.
                if (OldWindowIndex >= 0 && OldWindowIndex < cboTimeWindowView.Items.Count)
                {
                    cboTimeWindowView.SelectedIndex = OldWindowIndex;
                }
                cmbWindowFrom.SelectedIndex = 0;
                // Long recordings start with the range capped at CONST_MAX_TIME_WINDOW. Shorter
                // ones select every window.
                if (cmbWindowTo.Items.Count >= 200)
                {
                    cmbWindowTo.SelectedIndex = CONST_MAX_TIME_WINDOW;
                }
                else
                {
                    cmbWindowTo.SelectedIndex = cmbWindowTo.Items.Count - 1;
                }
                string d1 = cmbWindowFrom.Items[cmbWindowFrom.Items.Count - 1].ToString();
                lblRowCount.Text = String.Format("of {0}", d1);
                lblShowTimeWindow.Text = String.Format("Show Time Window{1}(count: {0})", d1, Environment.NewLine);
                // The scrollbar moves over window indices 0 to count − 1.
                sbChartScrollBar.Maximum = cmbWindowFrom.Items.Count - 1;
            }
            finally
            {
                AllowEvents = true;
            }
        }

        /// <summary>
        /// Fills cboHarmonicView with one entry per element of the selected criterion, numbered
        /// from 0. The row length must be at least 1, or the combo stays empty and selecting index
        /// 0 fails.
        /// </summary>
        private void FillComboBoxHarmonicView()
        {
            AllowEvents = false;
            try
            {
                Nullable<EDIT> edit = null;
                if (Parameter.MeasurementHarmonicParameter != null)
                {
                    edit = Parameter.MeasurementHarmonicParameter.HarmNorm;
                }

                PropertyInfo pi = DataMethods.GetProperties(Parameter.MeasurementType, edit)[GetSelectedCriterionPropertyIndex()];
                List<int> li = ListLengthAttribute.GetAttributeLength(pi, edit, Parameter.BasisParameter.SYSD_Hertz);
                int anzElements = 0;
                if (li.Count == 1)
                {
                    anzElements = li[0];
                }
                else if (li.Count == 2)
                {
                    anzElements = li[1];
                }
                // With a row length of 50, the entries are "0" to "49" and the label reads "of
                // 49".
                anzElements -= 1;

                cboHarmonicView.Items.Clear();
                for (int i = 0; i <= anzElements; i++)
                {
                    cboHarmonicView.Items.Add(i.ToString());
                }
                lblHarmonicCount.Text = String.Format("of {0}", anzElements);
                cboHarmonicView.SelectedIndex = 0;
            }
            finally
            {
                AllowEvents = true;
            }
        }

        /// <summary>
        /// Returns the position of the property whose result-attribute name equals the current
        /// criterion's name. The other methods use this position to index the same property array.
        /// If nothing matches, it returns the array length.
        /// </summary>
        private int GetSelectedCriterionPropertyIndex()
        {
            int index = 0;

            Nullable<EDIT> edit = null;
            if (this.Parameter.MeasurementHarmonicParameter != null)
            {
                edit = this.Parameter.MeasurementHarmonicParameter.HarmNorm;
            }
            foreach (PropertyInfo pi in DataMethods.GetProperties(Parameter.MeasurementType, edit))
            {
                if (ResultAttribute.GetAttributeName(pi).Equals(CurrentCriterion.Name))
                {
                    break;
                }
                index++;
            }
            return index;
        }

        #endregion Criterion and combo boxes

        #region events

        #region LineStyle

        private void miChartTypeBar_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // The flags are set before SetChartType, which reads them to choose the visible
                // series.
                ChangeSelectedChartType(true, false, false, false);
                SetChartType();
            }
            finally
            {
                // Restoring the cursor in finally keeps it from staying busy if the chart update
                // throws.
                Cursor = Cursors.Default;
            }
        }

        private void miChartTypeLine_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                ChangeSelectedChartType(false, true, false, false);
                SetChartType();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void miChartType3D_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                ChangeSelectedChartType(false, false, true, false);
                // The 3D type needs its series refilled, not just shown, so it goes through
                // View3DChanged instead of SetChartType.
                View3DChanged();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btnBarMenu_Click(object sender, EventArgs e)
        {
            WaitingAndStatusSettings(true, StatusInformation.StatusInformationEnum.LoadChart);
            ChangeSelectedChartType(true, false, false, false);
            SetChartType();
            WaitingAndStatusSettings(false, StatusInformation.StatusInformationEnum.Clear);
        }

        private void btnLineMenu_Click(object sender, EventArgs e)
        {
            WaitingAndStatusSettings(true, StatusInformation.StatusInformationEnum.LoadChart);
            ChangeSelectedChartType(false, true, false, false);
            SetChartType();
            WaitingAndStatusSettings(false, StatusInformation.StatusInformationEnum.Clear);
        }

        private void btnTowerMenu_Click(object sender, EventArgs e)
        {
            ChangeSelectedChartType(false, false, true, false);
            View3DChanged();
        }

        /// <summary>
        /// Stores the chosen chart type in the four visibility flags, bolds the matching menu item,
        /// and shows either the time-window panel (bar or line) or the 3D panel (tower or surface).
        /// It also switches the limit, grid and scrollbar controls to suit a 2D or 3D view.
        /// </summary>
        private void ChangeSelectedChartType(bool Bar, bool Line, bool Tower, bool Surface)
        {
            if (Bar)
            {
                miChartTypeBar.Font = new Font(miChartTypeBar.Font, FontStyle.Bold);
            }
            else
            {
                miChartTypeBar.Font = new Font(miChartTypeBar.Font, FontStyle.Regular);
            }
            if (Line)
            {
                // The line and 3D item fonts are built from the bar item's font, which has already
                // been set above.
                miChartTypeLine.Font = new Font(miChartTypeBar.Font, FontStyle.Bold);
            }
            else
            {
                miChartTypeLine.Font = new Font(miChartTypeBar.Font, FontStyle.Regular);
            }
            if (Tower)
            {
                miChartType3D.Font = new Font(miChartTypeBar.Font, FontStyle.Bold);
            }
            else
            {
                miChartType3D.Font = new Font(miChartTypeBar.Font, FontStyle.Regular);
            }

            BarVisible = Bar;
            LineVisible = Line;
            TowerVisible = Tower;
            SurfaceVisible = Surface;
            pnlTimeWindow.Visible = (Bar) ? true : Line;
            pnl3D.Visible = (Tower) ? true : Surface;
            if (Tower || Surface)
            {
                // Limit values, source voltage, the minor grid and the scrollbar do not apply to
                // the 3D grid, so they are turned off.
                ucChartOptions.EnabledLimitValues(false);
                ucChartOptions.EnabledSourceVoltage = false;
                tChart.Axes.Left.MinorGrid.Visible = false;
                sbChartScrollBar.Visible = false;
            }
            else
            {
                tChart.Axes.Left.MinorGrid.Visible = true;
                sbChartScrollBar.Visible = true;
                // Limit-value controls come back only for harmonic measurements that have data.
                if (Werte.Count != 0)
                {
                    if (Parameter.MeasurementType == EnumMeasurementType.Harmonic)
                    {
                        SetVisibleLimitValues();
                    }
                    tChart.Axes.Depth.Visible = false;
                }
            }
            tChart.Refresh();
        }

        /// <summary>
        /// Applies series visibility, then for tower or surface rebuilds the 3D grid from the first
        /// time window and resets the options to "all values, no maximum, no source voltage".
        /// Otherwise it restores the 2D depth axis and limit controls.
        /// </summary>
        private void View3DChanged()
        {
            WaitingAndStatusSettings(true, StatusInformation.StatusInformationEnum.LoadChart);
            SetChartType();

            if (TowerVisible || SurfaceVisible)
            {
                // The chart is hidden while Fill3DChart adds points one by one, and shown again
                // afterwards.
                tChart.Visible = false;
                cboTimeWindowView.SelectedIndex = 0;
                Fill3DChart();
                tChart.Visible = true;
                ucChartOptions.CheckedCheckBox = false;
                ucChartOptions.chkSourceVoltage.Checked = false;
                ucChartOptions.chkAll.Checked = true;
                ucChartOptions.chkMaximum.Checked = false;
                ucChartOptions.EnabledLimitValues(false);
                ucChartOptions.EnabledSourceVoltage = false;
                // These repeat Fill3DChart's view settings after the option boxes have changed.
                // SetChartType, which the option handlers here call, overwrites View3D and
                // MaxPointsPerPage.
                tChart.Aspect.View3D = true;
                tChart.Page.MaxPointsPerPage = 0;
                tChart.Axes.Depth.Visible = true;
                if (TowerVisible)
                {
                    tower1.Dark3D = false;
                    tower1.Depth = RowsCount / 10;
                }
                else
                {
                    surface1.Depth = RowsCount / 10;
                }
            }
            else if (Werte.Count != 0)
            {
                if (Parameter.MeasurementType == EnumMeasurementType.Harmonic)
                {
                    SetVisibleLimitValues();
                }
                tChart.Axes.Depth.Visible = false;
            }
            tChart.Refresh();
            WaitingAndStatusSettings(false, StatusInformation.StatusInformationEnum.Clear);
        }

        /// <summary>
        /// Sets which series are visible from the type flags and the All/Even/Odd options. With
        /// All, the full bar, line, tower or surface series shows. Otherwise only the even or odd
        /// bar or line series that match the type flags show, and the 3D series are hidden.
        /// </summary>
        private void SetChartType()
        {
            tChart.Aspect.View3D = ucChartOptions.chk3D.Checked;
            fastLine2.Visible = ucChartOptions.chkMaximum.Checked;

            if (ucChartOptions.chkAll.Checked)
            {
                bar1.Visible = BarVisible;
                bar3.Visible = false;
                fastLine3.Visible = false;
                bar5.Visible = false;
                fastLine4.Visible = false;
                fastLine1.Visible = LineVisible;
                tower1.Visible = TowerVisible;
                surface1.Visible = SurfaceVisible;
                ucChartOptions.cpEven.Enabled = true;
                ucChartOptions.cpOdd.Enabled = true;
            }
            else
            {
                bar1.Visible = false;
                bar3.Visible = (ucChartOptions.chkEven.Checked) && (BarVisible);
                bar5.Visible = (ucChartOptions.chkOdd.Checked) && (BarVisible);
                fastLine3.Visible = (ucChartOptions.chkEven.Checked) && (LineVisible);
                fastLine4.Visible = (ucChartOptions.chkOdd.Checked) && (LineVisible);

                fastLine1.Visible = false;
                tower1.Visible = false;
                surface1.Visible = false;
                // The even and odd colour pickers are enabled only when their group is checked or
                // All is selected.
                ucChartOptions.cpEven.Enabled = ucChartOptions.chkEven.Checked;
                ucChartOptions.cpOdd.Enabled = ucChartOptions.chkOdd.Checked;
            }
            // Each page shows one row of ItemCount points, which undoes the 0 set for the 3D view.
            tChart.Page.MaxPointsPerPage = ItemCount;
            bar1.BarWidthPercent = 70;
        }

        #endregion LineStyle

        #region UC ChartOptions

        #region 3D

        private void ucChartOptions__3D_CheckedChanged(object sender, EventArgs e)
        {
            tChart.Aspect.View3D = ucChartOptions.chk3D.Checked;
        }

        #endregion 3D

        #region Zoom

        private void ucChartOptions_Zoom_CheckedChanged(object sender, EventArgs e)
        {
            tChart.Zoom.Allow = ucChartOptions.chkZoom.Checked;
            if (!tChart.Zoom.Allow)
            {
                // Turning zoom off also resets any zoom already applied.
                tChart.Zoom.Undo();
            }
        }

        #endregion Zoom

        #region logarithmische Darstellung

        /// <summary>
        /// Switches the left axis to a logarithmic scale. It refuses when the chart holds negative
        /// values, and it turns panning off while the scale is logarithmic.
        /// </summary>
        private void ucChartOptions_Logarithmic_CheckedChanged(object sender, EventArgs e)
        {
            WaitingAndStatusSettings(true, StatusInformation.StatusInformationEnum.LoadChart);
            if (ucChartOptions.chkLogarithmic.Checked)
            {
                // The axis is rescaled first so the min and max checks see the current data.
                tChart.Axes.Left.AdjustMaxMin();
                if ((GetMinValueFromChart() < 0) || (GetMaxValueFromChart() < 0))
                {
                    MessageBox.Show("Logarithmic not possible: one or more values < 0.0");
                    WaitingAndStatusSettings(false, StatusInformation.StatusInformationEnum.Clear);
                    // Unchecking the box undoes the user's request before returning.
                    ucChartOptions.chkLogarithmic.Checked = false;
                    return;
                }
            }
            try
            {
                tChart.Axes.Left.Logarithmic = ucChartOptions.chkLogarithmic.Checked;
                if (ucChartOptions.chkLogarithmic.Checked)
                {
                    tChart.Panning.Allow = Steema.TeeChart.ScrollModes.None;
                }
                else
                {
                    tChart.Panning.Allow = Steema.TeeChart.ScrollModes.Horizontal;
                    // Leaving log mode restores horizontal panning and reapplies the fixed-Y-axis
                    // setting.
                    ucChartOptions_FixedYAxis_CheckedChanged(null, null);
                }
            }
            catch (Exception ex)
            {
                ucChartOptions.chkLogarithmic.Checked = false;
                throw new Exception("Error with Logarithmic " + ex);
            }
            finally
            {
                WaitingAndStatusSettings(false, StatusInformation.StatusInformationEnum.Clear);
            }
            double Min = bar1.YValues.Minimum;
            // The flag makes the direct call to the axis handler rebuild the bottom axis for the
            // new scale.
            GenerateNewXAxis = true;
            tChart_BeforeDrawAxes(null, null);
        }

        #endregion logarithmische Darstellung

        #region Maximum

        /// <summary>
        /// Shows the per-element maximum values instead of the selected data set. While it is on,
        /// the first time window is selected, the average option is cleared and All is forced.
        /// Turning it off refills from All, Even or Odd, whichever is checked.
        /// </summary>
        private void ucChartOptions_Maximum_CheckedChanged(object sender, EventArgs e)
        {
            GenerateNewXAxis = true;
            if (ucChartOptions.chkMaximum.Checked)
            {
                cboTimeWindowView.SelectedIndex = 0;
                ucChartOptions.chkMaximum.Checked = true;

                Nullable<EDIT> edit = null;
                if (this.Parameter.MeasurementHarmonicParameter != null)
                {
                    edit = this.Parameter.MeasurementHarmonicParameter.HarmNorm;
                }
                System.Reflection.PropertyInfo pi = DataMethods.GetProperties(this.Parameter.MeasurementType, edit)[GetSelectedCriterionPropertyIndex()];
                List<int> li = ListLengthAttribute.GetAttributeLength(pi, edit, Parameter.BasisParameter.SYSD_Hertz);
                int anzElements = 0;
                if (li.Count == 1)
                {
                    anzElements = li[0];
                }
                else if (li.Count == 2)
                {
                    anzElements = li[1];
                }
                // A page shows one full row, so the maximum curve lines up with the harmonic
                // numbers.
                ItemCount = anzElements;

                ucChartOptions.chkAverage.Checked = false;
                ucChartOptions.chkAll.Checked = true;
                fastLine2.Visible = true;
                FillChart(MaximumWerte);
            }
            else
            {
                fastLine2.Visible = false;
                if (ucChartOptions.chkAll.Checked)
                {
                    FillChart(Werte);
                }
                else if (ucChartOptions.chkEven.Checked)
                {
                    FillChart(Even);
                }
                else if (ucChartOptions.chkOdd.Checked)
                {
                    FillChart(Odd);
                }
            }
            SetChartType();
        }

        #endregion Maximum

        #region Avarage

        /// <summary>
        /// The average and maximum options exclude each other: turning average on clears maximum,
        /// forces All and charts AvarageWerte. Turning it off refills from the checked data set.
        /// </summary>
        private void ucChartOptions_Avarage_CheckedChanged(object sender, EventArgs e)
        {
            GenerateNewXAxis = true;
            if (ucChartOptions.chkAverage.Checked)
            {
                ucChartOptions.chkMaximum.Checked = false;
                ucChartOptions.chkAll.Checked = true;
                FillChart(AvarageWerte);
            }
            else
            {
                if (ucChartOptions.chkAll.Checked)
                {
                    FillChart(Werte);
                }
                else if (ucChartOptions.chkEven.Checked)
                {
                    FillChart(Even);
                }
                else if (ucChartOptions.chkOdd.Checked)
                {
                    FillChart(Odd);
                }
            }
            SetChartType();
        }

        #endregion Avarage

        #region Quality

        /// <summary>
        /// Maps the quality text to a smoothing mode; any other text leaves the current mode as it
        /// is.
        /// </summary>
        private void _ucChartOptions_Quality_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strSelector = ucChartOptions.cmbQuality.SelectedItem.ToString();
            if (strSelector.Equals("Best Speed"))
            {
                tChart.Aspect.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed;
            }
            else if (strSelector.Equals("Best Quality"))
            {
                tChart.Aspect.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            }
        }
        #endregion Quality

        #endregion UC ChartOptions
        #endregion events
    }
}
