/*
 * Supplies the voltage-system choices as display entries. GetTexte pairs each of eight SYSD values
 * with a readable label, and each EnumVoltageSystEintrag exposes the enum value, its label and its
 * integer form.
 */
using System.Collections.Generic;

namespace calvoLia.EN61000.BusinessLogic.EnumText
{
    public static class EnumVoltageSystTxt
    {
        /// <summary>
        /// Builds a new list on every call, so a caller may change its copy without affecting other
        /// callers. Order follows the entries as written.
        /// </summary>
        public static List<EnumVoltageSystEintrag> GetTexte()
        {
            return new List<EnumVoltageSystEintrag>()
            {
                new EnumVoltageSystEintrag(Globals.DataTypes.SYSD._230V_50Hz, "230V 50Hz"),
                new EnumVoltageSystEintrag(Globals.DataTypes.SYSD._230V_60Hz, "230V 60Hz"),
                new EnumVoltageSystEintrag(Globals.DataTypes.SYSD._120V_50Hz, "120V 50Hz"),
                new EnumVoltageSystEintrag(Globals.DataTypes.SYSD._120V_60Hz, "120V 60Hz"),
                new EnumVoltageSystEintrag(Globals.DataTypes.SYSD._220V_50Hz, "220V 50Hz"),
                new EnumVoltageSystEintrag(Globals.DataTypes.SYSD._220V_60Hz, "220V 60Hz"),
                new EnumVoltageSystEintrag(Globals.DataTypes.SYSD._240V_50Hz, "240V 50Hz"),
                new EnumVoltageSystEintrag(Globals.DataTypes.SYSD._240V_60Hz, "240V 60Hz")
        };
        }
    }

    /// <summary>
    /// Cannot change after construction because both setters are private.
    /// </summary>
    public class EnumVoltageSystEintrag
    {
        private Globals.DataTypes.SYSD _Norm;
        private string _Text;

        public EnumVoltageSystEintrag(Globals.DataTypes.SYSD Norm, string Text)
        {
            this.Norm = Norm;
            this.Text = Text;
        }

        public Globals.DataTypes.SYSD Norm
        {
            get { return _Norm; }
            private set { _Norm = value; }
        }

        public string Text
        {
            get { return _Text; }
            private set { _Text = value; }
        }

        /// <summary>
        /// Computed on each read as Norm cast to int.
        /// </summary>
        public int Value
        {
            get { return (int)Norm; }
        }
    }
}
