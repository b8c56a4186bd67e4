/*
 * Wraps one PropertyInfo as a selectable chart criterion. The constructor reads its display name,
 * rounding, Y-axis title and flicker-source flag through ResultAttribute, and the item only
 * exposes them afterwards.
 */
using System.Reflection;
using calvoLia.EN61000.Globals.Attribute;

namespace calvoLia.EN61000.Presentation.ControlComponents
{
    /// <summary>
    /// One chart criterion: a data property with the texts of its ResultAttribute.
    /// </summary>
    public class ChartCriterionComboBoxItem
    {
        public ChartCriterionComboBoxItem(PropertyInfo PropertyInfo)
        {
            this.Name = ResultAttribute.GetAttributeName(PropertyInfo);
            this.RoundTo = ResultAttribute.GetAttributeRoundTo(PropertyInfo);
            this.YAxisTitle = ResultAttribute.GetAttributeYAxisTitle(PropertyInfo);
            this.FlickerSource = ResultAttribute.GetAttributeFlickerSource(PropertyInfo);
            this.NameSuffix = "";
        }

        public string Name { get; private set; }

        public int RoundTo { get; private set; }

        public string YAxisTitle { get; private set; }

        public bool FlickerSource { get; private set; }

        /// <summary>
        /// Empty by default, so NameWithSuffix equals Name until a caller sets it.
        /// </summary>
        public string NameSuffix { get; set; }

        public string NameWithSuffix
        {
            get { return Name + NameSuffix; }
        }

        /// <summary>
        /// A list shows Name without NameSuffix; where the suffix is wanted, NameWithSuffix must be
        /// read explicitly.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
