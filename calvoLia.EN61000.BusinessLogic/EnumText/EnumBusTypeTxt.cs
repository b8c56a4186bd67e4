/*
 * Builds the list of bus types offered for selection, filtered by license keys, with each entry
 * pairing an enum value and its display text.
 */
using System.Collections.Generic;
using static calvoLia.EN61000.Globals.DataTypes;

namespace calvoLia.EN61000.BusinessLogic.EnumText
{
    public static class EnumBusTypeTxt
    {
        public static List<EnumBusTypeEintrag> GetTexte(List<string> LicenseKeys)
        {
            List<EnumBusTypeEintrag> ListBusType = new List<EnumBusTypeEintrag>();
            Licensing.KeyResult ResultIEEE = Licensing.CheckFunction(LicenseKeys, EnumBusType.IEEE488);
            // A bus type is listed when its license check returns B or E. An empty key list skips
            // the filter, so both IEEE 488 and RS232 appear, with IEEE 488 first.
            if (ResultIEEE == Licensing.KeyResult.B || ResultIEEE == Licensing.KeyResult.E || LicenseKeys.Count == 0)
            {
                ListBusType.Add(new EnumBusTypeEintrag(EnumBusType.IEEE488, "IEEE 488"));
            }
            Licensing.KeyResult ResultRS232 = Licensing.CheckFunction(LicenseKeys, EnumBusType.RS232);
            if (ResultRS232 == Licensing.KeyResult.B || ResultRS232 == Licensing.KeyResult.E || LicenseKeys.Count == 0)
            {
                ListBusType.Add(new EnumBusTypeEintrag(EnumBusType.RS232, "RS232"));
            }
            return ListBusType;
        }
    }
    public class EnumBusTypeEintrag
    {
        public EnumBusTypeEintrag(EnumBusType Norm, string Text)
        {
            this.Norm = Norm;
            this.Text = Text;
        }
        public EnumBusType Norm { get; private set; }
        public string Text { get; private set; }
        /// <summary>
        /// Cast of Norm to int, exposed alongside Text.
        /// </summary>
        public int Value { get { return (int)this.Norm; } }
    }
}
