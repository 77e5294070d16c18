/*
 * Appends a report's stored attachments as extra pages to a DevExpress report before it is
 * printed. AppendAttachments checks its arguments, reads the attachment rows for the report ID,
 * and sends each file either to the PDF path, which renders every page to a bitmap, or to the
 * image path. Both paths wrap the bitmap in a one-page A4 report, render it and move its pages
 * into the main report. The temporary reports built along the way share one list, which is
 * disposed together with the main report, or at once if a failure escapes the loop. A failure on
 * one file does not stop the run: its name goes into the returned result beside counts of added
 * attachments and pages.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using DevExpress.Pdf;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace QuaveRen
{
    public sealed class ReportAttachmentPrintManager
    {
        /// <summary>
        /// Longest bitmap edge, in pixels, when a PDF page is rendered.
        /// </summary>
        private const int PdfLargestEdgeLength = 2000;
        /// <summary>
        /// Margin applied to all four sides of each attachment page, in report units.
        /// </summary>
        private const int AttachmentMargin = 30;

        /// <summary>
        /// Not meant to be instantiated, since every member is static.
        /// </summary>
        private ReportAttachmentPrintManager()
        {
        }

        /// <summary>
        /// The returned result counts an attachment only when it contributed at least one page;
        /// failing or empty files go to SkippedFiles instead. An exception from argument checks or
        /// the database query propagates before any page is added.
        /// </summary>
        public static AppendResult AppendAttachments(XtraReport mainReport, int reportID, SqlConnection connection)
        {
            ValidateArguments(mainReport, reportID, connection);

            AppendResult result = new AppendResult();
            List<AttachmentData> attachments = GetPrintableAttachments(reportID, connection);

            if (attachments.Count == 0)
                return result;

            List<XtraReport> temporaryReports = new List<XtraReport>();

            try
            {
                foreach (AttachmentData attachment in attachments)
                {
                    // An exception here skips only this file. Pages a PDF added before the failure
                    // stay in the main report, and their reports stay in temporaryReports so they
                    // are still disposed later.
                    try
                    {
                        int addedPages = AddAttachment(mainReport, attachment, temporaryReports);

                        if (addedPages > 0)
                        {
                            result.AddedAttachments += 1;
                            result.AddedPages += addedPages;
                        }
                        else
                        {
                            result.SkippedFiles.Add(GetSafeFileName(attachment.FileName));
                        }
                    }
                    catch
                    {
                        result.SkippedFiles.Add(GetSafeFileName(attachment.FileName));
                    }
                }

                // Makes page numbers run on across the appended pages instead of restarting.
                mainReport.PrintingSystem.ContinuousPageNumbering = true;
                // The appended pages come from the temporary reports' documents, so those reports
                // are disposed only when the main report is.
                KeepTemporaryReportsAlive(mainReport, temporaryReports);

                return result;
            }
            catch
            {
                DisposeReports(temporaryReports);
                throw;
            }
        }

        private static void ValidateArguments(XtraReport mainReport, int reportID, SqlConnection connection)
        {
            if (mainReport == null)
                throw new ArgumentNullException("mainReport");

            // Zero and negative IDs are rejected.
            if (reportID <= 0)
                throw new ArgumentException("رقم التقرير غير صحيح.", "reportID");

            if (connection == null)
                throw new ArgumentNullException("connection");
        }

        private static List<AttachmentData> GetPrintableAttachments(int reportID, SqlConnection connection)
        {
            List<AttachmentData> attachments = new List<AttachmentData>();

            string sql =
                "SELECT AttachmentID, FileName, FileData " +
                "FROM dbo.ReportAttachments " +
                "WHERE ReportID = @ReportID " +
                "AND PrintWithReport = 1 " +
                "AND FileData IS NOT NULL " +
                "ORDER BY CreatedDate, AttachmentID;";

            // True only when this method opened the connection, so a connection the caller had
            // already opened is left open.
            bool reopenConnection = false;

            try
            {
                if (connection.State != ConnectionState.Open)
                {
                    connection.Open();
                    reopenConnection = true;
                }

                using (SqlCommand cmd = new SqlCommand(sql, connection))
                {
                    cmd.Parameters.Add("@ReportID", SqlDbType.Int).Value = reportID;

                    using (SqlDataReader reader = cmd.ExecuteReader())
                    {
                        int attachmentIDIndex = reader.GetOrdinal("AttachmentID");
                        int fileNameIndex = reader.GetOrdinal("FileName");
                        int fileDataIndex = reader.GetOrdinal("FileData");

                        while (reader.Read())
                        {
                            // The query already excludes NULL data; this check and the length
                            // check below also drop zero-length blobs.
                            if (reader.IsDBNull(fileDataIndex))
                                continue;

                            byte[] fileData = (byte[])reader.GetValue(fileDataIndex);

                            if (fileData == null || fileData.Length == 0)
                                continue;

                            // A NULL file name becomes empty, which GetSafeFileName later replaces
                            // with its placeholder.
                            string fileName = string.Empty;

                            if (!reader.IsDBNull(fileNameIndex))
                                fileName = reader.GetString(fileNameIndex);

                            attachments.Add(new AttachmentData
                            {
                                AttachmentID = reader.GetInt32(attachmentIDIndex),
                                FileName = fileName,
                                FileData = fileData
                            });
                        }
                    }
                }
            }
            finally
            {
                if (reopenConnection && connection.State == ConnectionState.Open)
                    connection.Close();
            }

            return attachments;
        }

        /// <summary>
        /// Returns the number of pages added; 0 means nothing was appended and the caller records
        /// the file as skipped.
        /// </summary>
        private static int AddAttachment(XtraReport mainReport, AttachmentData attachment, List<XtraReport> temporaryReports)
        {
            if (attachment == null || attachment.FileData == null || attachment.FileData.Length == 0)
                return 0;

            if (IsPdfData(attachment.FileData))
                return AddPdfPages(mainReport, attachment.FileData, temporaryReports);
            else
                return AddImagePage(mainReport, attachment.FileData, temporaryReports);
        }

        /// <summary>
        /// Compares the first five bytes against a fixed signature; shorter data and anything that
        /// does not match is treated as an image.
        /// </summary>
        private static bool IsPdfData(byte[] fileData)
        {
            if (fileData == null || fileData.Length < 5)
                return false;

            return fileData[0] == 0x25 &&
                   fileData[1] == 0x50 &&
                   fileData[2] == 0x44 &&
                   fileData[3] == 0x46 &&
                   fileData[4] == 0x2D;
        }

        private static int AddPdfPages(XtraReport mainReport, byte[] pdfData, List<XtraReport> temporaryReports)
        {
            int addedPages = 0;

            using (MemoryStream ms = new MemoryStream(pdfData, false))
            using (PdfDocumentProcessor pdfProcessor = new PdfDocumentProcessor())
            {
                pdfProcessor.LoadDocument(ms);

                if (pdfProcessor.Document == null)
                    return 0;

                int pageCount = pdfProcessor.Document.Pages.Count;

                if (pageCount <= 0)
                    return 0;

                // PdfDocumentProcessor numbers pages from 1, so the loop runs 1 through pageCount
                // inclusive.
                for (int pageIndex = 1; pageIndex <= pageCount; pageIndex++)
                {
                    // A 2000-pixel cap on the longest edge means a portrait page comes out 2000
                    // pixels tall, with its width scaled to keep the aspect ratio.
                    using (Bitmap bitmap = pdfProcessor.CreateBitmap(pageIndex, PdfLargestEdgeLength))
                    {
                        if (bitmap == null)
                            continue;

                        XtraReport imageReport = CreateImageReport(bitmap);

                        imageReport.CreateDocument();

                        if (imageReport.Pages.Count == 0)
                        {
                            imageReport.Dispose();
                            continue;
                        }

                        mainReport.Pages.AddRange(imageReport.Pages);

                        // Counts only pages that were actually produced; skipped PDF pages do not
                        // add to the total.
                        addedPages += imageReport.Pages.Count;
                        temporaryReports.Add(imageReport);
                    }
                }
            }

            return addedPages;
        }

        /// <summary>
        /// Image.FromStream validates the data, so an unreadable image throws and the caller
        /// records the file as skipped.
        /// </summary>
        private static int AddImagePage(XtraReport mainReport, byte[] imageData, List<XtraReport> temporaryReports)
        {
            using (MemoryStream ms = new MemoryStream(imageData, false))
            using (Image sourceImage = Image.FromStream(ms, true, true))
            using (Bitmap normalizedBitmap = new Bitmap(sourceImage))
            {
                XtraReport imageReport = CreateImageReport(normalizedBitmap);

                imageReport.CreateDocument();

                if (imageReport.Pages.Count == 0)
                {
                    imageReport.Dispose();
                    return 0;
                }

                mainReport.Pages.AddRange(imageReport.Pages);
                temporaryReports.Add(imageReport);

                return imageReport.Pages.Count;
            }
        }

        /// <summary>
        /// Builds a single-band report whose picture box fills the printable area and zooms the
        /// image to fit while keeping it centred.
        /// </summary>
        private static XtraReport CreateImageReport(Image sourceImage)
        {
            if (sourceImage == null)
                throw new ArgumentNullException("sourceImage");

            XtraReport imageReport = new XtraReport();

            imageReport.PaperKind = PaperKind.A4;
            // Strict comparison: a 3000x2000 image gets a landscape page, while a square image
            // stays portrait.
            imageReport.Landscape = sourceImage.Width > sourceImage.Height;
            imageReport.Margins = new Margins(
                AttachmentMargin,
                AttachmentMargin,
                AttachmentMargin,
                AttachmentMargin);

            // Printable area is the page size minus both margins; a page 827 units wide yields 827
            // - 30 - 30 = 767.
            float usableWidth = imageReport.PageWidth - imageReport.Margins.Left - imageReport.Margins.Right;
            float usableHeight = imageReport.PageHeight - imageReport.Margins.Top - imageReport.Margins.Bottom;

            DetailBand detail = new DetailBand();
            // The band is exactly one printable page tall, which keeps each image on a single
            // page.
            detail.HeightF = usableHeight;
            imageReport.Bands.Add(detail);

            XRPictureBox pictureBox = new XRPictureBox();

            pictureBox.LocationF = new PointF(0, 0);
            pictureBox.SizeF = new SizeF(usableWidth, usableHeight);
            pictureBox.Sizing = ImageSizeMode.ZoomImage;
            pictureBox.ImageAlignment = ImageAlignment.MiddleCenter;
            pictureBox.Borders = BorderSide.None;

            // Takes its own copy, because the caller disposes sourceImage as soon as its using
            // block ends.
            pictureBox.Image = new Bitmap(sourceImage);

            detail.Controls.Add(pictureBox);

            return imageReport;
        }

        private static void KeepTemporaryReportsAlive(XtraReport mainReport, List<XtraReport> temporaryReports)
        {
            if (temporaryReports == null || temporaryReports.Count == 0)
                return;

            // The handler captures the list, so the reports live as long as the main report and
            // are released with it.
            mainReport.Disposed += delegate
            {
                DisposeReports(temporaryReports);
            };
        }

        private static void DisposeReports(List<XtraReport> reports)
        {
            if (reports == null)
                return;

            foreach (XtraReport report in reports)
            {
                if (report != null)
                    report.Dispose();
            }

            // Clearing the list keeps a later call from disposing the same reports again.
            reports.Clear();
        }

        private static string GetSafeFileName(string fileName)
        {
            // Null, empty or whitespace-only names are replaced with a fixed placeholder, so
            // SkippedFiles never holds a blank entry.
            if (string.IsNullOrWhiteSpace(fileName))
                return "مرفق غير معروف";

            return fileName;
        }

        private sealed class AttachmentData
        {
            public int AttachmentID { get; set; }
            public string FileName { get; set; }
            public byte[] FileData { get; set; }
        }

        /// <summary>
        /// Totals returned by AppendAttachments; AddedPages can exceed AddedAttachments because a
        /// PDF contributes one page per rendered page.
        /// </summary>
        public sealed class AppendResult
        {
            public AppendResult()
            {
                SkippedFiles = new List<string>();
            }

            public int AddedAttachments { get; set; }
            public int AddedPages { get; set; }
            public List<string> SkippedFiles { get; set; }
        }
    }
}
