using System;

namespace FENRERIO
{
    /// <summary>
    /// A message text measured in the GSM 03.38 7-bit alphabet: characters of the extension table
    /// take two places, one SMS holds 160 places, and a longer text is sent in parts of 153.
    /// </summary>
    public class SMSData
    {
        private const string GSMBasicChars = "@£$¥èéùìòÇ\nØø\rÅåΔ_ΦΓΛΩΠΨΣΘΞÆæßÉ !\"#¤%&'()*+,-./0123456789:;<=>?"
                                           + "¡ABCDEFGHIJKLMNOPQRSTUVWXYZÄÖÑÜ§¿abcdefghijklmnopqrstuvwxyzäöñüà";
        private const string GSMExtensionChars = "\f^{}\\[~]|€";

        public SMSData(string aMessage)
        {
            foreach (char c in aMessage)
            {
                if (GSMBasicChars.IndexOf(c) != -1)
                {
                    CharCount += 1;
                }
                else if (GSMExtensionChars.IndexOf(c) != -1)
                {
                    CharCount += 2;
                }
                else
                {
                    InvalideCharCount++;
                    if (InvalideChars.IndexOf(c) == -1) InvalideChars += c;
                }
            }

            SMSPartCount = CharCount <= 160 ? 1 : (CharCount + 152) / 153;
        }

        /// <summary>Places the valid characters take.</summary>
        public int CharCount { get; private set; }

        public int InvalideCharCount { get; private set; }

        /// <summary>Each character outside the alphabet, once.</summary>
        public string InvalideChars { get; private set; } = "";

        public int SMSPartCount { get; private set; }
    }
}
