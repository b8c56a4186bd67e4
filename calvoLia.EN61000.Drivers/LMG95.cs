/*
 * Builds the literal command and query strings for one measuring instrument by overriding the
 * abstract operations of MeasFlickHarm. The methods return text and leave sending and reply
 * parsing to other code. Setters put a value after a single space, and queries end in a question
 * mark. Many queries put a channel number straight after the mnemonic, as in "UTRMS2?".
 * Parameterless queries take that channel from the inherited Phase, and list queries default to
 * index ranges bounded by the inherited UpperFlicker or UpperHarmonic, so those members must hold
 * the wanted values before any string is built.
 */
using System;
using calvoLia.EN61000.Globals;
using static calvoLia.EN61000.Globals.DataTypes;
using System.Globalization;

namespace calvoLia.EN61000.Drivers
{
    #region LMG95

    /// <summary>
    /// Keeps no fields of its own. Apart from method arguments, the only values read are the
    /// inherited Phase, UpperFlicker and UpperHarmonic, so two instances with equal inherited
    /// values produce identical strings.
    /// </summary>
    public class LMG95 : MeasFlickHarm
    {
        #region Command generator

        public override String GenerateCommand(int Phase,
                                               EnumMeasurementType MeasurementType,
                                               EDIT? EDIT,
                                               SYSD_Hertz Hertz)
        {
            // Gets the reflected property set for the requested measurement type. EDIT is passed
            // to the lookup as well, and a null EDIT is forwarded unchanged.
            System.Reflection.PropertyInfo[] myPropertyInfos = DataMethods.GetProperties(MeasurementType, EDIT);

            // Hands the work to the inherited GenerateCommand overload along with a fresh LMG95
            // instance and the property list. Phase, EDIT and Hertz are passed through exactly as
            // received.
            return GenerateCommand(Phase, new LMG95(), myPropertyInfos, EDIT, Hertz);
        }
        #endregion Command generator

        #region CLS ESR MEAS-STATE, SESR
        public override string IDN()
        {
            // IEEE 488.2 identification query. Like the other starred common commands in this
            // class, it never takes a channel suffix.
            return "*IDN?";
        }

        public override string RST()
        {
            // IEEE 488.2 reset command. It has no trailing question mark, because it is a command
            // and not a query.
            return "*RST";
        }

        public override string CLS()
        {
            // IEEE 488.2 clear-status command, sent as bare text with no argument.
            return "*CLS";
        }

        public override string gotoLocal()
        {
            // Go-to-local mnemonic in upper case. set_gtl near the end of the class builds the
            // same mnemonic in lower case.
            return "GTL";
        }

        public override string get_STB()
        {
            // IEEE 488.2 status byte query. It carries no channel index, unlike most queries
            // further down.
            return "*STB?";
        }
        #endregion CLS ESR MEAS-STATE, SESR

        #region MODE, EVAL, FNRM und InHarmonische Prüfung

        /// <summary>
        /// Messfunktion festlegen
        /// </summary>
        /// <param name="Enum_MM"></param>
        /// <returns></returns>
        public override string set_Mode(MeasureMode Enum_MM)
        {
            // Convert.ToInt32 yields the enum member's numeric value, not its name. A MeasureMode
            // member whose value is 2 therefore becomes "MODE 2", and renumbering the enum changes
            // what the instrument receives.
            return string.Format("MODE {0}", Convert.ToInt32(Enum_MM));
        }

        /// <summary>
        /// Messfunktion abfragen
        /// </summary>
        /// <returns></returns>
        public override string get_Mode()
        {
            // Bare query that reads back the value set by set_Mode. It takes no channel.
            return "MODE?";
        }

        /// <summary>
        /// Mittelungsfunktion festlegen
        /// </summary>
        /// <param name="Enum_EV"></param>
        /// <returns></returns>
        public override string set_EVAL(EVAL Enum_EV)
        {
            // Same pattern as set_Mode: the EVAL member's integer value follows the mnemonic after
            // one space, so a member with value 1 gives "EVAL 1".
            return string.Format("EVAL {0}", Convert.ToInt32(Enum_EV));
        }

        /// <summary>
        /// Mittelungsfunktion abfragen
        /// </summary>
        /// <returns></returns>
        public override string get_EVAL()
        {
            // Global query without a channel suffix, matching the channel-less setter above.
            return "EVAL?";
        }

        /// <summary>
        /// Filterbandbreite einstellen
        /// </summary>
        /// <param name="Enum_FN"></param>
        /// <returns></returns>
        public override string set_FNRM(FNRM Enum_FN)
        {
            // A FNRM member with value 0 gives "FNRM 0". Only the enum's integer values decide
            // what is sent.
            return string.Format("FNRM {0}", Convert.ToInt32(Enum_FN));
        }

        /// <summary>
        /// Filterbandbreite abfragen
        /// </summary>
        /// <returns></returns>
        public override string get_FNRM()
        {
            // Channel-less query for the filter setting written by set_FNRM.
            return "FNRM?";
        }

        /// <summary>
        /// System Doamin einstellen
        /// </summary>
        /// <param name="Enum_SYSD"></param>
        /// <returns></returns>
        public override string set_SYSD(SYSD Enum_SYSD)
        {
            // SYSD is sent as its integer value, like the other enum setters. GenerateCommand
            // takes a separate SYSD_Hertz argument that this setter does not use.
            return string.Format("SYSD {0}", Convert.ToInt32(Enum_SYSD));
        }

        /// <summary>
        /// System Domain abfragen
        /// </summary>
        /// <returns></returns>
        public override string get_SYSD()
        {
            // Reads back the SYSD setting without a channel.
            return "SYSD?";
        }

        /// <summary>
        /// Bestimmung, ob Flicker parallel oder sequentiell gemessen wird
        /// </summary>
        /// <param name="Enum_HM"></param>
        /// <returns></returns>
        public override string set_EDIT(EDIT Enum_HM)
        {
            // The EDIT member's integer value is sent. GenerateCommand also passes an EDIT to
            // DataMethods.GetProperties, so the two should describe the same choice when both are
            // used.
            return string.Format("EDIT {0}", Convert.ToInt32(Enum_HM));
        }

        /// <summary>
        /// Rückgabe, ob Flicker parallel oder sequentiell gemessen wird
        /// </summary>
        /// <returns></returns>
        public override string get_EDIT()
        {
            // Query form of EDIT with no channel index.
            return "EDIT?";
        }

        /// <summary>
        /// Flicker-Meßstatus
        /// </summary>
        /// <param name="Enum_FSTA"></param>
        /// <returns></returns>
        public override string set_FSTA(FSTA Enum_FSTA)
        {
            // The FSTA member's integer value is appended after a space, e.g. value 1 gives "FSTA
            // 1".
            return string.Format("FSTA {0}", Convert.ToInt32(Enum_FSTA));
        }

