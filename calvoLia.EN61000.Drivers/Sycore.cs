/*
 * Produces command strings for one analyser model through the MeasFlickHarm contract, but only
 * GenerateCommand yields a result. GenerateCommand looks up a property list for the measurement
 * type and limit standard, then hands the phase, that list, the standard and the mains frequency
 * to the base builder along with a new Sycore. Every other override ignores its arguments and
 * throws System.Exception with one and the same message. The class declares no fields, so no call
 * depends on an earlier one and no order of calls is required.
 */
using System;
using calvoLia.EN61000.Globals;
using static calvoLia.EN61000.Globals.DataTypes;
using System.Reflection;

namespace calvoLia.EN61000.Drivers
{
    /// <summary>
    /// Driver for one power-quality analyser model. Apart from GenerateCommand, every member of the
    /// MeasFlickHarm contract is overridden only to throw. Code that walks through drivers
    /// generically must therefore expect an exception from any command other than GenerateCommand
    /// when this driver is chosen.
    /// </summary>
    public class Sycore : MeasFlickHarm
    {
        /// <summary>
        /// This is the only operation this driver carries out. It turns a phase, a measurement
        /// type, a limit standard and a mains frequency into one command string through the shared
        /// MeasFlickHarm builder. Every other override in this class throws, so callers can only
        /// use this device for measurement-command generation.
        /// </summary>
        public override string GenerateCommand(int Phase, EnumMeasurementType MeasurementType, EDIT? EDIT, SYSD_Hertz Hertz)
        {
            // The property list is picked from the measurement type together with the limit
            // standard, so the same measurement type under a different standard can give a
            // different set. A null limit standard is passed on unchanged; how it is handled is up
            // to DataMethods.GetProperties and the base class.
            PropertyInfo[] aPI = DataMethods.GetProperties(MeasurementType, EDIT);
            // A fresh Sycore is handed to the base builder rather than this instance, so the base
            // works from a new object and never sees any state held by the caller's instance. The
            // command text itself is assembled by the base class from the phase, the property
            // list, the limit standard and the mains frequency.
            return base.GenerateCommand(Phase, new Sycore(), aPI, EDIT, Hertz);
        }

        #region Implementierung einfacher Befehle

