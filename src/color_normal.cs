/*
 * Edits the color rows that belong to one subitem, identified by connect.color_mada, in a grid,
 * and lets the user check a sample value against those rows. On load, update_ makes sure the
 * tables and columns exist and builds the lookup sources. It then reads the subitem's name and
 * normal-range text and fills myDataSet through mySqlDataAdapter, and finally rebuilds the
 * generated text in MemoEdit2 with nr_string. Save stamps qualifying rows with the code and the
 * unbound nn text, writes every change back through a SqlCommandBuilder, and reloads. Closing
 * refreshes connect.color_val and writes MemoEdit1 into the focused row of tree_master's grid.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Net.Http;
using System.Linq;
using Newtonsoft.Json;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using QuaveRen.My;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;

namespace QuaveRen
{
    public partial class color_normal : XtraForm
    {
        /// <summary>
        /// Shared by update_ and Save: the SqlCommandBuilder in Save builds its insert, update and
        /// delete commands from this adapter's select, so the adapter must be the one that filled
        /// myDataSet.
        /// </summary>
        private SqlDataAdapter mySqlDataAdapter;
        private DataSet myDataSet;
        /// <summary>
        /// Holds the subitem row read in update_; only row 0 is used.
        /// </summary>
        private DataTable tt_subitem;

        /// <summary>
        /// The handlers are attached before InitializeComponent, but Load only fires once the form
        /// is shown, so the controls exist by then.
        /// </summary>
        public color_normal()
        {
            Load += color_normal_Load;
            Closed += color_normal_Closed;
            tt_subitem = new DataTable();
            InitializeComponent();
        }
        /// <summary>
        /// Runs two idempotent schema batches, each on its own open and close of connect.con:
        /// create color if it is missing, then add an int code column to test_be if it lacks one.
        /// </summary>
        private void update_data()
        {

         

            connect.con.Open();
            // The true branch only PRINTs so that it still holds a statement. The columns created
            // here are the FieldNames the grid binds to, such as gender, ex_age, age_val1 and
            // val_st.
            string query = @"
IF EXISTS (SELECT * FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME ='color')
BEGIN
PRINT ''
END
ELSE
BEGIN 
CREATE TABLE [dbo].[color](
	[ID] INT IDENTITY(1,1) NOT NULL CONSTRAINT pkID PRIMARY KEY,
	[code] [int] NULL,
	[gender] [nvarchar](50) NULL,
	[age] [nvarchar](50) NULL,
	[ex_age] [nvarchar](50) NULL,
	[age_val1] [real] NULL,
	[age_val2] [real] NULL,
	[ye_mo] [nvarchar](50) NULL,
	[ex_val] [nvarchar](50) NULL,
	[val_1] [real] NULL,
	[val_2] [real] NULL,
	[val_st] [nvarchar](max) NULL,
    [not1] [nvarchar](max) NULL,
	[not2] [nvarchar](50) NULL,
	[not3] [nvarchar](50) NULL,
	[not4] [nvarchar](50) NULL) END";
            SqlCommand command = new SqlCommand(query, connect.con);
            command.ExecuteNonQuery();
            connect.con.Close();

            try
            {
            connect.con.Open();
            // COL_LENGTH yields NULL when the column is absent, so the ALTER runs only the first
            // time.
            string query2 = @"IF COL_LENGTH('[test_be]', 'code') IS NULL
BEGIN
ALTER TABLE [dbo].[test_be]
ADD code INT NULL 
END";
            SqlCommand command2 = new SqlCommand(query2, connect.con);
            command2.ExecuteNonQuery();
            }
            finally
            {
                connect.con.Close();
            }

        }
        /// <summary>
        /// Builds four name/ID tables as lookup sources, so the grid cells store the int IDs and
        /// show the names. Each call replaces the previous DataSource with fresh tables.
        /// </summary>
        private void tabel_combo()
        {

            // Create a DataTable to hold the combobox items
            DataTable dataTable = new DataTable();
            DataTable dataTable1 = new DataTable();
            DataTable dataTable2 = new DataTable();
            DataTable dataTable3 = new DataTable();


            // Add columns to the DataTable

            dataTable.Columns.Add("name", typeof(string));
            dataTable.Columns.Add("ID", typeof(int));


            // Add rows to the DataTable
            dataTable.Rows.Add("Any", 0);
            // These IDs index the genders array in nr_string. ComboBoxEdit1 lists Male through
            // Newborn, so try__ sends SelectedIndex + 1 to line them up with IDs 1 to 5.
            dataTable.Rows.Add("Male", 1);
            dataTable.Rows.Add("Female", 2);
            dataTable.Rows.Add("Child", 3);
            dataTable.Rows.Add("Female (Pregnant)", 4);
            dataTable.Rows.Add("Newborn", 5);
            dataTable.Rows.Add("Adults", 6);


            // Set the DataSource of the RepositoryItemLookUpEdit
            RepositoryItemLookUpEdit1.DataSource = dataTable;
            RepositoryItemLookUpEdit1.DisplayMember = "name";
            RepositoryItemLookUpEdit1.ValueMember = "ID";


            // Add columns to the DataTable

            dataTable1.Columns.Add("name", typeof(string));
            dataTable1.Columns.Add("ID", typeof(int));


            // Add rows to the DataTable
            dataTable1.Rows.Add("Any", 0);
            // nr_string switches on IDs 1 to 3 here; ID 0 ("Any") gives no age condition at all.
            dataTable1.Rows.Add("Between", 1);
            dataTable1.Rows.Add("Upto", 2);
            dataTable1.Rows.Add("Less", 3);


            // Set the DataSource of the RepositoryItemLookUpEdit
            RepositoryItemLookUpEdit2.DataSource = dataTable1;
            RepositoryItemLookUpEdit2.DisplayMember = "name";
            RepositoryItemLookUpEdit2.ValueMember = "ID";



            // Add columns to the DataTable

            dataTable2.Columns.Add("name", typeof(string));
            dataTable2.Columns.Add("ID", typeof(int));


            // Add rows to the DataTable
            dataTable2.Rows.Add("Year(s)", 0);
            // The ID indexes the units array in nr_string and matches the order of ComboBoxEdit2.
            // The leading space of " Days" affects only the displayed name.
            dataTable2.Rows.Add("Month(s)", 1);
            dataTable2.Rows.Add(" Days", 2);


            // Set the DataSource of the RepositoryItemLookUpEdit
            RepositoryItemLookUpEdit3.DataSource = dataTable2;
            RepositoryItemLookUpEdit3.DisplayMember = "name";
            RepositoryItemLookUpEdit3.ValueMember = "ID";


            // Add columns to the DataTable

            dataTable3.Columns.Add("name", typeof(string));
            dataTable3.Columns.Add("ID", typeof(int));


            // Add rows to the DataTable
            dataTable3.Rows.Add("Between", 0);
            dataTable3.Rows.Add("Upto", 1);
            dataTable3.Rows.Add("Less", 2);
            dataTable3.Rows.Add("Equals", 3);



            // Set the DataSource of the RepositoryItemLookUpEdit
            RepositoryItemLookUpEdit4.DataSource = dataTable3;
            RepositoryItemLookUpEdit4.DisplayMember = "name";
            RepositoryItemLookUpEdit4.ValueMember = "ID";


        }
        private void color_normal_Load(object sender, EventArgs e)
        {
            update_();

        }
        /// <summary>
        /// update_data must run before the color table is read. If the read fails, for example
        /// because no subitem row matches and Rows[0] throws, myDataSet is still created so that
        /// Save's HasChanges has an object to check. nr_string runs last because it reads the grid
        /// rows loaded here.
        /// </summary>
        private void update_()
        {
            update_data();
            tabel_combo();
            try
            {
                
                // The same connect.color_mada value is the subitem id here and the code filter on
                // color below.
                tt_subitem = connect.read_sql(@"SELECT id, name_, unit ,  rang_m, expression_m
FROM  subitem where id=" + connect.color_mada);

                // rang_m may hold RTF; GetPlainText turns it into text for the memo and the grid
                // caption.
                MemoEdit1.Text = GetPlainText(tt_subitem.Rows[0]["rang_m"].ToString());
                GridView1.ViewCaption = GetPlainText(tt_subitem.Rows[0]["name_"].ToString());
                mySqlDataAdapter = new SqlDataAdapter("select * FROM color where code=" + connect.color_mada, connect.con);
                // The mapping renames the default "Table" to "Contacts"; without it,
                // Tables["Contacts"] below would be null.
                mySqlDataAdapter.TableMappings.Add("Table", "Contacts");
                myDataSet = new DataSet();
                mySqlDataAdapter.Fill(myDataSet);
                GridControl1.DataSource = myDataSet.Tables["Contacts"];
            }
            catch (Exception ex)
            {
                if (myDataSet == null)
                    myDataSet = new DataSet();
                XtraMessageBox.Show(ex.Message);
            }
            connect.color_val.Clear();
            connect.color_val = connect.read_sql(@"SELECT *  FROM color");
            RepositoryItemComboBox1.Items.Clear();
            RepositoryItemComboBox1.Items.AddRange(connect.color_list);
            nr_string();
        }
        /// <summary>
        /// Returns "" for null or empty input. Text that does not start with "{\rtf" (ignoring
        /// surrounding spaces) comes back untouched, untrimmed. RTF is parsed in a throwaway
        /// RichEditControl, and a parse failure returns a message holding the exception text
        /// instead of throwing.
        /// </summary>
        public string GetPlainText(string inputText)
        {
            if (string.IsNullOrEmpty(inputText))
                return "";



            string plainText = inputText;



            // Check if the input text is in RTF format by checking if it starts with "{\rtf"
            if (inputText.Trim().StartsWith(@"{\rtf"))
            {
                try
                {
                    // Load the RTF content into RichEditControl
                    using (RichEditControl richEditControl = new RichEditControl())
                    {
                        richEditControl.RtfText = inputText;



                        // Extract the plain text from the document
                        plainText = richEditControl.Document.GetText(richEditControl.Document.Range);
                    }
                }
                catch (Exception ex)
                {
                    // Handle any exceptions that may occur during RTF processing
                    plainText = "خطأ في معالجة RTF: " + ex.Message;
                }
            }
            return plainText;
        }
        /// <summary>
        /// PostEditor first commits the cell being edited so that the loop sees its value.
        /// </summary>
        private void BarButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {


            GridView1.PostEditor();

            for (int i = 0, loopTo = GridView1.RowCount - 1; i <= loopTo; i++)
            {
                var code = GridView1.GetRowCellValue(i, "val_1");
                var valueString = GridView1.GetRowCellValue(i, "val_st");
                // && binds tighter than ||, so a row qualifies when val_1 is non-blank or val_st
                // is non-blank.
                if (code != null && !string.IsNullOrWhiteSpace(code.ToString()) || (valueString != null && !string.IsNullOrWhiteSpace(valueString.ToString())))

                {
                    GridView1.SetRowCellValue(i, "code", connect.color_mada);
                    // nn is unbound and never stored, so its text is copied into the bound not1
                    // column to persist it. For example, gender 1, ex_age 1, ex_val 0 and ye_mo 0
                    // store "1100".
                    GridView1.SetRowCellValue(i, "not1",GridView1.GetRowCellValue(i, "nn"));

                }
            }

            GridView1.PostEditor();
            // UpdateCurrentRow pushes the focused row into the DataTable; without it, a pending
            // edit would not count in HasChanges.
            GridView1.UpdateCurrentRow();
            if (myDataSet.HasChanges())
            {
                SqlCommandBuilder mySqlCommandBuilder = new SqlCommandBuilder(mySqlDataAdapter);

                // Update the database with latest changes
                var modifiedRows = mySqlDataAdapter.Update(myDataSet);

                XtraMessageBox.Show("تم حقظ  "+ modifiedRows+" سجلات");
            }
            MemoEdit2.Clear();
            // Re-reads the rows so that identity IDs and deletions show in the grid; update_ then
            // rebuilds the lookups and refills MemoEdit2.
            mySqlDataAdapter = new SqlDataAdapter("select * FROM color where code=" + connect.color_mada, connect.con);
            mySqlDataAdapter.TableMappings.Add("Table", "Contacts");
            myDataSet = new DataSet();
            mySqlDataAdapter.Fill(myDataSet);
            GridControl1.DataSource = myDataSet.Tables["Contacts"];
            update_();

        }

        /// <summary>
        /// Deleted rows are only marked in the DataTable; they reach the database at the next Save.
        /// </summary>
        private void BarButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GridView1.DeleteSelectedRows();
            GridView1.UpdateCurrentRow();
            GridView1.PostEditor();


        }

        private void BarButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            GridView1.PostEditor();
            GridView1.AddNewRow();
            // New rows start with ID 0 in each lookup field (Any, Any, Years, Between) and with
            // this subitem's code, so they belong to it even before Save.
            GridView1.SetFocusedRowCellValue("gender", 0);
            GridView1.SetFocusedRowCellValue("ex_age", 0);
            GridView1.SetFocusedRowCellValue("ye_mo", 0);
            GridView1.SetFocusedRowCellValue("ex_val", 0);
            GridView1.SetFocusedRowCellValue("code", connect.color_mada);




        }

        /// <summary>
        /// Computes nn on every read as the four lookup IDs joined with no separator, in the order
        /// gender, ex_age, ex_val, ye_mo. DBNull cells add "" to the text.
        /// </summary>
        private void GridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            GridView gridView = sender as GridView;
            if (e.Column.FieldName == "nn")
            {
                if (e.IsGetData)
                {
                    string name = "";
                    // Converts the data-source index the event supplies into the row handle that
                    // GetRowCellValue expects.
                    int rowHandle = gridView.GetRowHandle(e.ListSourceRowIndex);
                    name = gridView.GetRowCellValue(rowHandle, "gender").ToString()+ gridView.GetRowCellValue(rowHandle, "ex_age").ToString() + gridView.GetRowCellValue(rowHandle, "ex_val").ToString() + gridView.GetRowCellValue(rowHandle, "ye_mo").ToString();
                    e.Value = name;
                }
            }
        }

        private void color_normal_Closed(object sender, EventArgs e)
        {
            // Reloads the shared connect.color_val so that later checks use the saved rules.
            connect.color_val.Clear();
            connect.color_val = connect.read_sql(@"SELECT *  FROM color");
            // Writes into whatever row of tree_master's grid has focus, so that row should be the
            // subitem edited here.
            My.MyProject.Forms.tree_master.GridView1.SetFocusedRowCellValue("rang_m", MemoEdit1.Text);
        }
        /// <summary>
        /// A numeric Result goes to connect.valu_red with the gender ID, the age, the unit index
        /// and the value. Any other text goes to connect.valu_string_red. Writing "True" or "False"
        /// into TextEdit3 triggers its colouring handler. A non-numeric age text makes
        /// Conversions.ToInteger throw, and TextEdit2's handler catches it, so TextEdit3 keeps its
        /// previous text.
        /// </summary>
        private void try__()
        {
            int i = connect.color_mada;
            // If ComboBoxEdit2 has nothing selected, the unit index sent is "-1"; an empty gender
            // selection sends "0".
            if (Information.IsNumeric(TextEdit2.EditValue) == true)
            {
                if ((connect.valu_red((ComboBoxEdit1.SelectedIndex + 1).ToString(), Conversions.ToInteger(TextEdit1.EditValue), ComboBoxEdit2.SelectedIndex.ToString(), i, Conversions.ToDouble(TextEdit2.EditValue)) == true))
                    TextEdit3.Text = "True";
                else
                {
                    TextEdit3.Text = "False";
                }
            }
            else
            {
                if (connect.valu_string_red(i, TextEdit2.Text) == true)
                    TextEdit3.Text = "True";
                else
                {
                    TextEdit3.Text = "False";
                }
            }
        }
        private void TextEdit2_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing Result runs no check, so the last verdict stays shown.
                if (TextEdit2.Text.Length > 0)
                    try__();
            }
            catch (Exception ex)
            {
            }
        }

        private void TextEdit3_EditValueChanged(object sender, EventArgs e)
        {
            // Only the exact text "True" turns the box red.
            if (TextEdit3.Text == "True")
                TextEdit3.BackColor = System.Drawing.Color.Red;
            else
            {
                TextEdit3.BackColor = System.Drawing.Color.Black;
            }
        }

        private void SimpleButton2_Click(object sender, EventArgs e)
        {
            // The copied text reaches tree_master only when the form closes.
            MemoEdit1.Text = MemoEdit2.Text;
        }

        private void BarButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Writes the rules of the grid as normal-range text into MemoEdit2 ("Copy" puts it into the
        /// test's Normal Range), one line per rule: category, age condition, then the normal values,
        /// e.g. "Male 1 - 12 years: 10 - 20". The symbols follow connect.valu_red: "Upto" is a lower
        /// limit (>=) and "Less" an upper one (<=), for the age as for the value; a String value
        /// (val_st) is the normal text itself. Rows with neither a lower limit nor a string are
        /// skipped, as Save skips them. The rules of one category follow each other and only the
        /// first names it (rules for any category come first), so NormalRangeInterpreter reads each
        /// category as one section: "Male 1 - 12 years: 5 - 10" then ">= 13 years: 10 - 20".
        /// </summary>
        private void nr_string()
        {
            // The index is the gender lookup ID; ID 0 maps to "" so that such rules go into the
            // shared section.
            string[] genders = { "", "Male", "Female", "Child", "Female (Pregnant)", "Newborn", "Adults" };
            string[] units = { "years", "months", "days" };
            var rules = new List<Tuple<string, string, string>>();
            for (int i = 0, loopTo = GridView1.RowCount - 1; i <= loopTo; i++)
            {
                string val_1 = nr_number(GridView1.GetRowCellValue(i, "val_1"));
                string val_2 = nr_number(GridView1.GetRowCellValue(i, "val_2"));
                string val_st = Convert.ToString(GridView1.GetRowCellValue(i, "val_st")).Trim();
                string values;
                if (val_st != "")
                    values = val_st;
                else if (val_1 == "")
                    continue;
                else
                {
                    // Conversion.Val of "" is 0, so a missing ex_val takes the default branch. For
                    // example, val_1 10 and val_2 20 give "10 - 20", and val_1 10 alone gives
                    // "10".
                    switch ((int)Conversion.Val(nr_number(GridView1.GetRowCellValue(i, "ex_val"))))
                    {
                        case 1: values = ">= " + val_1; break;
                        case 2: values = "<= " + val_1; break;
                        case 3: values = "= " + val_1; break;
                        default: values = val_2 == "" ? val_1 : val_1 + " - " + val_2; break;
                    }
                }

                int gender = (int)Conversion.Val(nr_number(GridView1.GetRowCellValue(i, "gender")));
                // An ID outside 1 to 6 is treated like 0, with no category.
                string category = gender > 0 && gender < genders.Length ? genders[gender] : "";
                string head = "";
                string age_1 = nr_number(GridView1.GetRowCellValue(i, "age_val1"));
                string age_2 = nr_number(GridView1.GetRowCellValue(i, "age_val2"));
                int ye_mo = (int)Conversion.Val(nr_number(GridView1.GetRowCellValue(i, "ye_mo")));
                // An out-of-range unit falls back to years.
                string unit = ye_mo >= 0 && ye_mo < units.Length ? units[ye_mo] : units[0];
                if (age_1 != "")
                {
                    // Any ex_age other than 1, 2 or 3, including 0, leaves no age condition even
                    // when age_val1 is set.
                    switch ((int)Conversion.Val(nr_number(GridView1.GetRowCellValue(i, "ex_age"))))
                    {
                        case 1: head += " " + age_1 + " - " + age_2 + " " + unit; break;
                        case 2: head += " >= " + age_1 + " " + unit; break;
                        case 3: head += " <= " + age_1 + " " + unit; break;
                    }
                }
                rules.Add(Tuple.Create(category, head.Trim(), values));
            }
            var lines = new List<string>();
            // Distinct keeps first-seen order, and OrderBy is stable with false sorting before
            // true, so "" comes first and the other categories keep grid order.
            foreach (string category in rules.Select(r => r.Item1).Distinct().OrderBy(c => c != ""))
            {
                bool first = true;
                foreach (var rule in rules.Where(r => r.Item1 == category))
                {
                    string head = ((first ? category : "") + " " + rule.Item2).Trim();
                    first = false;
                    // With no category and no age condition the line is just the values, for
                    // example "10 - 20".
                    lines.Add(head == "" ? rule.Item3 : head + ": " + rule.Item3);
                }
            }
            MemoEdit2.Text = string.Join("\r\n", lines);
        }

        // A cell as text, "" when empty (a REAL limit keeps its short form: 0.1, not 0.100000001).
        private static string nr_number(object value)
        {
            if (value == null || Information.IsDBNull(value))
                return "";
            // The invariant culture keeps "." as the decimal point whatever the machine's locale.
            return Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture).Trim();
        }
    }
}
