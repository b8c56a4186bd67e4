// Stand-in for the DevComponents DotNetBar control library (commercial, served by no registry):
// a small working replacement on Windows Forms with only the members that this program calls.
// This file: the number and date editors, each a Windows Forms up-down box or date picker.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace DevComponents.Editors
{
    /// <summary>The part IntegerInput and DoubleInput share: an up-down box that keeps Value
    /// between MinValue and MaxValue and raises ValueChanged.</summary>
    public abstract class NumberInput : Control, ISupportInitialize
    {
        internal readonly NumericUpDown Box = new NumericUpDown();

        protected NumberInput()
        {
            Box.Dock = DockStyle.Fill;
            Box.Minimum = decimal.MinValue;
            Box.Maximum = decimal.MaxValue;
            Box.ValueChanged += delegate { if (ValueChanged != null) ValueChanged(this, EventArgs.Empty); };
            Controls.Add(Box);
            BackgroundStyle = new ElementStyle();
        }

        public event EventHandler ValueChanged;

        /// <summary>
        /// These three settings have no effect: the up-down box always shows a number and its
        /// arrows, while DotNetBar's inputs can show an empty value when AllowEmptyState is set and
        /// can hide the up-down buttons.
        /// </summary>
        public bool AllowEmptyState { get; set; }
        public bool AutoOverwrite { get; set; }
        public ElementStyle BackgroundStyle { get; private set; }
        public bool ShowUpDown { get; set; }

        internal void SetValue(decimal value)
        {
            Box.Value = Math.Max(Box.Minimum, Math.Min(Box.Maximum, value));
        }

        internal static decimal ToDecimal(double value)
        {
            return value >= (double)decimal.MaxValue ? decimal.MaxValue : value <= (double)decimal.MinValue ? decimal.MinValue : (decimal)value;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class IntegerInput : NumberInput
    {
        public IntegerInput()
        {
            ButtonFreeText = new InputButtonSettings();
            MinValue = int.MinValue;
            MaxValue = int.MaxValue;
        }

        public InputButtonSettings ButtonFreeText { get; private set; }
        /// <summary>
        /// DisplayFormat is only stored here and does not change how the number is shown, unlike in
        /// DotNetBar's IntegerInput.
        /// </summary>
        public string DisplayFormat { get; set; }
        public int MaxValue { get { return (int)Box.Maximum; } set { Box.Maximum = value; } }
        public int MinValue { get { return (int)Box.Minimum; } set { Box.Minimum = value; } }
        public int Value { get { return (int)Box.Value; } set { SetValue(value); } }
    }

    public class DoubleInput : NumberInput
    {
        private string displayFormat;

        public DoubleInput()
        {
            MinValue = double.MinValue;
            MaxValue = double.MaxValue;
        }

        // The box shows as many decimals as the format has after its point ("0.00": two).
        public string DisplayFormat
        {
            get { return displayFormat; }
            set
            {
                displayFormat = value;
                int point = value == null ? -1 : value.IndexOf('.');
                Box.DecimalPlaces = point < 0 ? 0 : value.Length - point - 1;
            }
        }

        public double Increment { get { return (double)Box.Increment; } set { Box.Increment = ToDecimal(value); } }
        public double MaxValue { get { return (double)Box.Maximum; } set { Box.Maximum = ToDecimal(value); } }
        public double MinValue { get { return (double)Box.Minimum; } set { Box.Minimum = ToDecimal(value); } }
        public double Value { get { return (double)Box.Value; } set { SetValue(ToDecimal(value)); } }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    public class DateTimeInputCalendar
    {
        public DateTimeInputCalendar()
        {
            BackgroundStyle = new ElementStyle();
            CommandsBackgroundStyle = new ElementStyle();
            NavigationBackgroundStyle = new ElementStyle();
        }

        public DateTime[] AnnuallyMarkedDates { get; set; }
        public ElementStyle BackgroundStyle { get; private set; }
        public ElementStyle CommandsBackgroundStyle { get; private set; }
        public DateTime DisplayMonth { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public ElementStyle NavigationBackgroundStyle { get; private set; }
        public bool TodayButtonVisible { get; set; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
    }

    public class DateTimeInput : Control, ISupportInitialize
    {
        private readonly DateTimePicker picker = new DateTimePicker();

        public DateTimeInput()
        {
            picker.Dock = DockStyle.Fill;
            Controls.Add(picker);
            BackgroundStyle = new ElementStyle();
            ButtonDropDown = new InputButtonSettings();
            MonthCalendar = new DateTimeInputCalendar();
        }

        /// <summary>
        /// AllowEmptyState has no effect, because the picker always holds a date.
        /// </summary>
        public bool AllowEmptyState { get; set; }
        public ElementStyle BackgroundStyle { get; private set; }
        public InputButtonSettings ButtonDropDown { get; private set; }
        /// <summary>
        /// None of these calendar settings, such as the marked dates, the first weekday or the
        /// today button, reach the picker's drop-down calendar, while DotNetBar's DateTimeInput
        /// shows them.
        /// </summary>
        public DateTimeInputCalendar MonthCalendar { get; private set; }

        // The picker takes dates from 1753 on; earlier ones (an empty DateTime) show as its first date.
        public DateTime Value
        {
            get { return picker.Value; }
            set { picker.Value = value < DateTimePicker.MinimumDateTime ? DateTimePicker.MinimumDateTime : value > DateTimePicker.MaximumDateTime ? DateTimePicker.MaximumDateTime : value; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
