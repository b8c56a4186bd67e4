/*
 * Drives navigation and axis layout for a TeeChart-based chart control. Two combo boxes select a
 * time-window range whose span is held to CONST_MAX_TIME_WINDOW, and buttons step through
 * cboHarmonicView. Menu items undo rotation and zoom, and a scroll bar either picks a window or
 * pans the bottom axis, configured by CompressTimeAxis. Before axes are drawn,
 * tChart_BeforeDrawAxes writes bottom-axis point labels once per GenerateNewXAxis request. On
 * every draw it also rebuilds the left-axis range, and decade labels on a logarithmic scale, from
 * the extremes that GetMinValueFromChart and GetMaxValueFromChart collect across the active series
 * and bands.
 */
namespace calvoLia.EN61000.Presentation.UserControls
{
    using calvoLia.EN61000.BusinessLogic;
    using calvoLia.EN61000.Globals;
    using calvoLia.EN61000.Globals.Attribute;
    using calvoLia.EN61000.Globals.Data;
    using static calvoLia.EN61000.Globals.DataTypes;
    using calvoLia.EN61000.Presentation.Properties;
    using Steema.TeeChart.Drawing;
    using Steema.TeeChart.Styles;
    using Steema.TeeChart.Tools;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Globalization;
    using System.Reflection;
    using System.Windows.Forms;

