/*
 * Builds the text of instrument commands and queries as strings; no method here sends anything or
 * keeps state of its own. Each override returns one command line. Settings are a mnemonic, a space
 * and a value, and queries end in '?', often with a channel number joined to the mnemonic and an
 * optional index range in parentheses, as in "FLMS2? (0:10)". Overloads without a channel fall
 * back to the inherited Phase, and range overloads without bounds span 0 to the inherited
 * UpperFlicker or UpperHarmonic, or to fixed bounds for a few families. Enum settings are sent as
 * their integer value and doubles in invariant culture, so the decimal separator is always a
 * point. GenerateCommand is the one method that hands reflected property metadata to the base
 * class to assemble a command.
 */
using System;
using System.Globalization;
using System.Reflection;
using static calvoLia.EN61000.Globals.DataTypes;
using calvoLia.EN61000.Globals;

namespace calvoLia.EN61000.Drivers
{
    /// <summary>
    /// Overrides the MeasFlickHarm members with this instrument's command syntax. The channel and
    /// range defaults (Phase, UpperFlicker, UpperHarmonic) come from the base and are only read
    /// here, never written, so a caller must set them before using the parameterless overloads.
    /// </summary>
    public class LMG500 : MeasFlickHarm
    {
        /// <summary>
        /// Looks up the reflected properties for the requested measurement type and EDIT choice,
        /// then lets the base class build the command from them together with Phase and Hertz. EDIT
        /// may be null; how that changes the property set is up to DataMethods. The command source
        /// passed to the base is a freshly constructed instance, not this one.
        /// </summary>
        public override string GenerateCommand(int Phase, EnumMeasurementType MeasurementType, EDIT? EDIT, SYSD_Hertz Hertz)
        {
            PropertyInfo[] myCollection = DataMethods.GetProperties(MeasurementType, EDIT);
            return base.GenerateCommand(Phase, new LMG500(), myCollection, EDIT, Hertz);
        }

        #region IEEE-488.2 Common Commands

        /// <summary>
        /// The common commands are fixed strings with no channel or argument. Each call returns the
        /// same text.
        /// </summary>
        public override string IDN()
        {
            return "*IDN?";
        }

        public override string RST()
        {
            return "*RST";
        }

        public override string CLS()
        {
            return "*CLS";
        }

        public override string gotoLocal()
        {
            // set_gtl at the end of the class builds the same word in lower case; both return a
            // fixed string.
            return "GTL";// goto local
        }

        /// <summary>
        /// Gets the status byte register
        /// </summary>
        /// <returns></returns>
        public override string get_STB()
        {
            return "*STB?";
        }

        #endregion

        /// <summary>
        /// Sends the enum's underlying integer, not its name, so renumbering MeasureMode members
        /// changes what the instrument receives. For example, a member with value 2 yields "MODE
        /// 2".
        /// </summary>
        public override string set_Mode(DataTypes.MeasureMode Enum_MM)
        {
            return String.Format("MODE {0}", Convert.ToInt32(Enum_MM));
        }

        public override string get_Mode()
        {
            return "MODE?";
        }

        /// <summary>
        /// As with set_Mode, the integer behind the enum member goes after a single space, and
        /// get_EVAL reads the setting back without a channel.
        /// </summary>
        public override string set_EVAL(DataTypes.EVAL Enum_EV)
        {
            return String.Format("EVAL {0}", Convert.ToInt32(Enum_EV));
        }

        public override string get_EVAL()
        {
            return "EVAL?";
        }

        public override string set_FNRM(DataTypes.FNRM Enum_FN)
        {
            return String.Format("FNRM {0}", Convert.ToInt32(Enum_FN));
        }

        public override string get_FNRM()
        {
            return "FNRM?";
        }

        /// <summary>
        /// Convert.ToInt32 on the enum gives its numeric value, so "SYSD 1" is produced for a
        /// member whose value is 1, whatever its name.
        /// </summary>
        public override string set_SYSD(DataTypes.SYSD Enum_SYSD)
        {
            return String.Format("SYSD {0}", Convert.ToInt32(Enum_SYSD));
        }

        public override string get_SYSD()
        {
            return "SYSD?";
        }

        /// <summary>
        /// The parameter is an EDIT member despite its name Enum_HM; its integer value follows the
        /// mnemonic.
        /// </summary>
        public override string set_EDIT(DataTypes.EDIT Enum_HM)
        {
            return String.Format("EDIT {0}", Convert.ToInt32(Enum_HM));
        }

        public override string get_EDIT()
        {
            return "EDIT?";
        }

        /// <summary>
        /// FSTA uses the same enum-to-integer pattern and has no channel in either the setter or
        /// the query.
        /// </summary>
        public override string set_FSTA(DataTypes.FSTA Enum_FSTA)
        {
            return String.Format("FSTA {0}", Convert.ToInt32(Enum_FSTA));
        }

        public override string get_FSTA()
        {
            return "FSTA?";
        }

