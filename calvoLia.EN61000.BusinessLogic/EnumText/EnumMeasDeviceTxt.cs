/*
 * Builds the list of measurement devices to offer, running each device through the license check
 * on the supplied keys. Each EnumMeasDeviceEintrag pairs an EnumMeasDevConfig member with its
 * display text, and Value exposes the member's integer. GetTexte returns a new list on every call.
 */
using System.Collections.Generic;
using calvoLia.EN61000;
using calvoLia.EN61000.Globals;
using static calvoLia.EN61000.Globals.DataTypes;

namespace calvoLia.EN61000.BusinessLogic.EnumText
{
    public static class EnumMeasDeviceTxt
    {
        /// <summary>
        /// With an empty key list every device is offered. Otherwise a device is listed unless its
        /// license check returns A (refused), so a result other than A still shows it.
        /// </summary>
        public static List<EnumMeasDeviceEintrag> GetTexte(List<string> LicenseKeys)
        {
            List<EnumMeasDeviceEintrag> TempTexte = new List<EnumMeasDeviceEintrag>();

            // The || operator evaluates left to right, so Licensing.CheckFunction runs before the
            // Count test and is called even when the key list is empty; LicenseKeys must therefore
            // not be null. When both devices pass, LMG 95 comes before LMG 500.
            if (Licensing.CheckFunction(LicenseKeys,EnumMeasDevConfig.LMG95) != Licensing.KeyResult.A || LicenseKeys.Count == 0)
                TempTexte.Add(new EnumMeasDeviceEintrag(EnumMeasDevConfig.LMG95, "LMG 95"));
            if (Licensing.CheckFunction(LicenseKeys, EnumMeasDevConfig.LMG500) != Licensing.KeyResult.A || LicenseKeys.Count == 0)
            TempTexte.Add(new EnumMeasDeviceEintrag(EnumMeasDevConfig.LMG500, "LMG 500"));

            return TempTexte;
        }
    }

    public class EnumMeasDeviceEintrag
    {
        #region Fields
        private EnumMeasDevConfig _Norm;
        private string _Text;
        #endregion

        #region C'tor
        public EnumMeasDeviceEintrag(EnumMeasDevConfig Norm, string Text)
        {
            this.Norm = Norm;
            this.Text = Text;
        }
        #endregion

        #region Properties

        public EnumMeasDevConfig Norm
        {
            get { return _Norm; }
            private set { _Norm = value; }
        }

        public string Text
        {
            get { return _Text; }
            private set { _Text = value; }
        }

        public int Value
        {
            get
            {
                return (int)Norm;
            }
        }
        #endregion
    }
}
