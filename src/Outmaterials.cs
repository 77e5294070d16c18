using System.ComponentModel;
using System.Diagnostics;
using DevExpress.XtraGrid.Columns;

namespace QuaveRen
{
    // Out Materials: each material taken out of the store (out_mwad: material, date, quantity),
    // edited in the grid and saved as add_DR saves the doctors (MaterialMovesForm).
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Outmaterials : MaterialMovesForm
    {
        internal GridColumn GridColumn4;

        public Outmaterials() : base("out_mwad", "تعذر حفظ المواد المصروفة.")
        {
            InitializeComponent();
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            GridColumn4 = new GridColumn();
            ((ISupportInitialize)GridView1).BeginInit();
            SuspendLayout();
            //
            //GridView1
            //
            GridView1.Columns.AddRange(new GridColumn[] { GridColumn4 });
            //
            //GridColumn4
            //
            GridColumn4.Caption = "Notes";
            GridColumn4.FieldName = "not1";
            GridColumn4.Name = "GridColumn4";
            GridColumn4.Visible = true;
            GridColumn4.VisibleIndex = 3;
            //
            //Outmaterials
            //
            Name = "Outmaterials";
            Text = "Out Materials";
            ((ISupportInitialize)GridView1).EndInit();
            ResumeLayout(false);
        }
    }
}