        /// <summary>
        /// Each override from here on throws a plain System.Exception rather than
        /// NotImplementedException. A caller that catches only NotImplementedException to skip
        /// commands a device lacks will not catch these, and the exception will travel further up
        /// the call stack.
        /// </summary>
        public override string IDN()
        {
            // The exception is thrown before any string is built, so no partial command is ever
            // returned and nothing is sent to the instrument.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// RST, like the other parameterless commands below, has no path that reaches a return
        /// statement. A caller that assigns its result never gets past the call, and must handle
        /// System.Exception if it is to carry on.
        /// </summary>
        public override string RST()
        {
            // Thrown unconditionally, before any member of the class is touched. A caught
            // exception therefore leaves the driver as it was, and later calls, GenerateCommand
            // included, behave exactly as they did before.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// CLS throws the same message text as RST and IDN. A log that records only the exception
        /// message cannot tell these three apart; only the stack trace shows which member was
        /// called.
        /// </summary>
        public override string CLS()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Any sequence of calls that includes gotoLocal stops here unless the caller catches the
        /// exception. Statements after it in the same try block are skipped.
        /// </summary>
        public override string gotoLocal()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// get_STB throws instead of returning text. A loop that polls it until some reply arrives
        /// leaves on the very first call, with the exception, rather than waiting.
        /// </summary>
        public override string get_STB()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// get_CONT and set_CONT further down both throw. The class keeps no field between them, so
        /// nothing set through one could ever be read back through the other.
        /// </summary>
        public override string get_CONT()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// set_ACTN takes no argument at all and still throws. The exception does not depend on any
        /// input.
        /// </summary>
        public override string set_ACTN()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// A caller that parses the returned string into a number never reaches the parse. The
        /// exception is raised before any return value exists, so no default result is produced
        /// either.
        /// </summary>
        public override string get_COUNT()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// set_START and set_STOP both throw. Calling them in turn gives no matched pair: the first
        /// exception ends the sequence unless it is caught, and going on to set_STOP after catching
        /// it only throws again.
        /// </summary>
        public override string set_START()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string set_STOP()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// set_INIM has no argument and no branch, so every call ends at the throw on the next
        /// line.
        /// </summary>
        public override string set_INIM()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The value passed in is never read. The call throws whatever number is given, including
        /// zero or a negative one.
        /// </summary>
        public override string set_SRE(int Wert)
        {
            throw new Exception("The method or operation is not implemented.");
        }


        /// <summary>
        /// The value passed in is never looked at, so NaN, infinity or negative values lead to the
        /// same exception as any valid value.
        /// </summary>
        public override string set_RSCE(double RSCEWert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Reading RSCE back throws as well. With set_RSCE also throwing, no RSCE value passes
        /// through this driver in either direction.
        /// </summary>
        public override string get_RSCE()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The EnumZref argument is not examined. An enum value outside the declared members, which
        /// C# allows through a cast, meets the same exception as a declared one.
        /// </summary>
        public override string set_ZREF(EnumZref myEnumZref)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_ZREF()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// ZTSTWert is never compared or converted. Values that would be out of any sensible range
        /// reach the throw just as a normal value does.
        /// </summary>
        public override string set_ZTST(double ZTSTWert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_ZTST()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The MeasureMode argument is discarded. A caller that sets the mode before anything else
        /// gets the exception before any mode text is produced.
        /// </summary>
        public override string set_Mode(MeasureMode Enum_MM)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_Mode()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The EVAL argument is not read, and get_EVAL below throws too, so neither side of this
        /// pair returns a string.
        /// </summary>
        public override string set_EVAL(EVAL Enum_EV)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_EVAL()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The FNRM argument is ignored. Undeclared enum values cast from an int take the same path
        /// to the throw.
        /// </summary>
        public override string set_FNRM(FNRM Enum_FN)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FNRM()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// set_SYSD takes a SYSD value, while GenerateCommand takes a SYSD_Hertz. These are
        /// separate types, and this setter throws, so the frequency that reaches GenerateCommand
        /// comes only from its own Hertz argument.
        /// </summary>
        public override string set_SYSD(SYSD Enum_SYSD)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_SYSD()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// set_EDIT throws, so the limit standard cannot be stored in the driver. GenerateCommand
        /// instead receives it on each call as a nullable EDIT and passes it to both
        /// DataMethods.GetProperties and the base builder.
        /// </summary>
        public override string set_EDIT(EDIT Enum_HM)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_EDIT()
        {
            throw new Exception("The method or operation is not implemented.");
        }


        /// <summary>
        /// The FSTA argument is ignored. get_FSTA throws as well, so this setting has no working
        /// direction in this class.
        /// </summary>
        public override string set_FSTA(FSTA Enum_FSTA)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FSTA()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The LANG argument is ignored. The matching getter is named get_LANG, not get_SYST_LANG,
        /// so a search by name for the set/get pair will not find it.
        /// </summary>
        public override string set_SYST_LANG(LANG Enum_LA)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_LANG()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The FRMT argument is not read. Since get_FRMT also throws, the current setting cannot be
        /// queried through this driver either.
        /// </summary>
        public override string set_FRMT(FRMT Enum_FRMT)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FRMT()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The TRDF value is discarded before the throw, so declared and undeclared enum values
        /// give the same result.
        /// </summary>
        public override string set_TRDF(TRDF Enum_TRDF)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_TRDF()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The parameter type is INTS while the getter is get_MEAS_STATE. Both members throw, so
        /// neither setting nor reading back goes through here.
        /// </summary>
        public override string set_MEAS_STATE(INTS MS)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_MEAS_STATE()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// set_IAM and set_UAM both take a Manual_Auto value and ignore it. Neither choice reaches
        /// a command string.
        /// </summary>
        public override string set_IAM(Manual_Auto Enum_Status)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_IAM()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string set_UAM(Manual_Auto Enum_Status)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Overloads that take a channel throw just like the ones without one. Picking a particular
        /// channel does not make the command available on this device.
        /// </summary>
        public override string get_UAM(int Kanal)
        {
            // Kanal is not range-checked, so zero, negative or large values throw the same
            // exception as any other.
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_UAM()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Sekunden is not read. Zero, negative values, or values up to int.MaxValue reach the
        /// throw with no conversion or check.
        /// </summary>
        public override string set_FTIM(int Sekunden)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FTIM()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FTIM(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Prozent is not compared against any range before the throw. A value above 100 or below
        /// zero ends the same way as one in between.
        /// </summary>
        public override string set_FLDL(double Prozent)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FLDL()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FLDL(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// set_CONT is declared after the FLDL group rather than next to get_CONT. Position has no
        /// effect, because overrides are matched by signature, not by their place in the file.
        /// </summary>
        public override string set_CONT(CONT_ON_OFF Enum_Status)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_DOCO()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_DOCO(int Channel)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Takes a Channel first and a DIGIT_ENTR value second. Neither is read, and a DIGIT_ENTR
        /// value cast from an int throws the same way.
        /// </summary>
        public override string set_DOCO(int Channel, DIGIT_ENTR Enum_DE)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_ISCA()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_ISCA(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string set_ISCA(double Skalierung)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// With two set_ISCA overloads, a call with an int and a double binds to this two-argument
        /// form, and a call with a single double binds to the one above. Both end in the same
        /// throw.
        /// </summary>
        public override string set_ISCA(int Kanal, double Skalierung)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_USCA()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_USCA(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// This class overrides only the single-argument form of set_USCA, unlike set_ISCA,
        /// set_IRNG and set_URNG, which each also have a Kanal overload here.
        /// </summary>
        public override string set_USCA(double Skalierung)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_IRNG()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_IRNG(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string set_IRNG(double Skalierung)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Skalierung arrives as a double and is not rounded, converted or checked against Kanal
        /// before the exception.
        /// </summary>
        public override string set_IRNG(int Kanal, double Skalierung)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_URNG()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_URNG(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string set_URNG(double Skalierung)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string set_URNG(int Kanal, double Skalierung)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The IEXT value is ignored, and get_IEXT below throws too, so this setting can be neither
        /// written nor read here.
        /// </summary>
        public override string set_IEXT(IEXT Enum_IEXT)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_IEXT()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HLTR()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FLTR()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FSTR()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// get_P, get_S, get_Q and get_PF, with and without Kanal, all throw. A caller that builds
        /// one reading from all four gets no partial result from any of them.
        /// </summary>
        public override string get_P()
        {
            throw new Exception("The method or operation is not implemented.");
        }


        public override string get_P(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_S()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_S(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_Q()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_Q(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_PF()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_PF(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// get_UTRMS and get_ITRMS, in both forms, throw before producing text. Neither value is
        /// available through this driver.
        /// </summary>
        public override string get_UTRMS()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_UTRMS(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_ITRMS()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_ITRMS(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Both get_FREQ overloads throw. The Kanal form does not check its argument first.
        /// </summary>
        public override string get_FREQ()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FREQ(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HUHD()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HUHD(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HIHD()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HIHD(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }



        /// <summary>
        /// get_FLST and the parallel FL members that follow each come as a pair with and without
        /// Kanal. All of them throw identically.
        /// </summary>
        public override string get_FLST()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FLST(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FLLT()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FLLT(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FLMO()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FLMO(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FLDC()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FLDC(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FLDX()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FLDX(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FLRE()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FLRE(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }


        /// <summary>
        /// get_OVRU and get_OVRI throw in both forms. Querying either one gives the exception
        /// rather than any status text.
        /// </summary>
        public override string get_OVRU()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_OVRU(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_OVRI()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_OVRI(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HTHC()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HTHC(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HPOC()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HPOC(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HIST()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HIST(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HENS()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HENS(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HUST()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HUST(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HIOV()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HIOV(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The overloads with a from and to value throw without checking the range. An empty or
        /// reversed range gives the same exception as a valid one.
        /// </summary>
        public override string get_HIOV(int Kanal, int vonWert, int bisWert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HUOV()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HUOV(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HUOV(int Kanal, int vonWert, int bisWert)
        {
            // No arithmetic is done on vonWert and bisWert, such as working out a count from their
            // difference. Bounds at int.MinValue or int.MaxValue therefore cannot overflow here
            // before the throw.
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HIAM()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HIAM(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HIAM(int Kanal, int vonWert, int bisWert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HILM()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HILM(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HILM(int Kanal, int vonWert, int bisWert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FLMS()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FLMS(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The from and to pair is ignored here, so no range is checked before the exception.
        /// </summary>
        public override string get_FLMS(int vonWert, int bisWert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FLMS(int Kanal, int vonWert, int bisWert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FLRM()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FLRM(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// A call with two int arguments binds to this vonWert/bisWert overload, not to Kanal plus
        /// one bound. A call with three ints binds to the Kanal form below.
        /// </summary>
        public override string get_FLRM(int vonWert, int bisWert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FLRM(int Kanal, int vonWert, int bisWert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FLDT()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FLDT(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FLDT(int vonWert, int bisWert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FLDT(int Kanal, int vonWert, int bisWert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HIAV()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HIAV(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HIAV(int Kanal, int vonWert, int bisWert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HUMX()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HUMX(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HUMX(int Kanal, int vonWert, int bisWert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HFMX()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HFMX(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HFMX(int Kanal, int vonWert, int bisWert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HILT()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HILT(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HILT(int Kanal, int vonWert, int bisWert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HULT()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HULT(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HULT(int Kanal, int vonWert, int bisWert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HIFL()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HIFL(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HIFL(int Kanal, int vonWert, int bisWert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HIPH()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// get_AIVA1 to get_AIVA4 are four separate parameterless members rather than one member
        /// with a Kanal argument. Looping over all four gives four identical exceptions.
        /// </summary>
        public override string get_AIVA1()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_AIVA2()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_AIVA3()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_AIVA4()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HIGF()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HUGF()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HPM()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HPFM()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HIFM()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Sekunden is ignored, and get_HTIM throws as well, so this time setting is never written
        /// or read.
        /// </summary>
        public override string set_HTIM(int Sekunden)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HTIM()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Leistungsfaktor is not checked against any range before the throw, so values above one,
        /// below minus one, or NaN are handled the same as any other.
        /// </summary>
        public override string set_PFSO(double Leistungsfaktor)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_PFSO()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Watt and, below, Ampere are doubles that are never read. Negative or non-finite values
        /// reach the same exception.
        /// </summary>
        public override string set_PSO(double Watt)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_PSO()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string set_ISO(double Ampere)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_ISO()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The SMOO value is discarded. get_SMOO throws too, so this pair offers no working
        /// direction.
        /// </summary>
        public override string set_SMOO(SMOO Enum_SMOO)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_SMOO()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Wert is a double that is not examined; any value leads straight to the throw.
        /// </summary>
        public override string set_FLPS(double Wert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FLPS()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FSST()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FSLT()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FSMO()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FSMO(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FSMS()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FSMS(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// As with the FLMS and FLRM families, a call with two ints binds here and a call with
        /// three binds to the Kanal form. Every form throws.
        /// </summary>
        public override string get_FSMS(int vonWert, int bisWert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FSMS(int Kanal, int vonWert, int bisWert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FSRM()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FSRM(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FSRM(int vonWert, int bisWert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FSRM(int Kanal, int vonWert, int bisWert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FSDT()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FSDT(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FSDT(int vonWert, int bisWert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FSDT(int Kanal, int vonWert, int bisWert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FSDC()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FSDC(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FSDX()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FSDX(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FSRE()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_FSRE(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HUAM()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HUAM(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_HUAM(int Kanal, int vonWert, int bisWert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// get_AOIX_U and get_AOIX_I exist only in a Kanal form, with no parameterless overload in
        /// this class. Kanal is not read before the throw.
        /// </summary>
        public override string get_AOIX_U(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override string get_AOIX_I(int Kanal)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// get_HPAV and get_HPFA take no arguments, so nothing a caller passes can change their
        /// outcome.
        /// </summary>
        public override string get_HPAV()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        public override string get_HPFA()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Neither the output number nor the value is read before the exception is thrown.
        /// </summary>
        public override string set_COND(int Ausgang, int Wert)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// SSAMSelect is not compared against any set of allowed values, so every integer leads to
        /// the exception.
        /// </summary>
        public override string set_SSAM(int SSAMSelect)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The argument g is ignored, and zero or negative values throw the same exception as any
        /// other.
        /// </summary>
        public override string set_GMUL(int g)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The flag is not read, so both true and false lead to the same exception.
        /// </summary>
        public override string set_FRZ(bool on)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The parameter shares the name CYCL with the method suffix. Inside the body that name
        /// would refer to the double, but the value is never used.
        /// </summary>
        public override string set_CYCL(double CYCL)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Neither the selection nor the time argument is read before the call throws.
        /// </summary>
        public override string set_wave(int waveSelect, int t)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// get_GFRQ takes no arguments and throws like the rest. Nothing it might report is used by
        /// GenerateCommand, whose inputs come only from its own parameters.
        /// </summary>
        public override string get_GFRQ()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// set_gtl and gotoLocal are separate overrides with no shared code in this class. Both
        /// throw, so neither name gives a working path.
        /// </summary>
        public override string set_gtl()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion
    }
}
