/*
 * Checks the recorded harmonic or flicker data of one phase against limit values and returns a
 * results object holding per-record violation lists and summary failure flags. AnalyseMeasurement
 * builds one LimitValues from the parameters and phase, then picks the flicker analysis or, by
 * standard edition, the EN 61000-3-2 or 3-12 harmonic analysis. Each harmonic analysis walks every
 * record of HarmonicData for the phase and fills dictionaries keyed by record index for records
 * inside the observation period. It then passes each record through the private
 * QuickAnalyseHarmonicMeasurement, which turns those lists and the record's status bits into
 * Failed_ flags that only ever go from false to true, and ends with CalculateTHDV_THDI. The
 * flicker analysis cuts the records into periods, collects per-period maxima, derives sliding Plt
 * and PASS lists, and feeds every record to QuickAnalyseFlickerMeasurement, and the public Quick
 * methods can also be called record by record on their own.
 */
using System;
using System.Collections.Generic;
using calvoLia.EN61000.Globals;
using static calvoLia.EN61000.Globals.DataTypes;
using calvoLia.EN61000.Globals.Data;
using FlickerMeasurementSettings = calvoLia.EN61000.Globals.FlickerMeasurementSettings;
using EnumFlickerMeasurementSettings = calvoLia.EN61000.Globals.DataTypes.FlickerMeasurementSettings;

namespace calvoLia.EN61000.BusinessLogic
{
    /// <summary>
    /// Klasse für die Analyse der Messdaten
    /// </summary>
    public static class MeasurementAnalysis
    {
        /// <summary>
        /// Berechnet die Messergebnisse und liefert das Ergebnis zurück
        /// </summary>
        /// <param name="Parameter">Analyseparameter</param>
        /// <param name="Phase">Phase</param>
        /// <param name="SpecialConditionForOddHarmonics21_39">Flag für die Sonderbedingung für ungeradeOberschwingungen(zugelassen wenn überschritten nur durch Wellenform des Netzstroms)</param>
        /// <param name="ConditionForTable3">Flag für die Sonderbehandlung laut Tabelle 3</param>
        /// <param name="ConditionForTable4">Flag für die Sonderbehandlung laut Tabelle 4</param>
        /// <returns>Messergebnisse</returns>
        public static MeasurementResults AnalyseMeasurement(Parameter Parameter, Int32 Phase, Boolean SpecialConditionForOddHarmonics21_39, Boolean ConditionForTable3, Boolean ConditionForTable4)
        {
            // LimitValues keeps the Parameter and Phase it was built from, so the analyses below
            // take only this object (plus their flags) and read the parameters back through
            // LimitValues.Parameter and LimitValues.Phase.
            LimitValues LimitValues = new LimitValues(Parameter, Phase);
            // Only Flicker and Harmonic are handled and any other measurement type throws; the
            // odd-harmonics flag goes only to the 3-2 analysis, the two table flags only to the
            // 3-12 analysis, and the flicker analysis uses none of them.
            switch (Parameter.MeasurementType)
            {
                case EnumMeasurementType.Flicker:
                    return AnalyseFlickerMeasurement(LimitValues);
                case EnumMeasurementType.Harmonic:
                    switch (Parameter.MeasurementHarmonicParameter.HarmNorm)
                    {
                        // All six EN 61000-3-2 combinations share one analysis whatever the 4-7
                        // edition; the edition matters again only in SetHarmonicLEDsVisible, which
                        // lists just the 2006 editions.
                        case EDIT.EN61000_3_2_1995_und_EN61000_4_7_1993:
                        case EDIT.EN61000_3_2_1995_und_EN61000_4_7_2008:
                        case EDIT.EN61000_3_2_2006_und_EN61000_4_7_1993:
                        case EDIT.EN61000_3_2_2006_und_EN61000_4_7_2008:
                        case EDIT.EN61000_3_2_2006_A1_2009_A2_2009_und_EN61000_4_7_1993:
                        case EDIT.EN61000_3_2_2006_A1_2009_A2_2009_und_EN61000_4_7_2008:
                            return AnalyseHarmonicMeasurement_3_2(LimitValues, SpecialConditionForOddHarmonics21_39);
                        // Only the 3-12 edition paired with 4-7 of 2008 uses the table flags.
                        case EDIT.EN61000_3_12_2005_und_EN61000_4_7_2008:
                            return AnalyseHarmonicMeasurement_3_12(LimitValues, ConditionForTable3, ConditionForTable4);
                        case EDIT.EN61000_4_7_2002_A1_2009_Annex_B:
                            // The 4-7 Annex B edition gets an empty harmonic result with no
                            // evaluation; QuickAnalyseHarmonicMeasurement does the same for this
                            // edition.
                            return new HarmonicResults_4_7();
                        default:
                            // Any other edition value throws a plain Exception naming the value.
                            throw new Exception(String.Format("Parameter.MeasurementHarmonicParameter.HarmNorm {0} not implemented", Parameter.MeasurementHarmonicParameter.HarmNorm.ToString()));
                    }
                default:
                    throw new Exception(String.Format("Parameter.MeasurementType {0} not implemented", Parameter.MeasurementType.ToString()));
            }
        }

