using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace QuaveRen
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public partial class user : DevExpress.XtraEditors.XtraForm
	{
		public user()
		{
			Load += user_Load;
			InitializeComponent();
		}

		// Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components is not null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		// It is required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            DevExpress.XtraEditors.TileItemElement TileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            System.ComponentModel.ComponentResourceManager Resources = new System.ComponentModel.ComponentResourceManager(typeof(user));
            DevExpress.XtraEditors.TileItemElement TileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement TileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            TileBar1 = new TileBar();
            TileBarGroup2 = new TileBarGroup();
            TileBarItem2 = new TileBarItem();
            TileBarItem6 = new TileBarItem();
            TileBarItem4 = new TileBarItem();
            TileBarGroup1 = new TileBarGroup();
            GridControl1 = new GridControl();
            GridView1 = new GridView();
            nmgjgjg = new GridColumn();
            GridColumn2 = new GridColumn();
            GridColumn1 = new GridColumn();
            RepositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            GridColumn3 = new GridColumn();
            RepositoryItemCheckedComboBoxEdit1 = new RepositoryItemCheckedComboBoxEdit();
            GridColumn4 = new GridColumn();
            RepositoryItemCheckedComboBoxEdit2 = new RepositoryItemCheckedComboBoxEdit();
            GridColumn5 = new GridColumn();
            RepositoryItemCheckedComboBoxEdit3 = new RepositoryItemCheckedComboBoxEdit();
            GridColumn6 = new GridColumn();
            RepositoryItemCheckEdit2 = new RepositoryItemCheckEdit();
            GridColumn7 = new GridColumn();
            RepositoryItemCheckEdit3 = new RepositoryItemCheckEdit();
            GridColumn8 = new GridColumn();
            RepositoryItemCheckEdit4 = new RepositoryItemCheckEdit();
            GridColumn9 = new GridColumn();
            RepositoryItemCheckEdit5 = new RepositoryItemCheckEdit();
            GridColumn10 = new GridColumn();
            RepositoryItemCheckEdit6 = new RepositoryItemCheckEdit();
            ((System.ComponentModel.ISupportInitialize)GridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemCheckEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemCheckedComboBoxEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemCheckedComboBoxEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemCheckedComboBoxEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemCheckEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemCheckEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemCheckEdit4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemCheckEdit5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemCheckEdit6).BeginInit();
            SuspendLayout();
            // 
            // TileBar1
            // 
            TileBar1.Dock = DockStyle.Top;
            TileBar1.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            TileBar1.Groups.Add(TileBarGroup2);
            TileBar1.Groups.Add(TileBarGroup1);
            TileBar1.Location = new System.Drawing.Point(0, 0);
            TileBar1.MaxId = 6;
            TileBar1.Name = "TileBar1";
            TileBar1.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            TileBar1.Size = new System.Drawing.Size(916, 101);
            TileBar1.TabIndex = 3;
            TileBar1.Text = "TileBar1";
            // 
            // TileBarGroup2
            // 
            TileBarGroup2.Items.Add(TileBarItem2);
            TileBarGroup2.Items.Add(TileBarItem6);
            TileBarGroup2.Items.Add(TileBarItem4);
            TileBarGroup2.Name = "TileBarGroup2";
            // 
            // TileBarItem2
            // 
            TileBarItem2.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            TileItemElement1.ImageOptions.Image = (System.Drawing.Image)Resources.GetObject("resource.Image");
            TileItemElement1.Text = "New";
            TileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            TileBarItem2.Elements.Add(TileItemElement1);
            TileBarItem2.Id = 1;
            TileBarItem2.ItemSize = TileBarItemSize.Medium;
            TileBarItem2.Name = "TileBarItem2";
            // 
            // TileBarItem6
            // 
            TileBarItem6.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            TileItemElement2.ImageOptions.Image = (System.Drawing.Image)Resources.GetObject("resource.Image1");
            TileItemElement2.Text = "Delete";
            TileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            TileBarItem6.Elements.Add(TileItemElement2);
            TileBarItem6.Id = 5;
            TileBarItem6.ItemSize = TileBarItemSize.Medium;
            TileBarItem6.Name = "TileBarItem6";
            // 
            // TileBarItem4
            // 
            TileBarItem4.DropDownOptions.BeakColor = System.Drawing.Color.Empty;
            TileItemElement3.ImageOptions.Image = (System.Drawing.Image)Resources.GetObject("resource.Image2");
            TileItemElement3.Text = "Save";
            TileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomCenter;
            TileBarItem4.Elements.Add(TileItemElement3);
            TileBarItem4.Id = 3;
            TileBarItem4.ItemSize = TileBarItemSize.Medium;
            TileBarItem4.Name = "TileBarItem4";
            // 
            // TileBarGroup1
            // 
            TileBarGroup1.Name = "TileBarGroup1";
            // 
            // GridControl1
            // 
            GridControl1.Dock = DockStyle.Fill;
            GridControl1.Location = new System.Drawing.Point(0, 101);
            GridControl1.MainView = GridView1;
            GridControl1.Name = "GridControl1";
            GridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { RepositoryItemCheckEdit1, RepositoryItemCheckedComboBoxEdit1, RepositoryItemCheckedComboBoxEdit2, RepositoryItemCheckedComboBoxEdit3, RepositoryItemCheckEdit2, RepositoryItemCheckEdit3, RepositoryItemCheckEdit4, RepositoryItemCheckEdit5, RepositoryItemCheckEdit6 });
            GridControl1.Size = new System.Drawing.Size(916, 503);
            GridControl1.TabIndex = 4;
            GridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { GridView1 });
            // 
            // GridView1
            // 
            GridView1.Columns.AddRange(new GridColumn[] { nmgjgjg, GridColumn2, GridColumn1, GridColumn3, GridColumn4, GridColumn5, GridColumn6, GridColumn7, GridColumn8, GridColumn9, GridColumn10 });
            GridView1.GridControl = GridControl1;
            GridView1.Name = "GridView1";
            // 
            // nmgjgjg
            // 
            nmgjgjg.Caption = "Name";
            nmgjgjg.FieldName = "name_";
            nmgjgjg.MinWidth = 30;
            nmgjgjg.Name = "nmgjgjg";
            nmgjgjg.Visible = true;
            nmgjgjg.VisibleIndex = 0;
            nmgjgjg.Width = 138;
            // 
            // GridColumn2
            // 
            GridColumn2.Caption = "Password";
            GridColumn2.FieldName = "pasword";
            GridColumn2.MinWidth = 30;
            GridColumn2.Name = "GridColumn2";
            GridColumn2.Visible = true;
            GridColumn2.VisibleIndex = 1;
            GridColumn2.Width = 138;
            // 
            // GridColumn1
            // 
            GridColumn1.Caption = "Mony";
            GridColumn1.ColumnEdit = RepositoryItemCheckEdit1;
            GridColumn1.FieldName = "not1";
            GridColumn1.MinWidth = 30;
            GridColumn1.Name = "GridColumn1";
            GridColumn1.Visible = true;
            GridColumn1.VisibleIndex = 8;
            GridColumn1.Width = 66;
            // 
            // RepositoryItemCheckEdit1
            // 
            RepositoryItemCheckEdit1.AutoHeight = false;
            RepositoryItemCheckEdit1.Name = "RepositoryItemCheckEdit1";
            RepositoryItemCheckEdit1.NullStyle = StyleIndeterminate.Unchecked;
            // 
            // GridColumn3
            // 
            GridColumn3.Caption = "Analysis";
            GridColumn3.ColumnEdit = RepositoryItemCheckedComboBoxEdit1;
            GridColumn3.FieldName = "not2";
            GridColumn3.MinWidth = 30;
            GridColumn3.Name = "GridColumn3";
            GridColumn3.Visible = true;
            GridColumn3.VisibleIndex = 2;
            GridColumn3.Width = 138;
            // 
            // RepositoryItemCheckedComboBoxEdit1
            // 
            RepositoryItemCheckedComboBoxEdit1.AutoHeight = false;
            RepositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            RepositoryItemCheckedComboBoxEdit1.Name = "RepositoryItemCheckedComboBoxEdit1";
            // 
            // GridColumn4
            // 
            GridColumn4.Caption = "Form";
            GridColumn4.ColumnEdit = RepositoryItemCheckedComboBoxEdit2;
            GridColumn4.FieldName = "not3";
            GridColumn4.MinWidth = 30;
            GridColumn4.Name = "GridColumn4";
            GridColumn4.Visible = true;
            GridColumn4.VisibleIndex = 3;
            GridColumn4.Width = 138;
            // 
            // RepositoryItemCheckedComboBoxEdit2
            // 
            RepositoryItemCheckedComboBoxEdit2.AutoHeight = false;
            RepositoryItemCheckedComboBoxEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            RepositoryItemCheckedComboBoxEdit2.Name = "RepositoryItemCheckedComboBoxEdit2";
            // 
            // GridColumn5
            // 
            GridColumn5.AppearanceCell.Options.UseTextOptions = true;
            GridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn5.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn5.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn5.Caption = "Test";
            GridColumn5.ColumnEdit = RepositoryItemCheckedComboBoxEdit3;
            GridColumn5.FieldName = "not4";
            GridColumn5.MinWidth = 30;
            GridColumn5.Name = "GridColumn5";
            GridColumn5.Width = 112;
            // 
            // RepositoryItemCheckedComboBoxEdit3
            // 
            RepositoryItemCheckedComboBoxEdit3.AutoHeight = false;
            RepositoryItemCheckedComboBoxEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            RepositoryItemCheckedComboBoxEdit3.Name = "RepositoryItemCheckedComboBoxEdit3";
            // 
            // GridColumn6
            // 
            GridColumn6.AppearanceCell.Options.UseTextOptions = true;
            GridColumn6.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn6.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn6.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            GridColumn6.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            GridColumn6.Caption = "Enter Results";
            GridColumn6.ColumnEdit = RepositoryItemCheckEdit2;
            GridColumn6.FieldName = "CanEdit";
            GridColumn6.MinWidth = 30;
            GridColumn6.Name = "GridColumn6";
            GridColumn6.Visible = true;
            GridColumn6.VisibleIndex = 4;
            GridColumn6.Width = 138;
            // 
            // RepositoryItemCheckEdit2
            // 
            RepositoryItemCheckEdit2.AutoHeight = false;
            RepositoryItemCheckEdit2.Name = "RepositoryItemCheckEdit2";
            RepositoryItemCheckEdit2.NullStyle = StyleIndeterminate.Unchecked;
            // 
            // GridColumn7
            // 
            GridColumn7.Caption = "Approve Report";
            GridColumn7.ColumnEdit = RepositoryItemCheckEdit3;
            GridColumn7.FieldName = "CanApprove";
            GridColumn7.MinWidth = 30;
            GridColumn7.Name = "GridColumn7";
            GridColumn7.Visible = true;
            GridColumn7.VisibleIndex = 5;
            GridColumn7.Width = 138;
            // 
            // RepositoryItemCheckEdit3
            // 
            RepositoryItemCheckEdit3.AutoHeight = false;
            RepositoryItemCheckEdit3.Name = "RepositoryItemCheckEdit3";
            RepositoryItemCheckEdit3.NullStyle = StyleIndeterminate.Unchecked;
            // 
            // GridColumn8
            // 
            GridColumn8.Caption = "Delete Results";
            GridColumn8.ColumnEdit = RepositoryItemCheckEdit4;
            GridColumn8.FieldName = "CanDelete";
            GridColumn8.MinWidth = 30;
            GridColumn8.Name = "GridColumn8";
            GridColumn8.Visible = true;
            GridColumn8.VisibleIndex = 6;
            GridColumn8.Width = 123;
            // 
            // RepositoryItemCheckEdit4
            // 
            RepositoryItemCheckEdit4.AutoHeight = false;
            RepositoryItemCheckEdit4.Name = "RepositoryItemCheckEdit4";
            RepositoryItemCheckEdit4.NullStyle = StyleIndeterminate.Unchecked;
            // 
            // GridColumn9
            // 
            GridColumn9.Caption = "Print Without Approval";
            GridColumn9.ColumnEdit = RepositoryItemCheckEdit5;
            GridColumn9.FieldName = "CanPrint";
            GridColumn9.MinWidth = 30;
            GridColumn9.Name = "GridColumn9";
            GridColumn9.Visible = true;
            GridColumn9.VisibleIndex = 7;
            GridColumn9.Width = 231;
            // 
            // RepositoryItemCheckEdit5
            // 
            RepositoryItemCheckEdit5.AutoHeight = false;
            RepositoryItemCheckEdit5.Name = "RepositoryItemCheckEdit5";
            RepositoryItemCheckEdit5.NullStyle = StyleIndeterminate.Unchecked;
            // 
            // GridColumn10
            // 
            GridColumn10.Caption = "View Results";
            GridColumn10.ColumnEdit = RepositoryItemCheckEdit6;
            GridColumn10.FieldName = "ViewResults";
            GridColumn10.MinWidth = 30;
            GridColumn10.Name = "GridColumn10";
            GridColumn10.Visible = true;
            GridColumn10.VisibleIndex = 9;
            GridColumn10.Width = 112;
            // 
            // RepositoryItemCheckEdit6
            // 
            RepositoryItemCheckEdit6.AutoHeight = false;
            RepositoryItemCheckEdit6.Name = "RepositoryItemCheckEdit6";
            RepositoryItemCheckEdit6.NullStyle = StyleIndeterminate.Unchecked;
            // 
            // user
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9.0f, 19.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(916, 604);
            Controls.Add(GridControl1);
            Controls.Add(TileBar1);
            IconOptions.LargeImage = (System.Drawing.Image)Resources.GetObject("user.IconOptions.LargeImage");
            Name = "user";
            Text = "User";
            ((System.ComponentModel.ISupportInitialize)GridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemCheckEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemCheckedComboBoxEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemCheckedComboBoxEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemCheckedComboBoxEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemCheckEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemCheckEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemCheckEdit4).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemCheckEdit5).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemCheckEdit6).EndInit();
            ResumeLayout(false);
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("TileBar1")]
        private TileBar _TileBar1;

        internal virtual TileBar TileBar1
        {
            get
            {
                return _TileBar1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = TileBar1_Click;
                TileBar obj = _TileBar1;
                if (obj is not null)
                {
                    obj.Click -= value1;
                }

                _TileBar1 = value;
                obj = _TileBar1;
                if (obj is not null)
                {
                    obj.Click += value1;
                }
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("TileBarGroup2")]
        private TileBarGroup _TileBarGroup2;

        internal virtual TileBarGroup TileBarGroup2
        {
            get
            {
                return _TileBarGroup2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TileBarGroup2 = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("TileBarItem2")]
        private TileBarItem _TileBarItem2;

        internal virtual TileBarItem TileBarItem2
        {
            get
            {
                return _TileBarItem2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                TileItemClickEventHandler value1 = TileBarItem2_ItemPress;
                TileBarItem obj = _TileBarItem2;
                if (obj is not null)
                {
                    obj.ItemPress -= value1;
                }

                _TileBarItem2 = value;
                obj = _TileBarItem2;
                if (obj is not null)
                {
                    obj.ItemPress += value1;
                }
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("TileBarItem6")]
        private TileBarItem _TileBarItem6;

        internal virtual TileBarItem TileBarItem6
        {
            get
            {
                return _TileBarItem6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                TileItemClickEventHandler value1 = TileBarItem6_ItemPress;
                TileBarItem obj = _TileBarItem6;
                if (obj is not null)
                {
                    obj.ItemPress -= value1;
                }

                _TileBarItem6 = value;
                obj = _TileBarItem6;
                if (obj is not null)
                {
                    obj.ItemPress += value1;
                }
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("TileBarItem4")]
        private TileBarItem _TileBarItem4;

        internal virtual TileBarItem TileBarItem4
        {
            get
            {
                return _TileBarItem4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                TileItemClickEventHandler value1 = TileBarItem4_ItemPress;
                TileBarItem obj = _TileBarItem4;
                if (obj is not null)
                {
                    obj.ItemPress -= value1;
                }

                _TileBarItem4 = value;
                obj = _TileBarItem4;
                if (obj is not null)
                {
                    obj.ItemPress += value1;
                }
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("TileBarGroup1")]
        private TileBarGroup _TileBarGroup1;

        internal virtual TileBarGroup TileBarGroup1
        {
            get
            {
                return _TileBarGroup1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TileBarGroup1 = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("GridControl1")]
        private GridControl _GridControl1;

        internal virtual GridControl GridControl1
        {
            get
            {
                return _GridControl1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridControl1 = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("GridView1")]
        private GridView _GridView1;

        internal virtual GridView GridView1
        {
            get
            {
                return _GridView1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridView1 = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("nmgjgjg")]
        private GridColumn _nmgjgjg;

        internal virtual GridColumn nmgjgjg
        {
            get
            {
                return _nmgjgjg;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _nmgjgjg = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("GridColumn2")]
        private GridColumn _GridColumn2;

        internal virtual GridColumn GridColumn2
        {
            get
            {
                return _GridColumn2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn2 = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("GridColumn1")]
        private GridColumn _GridColumn1;

        internal virtual GridColumn GridColumn1
        {
            get
            {
                return _GridColumn1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn1 = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("RepositoryItemCheckEdit1")]
        private RepositoryItemCheckEdit _RepositoryItemCheckEdit1;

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

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("GridColumn3")]
        private GridColumn _GridColumn3;

        internal virtual GridColumn GridColumn3
        {
            get
            {
                return _GridColumn3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn3 = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("RepositoryItemCheckedComboBoxEdit1")]
        private RepositoryItemCheckedComboBoxEdit _RepositoryItemCheckedComboBoxEdit1;

        internal virtual RepositoryItemCheckedComboBoxEdit RepositoryItemCheckedComboBoxEdit1
        {
            get
            {
                return _RepositoryItemCheckedComboBoxEdit1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemCheckedComboBoxEdit1 = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("GridColumn4")]
        private GridColumn _GridColumn4;

        internal virtual GridColumn GridColumn4
        {
            get
            {
                return _GridColumn4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn4 = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("RepositoryItemCheckedComboBoxEdit2")]
        private RepositoryItemCheckedComboBoxEdit _RepositoryItemCheckedComboBoxEdit2;

        internal virtual RepositoryItemCheckedComboBoxEdit RepositoryItemCheckedComboBoxEdit2
        {
            get
            {
                return _RepositoryItemCheckedComboBoxEdit2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemCheckedComboBoxEdit2 = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("GridColumn5")]
        private GridColumn _GridColumn5;

        internal virtual GridColumn GridColumn5
        {
            get
            {
                return _GridColumn5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn5 = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("RepositoryItemCheckedComboBoxEdit3")]
        private RepositoryItemCheckedComboBoxEdit _RepositoryItemCheckedComboBoxEdit3;

        internal virtual RepositoryItemCheckedComboBoxEdit RepositoryItemCheckedComboBoxEdit3
        {
            get
            {
                return _RepositoryItemCheckedComboBoxEdit3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemCheckedComboBoxEdit3 = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("GridColumn6")]
        private GridColumn _GridColumn6;

        internal virtual GridColumn GridColumn6
        {
            get
            {
                return _GridColumn6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn6 = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("RepositoryItemCheckEdit2")]
        private RepositoryItemCheckEdit _RepositoryItemCheckEdit2;

        internal virtual RepositoryItemCheckEdit RepositoryItemCheckEdit2
        {
            get
            {
                return _RepositoryItemCheckEdit2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemCheckEdit2 = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("GridColumn7")]
        private GridColumn _GridColumn7;

        internal virtual GridColumn GridColumn7
        {
            get
            {
                return _GridColumn7;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn7 = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("RepositoryItemCheckEdit3")]
        private RepositoryItemCheckEdit _RepositoryItemCheckEdit3;

        internal virtual RepositoryItemCheckEdit RepositoryItemCheckEdit3
        {
            get
            {
                return _RepositoryItemCheckEdit3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemCheckEdit3 = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("GridColumn8")]
        private GridColumn _GridColumn8;

        internal virtual GridColumn GridColumn8
        {
            get
            {
                return _GridColumn8;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn8 = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("GridColumn9")]
        private GridColumn _GridColumn9;

        internal virtual GridColumn GridColumn9
        {
            get
            {
                return _GridColumn9;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn9 = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("RepositoryItemCheckEdit4")]
        private RepositoryItemCheckEdit _RepositoryItemCheckEdit4;

        internal virtual RepositoryItemCheckEdit RepositoryItemCheckEdit4
        {
            get
            {
                return _RepositoryItemCheckEdit4;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemCheckEdit4 = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("RepositoryItemCheckEdit5")]
        private RepositoryItemCheckEdit _RepositoryItemCheckEdit5;

        internal virtual RepositoryItemCheckEdit RepositoryItemCheckEdit5
        {
            get
            {
                return _RepositoryItemCheckEdit5;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemCheckEdit5 = value;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("GridColumn10")]
        private GridColumn _GridColumn10;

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

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [AccessedThroughProperty("RepositoryItemCheckEdit6")]
        private RepositoryItemCheckEdit _RepositoryItemCheckEdit6;

        internal virtual RepositoryItemCheckEdit RepositoryItemCheckEdit6
        {
            get
            {
                return _RepositoryItemCheckEdit6;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemCheckEdit6 = value;
            }
        }
        private System.Data.SqlClient.SqlDataAdapter mySqlDataAdapter;
        private System.Data.DataSet myDataSet;
    }
}
