/*
 * Lists test rows not marked complete, grouped by report, and lets the user open a report by
 * clicking the image on its group row. On load the grid is filled from one SQL query and the
 * patient lookup from another. The group-row draw handler paints the image and stores its
 * horizontal position in xa. The click handler reads xa to decide whether a click hit the image,
 * so clicks depend on group rows having been drawn first.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using QuaveRen.My;

namespace QuaveRen
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class incomplet : DevExpress.XtraEditors.XtraForm
    {
        private System.ComponentModel.IContainer components;
        private GridView _GridView1;
        /// <summary>
        /// Horizontal pixel position of the image on the most recently drawn group row; written
        /// while painting, read on click.
        /// </summary>
        private int xa;

        public incomplet()
        {
            Load += incomplet_Load;
            InitializeComponent();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            GridControl1 = new GridControl();
            GridView1 = new GridView();
            GridColumn1 = new GridColumn();
            GridColumn2 = new GridColumn();
            GridColumn3 = new GridColumn();
            GridColumn4 = new GridColumn();
            GridColumn5 = new GridColumn();
            GridColumn6 = new GridColumn();
            RepositoryItemLookUpEdit1 = new RepositoryItemLookUpEdit();
            RepositoryItemLookUpEdit2 = new RepositoryItemLookUpEdit();
            ImageCollection1 = new ImageCollection(components);
            ((ISupportInitialize)GridControl1).BeginInit();
            ((ISupportInitialize)GridView1).BeginInit();
            ((ISupportInitialize)RepositoryItemLookUpEdit1).BeginInit();
            ((ISupportInitialize)RepositoryItemLookUpEdit2).BeginInit();
            ((ISupportInitialize)ImageCollection1).BeginInit();
            SuspendLayout();
            //
            //GridControl1
            //
            GridControl1.Dock = DockStyle.Fill;
            GridControl1.MainView = GridView1;
            GridControl1.Name = "GridControl1";
            GridControl1.RepositoryItems.AddRange(new RepositoryItem[] { RepositoryItemLookUpEdit1, RepositoryItemLookUpEdit2 });
            GridControl1.ViewCollection.AddRange(new BaseView[] { GridView1 });
            //
            //GridView1
            //
            GridView1.Columns.AddRange(new GridColumn[] { GridColumn1, GridColumn2, GridColumn3, GridColumn4, GridColumn5, GridColumn6 });
            GridView1.GridControl = GridControl1;
            GridView1.Name = "GridView1";
            GridView1.OptionsBehavior.Editable = false;
            GridView1.OptionsView.ShowGroupPanel = false;
            //
            //GridColumn1 .. GridColumn6 (GridColumn2, the report, groups the rows)
            //
            GridColumn1.Caption = "Patient";
            GridColumn1.ColumnEdit = RepositoryItemLookUpEdit1;
            GridColumn1.FieldName = "nom_zm";
            GridColumn1.Name = "GridColumn1";
            GridColumn1.Visible = true;
            GridColumn1.VisibleIndex = 0;
            GridColumn2.Caption = "Report";
            GridColumn2.FieldName = "id_181";
            GridColumn2.GroupIndex = 0;
            GridColumn2.Name = "GridColumn2";
            GridColumn2.Visible = true;
            GridColumn3.Caption = "Date";
            GridColumn3.FieldName = "date_";
            GridColumn3.Name = "GridColumn3";
            GridColumn3.Visible = true;
            GridColumn3.VisibleIndex = 1;
            GridColumn4.Caption = "Report Name";
            GridColumn4.FieldName = "nom_test";
            GridColumn4.Name = "GridColumn4";
            GridColumn4.Visible = true;
            GridColumn4.VisibleIndex = 2;
            GridColumn5.Caption = "Test";
            GridColumn5.FieldName = "name_test";
            GridColumn5.Name = "GridColumn5";
            GridColumn5.Visible = true;
            GridColumn5.VisibleIndex = 3;
            GridColumn6.Caption = "User";
            GridColumn6.FieldName = "name_";
            GridColumn6.Name = "GridColumn6";
            GridColumn6.Visible = true;
            GridColumn6.VisibleIndex = 4;
            //
            //RepositoryItemLookUpEdit1, RepositoryItemLookUpEdit2
            //
            RepositoryItemLookUpEdit1.Name = "RepositoryItemLookUpEdit1";
            RepositoryItemLookUpEdit2.Name = "RepositoryItemLookUpEdit2";
            //
            //ImageCollection1 (the "open report" image drawn on each group row)
            //
            ImageCollection1.Images.SetKeyName(0, "open_32x32.png");
            //
            //incomplet
            //
            AutoScaleDimensions = new System.Drawing.SizeF(9f, 19f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1000, 600);
            Controls.Add(GridControl1);
            Name = "incomplet";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Incomplete Reports";
            ((ISupportInitialize)GridControl1).EndInit();
            ((ISupportInitialize)GridView1).EndInit();
            ((ISupportInitialize)RepositoryItemLookUpEdit1).EndInit();
            ((ISupportInitialize)RepositoryItemLookUpEdit2).EndInit();
            ((ISupportInitialize)ImageCollection1).EndInit();
            ResumeLayout(false);
        }

        internal virtual GridControl GridControl1
        {
            get;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set;
        }

        /// <summary>
        /// Replacing the view moves the three handlers from the old view to the new one. The
        /// assignment in InitializeComponent is therefore what subscribes them, and a replaced view
        /// stops calling back.
        /// </summary>
        internal virtual GridView GridView1
        {
            get => _GridView1;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_GridView1 != null)
                {
                    _GridView1.CustomDrawGroupRow -= GridView1_CustomDrawGroupRow;
                    _GridView1.RowClick -= GridView1_RowClick;
                    _GridView1.CustomColumnDisplayText -= GridView1_CustomColumnDisplayText;
                }
                _GridView1 = value;
                if (_GridView1 != null)
                {
                    _GridView1.CustomDrawGroupRow += GridView1_CustomDrawGroupRow;
                    _GridView1.RowClick += GridView1_RowClick;
                    _GridView1.CustomColumnDisplayText += GridView1_CustomColumnDisplayText;
                }
            }
        }

        internal virtual GridColumn GridColumn1
        {
            get;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set;
        }

        internal virtual GridColumn GridColumn2
        {
            get;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set;
        }

        internal virtual GridColumn GridColumn3
        {
            get;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set;
        }

        internal virtual GridColumn GridColumn4
        {
            get;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set;
        }

        internal virtual RepositoryItemLookUpEdit RepositoryItemLookUpEdit1
        {
            get;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set;
        }

        internal virtual ImageCollection ImageCollection1
        {
            get;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set;
        }

        internal virtual GridColumn GridColumn5
        {
            get;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set;
        }

        internal virtual GridColumn GridColumn6
        {
            get;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set;
        }

        internal virtual RepositoryItemLookUpEdit RepositoryItemLookUpEdit2
        {
            get;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set;
        }

        private void incomplet_Load(object sender, EventArgs e)
        {
            // Left outer joins keep test rows with no matching user or report header, leaving
            // those fields empty. Only rows with complet = 0 load, and GridColumn2's GroupIndex
            // groups them by id_181.
            GridControl1.DataSource = connect.read_sql(
                "SELECT test_be.id_181, [181_h].nom_zm, [181_h].date_, [181_h].nom_test, test_be.not1, test_be.name_test, login.name_ " +
                "FROM   test_be LEFT OUTER JOIN login ON test_be.user_input = login.ID_user LEFT OUTER JOIN [181_h] ON test_be.id_181 = [181_h].id " +
                "WHERE (test_be.complet = 0)"
            );
            // The Patient column uses this editor, so each nom_zm value is matched against code
            // and shown as the matching name_.
            RepositoryItemLookUpEdit1.DataSource = connect.read_sql("SELECT code, name_ FROM   hesabat");
            RepositoryItemLookUpEdit1.ValueMember = "code";
            RepositoryItemLookUpEdit1.DisplayMember = "name_";
        }

        private void GridView1_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridView sndr = sender as GridView;
            GridGroupRowInfo grinfo = e.Info as GridGroupRowInfo;
            // Default drawing comes first so the fill and image paint over it. The fill covers the
            // group's expand-button area with the row background.
            e.DefaultDraw();
            e.Appearance.FillRectangle(e.Cache, grinfo.ButtonBounds);
            // The image sits at a fixed offset from the form's width: for Bounds.X 0 and a form
            // Width of 1000 it is drawn at x 900.
            grinfo.Cache.DrawImage(ImageCollection1.Images[0], e.Bounds.X + (Width - 100), e.Bounds.Y);
            xa = e.Bounds.X + (Width - 100);
        }

        private void GridView1_RowClick(object sender, RowClickEventArgs e)
        {
            int rowHandle = e.RowHandle;
            if (GridView1.IsGroupRow(rowHandle))
            {
                // A click counts only when it lands strictly within 50 pixels either side of xa;
                // with xa 900 that means x from 851 to 949. Clicks on data rows do nothing.
                if (e.X < xa + 50 && e.X > xa - 50)
                {
                    // Hands the group's id_181 to ButtonEdit1 on the bee form, calls its
                    // open_test, then closes this list.
                    MyProject.Forms.bee.ButtonEdit1.EditValue = GridView1.GetGroupRowValue(rowHandle, GridColumn2);
                    MyProject.Forms.bee.open_test();
                    this.Close();
                }
            }
        }

        // The date column shows the report's day without its time.
        private void GridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Values that are not DateTime, such as empty dates from the left join, keep their
            // default text.
            if (e.Column == GridColumn3 && e.Value is DateTime)
                e.DisplayText = ((DateTime)e.Value).ToShortDateString();
        }
    }
}
