/*
 * Handles the export and record actions of the report form. It exports the rep_test report, bound
 * to ttgrid, as a PDF to a folder on disk, to a remote database table or to a web handler. It also
 * stores camera images as report attachments, checks for similar patient names, and creates,
 * deletes and audits [181_h] rows. Most methods share connect.con, opening it when it is closed
 * and closing it afterwards. The fields new_update, drORpblic and msg_pload steer the flow between
 * handlers: drORpblic chooses which text box supplies the patient identifier for an upload, and
 * msg_pload set to 1 suppresses the upload success alert.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using QuaveRen.My;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraSplashScreen;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaveRen;

public partial class bee : XtraForm
{
	/// <summary>
	/// Encodes the image as JPEG in memory and inserts it as a ReportAttachments row for reportID,
	/// flagged to print with the report. The file name uses local time to the second, so two
	/// captures within one second get the same name.
	/// </summary>
	private void SaveCapturedImage(int reportID, Image capturedImage)
	{
		byte[] fileData;
		using (MemoryStream memoryStream = new MemoryStream())
		{
			capturedImage.Save(memoryStream, ImageFormat.Jpeg);
			fileData = memoryStream.ToArray();
		}
		string text = "Camera_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".jpg";
		string cmdText = "INSERT INTO ReportAttachments (ReportID, FileName, FileData, Notes, PrintWithReport) VALUES (@ReportID, @FileName, @FileData, @Notes, @PrintWithReport)";
		// flag records whether this method opened the shared connection, so the finally block
		// closes it only then and leaves a connection the caller had open still open.
		bool flag = false;
		try
		{
			if (connect.con.State != ConnectionState.Open)
			{
				connect.con.Open();
				flag = true;
			}
			using SqlCommand sqlCommand = new SqlCommand(cmdText, connect.con);
			sqlCommand.Parameters.Add("@ReportID", SqlDbType.Int).Value = reportID;
			sqlCommand.Parameters.Add("@FileName", SqlDbType.NVarChar, 255).Value = text;
			// A size of -1 maps to varbinary(max), so the parameter puts no cap on the image's
			// byte count.
			sqlCommand.Parameters.Add("@FileData", SqlDbType.VarBinary, -1).Value = fileData;
			sqlCommand.Parameters.Add("@Notes", SqlDbType.NVarChar, 500).Value = DBNull.Value;
			sqlCommand.Parameters.Add("@PrintWithReport", SqlDbType.Bit).Value = true;
			sqlCommand.ExecuteNonQuery();
		}
		finally
		{
			if (flag && connect.con.State == ConnectionState.Open)
			{
				connect.con.Close();
			}
		}
	}

	private void BarButtonItem10_ItemClick(object sender, ItemClickEventArgs e)
	{
		MyProject.Forms.incomplet.ShowDialog();
	}

	/// <summary>
	/// The similar-names dialog opens only while SimpleButton2 is enabled, the same gate
	/// TextEdit1_Validating uses.
	/// </summary>
	private void TextEdit1_ButtonClick(object sender, ButtonPressedEventArgs e)
	{
		if (SimpleButton2.Enabled)
		{
			MyProject.Forms.name_z.ShowDialog();
		}
	}

	/// <summary>
	/// Switches the keyboard to the first installed input language whose culture display name
	/// starts with "EN" after upper-casing, for example "English (United States)". If none matches,
	/// the input language stays as it is.
	/// </summary>
	private void TextEdit1_LostFocus(object sender, EventArgs e)
	{
		IEnumerator enumerator = default(IEnumerator);
		try
		{
			enumerator = InputLanguage.InstalledInputLanguages.GetEnumerator();
			while (enumerator.MoveNext())
			{
				InputLanguage val = (InputLanguage)enumerator.Current;
				if (val.Culture.DisplayName.ToUpper().StartsWith("EN"))
				{
					InputLanguage.CurrentInputLanguage = val;
					break;
				}
			}
		}
		finally
		{
			// Disposes the enumerator the way a foreach over a non-generic IEnumerator would.
			if (enumerator is IDisposable)
			{
				(enumerator as IDisposable).Dispose();
			}
		}
	}

	private void TextEdit1_Validating(object sender, CancelEventArgs e)
	{
		// The lookup runs only when SimpleButton2 is enabled, the editor was modified, the trimmed
		// name is non-empty and TextEdit7 is empty. e.Cancel is never set, so validation never
		// blocks leaving the field.
		if (!SimpleButton2.Enabled)
		{
			return;
		}
		TextEdit val = sender as TextEdit;
		if (val == null || !val.IsModified)
		{
			return;
		}
		string text = TextEdit1.Text.Trim();
		if (!string.IsNullOrWhiteSpace(text))
		{
			object value = TextEdit7.EditValue;
			if (string.IsNullOrWhiteSpace(Convert.ToString(value)))
			{
				try
				{
					// Both queries keep only codes above 1000000. In demo mode an extra user_id
					// filter limits matches to rows of the current settings user.
					string cmdText = ((!connect.IsDemo) ? "\r\nSELECT\r\n    code,\r\n    name_,\r\n    age_,\r\n    mobile,\r\n    email,\r\n    M_F,\r\n    pas_web,\r\n    adress,\r\n    user_id\r\nFROM hesabat\r\nWHERE code > 1000000\r\n  AND name_ LIKE @PatientName\r\nORDER BY name_;\r\n" : "\r\nSELECT\r\n    code,\r\n    name_,\r\n    age_,\r\n    mobile,\r\n    email,\r\n    M_F,\r\n    pas_web,\r\n    adress,\r\n    user_id\r\nFROM hesabat\r\nWHERE code > 1000000\r\n  AND user_id = @UserID\r\n  AND name_ LIKE @PatientName\r\nORDER BY name_;\r\n");
					DataTable dataTable = new DataTable();
					// Uses its own connection built from connect.strcon1 and disposed by the using
					// block, so the shared connect.con is not touched here.
					using (SqlConnection connection = new SqlConnection(connect.strcon1))
					{
						using SqlCommand sqlCommand = new SqlCommand(cmdText, connection);
						// The surrounding % signs make this a contains match: "Ali" matches both
						// "Ali Hassan" and "Salim Ali".
						sqlCommand.Parameters.Add("@PatientName", SqlDbType.NVarChar, 200).Value = "%" + text + "%";
						if (connect.IsDemo)
						{
							sqlCommand.Parameters.Add("@UserID", SqlDbType.Int).Value = MySettingsProperty.Settings.user_id;
						}
						using SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(sqlCommand);
						sqlDataAdapter.Fill(dataTable);
					}
					// The prompt appears only when at least one row matched, and the name_z dialog
					// opens only on Yes.
					if (dataTable.Rows.Count != 0 && XtraMessageBox.Show("توجد أسماء مشابهة لهذا الاسم." + Environment.NewLine + "هل تريد التحقق منها؟", "تنبيه", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						MyProject.Forms.name_z.ShowDialog();
					}
				}
				catch (Exception ex)
				{
					// Lookup errors are shown and swallowed, so focus still moves on.
					ProjectData.SetProjectError(ex);
					XtraMessageBox.Show("تعذر التحقق من الأسماء المشابهة." + Environment.NewLine + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					ProjectData.ClearProjectError();
				}
			}
		}
	}

	/// <summary>
	/// Writes the report to pdf_path\&lt;ButtonEdit1 value&gt;.pdf, and does nothing when pdf_path
	/// is empty.
	/// </summary>
	private void expt_pdf()
	{
		if (string.IsNullOrEmpty(MySettingsProperty.Settings.pdf_path))
		{
			return;
		}
		try
		{
			// For example, pdf_path "D:\Reports" with report 125 gives "D:\Reports\125.pdf". A
			// null EditValue makes ToString throw, which the catch below handles.
			string text = MySettingsProperty.Settings.pdf_path + "\\" + ButtonEdit1.EditValue.ToString() + ".pdf";
			rep_test rep_test = new rep_test();
			rep_test.DataSource = ttgrid;
			// Conversions.ToInteger throws on a non-numeric value; that also lands in the catch.
			rep_test.CurrentReportID = Conversions.ToInteger(ButtonEdit1.EditValue);
			PdfExportOptions pdf = rep_test.ExportOptions.Pdf;
			pdf.Compressed = true;
			pdf.ImageQuality = PdfJpegImageQuality.Low;
			pdf.Compressed = true;
			rep_test.ExportToPdf(text, pdf);
		}
		catch (Exception ex)
		{
			// Every failure shows the same message, and the exception text is not displayed.
			ProjectData.SetProjectError(ex);
			XtraMessageBox.Show("حصل خطأ في التصدير   الرجاء التأكد من موقع الملف ");
			ProjectData.ClearProjectError();
		}
	}

	/// <summary>
	/// Returns true only when ComboBoxEdit2's selected index is not 0 and, while GridColumn31 is
	/// visible, every ttgrid row has complet true.
	/// </summary>
	private bool chek_row()
	{
		if (GridColumn31.Visible)
		{
			// With zero rows num is -1, the loop body never runs and only the combo test decides.
			int num = checked(ttgrid.Rows.Count - 1);
			for (int i = 0; i <= num; i = checked(i + 1))
			{
				if (!Conversions.ToBoolean(ttgrid.Rows[i]["complet"]))
				{
					return false;
				}
			}
		}
		if (ComboBoxEdit2.SelectedIndex == 0)
		{
			return false;
		}
		return true;
	}

	private void BarButtonItem9_ItemClick(object sender, ItemClickEventArgs e)
	{
		// Export is allowed when the user has print rights or the report status is 3 or higher.
		if (!connect.CanPrint && status < 3)
		{
			XtraMessageBox.Show("هذا التقرير غير معتمد، ولا تسمح صلاحياتك  بتصدير الملف التقارير غير المعتمدة.", "تنبيه");
			return;
		}
		expt_pdf();
		Interaction.Beep();
		ShowAlert("Export To PDF", "تم تصدير التقرير الى " + MySettingsProperty.Settings.pdf_path + " بنجاح", 0);
	}

	/// <summary>
	/// Returns the name_main values as a comma-separated list, folding consecutive repeats. Rows A,
	/// A, B, A give "A,B,A,": the second A matches the tail ",A,", while B and the last A do not.
	/// The final comma is then removed, leaving "A,B,A".
	/// </summary>
	private string name_report()
	{
		string text = "";
		try
		{
			int num = checked(ttgrid.Rows.Count - 1);
			for (int i = 0; i <= num; i = checked(i + 1))
			{
				if (ttgrid.Rows[i].RowState == DataRowState.Deleted)
				{
					continue;
				}
				// Only the first row is added without comparing it to a neighbour; each later row
				// is added when its name_main differs from the last name added, so rows deleted
				// in between are skipped.
				if (i == 0)
				{
					text = text + ttgrid.Rows[i]["name_main"].ToString() + ",";
				}
				else if (!("," + text).EndsWith("," + ttgrid.Rows[i]["name_main"].ToString() + ",", StringComparison.Ordinal))
				{
					text = text + ttgrid.Rows[i]["name_main"].ToString() + ",";
				}
			}
			// text always ends with a comma here, so LastIndexOf finds that trailing comma and
			// Remove drops it.
			if (text.Length > 0)
			{
				text = text.Remove(text.LastIndexOf(","));
			}
		}
		catch (DeletedRowInaccessibleException ex)
		{
			// On an error the form returns to view mode through new_update 0, look and find(true),
			// and the method still returns whatever names it had built.
			ProjectData.SetProjectError(ex);
			MessageBox.Show("حدث خطأ أثناء تحميل التقرير: لا يمكن الوصول إلى صف محذوف!", "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			new_update = 0;
			look();
			find(state: true);
			ProjectData.ClearProjectError();
		}
		catch (Exception ex3)
		{
			ProjectData.SetProjectError(ex3);
			MessageBox.Show("حدث خطأ غير متوقع: " + ex3.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			new_update = 0;
			look();
			find(state: true);
			ProjectData.ClearProjectError();
		}
		return text;
	}

	private void BarButtonItem11_ItemClick(object sender, ItemClickEventArgs e)
	{
		if (GridColumn13.Visible)
		{
			// Commits the in-progress cell edit and row before setting not4, so the pending edit
			// cannot overwrite the new value.
			GridView1.PostEditor();
			GridView1.UpdateCurrentRow();
			GridView1.SetFocusedRowCellValue("not4", "R");
		}
	}

	private void BarButtonItem12_ItemClick(object sender, ItemClickEventArgs e)
	{
		if (GridColumn13.Visible)
		{
			GridView1.PostEditor();
			GridView1.UpdateCurrentRow();
			GridView1.SetFocusedRowCellValue("not4", "");
		}
		else
		{
			Interaction.Beep();
		}
	}

	/// <summary>
	/// When GridColumn13 is visible this handler does nothing, and when it is hidden it only beeps.
	/// </summary>
	private void BarButtonItem14_ItemClick(object sender, ItemClickEventArgs e)
	{
		if (!GridColumn13.Visible)
		{
			Interaction.Beep();
		}
	}

	private void BarButtonItem13_ItemClick(object sender, ItemClickEventArgs e)
	{
		// Uses the same permission gate as the PDF export.
		if (!connect.CanPrint && status < 3)
		{
			XtraMessageBox.Show("هذا التقرير غير معتمد، ولا تسمح صلاحياتك بارسال التقارير غير المعتمدة.", "تنبيه");
			return;
		}
		// msg_pload is 1 only during BarButtonItem4_ItemClick, which silences the upload success
		// alert inside upload_pdf and upload_pdf_new; it is reset before the dialog opens.
		msg_pload = 1;
		BarButtonItem4_ItemClick(sender, e);
		msg_pload = 0;
		MyProject.Forms.whatsap.ShowDialog();
	}

	/// <summary>
	/// Exports the report uncompressed to Test.pdf in the current working directory and reads its
	/// bytes. It inserts them into input_ on a remote database whose connection string is decrypted
	/// from settings, then marks the local [181_h] row as sent.
	/// </summary>
	private void upload_pdf()
	{
		SplashScreenManager.ShowForm(this, typeof(wait), true, true, false);
		string text = "Test.pdf";
		rep_test rep_test = new rep_test();
		rep_test.DataSource = ttgrid;
		rep_test.CurrentReportID = Conversions.ToInteger(ButtonEdit1.EditValue);
		PdfExportOptions pdf = rep_test.ExportOptions.Pdf;
		pdf.Compressed = false;
		pdf.ImageQuality = PdfJpegImageQuality.Low;
		rep_test.ExportToPdf(text, pdf);
		FileStream input = new FileStream("Test.pdf", FileMode.Open);
		byte[] data;
		// Disposing the BinaryReader also closes the FileStream it wraps. The checked cast throws
		// OverflowException for a file larger than int.MaxValue bytes.
		using (BinaryReader binaryReader = new BinaryReader(input))
		{
			data = binaryReader.ReadBytes(checked((int)input.Length));
		}
		SqlConnection sqlConnection = new SqlConnection();
		string text2 = "";
		// If decryption fails, the connection string stays empty and Open inside the try fails
		// into the catch.
		if (connect.Decrypt3DES(MySettingsProperty.Settings.conection_web, MySettingsProperty.Settings.pasw, ref text2))
		{
			sqlConnection.ConnectionString = text2;
		}
		// SCOPE_IDENTITY in the same batch returns the identity of the row just inserted, which
		// ExecuteScalar reads.
		string cmdText = " INSERT INTO input_ (id_name, date_, Data, not1) VALUES  (@id_name, @date_, @Data, @not1) SELECT SCOPE_IDENTITY()";
		SqlCommand sqlCommand = new SqlCommand(cmdText, sqlConnection);
		// drORpblic 1 takes the identifier from TextEdit19 and 2 takes it from TextEdit8.
		if (drORpblic == 1)
		{
			sqlCommand.Parameters.AddWithValue("@id_name", TextEdit19.EditValue);
		}
		if (drORpblic == 2)
		{
			sqlCommand.Parameters.AddWithValue("@id_name", TextEdit8.EditValue);
		}
		// The "yyy" pattern prints at least three year digits, so 2024 stays 2024. The date is
		// sent as a string with two spaces before the time.
		sqlCommand.Parameters.AddWithValue("@date_", Convert.ToDateTime(TextEdit13.EditValue).ToString("yyy-MM-dd  HH:mm"));
		sqlCommand.Parameters.AddWithValue("@Data", data);
		sqlCommand.Parameters.AddWithValue("@not1", TextEdit1.Text);
		try
		{
			sqlConnection.Open();
			int num = Conversions.ToInteger(sqlCommand.ExecuteScalar());
			sqlConnection.Close();
			// Stores the remote identity in not1 of the local row whose id is TextEdit15's numeric
			// value. Conversion.Val reads leading digits, so "12abc" gives 12 and non-numeric text
			// gives 0.
			string cmdText2 = "  UPDATE [181_h] SET  send=1, not1=" + Conversions.ToString(num) + "  where id=" + Conversions.ToString(Conversion.Val(TextEdit15.EditValue));
			if (connect.con.State == ConnectionState.Closed)
			{
				connect.con.Open();
			}
			SqlCommand sqlCommand2 = new SqlCommand(cmdText2, connect.con);
			sqlCommand2.ExecuteNonQuery();
			connect.con.Close();
			if (msg_pload == 0)
			{
				ShowAlert("Upload", "تم رفع التقرير بنجاح  ", 0);
			}
			drORpblic = 0;
			SplashScreenManager.CloseForm(false);
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			sqlConnection.Close();
			SplashScreenManager.CloseForm(false);
			XtraMessageBox.Show("حصل خطأ في التصدير   الرجاء التأكد من الاتصال ");
			ProjectData.ClearProjectError();
		}
	}

	/// <summary>
	/// Exports the report to Test.pdf in the application folder and posts it as multipart form data
	/// to UploadReport.ashx under the web setting. The request carries the access code, patient
	/// name, report name and date, and the reply must start with "OK|".
	/// </summary>
	private void upload_pdf_new(string reportName)
	{
		SplashScreenManager.ShowForm(this, typeof(wait), true, true, false);
		try
		{
			string text = Path.Combine(Application.StartupPath, "Test.pdf");
			rep_test rep_test = new rep_test();
			rep_test.DataSource = ttgrid;
			rep_test.CurrentReportID = Conversions.ToInteger(ButtonEdit1.EditValue);
			PdfExportOptions pdf = rep_test.ExportOptions.Pdf;
			pdf.Compressed = false;
			pdf.ImageQuality = PdfJpegImageQuality.Low;
			rep_test.ExportToPdf(text, pdf);
			string patient = "";
			if (drORpblic == 1)
			{
				patient = Convert.ToString(TextEdit19.EditValue);
			}
			if (drORpblic == 2)
			{
				patient = Convert.ToString(TextEdit8.EditValue);
			}
			string text2 = Convert.ToString(TextEdit1.Text);
			string value = Convert.ToDateTime(TextEdit13.EditValue).ToString("yyyy-MM-dd HH:mm");
			// TrimEnd('/') keeps exactly one slash before UploadReport.ashx even when the setting
			// ends with '/'.
			string requestUri = MySettingsProperty.Settings.web.TrimEnd('/') + "/UploadReport.ashx";
			string text3 = "";
			using (HttpClient httpClient = new HttpClient())
			{
				using MultipartFormDataContent multipartFormDataContent = new MultipartFormDataContent();
				multipartFormDataContent.Add(new StringContent(patient), "AccessCode");
				multipartFormDataContent.Add(new StringContent(text2), "PatientName");
				multipartFormDataContent.Add(new StringContent(reportName), "reportName");
				multipartFormDataContent.Add(new StringContent(value), "ReportDate");
				byte[] content = File.ReadAllBytes(text);
				ByteArrayContent byteArrayContent = new ByteArrayContent(content);
				byteArrayContent.Headers.ContentType = new MediaTypeHeaderValue("application/pdf");
				multipartFormDataContent.Add(byteArrayContent, "file", "report.pdf");
				// .Result blocks the UI thread until the reply arrives. The HTTP status is not
				// checked, so the body text alone decides success.
				HttpResponseMessage result = httpClient.PostAsync(requestUri, multipartFormDataContent).Result;
				text3 = result.Content.ReadAsStringAsync().Result.Trim();
			}
			// A reply that does not start with "OK|" becomes the exception message, and the catch
			// shows a generic error.
			if (!text3.StartsWith("OK|"))
			{
				throw new Exception(text3);
			}
			// For a reply of "OK|A17|X", array[1] "A17" is written to not1. A reply with fewer
			// than three parts throws IndexOutOfRangeException, which is caught below.
			string[] array = text3.Split('|');
			string text4 = array[1];
			string text5 = array[2];
			string cmdText = "UPDATE [181_h] SET send=1, not1=@not1 WHERE id=" + Conversions.ToString(Conversion.Val(TextEdit15.EditValue));
			if (connect.con.State == ConnectionState.Closed)
			{
				connect.con.Open();
			}
			SqlCommand sqlCommand = new SqlCommand(cmdText, connect.con);
			sqlCommand.Parameters.AddWithValue("@not1", text4);
			sqlCommand.ExecuteNonQuery();
			connect.con.Close();
			if (msg_pload == 0)
			{
				ShowAlert("Upload", "تم رفع التقرير بنجاح  ", 0);
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			XtraMessageBox.Show("حصل خطأ في التصدير   الرجاء التأكد من الاتصال ");
			ProjectData.ClearProjectError();
		}
		finally
		{
			// Runs on both success and failure, so drORpblic is cleared and the wait form closes
			// either way.
			drORpblic = 0;
			SplashScreenManager.CloseForm(false);
		}
	}

	/// <summary>
	/// Inserts a [181_h] row with typ_ "f", zero numeric fields, nom_hesab_mkabl 181 and the date,
	/// mndob and biops texts from the form, then reloads through find(true). Errors close the
	/// shared connection and are shown.
	/// </summary>
	private void no_data()
	{
		try
		{
			if (connect.con.State == ConnectionState.Closed)
			{
				connect.con.Open();
			}
			string cmdText = " INSERT INTO [181_h] ( user_id, typ_, nom_zm, nom_test, date_, in_, out_, ksm_, nom_hesab_mkabl, not_program, mndob,  not2, not3, biops, code_yer, Cancer) VALUES \r\n                                     ( @user_id, @typ_, @nom_zm, @nom_test, @date_, @in_, @out_, @ksm_, @nom_hesab_mkabl, @not_program, @mndob, @not2, @not3, @biops, @code_yer, @Cancer)";
			SqlCommand sqlCommand = new SqlCommand(cmdText, connect.con);
			sqlCommand.Parameters.AddWithValue("@user_id", MySettingsProperty.Settings.user_id);
			sqlCommand.Parameters.AddWithValue("@typ_", "f");
			sqlCommand.Parameters.AddWithValue("@nom_zm", 0);
			sqlCommand.Parameters.AddWithValue("@nom_test", 0);
			sqlCommand.Parameters.AddWithValue("@date_", TextEdit13.Text);
			sqlCommand.Parameters.AddWithValue("@in_", 0);
			sqlCommand.Parameters.AddWithValue("@out_", 0);
			sqlCommand.Parameters.AddWithValue("@ksm_", 0);
			sqlCommand.Parameters.AddWithValue("@nom_hesab_mkabl", 181);
			sqlCommand.Parameters.AddWithValue("@not_program", "");
			sqlCommand.Parameters.AddWithValue("@mndob", TextEdit14.Text);
			sqlCommand.Parameters.AddWithValue("@not2", "");
			sqlCommand.Parameters.AddWithValue("@not3", "");
			sqlCommand.Parameters.AddWithValue("@biops", MemoEdit11.Text);
			sqlCommand.Parameters.AddWithValue("@code_yer", "");
			sqlCommand.Parameters.AddWithValue("@Cancer", 0);
			sqlCommand.ExecuteNonQuery();
			connect.con.Close();
			find(state: true);
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			connect.con.Close();
			XtraMessageBox.Show(ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			ProjectData.ClearProjectError();
		}
	}

	private void BarButtonItem15_ItemClick(object sender, ItemClickEventArgs e)
	{
		// Starts a new report: focuses the name field, titles the group "Report", runs new_ and
		// disables SimpleButton6.
		TextEdit1.Focus();
		LayoutControlGroup6.Text = "Report";
		new_();
		SimpleButton6.Enabled = false;
	}

	private void BarButtonItem16_ItemClick(object sender, ItemClickEventArgs e)
	{
		if (!connect.CanEdit)
		{
			XtraMessageBox.Show("لا تمتلك صلاحية تغيير التقرير.", "تنبيه", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			return;
		}
		// The doubled ampersand displays as a single "&" instead of marking a mnemonic key.
		SimpleButton6.Text = "Save && Approved";
		new_update = 1;
		unlook();
		get_idd();
	}

	/// <summary>
	/// Saving needs at least one grid row; otherwise only a message is shown.
	/// </summary>
	private void BarButtonItem17_ItemClick(object sender, ItemClickEventArgs e)
	{
		if (GridView1.RowCount == 0)
		{
			XtraMessageBox.Show("لايمكن الحفظ ...يجب اضاقة فحص ");
		}
		else
		{
			SaveReportUsingService();
		}
	}

	private void BarButtonItem18_ItemClick(object sender, ItemClickEventArgs e)
	{
		// Leaves edit mode and reloads the report through open_test.
		new_update = 0;
		look();
		open_test();
	}

	private void BarButtonItem19_ItemClick(object sender, ItemClickEventArgs e)
	{
		if (!connect.CanDelete)
		{
			XtraMessageBox.Show("لاتمتلك صلاحية حذف تقرير", "تنبيه");
			return;
		}
		// The number is kept before the refresh so the closing alert can still show it after find
		// changes TextEdit15.
		string text = TextEdit15.Text;
		if (XtraMessageBox.Show("حذف الفحص رقم   " + TextEdit15.Text, "Delete?", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
		{
			// The audit row is written before the deletes. If SaveAuditLog throws, the exception
			// leaves this handler and nothing is deleted.
			SaveAuditLog("DELETE_REPORT", "181_h", TextEdit15.Text, "تم حذف التقرير رقم " + TextEdit15.Text + " للمريض " + TextEdit1.Text);
			if (connect.con.State == ConnectionState.Closed)
			{
				connect.con.Open();
			}
			// Deletes the report's test_be rows before the [181_h] header row, so no test_be row
			// is left pointing at a removed header.
			SqlCommand sqlCommand = new SqlCommand(" DELETE From test_be  WHERE id_181=" + Conversions.ToString(Conversion.Val(TextEdit15.EditValue)), connect.con);
			sqlCommand.ExecuteNonQuery();
			SqlCommand sqlCommand2 = new SqlCommand(" DELETE From [181_h]  WHERE id=" + Conversions.ToString(Conversion.Val(TextEdit15.EditValue)), connect.con);
			sqlCommand2.ExecuteNonQuery();
			connect.con.Close();
			find(state: true);
			ShowAlert("DELETE.............\r\n", "تم حذف التقرير \r\n رقم " + text.ToString() + " بنجاح ", 0);
		}
	}

	/// <summary>
	/// Inserts one AuditLog row, taking the time from the server's SYSDATETIME and the machine and
	/// Windows user from the client. It opens the shared connection only if it was closed and
	/// closes it only in that case; exceptions pass to the caller.
	/// </summary>
	private void SaveAuditLog(string actionType, string tableName, string recordID, string description)
	{
		bool flag = connect.con.State == ConnectionState.Closed;
		try
		{
			if (flag)
			{
				connect.con.Open();
			}
			string cmdText = "INSERT INTO AuditLog\r\n            (\r\n                UserID,\r\n                UserName,\r\n                ActionType,\r\n                TableName,\r\n                RecordID,\r\n                Description,\r\n                ActionDate,\r\n                ComputerName,\r\n                WindowsUser\r\n            )\r\n            VALUES\r\n            (\r\n                @UserID,\r\n                @UserName,\r\n                @ActionType,\r\n                @TableName,\r\n                @RecordID,\r\n                @Description,\r\n                SYSDATETIME(),\r\n                @ComputerName,\r\n                @WindowsUser\r\n            )";
			using SqlCommand sqlCommand = new SqlCommand(cmdText, connect.con);
			sqlCommand.Parameters.AddWithValue("@UserID", MySettingsProperty.Settings.user_id);
			sqlCommand.Parameters.AddWithValue("@UserName", connect.user_name);
			sqlCommand.Parameters.AddWithValue("@ActionType", actionType);
			sqlCommand.Parameters.AddWithValue("@TableName", tableName);
			sqlCommand.Parameters.AddWithValue("@RecordID", recordID);
			sqlCommand.Parameters.AddWithValue("@Description", description);
			sqlCommand.Parameters.AddWithValue("@ComputerName", Environment.MachineName);
			sqlCommand.Parameters.AddWithValue("@WindowsUser", Environment.UserName);
			sqlCommand.ExecuteNonQuery();
		}
		finally
		{
			if (flag && connect.con.State == ConnectionState.Open)
			{
				connect.con.Close();
			}
		}
	}
}
