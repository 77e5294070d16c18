/*
 * A partial WinForms form handles several separate jobs. It switches the keyboard to English for
 * TextEdit3 and recalculates formula rows in GridView1 after a value changes, then flags the
 * edited row. It gives val_ cells a drop-down list taken from a lookup table, controls what each
 * tab does when selected, and manages report attachments stored as binary data in the
 * ReportAttachments table. SelectedAttachmentID is set by a gallery click and read by the open,
 * save, delete and update handlers, where 0 means nothing is selected. loadcheck stops the
 * checkbox from auto-saving while code sets it. The drop-down lists come from tt_list_tabel, which
 * tt_list must load before any cell asks for an editor.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;


#nullable disable
namespace QuaveRen;

public partial class bee : DevExpress.XtraEditors.XtraForm
{
  /// <summary>
  /// Picks the first installed input language whose upper-cased culture display name starts with
  /// "EN", for example "English (United States)". If none matches, the current input language stays
  /// as it was.
  /// </summary>
  private void TextEdit3_GotFocus(object sender, EventArgs e)
  {
    // The enumerator is kept in a variable so the finally block can dispose it if it supports
    // disposal, as a foreach loop would.
    IEnumerator enumerator = null;
    try
    {
      enumerator = InputLanguage.InstalledInputLanguages.GetEnumerator();
      while (enumerator.MoveNext())
      {
        InputLanguage current = (InputLanguage) enumerator.Current;
        if (current.Culture.DisplayName.ToUpper().StartsWith("EN"))
        {
          InputLanguage.CurrentInputLanguage = current;
          break;
        }
      }
    }
    finally
    {
      if (enumerator is IDisposable)
        (enumerator as IDisposable).Dispose();
    }
  }

  /// <summary>
  /// Selecting all the text on mouse-up means a click followed by typing replaces the whole value.
  /// </summary>
  private void TextEdit3_MouseUp(object sender, MouseEventArgs e) => this.TextEdit3.SelectAll();

  /// <summary>
  /// Every key press is marked as handled, so the user cannot type into ButtonEdit1 and only code
  /// changes its text.
  /// </summary>
  private void ButtonEdit1_KeyPress(object sender, KeyPressEventArgs e) => e.Handled = true;

  /// <summary>
  /// Loads subitem rows that have a not1 list, with id exposed as code. GridView1_CustomRowCellEdit
  /// filters this table, so it has to be filled first.
  /// </summary>
  private void tt_list()
  {
    this.tt_list_tabel = connect.read_sql("SELECT not1, id as code  FROM subitem  where not1 is not null");
  }

  /// <summary>
  /// Runs only for edits to val_. It first re-evaluates the expression column for the rows below,
  /// then sets or clears the red flag on the edited row.
  /// </summary>
  private void GridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
  {
    if (Operators.CompareString(e.Column.FieldName, "val_", false) == 0)
    {
      this.GridView1.BeginUpdate();
      try
      {
        int rowHandle1 = e.RowHandle;
        // Rows are recomputed from the edited row handle to RowCount-1. For example, editing row 2
        // of 6 recomputes rows 2 to 5, and rows above the edit keep their values.
        int num1 = rowHandle1;
        int num2 = this.GridView1.RowCount - 1;
        for (int index = num1; index <= num2; ++index)
        {
          // An expression that is DBNull becomes "", and the check below skips that row.
          string strFormula = Conversions.ToString(Information.IsDBNull(this.GridView1.GetRowCellValue(index, "expression")) ? (object) "" : this.GridView1.GetRowCellValue(index, "expression"));
          if (Operators.CompareString(strFormula, "", false) != 0)
          {
            // Advanced formulas go through FormulaEngine with the shared Evaluator1. _advancedMode
            // is true only for the duration of that call.
            if (FormulaEngine.IsAdvancedFormula(strFormula))
            {
              this._advancedMode = true;
              object obj = FormulaEngine.EvalFormula(strFormula, this.Evaluator1);
              this._advancedMode = false;
              // The result is written to the DataTable row through GetDataSourceRowIndex, because
              // grid row handles stop matching table positions once the grid is sorted or
              // filtered.
              this.ttgrid.Rows[this.GridView1.GetDataSourceRowIndex(index)]["val_"] = obj;
            }
            else
            {
              this._advancedMode = false;
              // For simple formulas, Val turns the evaluator output into a number and the result
              // is rounded to 3 decimals. For example, 2/3 is stored as 0.667.
              this.ttgrid.Rows[this.GridView1.GetDataSourceRowIndex(index)]["val_"] = (object) Math.Round(Conversion.Val(this.Evaluator1.Eval(strFormula)), 3);
            }
          }
        }
      }
      catch (Exception ex)
      {
        // The first formula that fails stops recalculation of the remaining rows and shows the
        // exception text after a beep. The flagging step below still runs.
        ProjectData.SetProjectError(ex);
        Interaction.Beep();
        XtraMessageBox.Show("هناك خطأ في كتابة المعادلة: " + ex.Message);
        ProjectData.ClearProjectError();
      }
      try
      {
        // The red flag applies only to the row the user edited, not to the rows that were
        // recalculated.
        DataRow edited = this.ttgrid.Rows[this.GridView1.GetDataSourceRowIndex(e.RowHandle)];
        int sub_item1 = Conversions.ToInteger(edited["code"]);
        object objValue = e.Value;
        // Numeric values are checked by connect.valu_red using TextEdit2's index plus one,
        // TextEdit3's value, ComboBoxEdit1's index, the sub-item code and the value. All other
        // values go to connect.valu_string_red.
        bool isNumeric = Versioned.IsNumeric(objValue);
        bool isRed = false;
        if (isNumeric)
          isRed = connect.valu_red(Conversions.ToString(this.TextEdit2.SelectedIndex + 1), Conversions.ToInteger(this.TextEdit3.EditValue), Conversions.ToString(this.ComboBoxEdit1.SelectedIndex), sub_item1, Conversions.ToDouble(objValue));
        else
          isRed = connect.valu_string_red(sub_item1, objValue.ToString());
        // not4 holds "R" when the check reports true and an empty string otherwise.
        if (isRed)
          edited["not4"] = (object) "R";
        else
          edited["not4"] = (object) "";
      }
      catch (Exception ex)
      {
        // Flagging errors are discarded without a message, so not4 keeps its previous value.
        ProjectData.SetProjectError(ex);
        ProjectData.ClearProjectError();
      }
      // Both try blocks catch every exception, so execution always reaches here and the earlier
      // BeginUpdate is always paired with this call.
      this.GridView1.EndUpdate();
    }
  }

  /// <summary>
  /// Replaces the editor of a val_ cell with the shared drop-down when that row's sub-item has a
  /// not1 list. Otherwise the column's normal editor stays. The whole method does nothing while
  /// SimpleButton1 is enabled.
  /// </summary>
  private void GridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
  {
    if (SimpleButton1.Enabled)
      return;
    if (Operators.CompareString(e.Column.FieldName, "val_", false) == 0)
    {
      try
      {
        if (!(sender is GridView gridView1))
          return;
        object obj1 = gridView1.GetRowCellValue(e.RowHandle, "code");
        if (obj1 == null || Information.IsDBNull(obj1))
          return;
        int result;
        // The row's code must parse as an integer, and that number is put into the DataTable
        // filter expression below.
        if (!int.TryParse(obj1.ToString(), out result))
          return;
        // Only the first matching lookup row is used.
        DataRow[] strArray = this.tt_list_tabel.Select("code = " + Conversions.ToString(result) + " AND not1 <> '' AND not1 IS NOT NULL");
        if (strArray.Length == 0)
          return;
        object obj2 = strArray[0]["not1"];
        if (obj2 == null || Information.IsDBNull(obj2))
          return;
        // The list is split on commas and a blank entry is appended. For example,
        // "Low,Normal,High" becomes Low, Normal, High and an empty choice. Spaces around the items
        // are kept.
        string[] source = obj2.ToString().Split(',');
        string[] array = ((IEnumerable<string>) source).Concat<string>((IEnumerable<string>) new string[1]
        {
          ""
        }).ToArray<string>();
        // edit_ is one repository item shared by all cells, so its DataSource is replaced every
        // time a cell requests an editor.
        this.edit_.DataSource = (object) array;
        e.RepositoryItem = (RepositoryItem) this.edit_;
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        Interaction.MsgBox(("خطأ في تحديث القائمة المنسدلة: " + ex.Message), MsgBoxStyle.OkOnly, null);
        ProjectData.ClearProjectError();
      }
    }
  }

  /// <summary>
  /// Focus is moved straight to TextEdit6, so ButtonEdit1 never keeps the focus.
  /// </summary>
  private void ButtonEdit1_GotFocus(object sender, EventArgs e) => this.TextEdit6.Focus();

  /// <summary>
  /// Only text that is exactly "0" is cleared. Values such as "00" or "0.0" stay as they are.
  /// </summary>
  private void TextEdit3_EditValueChanged(object sender, EventArgs e)
  {
    if (Operators.CompareString(this.TextEdit3.Text, "0", false) != 0)
      return;
    this.TextEdit3.Text = "";
  }

  /// <summary>
  /// The timer refreshes the report grid only while LayoutControlGroup1 is the selected tab.
  /// </summary>
  private void TimerPending_Tick(object sender, EventArgs e)
  {
    if (this.TabbedControlGroup1.SelectedTabPage != this.LayoutControlGroup1)
      return;
    this.grid_PRiport();
  }

  /// <summary>
  /// Three cases based on the page name. The report tab refreshes the grid, starts the timer and
  /// disables two ribbon groups. The attachments tab loads the gallery and stops the timer. Any
  /// other tab reloads states_report, enables the groups and stops the timer.
  /// </summary>
  private void TabbedControlGroup1_SelectedPageChanged(
    object sender,
    LayoutTabPageChangedEventArgs e)
  {
    if (e.Page == null)
      return;
    if (Operators.CompareString(e.Page.Name, "LayoutControlGroup1", false) == 0)
    {
      this.LayoutControlGroup6.Text = "Report";
      this.grid_PRiport();
      this.TimerPending.Enabled = true;
      this.RibbonPageGroup5.Enabled = false;
      this.RibbonPageGroup7.Enabled = false;
    }
    else if (Operators.CompareString(e.Page.Name, "LayoutControlGroup7", false) == 0)
    {
      this.LoadReportAttachments();
      this.RibbonPageGroup5.Enabled = false;
      this.RibbonPageGroup7.Enabled = false;
      this.TimerPending.Enabled = false;
    }
    else
    {
      this.states_report();
      this.RibbonPageGroup5.Enabled = true;
      this.RibbonPageGroup7.Enabled = true;
      this.TimerPending.Enabled = false;
    }
  }

  private void TabbedControlGroup1_SelectedPageChanging(
    object sender,
    LayoutTabPageChangingEventArgs e)
  {
    // The tab cannot be changed while SimpleButton2 is enabled.
    if (!this.SimpleButton2.Enabled)
      return;
    e.Cancel = true;
  }

  /// <summary>
  /// Rebuilds the gallery from scratch. Existing groups are cleared first, so a ButtonEdit1 text
  /// that is not a number leaves the gallery empty. This method opens its own SqlConnection rather
  /// than using connect.con.
  /// </summary>
  private void LoadReportAttachments()
  {
    this.GalleryControlAttachments.Gallery.Groups.Clear();
    int result;
    if (!int.TryParse(this.ButtonEdit1.Text, out result))
      return;
    GalleryItemGroup galleryItemGroup = new GalleryItemGroup();
    galleryItemGroup.Caption = "Attachments";
    this.GalleryControlAttachments.Gallery.Groups.Add(galleryItemGroup);
    // Items appear in AttachmentID order, one gallery item per row, all in a single group.
    string cmdText = "SELECT AttachmentID, FileName, FileData, Notes, PrintWithReport FROM ReportAttachments WHERE ReportID = @ReportID ORDER BY AttachmentID";
    using (SqlConnection connection = new SqlConnection(connect.strcon1))
    {
      using (SqlCommand selectCommand = new SqlCommand(cmdText, connection))
      {
        selectCommand.Parameters.Add("@ReportID", SqlDbType.Int).Value = result;
        connection.Open();
        using (SqlDataReader sqlDataReader = selectCommand.ExecuteReader())
        {
          while (sqlDataReader.Read())
          {
            int attachmentId = Convert.ToInt32(sqlDataReader["AttachmentID"]);
            string A1 = sqlDataReader["FileName"].ToString();
            byte[] A2 = (byte[]) sqlDataReader["FileData"];
            // A NULL Notes value is shown as an empty description.
            string A3 = Information.IsDBNull(sqlDataReader["Notes"]) ? "" : sqlDataReader["Notes"].ToString();
            int num = Convert.ToBoolean(sqlDataReader["PrintWithReport"]) ? 1 : 0;
            GalleryItem galleryItem = new GalleryItem();
            galleryItem.Caption = A1;
            galleryItem.Description = A3;
            // The Tag holds the AttachmentID, which the gallery click handler reads back into
            // SelectedAttachmentID.
            galleryItem.Tag = (object) attachmentId;
            galleryItem.ImageOptions.Image = this.CreateAttachmentThumbnail(A1, A2);
            galleryItemGroup.Items.Add(galleryItem);
          }
        }
      }
    }
  }

  /// <summary>
  /// Chooses the thumbnail by file extension, ignoring case, so "SCAN.JPG" is treated as ".jpg".
  /// Image types are decoded and scaled to a fixed 160x120, which does not preserve the aspect
  /// ratio. A decode failure, office and PDF files, and every other extension all get the
  /// application icon.
  /// </summary>
  private Image CreateAttachmentThumbnail(string fileName, byte[] fileData)
  {
    Image image;
    switch (Path.GetExtension(fileName).ToLowerInvariant())
    {
      case ".bmp":
      case ".gif":
      case ".jpeg":
      case ".jpg":
      case ".png":
        try
        {
          using (MemoryStream memoryStream = new MemoryStream(fileData))
          {
            // The decoded source image is disposed once the scaled Bitmap has been created as a
            // separate copy, so the returned image no longer needs the stream.
            using (Image fromStream = Image.FromStream((Stream) memoryStream))
              image = (Image) new Bitmap(fromStream, new Size(160, 120));
            break;
          }
        }
        catch (Exception ex)
        {
          ProjectData.SetProjectError(ex);
          image = (Image) SystemIcons.Application.ToBitmap();
          ProjectData.ClearProjectError();
          break;
        }
      case ".doc":
      case ".docx":
      case ".pdf":
      case ".xls":
      case ".xlsx":
        image = (Image) SystemIcons.Application.ToBitmap();
        break;
      default:
        image = (Image) SystemIcons.Application.ToBitmap();
        break;
    }
    return image;
  }

  private void GalleryControlAttachments_Gallery_ItemClick(
    object sender,
    GalleryItemClickEventArgs e)
  {
    // Clicking something other than an item resets the selection to 0. The notes and checkbox keep
    // their current values.
    if (e.Item != null && e.Item.Tag != null)
    {
      this.SelectedAttachmentID = Convert.ToInt32(e.Item.Tag);
      this.LoadSelectedAttachmentInfo();
    }
    else
      this.SelectedAttachmentID = 0;
  }

  /// <summary>
  /// Clears the notes and checkbox, then fills them from the selected row. loadcheck stays true
  /// while the checkbox is set, so CheckEditPrintWithReport_CheckStateChanged does not write the
  /// value back.
  /// </summary>
  private void LoadSelectedAttachmentInfo()
  {
    this.loadcheck = true;
    this.MemoEditAttachmentNotes.Text = "";
    this.CheckEditPrintWithReport.Checked = false;
    if (this.SelectedAttachmentID == 0)
      return;
    string cmdText = "SELECT Notes, PrintWithReport FROM ReportAttachments WHERE AttachmentID = @AttachmentID";
    // flag records whether this method opened the shared connection. The finally block closes it
    // only in that case, so a connection that was already open stays open. The other attachment
    // handlers follow the same pattern.
    bool flag = false;
    try
    {
      if (connect.con.State != ConnectionState.Open)
      {
        connect.con.Open();
        flag = true;
      }
      using (SqlCommand sqlCommand = new SqlCommand(cmdText, connect.con))
      {
        sqlCommand.Parameters.Add("@AttachmentID", SqlDbType.Int).Value = this.SelectedAttachmentID;
        using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
        {
          if (sqlDataReader.Read())
          {
            this.MemoEditAttachmentNotes.Text = Information.IsDBNull(sqlDataReader["Notes"]) ? "" : sqlDataReader["Notes"].ToString();
            this.CheckEditPrintWithReport.Checked = Convert.ToBoolean(sqlDataReader["PrintWithReport"]);
          }
        }
      }
    }
    catch (Exception ex)
    {
      ProjectData.SetProjectError(ex);
      XtraMessageBox.Show("تعذر قراءة بيانات المرفق." + Environment.NewLine + ex.Message);
      this.loadcheck = false;
      ProjectData.ClearProjectError();
    }
    finally
    {
      if (flag && connect.con.State == ConnectionState.Open)
        connect.con.Close();
    }
    this.loadcheck = false;
  }

  /// <summary>
  /// The checkbox is pre-checked inside the loadcheck guard so that no save is triggered. The
  /// report id must come from TextEdit15 as a number. Every chosen file is then inserted with empty
  /// notes and PrintWithReport set to true.
  /// </summary>
  private void btnAddAttachment_Click(object sender, EventArgs e)
  {
    this.loadcheck = true;
    this.CheckEditPrintWithReport.Checked = true;
    this.loadcheck = false;
    int reportId;
    if (!int.TryParse(this.TextEdit15.Text, out reportId))
    {
      XtraMessageBox.Show("يجب حفظ التقرير أولاً قبل إضافة المرفقات.");
    }
    else
    {
      this.OpenFileDialogAttachments.Title = "اختيار المرفقات";
      this.OpenFileDialogAttachments.Multiselect = true;
      this.OpenFileDialogAttachments.Filter = "جميع الملفات|*.*|الصور|*.jpg;*.jpeg;*.png;*.bmp;*.gif|PDF|*.pdf";
      if (this.OpenFileDialogAttachments.ShowDialog() != DialogResult.OK)
        return;
      string cmdText = "INSERT INTO ReportAttachments (ReportID, FileName, FileData, Notes, PrintWithReport) VALUES (@ReportID, @FileName, @FileData, @Notes, @PrintWithReport)";
      bool flag = false;
      try
      {
        if (connect.con.State != ConnectionState.Open)
        {
          connect.con.Open();
          flag = true;
        }
        // Each file is a separate INSERT. If one fails, the catch shows the message, any files
        // inserted before it remain in the table, and the gallery is not reloaded.
        foreach (string fileName1 in this.OpenFileDialogAttachments.FileNames)
        {
          byte[] buffer = File.ReadAllBytes(fileName1);
          string fileName2 = Path.GetFileName(fileName1);
          using (SqlCommand sqlCommand = new SqlCommand(cmdText, connect.con))
          {
            sqlCommand.Parameters.Add("@ReportID", SqlDbType.Int).Value = reportId;
            sqlCommand.Parameters.Add("@FileName", SqlDbType.NVarChar, 255).Value = fileName2;
            // A size of -1 declares the parameter as varbinary(max), so file size is not limited
            // by the parameter.
            sqlCommand.Parameters.Add("@FileData", SqlDbType.VarBinary, -1).Value = buffer;
            sqlCommand.Parameters.Add("@Notes", SqlDbType.NVarChar, 500).Value = "";
            sqlCommand.Parameters.Add("@PrintWithReport", SqlDbType.Bit).Value = true;
            sqlCommand.ExecuteNonQuery();
          }
        }
        this.LoadReportAttachments();
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        XtraMessageBox.Show("تعذر إضافة المرفق." + Environment.NewLine + ex.Message);
        ProjectData.ClearProjectError();
      }
      finally
      {
        if (flag && connect.con.State == ConnectionState.Open)
          connect.con.Close();
      }
    }
  }

  /// <summary>
  /// Reads the attachment bytes and writes them to a subfolder of the user's temp directory, then
  /// opens the file with its associated program.
  /// </summary>
  private void btnOpenAttachment_Click(object sender, EventArgs e)
  {
    if (this.SelectedAttachmentID == 0)
    {
      Interaction.Beep();
      XtraMessageBox.Show("اختر الملف الذي تريد فتحه أولاً.");
    }
    else
    {
      string FileName = "";
      byte[] FileData = (byte[]) null;
      string cmdText = "SELECT FileName, FileData FROM ReportAttachments WHERE AttachmentID = @AttachmentID";
      bool flag = false;
      try
      {
        if (connect.con.State != ConnectionState.Open)
        {
          connect.con.Open();
          flag = true;
        }
        using (SqlCommand sqlCommand = new SqlCommand(cmdText, connect.con))
        {
          sqlCommand.Parameters.Add("@AttachmentID", SqlDbType.Int).Value = this.SelectedAttachmentID;
          using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
          {
            if (sqlDataReader.Read())
            {
              FileName = sqlDataReader["FileName"].ToString();
              FileData = (byte[]) sqlDataReader["FileData"];
            }
          }
        }
        // FileData stays null only when no row matched the id.
        if (FileData == null)
        {
          XtraMessageBox.Show("المرفق غير موجود.");
        }
        else
        {
          string str1 = Path.Combine(Path.GetTempPath(), "JALRAVIA_Attachments");
          Directory.CreateDirectory(str1);
          // The file name is prefixed with the AttachmentID, so id 12 with "scan.pdf" becomes
          // "12_scan.pdf". Attachments with the same name therefore do not collide, and reopening
          // the same attachment overwrites its temp copy.
          string str2 = Path.Combine(str1, this.SelectedAttachmentID.ToString() + "_" + FileName);
          File.WriteAllBytes(str2, FileData);
          try
          {
            Process.Start(new ProcessStartInfo(str2)
            {
              UseShellExecute = true
            });
          }
          catch (System.ComponentModel.Win32Exception)
          {
            // Mono 6.8 runs the file instead of opening it (mono#19836): hand it to the desktop's opener.
            Process.Start("xdg-open", "\"" + str2 + "\"");
          }
        }
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        XtraMessageBox.Show("تعذر فتح المرفق." + Environment.NewLine + ex.Message);
        ProjectData.ClearProjectError();
      }
      finally
      {
        if (flag && connect.con.State == ConnectionState.Open)
          connect.con.Close();
      }
    }
  }

  /// <summary>
  /// A double-click reuses the open button's handler through PerformClick.
  /// </summary>
  private void GalleryControlAttachments_DoubleClick(object sender, EventArgs e)
  {
    if (this.SelectedAttachmentID <= 0)
      return;
    this.btnOpenAttachment.PerformClick();
  }

  /// <summary>
  /// Uses the same lookup as the open handler, but offers a save dialog pre-filled with the stored
  /// file name. Cancelling returns early, and the finally block still closes a connection this
  /// method opened.
  /// </summary>
  private void btnSaveAttachment_Click(object sender, EventArgs e)
  {
    if (this.SelectedAttachmentID == 0)
    {
      Interaction.Beep();
    }
    else
    {
      string FileName = "";
      byte[] FileData = (byte[]) null;
      string cmdText = "SELECT FileName, FileData FROM ReportAttachments WHERE AttachmentID = @AttachmentID";
      bool flag = false;
      try
      {
        if (connect.con.State != ConnectionState.Open)
        {
          connect.con.Open();
          flag = true;
        }
        using (SqlCommand sqlCommand = new SqlCommand(cmdText, connect.con))
        {
          sqlCommand.Parameters.Add("@AttachmentID", SqlDbType.Int).Value = this.SelectedAttachmentID;
          using (SqlDataReader sqlDataReader = sqlCommand.ExecuteReader())
          {
            if (sqlDataReader.Read())
            {
              FileName = sqlDataReader["FileName"].ToString();
              FileData = (byte[]) sqlDataReader["FileData"];
            }
          }
        }
        if (FileData == null)
        {
          XtraMessageBox.Show("المرفق غير موجود.");
        }
        else
        {
          this.SaveFileDialogAttachments.FileName = FileName;
          this.SaveFileDialogAttachments.Filter = "جميع الملفات|*.*";
          if (this.SaveFileDialogAttachments.ShowDialog() != DialogResult.OK)
            return;
          File.WriteAllBytes(this.SaveFileDialogAttachments.FileName, FileData);
          XtraMessageBox.Show("تم حفظ المرفق بنجاح.");
        }
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        XtraMessageBox.Show("تعذر حفظ المرفق." + Environment.NewLine + ex.Message);
        ProjectData.ClearProjectError();
      }
      finally
      {
        if (flag && connect.con.State == ConnectionState.Open)
          connect.con.Close();
      }
    }
  }

  /// <summary>
  /// Deletes only after the user answers Yes. It then clears the selection and notes and rebuilds
  /// the gallery. The checkbox is not reset.
  /// </summary>
  private void btnDeleteAttachment_Click(object sender, EventArgs e)
  {
    if (this.SelectedAttachmentID == 0)
    {
      Interaction.Beep();
      XtraMessageBox.Show("اختر  الملف الذي تريد حذفه أولاً.");
    }
    else
    {
      DialogResult confirmResult = XtraMessageBox.Show("هل تريد حذف المرفق المحدد؟", "تأكيد الحذف", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
      if (confirmResult != DialogResult.Yes)
        return;
      string cmdText = "DELETE FROM ReportAttachments WHERE AttachmentID = @AttachmentID";
      bool flag = false;
      try
      {
        if (connect.con.State != ConnectionState.Open)
        {
          connect.con.Open();
          flag = true;
        }
        using (SqlCommand sqlCommand = new SqlCommand(cmdText, connect.con))
        {
          sqlCommand.Parameters.Add("@AttachmentID", SqlDbType.Int).Value = this.SelectedAttachmentID;
          sqlCommand.ExecuteNonQuery();
        }
        this.SelectedAttachmentID = 0;
        this.MemoEditAttachmentNotes.Text = "";
        this.LoadReportAttachments();
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        XtraMessageBox.Show("تعذر حذف المرفق." + Environment.NewLine + ex.Message);
        ProjectData.ClearProjectError();
      }
      finally
      {
        if (flag && connect.con.State == ConnectionState.Open)
          connect.con.Close();
      }
    }
  }

  /// <summary>
  /// Writes the notes and print flag back to the selected attachment. Notes that are empty or
  /// whitespace are stored as NULL, and any other notes are trimmed. The gallery is reloaded so the
  /// item descriptions match the table.
  /// </summary>
  private void SaveAttachmentInfo()
  {
    Interaction.Beep();
    if (this.SelectedAttachmentID == 0)
    {
      XtraMessageBox.Show("اختر المرفق  أولاً.");
    }
    else
    {
      string cmdText = "UPDATE ReportAttachments SET Notes = @Notes, PrintWithReport = @PrintWithReport WHERE AttachmentID = @AttachmentID";
      bool flag = false;
      try
      {
        if (connect.con.State != ConnectionState.Open)
        {
          connect.con.Open();
          flag = true;
        }
        using (SqlCommand sqlCommand = new SqlCommand(cmdText, connect.con))
        {
          SqlParameter sqlParameter = sqlCommand.Parameters.Add("@Notes", SqlDbType.NVarChar, 500);
          object obj;
          if (!string.IsNullOrWhiteSpace(this.MemoEditAttachmentNotes.Text))
            obj = (object) this.MemoEditAttachmentNotes.Text.Trim();
          else
            obj = (object) DBNull.Value;
          sqlParameter.Value = obj;
          sqlCommand.Parameters.Add("@PrintWithReport", SqlDbType.Bit).Value = this.CheckEditPrintWithReport.Checked;
          sqlCommand.Parameters.Add("@AttachmentID", SqlDbType.Int).Value = this.SelectedAttachmentID;
          sqlCommand.ExecuteNonQuery();
        }
        this.LoadReportAttachments();
      }
      catch (Exception ex)
      {
        ProjectData.SetProjectError(ex);
        XtraMessageBox.Show("تعذر حفظ بيانات المرفق." + Environment.NewLine + ex.Message);
        ProjectData.ClearProjectError();
      }
      finally
      {
        if (flag && connect.con.State == ConnectionState.Open)
          connect.con.Close();
      }
    }
  }

  private void CheckEditPrintWithReport_CheckStateChanged(object sender, EventArgs e)
  {
    // Skips saving while code is setting the checkbox (loadcheck is true). Only changes made by
    // the user reach SaveAttachmentInfo.
    if (this.loadcheck)
      return;
    Interaction.Beep();
    this.SaveAttachmentInfo();
  }

  private void SimpleButton3_Click(object sender, EventArgs e) => this.SaveAttachmentInfo();

  /// <summary>
  /// The report id is read from ButtonEdit1's EditValue, and a null value fails TryParse. The
  /// DevExpress take-picture dialog runs on a temporary PictureEdit, and a null Image after it
  /// returns means no picture was taken.
  /// </summary>
  private void btnCaptureAttachment_Click(object sender, EventArgs e)
  {
    int reportId;
    if (!int.TryParse(this.ButtonEdit1.EditValue?.ToString(), out reportId))
    {
      XtraMessageBox.Show("يجب حفظ التقرير أولًا.");
    }
    else
    {
      using (PictureEdit pictureEdit = new PictureEdit())
      {
        pictureEdit.ShowTakePictureDialog();
        if (pictureEdit.Image == null)
          return;
        // A Bitmap copy of the captured picture is passed to SaveCapturedImage, and both the copy
        // and the PictureEdit are disposed before the gallery is rebuilt.
        using (Bitmap bitmap = new Bitmap(pictureEdit.Image))
          this.SaveCapturedImage(reportId, bitmap);
      }
      this.LoadReportAttachments();
    }
  }
}
