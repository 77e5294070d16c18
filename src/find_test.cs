/*
 * Every edit of the text box reruns LoadReports, which joins [181_h] to hesabat, filters with
 * parameters only, and rebinds the grid to a fresh DataTable. In the demo edition the query also
 * gets a user filter. Enter in either control, or a double-click on the grid, reaches OpenReport.
 * OpenReport passes the focused row's id to the bee form, asks bee to open it, and closes this
 * search form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using QuaveRen.My;

namespace QuaveRen
{
    // Find Report: lists the reports whose patient name holds the typed text or whose number is
    // the typed number; double-click or Enter opens the chosen report in bee.
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class find_test : XtraForm
    {
        private IContainer components;
        internal DevExpress.XtraDataLayout.DataLayoutControl DataLayoutControl1;
        internal LayoutControlGroup Root;
        internal TextEdit TextEdit1;
        internal GridControl GridControl1;
        internal GridView GridView1;
        internal GridColumn GridColumn1;
        internal GridColumn GridColumn2;
        internal GridColumn GridColumn3;
        internal GridColumn GridColumn4;
        internal GridColumn GridColumn5;
        internal LayoutControlItem LayoutControlItem1;
        internal LayoutControlItem LayoutControlItem2;

        public find_test()
        {
            Load += find_test_Load;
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
            DataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            TextEdit1 = new TextEdit();
            GridControl1 = new GridControl();
            GridView1 = new GridView();
            GridColumn1 = new GridColumn();
            GridColumn2 = new GridColumn();
            GridColumn3 = new GridColumn();
            GridColumn4 = new GridColumn();
            GridColumn5 = new GridColumn();
            Root = new LayoutControlGroup();
            LayoutControlItem1 = new LayoutControlItem();
            LayoutControlItem2 = new LayoutControlItem();
            ((ISupportInitialize)DataLayoutControl1).BeginInit();
            DataLayoutControl1.SuspendLayout();
            ((ISupportInitialize)GridControl1).BeginInit();
            ((ISupportInitialize)GridView1).BeginInit();
            ((ISupportInitialize)Root).BeginInit();
            ((ISupportInitialize)LayoutControlItem1).BeginInit();
            ((ISupportInitialize)LayoutControlItem2).BeginInit();
            SuspendLayout();
            //
            //DataLayoutControl1
            //
            DataLayoutControl1.Controls.Add(TextEdit1);
            DataLayoutControl1.Controls.Add(GridControl1);
            DataLayoutControl1.Dock = DockStyle.Fill;
            DataLayoutControl1.Name = "DataLayoutControl1";
            DataLayoutControl1.Root = Root;
            //
            //TextEdit1 (name or number)
            //
            TextEdit1.Name = "TextEdit1";
            TextEdit1.StyleController = DataLayoutControl1;
            TextEdit1.EditValueChanged += TextEdit1_EditValueChanged;
            TextEdit1.KeyDown += TextEdit1_KeyDown;
            //
            //GridControl1
            //
            GridControl1.MainView = GridView1;
            GridControl1.Name = "GridControl1";
            GridControl1.ViewCollection.AddRange(new BaseView[] { GridView1 });
            GridControl1.DoubleClick += GridControl1_DoubleClick;
            //
            //GridView1
            //
            GridView1.Columns.AddRange(new GridColumn[] { GridColumn1, GridColumn2, GridColumn3, GridColumn4, GridColumn5 });
            GridView1.GridControl = GridControl1;
            GridView1.Name = "GridView1";
            GridView1.OptionsBehavior.Editable = false;
            GridView1.OptionsView.ShowGroupPanel = false;
            GridView1.KeyDown += GridView1_KeyDown;
            //
            //GridColumn1 .. GridColumn5
            //
            GridColumn1.Caption = "Nom.";
            GridColumn1.FieldName = "id";
            GridColumn1.Name = "GridColumn1";
            GridColumn1.Visible = true;
            GridColumn1.VisibleIndex = 0;
            GridColumn2.Caption = "Patient";
            GridColumn2.FieldName = "name_";
            GridColumn2.Name = "GridColumn2";
            GridColumn2.Visible = true;
            GridColumn2.VisibleIndex = 1;
            GridColumn3.Caption = "Date";
            GridColumn3.FieldName = "date_";
            GridColumn3.Name = "GridColumn3";
            GridColumn3.Visible = true;
            GridColumn3.VisibleIndex = 2;
            GridColumn4.Caption = "Report Name";
            GridColumn4.FieldName = "nom_test";
            GridColumn4.Name = "GridColumn4";
            GridColumn4.Visible = true;
            GridColumn4.VisibleIndex = 3;
            GridColumn5.Caption = "Mobile";
            GridColumn5.FieldName = "mobile";
            GridColumn5.Name = "GridColumn5";
            GridColumn5.Visible = true;
            GridColumn5.VisibleIndex = 4;
            //
            //Root
            //
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { LayoutControlItem1, LayoutControlItem2 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(800, 500);
            Root.TextVisible = false;
            //
            //LayoutControlItem1
            //
            LayoutControlItem1.Control = TextEdit1;
            LayoutControlItem1.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem1.Name = "LayoutControlItem1";
            LayoutControlItem1.Size = new System.Drawing.Size(780, 30);
            LayoutControlItem1.Text = "Name / Nom.";
            //
            //LayoutControlItem2
            //
            LayoutControlItem2.Control = GridControl1;
            LayoutControlItem2.Location = new System.Drawing.Point(0, 30);
            LayoutControlItem2.Name = "LayoutControlItem2";
            LayoutControlItem2.Size = new System.Drawing.Size(780, 450);
            LayoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem2.TextVisible = false;
            //
            //find_test
            //
            AutoScaleDimensions = new System.Drawing.SizeF(9f, 19f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(800, 500);
            Controls.Add(DataLayoutControl1);
            Name = "find_test";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Find Report";
            ((ISupportInitialize)DataLayoutControl1).EndInit();
            DataLayoutControl1.ResumeLayout(false);
            ((ISupportInitialize)GridControl1).EndInit();
            ((ISupportInitialize)GridView1).EndInit();
            ((ISupportInitialize)Root).EndInit();
            ((ISupportInitialize)LayoutControlItem1).EndInit();
            ((ISupportInitialize)LayoutControlItem2).EndInit();
            ResumeLayout(false);
        }

        private void find_test_Load(object sender, EventArgs e)
        {
            LoadReports();
            // Loading with an empty box lists every report that has a patient name. Focus then
            // moves to the box, so typing starts the search at once.
            TextEdit1.Select();
        }

        // The demo edition lists only the reports of its own user, as bee does.
        private void LoadReports()
        {
            string searchText = TextEdit1.Text.Trim();
            long reportId;
            // Text that is not a whole number gets -1 as the id to match, so only the name
            // condition can select rows. Typing 42 finds report 42 and also every name containing
            // 42.
            if (!long.TryParse(searchText, out reportId))
                reportId = -1;
            string sql = "SELECT H.id, P.name_, H.date_, H.nom_test, P.mobile" + "\r\n" +
                         "FROM [181_h] AS H LEFT JOIN hesabat AS P ON H.nom_zm = P.code" + "\r\n" +
                         "WHERE (P.name_ LIKE @PatientName OR H.id = @ReportID)" +
                         (connect.IsDemo ? " AND H.user_id = @UserID" : "") + "\r\n" +
                         "ORDER BY H.id DESC";
            try
            {
                var dt = new DataTable();
                using (var cn = new System.Data.SqlClient.SqlConnection(connect.strcon1))
                using (var cmd = new System.Data.SqlClient.SqlCommand(sql, cn))
                {
                    cmd.Parameters.Add("@PatientName", SqlDbType.NVarChar, 250).Value = "%" + searchText + "%";
                    cmd.Parameters.Add("@ReportID", SqlDbType.BigInt).Value = reportId;
                    // connect.IsDemo is read once for the SQL text and again here, and both reads
                    // must agree for the @UserID clause to have its parameter.
                    if (connect.IsDemo)
                        cmd.Parameters.Add("@UserID", SqlDbType.Int).Value = MySettingsProperty.Settings.user_id;
                    using (var da = new System.Data.SqlClient.SqlDataAdapter(cmd))
                        da.Fill(dt);
                }
                GridControl1.DataSource = dt;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("تعذر البحث عن التقارير." + Environment.NewLine + ex.Message, "خطأ",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void OpenReport()
        {
            // A negative handle means no data row is focused, for example in an empty grid, so
            // nothing is opened.
            if (GridView1.FocusedRowHandle < 0)
                return;
            // The id is placed in bee.ButtonEdit1 before open_test() runs, and this form closes
            // only after that call returns.
            MyProject.Forms.bee.ButtonEdit1.EditValue = GridView1.GetFocusedRowCellValue("id");
            MyProject.Forms.bee.open_test();
            Close();
        }

        private void TextEdit1_EditValueChanged(object sender, EventArgs e)
        {
            LoadReports();
        }

        private void TextEdit1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                OpenReport();
                // Marking the key handled stops the Enter key from being processed further by the
                // control.
                e.Handled = true;
            }
        }

        private void GridControl1_DoubleClick(object sender, EventArgs e)
        {
            OpenReport();
        }

        private void GridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                OpenReport();
                e.Handled = true;
            }
        }
    }
}
