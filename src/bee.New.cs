using System;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaveRen
{
    public partial class bee : XtraForm
    {
        /// <summary>
        /// Clears the form for a new report and opens it for editing. new_update = 0 makes
        /// SaveReportUsingService insert a new report; the emptied ttgrid keeps its columns and
        /// myDataAdapter, so the tests added next are inserted with it. ButtonEdit1 shows the next
        /// report number, so val__old finds the results of every earlier report.
        /// </summary>
        private void new_()
        {
            new_update = 0;
            status = 0;
            general_report = false;
            ttgrid.Clear();
            TextEdit1.EditValue = null;
            TextEdit2.EditValue = null;
            TextEdit3.EditValue = null;
            ComboBoxEdit1.SelectedIndex = 0;
            TextEdit4.EditValue = null;
            TextEdit5.EditValue = null;
            TextEdit6.EditValue = DateTime.Now;
            TextEdit7.EditValue = null;
            TextEdit8.EditValue = null;
            TextEdit13.EditValue = null;
            TextEdit14.EditValue = null;
            TextEdit15.EditValue = null;
            TextEdit20.EditValue = DateTime.Now;
            TextEdit16.EditValue = 0;
            TextEdit17.EditValue = 0;
            MemoEdit11.Text = "";
            ComboBoxEdit2.SelectedIndex = 0;
            ButtonEdit1.EditValue = Conversions.ToInteger(connect.read_sql("SELECT ISNULL(MAX(id), 0) + 1 FROM [181_h]").Rows[0][0]);
            unlook();
            get_idd();
            states_report();
        }

        /// <summary>
        /// Test names, units and normal ranges may be stored as RTF; the grid shows their plain text.
        /// </summary>
        private void GridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Value is string text && text.TrimStart().StartsWith("{\\rtf", StringComparison.OrdinalIgnoreCase))
                e.DisplayText = ConvertRtfToPlainText(text);
        }
    }
}
