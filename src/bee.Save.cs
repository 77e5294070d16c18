/*
 * Sets up the report form, loads its grid, layouts and lookups, and saves a lab report through a
 * service. The constructor wires the form events, initializes fields and opens a wait splash
 * before InitializeComponent; bee_Load closes that splash after restoring layouts, applying
 * settings and running the loader helpers in a fixed order. SaveReportUsingService checks the
 * patient name, commits the pending grid edit into ttgrid and builds a LabReportSaveModel from the
 * editors. It hands the model, ttgrid and myDataAdapter to LabReportService, then writes the
 * returned IDs back into the editors and refreshes. CalculateReportStatus both returns the status
 * and stores it in the shared status field.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraReports.UI;
using DevExpress.XtraBars.Ribbon;
using Newtonsoft.Json.Linq;
using QuaveRen.My;

namespace QuaveRen
{
    public partial class bee : XtraForm
    {
        public bee()
        {
            Load += new EventHandler(bee_Load);
            KeyDown += new KeyEventHandler(bee_KeyDown);
            GotFocus += new EventHandler(bee_GotFocus);
            Closed += new EventHandler(bee_Closed);
            KeyPress += new KeyPressEventHandler(bee_KeyPress);
            _advancedMode = false;
            ttgrid = new DataTable();
            bs = new BindingSource();
            drORpblic = 0;
            prnt_prv = 0;
            edit_ = new RepositoryItemLookUpEdit();
            general_report = false;
            msg_pload = 0;
            DetailsBindingSource = new BindingSource();
            _isSaving = false;
            new_update = 0;
            tt_all_fhs = new DataTable();
            tt_tabel_add_test = new DataTable();
            code_barcod = "";
            tt_list_tabel = new DataTable();
            SelectedAttachmentID = 0;
            status = 0;
            // The wait splash opened here stays up through InitializeComponent and the data
            // loading in bee_Load, and it is closed only at the end of bee_Load.
            SplashScreenManager.ShowForm(this, typeof(wait), true, true, false);
            InitializeComponent();
        }

        /// <summary>
        /// The event is static, so a handler added through any instance goes onto the one shared
        /// SampleProcessingCompletedEvent delegate and stays there until it is removed.
        /// </summary>
        public static event SampleProcessingCompletedEventHandler SampleProcessingCompleted { add { SampleProcessingCompletedEvent += value; } remove { SampleProcessingCompletedEvent -= value; } }

        private void bee_Load(object sender, EventArgs e)
        {
            // Mask "d" makes ButtonEdit1 a plain integer field, and UseMaskAsDisplayFormat shows
            // the value in that same format when the editor is not focused.
            MaskProperties mask = ButtonEdit1.Properties.Mask;
            mask.MaskType = MaskType.Numeric;
            mask.EditMask = "d";
            mask.UseMaskAsDisplayFormat = true;
            // The non-short-circuit | evaluates both flags, and the empty branch means saved dock
            // and grid layouts are restored only when all_deflt and first_str are both false.
            if (MySettingsProperty.Settings.all_deflt | connect.first_str)
            {
            }
            else
            {
                DockManager1.RestoreLayoutFromRegistry("bee_dok");
                // Only the column layout comes back from the registry, while appearance, visual
                // options and data settings keep their designer values.
                OptionsLayoutGrid option = new OptionsLayoutGrid();
                option.StoreAppearance = false;
                option.StoreVisualOptions = false;
                option.StoreDataSettings = false;
                GridView1.RestoreLayoutFromRegistry("bee_grid", option);
            }

            // In without_money mode these four layout items are hidden for good, since
            // LayoutVisibility.Never also keeps them out of customization.
            if (MySettingsProperty.Settings.without_money)
            {
                LayoutControlItem22.Visibility = LayoutVisibility.Never;
                LayoutControlItem23.Visibility = LayoutVisibility.Never;
                LayoutControlItem25.Visibility = LayoutVisibility.Never;
                LayoutControlItem31.Visibility = LayoutVisibility.Never;
            }

            // BeginUpdate and EndUpdate group the row-height and group-row alignment changes into
            // a single redraw.
            GridControl1.BeginUpdate();
            GridView1.OptionsView.RowAutoHeight = true;
            if (MySettingsProperty.Settings.hederGropAlig)
                GridView1.Appearance.GroupRow.TextOptions.HAlignment = HorzAlignment.Center;
            GridControl1.EndUpdate();

            if (MySettingsProperty.Settings.allowedit)
            {
                // Each of the three columns gets both AllowEdit and AllowFocus, because a cell
                // that cannot take focus cannot be edited either.
                GridColumn11.OptionsColumn.AllowEdit = true;
                GridColumn14.OptionsColumn.AllowEdit = true;
                GridColumn15.OptionsColumn.AllowEdit = true;
                GridColumn11.OptionsColumn.AllowFocus = true;
                GridColumn14.OptionsColumn.AllowFocus = true;
                GridColumn15.OptionsColumn.AllowFocus = true;
            }

            connect.analys_user();
            GridView1.OptionsPrint.PrintHorzLines = MySettingsProperty.Settings.sho_Hline;
            // If this assignment throws, the error is recorded and cleared at once, so form
            // loading goes on with the default group sorting.
            try
            {
                GridColumn12.FieldNameSortGroup = "indx_grp";
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ProjectData.ClearProjectError();
            }

            GridView1.ViewCaption = "";
            // Assigning through the Evaluator1 property runs its setter, which attaches
            // Evaluator1_GetVariable to the new instance.
            Evaluator1 = new Evaluator();
            // The loaders run in this order while the splash is still shown, and look() runs here
            // and again after each successful save.
            all_tasnef();
            all_fhs();
            item();
            tt_tabel_add();
            tt_list();
            Dr();
            look();
            get_idd();
            user_input();
            find(true);
            edit_.NullText = "";
            SplashScreenManager.CloseForm(false);
        }

        /// <summary>
        /// The setter detaches the GetVariable handler from the old evaluator before attaching it
        /// to the new one, so replacing the evaluator never leaves two subscriptions. Synchronized
        /// locks the instance during the swap.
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
                Evaluator.GetVariableEventHandler obj = Evaluator1_GetVariable;
                if (_Evaluator1 != null)
                {
                    _Evaluator1.GetVariable -= obj;
                }

                _Evaluator1 = value;
                if (_Evaluator1 != null)
                {
                    _Evaluator1.GetVariable += obj;
                }
            }
        }

        /// <summary>
        /// Reads the largest indx_grp into idd. If no row comes back, ElementAtOrDefault yields
        /// null and indexing it throws, and the catch sets idd to 1. Any query or conversion
        /// failure falls back to 1 the same way.
        /// </summary>
        private void get_idd()
        {
            try
            {
                SqlDataAdapter adapter = new SqlDataAdapter("SELECT MAX(indx_grp) As id  FROM test_be ", connect.con);
                DataTable dataTable = new DataTable();
                adapter.Fill(dataTable);
                idd = Conversions.ToInteger(dataTable.AsEnumerable().ElementAtOrDefault(0)[0]);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                idd = 1;
                ProjectData.ClearProjectError();
            }
        }

        private void user_input()
        {
            // The lookup lists users by name_ and stores ID_user as the cell value.
            RepositoryItemLookUpEdit1.DataSource = connect.read_sql("SELECT ID_user, name_\r\n" +
                                                                    "FROM   login");
            RepositoryItemLookUpEdit1.DisplayMember = "name_";
            RepositoryItemLookUpEdit1.ValueMember = "ID_user";
        }

        /// <summary>
        /// Returns true only when the service reports success and the refresh steps finish. Any
        /// exception is shown in full and gives false.
        /// </summary>
        private bool SaveReportUsingService()
        {
            try
            {
                // A blank or whitespace-only patient name stops the save before the grid is
                // touched or the service is called.
                if (string.IsNullOrWhiteSpace(TextEdit1.Text))
                {
                    XtraMessageBox.Show("يجب إدخال اسم المراجع");
                    return false;
                }

                // PostEditor pushes the open cell editor's value into the row, and
                // UpdateCurrentRow commits that row into ttgrid, so the model and
                // CalculateReportStatus see the last edit.
                GridView1.PostEditor();
                GridView1.UpdateCurrentRow();

                // new_update == 0 marks a new report, which sends ReportID 0. Conversion.Val reads
                // leading digits, so "12abc" becomes 12 before rounding. A null EditValue gives 0
                // through Convert.ToDecimal, and blank sampling text gives a null samplingTime.
                var model = new LabReportSaveModel
                {
                    IsNew           = (new_update == 0),
                    ReportID        = (new_update == 0 ? 0 : Convert.ToInt32(TextEdit15.EditValue)),
                    UserID          = MySettingsProperty.Settings.user_id,
                    UserName        = connect.user_name,
                    PatientCode     = (long)Math.Round(Conversion.Val(TextEdit7.EditValue)),
                    PatientName     = TextEdit1.Text.Trim(),
                    Age             = (int)Math.Round(Conversion.Val(TextEdit3.EditValue)),
                    Mobile          = TextEdit4.Text.Trim(),
                    Email           = "",
                    Gender          = TextEdit2.Text.Trim(),
                    Address         = TextEdit5.Text.Trim(),
                    PatientType     = ComboBoxEdit1.Text.Trim(),
                    WebPassword     = TextEdit8.Text.Trim(),
                    ReportName      = name_report(),
                    ReportDate      = DateTime.Now,
                    IncomingAmount  = Convert.ToDecimal(TextEdit16.EditValue),
                    RemainingAmount = Convert.ToDecimal(TextEdit17.EditValue),
                    RepresentativeName = TextEdit14.Text.Trim(),
                    ProgramNote     = GridColumn13.Visible ? "فحص" : "فحص عام",
                    BiopsyNote      = MemoEdit11.Text.Trim(),
                    YearCode        = connect.nom_rep,
                    CancerStatus    = ComboBoxEdit2.SelectedIndex,
                    ReportStatus    = CalculateReportStatus(ttgrid),
                    ChangeReason    = "",
                    samplingTime    = string.IsNullOrWhiteSpace(TextEdit6.EditValue?.ToString())
                                        ? (DateTime?)null : Convert.ToDateTime(TextEdit6.EditValue)
                };

                // The service connects with strcon1 and also gets ttgrid and myDataAdapter, so the
                // test rows are saved together with the report header.
                var service = new LabReportService(connect.strcon1);
                var result  = service.SaveReport(model, ttgrid, myDataAdapter);

                if (!result.Success)
                {
                    XtraMessageBox.Show("فشل حفظ التقرير:\r\n" + result.ErrorMessage,
                        "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }

                // _isSaving is set only around these four write-backs, and the finally block
                // resets it even if one of them throws.
                _isSaving = true;
                try
                {
                    TextEdit7.EditValue          = result.PatientCode;
                    TextEdit8.EditValue          = result.WebPassword;
                    TextEdit15.EditValue         = result.ReportID;
                    ButtonEdit1.EditValue        = result.ReportID;
                }
                finally { _isSaving = false; }

                ShowAlert("Save", "تم حفظ التقرير رقم " + result.ReportID + " بنجاح", 0);
                look();

                // new_update still holds its value from before the save, so printing after save
                // and label printing happen only for new reports.
                if (new_update == 0)
                {
                    if (MySettingsProperty.Settings.print_after_save)
                    {
                        // prnt_prv is set to 1 before print_inv runs.
                        prnt_prv = 1;
                        print_inv();
                    }
                    if (MySettingsProperty.Settings.print_after_sav_label)
                        BarButtonItem7_ItemClick(null, null);
                }

                open_test();
                GridView1.ExpandAllGroups();
                find(false);
                // Setting new_update back to 0 makes the next save count as a new report unless
                // something sets it again.
                new_update = 0;
                states_report();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString(), "ERROR");
                return false;
            }
        }

        /// <summary>
        /// Counts the rows that are not deleted and how many of them have a non-blank val_. Three
        /// rows with none filled give 1, three rows with one filled give 2, and an empty table
        /// gives 1. Deleted rows are skipped first because reading their current values throws.
        /// </summary>
        private int CalculateReportStatus(DataTable table)
        {
            int totalRows = 0;
            int filledRows = 0;

            foreach (DataRow dr in table.Rows)
            {
                if (dr.RowState == DataRowState.Deleted)
                    continue;

                totalRows++;

                var val = dr["val_"];

                if (val != DBNull.Value &&
                    !string.IsNullOrWhiteSpace(Convert.ToString(val)))
                {
                    filledRows++;
                }
            }

            if (totalRows == 0 || filledRows == 0)
            {
                // Along with the return value, the result is stored in the status field.
                status = 1;
                return 1;
            }

            status = 2;
            return 2;
        }

        private void all_tasnef()
        {
            try
            {
                // Selects top-level entries (code_p = 0) whose codes appear in the user's
                // permission list, taken from the first cell of tt_user, and that have at least
                // one active child row.
                string query = "\r\nSELECT C.*\r\nFROM main AS C\r\nWHERE C.code_p = 0\r\n  AND C.code IN (" + connect.tt_user.Rows[0][0].ToString() + ")\r\n  AND EXISTS\r\n  (\r\n      SELECT 1\r\n      FROM main AS R\r\n      WHERE R.code_p = C.code\r\n        AND R.Active = 1\r\n  )";
                DataTable tt = new DataTable();
                tt = connect.read_sql(query);
                LookUpEdit1.Properties.DataSource = tt;
                LookUpEdit1.Properties.DisplayMember = "name_";
                LookUpEdit1.Properties.ValueMember = "code";
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                // On failure the shared connection is closed. The message appears only when the
                // permission list is empty, which leaves an empty IN () that the query cannot run.
                connect.con.Close();
                if (string.IsNullOrEmpty(connect.tt_user.Rows[0][0].ToString()))
                    XtraMessageBox.Show("الرجاء التاكد من صلاحيات المستخدم لايمكن الغاء جميع صلاحياته ");
                ProjectData.ClearProjectError();
            }
        }
    }
}
