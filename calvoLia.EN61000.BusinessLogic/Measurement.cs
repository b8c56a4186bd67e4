using System;
using static calvoLia.EN61000.Globals.DataTypes;
using calvoLia.EN61000.Globals.Events;

namespace calvoLia.EN61000.BusinessLogic
{
    /// <summary>
    /// Is containing all measurement related stuff.
    /// Is starting and stopping the measurement.
    /// Uses the connection to talk to the device.
    /// </summary>
    public static class Measurement
    {
        /// <summary>
        /// Parameter is containing all settings needed within the measurement
        /// </summary>
        private static Parameter _Parameter;

        /// <summary>
        /// Methode to start the measurement.
        /// </summary>
        /// <param name="Parameter">
        /// Type: Parameter
        /// A parameter object containing all needed values to start the measurement
        /// </param>
        public static void StartMeasurement(Parameter Parameter)
        {
            //Set the parameter of this class.
            Measurement.Parameter = Parameter;

            //Connect to the device.
            bool success = Connection.Connect(Measurement.Parameter,!Measurement.Parameter.BasisParameter.Oscilloscope);

            //if is not succeded we are throwing an error
            if (!success)
            {
                // Connection.Connect is told not to do something when the oscilloscope option is
                // on, because its second argument is the negation of that setting. A failed
                // connect stops everything here, before any file is written.
                throw new Exception("Could not conntect");
            }

            //Set the original values for later configuration
            Measurement.Parameter.SetFirstOriginalValues();

            // The original values must be captured first, so that the config file written next
            // already contains them.
            FileProvider.WriteConfigFile(Measurement.Parameter);

            //Ready to run
            Run();

        }

