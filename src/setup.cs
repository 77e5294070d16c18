/*
 * Exposes the controls of the setup form, an XtraForm, through properties over backing fields:
 * editors, check boxes, a memo, a combo box, buttons and layout items. The getters hand back the
 * current reference, and the setters store a new one inside a lock on the form instance. Five
 * setters also move an event subscription: the four SimpleButton properties for Click, and
 * CheckEdit9 for CheckedChanged. Each of these detaches the handler from the control it held,
 * stores the new control, then attaches the handler to it. The handler therefore follows whichever
 * control the property currently holds.
 */
using System;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using QuaveRen;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPdfViewer;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Microsoft.VisualBasic;
using Newtonsoft.Json;

namespace QuaveRen
{
	public partial class setup : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// TextEdit17 is a plain pass-through. Reading it returns whatever was last assigned, and
		/// null before any assignment. Assigning it changes only the reference stored on the form.
		/// It does not touch the control's parent, layout item or events, so those must be set up
		/// on the control itself.
		/// </summary>
		internal virtual DevExpress.XtraEditors.TextEdit TextEdit17
		{
			get
			{
				return _TextEdit17;
			}

			// Synchronized on an instance accessor takes a lock on this form object for the
			// duration of the setter. Concurrent assignments to any of these properties are
			// serialized against each other. Each getter carries no such attribute, so a read can
			// run while a setter on another thread holds the lock.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextEdit17 = value;
			}
		}

		internal virtual DevExpress.XtraEditors.TextEdit TextEdit18
		{
			get
			{
				return _TextEdit18;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextEdit18 = value;
			}
		}

		internal virtual DevExpress.XtraEditors.TextEdit TextEdit19
		{
			get
			{
				return _TextEdit19;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextEdit19 = value;
			}
		}

		internal virtual DevExpress.XtraEditors.TextEdit TextEdit20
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

		internal virtual DevExpress.XtraEditors.TextEdit TextEdit21
		{
			get
			{
				return _TextEdit21;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextEdit21 = value;
			}
		}

		internal virtual DevExpress.XtraEditors.TextEdit TextEdit22
		{
			get
			{
				return _TextEdit22;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextEdit22 = value;
			}
		}

		internal virtual DevExpress.XtraEditors.TextEdit TextEdit23
		{
			get
			{
				return _TextEdit23;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextEdit23 = value;
			}
		}

		/// <summary>
		/// Layout item properties like this one only hold a reference to a DevExpress layout cell.
		/// Swapping the reference here does not re-parent or re-arrange anything in the layout
		/// control.
		/// </summary>
		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem34
		{
			get
			{
				return _LayoutControlItem34;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem34 = value;
			}
		}

		/// <summary>
		/// Unlike the plain properties, this setter keeps SimpleButton2_Click attached to exactly
		/// one button: the one currently stored.
		/// </summary>
		internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton2
		{
			get
			{
				return _SimpleButton2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The handler delegate is created once and reused for both the removal and the
				// addition. Delegate equality compares target and method, so the -= matches the +=
				// done when the previous button was assigned.
				EventHandler eventHandler = SimpleButton2_Click;
				// On the very first assignment the old value is null, so there is nothing to
				// detach. Assigning null later detaches from the old button and leaves the handler
				// attached nowhere.
				if (_SimpleButton2 != null)
				{
					((Control)_SimpleButton2).Click -= (EventHandler)eventHandler;
				}

				// The order matters: detach, then store, then attach. If the field were
				// overwritten first, the old button would be unreachable here and would keep
				// calling SimpleButton2_Click.
				_SimpleButton2 = value;
				// Assigning the same button twice still ends with one subscription, because it is
				// removed before it is added again.
				if (_SimpleButton2 != null)
				{
					((Control)_SimpleButton2).Click += (EventHandler)eventHandler;
				}
			}
		}

		/// <summary>
		/// CheckEdit8 has no handler wiring. Toggling it runs none of this form's methods through
		/// this property, and its state is only seen by code that reads it.
		/// </summary>
		internal virtual DevExpress.XtraEditors.CheckEdit CheckEdit8
		{
			get
			{
				return _CheckEdit8;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_CheckEdit8 = value;
			}
		}

		/// <summary>
		/// CheckEdit9 follows the same detach, store, attach order as the buttons, but subscribes
		/// CheckEdit9_CheckedChanged to CheckedChanged instead of Click.
		/// </summary>
		internal virtual DevExpress.XtraEditors.CheckEdit CheckEdit9
		{
			get
			{
				return _CheckEdit9;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = CheckEdit9_CheckedChanged;
				if (_CheckEdit9 != null)
				{
					// CheckedChanged is declared on CheckEdit itself, so no cast is needed here.
					// The button setters instead cast to Control to reach Click.
					_CheckEdit9.CheckedChanged -= (EventHandler)eventHandler;
				}

				_CheckEdit9 = value;
				if (_CheckEdit9 != null)
				{
					_CheckEdit9.CheckedChanged += (EventHandler)eventHandler;
				}
			}
		}

		/// <summary>
		/// LayoutControlItem47 and LayoutControlItem48 are plain references, with no events and no
		/// side effects on assignment.
		/// </summary>
		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem47
		{
			get
			{
				return _LayoutControlItem47;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem47 = value;
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem48
		{
			get
			{
				return _LayoutControlItem48;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem48 = value;
			}
		}

		/// <summary>
		/// TextEdit24 has no event wiring. Any reaction to its text has to come from whoever reads
		/// it.
		/// </summary>
		internal virtual DevExpress.XtraEditors.TextEdit TextEdit24
		{
			get
			{
				return _TextEdit24;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextEdit24 = value;
			}
		}

		/// <summary>
		/// LayoutControlGroup7 is a container reference. Replacing it here does not move the items
		/// it groups.
		/// </summary>
		internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup7
		{
			get
			{
				return _LayoutControlGroup7;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlGroup7 = value;
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem28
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

		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem7
		{
			get
			{
				return _LayoutControlItem7;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem7 = value;
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem9
		{
			get
			{
				return _LayoutControlItem9;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem9 = value;
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem13
		{
			get
			{
				return _LayoutControlItem13;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem13 = value;
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem11
		{
			get
			{
				return _LayoutControlItem11;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem11 = value;
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem20
		{
			get
			{
				return _LayoutControlItem20;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem20 = value;
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem12
		{
			get
			{
				return _LayoutControlItem12;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem12 = value;
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem33
		{
			get
			{
				return _LayoutControlItem33;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem33 = value;
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem49
		{
			get
			{
				return _LayoutControlItem49;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem49 = value;
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup4
		{
			get
			{
				return _LayoutControlGroup4;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlGroup4 = value;
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem30
		{
			get
			{
				return _LayoutControlItem30;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem30 = value;
			}
		}

		/// <summary>
		/// CheckEdit10 is not wired to any handler in these setters, unlike CheckEdit9.
		/// </summary>
		internal virtual DevExpress.XtraEditors.CheckEdit CheckEdit10
		{
			get
			{
				return _CheckEdit10;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_CheckEdit10 = value;
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem50
		{
			get
			{
				return _LayoutControlItem50;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem50 = value;
			}
		}

		/// <summary>
		/// TextEdit25 through TextEdit29 are all plain stores. None of them raises or routes events
		/// through this form.
		/// </summary>
		internal virtual DevExpress.XtraEditors.TextEdit TextEdit25
		{
			get
			{
				return _TextEdit25;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextEdit25 = value;
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem27
		{
			get
			{
				return _LayoutControlItem27;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem27 = value;
			}
		}

		internal virtual DevExpress.XtraEditors.TextEdit TextEdit26
		{
			get
			{
				return _TextEdit26;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextEdit26 = value;
			}
		}

		/// <summary>
		/// SimpleButton3 repeats the button pattern with its own handler, SimpleButton3_Click. Each
		/// button property owns a separate handler method, so clicks are never shared between
		/// buttons through these setters.
		/// </summary>
		internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton3
		{
			get
			{
				return _SimpleButton3;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// As with SimpleButton2, reusing this single delegate for -= and += is what lets
				// the removal match the earlier addition.
				EventHandler eventHandler = SimpleButton3_Click;
				if (_SimpleButton3 != null)
				{
					((Control)_SimpleButton3).Click -= (EventHandler)eventHandler;
				}

				// The field is written between the two null checks, so the first check sees the
				// outgoing button and the second sees the incoming one.
				_SimpleButton3 = value;
				if (_SimpleButton3 != null)
				{
					((Control)_SimpleButton3).Click += (EventHandler)eventHandler;
				}
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem51
		{
			get
			{
				return _LayoutControlItem51;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem51 = value;
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem53
		{
			get
			{
				return _LayoutControlItem53;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem53 = value;
			}
		}

		internal virtual DevExpress.XtraEditors.TextEdit TextEdit27
		{
			get
			{
				return _TextEdit27;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextEdit27 = value;
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem52
		{
			get
			{
				return _LayoutControlItem52;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem52 = value;
			}
		}

		internal virtual DevExpress.XtraEditors.TextEdit TextEdit28
		{
			get
			{
				return _TextEdit28;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextEdit28 = value;
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem54
		{
			get
			{
				return _LayoutControlItem54;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem54 = value;
			}
		}

		/// <summary>
		/// SimpleButton4 subscribes SimpleButton4_Click, with the same null handling: nothing is
		/// removed on first set, and nothing is added when null is assigned.
		/// </summary>
		internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton4
		{
			get
			{
				return _SimpleButton4;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = SimpleButton4_Click;
				if (_SimpleButton4 != null)
				{
					((Control)_SimpleButton4).Click -= (EventHandler)eventHandler;
				}

				// After this line only the new button, if it is not null, can trigger
				// SimpleButton4_Click through this property's subscription.
				_SimpleButton4 = value;
				if (_SimpleButton4 != null)
				{
					((Control)_SimpleButton4).Click += (EventHandler)eventHandler;
				}
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem55
		{
			get
			{
				return _LayoutControlItem55;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem55 = value;
			}
		}

		/// <summary>
		/// CheckEdit5 is a plain reference with no handler attached on assignment.
		/// </summary>
		internal virtual DevExpress.XtraEditors.CheckEdit CheckEdit5
		{
			get
			{
				return _CheckEdit5;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_CheckEdit5 = value;
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem56
		{
			get
			{
				return _LayoutControlItem56;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem56 = value;
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup15
		{
			get
			{
				return _LayoutControlGroup15;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlGroup15 = value;
			}
		}

		/// <summary>
		/// EmptySpaceItem3 is a layout spacer reference. It holds no control and carries no events.
		/// </summary>
		internal virtual DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem3
		{
			get
			{
				return _EmptySpaceItem3;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_EmptySpaceItem3 = value;
			}
		}

		internal virtual DevExpress.XtraEditors.TextEdit TextEdit29
		{
			get
			{
				return _TextEdit29;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextEdit29 = value;
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem57
		{
			get
			{
				return _LayoutControlItem57;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem57 = value;
			}
		}

		/// <summary>
		/// SimpleButton5 is the last of the four button properties that rewire Click. Replacing the
		/// button moves SimpleButton5_Click to the new instance instead of adding a second
		/// subscription.
		/// </summary>
		internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton5
		{
			get
			{
				return _SimpleButton5;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler eventHandler = SimpleButton5_Click;
				if (_SimpleButton5 != null)
				{
					((Control)_SimpleButton5).Click -= (EventHandler)eventHandler;
				}

				// Storing here while the instance lock is held means a concurrent setter cannot
				// interleave its own detach and attach with this one.
				_SimpleButton5 = value;
				if (_SimpleButton5 != null)
				{
					((Control)_SimpleButton5).Click += (EventHandler)eventHandler;
				}
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem60
		{
			get
			{
				return _LayoutControlItem60;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem60 = value;
			}
		}

		/// <summary>
		/// Checkphoto, like Checkdevic below, stores a CheckEdit without subscribing to its events.
		/// Its checked state is only observed when other code reads it.
		/// </summary>
		internal virtual DevExpress.XtraEditors.CheckEdit Checkphoto
		{
			get
			{
				return _Checkphoto;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Checkphoto = value;
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem61
		{
			get
			{
				return _LayoutControlItem61;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem61 = value;
			}
		}

		internal virtual DevExpress.XtraEditors.CheckEdit Checkdevic
		{
			get
			{
				return _Checkdevic;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Checkdevic = value;
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem58
		{
			get
			{
				return _LayoutControlItem58;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem58 = value;
			}
		}

		/// <summary>
		/// MemoEdit1 and ComboBoxEdit6 are plain editor references. Assigning either attaches no
		/// handlers.
		/// </summary>
		internal virtual DevExpress.XtraEditors.MemoEdit MemoEdit1
		{
			get
			{
				return _MemoEdit1;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_MemoEdit1 = value;
			}
		}

		internal virtual DevExpress.XtraEditors.ComboBoxEdit ComboBoxEdit6
		{
			get
			{
				return _ComboBoxEdit6;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_ComboBoxEdit6 = value;
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem59
		{
			get
			{
				return _LayoutControlItem59;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem59 = value;
			}
		}

		/// <summary>
		/// LayoutControlGroup18 through LayoutControlGroup21, plus LayoutControlGroup1, 8 and 9,
		/// are container references with trivial accessors.
		/// </summary>
		internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup18
		{
			get
			{
				return _LayoutControlGroup18;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlGroup18 = value;
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup17
		{
			get
			{
				return _LayoutControlGroup17;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlGroup17 = value;
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup19
		{
			get
			{
				return _LayoutControlGroup19;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlGroup19 = value;
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup20
		{
			get
			{
				return _LayoutControlGroup20;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlGroup20 = value;
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup21
		{
			get
			{
				return _LayoutControlGroup21;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlGroup21 = value;
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup1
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

		internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup8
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

		internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup9
		{
			get
			{
				return _LayoutControlGroup9;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlGroup9 = value;
			}
		}

		/// <summary>
		/// EmptySpaceItem2, 4 and 5 are spacers, stored the same way as EmptySpaceItem3.
		/// </summary>
		internal virtual DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem2
		{
			get
			{
				return _EmptySpaceItem2;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_EmptySpaceItem2 = value;
			}
		}

		internal virtual DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem4
		{
			get
			{
				return _EmptySpaceItem4;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_EmptySpaceItem4 = value;
			}
		}

		internal virtual DevExpress.XtraLayout.EmptySpaceItem EmptySpaceItem5
		{
			get
			{
				return _EmptySpaceItem5;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_EmptySpaceItem5 = value;
			}
		}

		/// <summary>
		/// LayoutControlGroup13 and the items that follow are plain references with no side
		/// effects.
		/// </summary>
		internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup13
		{
			get
			{
				return _LayoutControlGroup13;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlGroup13 = value;
			}
		}

		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem37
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

		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem36
		{
			get
			{
				return _LayoutControlItem36;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem36 = value;
			}
		}

		/// <summary>
		/// LayoutControlItem35 ends the list. Like every layout item here, its setter only stores
		/// the reference under the instance lock.
		/// </summary>
		internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem35
		{
			get
			{
				return _LayoutControlItem35;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem35 = value;
			}
		}
	}
}
