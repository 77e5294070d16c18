/*
 * Purchases form built on MaterialMovesForm: the constructor passes the base the table name shera
 * and the failed-save message, and InitializeComponent adds price and not1 columns to GridView1 at
 * visible positions 3 and 4.
 */
using System.ComponentModel;
using System.Diagnostics;
using DevExpress.XtraGrid.Columns;

namespace QuaveRen
{
    // Purchases: each material bought (shera: material, date, quantity, price), edited in the
    // grid and saved as add_DR saves the doctors (MaterialMovesForm).
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class shera : MaterialMovesForm
    {
        internal GridColumn GridColumn4;
        internal GridColumn GridColumn5;

        public shera() : base("shera", "تعذر حفظ المشتريات.")
        {
            InitializeComponent();
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            GridColumn4 = new GridColumn();
            GridColumn5 = new GridColumn();
            ((ISupportInitialize)GridView1).BeginInit();
            SuspendLayout();
            //
            //GridView1
            //
            GridView1.Columns.AddRange(new GridColumn[] { GridColumn4, GridColumn5 });
            //
            //GridColumn4, GridColumn5
            //
            GridColumn4.Caption = "Price";
            GridColumn4.FieldName = "price";
            GridColumn4.Name = "GridColumn4";
            GridColumn4.Visible = true;
            GridColumn4.VisibleIndex = 3;
            GridColumn5.Caption = "Notes";
            GridColumn5.FieldName = "not1";
            GridColumn5.Name = "GridColumn5";
            GridColumn5.Visible = true;
            GridColumn5.VisibleIndex = 4;
            //
            //shera
            //
            Name = "shera";
            Text = "Purchases";
            ((ISupportInitialize)GridView1).EndInit();
            ResumeLayout(false);
        }
    }
}
