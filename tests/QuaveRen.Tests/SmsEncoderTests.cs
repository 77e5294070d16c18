using System;
using System.Linq;
using QuaveRen.SMS.Encoder;
using Sms = QuaveRen.SMS.Encoder.SMS;
using Xunit;

namespace QuaveRen.Tests
{
    // The SMS-SUBMIT PDUs send_sms hands to the modem (3GPP TS 23.040, alphabets of TS 23.038).
    public class SmsEncoderTests
    {
        private static Sms Message(Sms sms, string centre, string number, string text, Sms.ENUM_TP_DCS coding, bool report)
        {
            sms.ServiceCenterNumber = centre;
            sms.TP_Destination_Address = number;
            sms.TP_User_Data = text;
            sms.TP_Data_Coding_Scheme = coding;
            sms.TP_Status_Report_Request = report ? Sms.ENUM_TP_SRI.Request_SMS_Report : Sms.ENUM_TP_SRI.No_SMS_Report;
            sms.TP_Validity_Period = Sms.ENUM_TP_VALID_PERIOD.Maximum;
            return sms;
        }

        // The part after the service centre address: first octet, TP-MR, TP-DA, TP-PID, TP-DCS, TP-VP, TP-UDL, TP-UD.
        private static string Tpdu(string pdu) => pdu.Substring(2 + 2 * Convert.ToInt32(pdu.Substring(0, 2), 16));

        [Theory]
        // 7-bit text packed least significant bit first; an international number (91) in swapped digits.
        [InlineData("", "+46708251358", "hellohello", Sms.ENUM_TP_DCS.DefaultAlphabet, false, "", "11000B916407281553F80000FF0AE8329BFD4697D9EC37")]
        // A national number (81) with an odd digit count padded with F; "[" and "]" take two septets each.
        [InlineData("", "07712345678", "Lab [ok]", Sms.ENUM_TP_DCS.DefaultAlphabet, false, "", "11000B817017325476F80000FF0ACCB018B4E1BDD71B1F")]
        // Arabic as UCS2 (two octets a character); a status report asked for sets bit 5 of the first octet.
        [InlineData("", "07712345678", "مرحبا", Sms.ENUM_TP_DCS.UCS2, true, "", "31000B817017325476F80008FF0A06450631062D06280627")]
        // A service centre written in front of the TPDU.
        [InlineData("+31624000000", "07712345678", "€", Sms.ENUM_TP_DCS.DefaultAlphabet, false, "07911326040000F0", "11000B817017325476F80000FF029B32")]
        public void A_short_message_is_one_SMS_SUBMIT(string centre, string number, string text, Sms.ENUM_TP_DCS coding, bool report, string centrePdu, string tpdu)
        {
            string pdu = Message(new Sms(), centre, number, text, coding, report).GetSMSPDUCode();
            Assert.Equal(tpdu, Tpdu(pdu));
            if (centrePdu.Length > 0)
                Assert.Equal(centrePdu + tpdu, pdu);
        }

        // Longer texts go in parts, each with a concatenation header (00 03 ref count number): 67 UCS2 characters or
        // 153 septets a part, the 7-bit text starting on the septet boundary after the header.
        [Theory]
        [InlineData(Sms.ENUM_TP_DCS.UCS2, 'ع', 100, new[] { 67, 33 })]
        [InlineData(Sms.ENUM_TP_DCS.DefaultAlphabet, 'h', 200, new[] { 153, 47 })]
        public void A_long_message_is_sent_in_numbered_parts(Sms.ENUM_TP_DCS coding, char letter, int length, int[] partLengths)
        {
            string[] pdus = ((ConcatenatedShortMessage)Message(new ConcatenatedShortMessage(), "", "07712345678", new string(letter, length), coding, false)).GetEMSPDUCode();

            Assert.Equal(partLengths.Length, pdus.Length);
            string reference = Tpdu(pdus[0]).Substring(34, 2);
            for (int i = 0; i < pdus.Length; i++)
            {
                string tpdu = Tpdu(pdus[i]);
                Assert.Equal("51000B817017325476F800" + ((int)coding).ToString("X2") + "FF", tpdu.Substring(0, 26));
                int udl = Convert.ToInt32(tpdu.Substring(26, 2), 16);
                string ud = tpdu.Substring(28);
                Assert.Equal("050003" + reference + pdus.Length.ToString("X2") + (i + 1).ToString("X2"), ud.Substring(0, 12));
                if (coding == Sms.ENUM_TP_DCS.UCS2)
                {
                    Assert.Equal(6 + 2 * partLengths[i], udl);
                    Assert.Equal(string.Concat(Enumerable.Repeat(((int)letter).ToString("X4"), partLengths[i])), ud.Substring(12));
                }
                else
                {
                    Assert.Equal(7 + partLengths[i], udl);
                    Assert.Equal((udl * 7 + 7) / 8, ud.Length / 2);
                    Assert.Equal(((letter << 1) & 0xFF).ToString("X2"), ud.Substring(12, 2));
                }
            }
        }
    }
}
