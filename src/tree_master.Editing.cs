/*
 * Edits a two-level catalogue stored in table main, together with its detail table subitem. Rows
 * with code_p 0 and icon 0 are categories and rows with icon 1 are items; TreeList1 nests them
 * through code and code_p. Selecting an item loads its subitem rows into ttgrid, which GridView1
 * edits through mySqlDataAdapter. look and unlook switch the form between editing and browsing,
 * and new_update tells save_ whether to insert a new item (0) or update the focused one (1). save_
 * writes the item, pushes the grid changes, rebuilds the tree and returns to browsing, using the
 * shared connect.con throughout.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraRichEdit.Design;
using DevExpress.XtraRichEdit.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaveRen
{
    public partial class tree_master : DevExpress.XtraEditors.XtraForm
    {

        // DevExpress.XtraRichEdit.Design.RepositoryItemRichEditStyleEdit RepositoryItemRichEditStyleEdit2
        internal virtual RepositoryItemRichEditStyleEdit RepositoryItemRichEditStyleEdit2
        {
            get
            {
                return _RepositoryItemRichEditStyleEdit2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemRichEditStyleEdit2 = value;
            }
        }

        // DevExpress.XtraRichEdit.UI.FontBar FontBar1
        internal virtual FontBar FontBar1
        {
            get
            {
                return _FontBar1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _FontBar1 = value;
            }
        }

        // DevExpress.XtraRichEdit.UI.RichEditBarController RichEditBarController1
        internal virtual RichEditBarController RichEditBarController1
        {
            get
            {
                return _RichEditBarController1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RichEditBarController1 = value;
            }
        }

        // DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RepositoryItemCheckEdit1
        internal virtual RepositoryItemCheckEdit RepositoryItemCheckEdit1
        {
            get
            {
                return _RepositoryItemCheckEdit1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemCheckEdit1 = value;
            }
        }

        // DevExpress.XtraGrid.Columns.GridColumn GridColumn10
        internal virtual GridColumn GridColumn10
        {
            get
            {
                return _GridColumn10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn10 = value;
            }
        }

        // DevExpress.XtraBars.BarButtonItem BarButtonItem9
        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem9
        {
            get
            {
                return _BarButtonItem9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Moves the handler with the item: it is detached from the old BarButtonItem9 and
                // attached to the new one, so replacing or clearing the item never leaves two
                // subscriptions or a handler on a discarded item.
                DevExpress.XtraBars.ItemClickEventHandler ItemClickEventHandler = BarButtonItem9_ItemClick;
                if (_BarButtonItem9 != null)
                {
                    _BarButtonItem9.ItemClick -= ItemClickEventHandler;
                }

                _BarButtonItem9 = value;
                if (_BarButtonItem9 != null)
                {
                    _BarButtonItem9.ItemClick += ItemClickEventHandler;
                }
            }
        }

        // DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup2
        internal virtual DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup2
        {
            get
            {
                return _RibbonPageGroup2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RibbonPageGroup2 = value;
            }
        }

        // DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup3
        internal virtual DevExpress.XtraBars.Ribbon.RibbonPageGroup RibbonPageGroup3
        {
            get
            {
                return _RibbonPageGroup3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RibbonPageGroup3 = value;
            }
        }

        // DevExpress.XtraGrid.Columns.GridColumn GridColumn11
        internal virtual GridColumn GridColumn11
        {
            get
            {
                return _GridColumn11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn11 = value;
            }
        }

        // DevExpress.XtraBars.BarButtonItem BarButtonItem10
        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem10
        {
            get
            {
                return _BarButtonItem10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same handler swap as BarButtonItem9, here for BarButtonItem10_ItemClick.
                DevExpress.XtraBars.ItemClickEventHandler ItemClickEventHandler = BarButtonItem10_ItemClick;
                if (_BarButtonItem10 != null)
                {
                    _BarButtonItem10.ItemClick -= ItemClickEventHandler;
                }

                _BarButtonItem10 = value;
                if (_BarButtonItem10 != null)
                {
                    _BarButtonItem10.ItemClick += ItemClickEventHandler;
                }
            }
        }

        // DevExpress.XtraBars.BarButtonItem BarButtonItem11
        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem11
        {
            get
            {
                return _BarButtonItem11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same handler swap as BarButtonItem9, here for BarButtonItem11_ItemClick.
                DevExpress.XtraBars.ItemClickEventHandler ItemClickEventHandler = BarButtonItem11_ItemClick;
                if (_BarButtonItem11 != null)
                {
                    _BarButtonItem11.ItemClick -= ItemClickEventHandler;
                }

                _BarButtonItem11 = value;
                if (_BarButtonItem11 != null)
                {
                    _BarButtonItem11.ItemClick += ItemClickEventHandler;
                }
            }
        }

        // DevExpress.XtraEditors.CheckEdit chActive
        internal virtual CheckEdit chActive
        {
            get
            {
                return _chActive;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chActive = value;
            }
        }

        // DevExpress.XtraLayout.LayoutControlItem LayoutControlItem14
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem14
        {
            get
            {
                return _LayoutControlItem14;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem14 = value;
            }
        }

        // DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem1
        internal virtual DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem1
        {
            get
            {
                return _EmptySpaceItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _EmptySpaceItem1 = value;
            }
        }

        private void tree_master_Load(object sender, EventArgs e)
        {
            // The order matters. tree_ binds the data before unlook sets the browsing state, and
            // combo fills the category list. SelectFirstChildNode runs last because it needs the
            // tree's nodes, and its focus change loads the first item.
            tree_();
            unlook();
            combo();
            SelectFirstChildNode();
        }

        public void SelectFirstChildNode()
        {
            // Focuses the first child of the first root node, that is, the first item of the first
            // category. With no nodes, or a first category without children, the focus stays where
            // it was.
            if (TreeList1.Nodes.Count > 0)
            {
                // 'Get the first node
                TreeListNode firstNode = TreeList1.Nodes[0];
                if (firstNode.Nodes.Count > 0)
                {
                    // 'Set the first child node as the focused node
                    TreeList1.FocusedNode = firstNode.Nodes[0];
                }
            }
        }

        private void combo()
        {
            connect.con.Open();
            // Fill runs after the connection is closed again; SqlDataAdapter.Fill opens a closed
            // connection itself and closes it afterwards. Only categories (code_p 0) are offered,
            // and the combo stores code while showing name_.
            var mm = new System.Data.SqlClient.SqlDataAdapter("SELECT * FROM main where code_p=0;", connect.con);
            connect.con.Close();
            var aa = new DataTable();
            aa.Clear();
            mm.Fill(aa);
            var argEdit = ComboBoxEdit1;
            argEdit.Properties.DataSource = aa;
            argEdit.Properties.ValueMember = "code";
            argEdit.Properties.DisplayMember = "name_";
        }

        private void tree_()
        {
            connect.con.Open();
            var mm = new System.Data.SqlClient.SqlDataAdapter("SELECT * from main  ORDER BY id;", connect.con);
            connect.con.Close();
            // Clear empties the dataset first, so Fill reloads table tt with every main row in id
            // order instead of appending to the old rows.
            ttset.Clear();
            mm.Fill(ttset, "tt");

            var argTreeL = TreeList1;
            argTreeL.ImageIndexFieldName = "icon";
            // code is the key and code_p the parent link, so each item nests under the category
            // whose code it holds. icon picks the node image: 0 for categories and 1 for items.
            argTreeL.ParentFieldName = "code_p";
            argTreeL.KeyFieldName = "code";
            argTreeL.DataSource = ttset.Tables["tt"];
            TreeList1.OptionsView.ShowIndicator = false;
            TreeList1.OptionsView.ShowColumns = false;
            TreeList1.OptionsView.ShowHorzLines = false;
            TreeList1.OptionsView.ShowVertLines = false;
            TreeList1.TreeLineStyle = DevExpress.XtraTreeList.LineStyle.Percent50;
            // DataNavigator1 shares the same table, so its Position indexes rows of tt in id
            // order; save_ uses it to return to a record after reloading.
            DataNavigator1.DataSource = ttset.Tables["tt"];
        }

        private void BarButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            connect.con.Open();
            int code;
            var DF = new System.Data.SqlClient.SqlDataAdapter("SELECT  Max(main.code) AS MaxOfcode FROM main;", connect.con);
            connect.con.Close();
            var DF2 = new DataTable();
            DF2.Clear();
            DF.Fill(DF2);
            // The next code is the current maximum plus one, or 1 when main is empty and MAX
            // returns NULL. For example, with a highest code of 41 the new category gets 42.
            // Categories and items draw codes from this same maximum.
            if (DF2.Rows[0]["MaxOfcode"] == DBNull.Value)
                code = 1;
            else
                code = Conversions.ToInteger(DF2.Rows[0]["MaxOfcode"]) + 1;
            var argoption = new XtraInputBoxArgs();
            var argmaskBox = new TextEdit();
            argoption.Editor = argmaskBox;
            argoption.Caption = "Input";
            argoption.Prompt = "Input New Category";
            argoption.DefaultResponse = "";
            string A1111 = Conversions.ToString(XtraInputBox.Show(argoption));
            // CompareString treats a null answer like an empty one, so an empty input box inserts
            // nothing.
            if (Operators.CompareString(A1111, "", false) != 0)
            {
                connect.con.Open();
                string mm2 = " INSERT INTO main (code, code_p, name_, icon) VALUES  ( @code, @code_p, @name_, 0 )";
                var f232 = new System.Data.SqlClient.SqlCommand(mm2, connect.con);
                f232.Parameters.AddWithValue("@code", code);
                // code_p 0 and icon 0 make the new row a category: a root in the tree and an entry
                // in the category combo.
                f232.Parameters.AddWithValue("@code_p", 0);
                f232.Parameters.AddWithValue("@name_", A1111);
                f232.ExecuteNonQuery();
                connect.con.Close();
            }

            // Both lists are reloaded even when nothing was inserted.
            combo();
            tree_();
        }

        private void BarButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // New_ clears the form and enters editing; new_update 0 makes the next save_ insert.
            New_();
            new_update = 0;
        }

        private void New_()
        {
            TextEdit1.Text = "";
            TextEdit3.Text = "";
            TextEdit2.Text = "";
            TextEdit4.Text = "";
            TextEdit5.Text = "";
            ttgrid.Clear();
            // A new item starts out active.
            chActive.EditValue = true;

            look();
        }

        private void look()
        {
            // look and unlook set the same controls to opposite states. While editing, the tree is
            // disabled so the focused node, which the update branch of save_ reads, cannot change.
            DataLayoutControl1.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.False;
            TreeList1.Enabled = false;
            BarButtonItem1.Enabled = false;
            SimpleButton4.Enabled = true;
            BarButtonItem2.Enabled = false;
            BarButtonItem4.Enabled = false;
            BarButtonItem3.Enabled = true;
            BarButtonItem5.Enabled = true;
            GridView1.OptionsBehavior.Editable = true;
            SimpleButton1.Enabled = true;
            SimpleButton2.Enabled = true;
            BarButtonItem7.Enabled = false;
            SimpleButton3.Enabled = true;
        }

        private void unlook()
        {
            DataLayoutControl1.OptionsView.IsReadOnly = DevExpress.Utils.DefaultBoolean.True;
            TreeList1.Enabled = true;
            BarButtonItem1.Enabled = true;
            SimpleButton4.Enabled = false;
            BarButtonItem2.Enabled = true;
            BarButtonItem4.Enabled = true;
            BarButtonItem3.Enabled = false;
            BarButtonItem5.Enabled = false;
            GridView1.OptionsBehavior.Editable = false;
            SimpleButton1.Enabled = false;
            SimpleButton2.Enabled = false;
            BarButtonItem7.Enabled = true;
            SimpleButton3.Enabled = false;
        }

        private void save_()
        {
            // Commits a cell still being edited into ttgrid so the rows saved below include it.
            GridView1.PostEditor();
            GridView1.UpdateCurrentRow();
            int code;

            if (new_update == 0)
            {
                connect.con.Open();
                var hh = new System.Data.SqlClient.SqlDataAdapter("SELECT  Max(main.code) AS MaxOfcode FROM main;", connect.con);
                connect.con.Close();
                var tt = new DataTable();
                tt.Clear();
                hh.Fill(tt);
                // Same max-plus-one rule as BarButtonItem1: code 1 for an empty table, otherwise
                // the highest code plus 1.
                if (tt.Rows[0]["MaxOfcode"] == DBNull.Value)
                    code = 1;
                else
                    code = Conversions.ToInteger(tt.Rows[0]["MaxOfcode"]) + 1;
                connect.con.Open();
                string mm = " INSERT INTO main (code, code_p, name_, barcode, price1, price2, price3, klfa, icon, not1, not2, not3 ,name_ena, Active) VALUES  \r\n" + "(@code, @code_p, @name_, @barcode, @price1, @price2, @price3, @klfa, @icon, @not1, @not2, @not3, @name_ena, @Active)";
                var f = new System.Data.SqlClient.SqlCommand(mm, connect.con);
                f.Parameters.AddWithValue("@code", code);
                // code_p is the category chosen in ComboBoxEdit1. barcode, price3, klfa, not2 and
                // not3 get fixed empty or zero values, and icon 1 marks the row as an item.
                f.Parameters.AddWithValue("@code_p", ComboBoxEdit1.EditValue);
                f.Parameters.AddWithValue("@name_", TextEdit1.EditValue);
                f.Parameters.AddWithValue("@barcode", "");
                f.Parameters.AddWithValue("@price1", TextEdit2.EditValue);
                f.Parameters.AddWithValue("@price2", TextEdit3.EditValue);
                f.Parameters.AddWithValue("@price3", 0);
                f.Parameters.AddWithValue("@klfa", 0);
                f.Parameters.AddWithValue("@icon", 1);
                f.Parameters.AddWithValue("@not1", TextEdit4.Text);
                f.Parameters.AddWithValue("@not2", "");
                f.Parameters.AddWithValue("@not3", "");
                f.Parameters.AddWithValue("@name_ena", TextEdit5.Text);
                f.Parameters.AddWithValue("@Active", chActive.EditValue);
                // finally closes the connection even when the insert throws; the exception still
                // leaves save_, so in that case the grid rows are not saved.
                try
                {
                    f.ExecuteNonQuery();
                }
                finally
                {
                    connect.con.Close();
                }
            }
            else
            {
                // The update keeps the item's code because @code and @old_code both come from the
                // focused node. A node with code 17 runs SET code=17 … WHERE code=17, and icon is
                // not touched.
                code = Conversions.ToInteger(TreeList1.FocusedNode.GetValue("code"));

                connect.con.Open();
                string mm = " UPDATE main SET  code=@code, code_p=@code_p, name_=@name_, barcode=@barcode, price1=@price1, price2=@price2, price3=@price3, klfa=@klfa, not1=@not1, not2=@not2, Active=@Active, not3=@not3, name_ena=@name_ena where code=@old_code";
                var f = new System.Data.SqlClient.SqlCommand(mm, connect.con);
                f.Parameters.AddWithValue("@old_code", Conversion.Val(TreeList1.FocusedNode.GetValue("code")));
                f.Parameters.AddWithValue("@code", code);
                f.Parameters.AddWithValue("@code_p", ComboBoxEdit1.EditValue);

                f.Parameters.AddWithValue("@name_", TextEdit1.EditValue);
                f.Parameters.AddWithValue("@barcode", "");
                f.Parameters.AddWithValue("@price1", TextEdit2.EditValue);
                f.Parameters.AddWithValue("@price2", TextEdit3.EditValue);
                f.Parameters.AddWithValue("@price3", 0);
                f.Parameters.AddWithValue("@klfa", 0);
                f.Parameters.AddWithValue("@not1", TextEdit4.Text);
                f.Parameters.AddWithValue("@not2", "");
                f.Parameters.AddWithValue("@not3", "");
                f.Parameters.AddWithValue("@name_ena", TextEdit5.Text);
                f.Parameters.AddWithValue("@Active", chActive.EditValue);
                try
                {
                    f.ExecuteNonQuery();
                }
                finally
                {
                    connect.con.Close();
                }
            }

            {
                // Grid rows are saved only when GridView1 is bound to a BindingSource over a
                // DataTable, as TreeList1_FocusedNodeChanged sets it up; otherwise a message names
                // the missing piece.
                var source = GridView1.DataSource as BindingSource;
                if (source is object)
                {
                    {
                        var table = (source.DataSource as DataTable);
                        if (table is object)
                        {
                            table.BeginLoadData();
                            // CurrentRows skips rows marked deleted. Every remaining row is tied
                            // to the saved item's code and gets the print flag from CheckEdit1, or
                            // false when it has no value. BeginLoadData and EndLoadData suspend
                            // notifications and constraints during the loop.
                            foreach (DataRow RowIndex in table.Select("", "", DataViewRowState.CurrentRows))
                            {
                                RowIndex["code_p"] = code;
                                RowIndex["print_"] = CheckEdit1.EditValue ?? false;
                            }

                            table.EndLoadData();
                            try
                            {
                                // Update sends added, changed and deleted rows through the
                                // commands that the SqlCommandBuilder built for the last subitem
                                // query, and it returns the row count shown in the message.
                                int ROW_AFFECTED = mySqlDataAdapter.Update(table);
                                Interaction.Beep();
                                XtraMessageBox.Show("تم حفظ " + Conversions.ToString(ROW_AFFECTED) + " سجلات");
                            }
                            catch (Exception ex)
                            {
                                // On failure the error text is shown and also copied to the
                                // clipboard.
                                Interaction.MsgBox("error....." + ex.Message, MsgBoxStyle.OkOnly);
                                Clipboard.SetText(ex.Message);
                            }

                            GridView1.RefreshData();
                        }
                        else
                        {
                            Interaction.MsgBox("DataTable غير موجود داخل BindingSource", MsgBoxStyle.OkOnly);
                        }
                    }
                }
                else
                {
                    Interaction.MsgBox("BindingSource غير موجود كـ DataSource لـ GridView", MsgBoxStyle.OkOnly);
                }
            }

            // The navigator position is read before tree_ rebinds the table. A new record moves
            // the navigator to the end of the reloaded list, while an edit restores the old
            // position.
            int r = DataNavigator1.Position;
            tree_();
            if (new_update == 0)
            {
                DataNavigator1.Position = ttset.Tables[0].Rows.Count;
            }
            else
            {
                DataNavigator1.Position = r;
            }

            unlook();
            // Resetting new_update makes insert the default again until the edit button sets it to
            // 1.
            new_update = 0;
        }

        private void BarButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both the name and the category must be filled in; the single bar evaluates both
            // tests, which have no side effects.
            if (Operators.CompareString(TextEdit1.Text, "", false) == 0 | Operators.CompareString(ComboBoxEdit1.Text, "", false) == 0)
            {
                Interaction.Beep();
                XtraMessageBox.Show("Must be entered (Name) and (Category)");
            }
            else
            {
                GridView1.PostEditor();
                GridView1.UpdateCurrentRow();
                save_();
            }
        }

        private void TreeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            try
            {
                if (TreeList1.FocusedNode is null)
                    return;
                // icon 0 marks a category: the combo shows its root's code, editing is disabled
                // and the item fields and grid are emptied.
                if (Conversion.Val(TreeList1.FocusedNode["icon"]) == 0)
                {
                    ComboBoxEdit1.EditValue = TreeList1.FocusedNode.RootNode.GetValue("code");
                    BarButtonItem4.Enabled = false;
                    ttgrid.Clear();
                    TextEdit1.Text = "";
                    TextEdit2.Text = "";
                    TextEdit4.Text = "";
                    TextEdit3.Text = "";
                }
                else
                {
                    ComboBoxEdit1.EditValue = TreeList1.FocusedNode.GetValue("code_p");
                    BarButtonItem4.Enabled = true;
                    ttgrid.Clear();
                    // The connection is opened only when it is closed, so an open one is reused
                    // rather than opened a second time.
                    if (connect.con.State == System.Data.ConnectionState.Closed)
                        connect.con.Open();
                    string mm = "select * from subitem where code_p=@code_p";
                    var selectCommand = new System.Data.SqlClient.SqlCommand(mm, connect.con);
                    // e.Node is the newly focused node, the same node as TreeList1.FocusedNode
                    // here.
                    selectCommand.Parameters.AddWithValue("@code_p", Conversion.Val(e.Node.GetValue("code")));
                    mySqlDataAdapter = new System.Data.SqlClient.SqlDataAdapter(selectCommand);
                    // The builder attaches to mySqlDataAdapter and supplies the insert, update and
                    // delete commands that save_ later uses through Update. The adapter field is
                    // replaced on each item selection, so it matches the last selected item.
                    var sqlQueryBuilder = new System.Data.SqlClient.SqlCommandBuilder(mySqlDataAdapter);
                    mySqlDataAdapter.Fill(ttgrid);
                    // A new BindingSource over ttgrid is created each time; save_ expects exactly
                    // this shape when it reads GridView1.DataSource.
                    GridControl1.DataSource = new BindingSource()
                    {
                        DataSource = ttgrid
                    };
                    connect.con.Close();
                    TextEdit1.EditValue = TreeList1.FocusedNode.GetValue("name_");
                    TextEdit2.EditValue = TreeList1.FocusedNode.GetValue("price1");
                    TextEdit3.EditValue = TreeList1.FocusedNode.GetValue("price2");
                    TextEdit4.EditValue = TreeList1.FocusedNode.GetValue("not1");
                    TextEdit5.EditValue = TreeList1.FocusedNode.GetValue("name_ena");
                    // The print check box mirrors print_ of the first grid row and shows false
                    // when that cell is DBNull; save_ copies the box back to every row.
                    CheckEdit1.EditValue = Information.IsDBNull(GridView1.GetRowCellValue(0, "print_")) ? (object)false : GridView1.GetRowCellValue(0, "print_");
                    chActive.EditValue = TreeList1.FocusedNode.GetValue("Active");
                }
            }
            catch (Exception ex)
            {
                // Any failure closes the connection if it was left open and shows the message, so
                // the next query can open it again.
                if (connect.con.State != System.Data.ConnectionState.Closed)
                    connect.con.Close();
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            // Adds a row to ttgrid through the grid; the row reaches the database only when save_
            // calls Update.
            GridView1.AddNewRow();
        }

        private void BarButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Cancel: returns to browsing, tree_ reloads main from the database, and new_update
            // goes back to insert mode.
            unlook();
            tree_();
            new_update = 0;
        }

        private void BarButtonItem4_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Edit: new_update 1 makes save_ update the focused item instead of inserting a new
            // one.
            new_update = 1;
            look();
        }

        private void TreeList1_AfterExpand(object sender, NodeEventArgs e)
        {
            // Refits the tree's columns to the nodes that the expand made visible.
            TreeList1.BestFitColumns();
        }

        private void TreeList1_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Cancelling every editor request stops tree cells from being edited in place; values
            // change only through the fields and save_.
            e.Cancel = true;
        }

        private void SimpleButton2_Click(object sender, EventArgs e)
        {
            // Rows deleted here leave the grid at once, but they are removed from subitem only
            // when save_ runs Update.
            GridView1.DeleteSelectedRows();
        }

        private void GridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            try
            {
                // Data rows (handle 0 and up) get their indicator text from arrAlpha by row
                // handle. A handle past the array's end throws, the empty catch drops the
                // exception, and the indicator keeps its default text.
                if (e.Info.IsRowIndicator & e.RowHandle >= 0)
                    e.Info.DisplayText = arrAlpha[e.RowHandle];
            }
            catch (Exception ex)
            {
            }
        }

        private void TreeList1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Right-click opens PopupMenu1 at the cursor. BarButtonItem6 is enabled only when
                // the focused node is a category (icon 0).
                PopupMenu1.ShowPopup(Cursor.Position);
                if (TreeList1.FocusedNode is object && Conversion.Val(TreeList1.FocusedNode["icon"]) == 0)
                    BarButtonItem6.Enabled = true;
                else
                {
                    BarButtonItem6.Enabled = false;
                }
            }
        }
    }
}
