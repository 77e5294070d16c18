/*
 * A form that loads every row of the mndob table into a DataSet table named "Contacts" and shows
 * it in an editable grid with a new-row line at the bottom. The Load handler fills the data, and
 * ValidateRow refuses rows whose name is blank. The save buttons run SaveDoctors, which commits
 * pending grid edits and drops blank new rows. It then writes the remaining changes back through
 * the same adapter that loaded them. The save-and-close button only closes the form when that save
 * succeeds, while the other close button discards unsaved edits.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace QuaveRen
{
    public class add_DR : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared by the grid column binding, row validation and the blank-row cleanup, so changing
        /// it here keeps all three in step.
        /// </summary>
        private const string DoctorNameColumn = "name_";

        private IContainer components;
        internal DevExpress.XtraDataLayout.DataLayoutControl DataLayoutControl1;
        internal DevExpress.XtraLayout.LayoutControlGroup Root;
        internal SimpleButton SimpleButton1;
        internal SimpleButton SimpleButton3;
        internal SimpleButton SimpleButton4;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem4;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem6;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem7;
        internal DevExpress.XtraGrid.GridControl GridControl1;
        internal GridView GridView1;
        internal DevExpress.XtraGrid.Columns.GridColumn GridColumn1;
        internal DevExpress.XtraGrid.Columns.GridColumn GridColumn2;
        internal DevExpress.XtraGrid.Columns.GridColumn GridColumn3;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem1;
        internal SimpleButton SimpleButton2;
        internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem2;
        internal DevExpress.XtraGrid.Columns.GridColumn GridColumn4;

        public add_DR()
        {
            // Data is fetched when the form loads, not when it is constructed.
            Load += add_DR_Load;
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(add_DR));
            DataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            GridControl1 = new DevExpress.XtraGrid.GridControl();
            GridView1 = new GridView();
            GridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            GridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            SimpleButton1 = new SimpleButton();
            SimpleButton3 = new SimpleButton();
            SimpleButton4 = new SimpleButton();
            SimpleButton2 = new SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            LayoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            LayoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)DataLayoutControl1).BeginInit();
            DataLayoutControl1.SuspendLayout();
            ((ISupportInitialize)GridControl1).BeginInit();
            ((ISupportInitialize)GridView1).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)LayoutControlItem4).BeginInit();
            ((ISupportInitialize)LayoutControlItem6).BeginInit();
            ((ISupportInitialize)LayoutControlItem7).BeginInit();
            ((ISupportInitialize)LayoutControlItem1).BeginInit();
            ((ISupportInitialize)LayoutControlItem2).BeginInit();
            SuspendLayout();
            // 
            // DataLayoutControl1
            // 
            DataLayoutControl1.Controls.Add(GridControl1);
            DataLayoutControl1.Controls.Add(SimpleButton1);
            DataLayoutControl1.Controls.Add(SimpleButton3);
            DataLayoutControl1.Controls.Add(SimpleButton4);
            DataLayoutControl1.Controls.Add(SimpleButton2);
            resources.ApplyResources(DataLayoutControl1, "DataLayoutControl1");
            DataLayoutControl1.Name = "DataLayoutControl1";
            DataLayoutControl1.Root = Root;
            // 
            // GridControl1
            // 
            resources.ApplyResources(GridControl1, "GridControl1");
            GridControl1.MainView = GridView1;
            GridControl1.Name = "GridControl1";
            GridControl1.ViewCollection.AddRange(new BaseView[] { GridView1 });
            // 
            // GridView1
            // 
            GridView1.ColumnPanelRowHeight = 50;
            GridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { GridColumn1, GridColumn2, GridColumn3, GridColumn4 });
            GridView1.GridControl = GridControl1;
            GridView1.Name = "GridView1";
            GridView1.OptionsFind.AlwaysVisible = true;
            GridView1.OptionsNavigation.AutoFocusNewRow = true;
            GridView1.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            GridView1.OptionsView.ShowGroupPanel = false;
            GridView1.RowHeight = 40;
            GridView1.ValidateRow += GridView1_ValidateRow;
            // 
            // GridColumn1
            // 
            GridColumn1.AppearanceCell.Options.UseTextOptions = true;
            GridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(GridColumn1, "GridColumn1");
            GridColumn1.FieldName = DoctorNameColumn;
            GridColumn1.MinWidth = 30;
            GridColumn1.Name = "GridColumn1";
            // 
            // GridColumn2
            // 
            GridColumn2.AppearanceCell.Options.UseTextOptions = true;
            GridColumn2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(GridColumn2, "GridColumn2");
            GridColumn2.FieldName = "mobile";
            GridColumn2.MinWidth = 30;
            GridColumn2.Name = "GridColumn2";
            // 
            // GridColumn3
            // 
            GridColumn3.AppearanceCell.Options.UseTextOptions = true;
            GridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn3.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn3.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(GridColumn3, "GridColumn3");
            GridColumn3.FieldName = "Address";
            GridColumn3.MinWidth = 30;
            GridColumn3.Name = "GridColumn3";
            // 
            // GridColumn4
            // 
            GridColumn4.AppearanceCell.Options.UseTextOptions = true;
            GridColumn4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn4.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn4.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(GridColumn4, "GridColumn4");
            GridColumn4.FieldName = "not1";
            GridColumn4.MinWidth = 30;
            GridColumn4.Name = "GridColumn4";
            // 
            // SimpleButton1
            // 
            SimpleButton1.ImageOptions.Image = My.Resources.Resources.saveall_32x32;
            SimpleButton1.ImageOptions.ImageToTextAlignment = ImageAlignToText.RightCenter;
            resources.ApplyResources(SimpleButton1, "SimpleButton1");
            SimpleButton1.Name = "SimpleButton1";
            SimpleButton1.StyleController = DataLayoutControl1;
            SimpleButton1.Click += SimpleButton1_Click;
            // 
            // SimpleButton3
            // 
            SimpleButton3.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("SimpleButton3.ImageOptions.Image");
            SimpleButton3.ImageOptions.ImageToTextAlignment = ImageAlignToText.RightCenter;
            resources.ApplyResources(SimpleButton3, "SimpleButton3");
            SimpleButton3.Name = "SimpleButton3";
            SimpleButton3.StyleController = DataLayoutControl1;
            SimpleButton3.Click += SimpleButton3_Click;
            // 
            // SimpleButton4
            // 
            SimpleButton4.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("SimpleButton4.ImageOptions.Image");
            SimpleButton4.ImageOptions.ImageToTextAlignment = ImageAlignToText.RightCenter;
            resources.ApplyResources(SimpleButton4, "SimpleButton4");
            SimpleButton4.Name = "SimpleButton4";
            SimpleButton4.StyleController = DataLayoutControl1;
            SimpleButton4.Click += SimpleButton4_Click;
            // 
            // SimpleButton2
            // 
            SimpleButton2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("SimpleButton2.ImageOptions.Image");
            SimpleButton2.ImageOptions.ImageToTextAlignment = ImageAlignToText.RightCenter;
            resources.ApplyResources(SimpleButton2, "SimpleButton2");
            SimpleButton2.Name = "SimpleButton2";
            SimpleButton2.StyleController = DataLayoutControl1;
            SimpleButton2.Click += SimpleButton2_Click;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem4, LayoutControlItem6, LayoutControlItem7, LayoutControlItem1, LayoutControlItem2 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(1017, 564);
            Root.TextVisible = false;
            // 
            // LayoutControlItem4
            // 
            LayoutControlItem4.Control = SimpleButton1;
            LayoutControlItem4.Location = new System.Drawing.Point(498, 464);
            LayoutControlItem4.Name = "LayoutControlItem4";
            LayoutControlItem4.Size = new System.Drawing.Size(499, 40);
            resources.ApplyResources(LayoutControlItem4, "LayoutControlItem4");
            LayoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem4.TextVisible = false;
            // 
            // LayoutControlItem6
            // 
            LayoutControlItem6.Control = SimpleButton3;
            LayoutControlItem6.Location = new System.Drawing.Point(498, 504);
            LayoutControlItem6.Name = "LayoutControlItem6";
            LayoutControlItem6.Size = new System.Drawing.Size(499, 40);
            resources.ApplyResources(LayoutControlItem6, "LayoutControlItem6");
            LayoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem6.TextVisible = false;
            // 
            // LayoutControlItem7
            // 
            LayoutControlItem7.Control = SimpleButton4;
            LayoutControlItem7.Location = new System.Drawing.Point(0, 504);
            LayoutControlItem7.Name = "LayoutControlItem7";
            LayoutControlItem7.Size = new System.Drawing.Size(498, 40);
            LayoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem7.TextVisible = false;
            // 
            // LayoutControlItem1
            // 
            LayoutControlItem1.Control = GridControl1;
            LayoutControlItem1.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem1.Name = "LayoutControlItem1";
            LayoutControlItem1.Size = new System.Drawing.Size(997, 464);
            LayoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem1.TextVisible = false;
            // 
            // LayoutControlItem2
            // 
            LayoutControlItem2.Control = SimpleButton2;
            LayoutControlItem2.Location = new System.Drawing.Point(0, 464);
            LayoutControlItem2.Name = "LayoutControlItem2";
            LayoutControlItem2.Size = new System.Drawing.Size(498, 40);
            LayoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem2.TextVisible = false;
            // 
            // add_DR
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(DataLayoutControl1);
            IconOptions.LargeImage = (System.Drawing.Image)resources.GetObject("add_DR.IconOptions.LargeImage");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "add_DR";
            ((ISupportInitialize)DataLayoutControl1).EndInit();
            DataLayoutControl1.ResumeLayout(false);
            ((ISupportInitialize)GridControl1).EndInit();
            ((ISupportInitialize)GridView1).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)LayoutControlItem4).EndInit();
            ((ISupportInitialize)LayoutControlItem6).EndInit();
            ((ISupportInitialize)LayoutControlItem7).EndInit();
            ((ISupportInitialize)LayoutControlItem1).EndInit();
            ((ISupportInitialize)LayoutControlItem2).EndInit();
            ResumeLayout(false);
        }

        private SqlDataAdapter mySqlDataAdapter;
        private DataSet myDataSet;

        private void add_DR_Load(object sender, EventArgs e)
        {
            GridView1.RowHeight = 40;
            GridView1.ColumnPanelRowHeight = 50;
            GridView1.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            GridView1.OptionsView.EnableAppearanceOddRow = true;
            GridView1.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;

            // The adapter is kept in a field because SaveDoctors builds its write commands from
            // this same SELECT. Mapping "Table" to "Contacts" names the filled table that the grid
            // and RemoveEmptyNewRows look up.
            mySqlDataAdapter = new SqlDataAdapter("SELECT * FROM mndob", connect.strcon1);
            mySqlDataAdapter.TableMappings.Add("Table", "Contacts");
            myDataSet = new DataSet();
            mySqlDataAdapter.Fill(myDataSet);

            GridControl1.DataSource = myDataSet.Tables["Contacts"];
        }

        private void GridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            var view = (GridView)sender;
            // Convert.ToString gives an empty string for null or DBNull, so an untouched new row
            // fails validation instead of throwing.
            string doctorName = Convert.ToString(view.GetRowCellValue(e.RowHandle, DoctorNameColumn)).Trim();
            if (string.IsNullOrWhiteSpace(doctorName))
            {
                e.Valid = false;
                view.SetColumnError(view.Columns[DoctorNameColumn], "يجب إدخال اسم الطبيب.");
            }
        }

        private void RemoveEmptyNewRows()
        {
            if (myDataSet == null || !myDataSet.Tables.Contains("Contacts")) return;

            DataTable table = myDataSet.Tables["Contacts"];
            // Runs backwards because deleting an Added row removes it from the collection, which
            // would shift later indices.
            for (int i = table.Rows.Count - 1; i >= 0; i--)
            {
                DataRow row = table.Rows[i];
                // Only rows added since loading are dropped; existing rows are left as they are.
                if (row.RowState == DataRowState.Added)
                {
                    string doctorName = Convert.ToString(row[DoctorNameColumn]).Trim();
                    if (string.IsNullOrWhiteSpace(doctorName))
                        row.Delete();
                }
            }
        }

        private bool SaveDoctors()
        {
            try
            {
                // Commits the open cell editor and the focused row into the DataTable first;
                // otherwise the last typed value would be missed by HasChanges.
                GridView1.PostEditor();
                GridView1.UpdateCurrentRow();
                RemoveEmptyNewRows();

                if (!myDataSet.HasChanges()) return true;

                // The builder generates insert, update and delete commands from the adapter's
                // SELECT and is disposed once Update has run.
                using (var builder = new SqlCommandBuilder(mySqlDataAdapter))
                    mySqlDataAdapter.Update(myDataSet);

                // Marks every row unchanged so a second save sends nothing again.
                myDataSet.AcceptChanges();
                return true;
            }
            catch (Exception ex)
            {
                // Any failure shows the message and returns false, so the save-and-close button
                // leaves the form open with its edits.
                XtraMessageBox.Show("تعذر حفظ بيانات الأطباء." + Environment.NewLine + ex.Message, "خطأ",
                    System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return false;
            }
        }

        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            SaveDoctors();
        }

        private void SimpleButton3_Click(object sender, EventArgs e)
        {
            if (SaveDoctors())
                Close();
        }

        private void SimpleButton4_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SimpleButton2_Click(object sender, EventArgs e)
        {
            // Removes the rows only from the DataTable; the database changes on the next save.
            GridView1.DeleteSelectedRows();
        }
    }
}
