/*
 * Provides a chart settings panel that lets the user pick the chart type, an even/odd/all value
 * filter, single-window navigation, maximum or average of all windows, and a from/to range of time
 * windows for 3D views. Nearly every control handler only re-raises one of the class's public
 * events, so the host form reads the control state and redraws the chart. The control itself does
 * two things. It swaps between the 2D settings panel and the 3D settings panel when the chart type
 * changes. It keeps the from/to range pair ordered and at most 200 entries wide. Fill the range
 * lists through SetComboBoxItems, which sets the starting indices with the clamping handlers
 * detached; SetIndex does the same while clamping so the two combo handlers do not call each
 * other.
 */
#region

using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using calvoLia.EN61000.BusinessLogic;
using calvoLia.EN61000.Presentation.Properties;

#endregion

namespace calvoLia.EN61000.Presentation.UserControls
{
    public partial class ChartChartViewUserControl : UserControl
    {
        /// <summary>
        /// Largest allowed gap between the "to" and "from" indices; from and to are both inclusive,
        /// so a span of 199 covers 200 time windows (for example 0 through 199).
        /// </summary>
        private const int CONST_MAX_TIME_WINDOW = 199;

        public ChartChartViewUserControl()
        {
            InitializeComponent();

            // Index 0 is "numeric" and index 1 is "time". No item is selected here, so
            // SelectedIndex stays -1 until the user or host picks one.
            cmbTime.Items.Add("numeric");
            cmbTime.Items.Add("time");
        }

        #region Public Properties

        /// <summary>
        /// Wraps the inherited Enabled property. Disabling the UserControl also disables every
        /// child control placed on it.
        /// </summary>
        public bool EnableControl
        {
            set { Enabled = value; }
            get { return Enabled; }
        }

        /// <summary>
        /// Set-only. It affects only the two 3D chart types; Bar and Line stay enabled whatever
        /// value is set.
        /// </summary>
        public bool Enabled3DType
        {
            set
            {
                chk3DTower.Enabled = value;
                chk3DSurface.Enabled = value;
            }
        }

        /// <summary>
        /// Enables or disables both settings panels together, whichever one is currently visible.
        /// </summary>
        public bool EnabledSettings
        {
            set
            {
                grp3DSettings.Enabled = value;
                grpSettings.Enabled = value;
            }
        }

        /// <summary>
        /// grpSettings and grp3DSettings are both docked Fill in the same split panel, and this
        /// setter always shows one and hides the other: true shows the 2D settings, false shows the
        /// 3D range settings.
        /// </summary>
        private bool VisibleSettings
        {
            get { return grpSettings.Visible; }

            set
            {
                grpSettings.Visible = value;
                grp3DSettings.Visible = !value;
            }
        }

        #endregion

        #region typeStyle

        /// <summary>
        /// CheckedChanged fires whenever Checked changes, including when the box is cleared. This
        /// handler does not read chkBar.Checked, so it shows the 2D panel in both directions and
        /// forwards the sender so subscribers can test its state.
        /// </summary>
        private void chkBar_CheckedChanged(object sender, EventArgs e)
        {
            VisibleSettings = true;
            RaiseBar_CheckedChangedEvent(sender, e);
        }

        private void chkLine_CheckedChanged(object sender, EventArgs e)
        {
            VisibleSettings = true;
            RaiseLine_CheckedChangedEvent(sender, e);
        }

        /// <summary>
        /// Choosing a 3D type hides the 2D settings and shows the from/to range panel with its
        /// Refresh button.
        /// </summary>
        private void chk3DTower_CheckedChanged(object sender, EventArgs e)
        {
            VisibleSettings = false;
            Raise3DTower_CheckedChangedEvent(sender, e);
        }

        private void chk3DSurface_CheckedChanged(object sender, EventArgs e)
        {
            VisibleSettings = false;
            Raise3DSurface_CheckedChangedEvent(sender, e);
        }