        /// <summary>
        /// Analysiert Harmonische nach EN 61000-3-2
        /// </summary>
        /// <param name="LimitValues">Grenzwerte</param>
        /// <param name="SpecialConditionForOddHarmonics21_39">Flag für die Sonderbedingung für ungeradeOberschwingungen(zugelassen wenn überschritten nur durch Wellenform des Netzstroms)</param>
        private static HarmonicResults AnalyseHarmonicMeasurement_3_2(LimitValues LimitValues, Boolean SpecialConditionForOddHarmonics21_39)
        {
            // A 3-2 specific result; its extra dictionaries (average above 150, above 200, between
            // 150 and 200, HPOC) are filled below and read back by the private
            // QuickAnalyseHarmonicMeasurement through a type test.
            HarmonicResults_3_2 Result = new HarmonicResults_3_2();

            List<Double> LimitValuesTHD_PWHD;
            List<Double> LimitValuesI, LimitValuesI_100, LimitValuesI_150, LimitValuesI_200, LimitValuesU;
            // Four limit lists requested with the 90, 100, 150 and 200 percent factors and passed
            // to CheckHIAM_3_2 as LimitValues_90 to LimitValues_200; they are indexed like the
            // HIAM list of a record. Each call also writes the out list LimitValuesTHD_PWHD, so it
            // holds whatever the last call produced.
            LimitValuesI = LimitValues.GetLimitValues(EnumLimitValuesFactor._90Percent, NoLimitValues.MaxValue, out LimitValuesTHD_PWHD);
            LimitValuesI_100 = LimitValues.GetLimitValues(EnumLimitValuesFactor._100Percent, NoLimitValues.MaxValue, out LimitValuesTHD_PWHD);
            LimitValuesI_150 = LimitValues.GetLimitValues(EnumLimitValuesFactor._150Percent, NoLimitValues.MaxValue, out LimitValuesTHD_PWHD);
            LimitValuesI_200 = LimitValues.GetLimitValues(EnumLimitValuesFactor._200Percent, NoLimitValues.MaxValue, out LimitValuesTHD_PWHD);

            // HPOC_Limit is the root of the summed squares of the 100 percent limits at the ten
            // odd positions 21, 23, ..., 39. Example: if each of those ten limits were 0.2, the
            // sum is 10 × 0.04 = 0.4 and HPOC_Limit is about 0.632. The limit list must reach
            // index 39 or this loop throws.
            Double SumPOHC = 0;
            for (int i = 21; i <= 39; i = i + 2)
            {
                SumPOHC = SumPOHC + Math.Pow(LimitValuesI_100[i], 2);
            }

            Double HPOC_Limit = Math.Sqrt(SumPOHC);

            // i2 is the position of the record in HarmonicData and is advanced for every record,
            // evaluated or not, so it serves both as dictionary key and as the index the
            // observation period refers to; j2 is the position inside one record's HUAM list.
            Int32 i2 = 0;
            Int32 j2 = 0;
            foreach (Harmonicdaten HarmonicItem in LimitValues.Parameter.HarmonicData[LimitValues.Phase])
            {
                // Voltage limits are fetched per record index, and for every record, even one the
                // observation period skips.
                LimitValuesU = LimitValues.GetLimitValuesSourceVoltage(NoLimitValues.MaxValue, i2);
                // A record is evaluated when no observation period is set at all, when the phase's
                // period list is empty, or when that list contains this record index; skipped
                // records get no entries in the per-record dictionaries.
                if (LimitValues.Parameter.HarmonicObservationPeriod.Count == 0 || LimitValues.Parameter.HarmonicObservationPeriod[LimitValues.Phase].Count == 0 || LimitValues.Parameter.HarmonicObservationPeriod[LimitValues.Phase].Contains(i2))
                {
                    List<Int32> Buffer = new List<Int32>();
                    j2 = 0;
                    // Every HUAM value is compared with the voltage limit at the same position and
                    // the positions above it are collected, so LimitValuesU needs at least as many
                    // entries as HUAM. An empty Buffer is still stored, and
                    // QuickAnalyseHarmonicMeasurement treats it as no failure because it checks
                    // Count.
                    foreach (Single HUAM in HarmonicItem.HUAM)
                    {
                        if (HUAM > LimitValuesU[j2])
                        {
                            Buffer.Add(j2);
                        }
                        j2++;
                    }
                    // Dictionary.Add would throw on a repeated key, which cannot happen here
                    // because i2 only grows.
                    Result.Incorrect_SourceVoltage.Add(i2, Buffer);

                    Boolean Bit0, Bit1, Bit2, Bit3;
                    // HUGF is split into four flags kept per record as amplitude, frequency, crest
                    // factor and phi; QuickAnalyseHarmonicMeasurement later turns the first three
                    // into Failed_ flags for this record index.
                    Harmonicdaten.CheckHUGF(HarmonicItem.HUGF, out Bit0, out Bit1, out Bit2, out Bit3);
                    Result.List_Amplitude.Add(i2, Bit0);
                    Result.List_Frequency.Add(i2, Bit1);
                    Result.List_Crestfactor.Add(i2, Bit2);
                    Result.List_Phi.Add(i2, Bit3);

                    List<Int32> Incorrect_IH_gt_100            = new List<Int32>();
                    List<Int32> Incorrect_IH_gt_150            = new List<Int32>();
                    List<Int32> Incorrect_IH_gt_100Avarage     = new List<Int32>();
                    List<Int32> Incorrect_IH_gt_150Avarage     = new List<Int32>();
                    List<Int32> Incorrect_IH_gt_200            = new List<Int32>();
                    List<Int32> Incorrect_HPOC_gt_HPOCLimit    = new List<Int32>();
                    List<Int32> Between_150_And_200            = new List<Int32>();

                    // Only for Class_C_W, the eight flags decoded from HENS are accumulated across
                    // all evaluated records into the result's Failed_ClassC_ flags: a flag set by
                    // any record stays set.
                    if (LimitValues.Parameter.MeasurementHarmonicParameter.HarmEval == EVAL.Class_C_W)
                    {
                        Boolean Bit4, Bit5, Bit6, Bit7, Bit8, Bit9, Bit10, Bit11;
                        Harmonicdaten.CheckHENS(HarmonicItem.HENS, out Bit4, out Bit5, out Bit6, out Bit7, out Bit8, out Bit9, out Bit10, out Bit11);
                        if (!Result.Failed_ClassC_Bit5) { Result.Failed_ClassC_Bit5 = Bit4; }
                        if (!Result.Failed_ClassC_Bit6) { Result.Failed_ClassC_Bit6 = Bit5; }
                        if (!Result.Failed_ClassC_Bit7) { Result.Failed_ClassC_Bit7 = Bit6; }
                        if (!Result.Failed_ClassC_Bit8) { Result.Failed_ClassC_Bit8 = Bit7; }
                        if (!Result.Failed_ClassC_Bit9) { Result.Failed_ClassC_Bit9 = Bit8; }
                        if (!Result.Failed_ClassC_Bit10) { Result.Failed_ClassC_Bit10 = Bit9; }
                        if (!Result.Failed_ClassC_Bit11) { Result.Failed_ClassC_Bit11 = Bit10; }
                        if (!Result.Failed_ClassC_Bit12) { Result.Failed_ClassC_Bit12 = Bit11; }
                    }

                    // CheckHIAM_3_2 produces the seven lists of offending positions for this
                    // record; they are stored below under the record index so
                    // QuickAnalyseHarmonicMeasurement and the time-window step can find them.
                    CheckHIAM_3_2(LimitValues.Parameter, LimitValues, LimitValuesI, LimitValuesI_100, LimitValuesI_150, LimitValuesI_200, SpecialConditionForOddHarmonics21_39,
                        HarmonicItem, HPOC_Limit, out Incorrect_IH_gt_100, out Incorrect_IH_gt_150, out Incorrect_IH_gt_200, out Incorrect_IH_gt_100Avarage, out Incorrect_IH_gt_150Avarage, out Incorrect_HPOC_gt_HPOCLimit, out Between_150_And_200);
                    // Each list is stored under the record index even when empty;
                    // QuickAnalyseHarmonicMeasurement raises a flag only for a non-empty list.
                    Result.Incorrect_IHmittel_gt_100.Add(i2, Incorrect_IH_gt_100Avarage);
                    Result.Incorrect_IHmittel_gt_150.Add(i2, Incorrect_IH_gt_150Avarage);
                    Result.Incorrect_IH_gt_100.Add(i2, Incorrect_IH_gt_100);
                    Result.Incorrect_IH_gt_150.Add(i2, Incorrect_IH_gt_150);
                    Result.Incorrect_IH_gt_200.Add(i2, Incorrect_IH_gt_200);
                    Result.Incorrect_HPOC_gt_HPOCLimit.Add(i2, Incorrect_HPOC_gt_HPOCLimit);
                    Result.List_Between_150_And_200.Add(i2, Between_150_And_200);
                }
                // QuickAnalyseHarmonicMeasurement takes the base type by ref, so the result goes
                // through a HarmonicResults variable and is cast back. The cast holds because that
                // method replaces the object only for the Annex B edition or a null result, and
                // neither reaches this loop. It runs for every record: outside the observation
                // period no list exists under i2, so only the record's HIST, HUST and HUGF bits
                // can raise flags.
                HarmonicResults ResultBuffer = Result;
                QuickAnalyseHarmonicMeasurement(LimitValues.Parameter, HarmonicItem, i2, ref ResultBuffer, false);
                Result = (HarmonicResults_3_2)ResultBuffer;
                i2++;
            }

            // The time-window rule runs only when the 200 percent limit is enabled and the
            // odd-harmonics special condition is off. It counts, over all evaluated records, the
            // positions CheckHIAM_3_2 placed between the 150 and 200 percent limits, so one record
            // with three such positions counts three.
            if (LimitValues.Parameter.MeasurementHarmonicParameter.Use200LimitValue && !SpecialConditionForOddHarmonics21_39)
            {
                Int32 Anzeahl_IHmittel_gt_100_AND_IH_gt_150 = 0;
                Double PersentT200 = 0;

                foreach (KeyValuePair<Int32,List<Int32>> Item in Result.List_Between_150_And_200)
                {
                    if (Item.Value.Count != 0)
                    {
                        Anzeahl_IHmittel_gt_100_AND_IH_gt_150 = Anzeahl_IHmittel_gt_100_AND_IH_gt_150 + Item.Value.Count;
                    }
                }
                // The divisor is the total record count (i2 after the loop) when no observation
                // period applies, otherwise the number of indices in the period list. Example: 6
                // counted positions over 40 records give PersentT200 = 6 / 40 × 100 = 15.
                Double Anzahl = LimitValues.Parameter.HarmonicObservationPeriod.Count == 0 || LimitValues.Parameter.HarmonicObservationPeriod[LimitValues.Phase].Count == 0 ? i2 : LimitValues.Parameter.HarmonicObservationPeriod[LimitValues.Phase].Count;
                PersentT200 = (Double)Anzeahl_IHmittel_gt_100_AND_IH_gt_150 / Anzahl * 100;
                LimitValues.Parameter.GetMSTime();

                // For measurements shorter than 600 seconds the percentage must exceed 10;
                // otherwise the count times GetMSTime must exceed 600. Example: 15 percent over a
                // 300 second measurement sets TimeWindow_gt_150, and 25 counted positions with
                // GetMSTime 30 give 750, which also sets it. Equality sets it in neither branch.
                if (LimitValues.Parameter.GetMeasureTimeInSeconds() < 600)
                {
                    if (PersentT200 > 10)
                    {
                        Result.TimeWindow_gt_150 = true;
                    }
                }
                else
                {
                    if (Anzeahl_IHmittel_gt_100_AND_IH_gt_150 * LimitValues.Parameter.GetMSTime() > 600)
                    {
                        Result.TimeWindow_gt_150 = true;
                    }
                }
            }

            // Distortion totals are computed last, independently of the checks above, over the
            // same observation period.
            CalculateTHDV_THDI(LimitValues.Parameter, LimitValues.Phase, Result);

            return Result;
        }

