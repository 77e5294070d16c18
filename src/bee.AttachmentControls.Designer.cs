using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraSplashScreen;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;

namespace QuaveRen {
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class bee : DevExpress.XtraEditors.XtraForm {

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem34 { get; set; }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem39 { get; set; }

        internal virtual DevExpress.XtraBars.Ribbon.GalleryControl GalleryControlAttachments
        {
            get
            {
                return _GalleryControlAttachments;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                DevExpress.XtraBars.Ribbon.GalleryItemClickEventHandler obj = GalleryControlAttachments_Gallery_ItemClick;
                EventHandler obj2 = GalleryControlAttachments_DoubleClick;
                if (_GalleryControlAttachments != null)
                {
                    _GalleryControlAttachments.Gallery.ItemClick -= obj;
                    _GalleryControlAttachments.DoubleClick -= obj2;
                }
                _GalleryControlAttachments = value;
                if (_GalleryControlAttachments != null)
                {
                    _GalleryControlAttachments.Gallery.ItemClick += obj;
                    _GalleryControlAttachments.DoubleClick += obj2;
                }
            }
        }

        internal virtual DevExpress.XtraBars.Ribbon.GalleryControlClient GalleryControlClient1 { get; set; }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem40 { get; set; }

        internal virtual DevExpress.Utils.ImageCollection ImageCollectionAttachments { get; set; }

        internal virtual OpenFileDialog OpenFileDialogAttachments { get; set; }

        internal virtual SaveFileDialog SaveFileDialogAttachments { get; set; }

        internal virtual CheckEdit CheckEditPrintWithReport
        {
            get
            {
                return _CheckEditPrintWithReport;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = CheckEditPrintWithReport_CheckStateChanged;
                if (_CheckEditPrintWithReport != null)
                {
                    _CheckEditPrintWithReport.CheckStateChanged -= obj;
                }

                _CheckEditPrintWithReport = value;
                if (_CheckEditPrintWithReport != null)
                {
                    _CheckEditPrintWithReport.CheckStateChanged += obj;
                }
            }
        }

        internal virtual MemoEdit MemoEditAttachmentNotes { get; set; }

        internal virtual LayoutControlItem LayoutControlItem41 { get; set; }

        internal virtual LayoutControlItem LayoutControlItem42 { get; set; }

        internal virtual SimpleButton SimpleButton3
        {
            get
            {
                return _SimpleButton3;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = SimpleButton3_Click;
                if (_SimpleButton3 != null)
                {
                    _SimpleButton3.Click -= obj;
                }

                _SimpleButton3 = value;
                if (_SimpleButton3 != null)
                {
                    _SimpleButton3.Click += obj;
                }
            }
        }

        internal virtual SimpleButton btnCaptureAttachment
        {
            get
            {
                return _btnCaptureAttachment;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = btnCaptureAttachment_Click;
                if (_btnCaptureAttachment != null)
                {
                    _btnCaptureAttachment.Click -= obj;
                }

                _btnCaptureAttachment = value;
                if (_btnCaptureAttachment != null)
                {
                    _btnCaptureAttachment.Click += obj;
                }
            }
        }

        internal virtual Timer TimerPending
        {
            get
            {
                return _TimerPending;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler obj = TimerPending_Tick;
                if (_TimerPending != null)
                {
                    _TimerPending.Tick -= obj;
                }

                _TimerPending = value;
                if (_TimerPending != null)
                {
                    _TimerPending.Tick += obj;
                }
            }
        }

        internal virtual BarButtonItem BarButtonItem17
        {
            get
            {
                return _BarButtonItem17;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                ItemClickEventHandler obj = BarButtonItem17_ItemClick_1;
                if (_BarButtonItem17 != null)
                {
                    _BarButtonItem17.ItemClick -= obj;
                }

                _BarButtonItem17 = value;
                if (_BarButtonItem17 != null)
                {
                    _BarButtonItem17.ItemClick += obj;
                }
            }
        }

        internal virtual GridColumn GridColumn29 { get; set; }

        internal virtual GridColumn GridColumn30 { get; set; }

        internal virtual GridColumn GridColumn39 { get; set; }

        internal virtual ToggleSwitch ToggleSwitch1 { get; set; }

        internal virtual LayoutControlItem LayoutControlItem31 { get; set; }

        internal virtual LayoutControlItem LayoutControlItem43 { get; set; }

        internal virtual LayoutControlItem LayoutControlItem30 { get; set; }

        internal virtual LayoutControlItem LayoutControlItem44 { get; set; }

        internal virtual LayoutControlItem LayoutControlItem33 { get; set; }

        internal virtual LayoutControlItem LayoutControlItem32 { get; set; }

        internal virtual LayoutControlGroup LayoutControlGroup9 { get; set; }

        internal virtual EmptySpaceItem EmptySpaceItem1 { get; set; }
    }
}
