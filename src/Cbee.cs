/*
 * A DevExpress form that wires its controls to their event handlers and sets itself up from saved
 * settings and database queries. Each event-bearing control or component is exposed through a
 * property whose setter moves the handlers from the old instance to the new one, so assigning a
 * control is also what connects its events. The constructor registers form-level handlers,
 * prepares the working fields, builds the designer components and shows a wait splash. Cbee_Load
 * then applies user settings to the main grid, attaches the evaluator and runs a fixed chain of
 * loaders before closing the splash. get_idd reads the highest indx_grp in test_be, falling back
 * to 1 on any error, and user_input binds the user lookup to the login table.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using QuaveRen;
using DevExpress.Pdf;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout.Events;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraRichEdit.Export.Rtf;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.StyleFormatConditions;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Newtonsoft.Json;
using XtraBarsBarButtonItem = DevExpress.XtraBars.BarButtonItem;

namespace QuaveRen
{
    public partial class Cbee : DevExpress.XtraEditors.XtraForm
    {
        internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup9 { get; set; }
        /// <summary>
        /// Assigning this property also moves the Click subscription: the old button stops calling
        /// SimpleButton3_Click and the new one starts.
        /// </summary>
        internal virtual DevExpress.XtraEditors.SimpleButton SimpleButton3
        {
            get
            {
                return _SimpleButton3;
            }

            // Synchronized locks on the form instance for the whole setter, so the detach, swap
            // and attach run as one step against any other synchronized member.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A fresh delegate is built on every set, yet the -= below still removes the one
                // added earlier, because delegates compare equal when they share the same target
                // and method.
                var eventHandler = new EventHandler(SimpleButton3_Click);
                // Without detaching first, a replaced button would keep raising this form's
                // handler. The null checks let the property be cleared, or set for the first time,
                // without a NullReferenceException.
                if (_SimpleButton3 is not null)
                    _SimpleButton3.Click -= eventHandler;
                _SimpleButton3 = value;
                if (_SimpleButton3 is not null)
                    _SimpleButton3.Click += eventHandler;
            }
        }

        /// <summary>
        /// Same pattern as SimpleButton3, with Click routed to SimpleButton4_Click.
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
                var eventHandler = new EventHandler(SimpleButton4_Click);
                if (_SimpleButton4 is not null)
                    _SimpleButton4.Click -= eventHandler;
                _SimpleButton4 = value;
                if (_SimpleButton4 is not null)
                    _SimpleButton4.Click += eventHandler;
            }
        }

        internal virtual DevExpress.XtraEditors.PictureEdit PictureEdit1 { get; set; }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem33 { get; set; }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem32 { get; set; }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem34 { get; set; }
        /// <summary>
        /// The card view's Click goes to CardView1_Click. Swapping the view moves that subscription
        /// to the new instance.
        /// </summary>
        internal virtual DevExpress.XtraGrid.Views.Card.CardView CardView1
        {
            get
            {
                return _CardView1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(CardView1_Click);
                if (_CardView1 is not null)
                    _CardView1.Click -= eventHandler;
                _CardView1 = value;
                if (_CardView1 is not null)
                    _CardView1.Click += eventHandler;
            }
        }

        internal virtual DevExpress.XtraGrid.Columns.GridColumn TileViewColumn2 { get; set; }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn29 { get; set; }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn30 { get; set; }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn31 { get; set; }
        internal virtual DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit RepositoryItemCheckEdit1 { get; set; }
        /// <summary>
        /// Bar items raise ItemClick rather than Click, so the handler uses the DevExpress
        /// ItemClickEventHandler signature.
        /// </summary>
        internal virtual DevExpress.XtraBars.BarButtonItem BarButtonItem10
        {
            get
            {
                return _BarButtonItem10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var ItemClickEventHandler = new DevExpress.XtraBars.ItemClickEventHandler(BarButtonItem10_ItemClick);
                if (_BarButtonItem10 is not null)
                    _BarButtonItem10.ItemClick -= ItemClickEventHandler;
                _BarButtonItem10 = value;
                if (_BarButtonItem10 is not null)
                    _BarButtonItem10.ItemClick += ItemClickEventHandler;
            }
        }

        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn32 { get; set; }
        internal virtual DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit RepositoryItemLookUpEdit1 { get; set; }
        /// <summary>
        /// Every change of the selected value in this search lookup runs
        /// TextEdit10_EditValueChanged_1, including changes made from code.
        /// </summary>
        internal virtual DevExpress.XtraEditors.SearchLookUpEdit TextEdit10
        {
            get
            {
                return _TextEdit10;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(TextEdit10_EditValueChanged_1);
                if (_TextEdit10 is not null)
                    _TextEdit10.EditValueChanged -= eventHandler;
                _TextEdit10 = value;
                if (_TextEdit10 is not null)
                    _TextEdit10.EditValueChanged += eventHandler;
            }
        }

        internal virtual DevExpress.XtraGrid.Views.Grid.GridView GridView5 { get; set; }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn17 { get; set; }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn18 { get; set; }
        /// <summary>
        /// Same EditValueChanged wiring as TextEdit10, routed to TextEdit11_EditValueChanged.
        /// </summary>
        internal virtual DevExpress.XtraEditors.SearchLookUpEdit TextEdit11
        {
            get
            {
                return _TextEdit11;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(TextEdit11_EditValueChanged);
                if (_TextEdit11 is not null)
                    _TextEdit11.EditValueChanged -= eventHandler;
                _TextEdit11 = value;
                if (_TextEdit11 is not null)
                    _TextEdit11.EditValueChanged += eventHandler;
            }
        }

        internal virtual DevExpress.XtraGrid.Views.Grid.GridView GridView21 { get; set; }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn61 { get; set; }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn7 { get; set; }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn28 { get; set; }
        /// <summary>
        /// Same EditValueChanged wiring, routed to TextEdit12_EditValueChanged_1.
        /// </summary>
        internal virtual DevExpress.XtraEditors.SearchLookUpEdit TextEdit12
        {
            get
            {
                return _TextEdit12;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new EventHandler(TextEdit12_EditValueChanged_1);
                if (_TextEdit12 is not null)
                    _TextEdit12.EditValueChanged -= eventHandler;
                _TextEdit12 = value;
                if (_TextEdit12 is not null)
                    _TextEdit12.EditValueChanged += eventHandler;
            }
        }

        internal virtual DevExpress.XtraGrid.Views.Grid.GridView GridView3 { get; set; }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn8 { get; set; }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn9 { get; set; }
        internal virtual DevExpress.XtraEditors.TextEdit TextEdit19 { get; set; }
        internal virtual DevExpress.XtraLayout.LayoutControlGroup LayoutControlGroup11 { get; set; }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem10 { get; set; }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem11 { get; set; }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem12 { get; set; }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem17 { get; set; }
        internal virtual DevExpress.XtraEditors.MemoEdit MemoEdit11 { get; set; }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem36 { get; set; }
        internal virtual DevExpress.XtraEditors.TextEdit TextEdit20 { get; set; }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn6 { get; set; }
        internal virtual DevExpress.XtraGrid.Columns.GridColumn GridColumn33 { get; set; }
        /// <summary>
        /// This button edit carries four subscriptions: focus gained, focus lost, its embedded
        /// button and validation. All four are removed from the old editor before any is added to
        /// the new one, so no handler is left on both.
        /// </summary>
        internal virtual DevExpress.XtraEditors.ButtonEdit TextEdit1
        {
            get
            {
                return _TextEdit1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var GotFocusEventHandler = new EventHandler(TextEdit1_GotFocus);
                var ButtonClickEventHandler = new ButtonPressedEventHandler(TextEdit1_ButtonClick);
                var LostFocusEventHandler = new EventHandler(TextEdit1_LostFocus);
                // Method-group conversion builds the CancelEventHandler, which allows
                // TextEdit1_Validating to cancel validation and keep focus in the editor.
                System.ComponentModel.CancelEventHandler ValidatingEventHandler = TextEdit1_Validating;
                if (_TextEdit1 is not null)
                {
                    _TextEdit1.GotFocus -= GotFocusEventHandler;
                    _TextEdit1.ButtonClick -= ButtonClickEventHandler;
                    _TextEdit1.LostFocus -= LostFocusEventHandler;
                    _TextEdit1.Validating -= ValidatingEventHandler;
                }

                _TextEdit1 = value;
                if (_TextEdit1 is not null)
                {
                    _TextEdit1.GotFocus += GotFocusEventHandler;
                    _TextEdit1.ButtonClick += ButtonClickEventHandler;
                    _TextEdit1.LostFocus += LostFocusEventHandler;
                    _TextEdit1.Validating += ValidatingEventHandler;
                }
            }
        }

        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem9 { get; set; }
        internal virtual DevExpress.XtraEditors.ComboBoxEdit ComboBoxEdit2 { get; set; }
        internal virtual DevExpress.XtraLayout.LayoutControlItem LayoutControlItem35 { get; set; }
        /// <summary>
        /// The evaluator raises GetVariable when it needs a variable's value, and the handler
        /// supplies it. The property is private and is first assigned in Cbee_Load.
        /// </summary>
        private Evaluator Evaluator1
        {
            get
            {
                return _Evaluator1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                var eventHandler = new Evaluator.GetVariableEventHandler(Evaluator1_GetVariable);
                if (_Evaluator1 is not null)
                    _Evaluator1.GetVariable -= eventHandler;
                _Evaluator1 = value;
                if (_Evaluator1 is not null)
                    _Evaluator1.GetVariable += eventHandler;
            }
        }

        /// <summary>
        /// Form-level handlers are attached before InitializeComponent, so they are in place before
        /// any designer code runs.
        /// </summary>
        public Cbee()
        {
            Load += new EventHandler(Cbee_Load);

            KeyDown += new KeyEventHandler(bee_KeyDown);
            GotFocus += new EventHandler(bee_GotFocus);
            Closed += new EventHandler(bee_Closed);
            KeyPress += new KeyPressEventHandler(bee_KeyPress);
            // These fields are set before InitializeComponent, so they already hold values if any
            // handler wired during component setup reads them.
            ttgrid = new DataTable();
            bs = new BindingSource();
            drORpblic = 0;
            prnt_prv = 0;
            edit_ = new RepositoryItemLookUpEdit();
            new_update = 0;
            tt_user = new DataTable();
            @code_barcod = "";
            // The designer code assigns the controls through the properties above, and that
            // assignment is what attaches their event handlers.
            InitializeComponent();
            // The wait splash opens once the components exist. Cbee_Load closes it after its
            // loaders have run.
            DevExpress.XtraSplashScreen.SplashScreenManager.ShowForm(this, typeof(wait), true, true, false);
        }

        private void Cbee_Load(object sender, EventArgs e)
        {
            // When the without_money setting is on, LayoutControlGroup8 is hidden for good (Never
            // rather than OnlyInCustomization).
            if (My.MySettingsProperty.Settings.without_money)
            {
                LayoutControlGroup8.Visibility = LayoutVisibility.Never;
            }

            // A saved dock arrangement under the registry key "bee_dok" is restored unless
            // all_deflt asks for the default layout.
            if (!My.MySettingsProperty.Settings.all_deflt)
                DockManager1.RestoreLayoutFromRegistry("bee_dok");
            // BeginUpdate and EndUpdate wrap the grid changes, so they are applied together
            // instead of redrawing after each one.
            GridControl1.BeginUpdate();
            // The fixed row height from space_row is applied while auto height is off, and auto
            // height is turned back on straight after.
            GridView1.OptionsView.RowAutoHeight = false;
            GridView1.RowHeight = My.MySettingsProperty.Settings.space_row;
            GridView1.OptionsView.RowAutoHeight = true;
            // Group rows and the header panel share one print background colour taken from
            // headr_color.
            GridView1.AppearancePrint.GroupRow.BackColor = My.MySettingsProperty.Settings.headr_color;
            GridView1.AppearancePrint.HeaderPanel.BackColor = My.MySettingsProperty.Settings.headr_color;
            if (My.MySettingsProperty.Settings.hederGropAlig)
                GridView1.Appearance.GroupRow.TextOptions.HAlignment = HorzAlignment.Center;

            GridControl1.EndUpdate();
            if (My.MySettingsProperty.Settings.allowedit)
            {
            }
            // analys_user runs before the evaluator is created and before the data loaders below.
            analys_user();
            GridView1.OptionsPrint.PrintHorzLines = My.MySettingsProperty.Settings.sho_Hline;
            GridView1.ViewCaption = "";
            // Assigning through the property attaches Evaluator1_GetVariable, so variable lookups
            // are handled from the start.
            Evaluator1 = new Evaluator();
            // These loaders run in this fixed order. get_idd and user_input are defined further
            // down in this class.
            all_tasnef();
            all_fhs();
            item();
            Dr();
            look();
            get_idd();
            user_input();
            find();
            // With NullText empty, a lookup cell with no value shows as blank.
            edit_.NullText = "";
            // Card fields grow to fit their content.
            CardView1.OptionsBehavior.FieldAutoHeight = true;
            // The splash closes only after all the loaders above have returned.
            DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            // Only when nom_app is 1 are GridColumn31 and GridColumn32 shown, at widths of 50 and
            // 250.
            if (connect.nom_app == 1)
            {
                GridColumn31.Visible = true;
                GridColumn32.Visible = true;
                GridColumn31.Width = 50;
                GridColumn32.Width = 250;
            }
        }

        /// <summary>
        /// Sets idd to the largest indx_grp in test_be. For example, if the highest stored value is
        /// 7, idd becomes 7, not 8.
        /// </summary>
        private void get_idd()
        {
            try
            {
                // MAX always returns exactly one row. On an empty table that row holds DBNull.
                var ad_from = new SqlDataAdapter("SELECT MAX(indx_grp) As id  FROM test_be ", connect.con);
                var dt_from = new DataTable();
                ad_from.Fill(dt_from);
                // ElementAtOrDefault(0) gives null if no row comes back, and indexing it then
                // throws. Either that or a DBNull that Conversions.ToInteger can't convert ends up
                // in the catch below.
                idd = Conversions.ToInteger(dt_from.AsEnumerable().ElementAtOrDefault(0)[0]);
            }
            catch (Exception ex)
            {
                // Any failure leaves idd at 1, whether from the connection, the query or the
                // conversion.
                idd = 1;
            }
        }

        /// <summary>
        /// Binds the user lookup repository item to the login table, so grid cells that use it
        /// store ID_user and display name_.
        /// </summary>
        private void user_input()
        {
            // The CRLF inside the query text is plain whitespace to SQL Server, so the statement
            // is the same as a one-line SELECT.
            RepositoryItemLookUpEdit1.DataSource =
                connect.read_sql("SELECT ID_user, name_\r\nFROM   login");
            // DisplayMember and ValueMember must name columns returned by the query above.
            // Otherwise the lookup cannot resolve a stored ID to its name.
            RepositoryItemLookUpEdit1.DisplayMember = "name_";
            RepositoryItemLookUpEdit1.ValueMember = "ID_user";
        }
    }

}