        /// <summary>
        /// The Run-Methode is setting all the values needed to run the measurement properly.
        /// Is bringing the measurement and all needed setting in the proper order.
        /// </summary>
        private static void Run()
        {
            //Setting values for the dataprovider
            //If the measurement type is flicker we must set the corresponding header-type.
            //If the measurement type is harmonic we must set the corresponding header-type.
            //Depend on the corresponding header type we are building the header depend the header type to store into the csv-file later.
            Drivers.DataProvider.CreateFlickerHeader = (Parameter.MeasurementType == EnumMeasurementType.Flicker);
            // Flicker and harmonic are mutually exclusive here, so at most one header flag is
            // true. For any other type both stay false until Run throws further down.
            Drivers.DataProvider.CreateHarmonicHeader = (Parameter.MeasurementType == EnumMeasurementType.Harmonic);

            //Reset the stop flag of the data provider
            Drivers.DataProvider.stop = false;

            //We are specifingthe log-file and passing the this classes basis and the required 
            Drivers.DataProvider.SetStartSettings(Parameter.FileName,Parameter.MeasurementType, Parameter.BasisParameter, Parameter.OscilloscopeFileNames
                ,Parameter.MeasurementFlickerParameter,Parameter.MeasurementHarmonicParameter, Parameter.LogFields);
            
            //We are unsubscribing from the TimeTick event to ensure we must not subscribe more than once.
            Drivers.DataProvider.TimeTick -= DataProvider_TimeTick;
            //We are subscribing to the TimeTick event 
            Drivers.DataProvider.TimeTick += new EventHandler<Globals.Events.TimeTickEventArgs>(DataProvider_TimeTick);
            
            //We are unsubscribing from the TimeOut event to ensure we must not subscribe more than once.
            Drivers.DataProvider.TimeOut -= DataProvider_TimeOut;
            //We are subscribing to the TimeOut event 
            Drivers.DataProvider.TimeOut += new EventHandler(DataProvider_TimeOut);

            //Reset the data recive flag of the connection
            Connection.Bus.DataReceived = false;
            //We are asking the connection to stop reading from device. Values are coming while not measurement. We are trashing this values.
            Connection.Bus.RunEventToReadFromDevice(false);

            //Wait for 0.1 s. Is needed cause of resetting the connection and stop reading.
            System.Threading.Thread.Sleep(100);

            //we are starting to ask the device for setting values.
            //We are sending the write the command for identifiing.
            Connection.Bus.write(Connection.Device.IDN());

            //We are waiting 0.5 sec. The device noticed for identication and are starting writing to the buffer. 
            System.Threading.Thread.Sleep(500);

            //We are reading the device inforamtion
            String DeviceInformations = Connection.Bus.read();

            //if the value is not filled we must have an error reading from the device.
            if (String.IsNullOrEmpty(DeviceInformations))
            {
                // An empty answer to the identify query is treated as a dead connection. The
                // licence check below needs this text, so it cannot go ahead without it.
                throw new Exception("Could not read from device. Please check the connection to the device!");
            }

            //Checking the license key :D
            string ErrorMsg;
            // The device identification text is the input to the licence check, so it must have
            // been read before this call.
            Licensing.KeyResult licResult = Licensing.CheckLicenseKeys(DeviceInformations, Parameter.BasisParameter.MeasDevice, out ErrorMsg);

            //If there is an error report
            if (ErrorMsg != "")
            {
                // Any non-empty message aborts the run, whatever result was returned.
                throw new Exception(ErrorMsg);
            }

            //Check the license key result
            switch (licResult)
            {
                //no or bad license key
                case Licensing.KeyResult.A:
                // A, and every result not listed below (also E, the test period long past), is
                // rejected. Only B (key allowed) and D (counted as fitting by CheckLicenseKeys) are
                // accepted.
                default:
                    throw new Exception("License Key error! No active and fitting License Key found!");
                case Licensing.KeyResult.B:
                case Licensing.KeyResult.D:
                    //so it's fine :-)
                    break;
            }

            //Wegwerfen 
            DeviceInformations = null;

            //We are clearing the buffer
            Connection.Bus.write(Connection.Device.CLS());

            //settings should be always on neutral line
            Connection.Bus.write(Connection.Device.set_SYST_LANG(LANG.SHORT));

            //Setting no flags
            Connection.Bus.write(Connection.Device.set_STOP());
            // Service requests stay disabled (0) while the settings are sent. StartMeasurement
            // enables them with 16 just before the start command.
            Connection.Bus.write(Connection.Device.set_SRE(0));

            //Condition 1 is always on
            Connection.Bus.write(Connection.Device.set_COND(1, 1));

            //Set the measurement type
            switch (Parameter.MeasurementType)
            {
                // Conditions 2 and 4 are set as opposites: flicker gets 2 on and 4 off, harmonic
                // gets 4 on and 2 off.
                case EnumMeasurementType.Flicker:
                    Connection.Bus.write(Connection.Device.set_COND(4, 0));
                    Connection.Bus.write(Connection.Device.set_COND(2, 1));
                    break;
                case EnumMeasurementType.Harmonic:
                    Connection.Bus.write(Connection.Device.set_COND(4, 1));
                    Connection.Bus.write(Connection.Device.set_COND(2, 0));
                    break;
                default:
                    throw new Exception($"Measurement.MeasurementType {Parameter.MeasurementType.ToString()} not implemented");
            }

            // Condition 1 is switched on at the beginning of the configuration and off again here,
            // after the type-specific conditions. This call uses write_opc, not write.
            Connection.Bus.write_opc(Connection.Device.set_COND(1,0));

            //Set shr-byte if needed
            if (Parameter.BasisParameter.Internal == IEXT.INT)
            {
                // The AOIX queries for voltage channel 1 and current channel 2 are sent before the
                // new shr byte is set. This only happens with internal inputs.
                Connection.Bus.write(Connection.Device.get_AOIX_U(1));
                Connection.Bus.write(Connection.Device.get_AOIX_I(2));

                Drivers.Shr.SetNewShrByte(Drivers.Shr.CalcShrByte(Parameter.MeasurementType, Parameter.BasisParameter), Connection.Bus, Connection.Device);
            }

            if (Parameter.MeasurementType == EnumMeasurementType.Harmonic)
            {
                // The norm and the class together choose one configuration method. A class that
                // does not belong to the chosen norm throws instead of falling back to another
                // method.
                switch (Parameter.MeasurementHarmonicParameter.HarmNorm)
                {
                    case EDIT.EN61000_3_2_2006_und_EN61000_4_7_1993: //EN61000-3-2 + A1,A2:2005
                        switch (Parameter.MeasurementHarmonicParameter.HarmEval)
                        {
                            case EVAL.Class_A:
                                {
                                    SetHarmonicParameters_EN61000_3_2_2006_4_7_1993_Class_A();
                                    break;
                                }
                            case EVAL.Class_B:
                                {
                                    SetHarmonicParameters_EN61000_3_2_2006_4_7_1993_Class_B();
                                    break;
                                }
                            case EVAL.Class_C_1:
                                {
                                    SetHarmonicParameters_EN61000_3_2_2006_4_7_1993_Class_C_Table1();
                                    break;
                                }
                            case EVAL.Class_C_2:
                                {
                                    SetHarmonicParameters_EN61000_3_2_2006_4_7_1993_Class_C_Table2();
                                    break;
                                }
                            case EVAL.Class_C_3:
                                {
                                    SetHarmonicParameters_EN61000_3_2_2006_4_7_1993_Class_C_Table3();
                                    break;
                                }
                            case EVAL.Class_C_W:
                                {
                                    SetHarmonicParameters_EN61000_3_2_2006_4_7_1993_Class_C_Waveform();
                                    break;
                                }
                            case EVAL.Class_D:
                                {
                                    SetHarmonicParameters_EN61000_3_2_2006_4_7_1993_Class_D();
                                    break;
                                }
                            default:
                                {
                                    throw new Exception($"HarmEval {Parameter.MeasurementHarmonicParameter.HarmEval.ToString()} not implemented");
                                }
                        }
                        break;
                    case EDIT.EN61000_3_2_2006_und_EN61000_4_7_2008: //EN61000-3-2
                        switch (Parameter.MeasurementHarmonicParameter.HarmEval)
                        {
                            case EVAL.Class_A:
                                {
                                    SetHarmonicParameters_EN61000_3_2_2006_4_7_2008_Class_A();
                                    break;
                                }
                            case EVAL.Class_B:
                                {
                                    SetHarmonicParameters_EN61000_3_2_2006_4_7_2008_Class_B();
                                    break;
                                }
                            case EVAL.Class_C_1:
                                {
                                    SetHarmonicParameters_EN61000_3_2_2006_4_7_2008_Class_C_Table1();
                                    break;
                                }
                            case EVAL.Class_C_2:
                                {
                                    SetHarmonicParameters_EN61000_3_2_2006_4_7_2008_Class_C_Table2();
                                    break;
                                }
                            case EVAL.Class_C_3:
                                {
                                    SetHarmonicParameters_EN61000_3_2_2006_4_7_2008_Class_C_Table3();
                                    break;
                                }
                            case EVAL.Class_C_W:
                                {
                                    SetHarmonicParameters_EN61000_3_2_2006_4_7_2008_Class_C_Waveform();
                                    break;
                                }
                            case EVAL.Class_D:
                                {
                                    SetHarmonicParameters_EN61000_3_2_2006_4_7_2008_Class_D();
                                    break;
                                }
                            default:
                                {
                                    throw new Exception($"HarmEval {Parameter.MeasurementHarmonicParameter.HarmEval.ToString()} not implemented");
                                }
                        }
                        break;
                    case EDIT.EN61000_3_12_2005_und_EN61000_4_7_2008: //IEC61000-3-12
                        switch (Parameter.MeasurementHarmonicParameter.HarmEval)
                        {
                            case EVAL.Table_2:
                                {
                                    SetHarmonicParameters_EN61000_3_12_2005_4_7_2008_Table_2();
                                    break;
                                }
                            case EVAL.Table_3:
                                {
                                    SetHarmonicParameters_EN61000_3_12_2005_4_7_2008_Table_3();
                                    break;
                                }
                            case EVAL.Table_4:
                                {
                                    SetHarmonicParameters_EN61000_3_12_2005_4_7_2008_Table_4();
                                    break;
                                }
                            default:
                                {
                                    throw new Exception($"HarmEval {Parameter.MeasurementHarmonicParameter.HarmEval.ToString()} not implemented");
                                }
                        }
                        break;
                    // The i5 and i6 norms have no EDIT value of their own on the device.
                    // SetHarmonicBasicParameters sends i2 or i3 for them instead.
                    case EDIT.EN61000_3_2_2006_A1_2009_A2_2009_und_EN61000_4_7_1993: //EN61000-3-2:2006 +A1:2009 + A2:2009
                        switch (Parameter.MeasurementHarmonicParameter.HarmEval)
                        {
                            case EVAL.Class_A:
                                {
                                    SetHarmonicParameters_EN61000_3_2_2006_A1_2009_A2_2009_4_7_1993_Class_A();
                                    break;
                                }
                            case EVAL.Class_B:
                                {
                                    SetHarmonicParameters_EN61000_3_2_2006_A1_2009_A2_2009_4_7_1993_Class_B();
                                    break;
                                }
                            case EVAL.Class_C_1:
                                {
                                    SetHarmonicParameters_EN61000_3_2_2006_A1_2009_A2_2009_4_7_1993_Class_C_Table1();
                                    break;
                                }
                            case EVAL.Class_C_2:
                                {
                                    SetHarmonicParameters_EN61000_3_2_2006_A1_2009_A2_2009_4_7_1993_Class_C_Table2();
                                    break;
                                }
                            case EVAL.Class_C_3:
                                {
                                    SetHarmonicParameters_EN61000_3_2_2006_A1_2009_A2_2009_4_7_1993_Class_C_Table3();
                                    break;
                                }
                            case EVAL.Class_C_W:
                                {
                                    SetHarmonicParameters_EN61000_3_2_2006_A1_2009_A2_2009_4_7_1993_Class_C_Waveform();
                                    break;
                                }
                            case EVAL.Class_D:
                                {
                                    SetHarmonicParameters_EN61000_3_2_2006_A1_2009_A2_2009_4_7_1993_Class_D();
                                    break;
                                }
                            default:
                                {
                                    throw new Exception($"HarmEval {Parameter.MeasurementHarmonicParameter.HarmEval.ToString()} not implemented");
                                }
                        }
                        break;
                    case EDIT.EN61000_3_2_2006_A1_2009_A2_2009_und_EN61000_4_7_2008: //EN61000-3-2:2006 +A1:2009 + A2:2009 + EN61000-4-7:2008
                        switch (Parameter.MeasurementHarmonicParameter.HarmEval)
                        {
                            case EVAL.Class_A:
                                {
                                    SetHarmonicParameters_EN61000_3_2_2006_A1_2009_A2_2009_4_7_2008_Class_A();
                                    break;
                                }
                            case EVAL.Class_B:
                                {
                                    SetHarmonicParameters_EN61000_3_2_2006_A1_2009_A2_2009_4_7_2008_Class_B();
                                    break;
                                }
                            case EVAL.Class_C_1:
                                {
                                    SetHarmonicParameters_EN61000_3_2_2006_A1_2009_A2_2009_4_7_2008_Class_C_Table1();
                                    break;
                                }
                            case EVAL.Class_C_2:
                                {
                                    SetHarmonicParameters_EN61000_3_2_2006_A1_2009_A2_2009_4_7_2008_Class_C_Table2();
                                    break;
                                }
                            case EVAL.Class_C_3:
                                {
                                    SetHarmonicParameters_EN61000_3_2_2006_A1_2009_A2_2009_4_7_2008_Class_C_Table3();
                                    break;
                                }
                            case EVAL.Class_C_W:
                                {
                                    SetHarmonicParameters_EN61000_3_2_2006_A1_2009_A2_2009_4_7_2008_Class_C_Waveform();
                                    break;
                                }
                            case EVAL.Class_D:
                                {
                                    SetHarmonicParameters_EN61000_3_2_2006_A1_2009_A2_2009_4_7_2008_Class_D();
                                    break;
                                }
                            default:
                                {
                                    throw new Exception($"HarmEval {Parameter.MeasurementHarmonicParameter.HarmEval.ToString()} not implemented");
                                }
                        }
                        break;
                    // This norm does not depend on the evaluation class, so HarmEval is ignored.
                    case EDIT.EN61000_4_7_2002_A1_2009_Annex_B: //EN61000-4-7 +A1:2009
                        SetHarmonicParameters_EN61000_4_7_2002_A1_2009();
                        break;
                    default:
                        throw new Exception($"HarmNorm {Parameter.MeasurementHarmonicParameter.HarmNorm.ToString()} not implemented");
                }
            }
            else if (Parameter.MeasurementType == EnumMeasurementType.Flicker)
            {
                switch (Parameter.MeasurementFlickerParameter.FlickerNorm)
                {
                    case FNRM.EN61000_3_3_1995_A1_2001_A2_2005: //EN61000-3-3:1995+ A1;2001 + A2:2005
                        SetFlickerParameters_EN61000_3_3_1995_A1_2001_A2_2005();
                        break;
                    case FNRM.EN61000_3_3_2008: //EN61000-3-3:2008
                        SetFlickerParameters_EN61000_3_3_2008();
                        break;
                    case FNRM.EN61000_3_3_2008_Annex_B2: //EN61000-3-3:2008 AnnexB2
                        SetFlickerParameters_EN61000_3_3_2008_Annex_B2();
                        break;
                    case FNRM.EN61000_3_11_2000: //EN61000-3-11
                        SetFlickerParameters_EN61000_3_11_2000();
                        break;
                    // An unknown flicker norm sends no flicker settings, but the measurement is
                    // still started below.
                    default:
                        break;
                }
            }
            else
            {
                throw new Exception($"MeasurementType {Parameter.MeasurementType.ToString()} not implemented");
            }
            // Everything above only configures the device. Capture begins in this call, and it may
            // retry by running StartMeasurement, and so Run, again.
            StartMeasurement();

            // The flag is set only after the start has returned without throwing. After a retry
            // the nested run has already set it.
            MeasurementIsRunning = true;

        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-2:2006 class A conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_2_2006_4_7_1993_Class_A()
        {
            //basic settings
            SetHarmonicBasicParameters();

            // Only the 4-7:1993 variants send the smoothing setting. The 4-7:2008 variants of the
            // same classes leave it out.
            Connection.Bus.write_opc(Connection.Device.set_SMOO(Parameter.MeasurementHarmonicParameter.Smooth));
        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-2:2006 class B conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_2_2006_4_7_1993_Class_B()
        {
            //basic settings
            SetHarmonicBasicParameters();

            Connection.Bus.write_opc(Connection.Device.set_SMOO(Parameter.MeasurementHarmonicParameter.Smooth));
        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-2:2006 class C table 1 conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_2_2006_4_7_1993_Class_C_Table1()
        {
            //basic settings
            SetHarmonicBasicParameters();

            Connection.Bus.write_opc(Connection.Device.set_SMOO(Parameter.MeasurementHarmonicParameter.Smooth));
        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-2:2006 class C table 2 conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_2_2006_4_7_1993_Class_C_Table2()
        {
            //basic settings
            SetHarmonicBasicParameters();

            Connection.Bus.write_opc(Connection.Device.set_SMOO(Parameter.MeasurementHarmonicParameter.Smooth));
            // Class C table 2 needs the power factor and the harmonic current on top of the basic
            // settings. Tables 3 and D need power instead.
            Connection.Bus.write_opc(Connection.Device.set_PFSO(Parameter.MeasurementHarmonicParameter.PowerFactor));
            Connection.Bus.write_opc(Connection.Device.set_ISO(Parameter.MeasurementHarmonicParameter.HarmCurrent));
        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-2:2006 class C table 3 conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_2_2006_4_7_1993_Class_C_Table3()
        {
            //basic settings
            SetHarmonicBasicParameters();

            Connection.Bus.write_opc(Connection.Device.set_SMOO(Parameter.MeasurementHarmonicParameter.Smooth));
            Connection.Bus.write_opc(Connection.Device.set_PSO(Parameter.MeasurementHarmonicParameter.Power));
        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-2:2006 class C waveform conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_2_2006_4_7_1993_Class_C_Waveform()
        {
            //basic settings
            SetHarmonicBasicParameters();

            Connection.Bus.write_opc(Connection.Device.set_SMOO(Parameter.MeasurementHarmonicParameter.Smooth));
            Connection.Bus.write_opc(Connection.Device.set_ISO(Parameter.MeasurementHarmonicParameter.HarmCurrent));
        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-2:2006 class D conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_2_2006_4_7_1993_Class_D()
        {
            //basic settings
            SetHarmonicBasicParameters();

            Connection.Bus.write_opc(Connection.Device.set_SMOO(Parameter.MeasurementHarmonicParameter.Smooth));
            Connection.Bus.write_opc(Connection.Device.set_PSO(Parameter.MeasurementHarmonicParameter.Power));
        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-2:2006 class A conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_2_2006_4_7_2008_Class_A()
        {
            //basic settings
            SetHarmonicBasicParameters();
        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-2:2006 class B conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_2_2006_4_7_2008_Class_B()
        {
            //basic settings
            SetHarmonicBasicParameters();
        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-2:2006 class C table 1 conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_2_2006_4_7_2008_Class_C_Table1()
        {
            //basic settings
            SetHarmonicBasicParameters();
        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-2:2006 class C table 2 conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_2_2006_4_7_2008_Class_C_Table2()
        {
            //basic settings
            SetHarmonicBasicParameters();

            Connection.Bus.write_opc(Connection.Device.set_PFSO(Parameter.MeasurementHarmonicParameter.PowerFactor));
            Connection.Bus.write_opc(Connection.Device.set_ISO(Parameter.MeasurementHarmonicParameter.HarmCurrent));
        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-2:2006 class C table 3 conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_2_2006_4_7_2008_Class_C_Table3()
        {
            //basic settings
            SetHarmonicBasicParameters();

            Connection.Bus.write_opc(Connection.Device.set_PSO(Parameter.MeasurementHarmonicParameter.Power));
        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-2:2006 class C waveform conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_2_2006_4_7_2008_Class_C_Waveform()
        {
            //basic settings
            SetHarmonicBasicParameters();

            Connection.Bus.write_opc(Connection.Device.set_ISO(Parameter.MeasurementHarmonicParameter.HarmCurrent));
        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-2:2006 class D conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_2_2006_4_7_2008_Class_D()
        {
            //basic settings
            SetHarmonicBasicParameters();

            Connection.Bus.write_opc(Connection.Device.set_PSO(Parameter.MeasurementHarmonicParameter.Power));
        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-2:2006 class A + A1:2009 + A2:2009 conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_2_2006_A1_2009_A2_2009_4_7_1993_Class_A()
        {
            //basic settings
            SetHarmonicBasicParameters();

            Connection.Bus.write_opc(Connection.Device.set_SMOO(Parameter.MeasurementHarmonicParameter.Smooth));
        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-2:2006 class B + A1:2009 + A2:2009 conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_2_2006_A1_2009_A2_2009_4_7_1993_Class_B()
        {
            //basic settings
            SetHarmonicBasicParameters();

            Connection.Bus.write_opc(Connection.Device.set_SMOO(Parameter.MeasurementHarmonicParameter.Smooth));
        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-2:2006 class C table 1 + A1:2009 + A2:2009 conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_2_2006_A1_2009_A2_2009_4_7_1993_Class_C_Table1()
        {
            //basic settings
            SetHarmonicBasicParameters();

            Connection.Bus.write_opc(Connection.Device.set_SMOO(Parameter.MeasurementHarmonicParameter.Smooth));
        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-2:2006 class C table 2 + A1:2009 + A2:2009 conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_2_2006_A1_2009_A2_2009_4_7_1993_Class_C_Table2()
        {
            //basic settings
            SetHarmonicBasicParameters();

            Connection.Bus.write_opc(Connection.Device.set_SMOO(Parameter.MeasurementHarmonicParameter.Smooth));
            Connection.Bus.write_opc(Connection.Device.set_PFSO(Parameter.MeasurementHarmonicParameter.PowerFactor));
            Connection.Bus.write_opc(Connection.Device.set_ISO(Parameter.MeasurementHarmonicParameter.HarmCurrent));
        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-2:2006 class C table 3 + A1:2009 + A2:2009 conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_2_2006_A1_2009_A2_2009_4_7_1993_Class_C_Table3()
        {
            //basic settings
            SetHarmonicBasicParameters();

            Connection.Bus.write_opc(Connection.Device.set_SMOO(Parameter.MeasurementHarmonicParameter.Smooth));
            Connection.Bus.write_opc(Connection.Device.set_PSO(Parameter.MeasurementHarmonicParameter.Power));
        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-2:2006 class C waveform + A1:2009 + A2:2009 conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_2_2006_A1_2009_A2_2009_4_7_1993_Class_C_Waveform()
        {
            //basic settings
            SetHarmonicBasicParameters();

            Connection.Bus.write_opc(Connection.Device.set_SMOO(Parameter.MeasurementHarmonicParameter.Smooth));
            Connection.Bus.write_opc(Connection.Device.set_ISO(Parameter.MeasurementHarmonicParameter.HarmCurrent));
        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-2:2006 class D + A1:2009 + A2:2009 conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_2_2006_A1_2009_A2_2009_4_7_1993_Class_D()
        {
            //basic settings
            SetHarmonicBasicParameters();

            Connection.Bus.write_opc(Connection.Device.set_SMOO(Parameter.MeasurementHarmonicParameter.Smooth));
            Connection.Bus.write_opc(Connection.Device.set_PSO(Parameter.MeasurementHarmonicParameter.Power));
        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-2:2006 class A + A1:2009 + A2:2009 + EN61000-4-7:2008 conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_2_2006_A1_2009_A2_2009_4_7_2008_Class_A()
        {
            //basic settings
            SetHarmonicBasicParameters();
        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-2:2006 class B + A1:2009 + A2:2009 + EN61000-4-7:2008 conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_2_2006_A1_2009_A2_2009_4_7_2008_Class_B()
        {
            //basic settings
            SetHarmonicBasicParameters();
        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-2:2006 class C table 1 + A1:2009 + A2:2009 + EN61000-4-7:2008 conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_2_2006_A1_2009_A2_2009_4_7_2008_Class_C_Table1()
        {
            //basic settings
            SetHarmonicBasicParameters();
        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-2:2006 class C table 2 + A1:2009 + A2:2009 + EN61000-4-7:2008 conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_2_2006_A1_2009_A2_2009_4_7_2008_Class_C_Table2()
        {
            //basic settings
            SetHarmonicBasicParameters();

            Connection.Bus.write_opc(Connection.Device.set_PFSO(Parameter.MeasurementHarmonicParameter.PowerFactor));
            Connection.Bus.write_opc(Connection.Device.set_ISO(Parameter.MeasurementHarmonicParameter.HarmCurrent));
        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-2:2006 class C table 3 + A1:2009 + A2:2009 + EN61000-4-7:2008 conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_2_2006_A1_2009_A2_2009_4_7_2008_Class_C_Table3()
        {
            //basic settings
            SetHarmonicBasicParameters();

            Connection.Bus.write_opc(Connection.Device.set_PSO(Parameter.MeasurementHarmonicParameter.Power));
        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-2:2006 class C waveform + A1:2009 + A2:2009 + EN61000-4-7:2008 conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_2_2006_A1_2009_A2_2009_4_7_2008_Class_C_Waveform()
        {
            //basic settings
            SetHarmonicBasicParameters();

            Connection.Bus.write_opc(Connection.Device.set_ISO(Parameter.MeasurementHarmonicParameter.HarmCurrent));
        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-2:2006 class D + A1:2009 + A2:2009 + EN61000-4-7:2008 conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_2_2006_A1_2009_A2_2009_4_7_2008_Class_D()
        {
            //basic settings
            SetHarmonicBasicParameters();

            Connection.Bus.write_opc(Connection.Device.set_PSO(Parameter.MeasurementHarmonicParameter.Power));
        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-12:2005 Table 2 + EN61000-4-7:2008 conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_12_2005_4_7_2008_Table_2()
        {
            //basic settings
            SetHarmonicBasicParameters();

            // The IEC61000-3-12 tables always send the harmonic current, the Rsce value and the
            // smoothing setting, in this order.
            Connection.Bus.write_opc(Connection.Device.set_ISO(Parameter.MeasurementHarmonicParameter.HarmCurrent));
            Connection.Bus.write_opc(Connection.Device.set_RSCE(Parameter.MeasurementHarmonicParameter.Rsce));
            Connection.Bus.write_opc(Connection.Device.set_SMOO(Parameter.MeasurementHarmonicParameter.Smooth));
        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-12:2005 Table 3 + EN61000-4-7:2008 conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_12_2005_4_7_2008_Table_3()
        {
            //basic settings
            SetHarmonicBasicParameters();

            Connection.Bus.write_opc(Connection.Device.set_ISO(Parameter.MeasurementHarmonicParameter.HarmCurrent));
            Connection.Bus.write_opc(Connection.Device.set_RSCE(Parameter.MeasurementHarmonicParameter.Rsce));
            Connection.Bus.write_opc(Connection.Device.set_SMOO(Parameter.MeasurementHarmonicParameter.Smooth));
        }

        /// <summary>
        /// Configure the specific harmonic instrument for IEC61000-3-12:2005 Table 4 + EN61000-4-7:2008 conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_3_12_2005_4_7_2008_Table_4()
        {
            //basic settings
            SetHarmonicBasicParameters();

            Connection.Bus.write_opc(Connection.Device.set_ISO(Parameter.MeasurementHarmonicParameter.HarmCurrent));
            Connection.Bus.write_opc(Connection.Device.set_RSCE(Parameter.MeasurementHarmonicParameter.Rsce));
            Connection.Bus.write_opc(Connection.Device.set_SMOO(Parameter.MeasurementHarmonicParameter.Smooth));
        }

        /// <summary>
        /// Configure the specific harmonic instrument for EN61000-4-7:2002 + A1:2009 conformity analysis
        /// </summary>
        private static void SetHarmonicParameters_EN61000_4_7_2002_A1_2009()
        {
            //basic settings
            SetHarmonicBasicParameters();
        }

        /// <summary>
        /// Set the basic parameters for harmonic measurements
        /// </summary>
        private static void SetHarmonicBasicParameters()
        {
            // This norm is configured with one raw command string instead of separate mode, system
            // and EDIT commands.
            if(Parameter.MeasurementHarmonicParameter.HarmNorm == EDIT.EN61000_4_7_2002_A1_2009_Annex_B) //EN61000-4-7 +A1:2009
            {
                int mod = 0;
                // mod is 0 for 50 Hz and 1 for 60 Hz. Any other frequency value keeps 0.
                switch (Parameter.BasisParameter.SYSD_Hertz)
                {
                    case SYSD_Hertz._50Hz:
                        mod = 0;
                        break;
                    case SYSD_Hertz._60Hz:
                        mod = 1;
                        break;
                }
                // For example, at 60 Hz the string is "MODE 1;CECD 2;SYSD 0;SYSD 1;EDIT 3;SYSD 1".
                // StopMeasurement sends the same string with CECD 0.
                string CEC_MODE_EDIT_SYSD = $"MODE 1;CECD 2;SYSD 0;SYSD 1;EDIT 3;SYSD {mod}";
                Connection.Bus.write_opc(CEC_MODE_EDIT_SYSD);
            }
            else
            {
                Connection.Bus.write_opc(Connection.Device.set_Mode(MeasureMode.HarmonicMode));
                Connection.Bus.write_opc(Connection.Device.set_SYSD(Parameter.BasisParameter.VoltageSyst));
                // i5 is sent to the device as i2 and i6 as i3. What sets them apart is which
                // configuration method calls this one.
                if (Parameter.MeasurementHarmonicParameter.HarmNorm == EDIT.EN61000_3_2_2006_A1_2009_A2_2009_und_EN61000_4_7_1993)
                {
                    Connection.Bus.write_opc(Connection.Device.set_EDIT(EDIT.EN61000_3_2_2006_und_EN61000_4_7_1993));
                }
                else if (Parameter.MeasurementHarmonicParameter.HarmNorm == EDIT.EN61000_3_2_2006_A1_2009_A2_2009_und_EN61000_4_7_2008)
                {
                    Connection.Bus.write_opc(Connection.Device.set_EDIT(EDIT.EN61000_3_2_2006_und_EN61000_4_7_2008));
                }
                else
                {
                    Connection.Bus.write_opc(Connection.Device.set_EDIT(Parameter.MeasurementHarmonicParameter.HarmNorm));
                }
                Connection.Bus.write_opc(Connection.Device.set_EVAL(Parameter.MeasurementHarmonicParameter.HarmEval));
            }

            // Both current and voltage ranges are set to automatic before the explicit ranges are
            // sent below.
            Connection.Bus.write_opc(Connection.Device.set_IAM(Manual_Auto.Auto));
            Connection.Bus.write_opc(Connection.Device.set_UAM(Manual_Auto.Auto));
            Connection.Bus.write_opc(Connection.Device.set_IEXT(Parameter.BasisParameter.Internal));

            // Channels are numbered from 1, and only the first MeasPhase entries of each list are
            // sent. For example, with MeasPhase 1 and three currents, only channel 1 is set. A
            // shorter list sends fewer channels.
            int x = 1;
            foreach (double Current in Parameter.BasisParameter.Current)
            {
                double C = Current;
                if (x > Parameter.BasisParameter.MeasPhase)
                {
                    break;
                }
                Connection.Bus.write_opc(Connection.Device.set_IRNG(x, C));
                x++;
            }
            x = 1;
            foreach (double Gain in Parameter.BasisParameter.Scale)
            {
                double G = Gain;
                if (x > Parameter.BasisParameter.MeasPhase)
                {
                    break;
                }
                Connection.Bus.write_opc(Connection.Device.set_ISCA(x, G));
                x++;
            }
            x = 1;
            foreach (double Voltage in Parameter.BasisParameter.Voltage)
            {
                double V = Voltage;
                if (x > Parameter.BasisParameter.MeasPhase)
                {
                    break;
                }
                Connection.Bus.write_opc(Connection.Device.set_URNG(x, V));
                x++;
            }
            //Measurement time in sec
            int MeasTime = (Parameter.MeasurementHarmonicParameter.MeasTimeHour * 60 * 60) + (Parameter.MeasurementHarmonicParameter.MeasTimeMin * 60) + Parameter.MeasurementHarmonicParameter.MeasTimeSek;
            Connection.Bus.write_opc(Connection.Device.set_HTIM(MeasTime));
        }

        /// <summary>
        /// Configure the specific Flicker instrument for IEC61000-3-3:1995 + A1:2001 + A2:2005 conformity analysis
        /// </summary>
        private static void SetFlickerParameters_EN61000_3_3_1995_A1_2001_A2_2005()
        {
            SetFlickerBasicParameters();
        }

        /// <summary>
        /// Configure the specific Flicker instrument for IEC61000-3-3:2008 conformity analysis
        /// </summary>
        private static void SetFlickerParameters_EN61000_3_3_2008()
        {
            SetFlickerBasicParameters();
        }

        /// <summary>
        /// Configure the specific Flicker instrument for IEC61000-3-3:2008 Annex B2 conformity analysis
        /// </summary>
        private static void SetFlickerParameters_EN61000_3_3_2008_Annex_B2()
        {
            SetFlickerBasicParameters();
        }

        /// <summary>
        /// Configure the specific Flicker instrument for IEC61000-3-11:2000 conformity analysis
        /// </summary>
        private static void SetFlickerParameters_EN61000_3_11_2000()
        {
            SetFlickerBasicParameters();

            Connection.Bus.write_opc(Connection.Device.set_ZREF(Parameter.MeasurementFlickerParameter.ZRef));
            Connection.Bus.write_opc(Connection.Device.set_ZTST(Parameter.MeasurementFlickerParameter.ZTest));
        }

        /// <summary>
        /// Set the basic parameters for flicker measurements
        /// </summary>
        private static void SetFlickerBasicParameters()
        {
            // The flicker mode is selected before the ranges and the norm are sent.
            Connection.Bus.write_opc(Connection.Device.set_Mode(MeasureMode.FlickerMode));

            Connection.Bus.write_opc(Connection.Device.set_IAM(Manual_Auto.Auto));
            Connection.Bus.write_opc(Connection.Device.set_UAM(Manual_Auto.Auto));
            Connection.Bus.write_opc(Connection.Device.set_IEXT(Parameter.BasisParameter.Internal));

            int x = 1;
            foreach (double VCurrent in Parameter.BasisParameter.Current)
            {
                double C = VCurrent;
                if (x > Parameter.BasisParameter.MeasPhase)
                {
                    break;
                }
                // With internal inputs, every current channel is set to range 4.0, and the
                // configured current is ignored.
                if (Parameter.BasisParameter.Internal == IEXT.INT)
                {
                    Connection.Bus.write_opc(Connection.Device.set_IRNG(x, 4.0));
                }
                else
                {
                    Connection.Bus.write_opc(Connection.Device.set_IRNG(x, C));
                }
                
                x++;
            }
            x = 1;
            foreach (double Gain in Parameter.BasisParameter.Scale)
            {
                double G = Gain;
                if (x > Parameter.BasisParameter.MeasPhase)
                {
                    break;
                }
                Connection.Bus.write_opc(Connection.Device.set_ISCA(x, G));
                x++;
            }
            x = 1;
            foreach (double VVoltage in Parameter.BasisParameter.Voltage)
            {
                double V = VVoltage;
                if (x > Parameter.BasisParameter.MeasPhase)
                {
                    break;
                }
                Connection.Bus.write_opc(Connection.Device.set_URNG(x, V));
                x++;
            }

            // In the flicker path the voltage system is sent after the ranges, whereas the
            // harmonic path sends it first.
            Connection.Bus.write_opc(Connection.Device.set_SYSD(Parameter.BasisParameter.VoltageSyst));

            //Set the flicker norm
            Connection.Bus.write_opc(Connection.Device.set_FNRM(Parameter.MeasurementFlickerParameter.FlickerNorm));

            //MeasTime in sec.
            int MeasTime = 0;
            // Annex B2 uses its own time and loop count in place of the normal ones. Only one pair
            // is ever sent.
            if (Parameter.MeasurementFlickerParameter.UseAnnexB2)
            {
                // For example, 10 min 30 s gives 630 seconds. Hours are not part of the flicker
                // time.
                MeasTime = (Parameter.MeasurementFlickerParameter.AnnexBMeasTimeMin * 60) + Parameter.MeasurementFlickerParameter.AnnexBMeasTimeSek;
                Connection.Bus.write_opc(Connection.Device.set_FTIM(MeasTime));
                Connection.Bus.write_opc(Connection.Device.set_FLPS((double)Parameter.MeasurementFlickerParameter.AnnexBNumberOfLoops));
            }
            else
            {
                MeasTime = (Parameter.MeasurementFlickerParameter.MeasTimeMin * 60) + Parameter.MeasurementFlickerParameter.MeasTimeSek;
                Connection.Bus.write_opc(Connection.Device.set_FTIM(MeasTime));
                Connection.Bus.write_opc(Connection.Device.set_FLPS((double)Parameter.MeasurementFlickerParameter.NumberOfLoops));
            }

            // DMax goes through int before double, so any fractional part is dropped before it is
            // sent.
            Connection.Bus.write_opc(Connection.Device.set_FLDL((double)(int)Parameter.MeasurementFlickerParameter.DMax));

            // Only the flicker path sets the device's phase count. The harmonic path leaves it as
            // it was.
            Connection.Device.Phase = Parameter.BasisParameter.MeasPhase;
        }

        /// <summary>
        /// Start the measurement
        /// </summary>
        private static void StartMeasurement()
        {
            //Switch to packed (binary) data format
            Connection.Bus.write(Connection.Device.set_FRMT(FRMT.PACKED));
            // A flicker run may have no harmonic parameters, so the norm is passed as null in that
            // case.
            EDIT? HarmNorm = null;
            if (Parameter.MeasurementHarmonicParameter != null)
            {
                HarmNorm = Parameter.MeasurementHarmonicParameter.HarmNorm;
            }
            string Command = Connection.Device.GenerateCommand(Parameter.BasisParameter.MeasPhase, Parameter.MeasurementType, HarmNorm, Parameter.BasisParameter.SYSD_Hertz);
            // The generated command depends on the phase count, the type, the norm and the
            // frequency. It is sent after packed format has been selected.
            Connection.Bus.write(Command);

            //wait for 1/10 thsec.
            System.Threading.Thread.Sleep(100);

            //Start the measurement
            Connection.Bus.write(Connection.Device.set_SRE(16));
            // Service requests are enabled, continuous mode is switched on, and only then is the
            // start command sent.
            Connection.Bus.write(Connection.Device.set_CONT(CONT_ON_OFF.ON));
            Connection.Bus.write(Connection.Device.set_START());

            //Raise event to start reading from device
            Connection.Bus.RunEventToReadFromDevice(true);

            //Start reading thread
            Connection.Bus.StartReadFromDevice();

            //wait for 1,5 s. to alert the device on trip
            for (int i = 0; i < 6; i++)
            {
                // Six waits of 250 ms make 1.5 s for the first data to arrive before DataReceived
                // is checked.
                System.Threading.Thread.Sleep(250);
            }

            //Still not reading from device
            if (!Connection.Bus.DataReceived)
            {
                // Count is static and counts consecutive start attempts that got no data. It is
                // reset to 0 after an attempt succeeds or when the attempts are given up.
                Count += 1;

                // The fifth consecutive attempt without data throws, so at most four restarts are
                // made.
                if (Count == 5)
                {
                    Count = 0;
                    throw new Exception("Could not start Measurement. Please restart the device and try again");
                }

                // StopMeasurement disconnects, and the restart below connects again and runs the
                // whole configuration again through Run. Passing false keeps the stop marker out
                // of the file.
                StopMeasurement(false);

                //wait for 1/10 thsec.
                System.Threading.Thread.Sleep(100);

                // This calls the public overload recursively, and each retry re-enters this
                // method.
                StartMeasurement(Parameter);
            }
            else
            {
                Count = 0;
            }
        }

        //We must count so that we cannot fall in a indefinitly repeating loop
        private static int Count = 0;

        /// <summary>
        /// Stop the measurement
        /// </summary>
        public static void StopMeasurement(bool ManuallyStopped)
        {
            //if the device is not connected we have nothing to do
            if (!Connection.Connected)
            {
                // When not connected, nothing is sent and MeasurementIsRunning keeps its old
                // value.
                return;
            }

            //Stop reading from device
            Connection.Bus.RunEventToReadFromDevice(false);

            //Stop the Cont flag and stop the measurement
            Connection.Bus.write(Connection.Device.set_CONT(CONT_ON_OFF.OFF));
            // Continuous mode is switched off before the stop command, the reverse of the start
            // order.
            Connection.Bus.write(Connection.Device.set_STOP());
            //Not reset of SRQ!!!
            Connection.Bus.write(Connection.Device.set_SRE(0));

            //Reset the device outsides the measurement modus
            if(Parameter.MeasurementHarmonicParameter != null && Parameter.MeasurementHarmonicParameter.HarmNorm == EDIT.EN61000_4_7_2002_A1_2009_Annex_B) //EN61000-4-7 +A1:2009
            {
                int mod = 0;
                switch (Parameter.BasisParameter.SYSD_Hertz)
                {
                    case SYSD_Hertz._50Hz:
                        mod = 0;
                        break;
                    case SYSD_Hertz._60Hz:
                        mod = 1;
                        break;
                }
                string CEC_MODE_EDIT_SYSD = $"MODE 1;CECD 0;SYSD 0;SYSD 1;EDIT 3;SYSD {mod}";
                // This undoes CECD 2 from the start with CECD 0. The frequency is encoded the same
                // way: 0 for 50 Hz, 1 for 60 Hz.
                Connection.Bus.write(CEC_MODE_EDIT_SYSD);
            }

            // Condition 1 is switched back on, the same state the configuration starts from in
            // Run.
            Connection.Bus.write(Connection.Device.set_COND(1, 1));

            //Clear errors
            Connection.Bus.write(Connection.Device.CLS());

            //We are going back to ASCII data format
            Connection.Bus.write(Connection.Device.set_FRMT(FRMT.ASCII));
            //wait for 0.5 s. for saftey
            System.Threading.Thread.Sleep(500);

            //Stop reading the bus
            Connection.Bus.StopReadFromDevice();

            //Put the device back to local
            Connection.Bus.write("gtl");

            //Disconnect the device
            Connection.Disconnect();

            // Only a manual stop writes the stop marker. Internal restarts call this with false.
            if (ManuallyStopped)
            {
                Drivers.FileProvider.WriteStop();
            }

            // The flag is cleared only when a connected device was stopped.
            MeasurementIsRunning = false;
        }

        /// <summary>
        /// Raise the timeout event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void DataProvider_TimeOut(object sender, EventArgs e)
        {
            // Events from the data provider are re-raised with their original sender, so
            // subscribers to Measurement need no access to the provider.
            RaiseTimeOutEvent(sender, e);
        }

        /// <summary>
        /// Raise the time tick event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private static void DataProvider_TimeTick(object sender, Globals.Events.TimeTickEventArgs e)
        {
            RaiseTimeTickEvent(sender, e);
        }
        
        /// <summary>
        /// Is representing the TimeOut event returning void, and doing nothing with the args
        /// </summary>
        public static event EventHandler TimeOut;
        private static void RaiseTimeOutEvent(object sender, EventArgs e)
        {
            // With no subscribers, raising the event does nothing.
            if(TimeOut != null)
            {
                TimeOut(sender, e);
            }
        }

        /// <summary>
        /// Is representing the TimeTick event returning void, and doing with the args the same as encapsulated dataprovider
        /// </summary>
        public static event EventHandler<Globals.Events.TimeTickEventArgs> TimeTick;
        private static void RaiseTimeTickEvent(object sender, Globals.Events.TimeTickEventArgs e)
        {
            if (TimeTick != null)
            {
                TimeTick(sender, e);
            }
        }

        /// <summary>
        /// A measurement is running or not
        /// </summary>
        private static bool _MeasurementIsRunning = false;
        public static bool MeasurementIsRunning
        {
            get
            {
                return _MeasurementIsRunning;
            }
            set
            {
                _MeasurementIsRunning = value;
            }
        }

        /// <summary>
        /// The Parameter needed to run the measurement
        /// </summary>
        private static Parameter Parameter
        {
            get
            {
                return Measurement._Parameter;
            }
            set
            {
                Measurement._Parameter = value;
            }
        }
        private static int _FalgSum;
        /// <summary>
        /// This is plain storage. Nothing in this class reads it or writes it.
        /// </summary>
        public static int FlagSum
        {
            get
            {
                return _FalgSum;
            }
            set
            {
                _FalgSum = value;
            }
        }

        public enum EnumSEP
        {
            None = 0,
            SEP_TV,
            SEP_DV,
            SEP_WV,
            SEP_AV,
            SEP_FV
        }
        /// <summary>
        /// Where the sep is coming from
        /// </summary>
        public static EnumSEP FlagSEP
        {
            get
            {
                // The stored integer is turned into text and parsed back. A numeric string parses
                // even when no enum member has that value.
                return (EnumSEP)Enum.Parse(typeof(EnumSEP), Globals.Globals.FlagS.ToString(), true);
            }
            set
            {
                Globals.Globals.FlagS = (int)value;
            }
        }

        public enum EnumCRC
        {
            None = 0,
            CRC_FT,
            CRC_ST,
            CRC_DT,
            CRC_TT,
            CRC_NT
        }
        /// <summary>
        /// Check where sum of crc bits should we expecting in the measurement
        /// </summary>
        public static EnumCRC FlagCRC
        {
            get
            {
                // This reads from the global FlagC just as FlagSEP reads FlagS. A numeric string
                // parses even when no enum member has that value.
                return (EnumCRC)Enum.Parse(typeof(EnumCRC), Globals.Globals.FlagC.ToString(), true);
            }
            set
            {
                Globals.Globals.FlagC = (int)value;
            }
        }

        public enum EnumSNO
        {
            None = 0,
            SNO_DN,
            SNO_TN,
            SNO_EN,
            SNO_AN,
            SNO_ON
        }
        /// <summary>
        /// The the sno is coming from
        /// </summary>
        public static EnumSNO FlagSNO
        {
            get
            {
                return _FlagSNO;
            }
            set
            {
                _FlagSNO = value;
            }
        }
        /// <summary>
        /// Unlike FlagSEP and FlagCRC, this value lives in a static field here and not in Globals.
        /// </summary>
        private static EnumSNO _FlagSNO;


    }
}