        /// <summary>
        /// Flicker-Meßstatus
        /// </summary>
        /// <returns></returns>
        public override string get_FSTA()
        {
            // Channel-less query for the flicker state set above.
            return "FSTA?";
        }

        /// <summary>
        /// Oberflaechensprache einstellen
        /// </summary>
        /// <param name="Enum_LA"></param>
        /// <returns></returns>
        public override string set_SYST_LANG(LANG Enum_LA)
        {
            // The mnemonic includes a colon-separated subsystem prefix, "SYST:LANG". get_LANG
            // keeps the same prefix for the read.
            return string.Format("SYST:LANG {0}", Convert.ToInt32(Enum_LA));
        }


        public override string get_LANG()
        {
            // Query counterpart of set_SYST_LANG. The method names differ, but the mnemonic is the
            // same.
            return "SYST:LANG?";
        }

        /// <summary>
        /// Ausgabeformat der Meßwerte einstellen
        /// </summary>
        /// <param name="Enum_FRMT"></param>
        /// <returns></returns>
        public override string set_FRMT(FRMT Enum_FRMT)
        {
            // The output format is chosen by the FRMT member's integer value, e.g. value 0 gives
            // "FRMT 0".
            return string.Format("FRMT {0}", Convert.ToInt32(Enum_FRMT));
        }

        public override string get_FRMT()
        {
            // Bare query without a channel.
            return "FRMT?";
        }

        /// <summary>
        /// Bestimmt, ob alte Messwerte als Ergebnisausgabe zugelässig sind
        /// </summary>
        /// <param name="Enum_TRDF"></param>
        /// <returns></returns>
        public override string set_TRDF(TRDF Enum_TRDF)
        {
            // The TRDF member's integer value follows the mnemonic.
            return string.Format("TRDF {0}", Convert.ToInt32(Enum_TRDF));
        }

        public override string get_TRDF()
        {
            // Channel-less query for the TRDF setting.
            return "TRDF?";
        }

        public override string set_MEAS_STATE(INTS Enum_MS)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_MEAS_STATE()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion MODE, EVAL, FNRM und InHarmonische Prüfung

        #region DOCO und FTIM

        /// <summary>
        /// Read digital output condition
        /// </summary>
        /// <returns></returns>
        public override string get_DOCO()
        {
            // The parameterless overload routes through get_DOCO(int) with the inherited Phase, so
            // with Phase 1 the query is "DOCO1?".
            return get_DOCO(Phase);
        }

        public override string get_DOCO(int Channel)
        {
            // The channel number is glued directly to the mnemonic with no space before the
            // question mark, e.g. channel 3 gives "DOCO3?".
            return string.Format("DOCO{0}?", Channel);
        }

        /// <summary>
        /// Writes digital output condition
        /// </summary>
        /// <param name="Enum_DE"></param>
        /// <param name="Channel"></param>
        /// <returns></returns>
        public override string set_DOCO(int Channel,
                                        DIGIT_ENTR Enum_DE)
        {
            // The channel goes directly after the mnemonic and the enum value after a space.
            // Channel 2 with a member of value 1 gives "DOCO2 1". set_COND further down builds the
            // same shape from a raw int.
            return string.Format("DOCO{0} {1}",
                                 Channel,
                                 Convert.ToInt32(Enum_DE));
        }

        /// <summary>
        /// Flicker Measure Time (Seconds)
        /// </summary>
        /// <param name="Sekunden"></param>
        /// <returns></returns>
        public override string set_FTIM(int Sekunden)
        {
            // Seconds are formatted with InvariantCulture, so 600 becomes "FTIM 600". The setter
            // carries no channel number, while get_FTIM does.
            return string.Format("FTIM {0}", Sekunden.ToString(CultureInfo.InvariantCulture));
        }

        #endregion DOCO und FTIM

        #region IAM
        public override string set_IAM(Manual_Auto Enum_Status)
        {
            // The setter has no channel suffix, whereas get_IAM appends the inherited Phase. The
            // write is therefore channel-less, but the read names a channel.
            return string.Format("IAM {0}",
                                 Convert.ToInt32(Enum_Status));
        }

        public override string get_IAM()
        {
            // There is no get_IAM(int) overload, so the only channel this query can name is the
            // inherited Phase, e.g. "IAM2?" when Phase is 2.
            return string.Format("IAM{0}?", Phase);
        }

        public override string get_UAM()
        {
            // Delegates to get_UAM(int) with Phase, the same delegation pattern used by most
            // channel queries in this class.
            return get_UAM(Phase);
        }

        public override string get_UAM(int Kanal)
        {
            // Per-channel voltage auto/manual query, e.g. channel 1 gives "UAM1?".
            return string.Format("UAM{0}?", Kanal);
        }

        public override string set_UAM(Manual_Auto Enum_Status)
        {
            // Mirrors set_IAM: the Manual_Auto value is sent as an integer and without a channel.
            return string.Format("UAM {0}",
                                 Convert.ToInt32(Enum_Status));
        }
        #endregion IAM

        #region FTIM get and FLDL, CONT

        /// <summary>
        /// Zeit in Sekunden abfragen
        /// </summary>
        /// <returns></returns>
        public override string get_FTIM()
        {
            // The parameterless read picks the channel from Phase. Note that set_FTIM writes
            // without any channel.
            return get_FTIM(Phase);
        }

        public override string get_FTIM(int Kanal)
        {
            // Channel 2 gives "FTIM2?".
            return string.Format("FTIM{0}?", Kanal);
        }

        /// <summary>
        /// Flickerleistungsgrenze abfragen
        /// </summary>
        /// <returns></returns>
        public override string get_FLDL()
        {
            // Uses the inherited Phase as the channel, so with Phase 1 the string is "FLDL1?".
            return get_FLDL(Phase);
        }

        /// <summary>
        /// Flickerleistungsgrenze abfragen
        /// </summary>
        /// <returns></returns>
        public override string get_FLDL(int Kanal)
        {
            // The channel is placed directly before the question mark.
            return string.Format("FLDL{0}?", Kanal);
        }

