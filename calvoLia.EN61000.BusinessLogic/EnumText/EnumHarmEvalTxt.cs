/*
 * Provides the harmonic evaluation classes and tables as enum-to-text entries, with the display
 * text written inline rather than looked up.
 */
using System.Collections.Generic;
using static calvoLia.EN61000.Globals.DataTypes;

namespace calvoLia.EN61000.BusinessLogic.EnumText
{
    public static class EnumHarmEvalTxt
    {
        public static List<EnumHarmEvalEintrag> GetTexte()
        {
            // Ten entries in a fixed order: classes A and B, the three Class C tables, the Class C
            // specific waveform, Class D, then Tables 2 to 4.
            return new List<EnumHarmEvalEintrag> {
                new EnumHarmEvalEintrag(EVAL.Class_A, "Class A"),
                new EnumHarmEvalEintrag(EVAL.Class_B, "Class B"),
                new EnumHarmEvalEintrag(EVAL.Class_C_1, "Class C Table 1"),
                new EnumHarmEvalEintrag(EVAL.Class_C_2, "Class C Table 2"),
                new EnumHarmEvalEintrag(EVAL.Class_C_3, "Class C Table 3"),
                new EnumHarmEvalEintrag(EVAL.Class_C_W, "Class C specific waveform"),
                new EnumHarmEvalEintrag(EVAL.Class_D, "Class D"),
                new EnumHarmEvalEintrag(EVAL.Table_2, "Table 2"),
                new EnumHarmEvalEintrag(EVAL.Table_3, "Table 3"),
                new EnumHarmEvalEintrag(EVAL.Table_4, "Table 4")
            };
        }
    }

    public class EnumHarmEvalEintrag
    {
        public EnumHarmEvalEintrag(EVAL Norm, string Text)
        {
            this.Norm = Norm;
            this.Text = Text;
        }
        public EVAL Norm { get; private set; }
        public string Text { get; private set; }
        /// <summary>
        /// Cast of Norm to int, which is the enum's underlying value and does not depend on the
        /// entry's position in the list.
        /// </summary>
        public int Value { get { return (int)this.Norm; } }
    }
}
