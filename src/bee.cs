/*
 * Exposes the form's ribbon, bar, grid, layout, editor and button components as instance
 * properties, each backed by a private field. Most setters only store the reference. For the bar
 * items, buttons and grid view that have click or double-click handlers, the setter detaches the
 * handler from the old component and attaches it to the new one. A handler therefore follows
 * whichever instance the property currently holds. Every setter is marked Synchronized, so
 * assignments on the same form run one at a time, but getters take no lock.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;

namespace QuaveRen
{
    public partial class bee : XtraForm
    {
		/// <summary>
		/// Plain store, as with most of the layout and column properties below: swapping the group
		/// in or out needs no event cleanup.
		/// </summary>
		internal virtual RibbonPageGroup RibbonPageGroup4
		{
			get
			{
				return _RibbonPageGroup4;
			}
			// Synchronized on an instance member makes the runtime lock the form instance while
			// the setter runs. Two threads assigning properties of one form are serialized, but a
			// read through the unlocked getter can still run during a write.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_RibbonPageGroup4 = value;
			}
		}

		/// <summary>
		/// Plain column reference; this property attaches no grid column event.
		/// </summary>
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

		internal virtual TextEdit TextEdit9
		{
			get
			{
				return _TextEdit9;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextEdit9 = value;
			}
		}

		/// <summary>
		/// Plain layout item; swapping it does not move any control between layout groups.
		/// </summary>
		internal virtual LayoutControlItem LayoutControlItem37
		{
			get
			{
				return _LayoutControlItem37;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem37 = value;
			}
		}

		/// <summary>
		/// Assigning this property moves the BarButtonItem13_ItemClick handler from the previous
		/// bar item to the new one.
		/// </summary>
		internal virtual BarButtonItem BarButtonItem13
		{
			get
			{
				return _BarButtonItem13;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The delegate is built once and used for both the removal and the addition.
				// Removal matches by target and method, so a delegate created on each set still
				// removes the one added on the last set.
				ItemClickEventHandler obj = BarButtonItem13_ItemClick;
				BarButtonItem barButtonItem = _BarButtonItem13;
				// On the first assignment the field is still null, so there is nothing to detach
				// and the null check skips the removal.
				if (barButtonItem != null)
				{
					((BarItem)barButtonItem).ItemClick -= obj;
				}

				// Detaching happens before the field is overwritten because afterwards the old
				// item is no longer reachable here. Reversing the order would leave the old item
				// still raising the handler on every click.
				_BarButtonItem13 = value;
				barButtonItem = _BarButtonItem13;
				// Assigning null leaves the handler attached to nothing. Reassigning the same item
				// removes and then re-adds the handler, so it ends with one subscription, not two.
				if (barButtonItem != null)
				{
					((BarItem)barButtonItem).ItemClick += obj;
				}
			}
		}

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

		/// <summary>
		/// Same rewiring as above, carrying the BarButtonItem14_ItemClick handler.
		/// </summary>
		internal virtual BarButtonItem BarButtonItem14
		{
			get
			{
				return _BarButtonItem14;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				ItemClickEventHandler obj = BarButtonItem14_ItemClick;
				BarButtonItem barButtonItem = _BarButtonItem14;
				if (barButtonItem != null)
				{
					((BarItem)barButtonItem).ItemClick -= obj;
				}

				_BarButtonItem14 = value;
				barButtonItem = _BarButtonItem14;
				if (barButtonItem != null)
				{
					((BarItem)barButtonItem).ItemClick += obj;
				}
			}
		}

		/// <summary>
		/// Plain repository item; editors bound to it keep their own reference regardless of this
		/// property.
		/// </summary>
		internal virtual RepositoryItemRichTextEdit RepositoryItemRichTextEdit1
		{
			get
			{
				return _RepositoryItemRichTextEdit1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_RepositoryItemRichTextEdit1 = value;
			}
		}

		/// <summary>
		/// Plain store of the memo repository item.
		/// </summary>
		internal virtual RepositoryItemMemoEdit RepositoryItemMemoEdit4
		{
			get
			{
				return _RepositoryItemMemoEdit4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_RepositoryItemMemoEdit4 = value;
			}
		}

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

		/// <summary>
		/// Typed as a BarButtonItem despite the name. Its setter wires BarButtonItem15_ItemClick,
		/// so the property and handler names do not match and must be kept paired when changing
		/// either.
		/// </summary>
		internal virtual BarButtonItem SimpleButton1
		{
			get
			{
				return _SimpleButton1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				ItemClickEventHandler obj = BarButtonItem15_ItemClick;
				BarButtonItem barButtonItem = _SimpleButton1;
				if (barButtonItem != null)
				{
					((BarItem)barButtonItem).ItemClick -= obj;
				}

				_SimpleButton1 = value;
				barButtonItem = _SimpleButton1;
				if (barButtonItem != null)
				{
					((BarItem)barButtonItem).ItemClick += obj;
				}
			}
		}

		/// <summary>
		/// Wires BarButtonItem16_ItemClick, which is a different handler from the
		/// BarButtonItem16_ItemClick_1 that the BarButtonItem16 property attaches.
		/// </summary>
		internal virtual BarButtonItem SimpleButton9
		{
			get
			{
				return _SimpleButton9;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				ItemClickEventHandler obj = BarButtonItem16_ItemClick;
				BarButtonItem barButtonItem = _SimpleButton9;
				if (barButtonItem != null)
				{
					((BarItem)barButtonItem).ItemClick -= obj;
				}

				_SimpleButton9 = value;
				barButtonItem = _SimpleButton9;
				if (barButtonItem != null)
				{
					((BarItem)barButtonItem).ItemClick += obj;
				}
			}
		}

		/// <summary>
		/// Wires BarButtonItem17_ItemClick to whichever bar item is assigned.
		/// </summary>
		internal virtual BarButtonItem SimpleButton2
		{
			get
			{
				return _SimpleButton2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				ItemClickEventHandler obj = BarButtonItem17_ItemClick;
				BarButtonItem barButtonItem = _SimpleButton2;
				if (barButtonItem != null)
				{
					((BarItem)barButtonItem).ItemClick -= obj;
				}

				_SimpleButton2 = value;
				barButtonItem = _SimpleButton2;
				if (barButtonItem != null)
				{
					((BarItem)barButtonItem).ItemClick += obj;
				}
			}
		}

		/// <summary>
		/// Plain store of the ribbon group.
		/// </summary>
		internal virtual RibbonPageGroup RibbonPageGroup5
		{
			get
			{
				return _RibbonPageGroup5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_RibbonPageGroup5 = value;
			}
		}

		internal virtual RibbonPageGroup RibbonPageGroup6
		{
			get
			{
				return _RibbonPageGroup6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_RibbonPageGroup6 = value;
			}
		}

		/// <summary>
		/// Wires BarButtonItem18_ItemClick.
		/// </summary>
		internal virtual BarButtonItem SimpleButton8
		{
			get
			{
				return _SimpleButton8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				ItemClickEventHandler obj = BarButtonItem18_ItemClick;
				BarButtonItem barButtonItem = _SimpleButton8;
				if (barButtonItem != null)
				{
					((BarItem)barButtonItem).ItemClick -= obj;
				}

				_SimpleButton8 = value;
				barButtonItem = _SimpleButton8;
				if (barButtonItem != null)
				{
					((BarItem)barButtonItem).ItemClick += obj;
				}
			}
		}

		/// <summary>
		/// Wires BarButtonItem19_ItemClick.
		/// </summary>
		internal virtual BarButtonItem SimpleButton5
		{
			get
			{
				return _SimpleButton5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				ItemClickEventHandler obj = BarButtonItem19_ItemClick;
				BarButtonItem barButtonItem = _SimpleButton5;
				if (barButtonItem != null)
				{
					((BarItem)barButtonItem).ItemClick -= obj;
				}

				_SimpleButton5 = value;
				barButtonItem = _SimpleButton5;
				if (barButtonItem != null)
				{
					((BarItem)barButtonItem).ItemClick += obj;
				}
			}
		}

		/// <summary>
		/// A BarButtonItem with a plain setter: assigning it attaches no ItemClick handler through
		/// this property.
		/// </summary>
		internal virtual BarButtonItem SimpleButton7
		{
			get
			{
				return _SimpleButton7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_SimpleButton7 = value;
			}
		}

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

		/// <summary>
		/// Plain store of the alert component; no alert events are wired here.
		/// </summary>
		internal virtual AlertControl AlertControl1
		{
			get
			{
				return _AlertControl1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_AlertControl1 = value;
			}
		}

		/// <summary>
		/// Plain store of the image collection.
		/// </summary>
		internal virtual ImageCollection ImageCollection2
		{
			get
			{
				return _ImageCollection2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ImageCollection2 = value;
			}
		}

		/// <summary>
		/// The four dock-control properties, left, top, bottom and right, are plain stores with no
		/// event wiring.
		/// </summary>
		internal virtual BarDockControl barDockControlLeft
		{
			get
			{
				return _barDockControlLeft;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_barDockControlLeft = value;
			}
		}

		/// <summary>
		/// Plain store; replacing the bar manager does not re-attach any bar items to it.
		/// </summary>
		internal virtual BarManager BarManager1
		{
			get
			{
				return _BarManager1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_BarManager1 = value;
			}
		}

		internal virtual BarDockControl barDockControlTop
		{
			get
			{
				return _barDockControlTop;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_barDockControlTop = value;
			}
		}

		internal virtual BarDockControl barDockControlBottom
		{
			get
			{
				return _barDockControlBottom;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_barDockControlBottom = value;
			}
		}

		internal virtual BarDockControl barDockControlRight
		{
			get
			{
				return _barDockControlRight;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_barDockControlRight = value;
			}
		}

		/// <summary>
		/// Plain setter. The handler named BarButtonItem15_ItemClick is attached through the
		/// SimpleButton1 property, not this one.
		/// </summary>
		internal virtual BarButtonItem BarButtonItem15
		{
			get
			{
				return _BarButtonItem15;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_BarButtonItem15 = value;
			}
		}

		/// <summary>
		/// Wires BarButtonItem16_ItemClick_1. Assigning one item to both this property and
		/// SimpleButton9 would give it two different click handlers.
		/// </summary>
		internal virtual BarButtonItem BarButtonItem16
		{
			get
			{
				return _BarButtonItem16;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				ItemClickEventHandler obj = BarButtonItem16_ItemClick_1;
				BarButtonItem barButtonItem = _BarButtonItem16;
				if (barButtonItem != null)
				{
					((BarItem)barButtonItem).ItemClick -= obj;
				}

				_BarButtonItem16 = value;
				barButtonItem = _BarButtonItem16;
				if (barButtonItem != null)
				{
					((BarItem)barButtonItem).ItemClick += obj;
				}
			}
		}

		/// <summary>
		/// Plain column store.
		/// </summary>
		internal virtual GridColumn GridColumn27
		{
			get
			{
				return _GridColumn27;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GridColumn27 = value;
			}
		}

		internal virtual RibbonPageGroup RibbonPageGroup7
		{
			get
			{
				return _RibbonPageGroup7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_RibbonPageGroup7 = value;
			}
		}

		internal virtual LayoutControlItem LayoutControlItem15
		{
			get
			{
				return _LayoutControlItem15;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem15 = value;
			}
		}

		/// <summary>
		/// A SimpleButton control rather than a bar item, so the wiring uses the Control.Click
		/// event with a plain EventHandler instead of ItemClick.
		/// </summary>
		internal virtual SimpleButton SimpleButton6
		{
			get
			{
				return _SimpleButton6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// One delegate instance is used for both the unsubscribe and the subscribe below.
				EventHandler obj = SimpleButton6_Click;
				SimpleButton simpleButton = _SimpleButton6;
				// Null on the first assignment, when there is no old button to detach from.
				if (simpleButton != null)
				{
					((Control)simpleButton).Click -= obj;
				}

				// The field is replaced only after the old button has been unsubscribed.
				_SimpleButton6 = value;
				simpleButton = _SimpleButton6;
				if (simpleButton != null)
				{
					((Control)simpleButton).Click += obj;
				}
			}
		}

		/// <summary>
		/// Spelled with its full namespace because DevExpress.XtraDataLayout is not among the
		/// imported namespaces.
		/// </summary>
		internal virtual DevExpress.XtraDataLayout.DataLayoutControl DataLayoutControl5
		{
			get
			{
				return _DataLayoutControl5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_DataLayoutControl5 = value;
			}
		}

		/// <summary>
		/// Plain store of the layout group.
		/// </summary>
		internal virtual LayoutControlGroup LayoutControlGroup8
		{
			get
			{
				return _LayoutControlGroup8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlGroup8 = value;
			}
		}

		internal virtual LayoutControlGroup LayoutControlGroup1
		{
			get
			{
				return _LayoutControlGroup1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlGroup1 = value;
			}
		}

		internal virtual LayoutControlItem LayoutControlItem19
		{
			get
			{
				return _LayoutControlItem19;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem19 = value;
			}
		}

		/// <summary>
		/// Plain store of the grid control. The double-click wiring lives on the view property
		/// below, not on the control.
		/// </summary>
		internal virtual GridControl GridControl4
		{
			get
			{
				return _GridControl4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GridControl4 = value;
			}
		}

		/// <summary>
		/// Attaches GridView2_DoubleClick to the assigned view through the DoubleClick event
		/// inherited from BaseView.
		/// </summary>
		internal virtual GridView GridView2
		{
			get
			{
				return _GridView2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The same delegate removes the handler from the old view and adds it to the new
				// one.
				EventHandler obj = GridView2_DoubleClick;
				GridView gridView = _GridView2;
				if (gridView != null)
				{
					((DevExpress.XtraGrid.Views.Base.BaseView)gridView).DoubleClick -= obj;
				}

				// After the swap, a new view receives the handler and the old view no longer does.
				// Setting null leaves no view subscribed.
				_GridView2 = value;
				gridView = _GridView2;
				if (gridView != null)
				{
					((DevExpress.XtraGrid.Views.Base.BaseView)gridView).DoubleClick += obj;
				}
			}
		}

		/// <summary>
		/// Plain layout item stores; swapping one does not relocate its control.
		/// </summary>
		internal virtual LayoutControlItem LayoutControlItem24
		{
			get
			{
				return _LayoutControlItem24;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem24 = value;
			}
		}

		internal virtual LayoutControlItem LayoutControlItem23
		{
			get
			{
				return _LayoutControlItem23;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem23 = value;
			}
		}

		internal virtual LayoutControlItem LayoutControlItem25
		{
			get
			{
				return _LayoutControlItem25;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem25 = value;
			}
		}

		internal virtual LayoutControlItem LayoutControlItem16
		{
			get
			{
				return _LayoutControlItem16;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem16 = value;
			}
		}

		internal virtual LayoutControlItem LayoutControlItem26
		{
			get
			{
				return _LayoutControlItem26;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem26 = value;
			}
		}

		internal virtual LayoutControlItem LayoutControlItem22
		{
			get
			{
				return _LayoutControlItem22;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem22 = value;
			}
		}

		/// <summary>
		/// Plain column store, like the other numbered columns near it.
		/// </summary>
		internal virtual GridColumn GridColumn34
		{
			get
			{
				return _GridColumn34;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GridColumn34 = value;
			}
		}

		internal virtual GridColumn GridColumn35
		{
			get
			{
				return _GridColumn35;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GridColumn35 = value;
			}
		}

		internal virtual GridColumn GridColumn37
		{
			get
			{
				return _GridColumn37;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GridColumn37 = value;
			}
		}

		internal virtual GridColumn GridColumn36
		{
			get
			{
				return _GridColumn36;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GridColumn36 = value;
			}
		}

		/// <summary>
		/// Plain store. No ButtonClick handler is attached here, so editor buttons using this item
		/// react only to handlers wired elsewhere on the item.
		/// </summary>
		internal virtual RepositoryItemButtonEdit RepositoryItemButtonEdit1
		{
			get
			{
				return _RepositoryItemButtonEdit1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_RepositoryItemButtonEdit1 = value;
			}
		}

		internal virtual GridColumn GridColumn38
		{
			get
			{
				return _GridColumn38;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_GridColumn38 = value;
			}
		}

		/// <summary>
		/// Typed as a DateEdit despite its name; the setter only stores it.
		/// </summary>
		internal virtual DateEdit TextEdit6
		{
			get
			{
				return _TextEdit6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextEdit6 = value;
			}
		}

		/// <summary>
		/// Also a DateEdit with a plain setter.
		/// </summary>
		internal virtual DateEdit TextEdit20
		{
			get
			{
				return _TextEdit20;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextEdit20 = value;
			}
		}

		/// <summary>
		/// Moves the SimpleButton11_Click handler to the assigned button through Control.Click.
		/// </summary>
		internal virtual SimpleButton SimpleButton11
		{
			get
			{
				return _SimpleButton11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = SimpleButton11_Click;
				SimpleButton simpleButton = _SimpleButton11;
				if (simpleButton != null)
				{
					((Control)simpleButton).Click -= obj;
				}

				_SimpleButton11 = value;
				simpleButton = _SimpleButton11;
				if (simpleButton != null)
				{
					((Control)simpleButton).Click += obj;
				}
			}
		}

		/// <summary>
		/// Plain layout item store.
		/// </summary>
		internal virtual LayoutControlItem LayoutControlItem28
		{
			get
			{
				return _LayoutControlItem28;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem28 = value;
			}
		}

		/// <summary>
		/// Moves btnAddAttachment_Click to the assigned button. Setting null leaves no button
		/// raising it.
		/// </summary>
		internal virtual SimpleButton btnAddAttachment
		{
			get
			{
				return _btnAddAttachment;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The delegate is captured before the field changes, so the unsubscribe and
				// subscribe both refer to the same handler.
				EventHandler obj = btnAddAttachment_Click;
				SimpleButton simpleButton = _btnAddAttachment;
				if (simpleButton != null)
				{
					((Control)simpleButton).Click -= obj;
				}

				_btnAddAttachment = value;
				simpleButton = _btnAddAttachment;
				if (simpleButton != null)
				{
					((Control)simpleButton).Click += obj;
				}
			}
		}

		/// <summary>
		/// Moves btnDeleteAttachment_Click to the assigned button, detaching it from the previous
		/// one first.
		/// </summary>
		internal virtual SimpleButton btnDeleteAttachment
		{
			get
			{
				return _btnDeleteAttachment;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = btnDeleteAttachment_Click;
				SimpleButton simpleButton = _btnDeleteAttachment;
				if (simpleButton != null)
				{
					((Control)simpleButton).Click -= obj;
				}

				_btnDeleteAttachment = value;
				simpleButton = _btnDeleteAttachment;
				if (simpleButton != null)
				{
					((Control)simpleButton).Click += obj;
				}
			}
		}

		/// <summary>
		/// Moves btnOpenAttachment_Click to the assigned button through the same detach, swap and
		/// attach order.
		/// </summary>
		internal virtual SimpleButton btnOpenAttachment
		{
			get
			{
				return _btnOpenAttachment;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = btnOpenAttachment_Click;
				SimpleButton simpleButton = _btnOpenAttachment;
				if (simpleButton != null)
				{
					((Control)simpleButton).Click -= obj;
				}

				_btnOpenAttachment = value;
				simpleButton = _btnOpenAttachment;
				if (simpleButton != null)
				{
					((Control)simpleButton).Click += obj;
				}
			}
		}

		/// <summary>
		/// Moves btnSaveAttachment_Click to the assigned button.
		/// </summary>
		internal virtual SimpleButton btnSaveAttachment
		{
			get
			{
				return _btnSaveAttachment;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler obj = btnSaveAttachment_Click;
				SimpleButton simpleButton = _btnSaveAttachment;
				if (simpleButton != null)
				{
					((Control)simpleButton).Click -= obj;
				}

				_btnSaveAttachment = value;
				simpleButton = _btnSaveAttachment;
				if (simpleButton != null)
				{
					((Control)simpleButton).Click += obj;
				}
			}
		}

		/// <summary>
		/// Unlike the other four attachment buttons, this setter attaches no Click handler; it only
		/// stores the reference.
		/// </summary>
		internal virtual SimpleButton btnRefreshAttachments
		{
			get
			{
				return _btnRefreshAttachments;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_btnRefreshAttachments = value;
			}
		}
	}
}
