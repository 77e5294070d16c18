/*
 * Shows a read-only, searchable grid listing every material with its total bought, total taken out
 * and resulting stock. The grid is filled once, when the form loads. The constructor hooks Load
 * before InitializeComponent, and the query runs only when the form is shown, after the grid
 * exists. Each column's FieldName must match an alias in the query, or that column stays empty.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace QuaveRen
{
    // Material inventory: per material, the quantity bought (shera) less the quantity taken
    // out (out_mwad).
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class grdMwad : XtraForm
    {
        private IContainer components;
        internal GridControl GridControl1;
        internal GridView GridView1;
        internal GridColumn GridColumn1;
        internal GridColumn GridColumn2;
        internal GridColumn GridColumn3;
        internal GridColumn GridColumn4;
        internal GridColumn GridColumn5;

        public grdMwad()
        {
            Load += grdMwad_Load;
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
            GridControl1 = new GridControl();
            GridView1 = new GridView();
            GridColumn1 = new GridColumn();
            GridColumn2 = new GridColumn();
            GridColumn3 = new GridColumn();
            GridColumn4 = new GridColumn();
            GridColumn5 = new GridColumn();
            ((ISupportInitialize)GridControl1).BeginInit();
            ((ISupportInitialize)GridView1).BeginInit();
            SuspendLayout();
            //
            //GridControl1
            //
            GridControl1.Dock = DockStyle.Fill;
            GridControl1.MainView = GridView1;
            GridControl1.Name = "GridControl1";
            GridControl1.ViewCollection.AddRange(new BaseView[] { GridView1 });
            //
            //GridView1
            //
            GridView1.Columns.AddRange(new GridColumn[] { GridColumn1, GridColumn2, GridColumn3, GridColumn4, GridColumn5 });
            GridView1.GridControl = GridControl1;
            GridView1.Name = "GridView1";
            GridView1.OptionsBehavior.Editable = false;
            GridView1.OptionsFind.AlwaysVisible = true;
            GridView1.OptionsView.ShowGroupPanel = false;
            //
            //GridColumn1 .. GridColumn5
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
            GridColumn3.Caption = "Bought";
            GridColumn3.FieldName = "bought";
            GridColumn3.Name = "GridColumn3";
            GridColumn3.Visible = true;
            GridColumn3.VisibleIndex = 2;
            GridColumn4.Caption = "Out";
            GridColumn4.FieldName = "taken";
            GridColumn4.Name = "GridColumn4";
            GridColumn4.Visible = true;
            GridColumn4.VisibleIndex = 3;
            GridColumn5.Caption = "Stock";
            GridColumn5.FieldName = "stock";
            GridColumn5.Name = "GridColumn5";
            GridColumn5.Visible = true;
            GridColumn5.VisibleIndex = 4;
            //
            //grdMwad
            //
            AutoScaleDimensions = new System.Drawing.SizeF(9f, 19f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 550);
            Controls.Add(GridControl1);
            Name = "grdMwad";
            Text = "Material inventory";
            ((ISupportInitialize)GridControl1).EndInit();
            ((ISupportInitialize)GridView1).EndInit();
            ResumeLayout(false);
        }

        private void grdMwad_Load(object sender, EventArgs e)
        {
            // Each movement table is summed per id_mwad in its own subquery, so each join matches
            // at most one row per material. LEFT JOIN keeps materials that have no rows, and
            // ISNULL turns their missing sums into 0. Example: purchases of 10 and 5 and one
            // withdrawal of 4 give bought 15, taken 4, stock 11.
            GridControl1.DataSource = connect.read_sql(
                "SELECT M.name_, M.unit, ISNULL(S.qty, 0) AS bought, ISNULL(O.qty, 0) AS taken, ISNULL(S.qty, 0) - ISNULL(O.qty, 0) AS stock" + "\r\n" +
                "FROM mwad AS M" + "\r\n" +
                "LEFT JOIN (SELECT id_mwad, SUM(qty) AS qty FROM shera GROUP BY id_mwad) AS S ON S.id_mwad = M.id" + "\r\n" +
                "LEFT JOIN (SELECT id_mwad, SUM(qty) AS qty FROM out_mwad GROUP BY id_mwad) AS O ON O.id_mwad = M.id" + "\r\n" +
                "ORDER BY M.name_");
        }
    }
}