    public partial class NewChartUserControl : UserControl
    {
        /// <summary>
        /// Keeps the window-end index after the start and no more than CONST_MAX_TIME_WINDOW steps
        /// away; with a limit of 10, From 5 and To 20 moves To to 15.
        /// </summary>
        private void cmbWindowFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbWindowFrom.SelectedIndex < cmbWindowTo.SelectedIndex)
            {
                // A span of exactly CONST_MAX_TIME_WINDOW is left alone here, because the test is
                // strictly greater.
                if (cmbWindowTo.SelectedIndex - CONST_MAX_TIME_WINDOW > cmbWindowFrom.SelectedIndex)
                {
                    // Oberen Wert anpassen
                    SetIndex(cmbWindowFrom.SelectedIndex, Math.Min(cmbWindowTo.Items.Count - 1, cmbWindowFrom.SelectedIndex + CONST_MAX_TIME_WINDOW));
                }
            }
            else
            {
                // From at or past To: To is pushed to From plus the limit, clamped to the last
                // item of cmbWindowTo.
                SetIndex(cmbWindowFrom.SelectedIndex, Math.Min(cmbWindowTo.Items.Count - 1, cmbWindowFrom.SelectedIndex + CONST_MAX_TIME_WINDOW));
            }
        }

        /// <summary>
        /// Mirror of the start handler: here the start index is moved to follow the end index.
        /// </summary>
        private void cmbWindowTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbWindowFrom.SelectedIndex < cmbWindowTo.SelectedIndex)
            {
                // With >= a span equal to the limit also triggers; with limit 10, From 10 and To
                // 20 sets From to max(0, 10), the same value.
                if (cmbWindowTo.SelectedIndex - CONST_MAX_TIME_WINDOW >= cmbWindowFrom.SelectedIndex)
                {
                    // unteren Wert anpassen
                    SetIndex(Math.Max(0, cmbWindowTo.SelectedIndex - CONST_MAX_TIME_WINDOW), cmbWindowTo.SelectedIndex);
                }
            }
            else
            {
                SetIndex(Math.Max(0, cmbWindowTo.SelectedIndex - CONST_MAX_TIME_WINDOW), cmbWindowTo.SelectedIndex);
            }
        }

        /// <summary>
        /// Sets both indices without the two handlers re-entering each other, since each handler
        /// calls SetIndex.
        /// </summary>
        private void SetIndex(int From, int To)
        {
            // Handlers are detached first so that the two assignments below raise no
            // SelectedIndexChanged work.
            cmbWindowFrom.SelectedIndexChanged -= cmbWindowFrom_SelectedIndexChanged;
            cmbWindowTo.SelectedIndexChanged -= cmbWindowTo_SelectedIndexChanged;

            cmbWindowFrom.SelectedIndex = From;
            cmbWindowTo.SelectedIndex = To;

            // Reattaching restores normal user-driven validation for later selections.
            cmbWindowFrom.SelectedIndexChanged += cmbWindowFrom_SelectedIndexChanged;
            cmbWindowTo.SelectedIndexChanged += cmbWindowTo_SelectedIndexChanged;
        }


        private void cmbWindowFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key code 13 is carriage return; other keys are left to normal combo box editing.
            if (e.KeyChar == 13) //Enter key
            {
                SetText(true);
            }
        }


        private void cmbWindowTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13) //Enter key
            {
                SetText(false);
            }
        }


        /// <summary>
        /// Turns typed text into an index for one of the window combo boxes; a changed index raises
        /// SelectedIndexChanged, so the window-span rules above then apply.
        /// </summary>
        private void SetText(bool From)
        {
            string val = "";
            if (From)
            {
                val = cmbWindowFrom.Text;
            }
            else
            {
                val = cmbWindowTo.Text;
            }

            int value = 0;
            bool result = int.TryParse(val, out value);

            // Both boxes are range-checked against cmbWindowFrom's item count; "abc", "-1" or a
            // value past the last item all fall back to index 0.
            if (result && value <= (cmbWindowFrom.Items.Count - 1) && value >= 0)
            {
                if (From)
                {
                    cmbWindowFrom.SelectedIndex = value;
                }
                else
                {
                    cmbWindowTo.SelectedIndex = value;
                }
            }
            else
            {
                if (From)
                {
                    cmbWindowFrom.SelectedIndex = 0;
                }
                else
                {
                    cmbWindowTo.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Numeric text is only remembered, and the selection is left as it is. Any other text
        /// restores index OldHarmonicValue, or 0 while it is not a valid index.
        /// </summary>
        private void cmbHarmonic_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The text is read before the key check, so it is whatever was typed before this key
            // press.
            string val = cboHarmonicView.Text;

            if (e.KeyChar == 13) //Enter key
            {
                int value = 0;

                // A number is only stored in OldHarmonicValue; the Enter press does not move the
                // selection.
                if (int.TryParse(val, out value))
                {
                    OldHarmonicValue = value;
                    return;
                }

                // The stored value may come from typed text and be out of range, so index 0 is
                // used in that case.
                if (OldHarmonicValue < 0 || OldHarmonicValue >= cboHarmonicView.Items.Count)
                {
                    cboHarmonicView.SelectedIndex = 0;
                }
                else
                {
                    cboHarmonicView.SelectedIndex = OldHarmonicValue;
                }
            }
        }

        /// <summary>
        /// Adds and removes handlers without a lock: each pass combines or removes on a snapshot
        /// and publishes it with CompareExchange, retrying if another thread replaced the delegate
        /// in between.
        /// </summary>
        public event EventHandler Link_Clicked
        {
            add
            {
                EventHandler expected;
                EventHandler current = this._Link_Clicked;
                do
                {
                    expected = current;
                    EventHandler changed = (EventHandler)Delegate.Combine(expected, value);
                    // CompareExchange returns the field's value before the swap; it equals
                    // expected only when the swap took effect, which ends the loop.
                    current = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._Link_Clicked, changed, expected);
                }
                while (!ReferenceEquals(current, expected));
            }
            remove
            {
                EventHandler expected;
                EventHandler current = this._Link_Clicked;
                do
                {
                    expected = current;
                    EventHandler changed = (EventHandler)Delegate.Remove(expected, value);
                    current = System.Threading.Interlocked.CompareExchange<EventHandler>(ref this._Link_Clicked, changed, expected);
                }
                while (!ReferenceEquals(current, expected));
            }
        }

        /// <summary>
        /// Invokes every subscribed handler with the caller's sender and arguments unchanged.
        /// </summary>
        private void RaiseLink_ClickedEvent(object sender, EventArgs e)
        {
            if (this._Link_Clicked != null)
            {
                this._Link_Clicked(sender, e);
            }
        }

        /// <summary>
        /// Subscribers to Link_Clicked get the link label as sender and its
        /// LinkLabelLinkClickedEventArgs as e.
        /// </summary>
        private void lblShowTable_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            this.RaiseLink_ClickedEvent(sender, e);
        }

        /// <summary>
        /// The combo box gets focus before the index change in each of these four buttons.
        /// </summary>
        private void btnFirstHarmonic_Click(object sender, EventArgs e)
        {
            cboHarmonicView.Focus();
            cboHarmonicView.SelectedIndex = 0;
        }

        private void btnPreviousHarmonic_Click(object sender, EventArgs e)
        {
            // Nothing happens at the first item, so repeated clicks stop at index 0.
            if (cboHarmonicView.SelectedIndex > 0)
            {
                cboHarmonicView.Focus();
                cboHarmonicView.SelectedIndex -= 1;
            }
        }

        private void btnNextHarmonic_Click(object sender, EventArgs e)
        {
            // Stops at the last item; on an empty list Count - 1 is -1, which only matches a
            // cleared selection.
            if (cboHarmonicView.SelectedIndex != (cboHarmonicView.Items.Count - 1))
            {
                cboHarmonicView.Focus();
                cboHarmonicView.SelectedIndex += 1;
            }
        }

        /// <summary>
        /// Unlike Next, this always assigns, selecting the final item whatever the current index.
        /// </summary>
        private void btnLastHarmonic_Click(object sender, EventArgs e)
        {
            cboHarmonicView.Focus();
            cboHarmonicView.SelectedIndex = cboHarmonicView.Items.Count - 1;
        }

        /// <summary>
        /// Any rotation makes the undo item and its separator visible.
        /// </summary>
        private void rotate1_Rotating(object sender, EventArgs e)
        {
            this.miUndoRotation.Visible = true;
            this.miSplitter3.Visible = true;
        }

        private void miUndoRotation_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            // The try/finally puts the default cursor back even if View3DChanged throws.
            try
            {
                this.miUndoRotation.Visible = false;
                // The separator stays only while the other undo item, for zoom, is still shown.
                this.miSplitter3.Visible = this.miUndoZoom.Visible;
                this.tChart.Aspect.Orthogonal = true;
                this.tChart.Aspect.HorizOffset = 0;
                this.tChart.Aspect.VertOffset = 0;
                this.tChart.Aspect.Zoom = 100;
                // The 3D state comes back from the options checkbox rather than being forced on or
                // off.
                this.tChart.Aspect.View3D = ucChartOptions.chk3D.Checked;
                this.tChart.Aspect.Chart3DPercent = 15;

                // The tower view needs its own 3D set-up, done by View3DChanged.
                if (this.TowerVisible)
                {
                    View3DChanged();
                }
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Shows the zoom undo item and the shared separator whenever the chart reports a zoom.
        /// </summary>
        private void tChart_Zoomed(object sender, EventArgs e)
        {
            this.miUndoZoom.Visible = true;
            this.miSplitter3.Visible = true;
        }

        private void miUndoZoom_Click(object sender, EventArgs e)
        {
            SetCursor(true);
            this.miUndoZoom.Visible = false;
            // Same separator rule as for rotation: it stays while the rotation undo item is
            // visible.
            this.miSplitter3.Visible = this.miUndoRotation.Visible;
            this.tChart.Zoom.Undo();
            SetCursor(false);
        }


        private void miCompressTimeAxis_Click(object sender, EventArgs e)
        {
            CompressTimeAxis();
        }

        /// <summary>
        /// On the harmonic time window tab one step is one time window; otherwise the bottom axis
        /// shows ItemCount points from the scroll position on.
        /// </summary>
        private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            if (Parameter.MeasurementType == EnumMeasurementType.Harmonic && this.tcView.SelectedTab == this.tabTimeWindowView)
            {
                // Scroll values outside the window list are ignored, leaving the selection
                // unchanged.
                if (e.NewValue >= 0 && e.NewValue < this.cboTimeWindowView.Items.Count)
                {
                    this.cboTimeWindowView.SelectedIndex = e.NewValue;
                }
            }
            else
            {
                // The axis shows ItemCount points starting at the scroll value; with NewValue 30
                // and ItemCount 100 it spans 30 to 130.
                this.tChart.Axes.Bottom.SetMinMax(e.NewValue, e.NewValue + ItemCount);
            }
        }

        private void SetCursor(bool WaitCursor)
        {
            this.Cursor = WaitCursor ? Cursors.WaitCursor : Cursors.Default;
        }

        /// <summary>
        /// DoEvents runs before and after so pending paint and input messages are handled and the
        /// new cursor and status appear before slow work continues.
        /// </summary>
        private void WaitingAndStatusSettings(bool WaitCursor, StatusInformation.StatusInformationEnum Status)
        {
            Application.DoEvents();
            SetCursor(WaitCursor);
            this.myStatusInformation.Status = Status;
            Application.DoEvents();
        }

        /// <summary>
        /// Configures sbChartScrollBar for the current tab and then calls the scroll handler
        /// directly, so the view starts at position 0.
        /// </summary>
        private void CompressTimeAxis()
        {
            if ((this.tcView.SelectedTab == this.tabTimeWindowView))
            {
                // On the time window tab one scroll step selects one window.
                this.sbChartScrollBar.LargeChange = 1;
                this.sbChartScrollBar.SmallChange = 1;
                this.sbChartScrollBar.Visible = true;
                this.sbChartScrollBar.Value = 0;
                this.sbChartScrollBar.Enabled = true;
                // The manual call with NewValue 0 selects the first window or shows axis points 0
                // to ItemCount.
                this.hScrollBar1_Scroll(null, new ScrollEventArgs(ScrollEventType.LargeIncrement, this.sbChartScrollBar.Value, 0, ScrollOrientation.HorizontalScroll));
            }
            else if ((this.tcView.SelectedTab == this.tabHarmonicsTimeView))
            {
                if (this.miCompressTimeAxis.Checked)
                {
                    this.sbChartScrollBar.Visible = false;
                    // Compressed mode shows every value at once, so the scroll bar is hidden.
                    this.tChart.Axes.Bottom.SetMinMax(0, this.Werte.Count);
                }
                else
                {                   
                    this.tChart.Axes.Bottom.SetMinMax(0, 100);
                    this.sbChartScrollBar.Visible = true;
                    this.sbChartScrollBar.Maximum = this.Werte.Count;
                    // A Windows Forms scroll bar reaches at most Maximum - LargeChange + 1; with
                    // 500 values and ItemCount 100 that is 400, so the last page shows 400 to 500.
                    this.sbChartScrollBar.LargeChange = ItemCount + 1;
                    this.sbChartScrollBar.SmallChange = 1;
                    this.sbChartScrollBar.Visible = true;
                    this.sbChartScrollBar.Value = 0;
                    this.sbChartScrollBar.Enabled = true;
                    // The 0 to 100 range set above is replaced at once by this call with 0 to
                    // ItemCount.
                    this.hScrollBar1_Scroll(null, new ScrollEventArgs(ScrollEventType.SmallIncrement, this.sbChartScrollBar.Value, 0, ScrollOrientation.HorizontalScroll));
                }
            }
        }

        /// <summary>
        /// Runs before each axis draw; bottom labels are rebuilt only on request, and the left axis
        /// on every draw.
        /// </summary>
        private void tChart_BeforeDrawAxes(object sender, Steema.TeeChart.Drawing.Graphics3D g)
        {
            // Tower and surface views are left without custom labels or left-axis scaling.
            if (TowerVisible || SurfaceVisible)
            {
                return;
            }

            // The flag is cleared before any labels are written, so a failure below is not retried
            // on the next draw.
            if (!NoCriterionSelected && GenerateNewXAxis)
            {
                GenerateNewXAxis = false;
                int selectedIndex = this.cboTimeWindowView.SelectedIndex;

                // Without a selected time window no bottom labels are written, and the left axis
                // is still processed.
                if (selectedIndex != -1)
                {
                    ((TextShape)tChart.Axes.Bottom.Title).Text = "";
                
                // Flicker and non-Annex-B harmonics get sequential or time labels; Annex B
                // harmonics get frequency labels; any other measurement type throws.
                if (Parameter.MeasurementType == EnumMeasurementType.Flicker || ( Parameter.MeasurementType == EnumMeasurementType.Harmonic &&
                        Parameter.MeasurementHarmonicParameter.HarmNorm != EDIT.EN61000_4_7_2002_A1_2009_Annex_B ))
                {
                    int Count = 0;

                    if (Parameter.MeasurementType == EnumMeasurementType.Harmonic)
                    {
                        // On the first tab the label count comes from the list-length attribute of
                        // the selected criterion property; with two lengths the second one is
                        // used.
                        if (tcView.SelectedTabIndex == 0)
                        {                            
                            // Attribute auswerten.
                            EDIT? EDTTMP = this.Parameter.MeasurementHarmonicParameter.HarmNorm;
                            PropertyInfo PropertyInfoTMP = DataMethods.GetProperties(this.Parameter.MeasurementType, EDTTMP)[GetSelectedCriterionPropertyIndex()];
                            List<int> ListLength = ListLengthAttribute.GetAttributeLength(PropertyInfoTMP, EDTTMP, this.Parameter.BasisParameter.SYSD_Hertz);
                            int x = 0;

                            if (ListLength.Count == 1)
                            {
                                x = ListLength[0];
                            }
                            else if (ListLength.Count == 2)
                            {
                                x = ListLength[1];
                            }

                            Count = x - 1;
                        }
                        else
                        {
                            // Other tabs label the whole value list starting at point 0.
                            Count = this.Werte.Count;
                            selectedIndex = 0;
                        }
                    }

                    int j = 0;

                    int ii = 0;
                    if (tcView.SelectedTabIndex == 1 && Parameter.MeasurementType == EnumMeasurementType.Harmonic)
                    {
                        // Measurement time in seconds, the base for the time-of-day labels below.
                        ii = Convert.ToInt32(Parameter.MeasurementHarmonicParameter.MeasurementTime.TotalSeconds);
                    }

                    // Each window takes Count + 1 consecutive points; with Count 40 and window 2,
                    // points 82 to 122 get labels 0 to 40. For Flicker, Count stays 0, so only
                    // point selectedIndex is labelled.
                    for (int i = 0; i < Count + 1; i++)
                    {
                        if (j == Count + 1)
                        {
                            j = 0;
                        }

                        //Index in aktive Series berechnen
                        int activeIndex = selectedIndex * Count + selectedIndex + i;

                        if (tcView.SelectedTabIndex == 0 || Parameter.MeasurementType == EnumMeasurementType.Flicker)
                        {
                            ((SeriesPoint)this.bar1[activeIndex]).Label = j.ToString();
                            ((SeriesPoint)this.fastLine1[activeIndex]).Label = j.ToString();
                            ((SeriesPoint)this.fastLine2[activeIndex]).Label = j.ToString();
                            this.tower1.Labels[activeIndex] = j.ToString();
                        }
                        else
                        {
                            // The point whose index equals DataList.Count is skipped and keeps its
                            // label.
                            if (this.DataList.Count != i)
                            {
                                // Only today's midnight is used as the base, so the result is a
                                // pure time of day.
                                System.DateTime TMPDateTime = System.DateTime.Now;
                                TMPDateTime = new System.DateTime(TMPDateTime.Year, TMPDateTime.Month, TMPDateTime.Day, 0, 0, 0);
                                Harmonicdaten TMPHarDaten = (Harmonicdaten)this.DataList[i];
                                // With measurement time 600 and HLTR 75 the offset is 525 seconds,
                                // shown as "08:45".
                                TMPDateTime = TMPDateTime.AddSeconds(ii - TMPHarDaten.HLTR);
                                string TMPStr = "";
                                // Hours are shown only when non-zero, so short spans read as
                                // minutes and seconds.
                                if (TMPDateTime.Hour != 0)
                                {
                                    TMPStr = string.Format("{0:HH}:{0:mm}:{0:ss}", TMPDateTime);
                                }
                                else
                                {
                                    TMPStr = string.Format("{0:mm}:{0:ss}", TMPDateTime);
                                }

                                ((SeriesPoint)bar1[activeIndex]).Label = TMPStr;
                                ((SeriesPoint)fastLine1[activeIndex]).Label = TMPStr;
                                ((SeriesPoint)fastLine2[activeIndex]).Label = TMPStr;
                            }
                        }
                        j++;
                    }
                }
                else if (Parameter.MeasurementType == EnumMeasurementType.Harmonic && Parameter.MeasurementHarmonicParameter.HarmNorm == EDIT.EN61000_4_7_2002_A1_2009_Annex_B)
                {
                    // Frequency labels run from labelValue to endValue in steps of stepValue.
                    int startValue = 0;
                    int endValue = 0;
                    int stepValue = 0;
                    int labelValue = 0;

                    if (Parameter.MeasurementType == EnumMeasurementType.Harmonic)
                    {
                        if (tcView.SelectedTabIndex == 0)
                        {
                            // Attribute auswerten.
                            EDIT? EDTTMP = this.Parameter.MeasurementHarmonicParameter.HarmNorm;
                            PropertyInfo PropertyInfoTMP = DataMethods.GetProperties(this.Parameter.MeasurementType, EDTTMP)[GetSelectedCriterionPropertyIndex()];
                            List<int> ListLength = ListLengthAttribute.GetAttributeLength(PropertyInfoTMP, EDTTMP, this.Parameter.BasisParameter.SYSD_Hertz);
                            int x = 0;

                            if (ListLength.Count == 1)
                            {
                                x = ListLength[0];
                            }
                            else if (ListLength.Count == 2)
                            {
                                x = ListLength[1];
                            }

                            // Point stride per window is startValue + 1, as in the other branch.
                            startValue = x - 1;
                            endValue = 8900;
                            // At 50 Hz the labels go 2100, 2300 … 8900, which is 35 points; at 60
                            // Hz they go 2500 … 8900, which is 33 points.
                            switch (this.Parameter.BasisParameter.SYSD_Hertz)
                            {
                                case SYSD_Hertz._50Hz:
                                    labelValue = 2100;
                                    break;
                                case SYSD_Hertz._60Hz:
                                    labelValue = 2500;
                                    break;
                            }
                            stepValue = 200;
                            ((TextShape)tChart.Axes.Bottom.Title).Text = "f [Hz]";
                        }
                        else
                        {
                            // On other tabs startValue equals endValue and the loop writes no
                            // labels, since writing is limited to tab 0.
                            startValue = this.Werte.Count + 1;
                            endValue = startValue;
                            selectedIndex = 0;
                            labelValue = 0;
                            stepValue = 1;
                        }
                    }

                    int i2 = 0;

                    while (labelValue <= endValue)
                    {
                        //Index in aktive Series berechnen
                        int activeIndex = selectedIndex * startValue + selectedIndex + i2;

                        if (tcView.SelectedTabIndex == 0)
                        {
                            ((SeriesPoint)this.bar1[activeIndex]).Label = labelValue.ToString();
                            ((SeriesPoint)this.fastLine1[activeIndex]).Label = labelValue.ToString();
                            ((SeriesPoint)this.fastLine2[activeIndex]).Label = labelValue.ToString();
                            this.tower1.Labels[activeIndex] = labelValue.ToString();
                        }

                        i2++;
                        labelValue = labelValue + stepValue;
                    }
                }
                else
                {
                    // Reached for measurement types other than Flicker and Harmonic.
                    throw new Exception("Label format not found");
                }
            }
            }

            // Custom label items in ts replace automatic left-axis labels when present.
            Steema.TeeChart.AxisLabels ts = this.tChart.Axes.Left.Labels;
            double min = GetMinValueFromChart();
            double max = GetMaxValueFromChart();

            // Log scale: the range is snapped to powers of ten and one label per decade is built.
            if (tChart.Axes.Left.Logarithmic)
            {
                decimal DEC = 10;

                ts.Items.Clear();

                string dec = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;

                // Headroom: the maximum is raised by 20 % before rounding up.
                max *= 1.2;

                decimal dmin = 0.00001M;

                // min is round-tripped through text in the current culture; a failed parse uses
                // 0.00001.
                if (!decimal.TryParse(min.ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out dmin))
                {
                    dmin = (decimal)0.00001;
                }

                String sMin = dmin.ToString();

                // A zero minimum cannot be shown on a log axis, so 1E-08 is used.
                if (sMin == "0")
                {
                    sMin = System.Convert.ToString(0.00000001);
                }
                else
                {
                    // Keeps leading zeros and the separator and ends with 1: 0.0034 becomes 0.001,
                    // while 1.5 or 25 become 1.
                    String tempMin = "";
                    foreach (char c in sMin)
                    {
                        if (c != '0' && !dec.Contains(c + ""))
                        {
                            break;
                        }
                        tempMin += c;
                    }
                    sMin = tempMin;
                    sMin += "1";
                }

                min = System.Convert.ToDouble(sMin);

                decimal dOut = 1000;

                if (!decimal.TryParse(max.ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out dOut))
                {
                    dOut = 1000;
                }

                String sMax = dOut.ToString();
                // Below 1, the leading zeros are kept, the last one is dropped and 1 is appended:
                // 0.06 becomes 0.1.
                if (sMax != "0" && max < 1)
                {
                    String tempMax = "";
                    foreach (char c in sMax)
                    {
                        if (c != '0' && !dec.Contains(c + ""))
                        {
                            break;
                        }
                        tempMax += c;
                    }

                    tempMax = tempMax.Substring(0, tempMax.Length - 1);
                    tempMax += "1";
                    max = System.Convert.ToDouble(tempMax);
                }
                else
                {
                    int iOutput = 0;

                    // Non-integral text fails int parsing, and the decimal is then truncated, so
                    // 12.5 gives 12.
                    if (!int.TryParse(max.ToString(), NumberStyles.Any, CultureInfo.CurrentCulture, out iOutput))
                    {
                        iOutput = Decimal.ToInt32(dOut);
                    }

                    String iStr = iOutput.ToString();

                    // Rounds up to the next power of ten by digit count: 96 has two digits, giving
                    // 100, and 108 gives 1000.
                    if (max != 0)
                    {
                        String tmp = "1";
                        for (int i = 0; i < iStr.Length; i++)
                        {
                            tmp += "0";
                        }
                        max = System.Convert.ToDouble(tmp);
                    }

                }

                // step holds the current lowest decade; retries below divide it by ten.
                decimal step = Convert.ToDecimal(min);

                tChart.Axes.Left.SetMinMax(min, max);

                // Decade labels are built only when both ends are non-zero.
                if (min != 0 && max != 0)
                {
                    int id = 0;
                    decimal hMin = Convert.ToDecimal(min);
                    decimal hMax = Convert.ToDecimal(max);
                    // Repeats, one decade wider at each end, until enough labels exist; for min
                    // 0.01 and max 1 the first pass gives 3 labels and the second gives 0.001 to
                    // 10, which is 5.
                    while (true)
                    {
                        while (hMin <= hMax)
                        {
                            string _itm = "";
                            // From 0.001 to 100 labels are plain decimals without trailing zeros
                            // or a dangling separator; outside that they use exponent form such as
                            // 1E-4.
                            if (hMin >= 0.001M)
                            {
                                if (hMin <= 100)
                                {
                                    _itm = hMin.ToString().TrimEnd('0');

                                    if (_itm.EndsWith(dec))
                                    {
                                        _itm = _itm.Substring(0, _itm.Length - dec.Length);
                                    }
                                }
                                else
                                {
                                    _itm = hMin.ToString("0.E-0");
                                }
                            }
                            else
                            {
                                _itm = hMin.ToString("0.E-0");
                            }


                            ts.Items.Add(Convert.ToDouble(hMin), _itm).Font.Size = 11;

                            id++;

                            if (DEC > 1)
                            {
                                hMin *= DEC;
                            }
                        }

                        // Accepts after more than 4 labels if the last one reaches max or there
                        // are more than 8; otherwise the labels are cleared and rebuilt wider.
                        if (ts.Items.Count > 4 && (!(ts.Items[id - 1].Value < max) || id > 8))
                        {
                            break;
                        }

                        // Only the label list widens; the axis range set above stays as it was.
                        ts.Items.Clear();
                        id = 0;
                        step = step / 10M;
                        hMin = step;
                        hMax = hMax * 10M;
                    }
                }

                // The 8 minor ticks mark the values 2 to 9 inside each decade.
                tChart.Axes.Left.Labels.CustomSize = 50;
                tChart.Axes.Left.MinorGrid.Visible = true;
                tChart.Axes.Left.MinorTickCount = 8;
            }
            else
            {
                // Clearing custom items returns the linear axis to automatic labels.
                ts.Items.Clear();
                tChart.Axes.Left.Labels.CustomSize = 0;
                tChart.Axes.Left.MinorGrid.Visible = false;

                // Both ends are scaled by 1.2; with a negative minimum this widens the range
                // downward.
                min *= 1.2;
                max *= 1.2;

                tChart.Axes.Left.SetMinMax(min, max);
            }
            // Font size is set again on every draw for both axes.
            tChart.Axes.Left.Labels.Font.Size = 11;
            tChart.Axes.Bottom.Labels.Font.Size = 11;

        }


        private void t_Tick(object sender, EventArgs e)
        {
        }




        /// <summary>
        /// Starts from the visible main series and lowers the result with each of four bar/band
        /// pairs; a pair's band is used only when its bar series is inactive.
        /// </summary>
        private double GetMinValueFromChart()
        {
            double min = 0;
            if (BarVisible)
            {
                min = bar1.YValues.Minimum;
            }
            else
            {
                min = fastLine1.YValues.Minimum;
            }

            if (bar6.Active)
            {
                // Zero values are skipped; if all values are zero or there are none, tMin stays at
                // double.MaxValue and min is unchanged.
                double tMin = double.MaxValue;
                foreach (double d in bar6.YValues.Value)
                {
                    if (d < tMin && d != 0)
                        tMin = d;
                }
                if (min > tMin)
                    min = tMin;
            }
            else
                if (cb90Percent.Active)
                {
                    // A band end of 0 is not taken as a minimum.
                    if (cb90Percent.End != 0 && min > cb90Percent.End)
                        min = cb90Percent.End;
                }

            if (bar2.Active)
            {
                double tMin = double.MaxValue;
                foreach (double d in bar2.YValues.Value)
                {
                    if (d < tMin && d != 0)
                        tMin = d;
                }
                if (min > tMin)
                    min = tMin;
            }
            else
                if (cb100Percent.Active)
                {
                    if (cb100Percent.End != 0 && min > cb100Percent.End)
                        min = cb100Percent.End;
                }

            if (bar4.Active)
            {
                double tMin = double.MaxValue;
                foreach (double d in bar4.YValues.Value)
                {
                    if (d < tMin && d != 0)
                        tMin = d;
                }
                if (min > tMin)
                    min = tMin;
            }
            else
                if (cb150Percent.Active)
                {
                    if (cb150Percent.End != 0 && min > cb150Percent.End)
                        min = cb150Percent.End;
                }

            if (bar7.Active)
            {
                double tMin = double.MaxValue;
                foreach (double d in bar7.YValues.Value)
                {
                    if (d < tMin && d != 0)
                        tMin = d;
                }
                if (min > tMin)
                    min = tMin;
            }
            else
                if (cb200Percent.Active)
                {
                    if (cb200Percent.End != 0 && min > cb200Percent.End)
                        min = cb200Percent.End;
                }

            // Can stay at 0 when the main series starts at zero, which the log branch then
            // replaces with 1E-08.
            return min;
        }

        /// <summary>
        /// Same four pairs as the minimum, but here an active band takes priority over its bar
        /// series, and zero values are included.
        /// </summary>
        private double GetMaxValueFromChart()
        {
            double max = 0;
            if (BarVisible)
            {
                max = bar1.YValues.Maximum;
            }
            else
            {
                max = fastLine1.YValues.Maximum;
            }

            if (cb90Percent.Active)
            {
                if (max < cb90Percent.End)
                    max = cb90Percent.End;
            }
            else
                if (bar6.Active)
                {
                    if (max < bar6.YValues.Maximum)
                        max = bar6.YValues.Maximum;
                }

            if (cb100Percent.Active)
            {
                if (max < cb100Percent.End)
                    max = cb100Percent.End;
            }
            else
                if (bar2.Active)
                {
                    if (max < bar2.YValues.Maximum)
                        max = bar2.YValues.Maximum;
                }

            if (cb150Percent.Active)
            {
                if (max < cb150Percent.End)
                    max = cb150Percent.End;
            }
            else
                if (bar4.Active)
                {
                    if (max < bar4.YValues.Maximum)
                        max = bar4.YValues.Maximum;
                }

            if (cb200Percent.Active)
            {
                if (max < cb200Percent.End)
                    max = cb200Percent.End;
            }
            else
                if (bar7.Active)
                {
                    if (max < bar7.YValues.Maximum)
                        max = bar7.YValues.Maximum;
                }

            return max;
        }

        /// <summary>
        /// Standard container disposal: components only on explicit disposal, then the base
        /// UserControl cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
