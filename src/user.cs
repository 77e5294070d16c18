/*
 * Loads the login table into the grid so users and their permission columns can be edited, added,
 * deleted and saved back through one shared adapter and DataSet. On load the grid is bound first,
 * then three checked-combo editors get their lists: top-level rows from main, a fixed menu list,
 * and distinct not3 names from subitem. New and Delete only change the bound table, and nothing
 * reaches the database until Save calls the adapter's Update, so Save relies on the adapter and
 * DataSet that user_Load creates.
 */
using System;
using System.Data;
using Microsoft.VisualBasic;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace QuaveRen
{
	public partial class user
	{

		private void user_Load(object sender, EventArgs e)
		{
			// The Mony check box stores the strings "True" and "False" in not1 rather than
			// booleans.
			RepositoryItemCheckEdit1.ValueChecked = "True";
			RepositoryItemCheckEdit1.ValueUnchecked = "False";

			mySqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter("select * FROM login ", connect.con);
			// Fill names its first result "Table"; this mapping renames it "Contacts", which the
			// next lines look up.
			mySqlDataAdapter.TableMappings.Add("Table", "Contacts");
			myDataSet = new DataSet();
			mySqlDataAdapter.Fill(myDataSet);
			GridControl1.DataSource = myDataSet.Tables["Contacts"];

			check();
			check_butn();
			check_tst();

		}

		private void TileBarItem4_ItemPress(System.Object sender, DevExpress.XtraEditors.TileItemEventArgs e)
		{
			// Commits any pending cell edit to the DataTable so HasChanges sees it.
			GridView1.UpdateCurrentRow();
			try
			{

				if (myDataSet.HasChanges())
				{
					// The builder derives INSERT, UPDATE and DELETE commands from the adapter's
					// select on login; Update then returns the number of rows written.
					System.Data.SqlClient.SqlCommandBuilder mySqlCommandBuilder = new System.Data.SqlClient.SqlCommandBuilder(mySqlDataAdapter);
					int jj = mySqlDataAdapter.Update(myDataSet);
					XtraMessageBox.Show("تم حقظ  " + jj + " سجلات");
				}
			}
			catch (Exception ex)
			{
				Interaction.MsgBox("error.....");
			}
		}

		private void TileBarItem2_ItemPress(System.Object sender, DevExpress.XtraEditors.TileItemEventArgs e)
		{
			GridView1.AddNewRow();
			GridView1.UpdateCurrentRow();
			// Sets pasword to an empty string on the new row.
			GridView1.SetFocusedRowCellValue("pasword", "");
		}

		private void TileBarItem6_ItemPress(System.Object sender, DevExpress.XtraEditors.TileItemEventArgs e)
		{
			// The row whose ID_user is 1 cannot be deleted; any other selected rows are removed
			// only from the DataTable until Save.
			if (Conversion.Val(GridView1.GetFocusedRowCellValue("ID_user")) == 1)
				XtraMessageBox.Show("لايمكن حذف هذا المستحدم");
			else
			{
                GridView1.DeleteSelectedRows();
            }
        }

        private void check()
        {
            // The connection is opened here and closed in finally, so it is closed even when Fill
            // fails.
            connect.con.Open();
            System.Data.SqlClient.SqlDataAdapter adpNew = new System.Data.SqlClient.SqlDataAdapter("SELECT code, name_\r\nFROM   main\r\nWHERE (code_p = 0);", connect.con);
            DataTable dtbNew = new DataTable();
            try
            {
                adpNew.Fill(dtbNew);
            }
            finally
            {
                connect.con.Close();
            }
            RepositoryItemCheckedComboBoxEdit1.DataSource = dtbNew;

            RepositoryItemCheckedComboBoxEdit1.DisplayMember = "name_";

            RepositoryItemCheckedComboBoxEdit1.ValueMember = "code";
        }

        private void check_butn()
        {
            DataTable dtbNew = new DataTable();
            // Fixed list: tag values 1 to 13 are what the Form column stores, with name shown.
            dtbNew.Columns.Add("tag", typeof(int));
            dtbNew.Columns.Add("name", typeof(string));
            dtbNew.Rows.Add(1, "Tree of Analysis");
            dtbNew.Rows.Add(2, "Add Report");
            dtbNew.Rows.Add(3, "Add Analyses");
            dtbNew.Rows.Add(4, " Materials");
            dtbNew.Rows.Add(5, " Materials Entry");
            dtbNew.Rows.Add(6, "Out Materials");
            dtbNew.Rows.Add(7, "Material inventory");
            dtbNew.Rows.Add(8, "Data Web");
            dtbNew.Rows.Add(9, "Options");
            dtbNew.Rows.Add(10, "Cashier");
            dtbNew.Rows.Add(11, "Incomplete Results");
            dtbNew.Rows.Add(12, "Send SMS");
            dtbNew.Rows.Add(13, "Statistics");

            RepositoryItemCheckedComboBoxEdit2.DataSource = dtbNew;

            RepositoryItemCheckedComboBoxEdit2.DisplayMember = "name";

            RepositoryItemCheckedComboBoxEdit2.ValueMember = "tag";
        }

        private void check_tst()
        {
            connect.con.Open();
            // One row per non-empty not3, keyed by its smallest id and ordered by it, so the Test
            // column stores ids.
            System.Data.SqlClient.SqlDataAdapter adpNew = new System.Data.SqlClient.SqlDataAdapter("SELECT DISTINCT not3, MIN(id) AS Expr1\r\nFROM   subitem\r\nGROUP BY not3\r\nHAVING not3<>''\r\nORDER BY Expr1", connect.con);
            DataTable dtbNew = new DataTable();
            try
            {
                adpNew.Fill(dtbNew);
            }
            finally
            {
                connect.con.Close();
            }
            RepositoryItemCheckedComboBoxEdit3.DataSource = dtbNew;

            RepositoryItemCheckedComboBoxEdit3.DisplayMember = "not3";

            RepositoryItemCheckedComboBoxEdit3.ValueMember = "Expr1";
		}

		private void TileBar1_Click(object sender, EventArgs e)
		{
		}
	}
}