        /// <summary>
        /// Analysiert Harmonische nach EN 61000-3-12
        /// </summary>
        /// <param name="LimitValues">Grenzwerte</param>
        /// <param name="ConditionForTable3">Flag für die Sonderbehandlung laut Tabelle 3</param>
        /// <param name="ConditionForTable4">Flag für die Sonderbehandlung laut Tabelle 4</param>
        private static HarmonicResults AnalyseHarmonicMeasurement_3_12(LimitValues LimitValues, Boolean ConditionForTable3, Boolean ConditionForTable4)
        {
            // A 3-12 specific result carrying PWHD, THD and table lists besides the common ones.
            HarmonicResults_3_12 Result = new HarmonicResults_3_12();

            List<Double> LimitValuesI, LimitValuesI_100, LimitValuesI_150, LimitValuesU;
            // Only the out list of these calls is kept as LimitValuesI, and the second call
            // overwrites what the first wrote into it; its position 0 is compared with HIHD and
            // position 1 with PWHD below.
            LimitValuesI_100 = LimitValues.GetLimitValues(EnumLimitValuesFactor._100Percent, NoLimitValues.MaxValue, out LimitValuesI);
            LimitValuesI_150 = LimitValues.GetLimitValues(EnumLimitValuesFactor._150Percent, NoLimitValues.MaxValue, out LimitValuesI);

            Int32 i2 = 0;
            Int32 j2 = 0;
            foreach (Harmonicdaten HarmonicItem in LimitValues.Parameter.HarmonicData[LimitValues.Phase])
            {
                LimitValuesU = LimitValues.GetLimitValuesSourceVoltage(NoLimitValues.MaxValue, i2);
                // Same observation-period rule and per-record voltage check as in the 3-2
                // analysis.
                if (LimitValues.Parameter.HarmonicObservationPeriod.Count == 0 || LimitValues.Parameter.HarmonicObservationPeriod[LimitValues.Phase].Count == 0 || LimitValues.Parameter.HarmonicObservationPeriod[LimitValues.Phase].Contains(i2))
                {
                    List<Int32> Buffer = new List<Int32>();
                    j2 = 0;
                    foreach (Single HUAM in HarmonicItem.HUAM)
                    {
                        if (HUAM > LimitValuesU[j2])
                        {
                            Buffer.Add(j2);
                        }
                        j2++;
                    }
                    Result.Incorrect_SourceVoltage.Add(i2, Buffer);

                    Boolean Bit0, Bit1, Bit2, Bit3;
                    // Unlike the 3-2 analysis, nothing is added to List_Crestfactor here, so
                    // Failed_Crestfactor can only come from the HUGF bits read again in
                    // QuickAnalyseHarmonicMeasurement.
                    Harmonicdaten.CheckHUGF(HarmonicItem.HUGF, out Bit0, out Bit1, out Bit2, out Bit3);
                    Result.List_Amplitude.Add(i2, Bit0);
                    Result.List_Frequency.Add(i2, Bit1);
                    Result.List_Phi.Add(i2, Bit3);

                    Double SumPWHD;
                    List<Int32> Incorrect_IH_gt_100, Incorrect_IH_gt_150, Incorrect_IH_gt_100Avarage, Incorrect_Table3_lt_5_Percent, Incorrect_Table4_lt_5_Percent, Incorrect_Table4_between_90_150;
                    // CheckHIAM_3_12 returns the position lists and SumPWHD, the weighted sum of
                    // squares over positions 14 to 40.
                    CheckHIAM_3_12(LimitValues, LimitValuesI_100, LimitValuesI_150, ConditionForTable3, ConditionForTable4, HarmonicItem,
                        out SumPWHD, out Incorrect_IH_gt_100, out Incorrect_IH_gt_150, out Incorrect_IH_gt_100Avarage, out Incorrect_Table3_lt_5_Percent, out Incorrect_Table4_lt_5_Percent, out Incorrect_Table4_between_90_150);

                    // PWHD is the root of SumPWHD divided by I1 (the HIAM value at position 1), in
                    // percent. Example: SumPWHD 0.09 and I1 3 give 0.3 / 3 × 100 = 10. With I1
                    // zero the division is floating point: a positive sum gives infinity, which is
                    // flagged below, and a zero sum gives NaN, which is not flagged because
                    // comparisons with NaN are false.
                    Double I1 = HarmonicItem.HIAM[1];
                    Double PWHD = Math.Sqrt(SumPWHD) * (1 / I1) * 100;
                    // Result.PWHD gets one entry per evaluated record in order, so its positions
                    // match record indices only when no observation period skips records.
                    Result.PWHD.Add(PWHD);
                    // Both this test and the THD test use >=, so a value equal to its limit is
                    // already recorded as a failure.
                    if (PWHD >= LimitValuesI[1])
                    {
                        Result.Incorrect_PWHD.Add(i2);
                    }

                    if (HarmonicItem.HIHD >= LimitValuesI[0])
                    {
                        Result.Incorrect_THD.Add(i2);
                    }

                    // As in the 3-2 analysis, every list is stored under the record index even
                    // when empty.
                    Result.Incorrect_IH_gt_100.Add(i2, Incorrect_IH_gt_100);
                    Result.Incorrect_IH_gt_150.Add(i2, Incorrect_IH_gt_150);
                    Result.Incorrect_IHmittel_gt_100.Add(i2, Incorrect_IH_gt_100Avarage);
                    Result.Incorrect_Table3_lt_5_Percent.Add(i2, Incorrect_Table3_lt_5_Percent);
                    Result.Incorrect_Table4_lt_5_Percent.Add(i2, Incorrect_Table4_lt_5_Percent);
                    Result.Incorrect_Table4_between_90_150.Add(i2, Incorrect_Table4_between_90_150);
                }
                // As in the 3-2 analysis, the result passes through the base type for the ref call
                // and every record, evaluated or not, is checked for its status bits.
                HarmonicResults ResultBuffer = Result;
                QuickAnalyseHarmonicMeasurement(LimitValues.Parameter, HarmonicItem, i2, ref ResultBuffer, false);
                Result = (HarmonicResults_3_12)ResultBuffer;
                i2++;
            }

            CalculateTHDV_THDI(LimitValues.Parameter, LimitValues.Phase, Result);

            return Result;
        }

        /// <summary>
        /// Berechnet die verschiedenen Fehler bei den Harmonischen nach EN 61000-3-2
        /// </summary>
        /// <param name="Parameter">Analyseparameter</param>
        /// <param name="LimitValues">Grenzwerte</param>
        /// <param name="LimitValues_90">Grenzwerte für 90 Prozent</param>
        /// <param name="LimitValues_100">Grenzwerte für 100 Prozent</param>
        /// <param name="LimitValues_150">Grenzwerte für 150 Prozent</param>
        /// <param name="LimitValues_200">Grenzwerte für 200 Prozent</param>
        /// <param name="SpecialConditionForOddHarmonics21_39">Flag für die Sonderbedingung für ungeradeOberschwingungen(zugelassen wenn überschritten nur durch Wellenform des Netzstroms)</param>
        /// <param name="HarmonicItem">Daten der Datei Harmonische</param>
        /// <param name="HPOC_Limit">Grenzwert für HPOC</param>
        /// <param name="IH_gt_100">Fehlerliste für 100</param>
        /// <param name="IH_gt_150">Fehlerliste für 150</param>
        /// <param name="IH_gt_200">Fehlerliste für 200</param>
        /// <param name="IHmittel_gt_100">Fehlerliste für IHmittel_gt_100</param>
        /// <param name="IHmittel_gt_150">Fehlerliste für IHmittel_gt_150</param>
        /// <param name="HPOC_gt_HPOCLimit">Fehlerliste für HPOC_gt_HPOCLimit</param>
        /// <param name="Between_150_And_200">Fehlerliste für IHmittel_gt_100 AND IH_gt_150</param>
        private static Int32 CheckHIAM_3_2(Parameter Parameter, LimitValues LimitValues, List<Double> LimitValues_90, List<Double> LimitValues_100, List<Double> LimitValues_150, List<Double> LimitValues_200, Boolean SpecialConditionForOddHarmonics21_39, Harmonicdaten HarmonicItem, Double HPOC_Limit,
            out List<Int32> IH_gt_100, out List<Int32> IH_gt_150, out List<Int32> IH_gt_200, out List<Int32> IHmittel_gt_100, out List<Int32> IHmittel_gt_150, out List<Int32> HPOC_gt_HPOCLimit, out List<Int32> Between_150_And_200)
        {
            // All seven lists are created first so every out parameter is assigned even when HIAM
            // is empty; they hold positions J, not values.
            IHmittel_gt_100 = new List<Int32>();
            IHmittel_gt_150 = new List<Int32>();
            IH_gt_100 = new List<Int32>();
            IH_gt_150 = new List<Int32>();
            IH_gt_200 = new List<Int32>();
            HPOC_gt_HPOCLimit = new List<Int32>();
            Between_150_And_200 = new List<Int32>();

            Int32 J = 0;

            List<float> HIAM = new List<float>();
            // For Class_C_W only the values at HIAM positions 3 and 5 are checked; J then runs 0
            // and 1, so these two values are compared with the limits and AvgIH2_40 at positions 0
            // and 1.
            if (Parameter.MeasurementHarmonicParameter.HarmEval == EVAL.Class_C_W)
            {
                HIAM.Add(HarmonicItem.HIAM[3]);
                HIAM.Add(HarmonicItem.HIAM[5]);
            }
            else
            {
                // Otherwise the record's own list is used directly; it is only read here.
                HIAM = HarmonicItem.HIAM;
            }



            foreach (Single HIAM_ in HIAM)
            {
                Double AnyIH = (Double)HIAM_;
                // Derived from the record's ITRMS and recomputed each pass with the same value.
                // Example: ITRMS 10 gives 10 / 100 × 0.6 = 0.06.
                Double HIAM_3Percent = HarmonicItem.ITRMS / 100.0 * 0.6;


                // Positions 0 and 1 skip the detailed check in the normal case; for Class_C_W
                // those are the only two positions and both are checked.
                if ((J != 0 && J != 1) || Parameter.MeasurementHarmonicParameter.HarmEval == EVAL.Class_C_W)
                {
                    // Small values are passed over: the value must exceed both the ITRMS-derived
                    // threshold and 0.005. Example: with ITRMS 10, a value of 0.05 is below 0.06
                    // and goes on only to the band check at the end.
                    if (AnyIH > HIAM_3Percent && AnyIH > 0.005)
                    {
                        // If the stored average at J is within the 100 percent limit, the single
                        // value is judged against the 150 and 200 percent limits; otherwise the
                        // average itself fails and the else branch picks its list.
                        if (LimitValues.AvgIH2_40[J] <= LimitValues_100[J])
                        {
                            // Example with limits 90% = 0.9, 100% = 1.0, 150% = 1.5, 200% = 2.0:
                            // without Use200LimitValue only a value above 1.5 is recorded, in
                            // IH_gt_150. With it, average 0.8 and value 1.2 records nothing;
                            // average 0.8 and value 1.7 goes to Between_150_And_200, value 2.1 to
                            // IH_gt_200; average 0.95 and value 1.7 goes to IH_gt_150.
                            if (!Parameter.MeasurementHarmonicParameter.Use200LimitValue || !(AnyIH <= LimitValues_150[J] && LimitValues.AvgIH2_40[J] <= LimitValues_90[J]))
                            {
                                if (Parameter.MeasurementHarmonicParameter.Use200LimitValue && LimitValues.AvgIH2_40[J] <= LimitValues_90[J])
                                {
                                    if (AnyIH <= LimitValues_200[J])
                                    {
                                        Between_150_And_200.Add(J);
                                    }
                                    else { IH_gt_200.Add(J); }
                                }
                                else if (!(AnyIH <= LimitValues_150[J]))
                                {
                                    IH_gt_150.Add(J);
                                }
                            }
                        }
                        else
                        {
                            // With the special condition, odd positions 21 to 39 tolerate an
                            // average up to the 150 percent limit when the record's HPOC is below
                            // HPOC_Limit, and then only a single value above 150 percent is
                            // recorded. HPOC at or above the limit goes to HPOC_gt_HPOCLimit, an
                            // average above 150 percent to IHmittel_gt_150. All other positions,
                            // and every position without the condition, go to IHmittel_gt_100.
                            if (SpecialConditionForOddHarmonics21_39)
                            {
                                if (J % 2 != 0 && J >= 21 && J <= 39)
                                {
                                    if (LimitValues.AvgIH2_40[J] <= LimitValues_150[J])
                                    {
                                        if (HarmonicItem.HPOC < HPOC_Limit)
                                        {
                                            if (!(AnyIH <= LimitValues_150[J])) { IH_gt_150.Add(J); }
                                        }
                                        else
                                        {
                                            HPOC_gt_HPOCLimit.Add(J);
                                        }
                                    }
                                    else
                                    {
                                        IHmittel_gt_150.Add(J);
                                    }
                                }
                                else
                                {
                                    IHmittel_gt_100.Add(J);
                                }
                            }
                            else
                            {
                                IHmittel_gt_100.Add(J);
                            }
                        }
                    }
                }

                // Apart from everything above, any value from the 100 up to the 150 percent limit,
                // both ends included, goes to IH_gt_100, including positions 0 and 1 and values
                // below the small-value threshold. Limit lists shorter than HIAM make this index
                // throw.
                if (AnyIH >= LimitValues_100[J] && AnyIH <= LimitValues_150[J])
                { IH_gt_100.Add(J); }

                J++;
            }
            // Returns the number of values checked.
            return J;
        }

