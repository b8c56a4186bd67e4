using System;
using System.Collections.Generic;
using System.Text;
using static calvoLia.EN61000.Globals.DataTypes;

namespace calvoLia.EN61000.Drivers
{
    /// <summary>
    /// Common base for analyzer drivers. Each method returns the instrument command text and does
    /// not talk to the device itself; sending is done elsewhere.
    /// </summary>
    public abstract class MeasFlickHarm
    {
        /// <summary>
        /// Used as upper bounds for flicker and harmonic order ranges. Both are public fields, so a
        /// driver or caller can change them.
        /// </summary>
        public int UpperFlicker = 31;
        public int UpperHarmonic = 40;
        /// <summary>
        /// Current phase for the parameterless queries; GenerateCommand overwrites it while
        /// looping.
        /// </summary>
        public int Phase;
        /// <summary>
        /// A concrete driver builds the query string for a measurement type, normally through the
        /// protected reflection-based GenerateCommand below.
        /// </summary>
        public abstract string GenerateCommand(int Phase, EnumMeasurementType MeasurementType, EDIT? EDIT, SYSD_Hertz Hertz);
        public abstract string IDN();
        public abstract string RST(); //Reset
        public abstract string CLS(); //ClearStatus
        public abstract string gotoLocal();//setze CONT auf OFF
        public abstract string get_STB(); //ReadStatus
        public abstract string get_CONT(); //ReadKeybdCtrlStatus


        public abstract string set_ACTN(); // CTRL ACTION
        public abstract string get_COUNT(); //counter running or completed

        public abstract string set_START(); //start meas
        public abstract string set_STOP(); //stop meas
        public abstract string set_INIM();//init measurement
        public abstract string set_SRE(int Wert); //Set Service Request Enable Status Bits and disabling Interrupts
        public abstract string set_RSCE(double RSCEWert); //Set Reference Source CurrentEmission and use only with MeasMode UTESI(adaptS)
        public abstract string get_RSCE();
        public abstract string set_ZREF(EnumZref myEnumZref); //Set Reference Network Impedance
        public abstract string get_ZREF();
        public abstract string set_ZTST(double ZTSTWert); //Set Test Source Impedance
        public abstract string get_ZTST();
        public abstract string set_Mode(MeasureMode Enum_MM);//Set current mode of application.
        public abstract string get_Mode();
        public abstract string set_EVAL(EVAL Enum_EV); //Set reference to EN61000 Ed 2 or 3
        public abstract string get_EVAL();
        public abstract string set_FNRM(FNRM Enum_FN); //Set Harmonic/FlickerFrequency
        public abstract string get_FNRM();
        public abstract string set_SYSD(SYSD Enum_SYSD); //Set Standard Test Frequency
        public abstract string get_SYSD();
        public abstract string set_EDIT(EDIT Enum_HM);//Set Edit Parameter(UInormal,UInominal,FlickWert, HarmWert
        public abstract string get_EDIT(); //Ruft die Einstellung ab
        public abstract string set_FSTA(FSTA Enum_FSTA); //Set Flicker Starting Time
        public abstract string get_FSTA(); //read Flicker Starting Time
        public abstract string set_SYST_LANG(LANG Enum_LA); //Set Language
        public abstract string get_LANG(); //read language
        public abstract string set_FRMT(FRMT Enum_FRMT);//Set Results Display Format
        public abstract string get_FRMT(); //return Results Display Format
        public abstract string set_TRDF(TRDF Enum_TRDF);//Set Time Format
        public abstract string get_TRDF();//return Time Format
        public abstract string set_MEAS_STATE(INTS MS);//Set Measurement state   int   1Single 2Scan  3Continuous
        public abstract string get_MEAS_STATE();//Return State of measurement
        public abstract string set_IAM(Manual_Auto Enum_Status);//Set Current Range Manual/Auto
        public abstract string get_IAM();
        public abstract string set_UAM(Manual_Auto Enum_Status);//Set Voltage Range Manual/Auto
        public abstract string get_UAM(int Kanal);
        public abstract string get_UAM();
        public abstract string set_FTIM(int Sekunden);//Set Flicker Measure Time
        public abstract string get_FTIM(); //Return Flicker Measure Time
        public abstract string get_FTIM(int Kanal); //Return Flicker Measure Time
        public abstract string set_FLDL(double Prozent);//Set Flicker Detection Level
        public abstract string get_FLDL(); //return Flicker Detection Level
        public abstract string get_FLDL(int Kanal); //return Flicker Detection Level
        public abstract string set_CONT(CONT_ON_OFF Enum_Status); // 0-OFF (local), 1-ON (remote)
        public abstract string get_DOCO(); //return dig. OU/IU/RF status in reference to the selected phase
        public abstract string get_DOCO(int Channel); //return dig. OU/IU/RF/Phase status in reference to the selected phase
        public abstract string set_DOCO(int Channel, DIGIT_ENTR Enum_DE);//Set dig. OU inputs
        public abstract string get_ISCA(); //return Scaling factor
        public abstract string get_ISCA(int Kanal); //return Scaling factor
        public abstract string set_ISCA(double Skalierung); //Set Sclaing factor
        public abstract string set_ISCA(int Kanal, double Skalierung); //Set Sclaing factor
        public abstract string get_USCA(); //return Scaling factor
        public abstract string get_USCA(int Kanal);//return Scaling factor
        public abstract string set_USCA(double Skalierung);//Set Sclaing factor
        public abstract string get_IRNG();//read Current Input Range
        public abstract string get_IRNG(int Kanal);//read Current Input Range
        public abstract string set_IRNG(double Skalierung);//set current input range
        public abstract string set_IRNG(int Kanal, double Skalierung);//set current input range
        public abstract string get_URNG(); //read Voltage Input Range
        public abstract string get_URNG(int Kanal);//read Voltage Input Range
        public abstract string set_URNG(double Skalierung);//set Voltage input range
        public abstract string set_URNG(int Kanal, double Skalierung);//set Voltage input range
        public abstract string set_IEXT(IEXT Enum_IEXT);//Set External Current Transducers
        public abstract string get_IEXT(); //return External Current Transducers Status
        public abstract string get_HLTR();//Results: Harmonic Signal Limit Level
        public abstract string get_FLTR();//Results: Flicker Signal Limit Level
        public abstract string get_FSTR();//Results: Signal Limit Level with Flicker as sub-measurement
        public abstract string get_P(); //read List of harm. powers
        public abstract string get_P(int Kanal); //read single harm. power
        public abstract string get_S(); //read List of harm. apparent powers
        public abstract string get_S(int Kanal); //read single harm. apparent power
        public abstract string get_Q(); //read List of harm. reactive powers
        public abstract string get_Q(int Kanal); //read single harm. reactive power
        public abstract string get_PF(); //read List of harm. pf
        public abstract string get_PF(int Kanal); //read single harm. pf

