/*
 * Starts a blank report, lists its photos, adds an assay's tests and shows a doctor's password.
 * Added tests go into ttgrid, the table behind the result grid. Each added assay takes the next
 * value of idd as its group number, and its price is added to TextEdit16 so the balance handlers
 * recompute TextEdit18.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaveRen
{
    public partial class Cbee : XtraForm
    {
        /// <summary>
        /// Clears the form for a new report: patient fields, amounts, tests and photos, then opens
        /// it for editing. new_update = 0 makes save_ insert a new [181_h] row.
        /// </summary>
        private void new_()
        {
            new_update = 0;
            TextEdit1.EditValue = null;
            TextEdit2.EditValue = null;
            TextEdit3.EditValue = null;
            ComboBoxEdit1.SelectedIndex = 0;
            TextEdit4.EditValue = null;
            TextEdit5.EditValue = null;
            TextEdit6.EditValue = null;
            TextEdit7.EditValue = null;
            TextEdit8.EditValue = null;
            TextEdit14.EditValue = null;
            TextEdit15.EditValue = null;
            TextEdit20.EditValue = null;
            TextEdit13.EditValue = DateTime.Now;
            // Setting both amounts to 0 fires their EditValueChanged handlers, which set the
            // balance to 0 as well.
            TextEdit16.EditValue = 0;
            TextEdit17.EditValue = 0;
            MemoEdit11.Text = "";
            // Index 0 here makes chek_row return false until another entry is chosen.
            ComboBoxEdit2.SelectedIndex = 0;
            TextEdit11.EditValue = null;
            // Clear removes the rows but keeps ttgrid's columns, which TextEdit11_EditValueChanged
            // fills again.
            ttgrid.Clear();
            GridControl3.DataSource = null;
            PictureEdit1.EditValue = null;
            unlook();
            get_idd();
        }

        /// <summary>
        /// Lists the photos stored in imag_ for the report in ButtonEdit1.
        /// </summary>
        private void open_image()
        {
            var adapter = new SqlDataAdapter("SELECT id, imag, id_181 FROM imag_ WHERE id_181 = @id_181 ORDER BY id", connect.con);
            // Val turns a blank or non-numeric report id into 0.
            adapter.SelectCommand.Parameters.AddWithValue("@id_181", Conversion.Val(ButtonEdit1.EditValue));
            var images = new DataTable();
            adapter.Fill(images);
            GridControl3.DataSource = images;
        }

        /// <summary>
        /// The assay chosen in TextEdit11 (or double-clicked in the assay list) adds its tests to
        /// the report, in its own group, and its price to the total.
        /// </summary>
        private void TextEdit11_EditValueChanged(object sender, EventArgs e)
        {
            // Works only in the editable state (SimpleButton1 disabled) and ignores a cleared
            // value, so resetting TextEdit11 adds nothing.
            if (SimpleButton1.Enabled || TextEdit11.EditValue == null || Information.IsDBNull(TextEdit11.EditValue))
                return;
            try
            {
                var adapter = new SqlDataAdapter("SELECT main.name_ AS name, main.price1, subitem.name_, subitem.unit, subitem.rang_m, subitem.expression_m, subitem.not3, subitem.code_p, subitem.id AS code FROM main INNER JOIN subitem ON main.code = subitem.code_p WHERE main.code = @code ORDER BY subitem.id", connect.con);
                adapter.SelectCommand.Parameters.AddWithValue("@code", Conversion.Val(TextEdit11.EditValue));
                var tests = new DataTable();
                adapter.Fill(tests);
                if (tests.Rows.Count == 0)
                    return;
                // An assay already present by name is refused. Rows marked Deleted are skipped
                // because their fields can no longer be read.
                foreach (DataRow row in ttgrid.Rows)
                {
                    if (row.RowState != DataRowState.Deleted && Operators.CompareString(row["name_main"].ToString(), tests.Rows[0]["name"].ToString(), false) == 0)
                    {
                        XtraMessageBox.Show("لايمكن تكرار الفحص ");
                        return;
                    }
                }

                // Each added assay gets its own group number: with idd at 2, every test of this
                // assay gets indx_grp 3. checked makes an overflow throw, and the catch reports
                // it.
                idd = checked(idd + 1);
                // The price is added once per assay, not once per test: a total of 100 and a
                // price1 of 25 give 125.
                TextEdit16.EditValue = Conversion.Val(TextEdit16.EditValue) + Conversion.Val(tests.Rows[0]["price1"].ToString());
                foreach (DataRow test in tests.Rows)
                {
                    DataRow dr = ttgrid.NewRow();
                    dr["name_main"] = test["name"];
                    dr["name_test"] = test["name_"];
                    dr["unite"] = test["unit"];
                    dr["normal"] = test["rang_m"];
                    dr["expression"] = test["expression_m"];
                    dr["indx_grp"] = idd;
                    dr["not1"] = test["not3"];
                    dr["not2"] = test["code_p"];
                    dr["code"] = test["code"];
                    ttgrid.Rows.Add(dr);
                }

                // Grouping by GridColumn12 and expanding all groups keeps the new tests visible
                // under their assay.
                GridColumn12.GroupIndex = 0;
                GridView1.ExpandAllGroups();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                XtraMessageBox.Show(ex.Message);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Shows the chosen doctor's web password (mndob.not1) in TextEdit19.
        /// </summary>
        private void TextEdit14_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                TextEdit19.EditValue = null;
                if (TextEdit14.EditValue == null || Information.IsDBNull(TextEdit14.EditValue))
                    return;
                // GetIndexByKeyValue returns a negative index when the key is not in the lookup's
                // list, which leaves TextEdit19 empty.
                int rowIndex = TextEdit14.Properties.GetIndexByKeyValue(TextEdit14.EditValue);
                if (rowIndex < 0)
                    return;
                // The lookup's DataSource must be a DataTable; any failure is swallowed and
                // TextEdit19 stays empty.
                TextEdit19.EditValue = ((DataTable)TextEdit14.Properties.DataSource).Rows[rowIndex]["not1"];
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }
        }
    }
}
