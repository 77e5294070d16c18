/*
 * Holds a report save's outcome: success flag, report and patient codes, web password, error text
 * and saved row count.
 */
namespace QuaveRen
{
    public class SaveReportResult
    {
        public bool Success { get; set; }
        public int ReportID { get; set; }
        public long PatientCode { get; set; }
        public string WebPassword { get; set; }
        public string ErrorMessage { get; set; }
        public int SavedDetailRows { get; set; }
    }
}
