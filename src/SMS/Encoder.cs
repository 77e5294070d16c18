using System;
using System.Collections.Generic;
using System.Text;

namespace QuaveRen.SMS.Encoder
{
    /// <summary>
    /// Builds the PDU of an SMS-SUBMIT (3GPP TS 23.040 9.2.2.2) as a hex string for AT+CMGS in PDU
    /// mode: service centre address, first octet, TP-MR, TP-DA, TP-PID, TP-DCS, TP-VP (relative),
    /// TP-UDL and TP-UD in the GSM 7-bit default alphabet (TS 23.038) or UCS2. send_sms sets the
    /// properties by name through late binding.
    /// </summary>
    public class SMS
    {
        public enum ENUM_TP_DCS { DefaultAlphabet = 0, UCS2 = 8 }

        // TP-VPF, bits 4 and 3 of the first octet (10: relative).
        public enum ENUM_TP_VPF { Relative_Format = 2 }

        // TP-VP in the relative format: 255 is the longest period (63 weeks).
        public enum ENUM_TP_VALID_PERIOD { Maximum = 255 }

        public enum ENUM_TP_SRI { No_SMS_Report = 0, Request_SMS_Report = 1 }

        public string ServiceCenterNumber { get; set; } = "";
        public ENUM_TP_SRI TP_Status_Report_Request { get; set; }
        public string TP_Destination_Address { get; set; } = "";
        public ENUM_TP_DCS TP_Data_Coding_Scheme { get; set; }
        public int TP_Message_Reference { get; set; }
        public ENUM_TP_VALID_PERIOD TP_Validity_Period { get; set; } = ENUM_TP_VALID_PERIOD.Maximum;
        public string TP_User_Data { get; set; } = "";

        // GSM 7-bit default alphabet; position = septet value. Position 0x1B is the escape to the
        // extension table and never matches a character of the text.
        private const string DefaultAlphabet =
            "@£$¥èéùìòÇ\nØø\rÅå" +
            "Δ_ΦΓΛΩΠΨΣΘΞ\u001BÆæßÉ" +
            " !\"#¤%&'()*+,-./" +
            "0123456789:;<=>?" +
            "¡ABCDEFGHIJKLMNO" +
            "PQRSTUVWXYZÄÖÑÜ§" +
            "¿abcdefghijklmno" +
            "pqrstuvwxyzäöñüà";

        private const string ExtensionChars = "\f^{}\\[~]|€";
        private static readonly byte[] ExtensionCodes = { 0x0A, 0x14, 0x28, 0x29, 0x2F, 0x3C, 0x3D, 0x3E, 0x40, 0x65 };

        public string GetSMSPDUCode()
        {
            if (TP_Data_Coding_Scheme == ENUM_TP_DCS.UCS2)
            {
                if (TP_User_Data.Length > 70)
                    throw new ArgumentException("الرسالة أطول من 70 حرفاً");
                return BuildPDU(false, Encoding.BigEndianUnicode.GetBytes(TP_User_Data), TP_User_Data.Length * 2);
            }
            List<byte> septets = ToSeptets(TP_User_Data);
            if (septets.Count > 160)
                throw new ArgumentException("الرسالة أطول من 160 حرفاً");
            return BuildPDU(false, PackSeptets(septets), septets.Count);
        }

        /// <summary>
        /// The hex PDU: SCA, first octet, MR, DA, PID, DCS, VP, UDL, UD. udLength is TP-UDL: septets
        /// for the default alphabet, octets for UCS2 (each counting a user data header if there is one).
        /// </summary>
        protected string BuildPDU(bool hasHeader, byte[] userData, int udLength)
        {
            var pdu = new StringBuilder();
            pdu.Append(EncodeServiceCenter(ServiceCenterNumber));
            int firstOctet = 0x01 | ((int)ENUM_TP_VPF.Relative_Format << 3);
            if (TP_Status_Report_Request == ENUM_TP_SRI.Request_SMS_Report)
                firstOctet |= 0x20;
            if (hasHeader)
                firstOctet |= 0x40;
            pdu.Append(firstOctet.ToString("X2"));
            pdu.Append((TP_Message_Reference & 0xFF).ToString("X2"));
            string digits = Digits(TP_Destination_Address);
            pdu.Append(digits.Length.ToString("X2"));
            pdu.Append(TypeOfAddress(TP_Destination_Address));
            pdu.Append(SemiOctets(digits));
            pdu.Append("00");
            pdu.Append(((int)TP_Data_Coding_Scheme).ToString("X2"));
            pdu.Append(((int)TP_Validity_Period & 0xFF).ToString("X2"));
            pdu.Append(udLength.ToString("X2"));
            foreach (byte b in userData)
                pdu.Append(b.ToString("X2"));
            return pdu.ToString();
        }

        // The length counts the type-of-address octet and the digit octets, so an empty number is
        // written "01" plus its type; send_ replaces those first characters with "00" (the modem's
        // stored centre) before AT+CMGS.
        private static string EncodeServiceCenter(string number)
        {
            string digits = Digits(number);
            string octets = SemiOctets(digits);
            return (1 + octets.Length / 2).ToString("X2") + TypeOfAddress(number) + octets;
        }