        public abstract string get_UTRMS(); //read List of harm. voltages
        public abstract string get_UTRMS(int Kanal); //read single harm. voltage

        public abstract string get_ITRMS(); //read List of harm. ampere
        public abstract string get_ITRMS(int Kanal); //read single harm. Ampere


        public abstract string get_FREQ(); //read List of harm. frequencies
        public abstract string get_FREQ(int Kanal); //read single harm. frequencies
        public abstract string get_HUHD(); //read list of harm. THD
        public abstract string get_HUHD(int Kanal); //read single harm. THD
        public abstract string get_HIHD(); //read list of harm. THD
        public abstract string get_HIHD(int Kanal); //read single harm. THD



        public abstract string get_FLST();//Flicker Short-time measurement result
        public abstract string get_FLST(int Kanal);//Flicker Short-time measurement result
        public abstract string get_FLLT();//Flicker Long-time measurement result
        public abstract string get_FLLT(int Kanal);//Flicker Long-time measurement result
        public abstract string get_FLMO();//Flicker Max. value of measurement period result
        public abstract string get_FLMO(int Kanal);//Flicker Max. value of measurement period result
        public abstract string get_FLDC();//Flicker Max. duration > d c result
        public abstract string get_FLDC(int Kanal);//Flicker Max. duration > d c result
        public abstract string get_FLDX();//Flicker Max. instantaneous voltage change result
        public abstract string get_FLDX(int Kanal);//Flicker Max. instantaneous voltage change result
        public abstract string get_FLRE();//Flicker Relative steady state (Rmss) result
        public abstract string get_FLRE(int Kanal);//Flicker Relative steady state (Rmss) result