        #endregion

        #region Even,Odd and All

        /// <summary>
        /// Even, Odd and All are radio-style boxes with All checked at start; these handlers only
        /// forward the change to the host.
        /// </summary>
        private void chkEven_CheckedChanged(object sender, EventArgs e)
        {
            RaiseEven_CheckedChangedEvent(sender, e);
        }

        private void chkOdd_CheckedChanged(object sender, EventArgs e)
        {
            RaiseOdd_CheckedChangedEvent(sender, e);
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            RaiseAll_CheckedChangedEvent(sender, e);
        }

        #endregion

        #region Others

        /// <summary>
        /// Each Raise method checks for null first, so raising an event with no subscribers does
        /// nothing instead of throwing.
        /// </summary>
        public event EventHandler Even_CheckedChanged;

        private void RaiseEven_CheckedChangedEvent(object sender, EventArgs e)
        {
            if (Even_CheckedChanged != null)
                Even_CheckedChanged(sender, e);
        }

        public event EventHandler Odd_CheckedChanged;

        private void RaiseOdd_CheckedChangedEvent(object sender, EventArgs e)
        {
            if (Odd_CheckedChanged != null)
                Odd_CheckedChanged(sender, e);
        }

        public event EventHandler All_CheckedChanged;

        private void RaiseAll_CheckedChangedEvent(object sender, EventArgs e)
        {
            if (All_CheckedChanged != null)
                All_CheckedChanged(sender, e);
        }

        public event EventHandler Bar_CheckedChanged;

        private void RaiseBar_CheckedChangedEvent(object sender, EventArgs e)
        {
            if (Bar_CheckedChanged != null)
                Bar_CheckedChanged(sender, e);
        }

        public event EventHandler Line_CheckedChanged;

        private void RaiseLine_CheckedChangedEvent(object sender, EventArgs e)
        {
            if (Line_CheckedChanged != null)
                Line_CheckedChanged(sender, e);
        }

        public event EventHandler _3DTower_CheckedChanged;

        private void Raise3DTower_CheckedChangedEvent(object sender, EventArgs e)
        {
            if (_3DTower_CheckedChanged != null)
                _3DTower_CheckedChanged(sender, e);
        }

        public event EventHandler _3DSurface_CheckedChanged;

        private void Raise3DSurface_CheckedChangedEvent(object sender, EventArgs e)
        {
            if (_3DSurface_CheckedChanged != null)
                _3DSurface_CheckedChanged(sender, e);
        }

        public event EventHandler RefreshChart_Click;

        private void RaiseRefreshChart_ClickEvent(object sender, EventArgs e)
        {
            if (RefreshChart_Click != null)
                RefreshChart_Click(sender, e);
        }

        /// <summary>
        /// The Refresh button sits on the 3D settings panel, so this event is the way to redraw
        /// after choosing a from/to range.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            RaiseRefreshChart_ClickEvent(sender, e);
        }

        public event EventHandler Window_SelectedIndexChanged;

