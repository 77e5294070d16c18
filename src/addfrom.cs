/*
 * Lets the user pick a node from a tree built from the main table and copy that node's subitem
 * rows into the grid on the tree_master form. On load, tree_ fills ttset and binds it to TreeList1
 * as a parent and child tree. Focusing a node whose icon is 1 shows its code and name in the two
 * disabled boxes. The add button reads the matching subitem rows, appends each as a grid row, then
 * always closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using DevExpress.XtraEditors;
namespace QuaveRen;

public partial class addfrom : XtraForm
{
    private DataSet ttset = new DataSet();
    private BindingSource mov = new BindingSource();

    private void addfrom_Load(object sender, EventArgs e)
    {
        tree_();
    }

    private void tree_()
    {
        connect.con.Open();
        var DataAdapter1 = new System.Data.SqlClient.SqlDataAdapter("SELECT * from main  ORDER BY id;", connect.con);
        connect.con.Close();
        // Cleared before filling so a second load does not append duplicate rows.
        ttset.Clear();
        DataAdapter1.Fill(ttset, "tt");
        TreeList1.ImageIndexFieldName = "icon";
        // Nodes nest by matching a row's code_p to another row's code.
        TreeList1.ParentFieldName = "code_p";
        TreeList1.KeyFieldName = "code";
        TreeList1.DataSource = ttset.Tables["tt"];
        TreeList1.OptionsView.ShowIndicator = false;
        TreeList1.OptionsView.ShowColumns = false;
        TreeList1.OptionsView.ShowHorzLines = false;
        TreeList1.OptionsView.ShowVertLines = false;
    }

    private void TreeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
    {
        try
        {
            // Val yields 0 for null or non-numeric text, so only icon 1 nodes fill the boxes; an
            // empty tree leaves FocusedNode null and the catch blanks them.
            if (Conversion.Val(TreeList1.FocusedNode["icon"]) == 1d)
            {
                TextEdit1.EditValue = TreeList1.FocusedNode.GetValue("code");
                TextEdit2.EditValue = TreeList1.FocusedNode.GetValue("name_");
            }
            else
            {
                TextEdit1.EditValue = "";
                TextEdit2.EditValue = "";
            }
        }
        catch (Exception ex)
        {
            ProjectData.SetProjectError(ex);
            TextEdit1.EditValue = "";
            TextEdit2.EditValue = "";
            ProjectData.ClearProjectError();
        }
    }

    private void SimpleButton2_Click(object sender, EventArgs e)
    {
        // An empty code means no icon 1 node is focused, so nothing is added.
        if ((TextEdit1.Text ?? "") == "")
        {
            // do nothing
        }
        else
        {
            DataTable TD = new DataTable();
            // Val turns the code into a number, e.g. "12abc" gives 12.
            TD = connect.read_sql(@"SELECT subitem.*, code_p AS Expr1
FROM  subitem
WHERE code_p =" + Conversions.ToString(Conversion.Val(TextEdit1.EditValue)));
            if (TD.Rows.Count > 0)
            {
                int i = TD.Rows.Count - 1;
                for (int iX = 0; iX <= i; iX++)
                {
                    // AddNewRow focuses the new row, so the calls below write into it.
                    My.MyProject.Forms.tree_master.GridView1.AddNewRow();
                    My.MyProject.Forms.tree_master.GridView1.SetFocusedRowCellValue("name_", TD.Rows[iX]["name_"]);
                    My.MyProject.Forms.tree_master.GridView1.SetFocusedRowCellValue("unit", TD.Rows[iX]["unit"]);
                    My.MyProject.Forms.tree_master.GridView1.SetFocusedRowCellValue("rang_m", TD.Rows[iX]["rang_m"]);
                    My.MyProject.Forms.tree_master.GridView1.SetFocusedRowCellValue("expression_m", TD.Rows[iX]["expression_m"]);
                    My.MyProject.Forms.tree_master.GridView1.SetFocusedRowCellValue("not1", TD.Rows[iX]["not1"]);
                    My.MyProject.Forms.tree_master.GridView1.SetFocusedRowCellValue("name_", TD.Rows[iX]["name_"]);
                    My.MyProject.Forms.tree_master.GridView1.PostEditor();
                }
            }
        }

        Close();
    }
}