        public abstract string get_OVRU(); //overload voltage range list
        public abstract string get_OVRU(int Kanal); //overload voltage range
        public abstract string get_OVRI();//overload current range
        public abstract string get_OVRI(int Kanal);//overload current range
        public abstract string get_HTHC(); //list of harm. THC
        public abstract string get_HTHC(int Kanal); //harm. THC
        public abstract string get_HPOC();//list of harm. POHC
        public abstract string get_HPOC(int Kanal); //harm. POHC
        public abstract string get_HIST(); //list of harm. signal test
        public abstract string get_HIST(int Kanal); //harm. signal test
        public abstract string get_HENS();//list of harm. ENS
        public abstract string get_HENS(int Kanal);//harm.ENS
        public abstract string get_HUST(); //List of harmonic STIF
        public abstract string get_HUST(int Kanal); //harmonic STIF
        public abstract string get_HIOV();//list of harm. current overload rating
        public abstract string get_HIOV(int Kanal);//harm. current overload rating
        /// <summary>
        /// vonWert and bisWert are the lower and upper bounds of the requested order range;
        /// GenerateCommand passes them from the two-value length attribute.
        /// </summary>
        public abstract string get_HIOV(int Kanal, int vonWert, int bisWert); //list of single harm. current overload rating
        public abstract string get_HUOV();//list of harm. voltage overload rating
        public abstract string get_HUOV(int Kanal);//harm. voltage overload rating
        public abstract string get_HUOV(int Kanal, int vonWert, int bisWert); //list of single harm. voltage overload rating
        public abstract string get_HIAM();//list of harm. current amplifier overload rating
        public abstract string get_HIAM(int Kanal);//harm. current amplifier overload rating
        public abstract string get_HIAM(int Kanal, int vonWert, int bisWert);//list of single harm. current amplifier overload rating
        public abstract string get_HILM();//list of harm. current measurement overload rating
        public abstract string get_HILM(int Kanal);//harm. current measurement overload rating
        public abstract string get_HILM(int Kanal, int vonWert, int bisWert);//list of single harm. current measurement overload rating
        public abstract string get_FLMS(); //harmonic flicker max. value of measurement period result
        public abstract string get_FLMS(int Kanal); //harmonic flicker max. value of measurement period result
        /// <summary>
        /// Overloads that take a range but no channel are never chosen by GenerateCommand, because
        /// it only looks up the three-int or parameterless shape.
        /// </summary>
        public abstract string get_FLMS(int vonWert, int bisWert);//harmonic flicker max. value of measurement period result
        public abstract string get_FLMS(int Kanal, int vonWert, int bisWert); // harmonic flicker max. value of measurement period result
        public abstract string get_FLRM(); //harmonic flicker Rmss result
        public abstract string get_FLRM(int Kanal); //harmonic flicker Rmss result
        public abstract string get_FLRM(int vonWert, int bisWert);//harmonic flicker Rmss result
        public abstract string get_FLRM(int Kanal, int vonWert, int bisWert); // harmonic flicker Rmss result
        public abstract string get_FLDT();//Harmonic Flicker: max. duration > <i>d</i><sub>c</sub> result
        public abstract string get_FLDT(int Kanal);//Harmonic Flicker: max. duration > di result
        public abstract string get_FLDT(int vonWert, int bisWert); // Harmonic Flicker: max. duration > <i>d</i><sub>c</sub> result
        public abstract string get_FLDT(int Kanal, int vonWert, int bisWert); // Harmonic Flicker: max. duration > di result
        public abstract string get_HIAV(); //harmonic current range average value list
        public abstract string get_HIAV(int Kanal); //harmonic current range average value
        public abstract string get_HIAV(int Kanal, int vonWert, int bisWert); // harmonic current range average value list

        public abstract string get_HUMX();//list of harmonic maximum voltages
        public abstract string get_HUMX(int Kanal);//harmonic maximum voltages
        public abstract string get_HUMX(int Kanal, int vonWert, int bisWert); // list of harmonic maximum voltages
        public abstract string get_HFMX();//list of harmonic maximum voltages
        public abstract string get_HFMX(int Kanal);//harmonic maximum voltages
        public abstract string get_HFMX(int Kanal, int vonWert, int bisWert);// list of harmonic maximum voltages
        public abstract string get_HILT();//high limit harmonic current range list
        public abstract string get_HILT(int Kanal);//high limit harmonic current range
        public abstract string get_HILT(int Kanal, int vonWert, int bisWert);// high limit harmonic current range list
        public abstract string get_HULT();//high limit harmonic voltage range list
        public abstract string get_HULT(int Kanal);//high limit harmonic voltage range
        public abstract string get_HULT(int Kanal, int vonWert, int bisWert); // high limit harmonic voltage range list
        public abstract string get_HIFL();//high fundamental current range list
        public abstract string get_HIFL(int Kanal);//high fundamental current range
        public abstract string get_HIFL(int Kanal, int vonWert, int bisWert);// high fundamental current range list