        // 91: international number (written with a leading +); 81: unknown numbering plan, ISDN.
        private static string TypeOfAddress(string number)
        {
            return (number ?? "").Trim().StartsWith("+") ? "91" : "81";
        }

        private static string Digits(string number)
        {
            var sb = new StringBuilder();
            foreach (char ch in number ?? "")
            {
                if (ch >= '0' && ch <= '9')
                    sb.Append(ch);
            }
            return sb.ToString();
        }

        // Digits in swapped pairs, an odd count padded with F: "12345" -> "2143F5".
        private static string SemiOctets(string digits)
        {
            if (digits.Length % 2 == 1)
                digits += "F";
            var sb = new StringBuilder();
            for (int i = 0; i < digits.Length; i += 2)
                sb.Append(digits[i + 1]).Append(digits[i]);
            return sb.ToString();
        }

        /// <summary>One septet per character, two (escape + code) for the extension table; a
        /// character outside both tables is sent as "?".</summary>
        protected static List<byte> ToSeptets(string text)
        {
            var septets = new List<byte>();
            foreach (char ch in text ?? "")
                septets.AddRange(CharSeptets(ch));
            return septets;
        }

        protected static byte[] CharSeptets(char ch)
        {
            int index = DefaultAlphabet.IndexOf(ch);
            if (index >= 0 && index != 0x1B)
                return new[] { (byte)index };
            int ext = ExtensionChars.IndexOf(ch);
            if (ext >= 0)
                return new byte[] { 0x1B, ExtensionCodes[ext] };
            return new byte[] { (byte)'?' };
        }

        /// <summary>Packs septets into octets, least significant bits first (TS 23.038 6.1.2.1.1).</summary>
        protected static byte[] PackSeptets(List<byte> septets)
        {
            var octets = new byte[(septets.Count * 7 + 7) / 8];
            for (int i = 0; i < septets.Count; i++)
            {
                int bit = i * 7;
                int value = (septets[i] & 0x7F) << (bit % 8);
                octets[bit / 8] |= (byte)(value & 0xFF);
                if (value > 0xFF && bit / 8 + 1 < octets.Length)
                    octets[bit / 8 + 1] |= (byte)(value >> 8);
            }
            return octets;
        }
    }

    /// <summary>
    /// A text too long for one SMS, split into parts that each carry a concatenation header
    /// (TS 23.040 9.2.3.24.1: IEI 00, reference, part count, part number): 153 septets per part in
    /// the default alphabet, 67 characters in UCS2.
    /// </summary>
    public class ConcatenatedShortMessage : SMS
    {
        private static int lastReference;

        public string[] GetEMSPDUCode()
        {
            var parts = new List<string>();
            bool ucs2 = TP_Data_Coding_Scheme == ENUM_TP_DCS.UCS2;
            string text = TP_User_Data ?? "";
            if (ucs2)
            {
                int start = 0;
                while (start < text.Length)
                {
                    int count = Math.Min(67, text.Length - start);
                    // Keep a surrogate pair in one part.
                    if (count == 67 && char.IsHighSurrogate(text[start + count - 1]))
                        count--;
                    parts.Add(text.Substring(start, count));
                    start += count;
                }
            }
            else
            {
                var part = new StringBuilder();
                int used = 0;
                foreach (char ch in text)
                {
                    int size = CharSeptets(ch).Length;
                    if (used + size > 153)
                    {
                        parts.Add(part.ToString());
                        part.Clear();
                        used = 0;
                    }
                    part.Append(ch);
                    used += size;
                }
                if (part.Length > 0)
                    parts.Add(part.ToString());
            }
            if (parts.Count == 0)
                parts.Add("");
            if (parts.Count > 255)
                throw new ArgumentException("الرسالة طويلة جداً");

            byte reference = (byte)(++lastReference & 0xFF);
            var pdus = new string[parts.Count];
            for (int i = 0; i < parts.Count; i++)
            {
                byte[] header = { 0x05, 0x00, 0x03, reference, (byte)parts.Count, (byte)(i + 1) };
                if (ucs2)
                {
                    byte[] body = Encoding.BigEndianUnicode.GetBytes(parts[i]);
                    var ud = new byte[header.Length + body.Length];
                    header.CopyTo(ud, 0);
                    body.CopyTo(ud, header.Length);
                    pdus[i] = BuildPDU(true, ud, ud.Length);
                }
                else
                {
                    // The 6 header octets fill 48 bits; one fill bit brings the text to the
                    // septet boundary 7, so 7 empty septets stand for header and fill bit.
                    List<byte> septets = ToSeptets(parts[i]);
                    septets.InsertRange(0, new byte[7]);
                    byte[] ud = PackSeptets(septets);
                    header.CopyTo(ud, 0);
                    pdus[i] = BuildPDU(true, ud, septets.Count);
                }
            }
            return pdus;
        }
    }
}
