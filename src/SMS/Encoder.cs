namespace QuaveRen.SMS.Encoder
{
    // TODO(own-logic helper): real PDU encoder
    public class SMS
    {
        public enum ENUM_TP_DCS { DefaultAlphabet = 0, UCS2 = 8 }
        public enum ENUM_TP_VPF { }
        public enum ENUM_TP_VALID_PERIOD { Maximum = 255 }
        public enum ENUM_TP_SRI { No_SMS_Report, Request_SMS_Report }
    }
    public class ConcatenatedShortMessage : SMS { }
}