        public abstract string get_AIVA1();//overmodulatoin status of the IAV1
        public abstract string get_AIVA2();//overmodulatoin status of the IAV2
        public abstract string get_AIVA3();//overmodulatoin status of the IAV3
        public abstract string get_AIVA4();//overmodulatoin status of the IAV4

        public abstract string get_HIGF(); //fundamental rms current
        public abstract string get_HUGF(); //fundamental rms voltage


        public abstract string get_HPM();//harmonic apparent power Minimum
        public abstract string get_HPFM();//harmonic power factor Minimum
        public abstract string get_HIFM();//Harmonic RMS current < 15 Hz


        public abstract string get_HTIM();//harmonic integration period
        public abstract string set_HTIM(int Sekunden); //set harmonic integration period

        public abstract string get_PFSO();//power factor source output
        public abstract string set_PFSO(double Leistungsfaktor);//power factor source output

        public abstract string get_PSO();//PSO power source output
        public abstract string set_PSO(double Watt);//set Power source output

        public abstract string get_ISO();//current source output
        public abstract string set_ISO(double Ampere); // set current source output

        public abstract string get_SMOO();//Voltage correction during harmonic measurement
        public abstract string set_SMOO(SMOO Enum_SMOO);

        public abstract string set_FLPS(double Wert); //Set PST Factor Wert


        public abstract string get_FLPS(); // PST factor

        public abstract string get_FSST();//Results: Short-Time Flicker Measurement Result
        public abstract string get_FSLT();//Results: Long-Time Flicker Measurement Result
        public abstract string get_FSMO();//Results: Flicker Max. Value of Measurement Period Result
        public abstract string get_FSMO(int Kanal);//Results: Flicker Max. Value of Measurement Period Result
        public abstract string get_FSMS();//Results: Signal Limit Level with Flicker as sub-measurement, Max. value of measurement period
        public abstract string get_FSMS(int Kanal);//Results: Signal Limit Level with Flicker as sub-measurement, Max. value of measurement period
        public abstract string get_FSMS(int vonWert, int bisWert);//Results: Signal Limit Level with Flicker as sub-measurement, Max. value of measurement period
        public abstract string get_FSMS(int Kanal, int vonWert, int bisWert); //Results: Signal Limit Level with Flicker as sub-measurement, Max. value of measurement period

        public abstract string get_FSRM();//Results: Signal Limit Level with Flicker as sub-measurement, rmss
        public abstract string get_FSRM(int Kanal);//Results: Signal Limit Level with Flicker as sub-measurement, rmss
        public abstract string get_FSRM(int vonWert, int bisWert);//Results: Signal Limit Level with Flicker as sub-measurement, rmss
        public abstract string get_FSRM(int Kanal, int vonWert, int bisWert);//Results: Signal Limit Level with Flicker as sub-measurement, rmss

        public abstract string get_FSDT();//Results: Flicker Max. Duration > dc Result
        public abstract string get_FSDT(int Kanal);//Results: Flicker Max. Duration > dc Result
        public abstract string get_FSDT(int vonWert, int bisWert);//Results: Flicker Max. Duration > dc Result
        public abstract string get_FSDT(int Kanal, int vonWert, int bisWert);//Results: Flicker Max. Duration > dc Result

        public abstract string get_FSDC();//Results: Flicker Max. Dc Result
        public abstract string get_FSDC(int Kanal);//Results: Flicker Max. Dc Result

        public abstract string get_FSDX();//Results: Flicker Max. dmax result
        public abstract string get_FSDX(int Kanal);//Results: Flicker Max. dmax result

        public abstract string get_FSRE();//Results: Flicker Rmss Result
        public abstract string get_FSRE(int Kanal);//Results: Flicker Rmss Result


        public abstract string get_HUAM();//harm voltage channel measurement range,collection
        public abstract string get_HUAM(int Kanal);//harm voltage channel measurement range
        public abstract string get_HUAM(int Kanal, int vonWert, int bisWert);//harm voltage channel measurement range


        public abstract string get_AOIX_U(int Kanal);//AO overmodulation (harmonic voltage), Channel: Range - number of channels
        public abstract string get_AOIX_I(int Kanal);//AO overmodulation (harmonic current), Channel: Range - number of channels