        /// <summary>
        /// Berechnet die verschiedenen Fehler bei den Harmonischen nach EN 61000-3-12
        /// </summary>
        /// <param name="LimitValues">Grenzwerte</param>
        /// <param name="LimitValues_100">Grenzwerte für 100 Prozent</param>
        /// <param name="LimitValues_150">Grenzwerte für 150 Prozent</param>
        /// <param name="ConditionForTable3">Flag für die Sonderbehandlung laut Tabelle 3</param>
        /// <param name="ConditionForTable4">Flag für die Sonderbehandlung laut Tabelle 4</param>
        /// <param name="HarmonicItem">Daten der Datei Harmonische</param>
        /// <param name="SumPWHD">Summe für PWHD</param>
        /// <param name="IH_gt_100">Fehlerliste für 100</param>
        /// <param name="IH_gt_150">Fehlerliste für 150</param>
        /// <param name="IHmittel_gt_100">Fehlerliste für IHmittel_gt_100</param>
        /// <param name="Table3_lt_5_Percent">Fehlerliste für Table3_lt_5_Percent</param>
        /// <param name="Table4_lt_5_Percent">Fehlerliste für Table4_lt_5_Percent</param>
        /// <param name="Table4_between_90_150">Fehlerliste für Table4_between_90_150</param>
        private static void CheckHIAM_3_12(LimitValues LimitValues, List<Double> LimitValues_100, List<Double> LimitValues_150, Boolean ConditionForTable3, Boolean ConditionForTable4, Harmonicdaten HarmonicItem,
            out Double SumPWHD, out List<Int32> IH_gt_100, out List<Int32> IH_gt_150, out List<Int32> IHmittel_gt_100, out List<Int32> Table3_lt_5_Percent, out List<Int32> Table4_lt_5_Percent, out List<Int32> Table4_between_90_150)
        {
            IH_gt_100 = new List<Int32>();
            IH_gt_150 = new List<Int32>();
            IHmittel_gt_100 = new List<Int32>();
            Table3_lt_5_Percent = new List<Int32>();
            Table4_lt_5_Percent = new List<Int32>();
            Table4_between_90_150 = new List<Int32>();

            // I1 is the value at position 1, the base of the 5 percent checks.
            Double I1 = HarmonicItem.HIAM[1];
            Int32 J = 0;

            SumPWHD = 0;

            foreach (Single AnyHIAM in HarmonicItem.HIAM)
            {
                Double AnyIH = (Double)AnyHIAM;

                // Position 3 is compared with 5 percent of I1 when either table flag is set, and
                // reaching that value already counts. Example: I1 = 8 gives 0.4, so a value of 0.4
                // or more at position 3 is recorded.
                if (ConditionForTable3 || ConditionForTable4)
                {
                    if (J == 3)
                    {
                        Double T3 = I1 * 5 / 100;
                        if (T3 <= AnyIH)
                        {
                            Table3_lt_5_Percent.Add(J);
                        }
                    }
                }

                // Table 4 adds the same 5 percent test at positions 5 and 7.
                if (ConditionForTable4)
                {
                    if (J == 5 || J == 7)
                    {
                        Double T4 = I1 * 5 / 100;
                        if(T4 <= AnyIH)
                        {
                            Table4_lt_5_Percent.Add(J);
                        }
                    }
                    // HIPH is one value per record, so when it lies outside 90 to 150 every
                    // position J is added and the list ends up holding all positions;
                    // QuickAnalyseHarmonicMeasurement only checks that it is not empty. Exactly 90
                    // or 150 adds nothing.
                    if (HarmonicItem.HIPH < 90 || HarmonicItem.HIPH > 150)
                    {
                        Table4_between_90_150.Add(J);
                    }
                }

                // Unlike the 3-2 check there is no small-value threshold and no exemption for
                // positions 0 and 1: every position is judged, first by its average against 100
                // percent, then by the single value against 150 percent.
                if (LimitValues.AvgIH2_40[J] <= LimitValues_100[J])
                {
                    if (!(AnyIH <= LimitValues_150[J]))
                    {
                        IH_gt_150.Add(J);
                    }
                }
                else
                {
                    IHmittel_gt_100.Add(J);
                }

                // Positions 14 to 40 add J times the squared value. Example: 0.1 at position 20
                // adds 20 × 0.01 = 0.2. The caller takes the root and scales by I1.
                if (J >= 14 && J <= 40)
                {
                    SumPWHD = SumPWHD + J * Math.Pow(AnyIH, 2);
                }

                // Same inclusive 100 to 150 percent band as in the 3-2 check.
                if (AnyIH >= LimitValues_100[J] && AnyIH <= LimitValues_150[J])
                {
                    IH_gt_100.Add(J);
                }

                J++;
            }
        }

