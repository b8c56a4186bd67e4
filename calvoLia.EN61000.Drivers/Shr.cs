/*
 * Drives the digital output lines of a measuring device and computes the byte that selects its
 * measuring setup. The bus and device sit in static fields shared by all callers, and
 * UpdateDigOutputs sends its commands through them, so both must be set before any line changes.
 * UpdateDigOutputs merges a masked byte into the cached DigOutputs and, for each of the lower four
 * lines whose bit changed, writes a DOCO command followed by INIM. SetNewShrByte stores the bus
 * and device, then applies a whole byte. CalcShrByte packs the phase, an input range code and
 * impedance flags into such a byte.
 */
using System;
using System.Linq;
using calvoLia.EN61000.Globals.Data;
using static calvoLia.EN61000.Globals.DataTypes;


namespace calvoLia.EN61000.Drivers
{
    public static class Shr
    {
        private static Bus2Device _MeasBus;
        private static MeasFlickHarm _MeasDev;
        /// <summary>
        /// The byte with the digital outputs.
        /// </summary>
        public static byte DigOutputs = 0x07;

        /// <summary>
        /// Messgerätebus
        /// </summary>
        public static Bus2Device MeasBus
        {
            set { _MeasBus = value; }
            get { return _MeasBus; }
        }
        /// <summary>
        /// Messgerätedevice
        /// </summary>
        public static MeasFlickHarm MeasDev
        {
            set { _MeasDev = value; }
            get { return _MeasDev; }
        }
        /// <summary>
        /// Updates only the output lines changed in Mask and sets the bits from Values.
        /// </summary>
        /// <param name="Values">Bit n from Values indicates the output line n+1.</param>
        /// <param name="Mask">1-valued bit n from this mask indicates that the output line n+1 gets changed.</param>
        public static void UpdateDigOutputs(byte Values, byte Mask)
        {
            byte NewDigOutputs = Values;
            NewDigOutputs = (byte)(NewDigOutputs & Mask);
            // New Value for the masked bits!
            byte OldDigOutputs = (byte)(DigOutputs);
            OldDigOutputs = (byte)(OldDigOutputs & (~Mask));
            // Old Values for the non-masked bits!
            NewDigOutputs = (byte)(NewDigOutputs | OldDigOutputs);
            // Merged values!
            if ((byte)(((NewDigOutputs ^ DigOutputs) & 1)) != 0)
            {
                if ((byte)(NewDigOutputs & 1) != 0)
                {
                    MeasBus.write_opc(MeasDev.set_DOCO(1, (DIGIT_ENTR)(1)));
                    MeasBus.write_opc(MeasDev.set_INIM());
                }
                else
                {
                    MeasBus.write_opc(MeasDev.set_DOCO(1, (DIGIT_ENTR)(0)));
                    MeasBus.write_opc(MeasDev.set_INIM());
                }
            }
            if ((byte)(((NewDigOutputs ^ DigOutputs) & 2)) != 0)
            {
                if ((byte)(NewDigOutputs & 2) != 0)
                {
                    MeasBus.write_opc(MeasDev.set_DOCO(2, (DIGIT_ENTR)(1)));
                    MeasBus.write_opc(MeasDev.set_INIM());
                }
                else
                {
                    MeasBus.write_opc(MeasDev.set_DOCO(2, (DIGIT_ENTR)(0)));
                    MeasBus.write_opc(MeasDev.set_INIM());
                }
            }
            if ((byte)(((NewDigOutputs ^ DigOutputs) & 4)) != 0)
            {
                if ((byte)(NewDigOutputs & 4) != 0)
                {
                    MeasBus.write_opc(MeasDev.set_DOCO(3, (DIGIT_ENTR)(1)));
                    MeasBus.write_opc(MeasDev.set_INIM());
                }
                else
                {
                    MeasBus.write_opc(MeasDev.set_DOCO(3, (DIGIT_ENTR)(0)));
                    MeasBus.write_opc(MeasDev.set_INIM());
                }
            }
            
            if ((byte)((NewDigOutputs ^ DigOutputs) & 8) != 0)
            {
                if ((byte)(NewDigOutputs & 8) != 0)
                {
                    MeasBus.write_opc(MeasDev.set_DOCO(4, (DIGIT_ENTR)(1)));
                    MeasBus.write_opc(MeasDev.set_INIM());
                }
                else
                {
                    MeasBus.write_opc(MeasDev.set_DOCO(4, (DIGIT_ENTR)(0)));
                    MeasBus.write_opc(MeasDev.set_INIM());
                }
            }
            // The cache is written after the commands and is the only record of line state used
            // for the next comparison.
            DigOutputs = NewDigOutputs;
        }
        /// <summary>
        /// Last byte passed to SetNewShrByte; this class only writes it.
        /// </summary>
        public static byte SHRByteOutputs = 0;
        public static void SetNewShrByte(byte newShrByte, Bus2Device pMeasBus, MeasFlickHarm pMeasDev)
        {
            MeasBus = pMeasBus;
            MeasDev = pMeasDev;
            // Mask 0xFF makes the new byte replace DigOutputs entirely, so its low four bits
            // decide every output line.
            UpdateDigOutputs(newShrByte, 0xFF);
            SHRByteOutputs = newShrByte;
        }
        /// <summary>
        /// Layout: MeasPhase added in the low bits, range code times 4 in bits 2 to 4, 0x20 for the
        /// 29 kHz impedance, 0x40 for emission tests, 0x80 for external impedance during emission
        /// tests.
        /// </summary>
        public static byte CalcShrByte(EnumMeasurementType MeasurementType, BasisParameter BasisParameter)
        {
            byte result = 0;
            result = (byte)(BasisParameter.MeasPhase);


            int InputRangeBits = 0;
            // Current[0] selects the range only for immunity tests and must equal a listed value
            // exactly; any other value leaves the code at 0, the same as 250.
            double Range = BasisParameter.Current[0];
            // Harmonic and flicker tests are both emission measurements.
            bool EmissionMeasurement = MeasurementType == EnumMeasurementType.Harmonic || MeasurementType == EnumMeasurementType.Flicker;
            if (EmissionMeasurement)
            {
                // Emission tests always use range code 7, whatever Current holds.
                InputRangeBits = 7;
            }
            else if (MeasurementType == EnumMeasurementType.IMMUNITY_MEASUREMENT)
            {

                if (Range.Equals(250.0))
                {
                    InputRangeBits = 0;
                }
                else if (Range.Equals(80.0))
                {
                    InputRangeBits = 1;
                }
                else if (Range.Equals(20.0))
                {
                    InputRangeBits = 2;
                }
                else if (Range.Equals(4.0))
                {
                    InputRangeBits = 3;
                }
                else if (Range.Equals(0.8))
                {
                    InputRangeBits = 4;
                }
                else if (Range.Equals(0.16))
                {
                    InputRangeBits = 5;
                }
            }
            else
            {
                // Any measurement type other than harmonic, flicker or immunity is rejected.
                throw new Exception(String.Format("MeasurementType {0} not implemented", MeasurementType.ToString()));
            }
            // Example: immunity test, MeasPhase 1, Current[0] 20.0, 29 kHz impedance on gives 1 +
            // 2*4 = 9, then 9 | 0x20 = 0x29.
            result += (byte)(InputRangeBits * 4);
            if (BasisParameter.Impedance29kHz)
            {
                result |= 0x20;
            }
            if (EmissionMeasurement)
            {
                result |= 0x40;
            }

            // External impedance is ignored outside emission tests.
            if (BasisParameter.ExternalImpedance && EmissionMeasurement)
            {
                result |= 0x80;
            }
            return result;
        }
    }
}