        /// <summary>
        /// Flickerleistungsgrenze setzen
        /// </summary>
        public override string set_FLDL(double Prozent)
        {
            // The percentage goes out in invariant culture, so 3.3 becomes "FLDL 3.3" and never
            // "FLDL 3,3" on a machine with a comma decimal separator.
            return string.Format("FLDL {0}", Prozent.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Kontinuierlich Messen an oder aus
        /// </summary>
        /// <param name="Enum_Status"></param>
        /// <returns></returns>
        public override string set_CONT(CONT_ON_OFF Enum_Status)
        {
            // The CONT_ON_OFF member's integer value is sent, not the words on or off. Contrast
            // set_FRZ, which sends words.
            return string.Format("CONT {0}", Convert.ToInt32(Enum_Status));
        }

        /// <summary>
        /// Dauermessung abfragen
        /// </summary>
        /// <returns></returns>
        public override string get_CONT()
        {
            // Channel-less query of the continuous-measurement setting.
            return "CONT?";
        }

        /// <summary>
        /// Signalart setzen
        /// </summary>
        /// <returns></returns>
        public override string set_ACTN()
        {
            // Sent as a bare mnemonic with no argument and no question mark, even though the
            // method is named as a setter.
            return "ACTN";
        }
        #endregion FTIM get and FLDL, CONT

        #region ISCA und USCA
        
        /// <summary>
        /// Strommesswertskalierung abfragen
        /// </summary>
        /// <returns></returns>
        public override string get_ISCA()
        {
            // The default channel comes from Phase, as in the other parameterless queries.
            return get_ISCA(Phase);
        }

        public override string get_ISCA(int Kanal)
        {
            // Channel 3 gives "ISCA3?".
            return string.Format("ISCA{0}?", Kanal);
        }

        /// <summary>
        /// Strommesswertskalierung setzen
        /// </summary>
        /// <param name="Skalierung"></param>
        /// <returns></returns>
        public override string set_ISCA(double Skalierung)
        {
            // This overload omits the channel entirely, e.g. 10.5 gives "ISCA 10.5", while the
            // two-argument overload below names one.
            return string.Format("ISCA {0}", 
                                 Skalierung.ToString(CultureInfo.InvariantCulture));
        }

        public override string set_ISCA(int Kanal,
                                        double Skalierung)
        {
            // Channel and value together: channel 2 with scaling 10.5 yields "ISCA2 10.5". The
            // value is always written with a dot decimal point.
            return string.Format("ISCA{0} {1}", Kanal,
                                 Skalierung.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Spannungsmesswertskalierung abfragen
        /// </summary>
        /// <returns></returns>
        public override string get_USCA()
        {
            // Delegates to get_USCA(int) using Phase.
            return get_USCA(Phase);
        }

        public override string get_USCA(int Kanal)
        {
            // Per-channel voltage scaling query, e.g. "USCA1?".
            return string.Format("USCA{0}?", Kanal);
        }

        /// <summary>
        /// Spannungsmesswertskalierung setzen
        /// </summary>
        /// <param name="Skalierung"></param>
        /// <returns></returns>
        public override string set_USCA(double Skalierung)
        {
            // Only a channel-less USCA setter exists. ISCA, IRNG and URNG additionally offer a
            // per-channel form.
            return string.Format("USCA {0}", 
                                 Skalierung.ToString(CultureInfo.InvariantCulture));
        }
        #endregion ISCA und USCA

        #region IRNG und URNG

        /// <summary>
        /// Strommessbereich abfragen
        /// </summary>
        /// <returns></returns>
        public override string get_IRNG()
        {
            // Channel defaults to Phase.
            return get_IRNG(Phase);
        }       

        public override string get_IRNG(int Kanal)
        {
            // Channel 2 gives "IRNG2?".
            return string.Format("IRNG{0}?", Kanal);
        }

        /// <summary>
        /// Strommessbereich einstellen
        /// </summary>
        /// <param name="Skalierung"></param>
        /// <returns></returns>
        public override string set_IRNG(double Skalierung)
        {
            // The range value is written with invariant culture and without a channel, e.g. 5
            // gives "IRNG 5".
            return string.Format("IRNG {0}", 
                                 Skalierung.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Strommessbereich setzen
        /// </summary>
        /// <param name="Kanal"></param>
        /// <param name="Skalierung"></param>
        /// <returns></returns>
        public override string set_IRNG(int Kanal,
                                        double Skalierung)
        {
            // Channel 1 with range 0.5 gives "IRNG1 0.5". The channel is joined to the mnemonic,
            // and the value follows after a space.
            return string.Format("IRNG{0} {1}", 
                                 Kanal, 
                                 Skalierung.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Spannungsmessbereich abfragen
        /// </summary>
        /// <returns></returns>
        public override string get_URNG()
        {
            // Channel defaults to Phase.
            return get_URNG(Phase);
        }

        public override string get_URNG(int Kanal)
        {
            // Channel 3 gives "URNG3?".
            return string.Format("URNG{0}?", Kanal);
        }

        /// <summary>
        /// Spannungsmessbereich einstellen
        /// </summary>
        /// <param name="Skalierung"></param>
        /// <returns></returns>
        public override string set_URNG(double Skalierung)
        {
            // Channel-less voltage range write, e.g. 250 gives "URNG 250".
            return string.Format("URNG {0}", 
                                 Skalierung.ToString(CultureInfo.InvariantCulture));
        }

        public override string set_URNG(int Kanal,
                                        double Skalierung)
        {
            // Per-channel form: channel 2 with 400 gives "URNG2 400".
            return string.Format("URNG{0} {1}", 
                                 Kanal, 
                                 Skalierung.ToString(CultureInfo.InvariantCulture));
        }
        #endregion IRNG und URNG

        #region FLTR FSTR HLTR

        /// <summary>
        /// Anzahl der Filterzeitintervalle holen
        /// </summary>
        /// <returns></returns>
        public override string get_FLTR()
        {
            // Fixed query with no channel suffix and no range.
            return "FLTR?";
        }

        /// <summary>
        /// Anzahl der Filterzeitintervalle holen
        /// </summary>
        /// <returns></returns>
        public override string get_HLTR()
        {
            // Same shape as get_FLTR: a bare query without a channel.
            return "HLTR?";
        }

        /// <summary>
        /// Anzahl der Filterzeitintervalle holen
        /// </summary>
        /// <returns></returns>
        public override string get_FSTR()
        {
            // Bare query without a channel, like the two above.
            return "FSTR?";
        }
        #endregion FLTR FSTR HLTR

        #region UTRMS und ITRMS, P, PF, FREQ

        #region RMS Spannung

        public override string get_UTRMS()
        {
            // This pattern is shared by UTRMS, ITRMS, P, PF, FREQ, HUHD, HIHD, S and Q. The
            // parameterless query delegates to the int overload with Phase, so choosing the
            // channel belongs in Phase, not in these methods.
            return get_UTRMS(Phase);
        }

        public override string get_UTRMS(int Kanal)
        {
            // Channel 2 gives "UTRMS2?".
            return string.Format("UTRMS{0}?", Kanal);
        }


        #endregion RMS Spannung

        #region RMS Strom

        public override string get_ITRMS()
        {
            // Delegates with the inherited Phase.
            return get_ITRMS(Phase);
        }

        public override string get_ITRMS(int Kanal)
        {
            // Channel 1 gives "ITRMS1?".
            return string.Format("ITRMS{0}?", Kanal);
        }

        #endregion RMS Strom

        #region Wirkleistung

        public override string get_P()
        {
            // Delegates with Phase.
            return get_P(Phase);
        }

        public override string get_P(int Kanal)
        {
            // The mnemonic is a single letter, so channel 3 gives "P3?". A multi-digit channel
            // simply appends more digits, e.g. "P12?".
            return string.Format("P{0}?", Kanal);
        }
        #endregion Wirkleistung

        #region Wirkfaktor

        public override string get_PF()
        {
            // Delegates with Phase.
            return get_PF(Phase);
        }

        public override string get_PF(int Kanal)
        {
            // Channel 2 gives "PF2?".
            return string.Format("PF{0}?", Kanal);
        }
        #endregion Wirkfaktor

        #region FREQ
        public override string get_FREQ()
        {
            // Delegates with Phase.
            return get_FREQ(Phase);
        }
        public override string get_FREQ(int Kanal)
        {
            // Channel 1 gives "FREQ1?".
            return string.Format("FREQ{0}?", Kanal);
        }

        #endregion FREQ

        #region UpperAngle

        /// <summary>
        /// Gibt den Spannungswinkel für die 1. harmonische Spannung zurück
        /// </summary>
        /// <returns></returns>
        public override string get_HUHD()
        {
            // Delegates with Phase.
            return get_HUHD(Phase);
        }

        /// <summary>
        /// Gibt den Spannungswinkel für die 1. harmonische Spannung des Kanals zurück
        /// </summary>
        /// <param name="Kanal"></param>
        /// <returns></returns>
        public override string get_HUHD(int Kanal)
        {
            // Channel 2 gives "HUHD2?". No index range is attached, unlike the harmonic list
            // queries.
            return string.Format("HUHD{0}?", Kanal);
        }

        /// <summary>
        /// Gibt den Strom Winkel zwischen Spannung und Strom für die erste harmonische Phase zurück
        /// </summary>
        /// <returns></returns>
        public override string get_HIHD()
        {
            // Delegates with Phase.
            return get_HIHD(Phase);
        }

        /// <summary>
        /// Gibt den Strom Winkel zwischen Spannung und Strom für den Kanal, für die erste harmonische Phase zurück
        /// </summary>
        /// <returns></returns>
        public override string get_HIHD(int Kanal)
        {
            // Channel 1 gives "HIHD1?".
            return string.Format("HIHD{0}?", Kanal);
        }

        #endregion UpperAngle

        #region Scheinleistung

        /// <summary>
        /// Holt die Scheinleistung für die erste Phase
        /// </summary>
        /// <returns></returns>
        public override string get_S()
        {
            // The parameterless form uses Phase, which is not necessarily channel 1.
            return get_S(Phase);
        }

        /// <summary>
        /// Holt die Scheinleistung für die Kanal
        /// </summary>
        /// <param name="Kanal"></param>
        /// <returns></returns>
        public override string get_S(int Kanal)
        {
            // Channel 3 gives "S3?".
            return string.Format("S{0}?", Kanal);
        }

        #endregion Scheinleistung

        #region Blindleistung

        /// <summary>
        /// Holt die Blindleistung für die erste Phase
        /// </summary>
        /// <returns></returns>
        public override string get_Q()
        {
            // Delegates with Phase.
            return get_Q(Phase);
        }

        /// <summary>
        /// Holt die Blindleistung für einem Kanal
        /// </summary>
        /// <param name="Kanal"></param>
        /// <returns></returns>
        public override string get_Q(int Kanal)
        {
            // Channel 2 gives "Q2?".
            return string.Format("Q{0}?", Kanal);
        }

        #endregion Blindleistung

        #endregion UTRMS und ITRMS, P, PF, FREQ

        #region FLST FLLT FLMO FLMS FLRM FLDT FLDC FLDX FLRE COUNT
        public override string get_FLST()
        {
            // Delegates with Phase.
            return get_FLST(Phase);
        }

        public override string get_FLST(int Kanal)
        {
            // Channel 1 gives "FLST1?".
            return string.Format("FLST{0}?", Kanal);
        }

        public override string get_FLLT()
        {
            // Delegates with Phase.
            return get_FLLT(Phase);
        }

        public override string get_FLLT(int Kanal)
        {
            // Channel 2 gives "FLLT2?".
            return string.Format("FLLT{0}?", Kanal);
        }

        public override string get_FLMO()
        {
            // Delegates with Phase.
            return get_FLMO(Phase);
        }

        public override string get_FLMO(int Kanal)
        {
            // Single-value query without a range, e.g. "FLMO1?".
            return string.Format("FLMO{0}?", Kanal);
        }

        public override string get_FLMS()
        {
            // Uses channel Phase and index range 0 through UpperFlicker. Phase 1 with UpperFlicker
            // 20 gives "FLMS1? (0:20)".
            return get_FLMS(Phase, 0, UpperFlicker);
        }

        public override string get_FLMS(int Kanal)
        {
            // The channel is given, and the range still defaults to 0 through UpperFlicker.
            return get_FLMS(Kanal, 0, UpperFlicker);
        }

        public override string get_FLMS(int vonWert, int bisWert)
        {
            // With two ints the arguments are a range, not a channel. get_FLMS(3) therefore asks
            // for channel 3 over the full range, while get_FLMS(0, 3) asks for channel Phase over
            // indices 0 to 3.
            return get_FLMS(Phase, vonWert, bisWert);
        }

        public override string get_FLMS(int Kanal,
                                               int vonWert,
                                               int bisWert)
        {
            // Rejects a reversed range before formatting. Equal bounds pass, so (5, 5) builds
            // "(5:5)" and requests a single index.
            if (vonWert > bisWert)
            {
                // Throws a plain System.Exception, so a caller that catches only ArgumentException
                // will not intercept it.
                throw new Exception("Von größer bis");
            }

            // Channel 2 with range 0 to 10 gives "FLMS2? (0:10)". The space before the parenthesis
            // and the colon separator are part of the fixed format.
            return string.Format("FLMS{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        public override string get_FLRM()
        {
            // Same defaults as get_FLMS: channel Phase, range 0 through UpperFlicker.
            return get_FLRM(Phase, 0, UpperFlicker);
        }

        public override string get_FLRM(int Kanal)
        {
            // Full default range for the given channel.
            return get_FLRM(Kanal, 0, UpperFlicker);
        }

        public override string get_FLRM(int vonWert, int bisWert)
        {
            // The two ints form a range, and Phase supplies the channel.
            return get_FLRM(Phase, vonWert, bisWert);
        }

        public override string get_FLRM(int Kanal,
                                        int vonWert,
                                        int bisWert)
        {
            // Same guard as get_FLMS: from may equal to, but may not exceed it.
            if (vonWert > bisWert)
            {
                // Raised before any string is built, so no partial command is returned.
                throw new Exception("Von größer bis");
            }

            // Channel 1 with range 2 to 4 gives "FLRM1? (2:4)".
            return string.Format("FLRM{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        public override string get_FLDT()
        {
            // Defaults to channel Phase and 0 through UpperFlicker, like FLMS and FLRM.
            return get_FLDT(Phase, 0, UpperFlicker);
        }

        public override string get_FLDT(int Kanal)
        {
            // Full default range for the given channel.
            return get_FLDT(Kanal, 0, UpperFlicker);
        }

        public override string get_FLDT(int vonWert, int bisWert)
        {
            // The two ints are a range, and the channel comes from Phase.
            return get_FLDT(Phase, vonWert, bisWert);
        }

        public override string get_FLDT(int Kanal,
                                        int vonWert,
                                        int bisWert)
        {
            // The bounds are written as received, e.g. channel 1 with 0 to 5 gives "FLDT1? (0:5)".
            return string.Format("FLDT{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        public override string get_FLDC()
        {
            // Delegates with Phase.
            return get_FLDC(Phase);
        }

        public override string get_FLDC(int Kanal)
        {
            // Channel 2 gives "FLDC2?".
            return string.Format("FLDC{0}?", Kanal);
        }

        public override string get_FLDX()
        {
            // Delegates with Phase.
            return get_FLDX(Phase);
        }

        public override string get_FLDX(int Kanal)
        {
            // Channel 1 gives "FLDX1?".
            return string.Format("FLDX{0}?", Kanal);
        }

        public override string get_FLRE()
        {
            // Delegates with Phase.
            return get_FLRE(Phase);
        }

        public override string get_FLRE(int Kanal)
        {
            // Channel 3 gives "FLRE3?".
            return string.Format("FLRE{0}?", Kanal);
        }

        public override string get_COUNT()
        {
            // Global counter query with no channel suffix.
            return "COUNT?";
        }
        #endregion FLST FLLT FLMO FLMS FLRM FLDT FLDC FLDX FLRE COUNT

        #region OVRU und OVRI

        public override string get_OVRU()
        {
            // Delegates with Phase.
            return get_OVRU(Phase);
        }

        public override string get_OVRU(int Kanal)
        {
            // Voltage overrange query per channel, e.g. "OVRU1?".
            return string.Format("OVRU{0}?", Kanal);
        }

        public override string get_OVRI()
        {
            // Delegates with Phase.
            return get_OVRI(Phase);
        }

        public override string get_OVRI(int Kanal)
        {
            // Channel 2 gives "OVRI2?".
            return string.Format("OVRI{0}?", Kanal);
        }

        #endregion OVRU und OVRI

        #region AIVA

        /// <summary>
        /// Analoginterface erstes Messwertergebnis
        /// </summary>
        /// <returns></returns>
        public override string get_AIVA1()
        {
            // The index 1 is fixed inside the mnemonic. These four queries take no channel and do
            // not read Phase.
            return "AIVA1?";
        }

        /// <summary>
        /// Analoginterface zweites Messwertergebnis
        /// </summary>
        /// <returns></returns>
        public override string get_AIVA2()
        {
            // Fixed index 2 inside the literal.
            return "AIVA2?";
        }

        /// <summary>
        /// Analoginterface drittes Messwertergebnis
        /// </summary>
        /// <returns></returns>
        public override string get_AIVA3()
        {
            // Fixed index 3 inside the literal.
            return "AIVA3?";
        }

        /// <summary>
        /// Analoginterface viertes Messwertergebnis
        /// </summary>
        /// <returns></returns>
        public override string get_AIVA4()
        {
            // Fixed index 4 inside the literal.
            return "AIVA4?";
        } 

        #endregion AIVA

        #region START STOP INIM

        /// <summary>
        /// Startet die Messung
        /// </summary>
        /// <returns></returns>
        public override string set_START()
        {
            // Bare command with no argument and no channel.
            return "START";
        }

        /// <summary>
        /// Stoppt die Messung
        /// </summary>
        /// <returns></returns>
        public override string set_STOP()
        {
            // Bare command with no argument and no channel.
            return "STOP";
        }

        /// <summary>
        /// Initalisiert die Messung
        /// </summary>
        /// <returns></returns>
        public override string set_INIM()
        {
            // Bare command with no argument and no channel.
            return "INIM";
        }

        #endregion START STOP INIM

        #region OberwellenWerte

        /// <summary>
        /// Oberschwingungsstrom
        /// </summary>
        /// <returns></returns>
        public override string get_HIAM()
        {
            // HIAM, HILM, HIAV, HUMX, HFMX and HUAM default to 0 through UpperHarmonic, whereas
            // the flicker lists use UpperFlicker. Here the single int is always a channel, and no
            // range-only overload exists.
            return get_HIAM(Phase);
        }

        public override string get_HIAM(int Kanal)
        {
            // The channel is given, and the range defaults to 0 through UpperHarmonic.
            return get_HIAM(Kanal, 0, UpperHarmonic);
        }

        public override string get_HIAM(int Kanal,
                                        int vonWert,
                                        int bisWert)
        {
            // Bounds are placed in the string as passed: channel 1 with UpperHarmonic 40 gives
            // "HIAM1? (0:40)".
            return string.Format("HIAM{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        /// <summary>
        /// Grenzwert für Oberschwingungsstrom holen
        /// </summary>
        /// <returns></returns>
        public override string get_HILM()
        {
            // Delegates with Phase and the full harmonic range.
            return get_HILM(Phase);
        }

        public override string get_HILM(int Kanal)
        {
            // Range 0 through UpperHarmonic for the given channel.
            return get_HILM(Kanal, 0, UpperHarmonic);
        }

        public override string get_HILM(int Kanal,
                                        int vonWert,
                                        int bisWert)
        {
            // Channel 2 with range 0 to 40 gives "HILM2? (0:40)".
            return string.Format("HILM{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        /// <summary>
        /// Grenzwerttest des Oberschwingungsstroms abfragen
        /// </summary>
        /// <returns></returns>
        public override string get_HTHC()
        {
            // Channel-less query. Phase is not read.
            return "HTHC?";
        }

        public override string get_HTHC(int Kanal)
        {
            return "HTHC1?";
        }

        /// <summary>
        /// Überschreitung des Oberschwingungsstroms relativ zu PoC
        /// </summary>
        /// <returns></returns>
        public override string get_HPOC()
        {
            // Delegates with Phase.
            return get_HPOC(Phase);
        }

        public override string get_HPOC(int Kanal)
        {
            // No range is attached. Channel 1 gives "HPOC1?".
            return string.Format("HPOC{0}?", Kanal);
        }

        /// <summary>
        /// Anzahl der Grenzwertüberschreitungen des Oberschwingungsstroms
        /// </summary>
        /// <returns></returns>
        public override string get_HIOV()
        {
            // Delegates with Phase.
            return get_HIOV(Phase);
        }

        public override string get_HIOV(int Kanal)
        {
            // The default range is the fixed 0 to 3, not UpperHarmonic, so get_HIOV(2) builds
            // "HIOV2? (0:3)".
            return get_HIOV(Kanal, 0, 3);
        }

        public override string get_HIOV(int Kanal,
                                     int vonWert,
                                     int bisWert)
        {
            // Explicit bounds replace the 0 to 3 default, e.g. channel 1 with 1 to 2 gives "HIOV1?
            // (1:2)".
            return string.Format("HIOV{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        /// <summary>
        /// Status des Ergebnismess.des Oberschwingungsstroms
        /// </summary>
        /// <returns></returns>
        public override string get_HIST()
        {
            // Delegates with Phase.
            return get_HIST(Phase);
        }

        public override string get_HIST(int Kanal)
        {
            // Channel 2 gives "HIST2?".
            return string.Format("HIST{0}?", Kanal);
        }

        /// <summary>
        /// Status des Enstzen des Oberschwingungsstroms
        /// </summary>
        /// <returns></returns>
        public override string get_HENS()
        {
            // Delegates with Phase.
            return get_HENS(Phase);
        }

        public override string get_HENS(int Kanal)
        {
            // Channel 1 gives "HENS1?".
            return string.Format("HENS{0}?", Kanal);
        }
        #endregion OberwellenWerte

        #region OberwellenSpannungsWerte

        public override string get_HUOV()
        {
            // Delegates with Phase.
            return get_HUOV(Phase);
        }

        public override string get_HUOV(int Kanal)
        {
            // Like HIOV, the default range is the fixed 0 to 3 rather than UpperHarmonic.
            return get_HUOV(Kanal, 0, 3);
        }

        public override string get_HUOV(int Kanal,
                                     int vonWert,
                                     int bisWert)
        {
            // Channel 3 with 0 to 3 gives "HUOV3? (0:3)".
            return string.Format("HUOV{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        public override string get_HUST()
        {
            // Delegates with Phase.
            return get_HUST(Phase);
        }

        public override string get_HUST(int Kanal)
        {
            // Channel 1 gives "HUST1?".
            return string.Format("HUST{0}?", Kanal);
        }
        #endregion OberwellenSpannungsWerte             

        #region ContinousHarmonics

        public override string get_HIAV()
        {
            // Uses channel Phase over 0 through UpperHarmonic.
            return get_HIAV(Phase);
        }

        public override string get_HIAV(int Kanal)
        {
            // Full harmonic range for the given channel.
            return get_HIAV(Kanal, 0, UpperHarmonic);
        }

        public override string get_HIAV(int Kanal,
                                     int vonWert,
                                     int bisWert)
        {
            // Channel 2 with range 0 to 40 gives "HIAV2? (0:40)".
            return string.Format("HIAV{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        public override string get_HUMX()
        {
            // Uses channel Phase over 0 through UpperHarmonic.
            return get_HUMX(Phase);
        }

        public override string get_HUMX(int Kanal)
        {
            // Full harmonic range for the given channel.
            return get_HUMX(Kanal, 0, UpperHarmonic);
        }

        public override string get_HUMX(int Kanal,
                                        int vonWert,
                                        int bisWert)
        {
            // Same format as HIAV, using the HUMX mnemonic.
            return string.Format("HUMX{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        public override string get_HFMX()
        {
            // Uses channel Phase over 0 through UpperHarmonic.
            return get_HFMX(Phase);
        }

        public override string get_HFMX(int Kanal)
        {
            // Full harmonic range for the given channel.
            return get_HFMX(Kanal, 0, UpperHarmonic);
        }

        public override string get_HFMX(int Kanal,
                                        int vonWert,
                                        int bisWert)
        {
            // Same format as HIAV, using the HFMX mnemonic.
            return string.Format("HFMX{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        #endregion ContinousHarmonics

        #region Inharmonics

        public override string get_HILT()
        {
            // Delegates with Phase.
            return get_HILT(Phase);
        }

        public override string get_HILT(int Kanal)
        {
            // The default range is the fixed 0 to 1, so get_HILT(1) gives "HILT1? (0:1)".
            return get_HILT(Kanal, 0, 1);
        }

        public override string get_HILT(int Kanal,
                                        int vonWert,
                                        int bisWert)
        {
            // Explicit bounds override the 0 to 1 default.
            return string.Format("HILT{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        public override string get_HULT()
        {
            // Delegates with Phase.
            return get_HULT(Phase);
        }

        public override string get_HULT(int Kanal)
        {
            // Fixed 0 to 1 default, as with HILT.
            return get_HULT(Kanal, 0, 1);
        }

        public override string get_HULT(int Kanal,
                                        int vonWert,
                                        int bisWert)
        {
            // Channel 2 with 0 to 1 gives "HULT2? (0:1)".
            return string.Format("HULT{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        public override string get_HIFL()
        {
            // Delegates with Phase.
            return get_HIFL(Phase);
        }

        public override string get_HIFL(int Kanal)
        {
            // Fixed 0 to 1 default, as with HILT and HULT.
            return get_HIFL(Kanal, 0, 1);
        }

        public override string get_HIFL(int Kanal,
                                        int vonWert,
                                        int bisWert)
        {
            // Same format as HILT, using the HIFL mnemonic.
            return string.Format("HIFL{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        public override string get_HIPH()
        {
            // The index pair is fixed in the literal and no channel is added. Phase plays no part,
            // and the string is always "HIPH? (5:5)".
            return "HIPH? (5:5)";
        }

        public override string get_HIGF()
        {
            // Bare query without a channel.
            return "HIGF?";
        }

        public override string get_HUGF()
        {
            // Bare query without a channel.
            return "HUGF?";
        }
        #endregion Inharmonics
        
        #region PowerHarmonics

        public override string get_HPM()
        {
            // Channel-less query, like the other two in this group.
            return "HPM?";
        }

        public override string get_HPFM()
        {
            // Channel-less query.
            return "HPFM?";
        }

        public override string get_HIFM()
        {
            // Channel-less query.
            return "HIFM?";
        }

        #endregion PowerHarmonics

        #region HTIM
        
        public override string set_HTIM(int Sekunden)
        {
            // The setter takes no channel, e.g. 120 gives "HTIM 120", while the read below appends
            // Phase.
            return string.Format("HTIM {0}", Sekunden);
        }

        public override string get_HTIM()
        {
            // The only channel is the inherited Phase; there is no int overload. Phase 1 gives
            // "HTIM1?".
            return string.Format("HTIM{0}?", Phase);
        }

        #endregion HTIM

        #region PFSO, PSO, ISO, SMOO

        public override string set_PFSO(double Leistungsfaktor)
        {
            // Invariant culture keeps the dot decimal, so 0.95 is sent as "PFSO 0.95".
            return string.Format("PFSO {0}", Leistungsfaktor.ToString(CultureInfo.InvariantCulture));
        }

        public override string get_PFSO()
        {
            // Channel-less read of the value written by set_PFSO.
            return "PFSO?";
        }

        public override string set_PSO(double Watt)
        {
            // Invariant culture formatting: 1500.5 gives "PSO 1500.5".
            return string.Format("PSO {0}", Watt.ToString(CultureInfo.InvariantCulture));
        }

        public override string get_PSO()
        {
            // Channel-less query.
            return "PSO?";
        }

        public override string set_ISO(double Ampere)
        {
            // Invariant culture formatting: 16 gives "ISO 16" and 2.5 gives "ISO 2.5".
            return string.Format("ISO {0}", Ampere.ToString(CultureInfo.InvariantCulture));
        }

        public override string get_ISO()
        {
            // Channel-less query.
            return "ISO?";            
        }

        public override string set_SMOO(SMOO Enum_SMOO)
        {            
            // The SMOO member's integer value is written without a channel.
            return string.Format("SMOO {0}", Convert.ToInt32(Enum_SMOO));
        }

        public override string get_SMOO()
        {
            // The read names the channel from Phase, e.g. "SMOO2?", while the setter does not.
            return string.Format("SMOO{0}?", Phase);
        }

        #endregion PFSO, PSO, ISO, SMOO

        #region FLPS ZIR Steering

        /// <summary>
        /// Sets the own Flicker (Psti) value
        /// </summary>
        /// <param name="Wert"></param>
        /// <returns></returns>
        public override string set_FLPS(double Wert)
        {
            // The value is written in invariant culture without a channel, e.g. 0.7 gives "FLPS
            // 0.7".
            return string.Format("FLPS {0}", Wert.ToString(CultureInfo.InvariantCulture));
        }

        public override string get_FLPS()
        {
            // The read appends Phase; there is no overload to name another channel.
            return string.Format("FLPS{0}?", Phase);
        }

        public override string set_ZREF(EnumZref myEnumZref)
        {            
            // The EnumZref member's integer value is sent without a channel.
            return string.Format("ZREF {0}", Convert.ToInt32(myEnumZref));
        }

        public override string get_ZREF()
        {
            // Read with channel Phase, e.g. "ZREF1?".
            return string.Format("ZREF{0}?", Phase);
        }

        public override string set_ZTST(double ZTSTWert)
        {
            // The double is written in invariant culture, so the decimal point is always a dot.
            return string.Format("ZTST {0}", ZTSTWert.ToString(CultureInfo.InvariantCulture));
        }

        public override string get_ZTST()
        {
            // Read with channel Phase.
            return string.Format("ZTST{0}?", Phase);
        }

        public override string set_RSCE(double RSCEWert)
        {
            // Invariant culture formatting, e.g. 33 gives "RSCE 33".
            return string.Format("RSCE {0}", RSCEWert.ToString(CultureInfo.InvariantCulture));
        }

        public override string get_RSCE()
        {
            // Read with channel Phase.
            return string.Format("RSCE{0}?", Phase);
        }

        #endregion FLPS ZIR Steering

        #region SRE
        /// <summary>
        /// Sets the service request enable register (*SRE)
        /// Service anfordern aktivieren?
        /// </summary>
        /// <returns></returns>
        public override string set_SRE(int Wert)
        {
            // IEEE 488.2 service request enable register. The mask is written as a decimal
            // integer, e.g. 32 gives "*SRE 32".
            return string.Format("*SRE {0}", Wert);
        }

        #endregion SRE

        #region IEXT          

        /// <summary>
        /// Stromskalierung mit Hilfe des Extern-Shunts manuell/automatisch wählen
        /// </summary>
        /// <param name="Enum_IEXT"></param>
        /// <returns></returns>
        public override string set_IEXT(IEXT Enum_IEXT)
        {
            // The IEXT member's integer value follows the mnemonic after one space.
            return string.Format("IEXT {0}",  Convert.ToInt32(Enum_IEXT));
        }

        public override string get_IEXT()
        {
            // string.Format with no arguments returns its format text, so this equals the literal
            // "IEXT?".
            return string.Format("IEXT?");
        }

        #endregion IEXT

        #region 15min Pst

        /// <summary>
        /// Gibt den 15 Minuten Pst als CSV zurück
        /// </summary>
        /// <returns></returns>
        public override string get_HPAV()
        {
            // A bare literal with no channel or range. The format call adds nothing.
            return string.Format("HPAV?");
        }

        /// <summary>
        /// Gibt den Mittelwert des 15 Minuten Pst als CSV zurück
        /// </summary>
        /// <returns></returns>
        public override string get_HPFA()
        {
            // A bare literal with no channel or range.
            return string.Format("HPFA?");
        }

        #endregion 15min Pst

        #region FSST, FSLT, FSMO, FSMS, FSRM, FSDT, FSDC, FSDX, FSRE

        public override string get_FSST()
        {
            // Channel-less, unlike get_FLST, which appends Phase.
            return string.Format("FSST?");
        }

        public override string get_FSLT()
        {
            // Channel-less, unlike get_FLLT.
            return string.Format("FSLT?");
        }

        public override string get_FSMO()
        {
            // Returns the literal unchanged. The int overload below adds a channel.
            return string.Format("FSMO?");
        }

        public override string get_FSMO(int Kanal)
        {
            // This overload appends the channel number to the query, unlike the parameterless
            // get_FSMO.
            return string.Format("FSMO{0}?", Kanal);
        }

        public override string get_FSMS()
        {
            // Uses channel Phase and range 0 through UpperFlicker, like get_FLMS.
            return get_FSMS(Phase, 0, UpperFlicker);
        }

        public override string get_FSMS(int Kanal)
        {
            // Full default range for the given channel.
            return get_FSMS(Kanal, 0, UpperFlicker);
        }

        public override string get_FSMS(int vonWert, int bisWert)
        {
            // The two ints are a range, and Phase is the channel.
            return get_FSMS(Phase, vonWert, bisWert);
        }

        public override string get_FSMS(int Kanal,
                                               int vonWert,
                                               int bisWert)
        {
            // Same guard as the FL list queries: equal bounds are accepted, and a reversed range
            // throws.
            if (vonWert > bisWert)
            {
                // Raised before formatting, so nothing is returned for a reversed range.
                throw new Exception("Von größer bis");
            }

            // Channel 1 with range 0 to 20 gives "FSMS1? (0:20)".
            return string.Format("FSMS{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        public override string get_FSRM()
        {
            // Uses channel Phase and range 0 through UpperFlicker.
            return get_FSRM(Phase, 0, UpperFlicker);
        }

        public override string get_FSRM(int Kanal)
        {
            // Full default range for the given channel.
            return get_FSRM(Kanal, 0, UpperFlicker);
        }

        public override string get_FSRM(int vonWert, int bisWert)
        {
            // The two ints are a range, and Phase is the channel.
            return get_FSRM(Phase, vonWert, bisWert);
        }

        public override string get_FSRM(int Kanal,
                                        int vonWert,
                                        int bisWert)
        {
            // Rejects from greater than to; (3, 3) passes.
            if (vonWert > bisWert)
            {
                // Thrown as a plain System.Exception.
                throw new Exception("Von größer bis");
            }

            // Channel 2 with range 1 to 4 gives "FSRM2? (1:4)".
            return string.Format("FSRM{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        public override string get_FSDT()
        {
            // Uses channel Phase and range 0 through UpperFlicker.
            return get_FSDT(Phase, 0, UpperFlicker);
        }

        public override string get_FSDT(int Kanal)
        {
            // Full default range for the given channel.
            return get_FSDT(Kanal, 0, UpperFlicker);
        }

        public override string get_FSDT(int vonWert, int bisWert)
        {
            // The two ints are a range, and Phase is the channel.
            return get_FSDT(Phase, vonWert, bisWert);
        }

        public override string get_FSDT(int Kanal,
                                        int vonWert,
                                        int bisWert)
        {
            // The bounds are written as received, e.g. "FSDT1? (0:5)".
            return string.Format("FSDT{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        public override string get_FSDC()
        {
            // Delegates with Phase.
            return get_FSDC(Phase);
        }

        public override string get_FSDC(int Kanal)
        {
            // Channel 2 gives "FSDC2?".
            return string.Format("FSDC{0}?", Kanal);
        }

        public override string get_FSDX()
        {
            // Delegates with Phase.
            return get_FSDX(Phase);
        }

        public override string get_FSDX(int Kanal)
        {
            // Channel 1 gives "FSDX1?".
            return string.Format("FSDX{0}?", Kanal);
        }

        public override string get_FSRE()
        {
            // Delegates with Phase.
            return get_FSRE(Phase);
        }

        public override string get_FSRE(int Kanal)
        {
            // Channel 3 gives "FSRE3?".
            return string.Format("FSRE{0}?", Kanal);
        }         

        #endregion FSST, FSLT, FSMO, FSMS, FSRM, FSDT, FSDC, FSDX, FSRE
    
        #region Harmonic Angle

        public override string get_HUAM()
        {
            // Uses channel Phase over 0 through UpperHarmonic.
            return get_HUAM(Phase);
        }

        public override string get_HUAM(int Kanal)
        {
            // Full harmonic range for the given channel.
            return get_HUAM(Kanal, 0, UpperHarmonic);
        }

        public override string get_HUAM(int Kanal,
                                     int vonWert,
                                     int bisWert)
        {
            // Channel 1 with range 0 to 40 gives "HUAM1? (0:40)".
            return string.Format("HUAM{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        #endregion Harmonic Angle

        #region Flicker Time Functions

        /// <summary>
        /// Gets the Flicker Time Functions of the spectrum analyzer.
        /// </summary>
        /// <returns></returns>
        public override string get_AOIX_U(int Kanal)
        {
            // The quotes are escaped into the string, so channel 1 gives AOIX1 "wave_u" with
            // literal quote characters. No question mark is appended, despite the get_ name.
            return string.Format("AOIX{0} \"wave_u\"", Kanal);
        }
        
        public override string get_AOIX_I(int Kanal)
        {
            // Same as get_AOIX_U, but with the name "wave_i".
            return string.Format("AOIX{0} \"wave_i\"", Kanal);
        }

        public override string set_COND(int Ausgang, 
                                        int Wert)
        {
            // Raw-integer counterpart of set_DOCO: output 3 with value 1 gives "DOCO3 1". Any int
            // is accepted, not only DIGIT_ENTR members.
            return string.Format("DOCO{0} {1}", Ausgang, Wert);
        }

        public override string set_SSAM(int SSAMSelect)
        {
            // The integer selector is written as given, e.g. "SSAM 1".
            return string.Format("SSAM {0}", SSAMSelect);
        }

        public override string set_GMUL(int g)
        {
            // The multiplier is sent as a plain integer, e.g. "GMUL 4".
            return string.Format("GMUL {0}", g);
        }

        public override string set_FRZ(bool on)
        {
            // Starts empty but is always replaced by one of the two branches below.
            String m = "";
            // Sends the words on or off, not 0 or 1 like the enum setters, so true gives "FRZ on".
            if (on)
                m = "on";
            else
                m = "off";

            return string.Format("FRZ {0}", m);

        }

        public override string set_CYCL(double CYCL)
        {
            // CYCL is formatted with InvariantCulture like the other double setters, so 0.5 is
            // sent as "CYCL 0.5" regardless of the station's decimal separator.
            return string.Format("CYCL {0}", CYCL.ToString(CultureInfo.InvariantCulture));
        }

        public override string set_wave(int waveSelect,
                                        int t)
        {
            // Despite the set_ prefix, this builds a query. t is written twice to form a symmetric
            // range, so waveSelect 2 with t 100 gives "wave? 2,(-100:100)".
            return string.Format("wave? {0},(-{1}:{1})",
                                 waveSelect,
                                        t);
        }

        public override string get_GFRQ()
        {
            // Returns the literal query unchanged, without a channel.
            return string.Format("GFRQ?");
        }

        public override string set_gtl()
        {
            // Lower-case go-to-local. gotoLocal above returns the upper-case "GTL".
            return string.Format("gtl");
        }
        #endregion Flicker Time Functions
    }
    #endregion LMG95
}
