/*
 * Validates license keys made of five dash-separated parts and maps them to permissions for
 * measuring devices, interface buses and EN 61000 norms. Every check splits the key and parses its
 * first character into a KeyVersion. It then derives a small numeric offset, either the version
 * value itself or the first digit of the fifth part, and subtracts it from hex fields before
 * comparing them. CheckNewLicenseKey judges a key before it is stored, GetValidUntil reads its
 * date field, and the CheckFunction overloads test the function bits that GetFunction decodes.
 * CheckLicenseKeys matches stored keys against the serial field of an instrument's identification
 * string. The members in the Old region form a separate instance-based check that writes the
 * global program type.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using calvoLia.EN61000.Globals;
using static calvoLia.EN61000.Globals.DataTypes;
using System.Windows.Forms;

namespace calvoLia.EN61000.BusinessLogic
{
    public class Licensing
    {
        /// <summary>
        /// Bit flags carried in the fourth key part; one key can enable several at once, and
        /// GetFunction returns whatever bits the decoded number holds, including bits with no named
        /// member.
        /// </summary>
        [Flags]
        public enum KeyFunction
        {
            None = 0x00,
            IEEE = 0x01,
            RS232 = 0x02,
            LMG95 = 0x04,
            LMG500 = 0x08,
            EN6100032 = 0x10,
            EN6100033 = 0x20,
            EN61000311 = 0x40,
            EN61000312 = 0x80,
            EN6100047 = 0x100
        }

        /// <summary>
        /// The values are the digits a key's first character must parse to. Enum.Parse also accepts
        /// member names, so a leading A, B or C selects the same version as 7, 8 or 6. A digit with
        /// no member parses to an undefined value that matches none of these members.
        /// </summary>
        private enum KeyVersion
        {
            None=0x0,
            A = 7,
            B = 8,
            C = 6
        }

        /// <summary>
        /// CheckNewLicenseKey returns D when its checksum difference is zero and F when the key is
        /// already stored; CheckLicenseKeys accepts both B and D for a matching key.
        /// </summary>
        public enum KeyResult
        {
            A, //Key disallow
            B, //Key allow
            C, //Key allow, function not included
            D,
            E, //test period
            F
        }

        /// <summary>
        /// Gives F if the trimmed key is already in the list from
        /// FileProvider.ReadLicenseKeys(true), and A for a wrong part count or any exception.
        /// Otherwise it gives B, D or C from a checksum named Sign, which each version derives from
        /// the fourth and fifth parts and the key length.
        /// </summary>
        public static Licensing.KeyResult CheckNewLicenseKey(string NewLicenseKey)
        {
            try
            {
                List<string> LKList = FileProvider.ReadLicenseKeys(true);
                if (LKList.Contains(NewLicenseKey.Trim()))
                    return KeyResult.F;

                string[] LKPart = NewLicenseKey.Split('-');
                if (LKPart.Length != 5)
                    return KeyResult.A;

                string s = LKPart[0][0].ToString();
                // A first character that is neither a member name nor a number throws here and
                // ends in the outer catch as A.
                KeyVersion Ver = (KeyVersion)Enum.Parse(typeof(KeyVersion), s);

                if (Ver == KeyVersion.A)
                {
                    string t = LKPart[3];
                    // Version A uses its own value 7 as offset: the fourth part is read as hex
                    // minus 7, and the fifth part is read as hex through the 0x prefix that
                    // Convert.ToInt32 accepts for base 16.
                    int ValidUntilReal = System.Convert.ToInt32(t, 16) - (int)Ver;
                    t = LKPart[4];
                    int ValidUntilDisplayed = System.Convert.ToInt32("0x" + t, 16);
                    // Sign is the negated result of displayed minus real minus the key length
                    // without the fifth part; the untrimmed NewLicenseKey length is used, so
                    // surrounding spaces change the result.
                    int Sign = (ValidUntilDisplayed - ValidUntilReal - (NewLicenseKey.Length - LKPart[4].Length)) * -1;
                    // B needs Sign equal to the version value, D needs Sign zero, and any other
                    // value falls through to C at the end.
                    if ((Ver == KeyVersion.A && Sign == (int)Ver) ||
                        (Ver == KeyVersion.B && Sign == (int)Ver))
                    {
                        return KeyResult.B;
                    }
                    else if (Sign == 0) return KeyResult.D;
                }
                else if (Ver == KeyVersion.B)
                {

                    s = LKPart[4];
                    // Versions B and C take their offset from the first character of the fifth
                    // part, which int.Parse accepts only as a digit 0 to 9; anything else throws
                    // and yields A.
                    int Offset = int.Parse(s[0].ToString());

                    string t = LKPart[2];
                    int r = System.Convert.ToInt32(t, 16);
                    // The third part as hex plus 40000 minus the offset is taken as an OLE
                    // Automation day number. FromOADate throws when it is outside the supported
                    // range, which rejects the key as A; the date itself is not kept.
                    int ValidDate = r + 40000 - Offset;
                    try
                    {
                        DateTime NewDate = DateTime.FromOADate(ValidDate);
                    }
                    catch
                    {
                        return KeyResult.A;
                    }

                    t = LKPart[3];
                    int ValidUntilReal = System.Convert.ToInt32(t, 16) - Offset;
                    // The offset digit is stripped from the fifth part before it is read as hex,
                    // and the offset is also subtracted from the displayed value, unlike in
                    // version A.
                    t = LKPart[4].Substring(1);
                    int ValidUntilDisplayed = System.Convert.ToInt32("0x" + t, 16);
                    int Sign = (ValidUntilDisplayed - Offset - ValidUntilReal - (NewLicenseKey.Length - LKPart[4].Length)) * -1;
                    if ((Ver == KeyVersion.A && Sign == (int)Ver) ||
                        (Ver == KeyVersion.B && Sign == (int)Ver))
                    {
                        return KeyResult.B;
                    }
                    else if (Sign == 0) return KeyResult.D;
                }
                else if (Ver == KeyVersion.C)
                {
                    s = LKPart[4];
                    int Offset = int.Parse(s[0].ToString());

                    string t = LKPart[2];
                    int r = System.Convert.ToInt32(t, 16);
                    int ValidDate = r + 40000 - Offset;
                    try
                    {
                        DateTime NewDate = DateTime.FromOADate(ValidDate);
                    }
                    catch
                    {
                        return KeyResult.A;
                    }

                    t = LKPart[3];
                    int ValidUntilReal = System.Convert.ToInt32(t, 16) - Offset;
                    t = LKPart[4].Substring(1);
                    int ValidUntilDisplayed = System.Convert.ToInt32("0x" + t, 16);
                    int Sign = (ValidUntilDisplayed - Offset - ValidUntilReal - (NewLicenseKey.Length - LKPart[4].Length)) * -1;
                    // Version C follows the same arithmetic as B but needs Sign equal to 6.
                    if ((Ver == KeyVersion.A && Sign == (int)Ver) ||
                        (Ver == KeyVersion.B && Sign == (int)Ver) ||
                        (Ver == KeyVersion.C && Sign == (int)Ver))
                    {
                        return KeyResult.B;
                    }
                    else if (Sign == 0) return KeyResult.D;
                }
                else throw new Exception("Key Version not implemented");

                // Reached for a parsed version whose Sign is neither its value nor zero; a numeric
                // first character with no KeyVersion member throws above and is caught as A
                // instead.
                return KeyResult.C;
            }
            catch
            {
                return KeyResult.A;
            }
        }

        /// <summary>
        /// Returns the date encoded in the third part, without time: that part as hex plus 40000
        /// minus the offset, read as an OLE Automation day. For version A and a third part of 10,
        /// the day is 16 + 40000 - 7 = 40009. Hex or digit parse errors and an undefined numeric
        /// version throw to the caller, because they sit outside the try blocks.
        /// </summary>
        public static DateTime GetValidUntil(string NewLicenseKey)
        {
            string[] LKPart = NewLicenseKey.Trim().Split('-');
            // A wrong part count returns the fixed day 40330, while an unparseable version or an
            // out-of-range day returns DateTime.MinValue.
            if (LKPart.Length != 5) return DateTime.FromOADate(40330);

            KeyVersion Ver;

            try
            {
                string s = LKPart[0][0].ToString();
                Ver = (KeyVersion)Enum.Parse(typeof(KeyVersion), s);
            }
            catch
            {
                return DateTime.MinValue.Date;
            }

            DateTime ValidTime;
            if (Ver == KeyVersion.A)
            {
                string t = LKPart[2];
                int r = System.Convert.ToInt32(t, 16);
                // Version A subtracts its own value, 7; versions B and C use the first digit of
                // the fifth part instead.
                int Offset = (int)Ver;
                int ValidDate = r + 40000 - Offset;
                try
                {
                    ValidTime = DateTime.FromOADate(ValidDate);
                }
                catch
                {
                    return DateTime.MinValue.Date;
                }
            }
            else if (Ver == KeyVersion.B)
            {
                string s = LKPart[4];
                int Offset = int.Parse(s[0].ToString());
                string t = LKPart[2];
                int r = System.Convert.ToInt32(t, 16);
                int ValidDate = r + 40000 - Offset;
                try
                {
                    ValidTime = DateTime.FromOADate(ValidDate);
                }
                catch
                {
                    return DateTime.MinValue.Date;
                }
            }
            else if (Ver == KeyVersion.C)
            {
                string s = LKPart[4];
                int Offset = int.Parse(s[0].ToString());
                string t = LKPart[2];
                int r = System.Convert.ToInt32(t, 16);
                int ValidDate = r + 40000 - Offset;
                try
                {
                    ValidTime = DateTime.FromOADate(ValidDate);
                }
                catch
                {
                    return DateTime.MinValue.Date;
                }
            }
            else throw new Exception("Key Version not implemented");

            return ValidTime.Date;
        }

        /// <summary>
        /// Returns the first B or E result in list order. C results from keys lacking the device
        /// bit are not kept, so an empty list, or one with no permitting key, gives A.
        /// </summary>
        public static KeyResult CheckFunction(List<string> LicenseKeys, EnumMeasDevConfig Device)
        {
            foreach (string s in LicenseKeys)
            {
                KeyResult r = CheckFunction(s, Device);
                if (r == KeyResult.B || r == KeyResult.E) 
                    return r;
            }
            return KeyResult.A;
        }

        /// <summary>
        /// Only B and E from GetFunction are refined: E, the trial state, becomes B whatever the
        /// bits, and B becomes C when the device bit is missing. A and C pass through unchanged.
        /// For B with bits 0x04, LMG95 yields B and LMG500 yields C.
        /// </summary>
        public static KeyResult CheckFunction(string LicenseKey, EnumMeasDevConfig Device)
        {
            KeyResult kr;
            KeyFunction lkf = GetFunction(LicenseKey, out kr);
            if (kr == KeyResult.B || kr == KeyResult.E)
                switch (Device)
                {
                    case EnumMeasDevConfig.LMG95:
                        if ((lkf & KeyFunction.LMG95) == 0 && kr != KeyResult.E)
                            kr = KeyResult.C;
                        else kr = KeyResult.B;
                        break;
                    case EnumMeasDevConfig.LMG500:
                        if ((lkf & KeyFunction.LMG500) == 0 && kr != KeyResult.E)
                            kr = KeyResult.C;
                        else kr = KeyResult.B;
                        break;
                    default:
                        // Reached only for a permitting key; a device value without a case throws
                        // instead of returning a result.
                        throw new Exception(string.Format("Device not implemented: {0}", Device.ToString()));
                }
            return kr;
        }

        /// <summary>
        /// Applies the same first-match rule as the device overload to bus permissions.
        /// </summary>
        public static KeyResult CheckFunction(List<string> LicenseKeys, EnumBusType Bus)
        {
            foreach (string s in LicenseKeys)
            {
                KeyResult r = CheckFunction(s, Bus);
                if (r == KeyResult.B || r == KeyResult.E) 
                    return r;
            }
            return KeyResult.A;
        }

        /// <summary>
        /// Maps IEEE488 to the IEEE bit and RS232 to the RS232 bit, with the same E-to-B and
        /// missing-bit-to-C rules as the device check.
        /// </summary>
        public static KeyResult CheckFunction(string LicenseKey, EnumBusType Bus)
        {
            KeyResult kr;
            KeyFunction lkf = GetFunction(LicenseKey, out kr);
            if (kr == KeyResult.B || kr == KeyResult.E)
                switch (Bus)
                {
                    case EnumBusType.IEEE488:
                        if ((lkf & KeyFunction.IEEE) == 0 && kr != KeyResult.E)
                            kr = KeyResult.C;
                        else kr = KeyResult.B;
                        break;
                    case EnumBusType.RS232:
                        if ((lkf & KeyFunction.RS232) == 0 && kr != KeyResult.E)
                            kr = KeyResult.C;
                        else kr = KeyResult.B;
                        break;
                    default:
                        throw new Exception(string.Format("Bus not implemented: {0}", Bus.ToString()));
                }
            return kr;
        }

        /// <summary>
        /// Same first-match rule as the other list overloads, applied to norm permissions.
        /// </summary>
        public static KeyResult CheckFunction(List<string> LicenseKeys, string Norm)
        {
            foreach (string s in LicenseKeys)
            {
                KeyResult r = CheckFunction(s, Norm);
                if (r == KeyResult.B || r == KeyResult.E) 
                    return r;
            }
            return KeyResult.A;
        }

        /// <summary>
        /// Selects the norm bit by a prefix of Norm, checked in the order -3-2, -3-3, -3-11, -3-12,
        /// -4-7. An unmatched Norm throws, but only when the key itself permits; otherwise kr is
        /// returned untouched.
        /// </summary>
        public static KeyResult CheckFunction(string LicenseKey, string Norm)
        {
            KeyResult kr;
            KeyFunction lkf = GetFunction(LicenseKey, out kr);
            if (kr == KeyResult.B || kr == KeyResult.E)
                if (Norm.StartsWith("-3-2")) // EN61000-3-2
                {
                    if ((lkf & KeyFunction.EN6100032) == 0 && kr != KeyResult.E)
                        kr = KeyResult.C;
                    else kr = KeyResult.B;
                }
                else if (Norm.StartsWith("-3-3")) // EN61000-3-3
                {
                    if ((lkf & KeyFunction.EN6100033) == 0 && kr != KeyResult.E)
                        kr = KeyResult.C;
                    else kr = KeyResult.B;
                }
                else if (Norm.StartsWith("-3-11")) // EN61000-3-11
                {
                    if ((lkf & KeyFunction.EN61000311) == 0 && kr != KeyResult.E)
                        kr = KeyResult.C;
                    else kr = KeyResult.B;
                }
                else if (Norm.StartsWith("-3-12")) // EN61000-3-12
                {
                    if ((lkf & KeyFunction.EN61000312) == 0 && kr != KeyResult.E)
                        kr = KeyResult.C;
                    else kr = KeyResult.B;
                }
                else if (Norm.StartsWith("-4-7")) // EN61000-4-7
                {
                    if ((lkf & KeyFunction.EN6100047) == 0 && kr != KeyResult.E)
                        kr = KeyResult.C;
                    else kr = KeyResult.B;
                }
                else
                    throw new Exception(string.Format("Norm not implemented: {0}", Norm));

            return kr;
        }

        /// <summary>
        /// Decodes the function bits of a key and reports through kr whether the key could be read.
        /// It gives B on success, C when a hex or digit field fails to parse or the version number
        /// has no member, and A for an unparseable version character.
        /// </summary>
        private static KeyFunction GetFunction(string LicenseKey, out KeyResult kr)
        {
            string[] LKPart = LicenseKey.Trim().Split('-');
            if (LKPart.Length != 5)
            {
                // A key without five parts counts as trial state E only while today's OLE
                // Automation day number is below 40330, otherwise as A; CheckLicenseKeys applies
                // the same cutoff.
                if (DateTime.Now.Date.ToOADate() < 40330)
                { 
                    kr = KeyResult.E; return KeyFunction.None;
                }
                else
                { 
                    kr = KeyResult.A; return KeyFunction.None;
                }
            }

            KeyVersion Ver;
            try
            {
                string s = LKPart[0][0].ToString();
                Ver = (KeyVersion)Enum.Parse(typeof(KeyVersion), s);
            }
            catch
            {
                kr = KeyResult.A; return KeyFunction.None;
            }

            int LKFunction = 0;
            try
            {
                if (Ver == KeyVersion.A)
                {
                    string t = LKPart[3];
                    int ValidUntilReal = System.Convert.ToInt32(t, 16);
                    // Example: a fourth part of 1E with version A gives 30 - 7 = 23, which sets
                    // IEEE, RS232, LMG95 and EN6100032; versions B and C subtract the offset digit
                    // instead of 7.
                    LKFunction = ValidUntilReal - (int)Ver;
                }
                else if (Ver == KeyVersion.B)
                {
                    string t = LKPart[4];
                    int Offset = int.Parse(t[0].ToString());
                    t = LKPart[3];
                    int ValidUntilReal = System.Convert.ToInt32(t, 16) - Offset;
                    LKFunction = ValidUntilReal;
                }
                else if (Ver == KeyVersion.C)
                {
                    string t = LKPart[4];
                    int Offset = int.Parse(t[0].ToString());
                    t = LKPart[3];
                    int ValidUntilReal = System.Convert.ToInt32(t, 16) - Offset;
                    LKFunction = ValidUntilReal;
                }
                else throw new Exception("Key Type not implemented");

                kr = KeyResult.B;
            }
            catch (Exception)
            {
                // LKFunction is assigned last in each branch, so after a failure it is still 0 and
                // the method returns None together with C.
                kr = KeyResult.C;
            }
            // Enum.Parse on the decimal string accepts any integer, so bits without a named
            // member, and negative numbers, are kept rather than rejected.
            return (KeyFunction)Enum.Parse(typeof(KeyFunction), LKFunction.ToString());
        }

        /// <summary>
        /// Checks whether any stored key from FileProvider.ReadLicenseKeys(false) unlocks the
        /// selected device for the instrument that sent idn. Message is set only when the device
        /// name is missing from idn or idn has fewer than three comma-separated fields. The result
        /// is B for a match, E if a key with a wrong part count was seen before the cutoff day, and
        /// A otherwise.
        /// </summary>
        public static KeyResult CheckLicenseKeys(string idn, EnumMeasDevConfig Device,
            out string Message)
        {
            // These flags are reset on every call, before any early return; CRC_NT is neither of
            // the two values for which FlickerResults.CalculateDMaxAnnexB returns NaN.
            Measurement.FlagCRC = Measurement.EnumCRC.CRC_NT;
            Measurement.FlagSEP = Measurement.EnumSEP.SEP_FV;
            Measurement.FlagSNO = Measurement.EnumSNO.SNO_DN;
            Message = "";

            if (!idn.Contains(Device.ToString()))
            {
                Message = "Wrong device selected! Please check Type of Analyser in Settings -> Hardware -> Device";
                return KeyResult.A;
            }

            try
            {
                // Keys are matched against the third comma-separated field of the identification
                // string; a shorter string throws IndexOutOfRangeException, which is turned into
                // the connection message.
                idn = idn.Split(',')[2];
            }
            catch (Exception)
            {
                Message = "Could not read from device. Please check the connection to the device!";
                return KeyResult.A;
            }

            List<string> LKList = FileProvider.ReadLicenseKeys(false);
            KeyResult OverAllKR = KeyResult.A;
            foreach (string s in LKList)
            {
                string[] LKPart = s.Trim().Split('-');
                if (LKPart.Length != 5)
                {
                    // A malformed key is skipped but may set E, which is returned only when no
                    // later key matches.
                    if (DateTime.Now.Date.ToOADate() < 40330)
                        OverAllKR = KeyResult.E;
                    continue;
                }

                KeyVersion Ver;
                try
                {
                    string v = LKPart[0][0].ToString();
                    Ver = (KeyVersion)Enum.Parse(typeof(KeyVersion), v);
                }
                catch
                {
                    continue;
                }

                // The first part without its version character must equal the identification field
                // as transformed by ConvertIDN with the key's offset.
                string lkh = LKPart[0].Substring(1, LKPart[0].Length - 1);
                // CheckFunction throws for a device other than LMG95 or LMG500 when the key
                // permits, and that exception is not caught here.
                KeyResult kr = CheckFunction(s, Device);
                int Offset = 0;
                // A numeric version without a member leaves the offset at 0.
                if (Ver == KeyVersion.A) Offset = (int)Ver;
                else if (Ver == KeyVersion.B)
                {
                   Offset = int.Parse(LKPart[4][0].ToString());
                }
                else if (Ver == KeyVersion.C)
                {
                    Offset = int.Parse(LKPart[4][0].ToString());
                }

                if (lkh == ConvertIDN(idn, Offset))
                {
                    // A matching key is accepted only if it also carries the device bit or is in
                    // trial state, since CheckFunction turns E into B.
                    if (kr == KeyResult.B || kr == KeyResult.D)
                    { 
                        return KeyResult.B;
                    }
                }
            }
            return OverAllKR;
        }

        #region Old

        /// <summary>
        /// Writes each character's code in hex. When that text has only decimal digits, it is read
        /// as a decimal number and alternately raised or lowered by Number minus the character
        /// index, starting with a raise; otherwise the hex text is upper-cased. Example with idn 01
        /// and Number 7: '0' gives 30 + 7 = 37, '1' gives 31 - 6 = 25, result 3725.
        /// </summary>
        private static string ConvertIDN(string idn, int Number)
        {
            string NewString = "";
            bool Plus = true;
            int Counter = 0;
            foreach (char c in idn)
            {
                string t = System.Convert.ToString((int)c, 16);
                int i = 0;
                int r;
                if (int.TryParse(t, out i))
                {
                    if (Plus) r = i + Number - Counter;
                    else r = i - (Number - Counter);
                    // The sign alternates only on characters whose hex text was numeric, while
                    // Counter advances on every character, so a letter like J (hex 4A) shifts
                    // later offsets without flipping the sign.
                    Plus = !Plus;
                    t = r.ToString();
                }
                else t = t.ToUpper();
                NewString += t;
                Counter++;
            }
            return NewString;
        }

        private List<string> test = new List<string>();
        public Licensing()
        {
            test.Add(@"5038913648A12");
        }

        public string LicenseKey
        {
            set
            {
                value = "";
            }
        }

        /// <summary>
        /// Repeats the decimal digit sum until it is below 10: 987 gives 24, then 6. Zero returns
        /// 0, and any positive value returns 1 to 9.
        /// </summary>
        private int CRCSum(int value)
        {
            while (true)
            {
                int t = 1;
                int Sum = 0;
                foreach (char c in value.ToString())
                {
                    int i = int.Parse(c.ToString());
                    Sum += i;
                    t++;
                }
                if (Sum < 10)
                {
                    value = Sum;
                    break;
                }
                else value = Sum;
            }
            return value;
        }

        /// <summary>
        /// Keys shorter than 30 characters set the program type to Demo at once. Otherwise the key
        /// is reversed, and each digit adds its value plus its 1-based position, while each
        /// non-digit adds one to a separate count. The digit sum of the total then divides the
        /// octal form of the first reversed character plus 3, and the outcome is written to
        /// Globals.ProgramType as Full or Demo.
        /// </summary>
        public bool CheckLicenseKey(string Key)
        {
            int FlagIsOk = 0;
            if (Key.Length < 30)
            {
                Globals.Globals.ProgramType = Globals.Globals.EnumProgramType.Demo;
                return false;
            }
            string sTemp = "";
            foreach (char c in Key)
            {
                // Inserting each character at the front reverses the key; DoEvents lets the window
                // process messages during the loops.
                sTemp = sTemp.Insert(0, c.ToString());
                Application.DoEvents();
            }
            Key = sTemp;
            sTemp = "";

            int Summe = 0;
            int counter = 1;
            int NotANumber = 0;
            foreach (char cTemp in Key)
            {
                int i = 0;
                if (int.TryParse(cTemp.ToString(), out i))
                    Summe += i + counter;
                else NotANumber++;
                counter++;
                Application.DoEvents();
            }
            // With at least 30 characters the total is positive, so CRCWord lies between 1 and 9
            // and the modulo below never divides by zero.
            int CRCWord = CRCSum(Summe + NotANumber);
            int w = 1;
            // Convert.ToString with base 8 writes the character code in octal, which is then read
            // back as decimal: '1', code 49, becomes 61, and plus 3 gives 64.
            if ((((System.Convert.ToInt32(System.Convert.ToString(Key[0], 8)))) + 3) % CRCWord == (0) && FlagIsOk == w)
            {
                Globals.Globals.ProgramType = Globals.Globals.EnumProgramType.Full;
                return true;
            }
            else
            {
                Globals.Globals.ProgramType = Globals.Globals.EnumProgramType.Demo;
                return false;
            }
        }

        /// <summary>
        /// Reads the shared flag in Globals on every access without keeping a copy.
        /// </summary>
        public bool LKExits
        {
            get
            {
                return Globals.Globals.LKExits;
            }
        }

        private int check()
        {
            test.Add("6594236C2144863314");

            string s = "";

            test.Add(@"2526275A152345871975O");

            foreach (string S in test)
            {
                s += S;
            }
            s = "";
            return 0;
        }

        #endregion
    }
}
