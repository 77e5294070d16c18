/*
 * Defines a materials grid form on top of MaterialsForm: it passes the table name mwad to the
 * base, binds three columns to name_, unit and not1, and refuses any row whose name_ is blank.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace QuaveRen
{
    // Materials Entry: the list of materials (mwad), edited in the grid and saved as add_DR saves
    // the doctors (MaterialsForm).
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class add_mwad : MaterialsForm
    {
        internal GridColumn GridColumn1;
        internal GridColumn GridColumn2;
        internal GridColumn GridColumn3;

        public add_mwad() : base("mwad", "تعذر حفظ المواد.")
        {
            InitializeComponent();
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            GridColumn1 = new GridColumn();
            GridColumn2 = new GridColumn();
            GridColumn3 = new GridColumn();
            ((ISupportInitialize)GridView1).BeginInit();
            SuspendLayout();
            //
            //GridView1
            //
            GridView1.Columns.AddRange(new GridColumn[] { GridColumn1, GridColumn2, GridColumn3 });
            //
            //GridColumn1 .. GridColumn3
            //
            GridColumn1.Caption = "Material";
            GridColumn1.FieldName = "name_";
            GridColumn1.Name = "GridColumn1";
            GridColumn1.Visible = true;
            GridColumn1.VisibleIndex = 0;
            GridColumn2.Caption = "Unit";
            GridColumn2.FieldName = "unit";
            GridColumn2.Name = "GridColumn2";
            GridColumn2.Visible = true;
            GridColumn2.VisibleIndex = 1;
            GridColumn3.Caption = "Notes";
            GridColumn3.FieldName = "not1";
            GridColumn3.Name = "GridColumn3";
            GridColumn3.Visible = true;
            GridColumn3.VisibleIndex = 2;
            //
            //add_mwad
            //
            Name = "add_mwad";
            Text = "Materials Entry";
            ((ISupportInitialize)GridView1).EndInit();
            ResumeLayout(false);
        }

        protected override void CheckRow(ValidateRowEventArgs e)
        {
            // Null, DBNull, empty and whitespace-only names all fail here, because
            // Convert.ToString turns null and DBNull into an empty string.
            if (string.IsNullOrWhiteSpace(Convert.ToString(GridView1.GetRowCellValue(e.RowHandle, "name_"))))
                RefuseRow(e, "name_", "يجب إدخال اسم المادة.");
        }
    }
}