        /// <summary>
        /// Analysiert Flicker
        /// </summary>
        /// <param name="LimitValues">Grenzwerte</param>
        private static FlickerResults AnalyseFlickerMeasurement(LimitValues LimitValues)
        {
            FlickerResults Result = new FlickerResults();

            // Values are collected only for records with FSTR above CoolDownTime and up to OPTime
            // + CoolDownTime; with OPTime 0 nothing is collected and only the Plt detection, the
            // cool-down rule and QuickAnalyseFlickerMeasurement act on the records.
            Int32 OPTime = LimitValues.Parameter.MeasurementFlickerParameter.OperationalTimeInclCoolDownTime;
            Int32 CoolDownTime = LimitValues.Parameter.MeasurementFlickerParameter.CoolDownTime;
            EnumFlickerMeasurementSettings Settings = LimitValues.Parameter.MeasurementFlickerParameter.FlickerMeasurementSetting;

            // CountPeriod is the number of the period being collected, starting at 1. First is
            // raised by any window record whose FSTR differs from the first record's and by
            // records inside the cool-down time; the next window record whose FSTR equals the
            // first record's then closes the period.
            Int32 CountPeriod = 1;
            Boolean First = false;

            DateTime StartTime_;

            Boolean PASS = true;
            Boolean SourcePASS = true;

            // Per-period accumulators, one set fed from the FL fields and one, named Source, fed
            // from the FS fields: maxima of Pst, P, dmax and dc, and counts of dt samples above
            // 3.3. They are reset to zero each time a period closes.
            float MaxPst_Buffer = 0;
            float MaxP_Buffer = 0;
            float MaxDmax_Buffer = 0;
            double Dt_Buffer = 0;
            float MaxDc_Buffer = 0;
            int MaxDt_Buffer = 0;

            float SourceMaxPst_Buffer = 0;
            float SourceMaxP_Buffer = 0;
            float SourceMaxDmax_Buffer = 0;
            double SourceDt_Buffer = 0;
            float SourceMaxDc_Buffer = 0;
            int SourceMaxDt_Buffer = 0;

            // Period boundaries are recognised by a record repeating the FSTR of the first record.
            // An empty record list for the phase fails at this index before anything is analysed.
            Int64 FirstSTR = LimitValues.Parameter.FlickerData[LimitValues.Phase][0].FSTR;

            // Pst values taken from the record where the Plt is found; they are appended at the
            // end as extra Pst entries.
            float First_Pst_Buffer = 0;
            float SourceFirst_Pst_Buffer = 0;

            Boolean SourceIsPlt = false;
            // Pst of the period stored last, used to keep a record whose Pst equals that value
            // from becoming the maximum of the next period.
            float V_SourcePST = 0;
            float V_PST = 0;

            foreach (Flickerdaten FlickerItem in LimitValues.Parameter.FlickerData[LimitValues.Phase])
            {
                //PLT anhand 1. PST
                if (FlickerItem.FLTR == 0 && FlickerItem.FLLT > 0 && !SourceIsPlt)
                {
                    // Only the first record with FLTR 0 and a positive FLLT is used; it supplies
                    // both Plt values of the result, drops the first Pst entry already stored for
                    // each side if there is one, and its own FLST and FSST are kept for the end.
                    SourceIsPlt = true;

                    if (Result.MaxPst.Count > 0)
                    {
                        Result.MaxPst.RemoveAt(0);
                    }
                    if (Result.SourceMaxPst.Count > 0)
                    {
                        Result.SourceMaxPst.RemoveAt(0);
                    }

                    First_Pst_Buffer = FlickerItem.FLST;
                    SourceFirst_Pst_Buffer = FlickerItem.FSST;
                    Result.Plt = FlickerItem.FLLT;
                    Result.SourcePlt = FlickerItem.FSLT;
                }

                // dmax maxima are taken before the boundary test, so the record that closes a
                // period still counts toward that period's dmax, while its other values go into
                // the new period after the reset.
                if (OPTime != 0 && OPTime + CoolDownTime >= FlickerItem.FSTR && FlickerItem.FSTR > CoolDownTime)
                {
                    if (FlickerItem.FSDX > SourceMaxDmax_Buffer)
                    {
                        SourceMaxDmax_Buffer = FlickerItem.FSDX;
                    }

                    if (FlickerItem.FLDX > MaxDmax_Buffer)
                    {
                        MaxDmax_Buffer = FlickerItem.FLDX;
                    }

                    // An FSTR equal to the first record's closes the period only if First was
                    // raised since the last boundary, so the very first record does not close an
                    // empty period.
                    if (FlickerItem.FSTR == FirstSTR)
                    {
                        if (First)
                        {
                            // Start of the closing period: StartTime plus (minutes × 60 + seconds)
                            // × (CountPeriod − 1), using the Annex B times for the B2 edition.
                            // Example: 10 min 0 s and CountPeriod 3 give StartTime + 1200 s.
                            StartTime_ = LimitValues.Parameter.MeasurementFlickerParameter.StartTime;
                            if (CountPeriod != 1)
                            {
                                if (LimitValues.Parameter.MeasurementFlickerParameter.FlickerNorm == FNRM.EN61000_3_3_2008_Annex_B2)
                                {
                                    StartTime_ = StartTime_.AddSeconds((Double)((LimitValues.Parameter.MeasurementFlickerParameter.AnnexBMeasTimeMin * 60 + LimitValues.Parameter.MeasurementFlickerParameter.AnnexBMeasTimeSek) * (CountPeriod - 1)));
                                }
                                else
                                {
                                    StartTime_ = StartTime_.AddSeconds((Double)((LimitValues.Parameter.MeasurementFlickerParameter.MeasTimeMin * 60 + LimitValues.Parameter.MeasurementFlickerParameter.MeasTimeSek) * (CountPeriod - 1)));
                                }
                            }
                            Result.ReportStartTime.Add(StartTime_);
                            // The dt counts are stored multiplied by 10.
                            Result.SourceMaxDmax.Add(SourceMaxDmax_Buffer);
                            Result.SourceMaxPst.Add(SourceMaxPst_Buffer);
                            Result.SourceMaxP.Add(SourceMaxP_Buffer);
                            Result.SourceMaxDc.Add(SourceMaxDc_Buffer);
                            Result.SourceDt.Add(SourceMaxDt_Buffer * 10);
                            Result.MaxDmax.Add(MaxDmax_Buffer);
                            Result.MaxPst.Add(MaxPst_Buffer);
                            Result.MaxP.Add(MaxP_Buffer);
                            Result.MaxDc.Add(MaxDc_Buffer);
                            Result.Dt.Add(MaxDt_Buffer * 10);

                            // The stored Pst values are remembered for the equality check on V_PST
                            // and V_SourcePST below.
                            V_PST = MaxPst_Buffer;
                            V_SourcePST = SourceMaxPst_Buffer;

                            PASS = true;
                            SourcePASS = true;

                            // The first period closed gets values but no PASS entry, so PASS and
                            // SourcePASS entries start with the second. Each test applies only
                            // when its measure is enabled in Settings; Pst fails above 1, dc above
                            // 3.3 and dmax above the configured DMax.
                            if (CountPeriod != 1)
                            {
                                if (MaxPst_Buffer > 1 && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.Pst))
                                {
                                    PASS = false;
                                }
                                if (Dt_Buffer > 0.65 && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.SlidingPlt))
                                {
                                    PASS = false;
                                }
                                if (MaxDt_Buffer * 10 > 0.5 && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.dt))
                                {
                                    PASS = false;
                                }
                                if (MaxDmax_Buffer > Convert.ToDouble(LimitValues.Parameter.MeasurementFlickerParameter.DMax) && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.dmax))
                                {
                                    PASS = false;
                                }
                                if (MaxDc_Buffer > 3.3 && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.dc))
                                {
                                    PASS = false;
                                }

                                if (SourceMaxPst_Buffer > 1 && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.Pst))
                                {
                                    SourcePASS = false;
                                }
                                if (SourceDt_Buffer > 0.65 && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.SlidingPlt))
                                {
                                    SourcePASS = false;
                                }
                                if (SourceMaxDt_Buffer * 10 > 0.5 && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.dt))
                                {
                                    SourcePASS = false;
                                }
                                if (SourceMaxDmax_Buffer > Convert.ToDouble(LimitValues.Parameter.MeasurementFlickerParameter.DMax) && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.dmax))
                                {
                                    SourcePASS = false;
                                }
                                if (SourceMaxDc_Buffer > 3.3 && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.dc))
                                {
                                    SourcePASS = false;
                                }

                                Result.SourcePASS.Add(SourcePASS);
                                Result.PASS.Add(PASS);
                            }

                            // Reset for the next period; the counter moves on and First waits for
                            // the next FSTR change or cool-down record.
                            MaxDmax_Buffer = 0;
                            MaxPst_Buffer = 0;
                            MaxP_Buffer = 0;
                            Dt_Buffer = 0;
                            MaxDc_Buffer = 0;
                            MaxDt_Buffer = 0;
                            SourceMaxDmax_Buffer = 0;
                            SourceMaxPst_Buffer = 0;
                            SourceMaxP_Buffer = 0;
                            SourceDt_Buffer = 0;
                            SourceMaxDc_Buffer = 0;
                            SourceMaxDt_Buffer = 0;

                            CountPeriod++;
                            First = false;
                        }

                    }
                    else
                    {
                        First = true;
                    }

                    // A Pst exactly equal to the value stored for the previous period is never
                    // taken as the new maximum.
                    if (FlickerItem.FSST > SourceMaxPst_Buffer && FlickerItem.FSST != V_SourcePST)
                    {
                        SourceMaxPst_Buffer = FlickerItem.FSST;
                    }

                    // P is the maximum over all FSMS samples of the period.
                    foreach (float FSMS in FlickerItem.FSMS)
                    {
                        Single Any = (Single)FSMS;
                        if (Any > SourceMaxP_Buffer)
                        {
                            SourceMaxP_Buffer = Any;
                        }
                    }

                    if (FlickerItem.FSDC > SourceMaxDc_Buffer)
                    {
                        SourceMaxDc_Buffer = FlickerItem.FSDC;
                    }

                    // dt is not a maximum but a count of the period's FSDT samples above 3.3.
                    foreach (float FSDT in FlickerItem.FSDT)
                    {
                        Single Any = (Single)FSDT;
                        if (Any > 3.3)
                        {
                            SourceMaxDt_Buffer++;
                        }
                    }

                    if (FlickerItem.FLST > MaxPst_Buffer && FlickerItem.FLST != V_PST)
                    {
                        MaxPst_Buffer = FlickerItem.FLST;
                    }

                    foreach (Single FLMS in FlickerItem.FLMS)
                    {
                        Single Any = (Single)FLMS;
                        if (Any > MaxP_Buffer)
                        {
                            MaxP_Buffer = Any;
                        }
                    }
                    if (FlickerItem.FLDC > MaxDc_Buffer)
                    {
                        MaxDc_Buffer = FlickerItem.FLDC;
                    }

                    foreach (float FLDT in FlickerItem.FLDT)
                    {
                        Single Any = (Single)FLDT;
                        if (Any > 3.3)
                        {
                            MaxDt_Buffer++;
                        }
                    }
                }

                // Records inside the cool-down time raise First, so the next window record with
                // the first record's FSTR starts a new period even with no FSTR change in between.
                if (CoolDownTime != 0 && FlickerItem.FSTR <= CoolDownTime)
                {
                    First = true;
                }

                // Every record, in or out of the window, updates the status flags, with this
                // measurement's Settings deciding which flags may be set.
                QuickAnalyseFlickerMeasurement(FlickerItem, ref Result, Settings);
            }

            // After the loop the last period is closed the same way, but its Pst entries are built
            // differently.
            PASS = true;
            SourcePASS = true;

            Double Quantity = 0;

            StartTime_ = LimitValues.Parameter.MeasurementFlickerParameter.StartTime;
            // Same start time rule as for the periods closed in the loop.
            if (CountPeriod != 1)
            {
                if (LimitValues.Parameter.MeasurementFlickerParameter.FlickerNorm == FNRM.EN61000_3_3_2008_Annex_B2)
                {
                    StartTime_ = StartTime_.AddSeconds((Double)((LimitValues.Parameter.MeasurementFlickerParameter.AnnexBMeasTimeMin * 60 + LimitValues.Parameter.MeasurementFlickerParameter.AnnexBMeasTimeSek) * (CountPeriod - 1)));
                }
                else
                {
                    StartTime_ = StartTime_.AddSeconds((Double)((LimitValues.Parameter.MeasurementFlickerParameter.MeasTimeMin * 60 + LimitValues.Parameter.MeasurementFlickerParameter.MeasTimeSek) * (CountPeriod - 1)));
                }
            }
            Result.ReportStartTime.Add(StartTime_);
            // The final period's dmax maximum is appended as an ordinary entry.
            Result.SourceMaxDmax.Add(SourceMaxDmax_Buffer);

            // With more than one period, the last period's maximum and then the Pst kept from the
            // Plt record are appended; with one period only the kept Pst is appended and the
            // collected maximum is dropped. Every Pst appended here goes through the Pst > 1 test.
            if (CountPeriod > 1)
            {
                Result.SourceMaxPst.Add(SourceMaxPst_Buffer);
                Result.SourceMaxPst.Add(SourceFirst_Pst_Buffer);
                if (SourceMaxPst_Buffer > 1 && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.Pst))
                {
                    SourcePASS = false;
                }
                if (SourceFirst_Pst_Buffer > 1 && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.Pst))
                {
                    SourcePASS = false;
                }
            }
            else
            {
                Result.SourceMaxPst.Add(SourceFirst_Pst_Buffer);
                if (SourceFirst_Pst_Buffer > 1 && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.Pst))
                {
                    SourcePASS = false;
                }
            }

            Result.SourceMaxP.Add(SourceMaxP_Buffer);

            Quantity = 0;
            Result.SourceSlidingPlt.Clear();
            // Sliding Plt: entry i is the cube root of the mean of the cubes of Pst entries 0 to
            // i. Example: Pst 0.5 then 1.0 gives 0.5 and ((0.125 + 1) / 2)^(1/3) ≈ 0.825.
            for (int i = 0; i < Result.SourceMaxPst.Count; i++)
            {
                Quantity = 0;
                int j = 0;
                for (; i >= j; j++)
                {
                    Quantity = Quantity + Math.Pow(Result.SourceMaxPst[j], 3);
                }
                Result.SourceSlidingPlt.Add(Math.Pow(Quantity / Convert.ToDouble(j), Convert.ToDouble(1) / Convert.ToDouble(3)));
            }

            Result.SourceMaxDc.Add(SourceMaxDc_Buffer);
            Result.SourceDt.Add(SourceMaxDt_Buffer * 10);
            Result.MaxDmax.Add(MaxDmax_Buffer);

            if (CountPeriod > 1)
            {
                Result.MaxPst.Add(MaxPst_Buffer);
                Result.MaxPst.Add(First_Pst_Buffer);
                if (MaxPst_Buffer > 1 && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.Pst))
                {
                    PASS = false;
                }
                if (First_Pst_Buffer > 1 && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.Pst))
                {
                    PASS = false;
                }
            }
            else
            {
                Result.MaxPst.Add(First_Pst_Buffer);
                if (First_Pst_Buffer > 1 && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.Pst))
                {
                    PASS = false;
                }
            }

            Result.MaxP.Add(MaxP_Buffer);

            Quantity = 0;
            Result.SlidingPlt.Clear();
            // Same sliding Plt for the FL side.
            for (int i = 0; i < Result.MaxPst.Count; i++)
            {
                Quantity = 0;
                int j = 0;
                for (; i >= j; j++)
                {
                    Quantity = Quantity + Math.Pow(Result.MaxPst[j], 3);
                }
                Result.SlidingPlt.Add(Math.Pow(Quantity / Convert.ToDouble(j), Convert.ToDouble(1) / Convert.ToDouble(3)));
            }

            Result.MaxDc.Add(MaxDc_Buffer);
            Result.Dt.Add(MaxDt_Buffer * 10);

            // Checks of the remaining measures for the last period; the PASS and SourcePASS
            // entries added after them describe that period.
            if (Dt_Buffer > 0.65 && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.SlidingPlt))
            {
                PASS = false;
            }
            if (MaxDt_Buffer * 10 > 0.5 && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.dt))
            {
                PASS = false;
            }
            if (MaxDmax_Buffer > Convert.ToDouble(LimitValues.Parameter.MeasurementFlickerParameter.DMax) && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.dmax))
            {
                PASS = false;
            }
            if (MaxDc_Buffer > 3.3 && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.dc))
            {
                PASS = false;
            }

            if (SourceDt_Buffer > 0.65 && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.SlidingPlt))
            {
                SourcePASS = false;
            }
            if (SourceMaxDt_Buffer * 10 > 0.5 && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.dt))
            {
                SourcePASS = false;
            }
            if (SourceMaxDmax_Buffer > Convert.ToDouble(LimitValues.Parameter.MeasurementFlickerParameter.DMax) && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.dmax))
            {
                SourcePASS = false;
            }
            if (SourceMaxDc_Buffer > 3.3 && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.dc))
            {
                SourcePASS = false;
            }

            Result.SourcePASS.Add(SourcePASS);
            Result.PASS.Add(PASS);

            // One more entry per side judges only the first entries of the result lists, so each
            // PASS list ends with this verdict. SlidingPlt[0] equals MaxPst[0] for a non-negative
            // value, being the cube root of its own cube.
            PASS = true;
            SourcePASS = true;

            if (Result.SourceMaxPst[0] > 1 && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.Pst))
            {
                SourcePASS = false;
            }
            if (Result.SourceSlidingPlt[0] > 0.65 && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.SlidingPlt))
            {
                SourcePASS = false;
            }
            if (Result.SourceDt[0] * 10 > 0.5 && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.dt))
            {
                SourcePASS = false;
            }
            if (Result.SourceMaxDmax[0] > Convert.ToDouble(LimitValues.Parameter.MeasurementFlickerParameter.DMax) && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.dmax))
            {
                SourcePASS = false;
            }
            if (Result.SourceMaxDc[0] > 3.3 && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.dc))
            {
                SourcePASS = false;
            }

            Result.SourcePASS.Add(SourcePASS);

            if (Result.MaxPst[0] > 1 && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.Pst))
            {
                PASS = false;
            }
            if (Result.SlidingPlt[0] > 0.65 && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.SlidingPlt))
            {
                PASS = false;
            }
            if (Result.Dt[0] * 10 > 0.5 && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.dt))
            {
                PASS = false;
            }
            if (Result.MaxDmax[0] > Convert.ToDouble(LimitValues.Parameter.MeasurementFlickerParameter.DMax) && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.dmax))
            {
                PASS = false;
            }
            if (Result.MaxDc[0] > 3.3 && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings, EnumFlickerMeasurementSettings.dc))
            {
                PASS = false;
            }

            Result.PASS.Add(PASS);

            // Periods is the counter after the loop: the number of periods closed in the loop plus
            // one.
            Result.Periods = CountPeriod;

            return Result;
        }

        /// <summary>
        /// Berechnet die THDV und THDI nach EN 61000-3-2 & EN 61000-3-12
        /// </summary>
        /// <param name="Parameter">Analyseparameter</param>
        /// <param name="Phase">Phase</param>
        /// <param name="Result">Messergebnisse</param>
        private static void CalculateTHDV_THDI(Parameter Parameter, Int32 Phase, HarmonicResults Result)
        {
            // Values are added under record indices, so clearing first keeps a second fill of the
            // same result from meeting existing keys.
            Result.THDI.Clear();
            Result.THDV.Clear();
            Result.THV.Clear();
            Result.POHC.Clear();
            Result.POHV.Clear();

            Int32 I = 0;
            Int32 J = 0;
            Double THV;
            Double POHC;
            Double POHV;

            // i2 counts every record so keys match the indices used by the analyses; only records
            // inside the observation period get entries.
            Int32 i2 = 0;
            foreach (Harmonicdaten HarmonicItem in Parameter.HarmonicData[Phase])
            {
                if (Parameter.HarmonicObservationPeriod.Count == 0 || Parameter.HarmonicObservationPeriod[Phase].Count == 0 || Parameter.HarmonicObservationPeriod[Phase].Contains(i2))
                {
                    THV = 0;
                    I = 0;
                    J = 0;
                    POHV = 0;
                    POHC = 0;

                    // POHC is the root of the summed squares of the current values at the odd
                    // positions 21 to 39.
                    foreach (Single HIAM_ in HarmonicItem.HIAM)
                    {
                        Single AnyIH = (Single)HIAM_;
                        if (I >= 21 && I <= 39 && I % 2 != 0)
                        {
                            POHC = POHC + Math.Pow(AnyIH, 2);
                        }
                        I++;
                    }
                    // THV sums the squares of all voltage values from position 2 on, POHV only
                    // those at odd positions 21 to 39. Example: 0.3 at position 2 and 0.4 at
                    // position 3, all others 0, give THV = 0.5.
                    foreach (Single HUAM_ in HarmonicItem.HUAM)
                    {
                        Single AnyU = (Single)HUAM_;

                        if (J >= 2)
                        {
                            THV = THV + Math.Pow(AnyU, 2);
                        }

                        if (J >= 21 && J <= 39 && J % 2 != 0)
                        {
                            POHV = POHV + Math.Pow(AnyU, 2);
                        }

                        J++;
                    }

                    // THDV and THDI are taken as given from the record's HUHD and HIHD; only THV,
                    // POHC and POHV are computed here.
                    Result.THDV.Add(i2, HarmonicItem.HUHD);
                    Result.THV.Add(i2, Math.Sqrt(THV));
                    Result.THDI.Add(i2, HarmonicItem.HIHD);
                    Result.POHC.Add(i2, Math.Sqrt(POHC));
                    Result.POHV.Add(i2, Math.Sqrt(POHV));
                }
                i2++;
            }
        }

        /// <summary>
        /// Analysiert die Harmonischen schnell
        /// </summary>
        /// <param name="Parameter">Analyseparameter</param>
        /// <param name="HarmonicItem">Daten der Datei Harmonische</param>
        /// <param name="HarmonicItemIndex">Index des Möglichen Datensatzes der Datai Harmonische</param>
        /// <param name="Result">Messergebnisse</param>
        public static void QuickAnalyseHarmonicMeasurement(Parameter Parameter, Harmonicdaten HarmonicItem, Int32 HarmonicItemIndex, ref HarmonicResults Result)
        {
            // The public entry runs with QuickAnalysis true, so only the basic displays are marked
            // visible. A null result becomes a new plain HarmonicResults that only the record's
            // status bits can flag.
            QuickAnalyseHarmonicMeasurement(Parameter, HarmonicItem, HarmonicItemIndex, ref Result, true);
        }

        /// <summary>
        /// Analysiert die Harmonischen schnell
        /// </summary>
        /// <param name="Parameter">Analyseparameter</param>
        /// <param name="HarmonicItem">Daten der Datei Harmonische</param>
        /// <param name="HarmonicItemIndex">Index des Möglichen Datensatzes der Datai Harmonische</param>
        /// <param name="Result">Messergebnisse</param>
        /// <param name="QuickAnalysis">Flag ob schnelle Analyse</param>
        private static void QuickAnalyseHarmonicMeasurement(Parameter Parameter, Harmonicdaten HarmonicItem, Int32 HarmonicItemIndex, ref HarmonicResults Result, Boolean QuickAnalysis)
        {
            //Es wird 61000_3_11_EDITION_3:2014 NICHT untersüotzt
            if (Parameter.MeasurementHarmonicParameter.HarmNorm == EDIT.EN61000_4_7_2002_A1_2009_Annex_B)
            {
                // For Annex B the result passed in is replaced and no flags are set.
                Result = new HarmonicResults();
                // Returning here also skips the visibility step.
                return;
            }


            // With an existing result, the lists stored under this record index are turned into
            // flags; a list that is missing, null or empty leaves its flag as it is.
            if (Result != null)
            {
                // The per-record amplitude flag sets Failed_Voltage2.
                if (Result.List_Amplitude.ContainsKey(HarmonicItemIndex) && Result.List_Amplitude[HarmonicItemIndex])//Amplitude 2
                { Result.Failed_Voltage2 = true; }

                if (Result.List_Crestfactor.ContainsKey(HarmonicItemIndex) && Result.List_Crestfactor[HarmonicItemIndex])//Crestfaktor
                { Result.Failed_Crestfactor = true; }

                if (Result.List_Frequency.ContainsKey(HarmonicItemIndex) && Result.List_Frequency[HarmonicItemIndex])//Frequenz
                { Result.Failed_Frequency = true; }

                // Any voltage position over its limit in this record sets Failed_SourceVoltage.
                if (Result.Incorrect_SourceVoltage.ContainsKey(HarmonicItemIndex) && Result.Incorrect_SourceVoltage[HarmonicItemIndex] != null && Result.Incorrect_SourceVoltage[HarmonicItemIndex].Count != 0)
                { Result.Failed_SourceVoltage = true; }

                if (Result.Incorrect_IHmittel_gt_100.ContainsKey(HarmonicItemIndex) && Result.Incorrect_IHmittel_gt_100[HarmonicItemIndex] != null && Result.Incorrect_IHmittel_gt_100[HarmonicItemIndex].Count != 0)//100
                { Result.Failed_CurrentAvarageLess100 = true; }

                // Failed_CurrentLess150 can be set here from the IH_gt_150 list and again below
                // from the HIST bits.
                if (Result.Incorrect_IH_gt_150.ContainsKey(HarmonicItemIndex) && Result.Incorrect_IH_gt_150[HarmonicItemIndex] != null && Result.Incorrect_IH_gt_150[HarmonicItemIndex].Count != 0)//150
                { Result.Failed_CurrentLess150 = true; }

                // The runtime type of the result decides which standard-specific lists are read; a
                // plain HarmonicResults gets only the common checks.
                if (Result is HarmonicResults_3_2)
                {
                    HarmonicResults_3_2 HarmonicResults_3_2 = (HarmonicResults_3_2)Result;
                    // The 3-2 lists raise the average-above-150, above-200, between-150-and-200
                    // and HPOC flags for this record.
                    if (HarmonicResults_3_2.Incorrect_IHmittel_gt_150.ContainsKey(HarmonicItemIndex) && HarmonicResults_3_2.Incorrect_IHmittel_gt_150[HarmonicItemIndex] != null && HarmonicResults_3_2.Incorrect_IHmittel_gt_150[HarmonicItemIndex].Count != 0)//IHmittel_gt_150
                    { Result.Failed_CurrentAvarageLess150 = true; }

                    if (HarmonicResults_3_2.Incorrect_IH_gt_200.ContainsKey(HarmonicItemIndex) && HarmonicResults_3_2.Incorrect_IH_gt_200[HarmonicItemIndex] != null && HarmonicResults_3_2.Incorrect_IH_gt_200[HarmonicItemIndex].Count != 0)//200
                    { Result.Failed_CurrentLess200 = true; }

                    if (HarmonicResults_3_2.List_Between_150_And_200.ContainsKey(HarmonicItemIndex) && HarmonicResults_3_2.List_Between_150_And_200[HarmonicItemIndex] != null && HarmonicResults_3_2.List_Between_150_And_200[HarmonicItemIndex].Count != 0)//Between 150 and 200
                    { Result.Failed_CurrentBetween150And200 = true; }

                    if (HarmonicResults_3_2.Incorrect_HPOC_gt_HPOCLimit.ContainsKey(HarmonicItemIndex) && HarmonicResults_3_2.Incorrect_HPOC_gt_HPOCLimit[HarmonicItemIndex] != null && HarmonicResults_3_2.Incorrect_HPOC_gt_HPOCLimit[HarmonicItemIndex].Count != 0)//HPOC über Limit
                    { Result.Failed_HPOCLessHPOCLimit = true; }
                }
                if (Result is HarmonicResults_3_12)
                {
                    HarmonicResults_3_12 HarmonicResults_3_12 = (HarmonicResults_3_12)Result;
                    // Incorrect_THD and Incorrect_PWHD are plain lists of record indices rather
                    // than dictionaries, so membership is tested with Contains.
                    if (HarmonicResults_3_12.Incorrect_THD.Count != 0 && HarmonicResults_3_12.Incorrect_THD.Contains(HarmonicItemIndex))
                    { Result.Failed_THD = true; }

                    if (HarmonicResults_3_12.Incorrect_PWHD.Count != 0 && HarmonicResults_3_12.Incorrect_PWHD.Contains(HarmonicItemIndex))
                    { Result.Failed_PWHD = true; }

                    // The table lists raise their flags when not empty; the Table 4 phase list is
                    // non-empty whenever the record's HIPH was outside 90 to 150.
                    if (HarmonicResults_3_12.Incorrect_Table3_lt_5_Percent.ContainsKey(HarmonicItemIndex) && HarmonicResults_3_12.Incorrect_Table3_lt_5_Percent[HarmonicItemIndex] != null && HarmonicResults_3_12.Incorrect_Table3_lt_5_Percent[HarmonicItemIndex].Count != 0)
                    { Result.Failed_Table3Less5 = true; }

                    if (HarmonicResults_3_12.Incorrect_Table4_lt_5_Percent.ContainsKey(HarmonicItemIndex) && HarmonicResults_3_12.Incorrect_Table4_lt_5_Percent[HarmonicItemIndex] != null && HarmonicResults_3_12.Incorrect_Table4_lt_5_Percent[HarmonicItemIndex].Count != 0)
                    { Result.Failed_Table4Less5 = true; }

                    if (HarmonicResults_3_12.Incorrect_Table4_between_90_150.ContainsKey(HarmonicItemIndex) && HarmonicResults_3_12.Incorrect_Table4_between_90_150[HarmonicItemIndex] != null && HarmonicResults_3_12.Incorrect_Table4_between_90_150[HarmonicItemIndex].Count != 0)
                    { Result.Failed_Table4Between90And150 = true; }
                }

            }
            else
            {
                // A null result is replaced by a plain HarmonicResults, so no per-record list
                // exists and only the status bits below can raise flags.
                Result = new HarmonicResults();
            }

            // The record's own status words are decoded on every call, for any result type; each
            // flag is only raised, never cleared.
            Boolean Bit16, Bit17;
            Harmonicdaten.CheckHIST(HarmonicItem.HIST, out Bit16, out Bit17);
            if (!Result.Failed_CurrentAll) { Result.Failed_CurrentAll = Bit16; }
            if (!Result.Failed_CurrentLess150) { Result.Failed_CurrentLess150 = Bit17; }

            Boolean Bit18, Bit19;
            Harmonicdaten.CheckHUST(HarmonicItem.HUST, out Bit18, out Bit19);
            if (!Result.Failed_VoltageAll) { Result.Failed_VoltageAll = Bit18; }
            if (!Result.Failed_VoltateLess100) { Result.Failed_VoltateLess100 = Bit19; }

            Boolean Bit0, Bit1, Bit2, Bit3;
            Harmonicdaten.CheckHUGF(HarmonicItem.HUGF, out Bit0, out Bit1, out Bit2, out Bit3);
            if (!Result.Failed_Voltage2) { Result.Failed_Voltage2 = Bit0; }
            if (!Result.Failed_Frequency) { Result.Failed_Frequency = Bit1; }
            if (!Result.Failed_Crestfactor) { Result.Failed_Crestfactor = Bit2; }
            if (!Result.Failed_Phi) { Result.Failed_Phi = Bit3; }

            // Visibility is set on whatever object Result now refers to, after all flags.
            SetHarmonicLEDsVisible(Parameter, Result, QuickAnalysis);
        }

        /// <summary>
        /// Analysiert Flicker schnell
        /// </summary>
        /// <param name="FlickerItem">Daten der Datei Flicker</param>
        /// <param name="Result">Messergebnisse</param>
        public static FlickerResults QuickAnalyseFlickerMeasurement(Flickerdaten FlickerItem, ref FlickerResults Result)
        {
            // Without Settings only Failed_ALL can change, since every other flag needs Settings
            // to include its measure.
            return QuickAnalyseFlickerMeasurement(FlickerItem, ref Result, null);
        }

        /// <summary>
        /// Analysiert Flicker schnell
        /// </summary>
        /// <param name="FlickerItem">Daten der Datei Flicker</param>
        /// <param name="Result">Messergebnisse</param>
        /// <param name="Settings">Flicker Einstellungen</param>
        public static FlickerResults QuickAnalyseFlickerMeasurement(Flickerdaten FlickerItem, ref FlickerResults Result, EnumFlickerMeasurementSettings? Settings)
        {
            // A null result is replaced by a new one, which the caller receives both through ref
            // and as the return value.
            if (Result == null)
            {
                Result = new FlickerResults();
            }

            Boolean Bit0, Bit1, Bit2, Bit3, Bit4, Bit5;
            // FLRE is split into six flags.
            Flickerdaten.CheckFLRE(FlickerItem.FLRE, out Bit0, out Bit1, out Bit2, out Bit3, out Bit4, out Bit5);

            // Failed_ALL is taken regardless of Settings.
            if (!Result.Failed_ALL) { Result.Failed_ALL = Bit0; }

            // Each remaining flag is raised only when its measure is enabled in Settings, and once
            // true it stays true over later records.
            if (!Result.Failed_PST && Settings.HasValue && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings.Value, EnumFlickerMeasurementSettings.Pst)) { Result.Failed_PST = Bit1; }

            if (!Result.Failed_PLT && Settings.HasValue && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings.Value, EnumFlickerMeasurementSettings.Plt)) { Result.Failed_PLT = Bit2; }

            if (!Result.Failed_DMAX && Settings.HasValue && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings.Value, EnumFlickerMeasurementSettings.dmax)) { Result.Failed_DMAX = Bit3; }

            if (!Result.Failed_DT && Settings.HasValue && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings.Value, EnumFlickerMeasurementSettings.dt)) { Result.Failed_DT = Bit4; }

            if (!Result.Failed_DC && Settings.HasValue && FlickerMeasurementSettings.ContainsFlickerMeasurementSettings(Settings.Value, EnumFlickerMeasurementSettings.dc)) { Result.Failed_DC = Bit5; }

            return Result;
        }

        /// <summary>
        /// Setzt die Sichtbarkeit der Anzeigen 
        /// </summary>
        /// <param name="Parameter">Analyseparameter</param>
        /// <param name="Result">Messergebnisse</param>
        /// <param name="QuickAnalysis">Flag ob schnelle Analyse</param>
        private static void SetHarmonicLEDsVisible(Parameter Parameter, HarmonicResults Result, Boolean QuickAnalysis)
        {
            // These seven displays are made visible on every call, quick or not.
            Result.Visible_CurrentAll = true;
            Result.Visible_CurrentLess150 = true;
            Result.Visible_VoltageAll = true;
            Result.Visible_VoltateLess100 = true;
            Result.Visible_Voltage2 = true;
            Result.Visible_Crestfactor = true;
            Result.Visible_Frequency = true;

            if (!QuickAnalysis)
            {

                // The full analysis adds the 200 percent and average-above-100 displays and then
                // the ones of the chosen edition and evaluation.
                Result.Visible_CurrentLess200 = true;
                Result.Visible_CurrentAvarageLess100 = true;
                switch (Parameter.MeasurementHarmonicParameter.HarmNorm)
                {
                    // Only the 2006 editions of 3-2 are listed; the two 1995 editions match no
                    // case and keep just the displays above.
                    case EDIT.EN61000_3_2_2006_und_EN61000_4_7_1993:
                    case EDIT.EN61000_3_2_2006_und_EN61000_4_7_2008:
                    case EDIT.EN61000_3_2_2006_A1_2009_A2_2009_und_EN61000_4_7_1993:
                    case EDIT.EN61000_3_2_2006_A1_2009_A2_2009_und_EN61000_4_7_2008:
                        // default(EVAL) is the enum member with value zero.
                        if (Parameter.MeasurementHarmonicParameter.HarmEval == default(EVAL))
                        {
                            Result.Visible_CurrentAvarageLess150 = true;
                            Result.Visible_CurrentBetween150And200 = true;
                        }
                        // For these classes the phi display is shown and the method returns;
                        // nothing follows the switch, so the return only ends it early.
                        if (Parameter.MeasurementHarmonicParameter.HarmEval == EVAL.Class_C_1 || Parameter.MeasurementHarmonicParameter.HarmEval == EVAL.Class_C_2 ||
                            Parameter.MeasurementHarmonicParameter.HarmEval == EVAL.Class_C_3 || Parameter.MeasurementHarmonicParameter.HarmEval == EVAL.Class_C_W ||
                            Parameter.MeasurementHarmonicParameter.HarmEval == EVAL.Class_D)
                        {
                            Result.Visible_Phi = true;
                            return;
                        }
                        break;
                    // For 3-12 the HPOC, PWHD and THD displays are always shown, plus the table
                    // displays that match the evaluation.
                    case EDIT.EN61000_3_12_2005_und_EN61000_4_7_2008:
                        Result.Visible_HPOCLessHPOCLimit = true;
                        Result.Visible_PWHD = true;
                        Result.Visible_THD = true;
                        if (Parameter.MeasurementHarmonicParameter.HarmEval == EVAL.Table_3)
                        {
                            Result.Visible_Table3Less5 = true;
                            return;
                        }
                        if (Parameter.MeasurementHarmonicParameter.HarmEval == EVAL.Table_4)
                        {
                            Result.Visible_Table4Less5 = true;
                            Result.Visible_Table4Between90And150 = true;
                        }
                        break;
                }
            }
        }
    }
}