        /// <summary>
        /// The mnemonic here carries a colon-separated path, SYST:LANG, unlike the flat mnemonics
        /// around it; the query mirrors it with a trailing '?'.
        /// </summary>
        public override string set_SYST_LANG(DataTypes.LANG Enum_LA)
        {
            return String.Format("SYST:LANG {0}", Convert.ToInt32(Enum_LA));
        }

        public override string get_LANG()
        {
            return "SYST:LANG?";
        }

        /// <summary>
        /// FRMT and TRDF below follow the plain setter and query shape, with no channel and the
        /// enum sent as a number.
        /// </summary>
        public override string set_FRMT(DataTypes.FRMT Enum_FRMT)
        {
            return String.Format("FRMT {0}", Convert.ToInt32(Enum_FRMT));
        }

        public override string get_FRMT()
        {
            return "FRMT?";
        }

        public override string set_TRDF(DataTypes.TRDF Enum_TRDF)
        {
            return String.Format("TRDF {0}", Convert.ToInt32(Enum_TRDF));
        }

        public override string get_TRDF()
        {
            return "TRDF?";
        }

        public override string set_MEAS_STATE(DataTypes.INTS Enum_MS)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_MEAS_STATE()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Parameterless getters of this form delegate to the channel overload with the inherited
        /// Phase, so the channel queried follows whatever Phase holds at call time. With Phase 1
        /// this gives "DOCO1?".
        /// </summary>
        public override string get_DOCO()
        {
            return get_DOCO(this.Phase);
        }

        public override string get_DOCO(int Channel)
        {
            return String.Format("DOCO{0}?", Channel);
        }

        /// <summary>
        /// The channel is joined to the mnemonic without a space and the value follows after a
        /// space, so channel 2 with a member of value 1 gives "DOCO2 1". set_COND builds the same
        /// mnemonic from a raw int.
        /// </summary>
        public override string set_DOCO(int Channel, DIGIT_ENTR Enum_DE)
        {
            return String.Format("DOCO{0} {1}", Channel, Convert.ToInt32(Enum_DE));
        }

