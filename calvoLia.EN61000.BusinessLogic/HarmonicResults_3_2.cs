/*
 * Extends HarmonicResults with four dictionaries and nine boolean flags. Each dictionary maps an
 * int key to a list of ints. The constructor creates all four empty, and their setters are
 * private, so the evaluation fills them in place and any reference a caller has already taken
 * stays valid.
 */
using System.Collections.Generic;

namespace calvoLia.EN61000.BusinessLogic
{
    /// <summary>
    /// Ergebnisse der Auswertung nach EN 61000-3-2: zu HarmonicResults kommen die Fehlerlisten
    /// für 150 % / 200 %, HPOC und die Klasse-C-Bits. Die Listen bestehen ab der Erzeugung.
    /// </summary>
    public class HarmonicResults_3_2 : HarmonicResults
    {
        public HarmonicResults_3_2()
        {
            Incorrect_IHmittel_gt_150 = new Dictionary<int, List<int>>();
            Incorrect_IH_gt_200 = new Dictionary<int, List<int>>();
            Incorrect_HPOC_gt_HPOCLimit = new Dictionary<int, List<int>>();
            List_Between_150_And_200 = new Dictionary<int, List<int>>();
        }

        public Dictionary<int, List<int>> Incorrect_IHmittel_gt_150 { get; private set; }
        public Dictionary<int, List<int>> Incorrect_IH_gt_200 { get; private set; }
        public Dictionary<int, List<int>> Incorrect_HPOC_gt_HPOCLimit { get; private set; }
        public Dictionary<int, List<int>> List_Between_150_And_200 { get; private set; }

        public bool TimeWindow_gt_150 { get; set; }

        /// <summary>
        /// Eight independent flags, one for each bit number from 5 to 12. Each stays false until
        /// the evaluation sets it.
        /// </summary>
        public bool Failed_ClassC_Bit5 { get; set; }
        public bool Failed_ClassC_Bit6 { get; set; }
        public bool Failed_ClassC_Bit7 { get; set; }
        public bool Failed_ClassC_Bit8 { get; set; }
        public bool Failed_ClassC_Bit9 { get; set; }
        public bool Failed_ClassC_Bit10 { get; set; }
        public bool Failed_ClassC_Bit11 { get; set; }
        public bool Failed_ClassC_Bit12 { get; set; }
    }
}