        private void RaiseWindow_SelectedIndexChangedEvent(object sender, EventArgs e)
        {
            if (Window_SelectedIndexChanged != null)
                Window_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Forwards selection changes of cmbWindow. This class never fills that list or sets its
        /// index; the host does both.
        /// </summary>
        private void cmbWindow_SelectedIndexChanged(object sender, EventArgs e)
        {
            RaiseWindow_SelectedIndexChangedEvent(sender, e);
        }

        public event EventHandler First_Click;

        private void RaiseFirst_ClickEvent(object sender, EventArgs e)
        {
            if (First_Click != null)
                First_Click(sender, e);
        }

        /// <summary>
        /// First, Previous, Next and Last only raise events. The control keeps no current-window
        /// position, so moving cmbWindow is left to the subscribers.
        /// </summary>
        private void btnFirst_Click(object sender, EventArgs e)
        {
            RaiseFirst_ClickEvent(sender, e);
        }

        public event EventHandler Previous_Click;

        private void RaisePrevious_ClickEvent(object sender, EventArgs e)
        {
            if (Previous_Click != null)
                Previous_Click(sender, e);
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            RaisePrevious_ClickEvent(sender, e);
        }

        public event EventHandler Next_Click;

        private void RaiseNext_ClickEvent(object sender, EventArgs e)
        {
            if (Next_Click != null)
                Next_Click(sender, e);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            RaiseNext_ClickEvent(sender, e);
        }

        public event EventHandler Last_Click;

        private void RaiseLast_ClickEvent(object sender, EventArgs e)
        {
            if (Last_Click != null)
                Last_Click(sender, e);
        }

        private void btnLast_Click(object sender, EventArgs e)
        {
            RaiseLast_ClickEvent(sender, e);
        }

        public event EventHandler Maximum_CheckedChanged;

        private void RaiseMaximum_CheckedChangedEvent(object sender, EventArgs e)
        {
            if (Maximum_CheckedChanged != null)
                Maximum_CheckedChanged(sender, e);
        }

        /// <summary>
        /// chkMaximum and chkAverage are plain check boxes, not radio style, so both can be checked
        /// at once; each raises its own event.
        /// </summary>
        private void chkMaximum_CheckedChanged(object sender, EventArgs e)
        {
            RaiseMaximum_CheckedChangedEvent(sender, e);
        }

        public event EventHandler Avarage_CheckedChanged;

        private void RaiseAvarage_CheckedChangedEvent(object sender, EventArgs e)
        {
            if (Avarage_CheckedChanged != null)
                Avarage_CheckedChanged(sender, e);
        }

        private void chkAverage_CheckedChanged(object sender, EventArgs e)
        {
            RaiseAvarage_CheckedChangedEvent(sender, e);
        }

        #endregion

        #region ComboBoxSelection

        /// <summary>
        /// Both lists get the same items in the same order, so an index means the same window in
        /// each. Clearing first makes a repeated call replace the lists rather than append to them.
        /// A null list throws at ToArray. An empty list throws when SetToBaseIndex sets
        /// SelectedIndex to 0.
        /// </summary>
        public void SetComboBoxItems(List<TimeWindow> ComboBoxItems)
        {
            cmbWindowFrom.Items.Clear();
            cmbWindowTo.Items.Clear();

            cmbWindowFrom.Items.AddRange(ComboBoxItems.ToArray());
            cmbWindowTo.Items.AddRange(ComboBoxItems.ToArray());

            SetToBaseIndex();
        }

        /// <summary>
        /// Sets the default range with the clamping handlers detached. With 350 items, from = 0 and
        /// to = 199; with 50 items, to = 49. The reattach must follow the detach: adding without a
        /// matching removal would make each handler run twice per change.
        /// </summary>
        private void SetToBaseIndex()
        {
            AddOrRemoveEvents(false);
            cmbWindowFrom.SelectedIndex = 0;

            if (cmbWindowTo.Items.Count >= 200)
            {
                cmbWindowTo.SelectedIndex = CONST_MAX_TIME_WINDOW;
            }
            else
            {
                cmbWindowTo.SelectedIndex = cmbWindowTo.Items.Count - 1;
            }

            AddOrRemoveEvents(true);
        }

        /// <summary>
        /// When "from" moves, "to" is only pulled in if the span grows past 199. For example, with
        /// from = 10 and to = 300, 300 - 199 = 101 &gt; 10, so to becomes min(count - 1, 209). If
        /// from is at or past to, to is reset to from + 199, capped at the last item. With 250
        /// items and from = 100, that gives to = 249.
        /// </summary>
        private void cmbWindowFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbWindowFrom.SelectedIndex < cmbWindowTo.SelectedIndex)
            {
                if ((cmbWindowTo.SelectedIndex - CONST_MAX_TIME_WINDOW) > cmbWindowFrom.SelectedIndex)
                {
                    SetIndex(cmbWindowFrom.SelectedIndex, Math.Min(cmbWindowTo.Items.Count - 1, cmbWindowFrom.SelectedIndex + CONST_MAX_TIME_WINDOW));
                }
            }
            else
            {
                SetIndex(cmbWindowFrom.SelectedIndex, Math.Min(cmbWindowTo.Items.Count - 1, cmbWindowFrom.SelectedIndex + CONST_MAX_TIME_WINDOW));
            }
        }

        /// <summary>
        /// Mirror of the "from" handler. The &gt;= also triggers at a span of exactly 199, where it
        /// rewrites from with its current value. With to = 300 and from = 50, from becomes 101. If
        /// to moves to or below from, for example to 20, from becomes max(0, 20 - 199) = 0.
        /// </summary>
        private void cmbWindowTo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbWindowFrom.SelectedIndex < cmbWindowTo.SelectedIndex)
            {
                if ((cmbWindowTo.SelectedIndex - CONST_MAX_TIME_WINDOW) >= cmbWindowFrom.SelectedIndex)
                {
                    SetIndex(Math.Max(0, (cmbWindowTo.SelectedIndex - CONST_MAX_TIME_WINDOW)), cmbWindowTo.SelectedIndex);
                }
            }
            else
            {
                SetIndex(Math.Max(0, (cmbWindowTo.SelectedIndex - CONST_MAX_TIME_WINDOW)), cmbWindowTo.SelectedIndex);
            }
        }

        /// <summary>
        /// Both handlers are detached while the two indices are written. Otherwise setting From
        /// would run the "from" handler, which would call SetIndex again before To is assigned.
        /// Callers must pass indices within the item range.
        /// </summary>
        private void SetIndex(int From, int To)
        {
            cmbWindowFrom.SelectedIndexChanged -= cmbWindowFrom_SelectedIndexChanged;
            cmbWindowTo.SelectedIndexChanged -= cmbWindowTo_SelectedIndexChanged;

            cmbWindowFrom.SelectedIndex = From;
            cmbWindowTo.SelectedIndex = To;

            cmbWindowFrom.SelectedIndexChanged += cmbWindowFrom_SelectedIndexChanged;
            cmbWindowTo.SelectedIndexChanged += cmbWindowTo_SelectedIndexChanged;
        }

        /// <summary>
        /// Enter commits text typed into the editable combo. The combo has no DropDownList style,
        /// so users can type a number directly.
        /// </summary>
        private void cmbWindowFrom_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                SetText(true);
            }
        }

        private void cmbWindowTo_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                SetText(false);
            }
        }

        /// <summary>
        /// Reads the typed text as a zero-based index, checked against cmbWindowFrom's count, which
        /// equals cmbWindowTo's because both lists are filled together. A valid value is assigned
        /// through SelectedIndex, so the range-clamping handler still runs. Text that does not
        /// parse, or is out of range, selects index 0 instead: with 300 items, "abc", "-3" and
        /// "500" all select index 0.
        /// </summary>
        private void SetText(bool From)
        {
            string ParsedValue = "";

            if (From)
            {
                ParsedValue = cmbWindowFrom.Text;
            }
            else
            {
                ParsedValue = cmbWindowTo.Text;
            }

            int IndexValue = 0;

            bool Result = int.TryParse(ParsedValue, out IndexValue);

            if (Result && IndexValue <= cmbWindowFrom.Items.Count - 1 && IndexValue >= 0)
            {
                if (From)
                {
                    cmbWindowFrom.SelectedIndex = IndexValue;
                }
                else
                {
                    cmbWindowTo.SelectedIndex = IndexValue;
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
        /// Removing a handler that is not attached does nothing, but adding one that is already
        /// attached subscribes it twice, so calls must be paired in remove-then-add order.
        /// </summary>
        private void AddOrRemoveEvents(bool Add)
        {
            if (Add)
            {
                cmbWindowFrom.SelectedIndexChanged += cmbWindowFrom_SelectedIndexChanged;
                cmbWindowTo.SelectedIndexChanged += cmbWindowTo_SelectedIndexChanged;
            }
            else
            {
                cmbWindowFrom.SelectedIndexChanged -= cmbWindowFrom_SelectedIndexChanged;
                cmbWindowTo.SelectedIndexChanged -= cmbWindowTo_SelectedIndexChanged;
            }
        }

        #endregion

        #region Action3D

        public event EventHandler _3DFirst_Click;

        private void Raise_3DFirst_ClickEvent(object sender, EventArgs e)
        {
            if (_3DFirst_Click != null)
                _3DFirst_Click(sender, e);
        }

        /// <summary>
        /// The 3D navigation buttons start hidden, and this class never makes them visible; their
        /// clicks are only forwarded to subscribers.
        /// </summary>
        private void btn3DFirst_Click(object sender, EventArgs e)
        {
            Raise_3DFirst_ClickEvent(sender, e);
        }

        public event EventHandler _3DLast_Click;

        private void Raise_3DLast_ClickEvent(object sender, EventArgs e)
        {
            if (_3DLast_Click != null)
                _3DLast_Click(sender, e);
        }

        private void btn3DLast_Click(object sender, EventArgs e)
        {
            Raise_3DLast_ClickEvent(sender, e);
        }

        public event EventHandler _3DNext_Click;

        private void Raise_3DNext_ClickEvent(object sender, EventArgs e)
        {
            if (_3DNext_Click != null)
                _3DNext_Click(sender, e);
        }

        private void btn3DNext_Click(object sender, EventArgs e)
        {
            Raise_3DNext_ClickEvent(sender, e);
        }

        public event EventHandler _3DPrevious_Click;

        private void Raise3DPrevious_ClickEvent(object sender, EventArgs e)
        {
            if (_3DPrevious_Click != null)
                _3DPrevious_Click(sender, e);
        }

        private void btn3DPrevious_Click(object sender, EventArgs e)
        {
            Raise3DPrevious_ClickEvent(sender, e);
        }

        #endregion

        #region CMETime

        private void rbTimeWindow_CheckedChanged(object sender, EventArgs e)
        {
            RaiseTimeWindow_CheckedChangedEvent(sender, e);
        }

        public event EventHandler TimeWindow_CheckedChanged;

        private void RaiseTimeWindow_CheckedChangedEvent(object sender, EventArgs e)
        {
            if (TimeWindow_CheckedChanged != null)
                TimeWindow_CheckedChanged(sender, e);
        }

        #endregion

        #region CMETimeCheck

        private void chkTime_CheckedChanged(object sender, EventArgs e)
        {
            RaiseTime_CheckedChangedEvent(sender, e);
        }

        public event EventHandler Time_CheckedChanged;

        private void RaiseTime_CheckedChangedEvent(object sender, EventArgs e)
        {
            if (Time_CheckedChanged != null)
                Time_CheckedChanged(sender, e);
        }

        #endregion

        #region TimeComboBox Changed

        /// <summary>
        /// cmbTime is a DropDownList, so its index is always -1, 0 ("numeric") or 1 ("time");
        /// subscribers read the index from the sender.
        /// </summary>
        private void cmbTime_SelectedIndexChanged(object sender, EventArgs e)
        {
            RaiseTime_SelectedIndexChangedEvent(sender, e);
        }

        public event EventHandler Time_SelectedIndexChanged;

        private void RaiseTime_SelectedIndexChangedEvent(object sender, EventArgs e)
        {
            if (Time_SelectedIndexChanged != null)
                Time_SelectedIndexChanged(sender, e);
        }

        #endregion
    }
}