        /// <summary>
        /// Takes whole seconds only. For example, 600 gives "FTIM 600", while the matching query
        /// below is per channel.
        /// </summary>
        public override string set_FTIM(int Sekunden)
        {
            return string.Format("FTIM {0}", Sekunden.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// The setter carries no channel, but get_IAM appends the inherited Phase. The set and
        /// read-back strings therefore take different forms of the mnemonic.
        /// </summary>
        public override string set_IAM(Manual_Auto Enum_Status)
        {
            return String.Format("IAM {0}", Convert.ToInt32(Enum_Status)); // I_Automatikbereich ist der Standard
        }

        /// <summary>
        /// There is no channel overload, so the channel always comes from Phase.
        /// </summary>
        public override string get_IAM()
        {
            return String.Format("IAM{0}?", Phase);
        }

        public override string get_UAM()
        {
            return get_UAM(this.Phase);
        }

        /// <summary>
        /// Same pattern as get_DOCO: Kanal 2 gives "UAM2?". The setter below carries no channel.
        /// </summary>
        public override string get_UAM(int Kanal)
        {
            return String.Format("UAM{0}?", Kanal);
        }

        public override string set_UAM(Manual_Auto Enum_Status)
        {
            return String.Format("UAM {0}", Convert.ToInt32(Enum_Status)); // U_Automatikbereich ist der Standard
        }

        public override string get_FTIM()
        {
            return get_FTIM(this.Phase);
        }

        /// <summary>
        /// FTIM is read per channel but written by set_FTIM without one.
        /// </summary>
        public override string get_FTIM(int Kanal)
        {
            return String.Format("FTIM{0}?", Kanal);
        }

        public override string get_FLDL()
        {
            return get_FLDL(this.Phase);
        }

        /// <summary>
        /// FLDL follows the same split: channelled query, unchannelled setter below.
        /// </summary>
        public override string get_FLDL(int Kanal)
        {
            return String.Format("FLDL{0}?", Kanal);
        }

        /// <summary>
        /// The double is written with the invariant culture, so 3.3 becomes "FLDL 3.3" even where
        /// the current culture uses a decimal comma.
        /// </summary>
        public override string set_FLDL(double Prozent)
        {
            return String.Format("FLDL {0}", Prozent.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// CONT takes an enum value as its integer, and the query carries no channel.
        /// </summary>
        public override string set_CONT(DataTypes.CONT_ON_OFF Enum_Status)
        {
            return String.Format("CONT {0}", Convert.ToInt32(Enum_Status));
        }

        public override string get_CONT()
        {
            return "CONT?";
        }

        /// <summary>
        /// A bare command word with no argument and no channel.
        /// </summary>
        public override string set_ACTN()
        {
            return "ACTN";
        }

        public override string get_ISCA()
        {
            return get_ISCA(this.Phase);
        }

        public override string get_ISCA(int Kanal)
        {
            return String.Format("ISCA{0}?", Kanal);
        }

        /// <summary>
        /// Two setters exist. Without a channel the scaling follows a space ("ISCA 10"); with one
        /// it is joined to the mnemonic ("ISCA2 10"). Either way the value is formatted in
        /// invariant culture.
        /// </summary>
        public override string set_ISCA(double Skalierung)
        {
            return String.Format("ISCA {0}", Skalierung.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        public override string set_ISCA(int Kanal, double Skalierung)
        {
            return String.Format("ISCA{0} {1}", Kanal, Skalierung.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        public override string get_USCA()
        {
            return get_USCA(this.Phase);
        }

        public override string get_USCA(int Kanal)
        {
            return String.Format("USCA{0}?", Kanal);
        }

        /// <summary>
        /// USCA has only the unchannelled setter, while its query uses Phase or an explicit
        /// channel.
        /// </summary>
        public override string set_USCA(double Skalierung)
        {
            return String.Format("USCA {0}", Skalierung.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        public override string get_IRNG()
        {
            return get_IRNG(this.Phase);
        }

        public override string get_IRNG(int Kanal)
        {
            return String.Format("IRNG{0}?", Kanal);
        }

        /// <summary>
        /// IRNG and URNG setters mirror ISCA's two shapes. For example, set_IRNG(3, 0.5) gives
        /// "IRNG3 0.5" and set_IRNG(0.5) gives "IRNG 0.5".
        /// </summary>
        public override string set_IRNG(double Skalierung)
        {
            return String.Format("IRNG {0}", Skalierung.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        public override string set_IRNG(int Kanal, double Skalierung)
        {
            return String.Format("IRNG{0} {1}", Kanal, Skalierung.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        public override string get_URNG()
        {
            return get_URNG(this.Phase);
        }

        public override string get_URNG(int Kanal)
        {
            return String.Format("URNG{0}?", Kanal);
        }

        /// <summary>
        /// Same two-shape pattern as the IRNG setters, for URNG.
        /// </summary>
        public override string set_URNG(double Skalierung)
        {
            return String.Format("URNG {0}", Skalierung.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        public override string set_URNG(int Kanal, double Skalierung)
        {
            return String.Format("URNG{0} {1}", Kanal, Skalierung.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// FLTR, HLTR and FSTR are fixed queries with no channel digit.
        /// </summary>
        public override string get_FLTR()
        {
            return "FLTR?";
        }

        public override string get_HLTR()
        {
            return "HLTR?";
        }

        public override string get_FSTR()
        {
            return "FSTR?";
        }

        /// <summary>
        /// The measured-value queries that follow share one pattern: a parameterless overload
        /// delegates with Phase, and a channel overload formats the mnemonic, the channel and '?'.
        /// For example, channel 3 gives "UTRMS3?".
        /// </summary>
        public override string get_UTRMS()
        {
            return get_UTRMS(this.Phase);
        }

        public override string get_UTRMS(int Kanal)
        {
            return String.Format("UTRMS{0}?", Kanal);
        }

        public override string get_ITRMS()
        {
            return get_ITRMS(this.Phase);
        }

        public override string get_ITRMS(int Kanal)
        {
            return String.Format("ITRMS{0}?", Kanal);
        }

        public override string get_P()
        {
            return get_P(this.Phase);
        }

        /// <summary>
        /// The channel number directly follows the one-letter mnemonic, so channel 1 gives "P1?"
        /// and channel 12 gives "P12?".
        /// </summary>
        public override string get_P(int Kanal)
        {
            return String.Format("P{0}?", Kanal);
        }

        public override string get_PF()
        {
            return get_PF(this.Phase);
        }

        public override string get_PF(int Kanal)
        {
            return String.Format("PF{0}?", Kanal);
        }

        public override string get_FREQ()
        {
            return get_FREQ(this.Phase);
        }

        /// <summary>
        /// Like the other measured values, the frequency query is always per channel; with Phase 2
        /// the parameterless form yields "FREQ2?".
        /// </summary>
        public override string get_FREQ(int Kanal)
        {
            return String.Format("FREQ{0}?", Kanal);
        }

        public override string get_HUHD()
        {
            return get_HUHD(this.Phase);
        }

        public override string get_HUHD(int Kanal)
        {
            return String.Format("HUHD{0}?", Kanal);
        }

        public override string get_HIHD()
        {
            return get_HIHD(this.Phase);
        }

        public override string get_HIHD(int Kanal)
        {
            return String.Format("HIHD{0}?", Kanal);
        }

        public override string get_S()
        {
            return get_S(this.Phase);
        }

        /// <summary>
        /// S and Q below use the same one-letter mnemonic layout as P.
        /// </summary>
        public override string get_S(int Kanal)
        {
            return String.Format("S{0}?", Kanal);
        }

        public override string get_Q()
        {
            return get_Q(this.Phase);
        }

        public override string get_Q(int Kanal)
        {
            return String.Format("Q{0}?", Kanal);
        }

        public override string get_FLST()
        {
            return get_FLST(this.Phase);
        }

        public override string get_FLST(int Kanal)
        {
            return String.Format("FLST{0}?", Kanal); // Additional readout: "N_FLST1(0:9)?", only usable if interlatched averaging is used (to get information about single Flicker burst)
        }

        public override string get_FLLT()
        {
            return get_FLLT(this.Phase);
        }

        public override string get_FLLT(int Kanal)
        {
            return String.Format("FLLT{0}?", Kanal);
        }

        public override string get_FLMO()
        {
            return get_FLMO(this.Phase);
        }

        public override string get_FLMO(int Kanal)
        {
            return String.Format("FLMO{0}?", Kanal);
        }

        /// <summary>
        /// Full-range form: queries indices 0 through the inherited UpperFlicker on the Phase
        /// channel. With UpperFlicker 9 and Phase 1 the result is "FLMS1? (0:9)".
        /// </summary>
        public override string get_FLMS()
        {
            return get_FLMS(this.Phase, 0, this.UpperFlicker);
        }

        public override string get_FLMS(int Kanal)
        {
            return get_FLMS(Kanal, 0, this.UpperFlicker);
        }

        /// <summary>
        /// The overload is chosen by argument count. Two ints mean a range on the Phase channel and
        /// one int means a channel with the full range, so get_FLMS(2) and get_FLMS(2, 2) build
        /// different queries.
        /// </summary>
        public override string get_FLMS(int vonWert, int bisWert)
        {
            return get_FLMS(this.Phase, vonWert, bisWert);
        }

        /// <summary>
        /// Rejects a start index above the end index with a plain Exception before building any
        /// text. Equal bounds pass and select a single index, so (1, 3, 3) gives "FLMS1? (3:3)".
        /// </summary>
        public override string get_FLMS(int Kanal, int vonWert, int bisWert)
        {
            if (vonWert > bisWert) throw new Exception("Von größer bis");
            return String.Format("FLMS{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        public override string get_FLRM()
        {
            return get_FLRM(this.Phase, 0, this.UpperFlicker);
        }

        public override string get_FLRM(int Kanal)
        {
            return get_FLRM(Kanal, 0, this.UpperFlicker);
        }

        public override string get_FLRM(int vonWert, int bisWert)
        {
            return get_FLRM(this.Phase, vonWert, bisWert);
        }

        /// <summary>
        /// Same ordering check as FLMS: get_FLRM(1, 4, 2) throws, while (1, 2, 4) gives "FLRM1?
        /// (2:4)".
        /// </summary>
        public override string get_FLRM(int Kanal, int vonWert, int bisWert)
        {
            if (vonWert > bisWert) throw new Exception("Von größer bis");
            return String.Format("FLRM{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        /// <summary>
        /// Defaults mirror FLMS and FLRM: the Phase channel and the range 0 to UpperFlicker.
        /// </summary>
        public override string get_FLDT()
        {
            return get_FLDT(this.Phase, 0, this.UpperFlicker);
        }

        public override string get_FLDT(int Kanal)
        {
            return get_FLDT(Kanal, 0, this.UpperFlicker);
        }

        public override string get_FLDT(int vonWert, int bisWert)
        {
            return get_FLDT(this.Phase, vonWert, bisWert);
        }

        /// <summary>
        /// Builds the range query from the given bounds; get_FLDT(2, 0, 4) gives "FLDT2? (0:4)".
        /// </summary>
        public override string get_FLDT(int Kanal, int vonWert, int bisWert)
        {
            return String.Format("FLDT{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        public override string get_FLDC()
        {
            return get_FLDC(this.Phase);
        }

        /// <summary>
        /// FLDC, FLDX and FLRE are single-value queries per channel without a range part.
        /// </summary>
        public override string get_FLDC(int Kanal)
        {
            return String.Format("FLDC{0}?", Kanal);
        }

        public override string get_FLDX()
        {
            return get_FLDX(this.Phase);
        }

        public override string get_FLDX(int Kanal)
        {
            return String.Format("FLDX{0}?", Kanal);
        }

        public override string get_FLRE()
        {
            return get_FLRE(this.Phase);
        }

        public override string get_FLRE(int Kanal)
        {
            return String.Format("FLRE{0}?", Kanal);
        }

        /// <summary>
        /// Number of measurements completed
        /// </summary>
        /// <returns></returns>
        public override string get_COUNT()
        {
            // A fixed query with no channel or range.
            return "COUNT?";
        }

        public override string get_OVRU()
        {
            return get_OVRU(this.Phase);
        }

        public override string get_OVRU(int Kanal)
        {
            return String.Format("OVRU{0}?", Kanal);
        }

        public override string get_OVRI()
        {
            return get_OVRI(this.Phase);
        }

        public override string get_OVRI(int Kanal)
        {
            return String.Format("OVRI{0}?", Kanal);
        }

        /// <summary>
        /// The four AIVA queries are separate fixed methods rather than one parameterised overload,
        /// and each returns only its own string.
        /// </summary>
        public override string get_AIVA1()
        {
            return "AIVA1?";
        }

        public override string get_AIVA2()
        {
            return "AIVA2?";
        }

        public override string get_AIVA3()
        {
            return "AIVA3?";
        }

        public override string get_AIVA4()
        {
            return "AIVA4?";
        }

        /// <summary>
        /// START, STOP and INIM are returned as bare words with no channel, and these methods
        /// impose no order among them.
        /// </summary>
        public override string set_START()
        {
            return "START";
        }

        public override string set_STOP()
        {
            return "STOP";
        }

        public override string set_INIM()
        {
            return "INIM";
        }

        public override string get_HIAM()
        {
            return get_HIAM(this.Phase);
        }

        /// <summary>
        /// Harmonic range defaults use the inherited UpperHarmonic instead of UpperFlicker, so
        /// harmonic and flicker queries can span different index counts.
        /// </summary>
        public override string get_HIAM(int Kanal)
        {
            return get_HIAM(Kanal, 0, this.UpperHarmonic);
        }

        public override string get_HIAM(int Kanal, int vonWert, int bisWert)
        {
            // For example, channel 2 with bounds 0 and 40 gives "HIAM2? (0:40)". The bounds go in
            // unchanged.
            return String.Format("HIAM{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        public override string get_HILM()
        {
            return get_HILM(this.Phase);
        }

        public override string get_HILM(int Kanal)
        {
            // HILM shares HIAM's defaults: the Phase channel and indices 0 to UpperHarmonic.
            return get_HILM(Kanal, 0, this.UpperHarmonic);
        }

        public override string get_HILM(int Kanal, int vonWert, int bisWert)
        {
            return String.Format("HILM{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        /// <summary>
        /// The parameterless form has no channel digit at all, unlike most getters here, which fall
        /// back to Phase.
        /// </summary>
        public override string get_HTHC()
        {
            return "HTHC?";
        }

        public override string get_HTHC(int Kanal)
        {
            return "HTHC1?";//ignore Kanal
        }

        public override string get_HPOC()
        {
            return get_HPOC(this.Phase);
        }

        /// <summary>
        /// HPOC is a single-value per-channel query without a range.
        /// </summary>
        public override string get_HPOC(int Kanal)
        {
            return String.Format("HPOC{0}?", Kanal);
        }

        public override string get_HIOV()
        {
            return get_HIOV(this.Phase);
        }

        public override string get_HIOV(int Kanal)
        {
            // The default range here is fixed at 0 to 3 rather than UpperHarmonic, giving "HIOV1?
            // (0:3)" for channel 1.
            return get_HIOV(Kanal, 0, 3);
        }

        public override string get_HIOV(int Kanal, int vonWert, int bisWert)
        {
            return String.Format("HIOV{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        public override string get_HIST()
        {
            return get_HIST(this.Phase);
        }

        public override string get_HIST(int Kanal)
        {
            return String.Format("HIST{0}?", Kanal);
        }

        public override string get_HENS()
        {
            return get_HENS(this.Phase);
        }

        public override string get_HENS(int Kanal)
        {
            return String.Format("HENS{0}?", Kanal);
        }

        public override string get_HUOV()
        {
            return get_HUOV(this.Phase);
        }

        public override string get_HUOV(int Kanal)
        {
            // Same fixed 0-to-3 default as HIOV, so channel 2 yields "HUOV2? (0:3)".
            return get_HUOV(Kanal, 0, 3);
        }

        public override string get_HUOV(int Kanal, int vonWert, int bisWert)
        {
            return String.Format("HUOV{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        public override string get_HUST()
        {
            return get_HUST(this.Phase);
        }

        public override string get_HUST(int Kanal)
        {
            return String.Format("HUST{0}?", Kanal);
        }

        public override string get_HIAV()
        {
            return get_HIAV(this.Phase);
        }

        public override string get_HIAV(int Kanal)
        {
            // HIAV, HUMX and HFMX below default to 0 to UpperHarmonic like HIAM.
            return get_HIAV(Kanal, 0, this.UpperHarmonic);
        }

        public override string get_HIAV(int Kanal, int vonWert, int bisWert)
        {
            return String.Format("HIAV{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        public override string get_HUMX()
        {
            return get_HUMX(this.Phase);
        }

        public override string get_HUMX(int Kanal)
        {
            return get_HUMX(Kanal, 0, this.UpperHarmonic);
        }

        public override string get_HUMX(int Kanal, int vonWert, int bisWert)
        {
            return String.Format("HUMX{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        public override string get_HFMX()
        {
            return get_HFMX(this.Phase);
        }

        public override string get_HFMX(int Kanal)
        {
            return get_HFMX(Kanal, 0, this.UpperHarmonic);
        }

        public override string get_HFMX(int Kanal, int vonWert, int bisWert)
        {
            return String.Format("HFMX{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        public override string get_HILT()
        {
            return get_HILT(this.Phase);
        }

        public override string get_HILT(int Kanal)
        {
            // The default range here is fixed at 0 to 1, giving "HILT1? (0:1)" for channel 1. HULT
            // and HIFL below use the same default.
            return get_HILT(Kanal, 0, 1);
        }

        public override string get_HILT(int Kanal, int vonWert, int bisWert)
        {
            return String.Format("HILT{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        public override string get_HULT()
        {
            return get_HULT(this.Phase);
        }

        public override string get_HULT(int Kanal)
        {
            return get_HULT(Kanal, 0, 1);
        }

        public override string get_HULT(int Kanal, int vonWert, int bisWert)
        {
            return String.Format("HULT{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        public override string get_HIFL()
        {
            return get_HIFL(this.Phase);
        }

        public override string get_HIFL(int Kanal)
        {
            return get_HIFL(Kanal, 0, 1);
        }

        public override string get_HIFL(int Kanal, int vonWert, int bisWert)
        {
            return String.Format("HIFL{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        public override string get_HIPH()
        {
            // The range is fixed at (5:5) and there is no channel. String.Format with an empty
            // argument array returns the text unchanged, because the text has no placeholders.
            return String.Format("HIPH? (5:5)", new object[0]);
        }

        public override string get_HIGF()
        {//IEC-Gesamt-Oberschwingungs-RMS
            return "HIGF?";
        }

        public override string get_HUGF()
        {
            return "HUGF?";
        }
        /// <summary>
        /// HUGF, HPM, HPFM and HIFM are fixed queries with no channel or range.
        /// </summary>
        public override string get_HPM()
        {
            return "HPM?";
        }
        public override string get_HPFM()
        {
            return "HPFM?";
        }
        public override string get_HIFM()
        {
            return "HIFM?";
        }


        public override string set_HTIM(int Sekunden)
        {
            // The int is inserted as is, so 900 gives "HTIM 900". The query below reads the value
            // back for the Phase channel.
            return String.Format("HTIM {0}", Sekunden);
        }

        public override string get_HTIM()
        {
            return String.Format("HTIM{0}?", this.Phase);
        }

        public override string set_PFSO(double Leistungsfaktor)
        {
            // The power factor is formatted invariantly, so 0.9 goes out as "PFSO 0.9".
            return String.Format("PFSO {0}", Leistungsfaktor.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        public override string get_PFSO()
        {
            return "PFSO?";
        }

        public override string set_PSO(double Watt)
        {
            // PSO and ISO below take doubles in the same invariant format, such as "PSO 1500.5" or
            // "ISO 16".
            return String.Format("PSO {0}", Watt.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        public override string get_PSO()
        {
            return "PSO?";
        }

        public override string set_ISO(double Ampere)
        {
            return String.Format("ISO {0}", Ampere.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        public override string get_ISO()
        {
            return "ISO?";
        }

        public override string set_SMOO(DataTypes.SMOO Enum_SMOO)
        {
            // The enum's integer value is sent without a channel, while get_SMOO appends Phase.
            return String.Format("SMOO {0}", Convert.ToInt32(Enum_SMOO));
        }

        public override string get_SMOO()
        {
            return String.Format("SMOO{0}?", this.Phase);
        }

        public override string set_FLPS(double Wert)
        {
            // The double setter has no channel, while the query below uses Phase.
            return String.Format("FLPS {0}", Wert.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        public override string get_FLPS()
        {
            return String.Format("FLPS{0}?", this.Phase);
        }

        public override string set_ZREF(DataTypes.EnumZref myEnumZref)
        {
            // ZREF, ZTST and RSCE all pair an unchannelled setter with a Phase-channelled query.
            return String.Format("ZREF {0}", Convert.ToInt32(myEnumZref));
        }

        public override string get_ZREF()
        {
            return String.Format("ZREF{0}?", this.Phase);
        }

        public override string set_ZTST(double ZTSTWert)
        {
            return String.Format("ZTST {0}", ZTSTWert.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        public override string get_ZTST()
        {
            return String.Format("ZTST{0}?", this.Phase);
        }

        public override string set_RSCE(double RSCEWert)
        {
            // RSCE is formatted invariantly, so 33.5 gives "RSCE 33.5".
            return String.Format("RSCE {0}", RSCEWert.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        public override string get_RSCE()
        {
            return String.Format("RSCE{0}?", this.Phase);
        }

        public override string set_SRE(int Wert)
        {
            // *SRE takes a bit mask as a plain integer. Enabling only bit 2 from the trailing note
            // means passing 4 (2 to the power 2), which gives "*SRE 4".
            return String.Format("*SRE {0}", Wert);// Bit 2: Measurement finished      
        }

        public override string set_IEXT(DataTypes.IEXT Enum_IEXT)
        {
            // Enum integer as the value; the IEXT query below has no channel.
            return String.Format("IEXT {0}", Convert.ToInt32(Enum_IEXT));
        }

        public override string get_IEXT()
        {
            return String.Format("IEXT?", new object[0]);
        }

        public override string get_HPAV()
        {
            return String.Format("HPAV?", new object[0]);
        }

        public override string get_HPFA()
        {
            return String.Format("HPFA?", new object[0]);
        }

        #region Flicker Min / Max

        public override string get_FSST()
        {
            // FSST and FSLT are fixed queries without channel or range.
            return String.Format("FSST?", new object[0]);
        }

        public override string get_FSLT()
        {
            return String.Format("FSLT?", new object[0]);
        }

        /// <summary>
        /// Zeigt die einzelnen Flickermaximalwerte des Minutenabschnitts an
        /// </summary>
        /// <returns></returns>
        public override string get_FSMO()
        {
            // Without an argument the query carries no channel digit, while the overload below
            // appends Kanal. This differs from the many parameterless getters that use Phase.
            return String.Format("FSMO?", new object[0]);
        }

        /// <summary>
        /// Zeigt die einzelnen Flickermaximalwerte des Minutenabschnitts an
        /// </summary>
        /// <param name="Kanal"></param>
        /// <returns></returns>
        public override string get_FSMO(int Kanal)
        {
            return String.Format("FSMO{0}?", Kanal);
        }

        /// <summary>
        /// Zeigt die einzelnen Flickermaximumwerte in Sekundenabständen an
        /// </summary>
        /// <returns></returns>
        public override string get_FSMS()
        {
            // Full-range default: the Phase channel and indices 0 to UpperFlicker, as in the FLMS
            // family.
            return get_FSMS(this.Phase, 0, this.UpperFlicker);
        }

        /// <summary>
        /// Zeigt die einzelnen Flickermaximumwerte in Sekundenabständen an
        /// </summary>
        /// <param name="Kanal"></param>
        /// <returns></returns>
        public override string get_FSMS(int Kanal)
        {
            return get_FSMS(Kanal, 0, this.UpperFlicker);
        }

        /// <summary>
        /// Zeigt die einzelnen Flickermaximumwerte in Sekundenabständen an
        /// </summary>
        /// <param name="vonWert"></param>
        /// <param name="bisWert"></param>
        /// <returns></returns>
        public override string get_FSMS(int vonWert, int bisWert)
        {
            return get_FSMS(this.Phase, vonWert, bisWert);
        }

        /// <summary>
        /// Zeigt die einzelnen Flickermaximumwerte in Sekundenabständen an
        /// </summary>
        /// <param name="Kanal"></param>
        /// <param name="vonWert"></param>
        /// <param name="bisWert"></param>
        /// <returns></returns>
        public override string get_FSMS(int Kanal, int vonWert, int bisWert)
        {
            // Same ordering check as the FLMS family: get_FSMS(1, 5, 2) throws before any text is
            // built, while (1, 2, 5) gives "FSMS1? (2:5)".
            if (vonWert > bisWert) throw new Exception("Von größer bis");
            return String.Format("FSMS{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        /// <summary>
        /// Zeigt die einzelnen Flickerminimumwerte des Minutenabschnitts an
        /// </summary>
        /// <returns></returns>
        public override string get_FSRM()
        {
            // The defaults match FSMS: the Phase channel and the range 0 to UpperFlicker.
            return get_FSRM(this.Phase, 0, this.UpperFlicker);
        }

        /// <summary>
        /// Zeigt die einzelnen Flickerminimumwerte des Minutenabschnitts an
        /// </summary>
        /// <param name="Kanal"></param>
        /// <returns></returns>
        public override string get_FSRM(int Kanal)
        {
            return get_FSRM(Kanal, 0, this.UpperFlicker);
        }

        /// <summary>
        /// Zeigt die einzelnen Flickerminimumwerte des Minutenabschnitts an
        /// </summary>
        /// <param name="vonWert"></param>
        /// <param name="bisWert"></param>
        /// <returns></returns>
        public override string get_FSRM(int vonWert, int bisWert)
        {
            return get_FSRM(this.Phase, vonWert, bisWert);
        }

        /// <summary>
        /// Zeigt die einzelnen Flickerminimumwerte des Minutenabschnitts an
        /// </summary>
        /// <param name="Kanal"></param>
        /// <param name="vonWert"></param>
        /// <param name="bisWert"></param>
        /// <returns></returns>
        public override string get_FSRM(int Kanal, int vonWert, int bisWert)
        {
            // Start above end throws, and equal bounds select one index, so (2, 4, 4) gives
            // "FSRM2? (4:4)".
            if (vonWert > bisWert) throw new Exception("Von größer bis");
            return String.Format("FSRM{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        /// <summary>
        /// Zeigt die einzelnen Haltezeiten des Minutenabschnitts an
        /// </summary>
        /// <returns></returns>
        public override string get_FSDT()
        {
            // The FSDT defaults follow FSMS and FSRM: the Phase channel and the range 0 to
            // UpperFlicker.
            return get_FSDT(this.Phase, 0, this.UpperFlicker);
        }

        /// <summary>
        /// Zeigt die einzelnen Haltezeiten des Minutenabschnitts an
        /// </summary>
        /// <param name="Kanal"></param>
        /// <returns></returns>
        public override string get_FSDT(int Kanal)
        {
            return get_FSDT(Kanal, 0, this.UpperFlicker);
        }

        /// <summary>
        /// Zeigt die einzelnen Haltezeiten des Minutenabschnitts an
        /// </summary>
        /// <param name="vonWert"></param>
        /// <param name="bisWert"></param>
        /// <returns></returns>
        public override string get_FSDT(int vonWert, int bisWert)
        {
            return get_FSDT(this.Phase, vonWert, bisWert);
        }

        /// <summary>
        /// Zeigt die einzelnen Haltezeiten des Minutenabschnitts an
        /// </summary>
        /// <param name="Kanal"></param>
        /// <param name="vonWert"></param>
        /// <param name="bisWert"></param>
        /// <returns></returns>
        public override string get_FSDT(int Kanal, int vonWert, int bisWert)
        {
            // Bounds pass straight into the text, so get_FSDT(3, 0, 9) gives "FSDT3? (0:9)".
            return String.Format("FSDT{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        /// <summary>
        /// Gibt die Anzahl der über der DC1-Grenze liegenden Zeitintervalle an
        /// </summary>
        /// <returns></returns>
        public override string get_FSDC()
        {
            return get_FSDC(this.Phase);
        }

        /// <summary>
        /// Gibt die Anzahl der über der DC1-Grenze liegenden Zeitintervalle an
        /// </summary>
        /// <param name="Kanal"></param>
        /// <returns></returns>
        public override string get_FSDC(int Kanal)
        {
            // A single-value query per channel; channel 1 gives "FSDC1?".
            return String.Format("FSDC{0}?", Kanal);
        }

        /// <summary>
        /// Gibt den Anteil der über der DC1-Grenze liegenden Zeitintervalle an
        /// </summary>
        /// <returns></returns>
        public override string get_FSDX()
        {
            return get_FSDX(this.Phase);
        }

        /// <summary>
        /// Gibt den Anteil der über der DC1-Grenze liegenden Zeitintervalle an
        /// </summary>
        /// <param name="Kanal"></param>
        /// <returns></returns>
        public override string get_FSDX(int Kanal)
        {
            // FSDX follows the FSDC shape, with the channel joined before '?'.
            return String.Format("FSDX{0}?", Kanal);
        }

        /// <summary>
        /// Gibt den Restwert des längsten Flickerintervalls an
        /// </summary>
        /// <returns></returns>
        public override string get_FSRE()
        {
            return get_FSRE(this.Phase);
        }

        /// <summary>
        /// Gibt den Restwert des längsten Flickerintervalls an
        /// </summary>
        /// <param name="Kanal"></param>
        /// <returns></returns>
        public override string get_FSRE(int Kanal)
        {
            // FSRE follows the same single-value channel shape.
            return String.Format("FSRE{0}?", Kanal);

        }

        #endregion

        public override string get_HUAM()
        {
            return get_HUAM(this.Phase);
        }

        public override string get_HUAM(int Kanal)
        {
            // The default range is 0 to UpperHarmonic, matching HIAM, so HUAM and HIAM on the same
            // channel cover the same indices.
            return get_HUAM(Kanal, 0, this.UpperHarmonic);
        }

        public override string get_HUAM(int Kanal, int vonWert, int bisWert)
        {
            return String.Format("HUAM{0}? ({1}:{2})", Kanal, vonWert, bisWert);
        }

        public override string get_AOIX_U(int Kanal)
        {
            // The escaped quotes put a quoted name into the command, so channel 1 yields AOIX1
            // "wave_u". get_AOIX_I below differs only in that name.
            return String.Format("AOIX{0} \"wave_u\"", Kanal);
        }

        public override string get_AOIX_I(int Kanal)
        {
            return String.Format("AOIX{0} \"wave_i\"", Kanal);
        }

        public override string set_COND(int Ausgang, int Wert)
        {
            // Emits the DOCO mnemonic, the same as set_DOCO, but with a raw int in place of a
            // DIGIT_ENTR member. Output 3 with value 1 gives "DOCO3 1".
            return String.Format("DOCO{0} {1}", Ausgang,Wert);
        }

        public override string set_SSAM(int SSAMSelect)
        {
            // SSAM and GMUL below take raw ints with no enum mapping, so any integer is inserted
            // as given.
            return String.Format("SSAM {0}", SSAMSelect);
        }

        public override string set_GMUL(int g)
        {
            return String.Format("GMUL {0}", g);
        }

        public override string set_FRZ(Boolean on)
        {
            // Maps the bool to the lower-case words on and off rather than to 1 or 0. The empty
            // initial value is always replaced by one of them.
            string Ein = "";
            if (on) Ein = "on"; else Ein = "off";
            return String.Format("FRZ {0}", Ein);
        }

        public override string set_CYCL(double CYCL)
        {
            // The double is formatted invariantly, so 0.5 gives "CYCL 0.5".
            return String.Format("CYCL {0}", CYCL.ToString(System.Globalization.CultureInfo.InvariantCulture));
        }

        public override string set_wave(int waveSelect, int t)
        {
            // The single t fills both ends of a symmetric range, with the start negated:
            // waveSelect 2 and t 5 give "wave? 2,(-5:5)". The resulting text is a query ending in
            // '?' despite the set_ prefix.
            return String.Format("wave? {0},(-{1}:{1})", waveSelect, t);
        }

        public override string get_GFRQ()
        {
            // A fixed query with no channel; String.Format returns the literal unchanged.
            return String.Format("GFRQ?", new object[0]);
        }
        public override string set_gtl()
        {
            // The lower-case twin of the "GTL" from gotoLocal; String.Format returns the text as
            // is.
            return String.Format("gtl", new object[0]);
        }
    }
}
