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

        internal virtual GridControl GridControl1
        {
            get;
            [MethodImpl(MethodImplOptions.Synchronized)]
            set;
        }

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
            GridControl1.DataSource = connect.read_sql(
                "SELECT test_be.id_181, [181_h].nom_zm, [181_h].date_, [181_h].nom_test, test_be.not1, test_be.name_test, login.name_ " +
                "FROM   test_be LEFT OUTER JOIN login ON test_be.user_input = login.ID_user LEFT OUTER JOIN [181_h] ON test_be.id_181 = [181_h].id " +
                "WHERE (test_be.complet = 0)"
            );
            RepositoryItemLookUpEdit1.DataSource = connect.read_sql("SELECT code, name_ FROM   hesabat");
            RepositoryItemLookUpEdit1.ValueMember = "code";
            RepositoryItemLookUpEdit1.DisplayMember = "name_";
        }

        private void GridView1_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            GridView sndr = sender as GridView;
            GridGroupRowInfo grinfo = e.Info as GridGroupRowInfo;
            e.DefaultDraw();
            e.Appearance.FillRectangle(e.Cache, grinfo.ButtonBounds);
            grinfo.Cache.DrawImage(ImageCollection1.Images[0], e.Bounds.X + (Width - 100), e.Bounds.Y);
            xa = e.Bounds.X + (Width - 100);
        }

        private void GridView1_RowClick(object sender, RowClickEventArgs e)
        {
            int rowHandle = e.RowHandle;
            if (GridView1.IsGroupRow(rowHandle))
            {
                if (e.X < xa + 50 && e.X > xa - 50)
                {
                    MyProject.Forms.bee.ButtonEdit1.EditValue = GridView1.GetGroupRowValue(rowHandle, GridColumn2);
                    MyProject.Forms.bee.open_test();
                    this.Close();
                }
            }
        }
    }
}
