using System.Collections.Generic;
using static calvoLia.EN61000.Globals.DataTypes;

namespace calvoLia.EN61000.BusinessLogic.EnumText
{
    public static class EnumHarmEvalTxt
    {
        public static List<EnumHarmEvalEintrag> GetTexte()
        {
            return new List<EnumHarmEvalEintrag> {
                new EnumHarmEvalEintrag(EVAL.ClassA, "Class A"),
                new EnumHarmEvalEintrag(EVAL.ClassB, "Class B"),
                new EnumHarmEvalEintrag(EVAL.ClassCT1, "Class C Table 1"),
                new EnumHarmEvalEintrag(EVAL.ClassCT2, "Class C Table 2"),
                new EnumHarmEvalEintrag(EVAL.ClassCT3, "Class C Table 3"),
                new EnumHarmEvalEintrag(EVAL.ClassCTWF, "Class C specific waveform"),
                new EnumHarmEvalEintrag(EVAL.ClassD, "Class D"),
                new EnumHarmEvalEintrag(EVAL.TableII, "Table 2"),
                new EnumHarmEvalEintrag(EVAL.TableIII, "Table 3"),
                new EnumHarmEvalEintrag(EVAL.TableIV, "Table 4")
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
        public int Value { get { return (int)this.Norm; } }
    }
}
