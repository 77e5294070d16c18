using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraDataLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using QuaveRen.My;
using QuaveRen.SMS;
using QuaveRen.SMS.Encoder;
using Microsoft.VisualBasic;

namespace QuaveRen
{
    [DesignerGenerated()]
    public partial class send_sms : XtraForm
    {
        private object SMSObject;
        private string[] PDUCodes;
        private SMS.Encoder.SMS.ENUM_TP_DCS DataCodingScheme;
        private SMS.Encoder.SMS.ENUM_TP_VPF ValidPeriod;
        private string msg;
        private object value;
        private object value2;
        private string mm;

        public send_sms()
        {
            Load += send_sms_Load;
            Closed += send_sms_Closed;
            msg = "";
            mm = My.MySettings.Default.sms_msg;
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private IContainer components;

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(send_sms));
            RibbonControl1 = new RibbonControl();
            BarButtonItem1 = new BarButtonItem();
            BarButtonItem2 = new BarButtonItem();
            BarCheckItem1 = new BarCheckItem();
            BarEditItem1 = new BarEditItem();
            RepositoryItemCheckEdit3 = new RepositoryItemCheckEdit();
            BarEditItem2 = new BarEditItem();
            RepositoryItemCheckEdit4 = new RepositoryItemCheckEdit();
            BarEditItem3 = new BarEditItem();
            RepositoryItemDateTimeOffsetEdit1 = new RepositoryItemDateTimeOffsetEdit();
            BarButtonItem3 = new BarButtonItem();
            RibbonPage1 = new RibbonPage();
            RibbonPageGroup1 = new RibbonPageGroup();
            RibbonPageGroup2 = new RibbonPageGroup();
            DataLayoutControl1 = new DataLayoutControl();
            GridControl1 = new GridControl();
            GridView1 = new GridView();
            GridColumn1 = new GridColumn();
            GridColumn6 = new GridColumn {};
            GridColumn2 = new GridColumn();
            GridColumn3 = new GridColumn();
            GridColumn11 = new GridColumn();
            GridColumn4 = new GridColumn();
            GridColumn5 = new GridColumn();
            RepositoryItemMemoEdit1 = new RepositoryItemMemoEdit();
            GridColumn7 = new GridColumn {};
            GridColumn8 = new GridColumn();
            GridColumn9 = new GridColumn();
            RepositoryItemCheckEdit2 = new RepositoryItemCheckEdit();
            GridColumn10 = new GridColumn();
            RepositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            Root = new LayoutControlGroup();
            LayoutControlItem1 = new LayoutControlItem();
            SerialPort1 = new SerialPort(components);
            cmbValidPeriod = new ComboBox();
            cmbDataCodingScheme = new ComboBox();
            ((System.ComponentModel.ISupportInitialize)RibbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemCheckEdit3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemCheckEdit4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemDateTimeOffsetEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DataLayoutControl1).BeginInit();
            DataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)GridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemMemoEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemCheckEdit2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemCheckEdit1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // RibbonControl1
            // 
            RibbonControl1.ExpandCollapseItem.Id = 0;
            RibbonControl1.Items.AddRange(new BarItem[] { RibbonControl1.ExpandCollapseItem, RibbonControl1.SearchEditItem, BarButtonItem1, BarButtonItem2, BarCheckItem1, BarEditItem1, BarEditItem2, BarEditItem3, BarButtonItem3 });
            RibbonControl1.Location = new Point(0, 0);
            RibbonControl1.MaxItemId = 8;
            RibbonControl1.Name = "RibbonControl1";
            RibbonControl1.Pages.AddRange(new RibbonPage[] { RibbonPage1 });
            RibbonControl1.RepositoryItems.AddRange(new RepositoryItem[] { RepositoryItemCheckEdit3, RepositoryItemCheckEdit4, RepositoryItemDateTimeOffsetEdit1 });
            RibbonControl1.Size = new Size(1235, 219);
            // 
            // BarButtonItem1
            // 
            BarButtonItem1.Caption = "Print";
            BarButtonItem1.Id = 1;
            BarButtonItem1.ImageOptions.Image = (Image)resources.GetObject("BarButtonItem1.ImageOptions.Image");
            BarButtonItem1.ImageOptions.LargeImage = (Image)resources.GetObject("BarButtonItem1.ImageOptions.LargeImage");
            BarButtonItem1.Name = "BarButtonItem1";
            BarButtonItem1.RibbonStyle = RibbonItemStyles.Large;
            // 
            // BarButtonItem2
            // 
            BarButtonItem2.Caption = "Send SMS";
            BarButtonItem2.Id = 2;
            BarButtonItem2.ImageOptions.Image = (Image)resources.GetObject("BarButtonItem2.ImageOptions.Image");
            BarButtonItem2.ImageOptions.LargeImage = (Image)resources.GetObject("BarButtonItem2.ImageOptions.LargeImage");
            BarButtonItem2.Name = "BarButtonItem2";
            BarButtonItem2.RibbonStyle = RibbonItemStyles.Large;
            // 
            // BarCheckItem1
            // 
            BarCheckItem1.Caption = "BarCheckItem1";
            BarCheckItem1.Id = 3;
            BarCheckItem1.Name = "BarCheckItem1";
            // 
            // BarEditItem1
            // 
            BarEditItem1.Caption = "TOP 1000";
            BarEditItem1.DataBindings.Add(new Binding("EditValue", My.MySettings.Default, "sms_top1000", true, DataSourceUpdateMode.OnPropertyChanged));
            BarEditItem1.Edit = RepositoryItemCheckEdit3;
            BarEditItem1.EditValue = My.MySettings.Default.sms_top1000;
            BarEditItem1.Id = 4;
            BarEditItem1.Name = "BarEditItem1";
            // 
            // RepositoryItemCheckEdit3
            // 
            RepositoryItemCheckEdit3.AutoHeight = false;
            RepositoryItemCheckEdit3.Caption = "TOP 1000";
            RepositoryItemCheckEdit3.Name = "RepositoryItemCheckEdit3";
            // 
            // BarEditItem2
            // 
            BarEditItem2.Caption = "ALL         ";
            BarEditItem2.Edit = RepositoryItemCheckEdit4;
            BarEditItem2.Id = 5;
            BarEditItem2.Name = "BarEditItem2";
            // 
            // RepositoryItemCheckEdit4
            // 
            RepositoryItemCheckEdit4.AutoHeight = false;
            RepositoryItemCheckEdit4.Name = "RepositoryItemCheckEdit4";
            // 
            // BarEditItem3
            // 
            BarEditItem3.Caption = "BarEditItem3";
            BarEditItem3.Edit = RepositoryItemDateTimeOffsetEdit1;
            BarEditItem3.EditWidth = 300;
            BarEditItem3.Id = 6;
            BarEditItem3.Name = "BarEditItem3";
            BarEditItem3.RibbonStyle = RibbonItemStyles.Large;
            // 
            // RepositoryItemDateTimeOffsetEdit1
            // 
            RepositoryItemDateTimeOffsetEdit1.AutoHeight = false;
            RepositoryItemDateTimeOffsetEdit1.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Delete) });
            RepositoryItemDateTimeOffsetEdit1.Name = "RepositoryItemDateTimeOffsetEdit1";
            // 
            // BarButtonItem3
            // 
            BarButtonItem3.Caption = "Refresh";
            BarButtonItem3.Id = 7;
            BarButtonItem3.ImageOptions.Image = (Image)resources.GetObject("BarButtonItem3.ImageOptions.Image");
            BarButtonItem3.ImageOptions.LargeImage = (Image)resources.GetObject("BarButtonItem3.ImageOptions.LargeImage");
            BarButtonItem3.Name = "BarButtonItem3";
            // 
            // RibbonPage1
            // 
            RibbonPage1.Groups.AddRange(new RibbonPageGroup[] { RibbonPageGroup1, RibbonPageGroup2 });
            RibbonPage1.Name = "RibbonPage1";
            RibbonPage1.Text = "Send SMS";
            // 
            // RibbonPageGroup1
            // 
            RibbonPageGroup1.ItemLinks.Add(BarButtonItem1);
            RibbonPageGroup1.ItemLinks.Add(BarButtonItem2);
            RibbonPageGroup1.ItemLinks.Add(BarButtonItem3);
            RibbonPageGroup1.Name = "RibbonPageGroup1";
            // 
            // RibbonPageGroup2
            // 
            RibbonPageGroup2.ItemLinks.Add(BarEditItem1);
            RibbonPageGroup2.Name = "RibbonPageGroup2";
            // 
            // DataLayoutControl1
            // 
            DataLayoutControl1.Controls.Add(GridControl1);
            DataLayoutControl1.Dock = DockStyle.Fill;
            DataLayoutControl1.Location = new Point(0, 219);
            DataLayoutControl1.Name = "DataLayoutControl1";
            DataLayoutControl1.Root = Root;
            DataLayoutControl1.Size = new Size(1235, 840);
            DataLayoutControl1.TabIndex = 1;
            DataLayoutControl1.Text = "DataLayoutControl1";
            // 
            // GridControl1
            // 
            GridControl1.Location = new Point(12, 12);
            GridControl1.MainView = GridView1;
            GridControl1.MenuManager = RibbonControl1;
            GridControl1.Name = "GridControl1";
            GridControl1.RepositoryItems.AddRange(new RepositoryItem[] { RepositoryItemCheckEdit1, RepositoryItemCheckEdit2, RepositoryItemMemoEdit1 });
            GridControl1.RightToLeft = RightToLeft.Yes;
            GridControl1.Size = new Size(1211, 816);
            GridControl1.TabIndex = 4;
            GridControl1.ViewCollection.AddRange(new BaseView[] { GridView1 });
            // 
            // GridView1
            // 
            GridView1.Columns.AddRange(new GridColumn[] { GridColumn1, GridColumn6, GridColumn2, GridColumn3, GridColumn11, GridColumn4, GridColumn5, GridColumn7, GridColumn8, GridColumn9, GridColumn10 });
            GridView1.GridControl = GridControl1;
            GridView1.Name = "GridView1";
            GridView1.OptionsSelection.MultiSelect = true;
            GridView1.OptionsView.EnableAppearanceOddRow = true;
            GridView1.OptionsView.RowAutoHeight = true;
            GridView1.OptionsView.ShowFooter = true;
            GridView1.OptionsView.ShowGroupPanel = false;
            // 
            // GridColumn1
            // 
            GridColumn1.AppearanceCell.Options.UseTextOptions = true;
            GridColumn1.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn1.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn1.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn1.Caption = "الرقم";
            GridColumn1.FieldName = "id";
            GridColumn1.Name = "GridColumn1";
            GridColumn1.OptionsColumn.AllowEdit = false;
            GridColumn1.OptionsColumn.AllowFocus = false;
            GridColumn1.Summary.AddRange(new GridSummaryItem[] { new GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "id", "{0}") });
            GridColumn1.Visible = true;
            GridColumn1.VisibleIndex = 0;
            // 
            // GridColumn6
            // 
            GridColumn6.AppearanceCell.Options.UseTextOptions = true;
            GridColumn6.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn6.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn6.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn6.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn6.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn6.Caption = "التاريخ";
            GridColumn6.FieldName = "date_";
            GridColumn6.Name = "GridColumn6";
            GridColumn6.OptionsColumn.AllowEdit = false;
            GridColumn6.OptionsColumn.AllowFocus = false;
            GridColumn6.Visible = true;
            GridColumn6.VisibleIndex = 1;
            // 
            // GridColumn2
            // 
            GridColumn2.AppearanceCell.Options.UseTextOptions = true;
            GridColumn2.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn2.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn2.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn2.Caption = "الاسم";
            GridColumn2.FieldName = "name_";
            GridColumn2.Name = "GridColumn2";
            GridColumn2.OptionsColumn.AllowEdit = false;
            GridColumn2.OptionsColumn.AllowFocus = false;
            GridColumn2.Visible = true;
            GridColumn2.VisibleIndex = 2;
            // 
            // GridColumn3
            // 
            GridColumn3.AppearanceCell.Options.UseTextOptions = true;
            GridColumn3.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn3.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn3.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn3.Caption = "العمر";
            GridColumn3.FieldName = "age_";
            GridColumn3.Name = "GridColumn3";
            GridColumn3.OptionsColumn.AllowEdit = false;
            GridColumn3.OptionsColumn.AllowFocus = false;
            GridColumn3.Visible = true;
            GridColumn3.VisibleIndex = 3;
            // 
            // GridColumn11
            // 
            GridColumn11.AppearanceCell.Options.UseTextOptions = true;
            GridColumn11.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn11.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn11.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn11.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn11.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn11.Caption = "الفحص";
            GridColumn11.FieldName = "nom_test";
            GridColumn11.MinWidth = 30;
            GridColumn11.Name = "GridColumn11";
            GridColumn11.OptionsColumn.AllowEdit = false;
            GridColumn11.OptionsColumn.AllowFocus = false;
            GridColumn11.Visible = true;
            GridColumn11.VisibleIndex = 4;
            GridColumn11.Width = 112;
            // 
            // GridColumn4
            // 
            GridColumn4.AppearanceCell.Options.UseTextOptions = true;
            GridColumn4.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn4.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn4.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn4.Caption = "المرسل";
            GridColumn4.FieldName = "mndob";
            GridColumn4.Name = "GridColumn4";
            GridColumn4.OptionsColumn.AllowEdit = false;
            GridColumn4.OptionsColumn.AllowFocus = false;
            GridColumn4.Visible = true;
            GridColumn4.VisibleIndex = 5;
            // 
            // GridColumn5
            // 
            GridColumn5.AppearanceCell.Options.UseTextOptions = true;
            GridColumn5.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn5.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn5.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn5.Caption = "العينات";
            GridColumn5.ColumnEdit = RepositoryItemMemoEdit1;
            GridColumn5.FieldName = "biops";
            GridColumn5.Name = "GridColumn5";
            GridColumn5.OptionsColumn.AllowEdit = false;
            GridColumn5.OptionsColumn.AllowFocus = false;
            GridColumn5.Visible = true;
            GridColumn5.VisibleIndex = 6;
            // 
            // RepositoryItemMemoEdit1
            // 
            RepositoryItemMemoEdit1.Name = "RepositoryItemMemoEdit1";
            // 
            // GridColumn7
            // 
            GridColumn7.AppearanceCell.Options.UseTextOptions = true;
            GridColumn7.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn7.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn7.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn7.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn7.Caption = "المستلم";
            GridColumn7.FieldName = "name_user";
            GridColumn7.Name = "GridColumn7";
            GridColumn7.OptionsColumn.AllowEdit = false;
            GridColumn7.OptionsColumn.AllowFocus = false;
            GridColumn7.Visible = true;
            GridColumn7.VisibleIndex = 7;
            // 
            // GridColumn8
            // 
            GridColumn8.AppearanceCell.Options.UseTextOptions = true;
            GridColumn8.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn8.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn8.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn8.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn8.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn8.Caption = "الهاتف";
            GridColumn8.FieldName = "mobile";
            GridColumn8.Name = "GridColumn8";
            GridColumn8.OptionsColumn.AllowEdit = false;
            GridColumn8.OptionsColumn.AllowFocus = false;
            GridColumn8.Visible = true;
            GridColumn8.VisibleIndex = 8;
            // 
            // GridColumn9
            // 
            GridColumn9.AppearanceCell.Options.UseTextOptions = true;
            GridColumn9.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn9.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn9.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn9.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn9.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn9.Caption = "مكتمل";
            GridColumn9.ColumnEdit = RepositoryItemCheckEdit2;
            GridColumn9.FieldName = "complet";
            GridColumn9.Name = "GridColumn9";
            GridColumn9.OptionsColumn.AllowEdit = false;
            GridColumn9.OptionsColumn.AllowFocus = false;
            GridColumn9.Visible = true;
            GridColumn9.VisibleIndex = 9;
            // 
            // RepositoryItemCheckEdit2
            // 
            RepositoryItemCheckEdit2.AutoHeight = false;
            RepositoryItemCheckEdit2.Name = "RepositoryItemCheckEdit2";
            RepositoryItemCheckEdit2.NullStyle = StyleIndeterminate.Unchecked;
            // 
            // GridColumn10
            // 
            GridColumn10.AppearanceCell.Options.UseTextOptions = true;
            GridColumn10.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn10.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn10.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn10.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn10.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn10.Caption = "SMS";
            GridColumn10.ColumnEdit = RepositoryItemCheckEdit1;
            GridColumn10.FieldName = "sendSMS";
            GridColumn10.MinWidth = 30;
            GridColumn10.Name = "GridColumn10";
            GridColumn10.OptionsColumn.AllowEdit = false;
            GridColumn10.OptionsColumn.AllowFocus = false;
            GridColumn10.Visible = true;
            GridColumn10.VisibleIndex = 10;
            GridColumn10.Width = 112;
            // 
            // RepositoryItemCheckEdit1
            // 
            RepositoryItemCheckEdit1.AutoHeight = false;
            RepositoryItemCheckEdit1.Name = "RepositoryItemCheckEdit1";
            RepositoryItemCheckEdit1.NullStyle = StyleIndeterminate.Unchecked;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { LayoutControlItem1 });
            Root.Name = "Root";
            Root.Size = new Size(1235, 840);
            Root.TextVisible = false;
            // 
            // LayoutControlItem1
            // 
            LayoutControlItem1.Control = GridControl1;
            LayoutControlItem1.Location = new Point(0, 0);
            LayoutControlItem1.Name = "LayoutControlItem1";
            LayoutControlItem1.Size = new Size(1215, 820);
            LayoutControlItem1.TextSize = new Size(0, 0);
            LayoutControlItem1.TextVisible = false;
            // 
            // cmbValidPeriod
            // 
            cmbValidPeriod.Location = new Point(941, 159);
            cmbValidPeriod.Name = "cmbValidPeriod";
            cmbValidPeriod.Size = new Size(66, 27);
            cmbValidPeriod.TabIndex = 12;
            cmbValidPeriod.Visible = false;
            // 
            // cmbDataCodingScheme
            // 
            cmbDataCodingScheme.Location = new Point(867, 159);
            cmbDataCodingScheme.Name = "cmbDataCodingScheme";
            cmbDataCodingScheme.Size = new Size(68, 27);
            cmbDataCodingScheme.TabIndex = 11;
            cmbDataCodingScheme.Visible = false;
            // 
            // send_sms
            // 
            AutoScaleDimensions = new SizeF(9F, 19F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1235, 1059);
            Controls.Add(cmbValidPeriod);
            Controls.Add(cmbDataCodingScheme);
            Controls.Add(DataLayoutControl1);
            Controls.Add(RibbonControl1);
            Name = "send_sms";
            Text = "Send SMS";
            ((System.ComponentModel.ISupportInitialize)RibbonControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemCheckEdit3).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemCheckEdit4).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemDateTimeOffsetEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)DataLayoutControl1).EndInit();
            DataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)GridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemMemoEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemCheckEdit2).EndInit();
            ((System.ComponentModel.ISupportInitialize)RepositoryItemCheckEdit1).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private RibbonControl _RibbonControl1;

        internal virtual RibbonControl RibbonControl1
        {
            get
            {
                return _RibbonControl1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RibbonControl1 = value;
            }
        }

        private RibbonPage _RibbonPage1;

        internal virtual RibbonPage RibbonPage1
        {
            get
            {
                return _RibbonPage1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RibbonPage1 = value;
            }
        }

        private RibbonPageGroup _RibbonPageGroup1;

        internal virtual RibbonPageGroup RibbonPageGroup1
        {
            get
            {
                return _RibbonPageGroup1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RibbonPageGroup1 = value;
            }
        }

        private DataLayoutControl _DataLayoutControl1;

        internal virtual DataLayoutControl DataLayoutControl1
        {
            get
            {
                return _DataLayoutControl1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DataLayoutControl1 = value;
            }
        }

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
                CustomColumnDisplayTextEventHandler obj = GridView1_CustomColumnDisplayText;
                FooterCellCustomDrawEventHandler obj3 = GridView1_CustomDrawFooterCell;
                if (_GridView1 != null)
                {
                    _GridView1.CustomColumnDisplayText -= obj;
                    _GridView1.CustomDrawFooterCell -= obj3;
                }

                _GridView1 = value;
                if (_GridView1 != null)
                {
                    _GridView1.CustomColumnDisplayText += obj;
                    _GridView1.CustomDrawFooterCell += obj3;
                }
            }
        }

        private LayoutControlGroup _Root;

        internal virtual LayoutControlGroup Root
        {
            get
            {
                return _Root;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Root = value;
            }
        }

        private LayoutControlItem _LayoutControlItem1;

        internal virtual LayoutControlItem LayoutControlItem1
        {
            get
            {
                return _LayoutControlItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem1 = value;
            }
        }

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

        private GridColumn _GridColumn11;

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

        private RepositoryItemMemoEdit _RepositoryItemMemoEdit1;

        internal virtual RepositoryItemMemoEdit RepositoryItemMemoEdit1
        {
            get
            {
                return _RepositoryItemMemoEdit1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemMemoEdit1 = value;
            }
        }

        private BarButtonItem _BarButtonItem1;

        internal virtual BarButtonItem BarButtonItem1
        {
            get
            {
                return _BarButtonItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                ItemClickEventHandler obj = BarButtonItem1_ItemClick;
                if (_BarButtonItem1 != null)
                    _BarButtonItem1.ItemClick -= obj;
                _BarButtonItem1 = value;
                if (_BarButtonItem1 != null)
                    _BarButtonItem1.ItemClick += obj;
            }
        }

        private BarButtonItem _BarButtonItem2;

        internal virtual BarButtonItem BarButtonItem2
        {
            get
            {
                return _BarButtonItem2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                ItemClickEventHandler obj = BarButtonItem2_ItemClick;
                if (_BarButtonItem2 != null)
                    _BarButtonItem2.ItemClick -= obj;
                _BarButtonItem2 = value;
                if (_BarButtonItem2 != null)
                    _BarButtonItem2.ItemClick += obj;
            }
        }

        private BarCheckItem _BarCheckItem1;

        internal virtual BarCheckItem BarCheckItem1
        {
            get
            {
                return _BarCheckItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _BarCheckItem1 = value;
            }
        }

        private BarEditItem _BarEditItem1;

        internal virtual BarEditItem BarEditItem1
        {
            get
            {
                return _BarEditItem1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                ItemClickEventHandler obj = BarEditItem1_ItemClick;
                if (_BarEditItem1 != null)
                    _BarEditItem1.ItemClick -= obj;
                _BarEditItem1 = value;
                if (_BarEditItem1 != null)
                    _BarEditItem1.ItemClick += obj;
            }
        }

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

        private BarEditItem _BarEditItem2;

        internal virtual BarEditItem BarEditItem2
        {
            get
            {
                return _BarEditItem2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _BarEditItem2 = value;
            }
        }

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

        private BarEditItem _BarEditItem3;

        internal virtual BarEditItem BarEditItem3
        {
            get
            {
                return _BarEditItem3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _BarEditItem3 = value;
            }
        }

        private RepositoryItemDateTimeOffsetEdit _RepositoryItemDateTimeOffsetEdit1;

        internal virtual RepositoryItemDateTimeOffsetEdit RepositoryItemDateTimeOffsetEdit1
        {
            get
            {
                return _RepositoryItemDateTimeOffsetEdit1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _RepositoryItemDateTimeOffsetEdit1 = value;
            }
        }

        private RibbonPageGroup _RibbonPageGroup2;

        internal virtual RibbonPageGroup RibbonPageGroup2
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

        private BarButtonItem _BarButtonItem3;

        internal virtual BarButtonItem BarButtonItem3
        {
            get
            {
                return _BarButtonItem3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                ItemClickEventHandler obj = BarButtonItem3_ItemClick;
                if (_BarButtonItem3 != null)
                    _BarButtonItem3.ItemClick -= obj;
                _BarButtonItem3 = value;
                if (_BarButtonItem3 != null)
                    _BarButtonItem3.ItemClick += obj;
            }
        }

        private SerialPort _SerialPort1;

        internal virtual SerialPort SerialPort1
        {
            get
            {
                return _SerialPort1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _SerialPort1 = value;
            }
        }

        private ComboBox _cmbValidPeriod;

        internal virtual ComboBox cmbValidPeriod
        {
            get
            {
                return _cmbValidPeriod;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cmbValidPeriod = value;
            }
        }

        private ComboBox _cmbDataCodingScheme;

        internal virtual ComboBox cmbDataCodingScheme
        {
            get
            {
                return _cmbDataCodingScheme;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cmbDataCodingScheme = value;
            }
        }

        private void send_sms_Load(object sender, EventArgs e)
        {
            BarEditItem1_ItemClick(sender, null);
            if (!My.MySettings.Default.all_deflt)
                GridControl1.MainView.RestoreLayoutFromRegistry("sms");
            cmbDataCodingScheme.Items.Add(Conversions.ToString(((int)SMS.Encoder.SMS.ENUM_TP_DCS.UCS2) + ":" + SMS.Encoder.SMS.ENUM_TP_DCS.UCS2.ToString()));
            cmbDataCodingScheme.SelectedIndex = 0;
            cmbValidPeriod.Items.Add(Conversions.ToString(((int)SMS.Encoder.SMS.ENUM_TP_VALID_PERIOD.Maximum) + ":" + SMS.Encoder.SMS.ENUM_TP_VALID_PERIOD.Maximum.ToString()));
            cmbValidPeriod.SelectedIndex = 0;
        }

        private void BarEditItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (Conversions.ToBoolean(BarEditItem1.EditValue))
                GridControl1.DataSource = connect.read_sql(@"SELECT TOP (1000) [181_h].id as iid,  CONCAT([181_h].id - [181_h].code_yer, '/', YEAR([181_h].date_) - 2000)  AS id, 
[181_h].complet, [181_h].nom_zm, [181_h].date_, hesabat.name_, hesabat.age_, hesabat.mobile,
[181_h].mndob, [181_h].biops, login.name_ AS name_user, [181_h].code_yer,  [181_h].nom_test, [181_h].sendSMS
FROM   [181_h] LEFT OUTER JOIN
login ON [181_h].user_id = login.ID_user LEFT OUTER JOIN
hesabat ON [181_h].nom_zm = hesabat.code
ORDER BY [181_h].id DESC");
            else
            {
                GridControl1.DataSource = connect.read_sql(@"SELECT  [181_h].id as iid, CONCAT([181_h].id - [181_h].code_yer, '/', YEAR([181_h].date_) - 2000)  AS id, 
[181_h].complet, [181_h].nom_zm, [181_h].date_, hesabat.name_, hesabat.age_, hesabat.mobile,
[181_h].mndob, [181_h].biops, login.name_ AS name_user, [181_h].code_yer,  [181_h].nom_test, [181_h].sendSMS
FROM   [181_h] LEFT OUTER JOIN
login ON [181_h].user_id = login.ID_user LEFT OUTER JOIN
hesabat ON [181_h].nom_zm = hesabat.code
ORDER BY [181_h].id DESC");
            }
        }

        // The date column shows the day only, like the date column of the cash report (format "d").
        private void GridView1_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (Operators.CompareString(e.Column.FieldName, "date_", false) == 0 && e.Value is DateTime)
                e.DisplayText = ((DateTime)e.Value).ToShortDateString();
        }

        private void GridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            e.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            e.Appearance.DrawString(e.Cache, e.Info.DisplayText, e.Bounds);
            e.Handled = true;
        }

        private void BarButtonItem3_ItemClick(object sender, ItemClickEventArgs e)
        {
            BarEditItem1_ItemClick(sender, null);
        }

        private void BarButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            GridView1.ShowRibbonPrintPreview();
        }

        private void BarButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
            send_();
        }

        private void send_sms_Closed(object sender, EventArgs e)
        {
            GridControl1.MainView.SaveLayoutToRegistry("sms");
        }

        private void send_()
        {
            int[] r;
            r = GridView1.GetSelectedRows();
            int u = Microsoft.VisualBasic.Information.UBound(r);
            for (int i = 0;
                 i <= u;
                 i = checked(i + 1))
            {
                value = GridView1.GetRowCellValue(r[i], "mobile");
                value2 = GridView1.GetRowCellValue(r[i], "iid");
                PDUCodes = GetPDU("", value.ToString(), (SMS.Encoder.SMS.ENUM_TP_DCS)(int)Math.Round(Conversion.Val(cmbDataCodingScheme.Text)), (SMS.Encoder.SMS.ENUM_TP_VALID_PERIOD)(int)Math.Round(Conversion.Val(cmbValidPeriod.Text)), 0, false, mm);
                string pdu = "";
                int pi = 0, pu = Microsoft.VisualBasic.Information.UBound(PDUCodes);
                for (pi = 0; pi <= pu; pi = checked(pi + 1))
                    pdu = checked(pdu + PDUCodes[pi]);
                msg = Conversions.ToString(("001" + pdu.Remove(0, 5)));
                SerialPort1.PortName = MySettings.Default.com_modem;
                SerialPort1.BaudRate = 9600;
                SerialPort1.Parity = Parity.None;
                SerialPort1.StopBits = StopBits.One;
                SerialPort1.DataBits = 8;
                SerialPort1.Handshake = Handshake.RequestToSend;
                SerialPort1.DtrEnable = true;
                SerialPort1.RtsEnable = true;
                SerialPort1.NewLine = "\r\n";
                try
                {
                    SerialPort1.Open();
                }
                catch (System.IO.IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
                if (SerialPort1.IsOpen)
                {
                    int a = 14;
                    for (int k = 0,
                         _to = checked(My.MySettings.Default.sms_msg.Length - 1);
                         k <= _to;
                         k = checked(k + 1))
                        a = checked(a + 2);
                    // The PDU goes after the modem's "> " prompt; only its "+CMGS" answer means the message was sent.
                    string reply = "";
                    try
                    {
                        SerialPort1.ReadTimeout = 30000;
                        SerialPort1.WriteLine("AT+CSCS=\"UCS2\"\r\n");
                        SerialPort1.WriteLine("AT+CMGS=" + Conversions.ToString(a) + "\r");
                        SerialPort1.ReadTo("> ");
                        SerialPort1.WriteLine(msg + char.ConvertFromUtf32(0x1A) + "\r");
                        do
                            reply = SerialPort1.ReadLine();
                        while (!reply.StartsWith("+CMGS") && !reply.Contains("ERROR"));
                    }
                    catch (TimeoutException)
                    {
                    }
                    finally
                    {
                        SerialPort1.Close();
                    }
                    if (!reply.StartsWith("+CMGS"))
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("خطأ .....", "garnovel" + GridView1.GetRowCellValue(r[i], "name_").ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        continue;
                    }
                    DevExpress.XtraEditors.XtraMessageBox.Show("  تم ارسال الرسالة بنجاح  الى" + GridView1.GetRowCellValue(r[i], "name_").ToString());
                    SerialPort1.Close();
                    string sql = "UPDATE [181_h] SET  sendSMS = 1 where id = " + Conversions.ToString(Conversions.ToInteger(value2));
                    if (connect.con.State == ConnectionState.Closed)
                        connect.con.Open();
                    var cmd = new SqlCommand(sql, connect.con);
                    cmd.ExecuteNonQuery();
                    connect.con.Close();
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("خطأ .....", "garnovel" + GridView1.GetRowCellValue(r[i], "name_").ToString(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private string[] GetPDU(string ServiceCenterNumber, string DestNumber, SMS.Encoder.SMS.ENUM_TP_DCS DataCodingScheme, SMS.Encoder.SMS.ENUM_TP_VALID_PERIOD ValidPeriod, int MsgReference, bool StatusReport, string UserData)
        {
            SMSObject = new SMS.Encoder.SMS();
            int syha = 0;
            switch (DataCodingScheme)
            {
                case SMS.Encoder.SMS.ENUM_TP_DCS.DefaultAlphabet:
                    {
                        if (mm.Length > 160)
                        {
                            SMSObject = new SMS.Encoder.ConcatenatedShortMessage();
                            syha = 1;
                        }

                        break;
                    }

                case SMS.Encoder.SMS.ENUM_TP_DCS.UCS2:
                    {
                        if (mm.Length > 70)
                        {
                            SMSObject = new SMS.Encoder.ConcatenatedShortMessage();
                            syha = 1;
                        }

                        break;
                    }
            }

            string[] PDUCodes;
            var loopTo = (object)SMSObject;
            NewLateBinding.LateSet(loopTo, null, "ServiceCenterNumber", new object[] { ServiceCenterNumber }, null, null);
            if (StatusReport)
                NewLateBinding.LateSet(loopTo, null, "TP_Status_Report_Request", new object[] { SMS.Encoder.SMS.ENUM_TP_SRI.Request_SMS_Report }, null, null);
            else
            {
                NewLateBinding.LateSet(loopTo, null, "TP_Status_Report_Request", new object[] { SMS.Encoder.SMS.ENUM_TP_SRI.No_SMS_Report }, null, null);
            }

            NewLateBinding.LateSet(loopTo, null, "TP_Destination_Address", new object[] { DestNumber }, null, null);
            NewLateBinding.LateSet(loopTo, null, "TP_Data_Coding_Scheme", new object[] { DataCodingScheme }, null, null);
            NewLateBinding.LateSet(loopTo, null, "TP_Message_Reference", new object[] { 0 }, null, null);
            NewLateBinding.LateSet(loopTo, null, "TP_Validity_Period", new object[] { ValidPeriod }, null, null);
            NewLateBinding.LateSet(loopTo, null, "TP_User_Data", new object[] { UserData }, null, null);
            loopTo = null;
            if (syha == 0)
            {
                PDUCodes = new string[] { Conversions.ToString(NewLateBinding.LateGet(SMSObject, null, "GetSMSPDUCode", new object[] { }, null, null, null)) };
            }
            else
            {
                PDUCodes = (string[])NewLateBinding.LateGet(SMSObject, null, "GetEMSPDUCode", new object[] { }, null, null, null);
            }

            return PDUCodes;
        }
    }
}
