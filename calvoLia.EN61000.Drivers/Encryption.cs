/*
 * Turns a string into a ';'-separated list of numbers and back: EncryptText Base64-encodes the
 * UTF-8 text and writes each resulting byte multiplied by 612, and DecryptText divides each number
 * by 612 and undoes the Base64 step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace calvoLia.EN61000.Drivers
{
    /// <summary>
    /// Klasse zur Verschlüsselung von Strings
    /// </summary>
    public static class Encryption
    {
        /// <summary>
        /// Verschlüsselt einen Text
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string EncryptText(string Text)
        {
            // Encoding to Base64 first means every byte in the loop below is a Base64 ASCII
            // character, whatever the input held.
            Text = Convert.ToBase64String(Encoding.UTF8.GetBytes(Text));

            StringBuilder builder = new StringBuilder();

            byte[] ByteCodes = Encoding.UTF8.GetBytes(Text);

            int i = 0;
            foreach (byte ByteCode in ByteCodes)
            {
                // Example: the Base64 character 'Q' is byte 81, written as 81 * 612 = 49572.
                builder.Append(ByteCode * 612);

                // A separator goes between numbers but not after the last one, so an empty input
                // gives an empty result.
                if (i != ByteCodes.Length - 1)
                {
                    builder.Append(";");
                }

                i++;
            }

            return builder.ToString();
        }

        /// <summary>
        /// Entschlüsselt einen Text
        /// </summary>
        /// <param name="Text"></param>
        /// <returns></returns>
        public static string DecryptText(string Text)
        {
            string[] ByteCodesString = Text.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);

            List<byte> ByteCodes = new List<byte>();

            foreach (string ByteCodeString in ByteCodesString)
            {
                // A non-numeric entry throws FormatException here, and a value of 256 * 612 or
                // more makes Convert.ToByte throw OverflowException.
                int Value = Convert.ToInt32(ByteCodeString);

                byte ByteValue = Convert.ToByte(Value / 612);

                ByteCodes.Add(ByteValue);
            }

            string analyse = Encoding.UTF8.GetString(ByteCodes.ToArray());

            // Throws FormatException if the recovered characters are not valid Base64.
            byte[] b = Convert.FromBase64String(analyse);
            analyse = Encoding.UTF8.GetString(b);

            return analyse;
        }
    }
}
