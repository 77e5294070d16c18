/*
 * A grid editor over one database table. The constructor stores the table name and error text and
 * hooks Load. Load fills a DataTable through a SqlDataAdapter, lets the subclass run
 * PrepareEditors, then binds the table to the grid. Each row the grid validates goes through the
 * subclass's CheckRow. Save posts the edit, writes all changes back with commands built by
 * SqlCommandBuilder, and reloads the table. MaterialMovesForm adds the material, date and quantity
 * columns shared by the two move tables.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace QuaveRen
{
    // The materials forms (add_mwad, shera, Outmaterials): the rows of one table edited in the grid, with
    // Save, Delete and Close buttons, saved as add_DR saves the doctors. Each form gives its table, its
    // columns, the rule a row must meet to be saved and the message shown when saving fails.
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public abstract class MaterialsForm : XtraForm
    {
        private IContainer components;
        internal DevExpress.XtraDataLayout.DataLayoutControl DataLayoutControl1;
        internal LayoutControlGroup Root;
        internal GridControl GridControl1;
        internal GridView GridView1;
        internal SimpleButton SimpleButton1;
        internal SimpleButton SimpleButton2;
        internal SimpleButton SimpleButton3;
        internal LayoutControlItem LayoutControlItem1;
        internal LayoutControlItem LayoutControlItem2;
        internal LayoutControlItem LayoutControlItem3;
        internal LayoutControlItem LayoutControlItem4;

        private readonly string tableName;
        /// <summary>
        /// This text is shown before the exception's own message when SaveRows fails.
        /// </summary>
        private readonly string saveError;

        protected MaterialsForm(string tableName, string saveError)
        {
            this.tableName = tableName;
            this.saveError = saveError;
            // Load fires when the form is first shown, after both this constructor and any
            // subclass constructor have finished building the grid.
            Load += MaterialsForm_Load;
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            DataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            GridControl1 = new GridControl();
            GridView1 = new GridView();
            SimpleButton1 = new SimpleButton();
            SimpleButton2 = new SimpleButton();
            SimpleButton3 = new SimpleButton();
            Root = new LayoutControlGroup();
            LayoutControlItem1 = new LayoutControlItem();
            LayoutControlItem2 = new LayoutControlItem();
            LayoutControlItem3 = new LayoutControlItem();
            LayoutControlItem4 = new LayoutControlItem();
            ((ISupportInitialize)DataLayoutControl1).BeginInit();
            DataLayoutControl1.SuspendLayout();
            ((ISupportInitialize)GridControl1).BeginInit();
            ((ISupportInitialize)GridView1).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)LayoutControlItem1).BeginInit();
            ((ISupportInitialize)LayoutControlItem2).BeginInit();
            ((ISupportInitialize)LayoutControlItem3).BeginInit();
            ((ISupportInitialize)LayoutControlItem4).BeginInit();
            SuspendLayout();
            //
            //DataLayoutControl1
            //
            DataLayoutControl1.Controls.Add(GridControl1);
            DataLayoutControl1.Controls.Add(SimpleButton1);
            DataLayoutControl1.Controls.Add(SimpleButton2);
            DataLayoutControl1.Controls.Add(SimpleButton3);
            DataLayoutControl1.Dock = DockStyle.Fill;
            DataLayoutControl1.Name = "DataLayoutControl1";
            DataLayoutControl1.Root = Root;
            //
            //GridControl1
            //
            GridControl1.MainView = GridView1;
            GridControl1.Name = "GridControl1";
            GridControl1.ViewCollection.AddRange(new BaseView[] { GridView1 });
            //
            //GridView1 (its columns: each form's own)
            //
            GridView1.GridControl = GridControl1;
            GridView1.Name = "GridView1";
            GridView1.OptionsFind.AlwaysVisible = true;
            GridView1.OptionsNavigation.AutoFocusNewRow = true;
            GridView1.OptionsView.NewItemRowPosition = NewItemRowPosition.Bottom;
            GridView1.OptionsView.ShowGroupPanel = false;
            GridView1.ValidateRow += GridView1_ValidateRow;
            //
            //SimpleButton1 (save), SimpleButton2 (delete), SimpleButton3 (close)
            //
            SimpleButton1.ImageOptions.Image = My.Resources.Resources.saveall_32x32;
            SimpleButton1.Name = "SimpleButton1";
            SimpleButton1.StyleController = DataLayoutControl1;
            SimpleButton1.Text = "Save";
            SimpleButton1.Click += SimpleButton1_Click;
            SimpleButton2.Name = "SimpleButton2";
            SimpleButton2.StyleController = DataLayoutControl1;
            SimpleButton2.Text = "Delete";
            SimpleButton2.Click += SimpleButton2_Click;
            SimpleButton3.Name = "SimpleButton3";
            SimpleButton3.StyleController = DataLayoutControl1;
            SimpleButton3.Text = "Close";
            SimpleButton3.Click += SimpleButton3_Click;
            //
            //Root
            //
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { LayoutControlItem1, LayoutControlItem2, LayoutControlItem3, LayoutControlItem4 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(900, 560);
            Root.TextVisible = false;
            //
            //LayoutControlItem1 .. LayoutControlItem4
            //
            LayoutControlItem1.Control = GridControl1;
            LayoutControlItem1.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem1.Name = "LayoutControlItem1";
            LayoutControlItem1.Size = new System.Drawing.Size(880, 500);
            LayoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem1.TextVisible = false;
            LayoutControlItem2.Control = SimpleButton1;
            LayoutControlItem2.Location = new System.Drawing.Point(586, 500);
            LayoutControlItem2.Name = "LayoutControlItem2";
            LayoutControlItem2.Size = new System.Drawing.Size(294, 40);
            LayoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem2.TextVisible = false;
            LayoutControlItem3.Control = SimpleButton2;
            LayoutControlItem3.Location = new System.Drawing.Point(293, 500);
            LayoutControlItem3.Name = "LayoutControlItem3";
            LayoutControlItem3.Size = new System.Drawing.Size(293, 40);
            LayoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem3.TextVisible = false;
            LayoutControlItem4.Control = SimpleButton3;
            LayoutControlItem4.Location = new System.Drawing.Point(0, 500);
            LayoutControlItem4.Name = "LayoutControlItem4";
            LayoutControlItem4.Size = new System.Drawing.Size(293, 40);
            LayoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem4.TextVisible = false;
            //
            //MaterialsForm (its Name and Text: each form's own)
            //
            AutoScaleDimensions = new System.Drawing.SizeF(9f, 19f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 560);
            Controls.Add(DataLayoutControl1);
            ((ISupportInitialize)DataLayoutControl1).EndInit();
            DataLayoutControl1.ResumeLayout(false);
            ((ISupportInitialize)GridControl1).EndInit();
            ((ISupportInitialize)GridView1).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)LayoutControlItem1).EndInit();
            ((ISupportInitialize)LayoutControlItem2).EndInit();
            ((ISupportInitialize)LayoutControlItem3).EndInit();
            ((ISupportInitialize)LayoutControlItem4).EndInit();
            ResumeLayout(false);
        }

        private SqlDataAdapter mySqlDataAdapter;
        private DataTable myTable;

        private void MaterialsForm_Load(object sender, EventArgs e)
        {
            // SELECT * gives the adapter the table's full column set; SqlCommandBuilder needs the
            // key column among them to build the update and delete commands.
            mySqlDataAdapter = new SqlDataAdapter("SELECT * FROM " + tableName, connect.strcon1);
            myTable = new DataTable();
            mySqlDataAdapter.Fill(myTable);
            // PrepareEditors runs after the fill, so column defaults can be set on real columns,
            // and before binding, so editors are ready when the rows appear.
            PrepareEditors(myTable);
            GridControl1.DataSource = myTable;
        }

        // Before the rows are shown: the lists the column editors offer and the values new rows start with.
        protected virtual void PrepareEditors(DataTable rows)
        {
        }

        // The rule a row must meet to be saved: a row that breaks it is refused with RefuseRow.
        protected abstract void CheckRow(ValidateRowEventArgs e);

        protected void RefuseRow(ValidateRowEventArgs e, string fieldName, string message)
        {
            e.Valid = false;
            // The error is attached to the grid column whose field name matches, so the message
            // appears on that cell.
            GridView1.SetColumnError(GridView1.Columns[fieldName], message);
        }

        private void GridView1_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            CheckRow(e);
        }

        private bool SaveRows()
        {
            try
            {
                // PostEditor pushes a value still being typed into the row before validation;
                // without it, the last edit would be left out of the save.
                GridView1.PostEditor();
                // UpdateCurrentRow raises ValidateRow, and so CheckRow. A refused row returns
                // false here, and nothing is sent to the database; the column error is the only
                // feedback.
                if (!GridView1.UpdateCurrentRow())
                    return false;
                using (var builder = new SqlCommandBuilder(mySqlDataAdapter))
                    mySqlDataAdapter.Update(myTable);
                // Read back, so new rows carry their ids and the values as stored.
                myTable.Clear();
                // The refill after Clear replaces every row, including rows that other users
                // changed since Load.
                mySqlDataAdapter.Fill(myTable);
                return true;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(saveError + Environment.NewLine + ex.Message, "خطأ",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            SaveRows();
        }

        private void SimpleButton2_Click(object sender, EventArgs e)
        {
            // Deleted rows leave the grid but reach the database only when Save runs the adapter's
            // Update.
            GridView1.DeleteSelectedRows();
        }

        private void SimpleButton3_Click(object sender, EventArgs e)
        {
            Close();
        }
    }

    // The moves of a material in and out of the store (shera, Outmaterials): rows that name the material
    // (from mwad), the date (today for a new row) and a quantity above zero.
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public abstract class MaterialMovesForm : MaterialsForm
    {
        internal GridColumn GridColumn1;
        internal GridColumn GridColumn2;
        internal GridColumn GridColumn3;
        internal DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepositoryItemLookUpEdit1;
        internal DevExpress.XtraEditors.Repository.RepositoryItemDateEdit RepositoryItemDateEdit1;

        protected MaterialMovesForm(string tableName, string saveError) : base(tableName, saveError)
        {
            // The base constructor has already built the grid and buttons with its own private
            // InitializeComponent. This one only adds columns and editors to that grid.
            InitializeComponent();
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            GridColumn1 = new GridColumn();
            GridColumn2 = new GridColumn();
            GridColumn3 = new GridColumn();
            RepositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            RepositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            ((ISupportInitialize)GridView1).BeginInit();
            ((ISupportInitialize)RepositoryItemLookUpEdit1).BeginInit();
            ((ISupportInitialize)RepositoryItemDateEdit1).BeginInit();
            //
            //GridControl1
            //
            GridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { RepositoryItemLookUpEdit1, RepositoryItemDateEdit1 });
            //
            //GridView1
            //
            GridView1.Columns.AddRange(new GridColumn[] { GridColumn1, GridColumn2, GridColumn3 });
            //
            //GridColumn1 .. GridColumn3
            //
            GridColumn1.Caption = "Material";
            GridColumn1.ColumnEdit = RepositoryItemLookUpEdit1;
            GridColumn1.FieldName = "id_mwad";
            GridColumn1.Name = "GridColumn1";
            GridColumn1.Visible = true;
            GridColumn1.VisibleIndex = 0;
            GridColumn2.Caption = "Date";
            GridColumn2.ColumnEdit = RepositoryItemDateEdit1;
            GridColumn2.FieldName = "date_";
            GridColumn2.Name = "GridColumn2";
            GridColumn2.Visible = true;
            GridColumn2.VisibleIndex = 1;
            GridColumn3.Caption = "Quantity";
            GridColumn3.FieldName = "qty";
            GridColumn3.Name = "GridColumn3";
            GridColumn3.Visible = true;
            GridColumn3.VisibleIndex = 2;
            //
            //RepositoryItemLookUpEdit1 (the material), RepositoryItemDateEdit1
            //
            RepositoryItemLookUpEdit1.Name = "RepositoryItemLookUpEdit1";
            RepositoryItemDateEdit1.Name = "RepositoryItemDateEdit1";
            ((ISupportInitialize)GridView1).EndInit();
            ((ISupportInitialize)RepositoryItemLookUpEdit1).EndInit();
            ((ISupportInitialize)RepositoryItemDateEdit1).EndInit();
        }

        protected override void PrepareEditors(DataTable rows)
        {
            // DateTime.Now is read once, when the form loads, so every new row starts with the
            // load time rather than the time it was added.
            rows.Columns["date_"].DefaultValue = DateTime.Now;
            RepositoryItemLookUpEdit1.DataSource = connect.read_sql("SELECT id, name_ FROM mwad ORDER BY name_");
            RepositoryItemLookUpEdit1.ValueMember = "id";
            RepositoryItemLookUpEdit1.DisplayMember = "name_";
        }

        protected override void CheckRow(ValidateRowEventArgs e)
        {
            // The material is checked first, so a row missing both values shows only the material
            // error. The quantity goes through Val, so an empty or DBNull cell reads as 0 and is
            // refused; "2.5" passes and "0" fails.
            object material = GridView1.GetRowCellValue(e.RowHandle, "id_mwad");
            if (material == null || material is DBNull)
                RefuseRow(e, "id_mwad", "يجب اختيار المادة.");
            else if (Microsoft.VisualBasic.Conversion.Val(Convert.ToString(GridView1.GetRowCellValue(e.RowHandle, "qty"))) <= 0)
                RefuseRow(e, "qty", "يجب إدخال الكمية.");
        }
    }
}