        public abstract string get_HPAV();//Harm. average active power
        public abstract string get_HPFA();//Harm. average power factor
        public abstract string get_HIPH();//Current harm.

        public abstract string set_COND(int Ausgang, int Wert); //digital outputs

        public abstract string set_SSAM(int SSAMSelect); //lowEN50160=1,lowEN61000_4_30_PrC=2
        public abstract string set_GMUL(int g); //current multiplier
        public abstract string set_FRZ(bool on); //AO freese
        public abstract string set_CYCL(double CYCL);//gain transition criterion g_tl
        public abstract string set_wave(int waveSelect, int t);//AO
        public abstract string get_GFRQ(); //Grid Frequency: Analyzer Acquired
        public abstract string set_gtl();


        /// <summary>
        /// Builds one combined query string: the control-action command first, then one result
        /// query per requested property for each phase from 1 up to Phase. Every fragment ends in a
        /// semicolon, so one requested property on three phases gives the action and three queries,
        /// four fragments in all.
        /// </summary>
        protected string GenerateCommand(int Phase, MeasFlickHarm Device, System.Reflection.PropertyInfo[] Properties, EDIT? EDIT, SYSD_Hertz Hertz)
        {
            var strBuilder = new StringBuilder();
            // The control-action command must lead the string so that it comes before every result
            // query.
            strBuilder.AppendFormat("{0};", set_ACTN());

            // Phases are numbered from 1. When Phase is zero or negative, the loop does not run
            // and only the control-action fragment is returned.
            for (int PhaseCounter = 1; PhaseCounter <= Phase; PhaseCounter++)
            {
                // The current phase is stored on the device before each property is processed, so
                // the parameterless queries, which take no channel argument, can read it from the
                // instance.
                Device.Phase = PhaseCounter;
                foreach (System.Reflection.PropertyInfo pItem in Properties)
                {
                    // The attribute yields zero, one or two values; exactly two selects the ranged
                    // overload with phase, lower and upper bound, otherwise a parameterless query
                    // is used.
                    var List = Globals.Attribute.ListLengthAttribute.GetAttributeLength(pItem, EDIT, Hertz);
                    var Att = pItem.GetCustomAttributes(typeof(Globals.Attribute.Attribute_2_9kHz), false);
                    // Each requested property name maps to a driver method named get_ plus that
                    // name, so a property without a matching get_ method makes the lookup below
                    // fail.
                    var mName = string.Format("get_{0}", pItem.Name);

                    Type[] TypeArray;
                    if (List.Count == 2)
                    {
                        // The ranged overload takes phase, lower bound and upper bound as three
                        // ints, for example get_HIOV(int Kanal, int vonWert, int bisWert).
                        TypeArray = new[] { typeof(System.Int32), typeof(System.Int32), typeof(System.Int32) };
                    }
                    else
                    {
                        // A parameterless query is allowed when the property carries the 2-9 kHz
                        // attribute, or when the attribute list holds at most one value.
                        if (Att != null && Att.Length > 0 || (List.Count == 1 || List.Count == 0))
                        {
                            TypeArray = new Type[0];
                        }
                        else
                        {
                            // With three or more values no overload shape fits, so the whole command build stops
                            // instead of returning a partial string.
                            throw new Exception("Parameter Count not allowed");
                        }
                    }

                    // Reflection matches the exact parameter types, so the shape picked above must
                    // exist as a public overload on the concrete driver.
                    var method = Device.GetType().GetMethod(mName, TypeArray);
                    if (method == null)
                    {
                        // A driver missing the needed overload stops the build here instead of
                        // leaving out that result.
                        throw new Exception("The required Method is unavailable");
                    }


                    if (List.Count == 2)
                    {
                        // PhaseCounter goes in as the channel argument, so the ranged query is
                        // addressed to the current phase and not to Device.Phase.
                        strBuilder.AppendFormat("{0};", method.Invoke(Device, new object[] { PhaseCounter, List[0], List[1] }).ToString());
                    }
                    else
                    {
                        // This repeats the test that chose TypeArray, so the invoke form always
                        // matches the overload looked up above. Change both places together or the
                        // call will fail on a signature mismatch.
                        if (Att != null && Att.Length > 0 || (List.Count == 1 || List.Count == 0))
                        {
                            // The parameterless query relies on Device.Phase having been set above
                            // for the current phase.
                            strBuilder.AppendFormat("{0};", method.Invoke(Device, null).ToString());
                        }

                    }

                }
            }

            return strBuilder.ToString();
        }

    }
}
