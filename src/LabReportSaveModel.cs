/*
 * Carries the fields of one lab report together with its patient, payment, note and status details
 * as settable properties, with no logic of its own.
 */
using System;

namespace QuaveRen
{
    public class LabReportSaveModel
    {
        public bool IsNew { get; set; }
        public int ReportID { get; set; }
        public int UserID { get; set; }
        public string UserName { get; set; }
        public long PatientCode { get; set; }
        public string PatientName { get; set; }
        public int Age { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public string Gender { get; set; }
        public string Address { get; set; }
        public string PatientType { get; set; }
        public string WebPassword { get; set; }
        public string ReportName { get; set; }
        public DateTime ReportDate { get; set; }
        public decimal IncomingAmount { get; set; }
        public decimal RemainingAmount { get; set; }
        public string RepresentativeName { get; set; }
        public string ProgramNote { get; set; }
        public string BiopsyNote { get; set; }
        public int YearCode { get; set; }
        public int CancerStatus { get; set; }
        public int ReportStatus { get; set; }
        /// <summary>
        /// Nullable, so a report can have no sampling time. ReportDate, by contrast, always holds a
        /// value, which is DateTime's default when unset.
        /// </summary>
        public DateTime? samplingTime { get; set; }
        public string ChangeReason { get; set; }
    }
}
