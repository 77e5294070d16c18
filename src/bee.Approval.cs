using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraPrinting.BarCode;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraRichEdit.API.Native;
using Microsoft.Win32;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace QuaveRen
{
    public partial class bee : XtraForm
    {
        public delegate void SampleProcessingCompletedEventHandler(string sampleId);

        /// <summary>
        /// الدالة المسؤولة عن سحب النتائج السابقة (الأشعة) بناءً على:
        /// 1. code
        /// 2. input_nom_zm
        /// 3. input_id_181
        /// </summary>
        private void val__old()
        {
            // 1. تجميع قائمة الأكواد
            List<int> lst = new List<int>();


            // Rows marked Deleted throw when their fields are read, so they are skipped before
            // touching r["code"].
            foreach (DataRow r in ttgrid.Rows)
            {

                if (((r.RowState == DataRowState.Deleted)))
                    continue;
                if (((r["code"] != DBNull.Value)))
                    lst.Add(Conversions.ToInteger(r["code"]));
            }
            // An empty code list would produce "IN ()", which SQL Server rejects, so the method
            // returns before building the query.
            int[] arr = lst.ToArray();
            if (arr.Length == 0)
                return;
            // TextEdit7 holds the patient number and ButtonEdit1 the current report id; an empty
            // or non-numeric value throws here.
            int code_zm = Conversions.ToInteger(TextEdit7.EditValue);
            int code_expo = Conversions.ToInteger(ButtonEdit1.EditValue);
            string inClause = string.Join(",", arr.Select(c => c.ToString()));
            // The subquery keeps, per test code, only the row from the newest earlier report
            // (highest id_181 below the current report) for the same patient, skipping blank
            // values; RowNum = 1 picks that one row. The code list is built from integers only, so
            // the IN list holds digits and commas.
            string sql = string.Format(@"
    WITH LatestResults AS (
        SELECT 
            t.code, 
            t.val_, 
           CONVERT(VARCHAR, h.date_, 23) AS date_,
            ROW_NUMBER() OVER (PARTITION BY t.code ORDER BY t.id_181 DESC) AS RowNum
        FROM [181_h] h
        INNER JOIN test_be t ON h.id = t.id_181
        WHERE h.nom_zm = @input_nom_zm 
        AND t.code IN ({0}) 
        AND t.id_181 < @input_id_181 
        AND t.val_ IS NOT NULL
        AND LTRIM(RTRIM(t.val_)) <> ''
    )
    SELECT code, val_, date_, RowNum FROM LatestResults WHERE RowNum = 1;", inClause);

            Dictionary<int, string> latestValues = new Dictionary<int, string>();
            Dictionary<int, string> latestDates = new Dictionary<int, string>();
            using (SqlCommand cmd = new SqlCommand(sql, connect.con))
            {
                cmd.Parameters.AddWithValue("@input_nom_zm", code_zm);
                cmd.Parameters.AddWithValue("@input_id_181", code_expo);
                if (connect.con.State == ConnectionState.Closed)
                    connect.con.Open();
                using (SqlDataReader rdr = cmd.ExecuteReader())
                {
                    while (rdr.Read())
                    {
                        int code = Conversions.ToInteger(rdr["code"]);
                        string val = rdr["val_"].ToString();
                        string dt = rdr["date_"].ToString();
                        latestValues[code] = val;
                        latestDates[code] = dt;
                    }
                }
                // The shared connection is closed after every read, even if it was open on entry.
                connect.con.Close();
            }
            // Fills val_old by grid view row rather than by table row, so only rows the view
            // currently shows receive a previous result; tests with no earlier value keep whatever
            // val_old already held.
            for (int idx = 0, loopTo = GridView1.RowCount - 1; idx <= loopTo; idx++)
            {
                DataRow r = GridView1.GetDataRow(idx);
                if ((r == null))
                    continue;
                if ((r.RowState == DataRowState.Deleted))
                    continue;
                object codeObj = r["code"];
                if ((!(codeObj == null)) && !Information.IsDBNull(codeObj))
                {
                    var code = Conversions.ToInteger(codeObj);
                    if (latestValues.ContainsKey(code) && latestDates.ContainsKey(code))
                    {
                        string v = latestValues[code].Trim();
                        if (v.Length > 0)
                            r["val_old"] = v + "\r\n" + latestDates[code];
                    }
                }
            }
        }

        private void ShowAlert(string title, string message, int imageIndex)
        {
            AlertInfo info = new AlertInfo(title, message);

            if (ImageCollection2.Images.Count > imageIndex)
                info.Image = ImageCollection2.Images[imageIndex];

            AlertControl1.Show(this, info);
        }

        private async void BarButtonItem16_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            // حماية الزر
            BarButtonItem16.Enabled = false;

            StringBuilder sb = new StringBuilder();
            string sex = TextEdit2.Text;
            var age = TextEdit3.Text;
            var age_state = ComboBoxEdit1.Text;
            
            sb.AppendLine("الرجاء تحليل النتائج التالية لمريض:");
            sb.AppendLine($"- العمر: {age} {age_state}");
            sb.AppendLine($"- الجنس: {sex}");
            sb.AppendLine();

            string currentMain = "";

            for (int i = 0; i < GridView1.RowCount; i++)
            {
                string main = ConvertRtfToPlainText(GridView1.GetRowCellValue(i, "name_main"));
                string test = ConvertRtfToPlainText(GridView1.GetRowCellValue(i, "name_test"));
                string val = ConvertRtfToPlainText(GridView1.GetRowCellValue(i, "val_"));
                string unit = ConvertRtfToPlainText(GridView1.GetRowCellValue(i, "unite"));
                string normal = ConvertRtfToPlainText(GridView1.GetRowCellValue(i, "normal"));

                // Tests with no result are left out of the prompt entirely.
                if (string.IsNullOrWhiteSpace(val))
                    continue;

                // A section heading is written each time the main group changes, so rows must be
                // ordered by group or the same heading repeats.
                if (main != currentMain)
                {
                    sb.AppendLine();
                    sb.AppendLine($"[{main}]");
                    currentMain = main;
                }

                sb.AppendLine($"- {test}: {val} {unit} (القيمة الطبيعية: {normal})");
            }

            try
            {
                string analysis = await AIHelper.AnalyzeReport(sb.ToString());

                var rx = new Analyze_Report();
                rx.FindControl("xrAIResult", true).Text = analysis;

                ReportPrintTool pt = new ReportPrintTool(rx, false);
                pt.ShowRibbonPreviewDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // إعادة تفعيل الزر
                BarButtonItem16.Enabled = true;
            }
        }
        /// <summary>
        /// Field values may be RTF or plain text; text that fails RTF parsing is returned trimmed
        /// as is.
        /// </summary>
        private string ConvertRtfToPlainText(object rtf)
        {
            if ((rtf == null) || (rtf == DBNull.Value))
                return "";
            string txt = rtf.ToString();
            if (string.IsNullOrWhiteSpace(txt))
                return "";
            try
            {
                using (RichTextBox rtb = new RichTextBox())
                {
                    rtb.Rtf = txt;
                    return rtb.Text.Trim();
                }
            }
            catch (Exception)
            {
                return txt.Trim();
            }
        }

        /// <summary>
        /// Exceptions thrown by subscribers are swallowed so a failing handler cannot break the
        /// caller.
        /// </summary>
        private static void RaiseSampleProcessingCompleted(string sampleId)
        {
            try
            {
                var handler = SampleProcessingCompletedEvent;
                if (handler != null)
                    handler(sampleId);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Status 0 is the default before a report is loaded; 1 to 3 follow ReportStatus in the
        /// database.
        /// </summary>
        private void states_report() // "1:Empty" ,2:"In Progress" ,3:"Approved"  gray orange green
        {
            switch (status)
            {
                case 0:
                    {
                        LayoutControlGroup6.Text = "Report";
                        LayoutControlGroup6.AppearanceTabPage.HeaderActive.ForeColor = Color.Blue;
                        break;
                    }

                case 1:
                    {
                        LayoutControlGroup6.Text = "Report Empty ";
                        LayoutControlGroup6.AppearanceTabPage.HeaderActive.ForeColor = Color.Gray;
                        break;
                    }

                case 2:
                    {
                        LayoutControlGroup6.Text = "Report In Progress ";
                        LayoutControlGroup6.AppearanceTabPage.HeaderActive.ForeColor = Color.DarkOrange;
                        break;
                    }

                case 3:
                    {
                        LayoutControlGroup6.Text = "Report Approved";
                        LayoutControlGroup6.AppearanceTabPage.HeaderActive.ForeColor = Color.Green;
                        break;
                    }
            }
        }

        private void grid_PRiport()
        {
            if (connect.IsDemo)
            {
                // Demo mode limits the waiting list to the logged-in user's reports; user_id is
                // formatted into the SQL text, not passed as a parameter.
                GridControl4.DataSource = connect.read_sql(string.Format(@"
SELECT 
    h.[id],
    h.[nom_zm],
    ISNULL(a.[name_], '') AS AccountName,

    CASE h.[ReportStatus]
        WHEN 1 THEN 'Empty'
        WHEN 2 THEN 'In Progress'
    END AS StatusName,

    h.[CollectionTime],

    CASE
        WHEN d.TotalMinutes < 60 THEN
            CAST(d.TotalMinutes AS VARCHAR(20)) + ' min'

        WHEN d.TotalMinutes < 1440 THEN
            CAST(d.TotalMinutes / 60 AS VARCHAR(20)) + ' hr ' +
            CAST(d.TotalMinutes % 60 AS VARCHAR(20)) + ' min'

        ELSE
            CAST(d.TotalMinutes / 1440 AS VARCHAR(20)) + ' day ' +
            CAST((d.TotalMinutes % 1440) / 60 AS VARCHAR(20)) + ' hr'
    END AS TimePassed

FROM dbo.[181_h] AS h

LEFT JOIN dbo.[hesabat] AS a
    ON a.[code] = h.[nom_zm]

CROSS APPLY
(
    SELECT DATEDIFF(MINUTE, h.[CollectionTime], GETDATE()) AS TotalMinutes
) AS d

WHERE h.[ReportStatus] IN (1, 2)
  AND h.[CollectionTime] IS NOT NULL
  AND h.[user_id] = {0}

ORDER BY h.[CollectionTime] ASC;
", My.MySettings.Default.user_id));
            }
            else
            {
                // The TimePassed text starts with NCHAR(8206) so mixed digits and words keep
                // left-to-right order in a right-to-left UI. Example: 1505 minutes gives "1 day 1
                // hr 5 min". This branch lists pending reports for all users.
                GridControl4.DataSource = connect.read_sql(@"
SELECT 
    h.[id],
    h.[nom_zm],
    ISNULL(a.[name_], '') AS AccountName,

    CASE h.[ReportStatus]
        WHEN 1 THEN 'Empty'
        WHEN 2 THEN 'In Progress'
    END AS StatusName,

    h.[CollectionTime],

    CASE
        WHEN d.TotalMinutes < 60 THEN
          NCHAR(8206) + 
CAST(d.TotalMinutes AS VARCHAR(20)) + ' min'

        WHEN d.TotalMinutes < 1440 THEN
            NCHAR(8206) +
CAST(d.TotalMinutes / 60 AS VARCHAR(20)) + ' hr  ' +
            CAST(d.TotalMinutes % 60 AS VARCHAR(20)) + ' min'

        ELSE
            NCHAR(8206) +
            CAST(d.TotalMinutes / 1440 AS VARCHAR(20)) + ' day  ' +
            CAST((d.TotalMinutes % 1440) / 60 AS VARCHAR(20)) + ' hr  ' +
            CAST(d.TotalMinutes % 60 AS VARCHAR(20)) + ' min '
    END AS TimePassed

FROM dbo.[181_h] AS h

LEFT JOIN dbo.[hesabat] AS a
    ON a.[code] = h.[nom_zm]

CROSS APPLY
(
    SELECT DATEDIFF(MINUTE, h.[CollectionTime], GETDATE()) AS TotalMinutes
) AS d

WHERE h.[ReportStatus] IN (1, 2)
  AND h.[CollectionTime] IS NOT NULL

ORDER BY h.[CollectionTime] ASC;
");
            }
        }

        private void GridView2_DoubleClick(object sender, EventArgs e)
        {
            ButtonEdit1.EditValue = Conversion.Val(GridView2.GetFocusedRowCellValue("id"));
            open_test();
            TabbedControlGroup1.SelectedTabPageIndex = 0;
        }
        private string ConvertExpressionVariables(string expressionText, int cont)
        {
            if ((string.IsNullOrWhiteSpace(expressionText)))
                return "";

            var sb = new StringBuilder();
            bool insideQuote = false;

            for (int i = 0; i <= (expressionText.Length - 1); i++)
            {
                char ch = expressionText[i];

                // تتبع النصوص داخل المعادلة
                if ((ch == '"'))
                {
                    // Text inside double quotes is copied verbatim so string literals keep their
                    // letters; an unclosed quote leaves the rest of the expression untouched.
                    insideQuote = !insideQuote;
                    sb.Append(ch);
                    continue;
                }

                if (insideQuote)
                {
                    sb.Append(ch);
                    continue;
                }

                // فحص حرف صغير
                if (ch >= 'a' && ch <= 'z')
                {
                    // هل هو جزء من كلمة؟
                    bool previousIsLetterOrDigit = i > 0 && Char.IsLetterOrDigit(expressionText[i - 1]);
                    bool nextIsLetterOrDigit = i < (expressionText.Length - 1) && Char.IsLetterOrDigit(expressionText[i + 1]);

                    if (previousIsLetterOrDigit || nextIsLetterOrDigit)
                    {
                        sb.Append(ch);
                        continue;
                    }

                    // Maps a lone lowercase letter to a numbered variable offset by cont, e.g.
                    // with cont = 10, "a" becomes Z11 and "c" becomes Z13.
                    int idx = Strings.Asc(ch) - Strings.Asc('a') + 1; // a→1, b→2 ...
                    sb.Append("Z" + Conversions.ToString(cont + idx));
                }
                else
                {
                    sb.Append(ch);
                }
            }
            return sb.ToString();
        }

        private void SimpleButton6_Click(object sender, EventArgs e)
        {
            ApproveCurrentReport(Conversions.ToInteger(ButtonEdit1.EditValue), TextEdit1.Text);
        }

        private void ApproveCurrentReport(int reportID, string patientName)
        {
            // التحقق من الصلاحية
            if ((!connect.CanApprove))
            {
                XtraMessageBox.Show(
                    "لا تمتلك صلاحية اعتماد التقرير.",
                    "تنبيه",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                );
                return;
            }
            if (GridView1.RowCount == 0)
            {
                XtraMessageBox.Show(
                    "لا يمكن اعتماد التقرير، يجب إضافة فحص واحد على الأقل.",
                    "تنبيه",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                );
                return;
            }


            // التأكد من Save
            if ((SimpleButton2.Enabled))
            {
                // While SimpleButton2 is enabled there are unsaved edits; approval stops if saving
                // fails so an unsaved report is never approved.
                if ((!SaveReportUsingService()))
                    return;
            }

            // التحقق من ID
            if ((reportID <= 0))
            {
                XtraMessageBox.Show(
                    "رقم التقرير غير صحيح.",
                    "تنبيه",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                );
                return;
            }

            try
            {
                // Checked before calling the service so an already approved report does not
                // produce a second approval.
                if ((status == 3))
                {
                    XtraMessageBox.Show(
                        "التقرير معتمد مسبقاً.",
                        "تنبيه",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                    );
                    return;
                }
                var reportService = new LabReportService(connect.strcon1);

                bool approved = reportService.ApproveReport(
                    reportID,
                    My.MySettings.Default.user_id,
                    connect.user_name,
                    patientName
                );

                // The enable pattern here is the reverse of UnApproveCurrentReport: editing
                // buttons off, unapprove and ribbon export on. Both methods must stay in sync.
                if (approved)
                {
                    TextEdit13.EditValue = DateAndTime.Now;

                    status = 3;
                    states_report();

                    SimpleButton9.Enabled = false;
                    SimpleButton5.Enabled = false;
                    SimpleButton11.Enabled = true;
                    SimpleButton6.Enabled = false;
                    RibbonPageGroup2.Enabled = true;
                    // The PDF is exported only after the status is set to 3, so the file reflects
                    // the approved state.
                    expt_pdf();
                    ShowAlert(
                        "Approved",
                        $"تم اعتماد التقرير رقم {reportID} بنجاح",
                        0
                    );
                    Interaction.Beep();
                }
                else
                {
                    XtraMessageBox.Show(
                        "التقرير معتمد مسبقاً.",
                        "تنبيه",
                       MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                    );
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SimpleButton11_Click(object sender, EventArgs e)
        {
            UnApproveCurrentReport(Conversions.ToInteger(ButtonEdit1.EditValue), Convert.ToString(TextEdit1.EditValue));
        }
        private void UnApproveCurrentReport(int reportID, string patientName)
        {
            // التحقق من الصلاحية
            if ((!connect.CanApprove))
            {
                XtraMessageBox.Show(
                    "لا تمتلك صلاحية إلغاء اعتماد التقرير.",
                    "تنبيه",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                );
                return;
            }

            // التحقق من ID
            if ((reportID <= 0))
            {
                XtraMessageBox.Show(
                    "رقم التقرير غير صحيح.",
                    "تنبيه",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                );
                return;
            }

            // لازم يكون التقرير متعلّم (معتمد) حالياً
            if ((status != 3))
            {
                XtraMessageBox.Show(
                    "التقرير غير معتمد حالياً.",
                    "تنبيه",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information
                );
                return;
            }

            // رسالة تأكيد
            var confirm = XtraMessageBox.Show(
                $"هل أنت متأكد من إلغاء اعتماد التقرير رقم {reportID}؟",
                "تأكيد إلغاء الاعتماد",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question
            );

            // Anything other than Yes, including closing the dialog, cancels.
            if ((confirm != DialogResult.Yes))
                return;

            try
            {
                // وضع التقرير كـ In Progress وإزالة الحقول الخاصة بالاعتماد
                var reportService = new LabReportService(connect.strcon1);
                bool success = reportService.UnApproveReport(
                     reportID,
                    My.MySettings.Default.user_id,
                    connect.user_name,
                    patientName,
                    patientName.Trim()
                );

                if (success)
                {
                    // تحديث حالة التقرير داخلياً
                    status = 2;
                    TextEdit13.EditValue = null;
                    // إعادة بناء العناوين / الحالة
                    states_report();

                    SimpleButton9.Enabled = true;
                    SimpleButton5.Enabled = true;
                    SimpleButton11.Enabled = false;
                    SimpleButton6.Enabled = true;
                    RibbonPageGroup2.Enabled = false;
                    ShowAlert(
                        "Unapproved",
                        $"تم إلغاء اعتماد التقرير رقم {reportID}",
                        0
                    );
                    Interaction.Beep();
                }
                else
                {
                    XtraMessageBox.Show(
                        "تعذر إلغاء الاعتماد، أو أن التقرير غير معتمد.",
                        "تنبيه",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information
                    );
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BarButtonItem17_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            string normal;
            string result;

            for (int i = 0; i < GridView1.RowCount; i++)
            {
                result = Convert.ToString(GridView1.GetRowCellValue(i, "val_"));
                normal = TextHelper.GetPlainText(GridView1.GetRowCellValue(i, "normal"));
                // IsAbnormal returns true for an abnormal result, and that flag is written into
                // val_old, overwriting the previous result shown there.
                bool is_normal = NormalRangeInterpreter.IsAbnormal(result, normal, TextEdit3.Text, ComboBoxEdit1.Text, TextEdit2.Text);

                GridView1.SetRowCellValue(i, "val_old", is_normal.ToString());
                var evalu = NormalRangeInterpreter.Evaluate(result, normal, TextEdit3.Text, ComboBoxEdit1.Text, TextEdit2.Text, true);
                // The evaluation trace is written into not4 so the print preview shows how each
                // range was read.
                GridView1.SetRowCellValue(i, "not4", evalu.DebugReport);
            }

            Interaction.Beep();
            GridControl1.ShowPrintPreview();
        }

        private void TextEdit7_EditValueChanged(object sender, EventArgs e)
        {
            // منع التكرار إذا كنا داخل الحفظ
            if (_isSaving)
                return;

            // Previous results are refreshed only while the report is editable.
            if (!SimpleButton2.Enabled)
                return;

            if (!string.IsNullOrWhiteSpace(Convert.ToString(TextEdit7.EditValue)))
            {
                if (ttgrid != null && ttgrid.Rows.Count > 0)
                {
                    val__old();
                }
            }
        }

        private void TextEdit17_Enter(object sender, EventArgs e)
        {
            // نعيد تنفيذ select بعد اكتمال التركيز الفعلي
            BeginInvoke((Action)(() =>
            {
                if (sender is SpinEdit spin)
                    spin.SelectAll();
            }));
        }

        private void TextEdit16_Enter(object sender, EventArgs e)
        {
            BeginInvoke((Action)(() =>
            {
                if (sender is SpinEdit spin)
                    spin.SelectAll();
            }));
        }

        private void TextEdit1_EditValueChanged(object sender, EventArgs e)
        {

        }

    }
}
