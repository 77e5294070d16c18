/*
 * Saves a form's entry in two stages: a person row in hesabat, found by the code in TextEdit7,
 * then a header row in [181_h] whose grid detail rows in ttgrid are linked to it through id_181.
 * The new_update field picks the path: 0 inserts a header and stamps every grid row, and any other
 * value updates the header named in TextEdit15. The helper loaders fill lookup editors from main,
 * subitem and mndob, and filter main by the comma list the current user holds in login. That list
 * is read from tt_user, so analys_user must run before all_tasnef or all_fhs. Every method shares
 * the single connection connect.con, and look and unlook switch the form between its browse state
 * and its edit state.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace QuaveRen
{
    public partial class Cbee : DevExpress.XtraEditors.XtraForm
    {
        private void save_()
        {
            // Pushes any value still open in a grid cell editor into the grid's data source, so
            // that the later read of row 0 and the adapter update see it.
            GridView1.PostEditor();
            GridView1.UpdateCurrentRow();
            // Chooses one of two labels by whether GridColumn13 is shown; the label is written to
            // not_program on both the insert and the update of [181_h].
            string text = GridColumn13.Visible ? "فحص" : "فحص عام";
            // VB string comparison treats null as equal to "", so an empty name or a null name
            // both stop the save here, before any database work.
            if (Operators.CompareString(TextEdit1.Text, "", false) == 0)
            {
                Interaction.Beep();
                DevExpress.XtraEditors.XtraMessageBox.Show("يجب ادخال اسم المراجع");
            }
            else
            {
                if (connect.con.State == System.Data.ConnectionState.Closed)
                {
                    connect.con.Open();
                }
                // Conversion.Val keeps only the leading number of the text: "12x" gives 12 and
                // "abc" gives 0. No row matching that code sends the save down the new-person
                // path.
                System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter("Select hesabat.code From hesabat Where code=" + Conversions.ToString(Conversion.Val(TextEdit7.EditValue)), connect.con);
                System.Data.DataTable dataTable = new System.Data.DataTable();
                sqlDataAdapter.Fill(dataTable);
                string query = "";
                if (dataTable.Rows.Count == 0)
                {
                    // A new person gets no code in this insert; the code and pas_web are set by
                    // the UPDATE that follows, once the new id is known.
                    query = " INSERT INTO hesabat ( name_, typ, age_, mobile, email, M_F, adress, user_id, not3) VALUES\r\n                                        ( @name_, @typ, @age_, @mobile, @email, @M_F, @adress, @user_id, @not3)";
                    System.Data.SqlClient.SqlCommand selectCommand = new System.Data.SqlClient.SqlCommand(query, connect.con);
                    selectCommand.Parameters.AddWithValue("@name_", TextEdit1.EditValue);
                    selectCommand.Parameters.AddWithValue("@typ", "z");
                    selectCommand.Parameters.AddWithValue("@age_", Conversion.Val(TextEdit3.EditValue));
                    selectCommand.Parameters.AddWithValue("@mobile", TextEdit4.Text);
                    selectCommand.Parameters.AddWithValue("@email", TextEdit6.Text);
                    selectCommand.Parameters.AddWithValue("@M_F", TextEdit2.Text);
                    selectCommand.Parameters.AddWithValue("@adress", TextEdit5.Text);
                    selectCommand.Parameters.AddWithValue("@user_id", My.MySettingsProperty.Settings.user_id);
                    selectCommand.Parameters.AddWithValue("@not3", ComboBoxEdit1.Text);
                    selectCommand.ExecuteNonQuery();
                    // Reads back the highest id among the current user's rows, and the code takes
                    // it as the row just inserted.
                    System.Data.SqlClient.SqlDataAdapter sqlDataAdapter2 = new System.Data.SqlClient.SqlDataAdapter("SELECT MAX(id) As id  FROM hesabat where user_id=@user_id;", connect.con);
                    sqlDataAdapter2.SelectCommand.Parameters.AddWithValue("@user_id", My.MySettingsProperty.Settings.user_id);
                    System.Data.DataTable dataTable2 = new System.Data.DataTable();
                    sqlDataAdapter2.Fill(dataTable2);
                    // Derives the code from that id; with an id of 42, num is 1610042.
                    double num = Conversion.Val(dataTable2.Rows[0]["id"]) + 1610000.0;
                    // The buffer holds 4 bytes for the leading number plus one byte per digit of
                    // num - 1555111. For id 42 that is 54931, which has 5 digits, so the buffer is
                    // 9 bytes.
                    byte[] randomBytes = new byte[4 + Conversions.ToString(num - 1555111.0).Length];
                    using (System.Security.Cryptography.RNGCryptoServiceProvider rng = new System.Security.Cryptography.RNGCryptoServiceProvider())
                    {
                        rng.GetBytes(randomBytes);
                    }
                    // The first four bytes, read as an unsigned int, are reduced with % 9999 and
                    // then raised by one, so randomPart falls in 1..9999. The D4 format pads it to
                    // four digits, for example 7 becomes 0007.
                    int randomPart = (int)(BitConverter.ToUInt32(randomBytes, 0) % 9999u) + 1;
                    string s = randomPart.ToString("D4");
                    // Each remaining byte adds one digit (byte % 10). The string is therefore 4 +
                    // the digit count long, which is 9 characters in the id-42 example.
                    for (int k = 4; k < randomBytes.Length; k++)
                    {
                        s += (randomBytes[k] % 10).ToString();
                    }
                    // Writes the derived code into the row found by id, and binds the generated
                    // string as pas_web.
                    query = "  UPDATE hesabat SET  code=" + Conversions.ToString(num) + " , pas_web=@pas_web  where id=" + Conversions.ToString(Conversion.Val(dataTable2.Rows[0]["id"]));
                    System.Data.SqlClient.SqlCommand selectCommand2 = new System.Data.SqlClient.SqlCommand(query, connect.con);
                    selectCommand2.Parameters.AddWithValue("@pas_web", s);
                    selectCommand2.ExecuteNonQuery();
                    // Shows the new code and string on the form. The header insert below then
                    // reads nom_zm from TextEdit7, so it carries this new code.
                    TextEdit7.EditValue = num;
                    TextEdit8.EditValue = s;
                }
                else
                {
                    // An existing person is matched by the code typed in TextEdit7. All fields are
                    // rewritten, including code itself and pas_web taken from TextEdit8.
                    query = "  UPDATE hesabat SET  code=@code, name_=@name_, typ=@typ, age_=@age_, mobile=@mobile, email=@email, M_F=@M_F, pas_web=@pas_web, adress=@adress, not3=@not3 where code=" + Conversions.ToString(Conversion.Val(TextEdit7.EditValue));
                    System.Data.SqlClient.SqlCommand selectCommand3 = new System.Data.SqlClient.SqlCommand(query, connect.con);
                    selectCommand3.Parameters.AddWithValue("@code", TextEdit7.EditValue);
                    selectCommand3.Parameters.AddWithValue("@name_", TextEdit1.EditValue);
                    selectCommand3.Parameters.AddWithValue("@typ", "z");
                    selectCommand3.Parameters.AddWithValue("@age_", Conversion.Val(TextEdit3.EditValue));
                    selectCommand3.Parameters.AddWithValue("@mobile", TextEdit4.Text);
                    selectCommand3.Parameters.AddWithValue("@email", TextEdit6.Text);
                    selectCommand3.Parameters.AddWithValue("@M_F", TextEdit2.Text);
                    selectCommand3.Parameters.AddWithValue("@pas_web", TextEdit8.EditValue);
                    selectCommand3.Parameters.AddWithValue("@adress", TextEdit5.Text);
                    selectCommand3.Parameters.AddWithValue("@not3", ComboBoxEdit1.Text);
                    selectCommand3.ExecuteNonQuery();
                }
                // A new_update value of 0 inserts a fresh header, and any other value updates the
                // header whose id is in TextEdit15.
                if (new_update == 0)
                {
                    // The trailing SELECT SCOPE_IDENTITY() makes ExecuteScalar return the identity
                    // value created by this insert, which becomes num2.
                    query = " INSERT INTO [181_h] ( user_id, typ_, nom_zm, nom_test, date_, in_, out_, ksm_, nom_hesab_mkabl, not_program, mndob, not1, not2, not3, biops, code_yer, Cancer) VALUES \r\n                                     ( @user_id, @typ_, @nom_zm, @nom_test, @date_, @in_, @out_, @ksm_, @nom_hesab_mkabl, @not_program, @mndob, @not1,@not2, @not3, @biops, @code_yer, @Cancer)\r\n            Select SCOPE_IDENTITY() As x";
                    System.Data.SqlClient.SqlCommand selectCommand4 = new System.Data.SqlClient.SqlCommand(query, connect.con);
                    selectCommand4.Parameters.AddWithValue("@user_id", My.MySettingsProperty.Settings.user_id);
                    selectCommand4.Parameters.AddWithValue("@typ_", "f");
                    selectCommand4.Parameters.AddWithValue("@nom_zm", TextEdit7.EditValue);
                    // nom_test comes from the first grid row only. SimpleButton2_Click refuses to
                    // save an empty grid, so row 0 exists on that path.
                    selectCommand4.Parameters.AddWithValue("@nom_test", GridView1.GetRowCellValue(0, "name_main"));
                    selectCommand4.Parameters.AddWithValue("@date_", TextEdit13.Text);
                    selectCommand4.Parameters.AddWithValue("@in_", TextEdit16.EditValue);
                    selectCommand4.Parameters.AddWithValue("@out_", TextEdit17.EditValue);
                    selectCommand4.Parameters.AddWithValue("@ksm_", 0);
                    selectCommand4.Parameters.AddWithValue("@nom_hesab_mkabl", 181);
                    selectCommand4.Parameters.AddWithValue("@not_program", text);
                    selectCommand4.Parameters.AddWithValue("@mndob", TextEdit14.Text);
                    selectCommand4.Parameters.AddWithValue("@not1", "");
                    selectCommand4.Parameters.AddWithValue("@not2", "");
                    selectCommand4.Parameters.AddWithValue("@not3", "");
                    selectCommand4.Parameters.AddWithValue("@biops", MemoEdit11.Text);
                    selectCommand4.Parameters.AddWithValue("@code_yer", connect.nom_rep);
                    selectCommand4.Parameters.AddWithValue("@Cancer", ComboBoxEdit2.SelectedIndex);
                    int num2 = Conversions.ToInteger(selectCommand4.ExecuteScalar());
                    string dataString = TextEdit13.Text;
                    // Every grid row gets the new header id and the form date. A blank complet
                    // cell is set to 0 before the adapter writes the rows.
                    int num3 = this.ttgrid.Rows.Count - 1;
                    for (int i = 0; i <= num3; i = checked(i + 1))
                    {
                        if (string.IsNullOrEmpty(this.ttgrid.Rows[i]["complet"].ToString()))
                        {
                            this.ttgrid.Rows[i]["complet"] = 0;
                        }
                        this.ttgrid.Rows[i]["id_181"] = num2;
                        this.ttgrid.Rows[i]["date_"] = dataString;
                    }
                    try
                    {
                        // Writes the grid's pending changes through myDataAdapter. A failure only
                        // shows a generic box and the save goes on, so the header already inserted
                        // stays in place.
                        this.myDataAdapter.Update(this.ttgrid);
                        Interaction.Beep();
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);
                        Interaction.MsgBox("error.....", MsgBoxStyle.OkOnly);
                        ProjectData.ClearProjectError();
                    }
                }
                else
                {
                    // chek_row's result is stored in the header's complet column.
                    bool value = chek_row();
                    // The header is located by the numeric value of TextEdit15. Unlike the insert,
                    // this statement does not set user_id or code_yer, so those keep their stored
                    // values.
                    query = " UPDATE [181_h] SET  typ_=@typ_, nom_zm=@nom_zm, nom_test=@nom_test, date_=@date_, in_=@in_, out_=@out_, ksm_=@ksm_, nom_hesab_mkabl=@nom_hesab_mkabl, not_program=@not_program, mndob=@mndob, not1=@not1, not2=@not2, not3=@not3, biops=@biops, Cancer=@Cancer, complet=@complet WHERE id =" + Conversions.ToString(Conversion.Val(TextEdit15.EditValue));
                    System.Data.SqlClient.SqlCommand selectCommand5 = new System.Data.SqlClient.SqlCommand(query, connect.con);
                    selectCommand5.Parameters.AddWithValue("@typ_", "f");
                    selectCommand5.Parameters.AddWithValue("@nom_zm", TextEdit7.EditValue);
                    selectCommand5.Parameters.AddWithValue("@nom_test", GridView1.GetRowCellValue(0, "name_main"));
                    selectCommand5.Parameters.AddWithValue("@date_", TextEdit13.Text);
                    selectCommand5.Parameters.AddWithValue("@in_", TextEdit16.EditValue);
                    selectCommand5.Parameters.AddWithValue("@out_", TextEdit17.EditValue);
                    selectCommand5.Parameters.AddWithValue("@ksm_", 0);
                    selectCommand5.Parameters.AddWithValue("@nom_hesab_mkabl", 181);
                    selectCommand5.Parameters.AddWithValue("@not_program", text);
                    selectCommand5.Parameters.AddWithValue("@mndob", TextEdit14.Text);
                    selectCommand5.Parameters.AddWithValue("@not1", "");
                    selectCommand5.Parameters.AddWithValue("@not2", "");
                    selectCommand5.Parameters.AddWithValue("@not3", "");
                    selectCommand5.Parameters.AddWithValue("@biops", MemoEdit11.Text);
                    selectCommand5.Parameters.AddWithValue("@Cancer", ComboBoxEdit2.SelectedIndex);
                    selectCommand5.Parameters.AddWithValue("@complet", value);
                    selectCommand5.ExecuteNonQuery();
                    string dataString2 = TextEdit13.Text;
                    // The id for new detail rows comes from ButtonEdit1. Conversions.ToInteger
                    // throws if that value cannot be converted to a number.
                    int num4 = Conversions.ToInteger(ButtonEdit1.EditValue);
                    int num5 = this.ttgrid.Rows.Count - 1;
                    // Only rows with an empty id_181 are stamped with the header id and date, so
                    // rows added during this edit are linked, while rows already linked keep their
                    // stored date.
                    for (int j = 0; j <= num5; j = checked(j + 1))
                    {
                        if (string.IsNullOrEmpty(this.ttgrid.Rows[j]["id_181"].ToString()))
                        {
                            this.ttgrid.Rows[j]["id_181"] = num4;
                            this.ttgrid.Rows[j]["date_"] = dataString2;
                        }
                    }
                    try
                    {
                        this.myDataAdapter.Update(this.ttgrid);
                        Interaction.Beep();
                    }
                    catch (Exception ex2)
                    {
                        ProjectData.SetProjectError(ex2);
                        Interaction.MsgBox("error.....", MsgBoxStyle.OkOnly);
                        ProjectData.ClearProjectError();
                    }
                }
                // Closed here, after all commands in either branch have run on the shared
                // connection.
                connect.con.Close();
                // Keeps TextEdit15 in line with the record shown in ButtonEdit1.
                TextEdit15.EditValue = ButtonEdit1.EditValue;
                this.look();
                // find runs while new_update still holds the mode of this save. After an insert
                // (0) it jumps to the last header, and after an update it leaves the current
                // record shown. Resetting the flag only afterwards keeps that difference.
                this.find();
                this.new_update = 0;
                if (My.MySettingsProperty.Settings.print_after_save)
                {
                    // prnt_prv is set to 1 before print_inv runs.
                    this.prnt_prv = 1;
                    this.print_inv();
                }
                if (My.MySettingsProperty.Settings.print_after_sav_label)
                {
                    // The label print reuses the ribbon button handler directly, so it passes null
                    // for the sender and the event args.
                    this.BarButtonItem7_ItemClick(null, null);
                }
            }
        }

        /// <summary>
        /// Loads the current user's not2 and not4 columns from login into tt_user. all_tasnef and
        /// all_fhs later use column 0 (not2) as a comma list of codes.
        /// </summary>
        private void analys_user()
        {
            if (connect.con.State == System.Data.ConnectionState.Closed)
            {
                connect.con.Open();
            }
            System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter("SELECT not2, not4\r\nFROM   login\r\nwhere  ID_user = @user_id", connect.con);
            sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@user_id", My.MySettingsProperty.Settings.user_id);
            // SqlDataAdapter.Fill opens a closed connection itself and closes it again, so closing
            // connect.con before Fill does not stop the query.
            connect.con.Close();
            this.tt_user.Clear();
            sqlDataAdapter.Fill(this.tt_user);
        }

        /// <summary>
        /// Binds the top-level rows of main (code_p=0) whose code appears in the user's list to
        /// both TextEdit10 and LookUpEdit1, showing name_ and holding code.
        /// </summary>
        private void all_tasnef()
        {
            try
            {
                if (connect.con.State == System.Data.ConnectionState.Closed)
                {
                    connect.con.Open();
                }
                // The user's not2 value is pasted into IN ( ... ); a value of "3,5" gives "code
                // in( 3,5);". With no tt_user row, Rows[0] throws, and an empty value leaves the
                // list empty, so the query fails. Both cases land in the catch below.
                System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter("Select * FROM main where code_p=0 and code in( " + this.tt_user.Rows[0][0].ToString() + ");", connect.con);
                connect.con.Close();
                System.Data.DataTable dataTable = new System.Data.DataTable();
                dataTable.Clear();
                sqlDataAdapter.Fill(dataTable);
                this.TextEdit10.Properties.DataSource = dataTable;
                this.TextEdit10.Properties.DisplayMember = "name_";
                this.TextEdit10.Properties.ValueMember = "code";
                this.LookUpEdit1.Properties.DataSource = dataTable;
                this.LookUpEdit1.Properties.DisplayMember = "name_";
                this.LookUpEdit1.Properties.ValueMember = "code";
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                connect.con.Close();
                // The permission message appears only when the user has no list. Any other error
                // is caught with no message.
                if (this.tt_user.Rows.Count == 0 || string.IsNullOrEmpty(this.tt_user.Rows[0][0].ToString()))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("الرجاء التاكد من صلاحيات المستخدم لايمكن الغاء جميع صلاحياته ");
                }
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Fills TextEdit11 and GridControl2 with rows of main that have a parent. The rows are
        /// either all icon=1 rows under the user's permitted codes, or the children of the category
        /// chosen in TextEdit10.
        /// </summary>
        private void all_fhs()
        {
            try
            {
                string selectCommand;
                // Comparing with null is true for empty text under VB comparison, so no chosen
                // category falls back to the user's whole permission list.
                if (Operators.CompareString(TextEdit10.Text, null, false) == 0)
                {
                    selectCommand = "Select * FROM main where icon=1 and code_p in( " + this.tt_user.Rows[0][0].ToString() + ");";
                }
                else
                {
                    // A chosen category filters by its numeric code, passed through Val, so text
                    // that is not a number becomes code_p=0.
                    selectCommand = "Select * FROM main where code_p=" + Conversions.ToString(Conversion.Val(TextEdit10.EditValue)) + ";";
                }
                if (connect.con.State == System.Data.ConnectionState.Closed)
                {
                    connect.con.Open();
                }
                System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(selectCommand, connect.con);
                connect.con.Close();
                System.Data.DataTable dataTable = new System.Data.DataTable();
                dataTable.Clear();
                sqlDataAdapter.Fill(dataTable);
                this.TextEdit11.Properties.DataSource = dataTable;
                this.TextEdit11.Properties.DisplayMember = "name_";
                this.TextEdit11.Properties.ValueMember = "code";
                this.GridControl2.DataSource = dataTable;
            }
            catch (Exception e)
            {
                ProjectData.SetProjectError(e);
                connect.con.Close();
                // Unlike all_tasnef, this catch shows the permission message for every error.
                DevExpress.XtraEditors.XtraMessageBox.Show("الرجاء التاكد من صلاحيات المستخدم لايمكن الغاء جميع صلاحياته ");
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Binds subitem rows that have a name to TextEdit12, showing name_ and holding code.
        /// </summary>
        private void item()
        {
            if (connect.con.State == System.Data.ConnectionState.Closed)
            {
                connect.con.Open();
            }
            System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter("Select * FROM subitem where name_  IS NOT NULL ;", connect.con);
            connect.con.Close();
            System.Data.DataTable dataTable = new System.Data.DataTable();
            dataTable.Clear();
            sqlDataAdapter.Fill(dataTable);
            this.TextEdit12.Properties.DataSource = dataTable;
            this.TextEdit12.Properties.DisplayMember = "name_";
            this.TextEdit12.Properties.ValueMember = "code";
        }

        /// <summary>
        /// Binds the mndob table to TextEdit14. Display and value are both name_, so the editor's
        /// value is the name itself, and save_ stores TextEdit14.Text as mndob.
        /// </summary>
        private void Dr()
        {
            if (connect.con.State == System.Data.ConnectionState.Closed)
            {
                connect.con.Open();
            }
            System.Data.SqlClient.SqlDataAdapter sqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter("Select * FROM mndob ;", connect.con);
            connect.con.Close();
            System.Data.DataTable dataTable = new System.Data.DataTable();
            dataTable.Clear();
            sqlDataAdapter.Fill(dataTable);
            this.TextEdit14.Properties.DataSource = dataTable;
            this.TextEdit14.Properties.DisplayMember = "name_";
            this.TextEdit14.Properties.ValueMember = "name_";
        }

        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            this.new_();
        }

        private void SimpleButton2_Click(object sender, EventArgs e)
        {
            // save_ reads row 0 of the grid for nom_test, so saving needs at least one row.
            if (this.GridView1.RowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("لايمكن الحفظ ...يجب اضاقة فحص ");
            }
            else
            {
                this.save_();
            }
        }

        private void GridView1_GroupRowCollapsed(object sender, DevExpress.XtraGrid.Views.Base.RowEventArgs e)
        {
            // Re-expands every group whenever one is collapsed, so the grid's groups stay open.
            this.GridView1.ExpandAllGroups();
        }

        /// <summary>
        /// Asks for confirmation, showing the record number in TextEdit15. On Yes it deletes the
        /// test_be rows with that id_181 and then the [181_h] header with that id. Afterwards it
        /// reloads with find, and it moves focus to TextEdit1 whatever the answer.
        /// </summary>
        private void SimpleButton5_Click(object sender, EventArgs e)
        {
            if (DevExpress.XtraEditors.XtraMessageBox.Show("حذف الفحص رقم   " + this.TextEdit15.Text, "Delete?", System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == System.Windows.Forms.DialogResult.Yes)
            {
                if (connect.con.State == System.Data.ConnectionState.Closed)
                {
                    connect.con.Open();
                }
                System.Data.SqlClient.SqlCommand sqlCommand = new System.Data.SqlClient.SqlCommand(" DELETE From test_be  WHERE id_181=" + Conversions.ToString(Conversion.Val(this.TextEdit15.EditValue)), connect.con);
                sqlCommand.ExecuteNonQuery();
                System.Data.SqlClient.SqlCommand sqlCommand2 = new System.Data.SqlClient.SqlCommand(" DELETE From [181_h]  WHERE id=" + Conversions.ToString(Conversion.Val(this.TextEdit15.EditValue)), connect.con);
                sqlCommand2.ExecuteNonQuery();
                connect.con.Close();
                this.find();
            }
            this.TextEdit1.Focus();
        }

        private void LookUpEdit1_EditValueChanged(object sender, EventArgs e)
        {
            // Copies the choice into TextEdit10. all_tasnef binds both editors to the same table,
            // so the code value matches in both.
            this.TextEdit10.EditValue = this.LookUpEdit1.EditValue;
        }

        private void TextEdit12_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void TextEdit14_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Button index 1 opens add_DR as a modal dialog. Dr then rebinds the list, so entries
            // added in the dialog become selectable.
            if (e.Button.Index == 1)
            {
                My.MyProject.Forms.add_DR.ShowDialog();
                this.Dr();
            }
        }

        /// <summary>
        /// Puts the form into browse mode: the layout is read-only and the grid cannot be edited.
        /// Save and the related buttons are disabled, while new, delete, navigation and the ribbon
        /// groups are enabled. unlook sets these same controls the opposite way.
        /// </summary>
        private void look()
        {
            this.DataLayoutControl1.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.True;
            this.GridView1.OptionsBehavior.Editable = false;
            this.SimpleButton9.Enabled = true;
            this.SimpleButton1.Enabled = true;
            this.SimpleButton2.Enabled = false;
            this.SimpleButton7.Enabled = false;
            this.SimpleButton8.Enabled = false;
            this.ComboBoxEdit2.Enabled = false;
            this.SimpleButton5.Enabled = true;
            this.TextEdit1.Focus();
            this.MemoEdit11.Enabled = false;
            this.RibbonPageGroup1.Enabled = true;
            this.RibbonPageGroup2.Enabled = true;
            this.RibbonPageGroup3.Enabled = true;
            this.ButtonEdit1.Enabled = true;
            this.TextEdit16.Enabled = false;
            this.TextEdit17.Enabled = false;
            this.TextEdit18.Enabled = false;
        }

        private void unlook()
        {
            // When connect.nom_app is 1, the layout stays read-only even in edit mode, and only
            // the grid and the controls listed below become editable.
            if (connect.nom_app != 1)
            {
                this.DataLayoutControl1.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.False;
            }
            this.GridView1.OptionsBehavior.Editable = true;
            this.MemoEdit11.Enabled = true;
            this.SimpleButton9.Enabled = false;
            this.SimpleButton1.Enabled = false;
            this.SimpleButton2.Enabled = true;
            this.SimpleButton7.Enabled = true;
            this.SimpleButton8.Enabled = true;
            this.ComboBoxEdit2.Enabled = true;
            this.TextEdit1.Focus();
            this.RibbonPageGroup1.Enabled = false;
            this.RibbonPageGroup2.Enabled = false;
            this.RibbonPageGroup3.Enabled = false;
            this.ButtonEdit1.Enabled = false;
            this.SimpleButton5.Enabled = false;
            this.TextEdit16.Enabled = true;
            this.TextEdit17.Enabled = true;
            this.TextEdit18.Enabled = true;
        }

        /// <summary>
        /// Loads every header id from [181_h] into the binding source bs.
        /// </summary>
        private void find()
        {
            this.bs.DataSource = connect.read_sql("SELECT id FROM [181_h]");
            // Moves only after an insert-mode save or a plain reload (new_update 0). It moves to
            // the last row the query returned, puts its id in ButtonEdit1 and opens that record
            // with open_test.
            if (new_update == 0 && this.bs.Count > 0)
            {
                this.bs.MoveLast();
                ButtonEdit1.EditValue = ((System.Data.DataRowView)this.bs.Current)[0];
                open_test();
            }
        }

        private void SimpleButton10_Click(object sender, EventArgs e)
        {
            // Opens the find_test form as a modal dialog.
            My.MyProject.Forms.find_test.ShowDialog();
        }
    }
}
