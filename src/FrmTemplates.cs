/*
 * Browses a template library in SQL Server and hands one chosen template to the owner form. On
 * load the tree is configured, then filled from two queries: category rows first, then report rows
 * that point at them through the NodeID/ParentNodeID keys. Focusing a report node runs
 * LoadReportTemplate, which binds that report's rows to the grid, fills the three header labels
 * and stores the report name in name_. The import button reads the grid's DataTable and name_, so
 * a report must be loaded before importing. It then passes both to the owner form and closes this
 * one.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace QuaveRen
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class FrmTemplates : RibbonForm
    {
        /// <summary>
        /// Each query opens its own short-lived connection with this string, and the server name
        /// comes from the templates_host setting.
        /// </summary>
        private readonly string ConnectionString = "Data Source=" + My.MySettings.Default.templates_host + ";Initial Catalog=TemplatesLibrary;User Id=<db_user>;Password=<db_password>;Encrypt=True;TrustServerCertificate=False;";

        /// <summary>
        /// Holds the ReportName of the first row of the last template that returned rows;
        /// bExport_Click reads it as the name to import under.
        /// </summary>
        private string name_;
        /// <summary>
        /// Owner form that receives the imported template; it is set once in the constructor.
        /// </summary>
        private readonly tree_master _treeMaster;

        public FrmTemplates(tree_master ownerForm)
        {
            // Subscribing to Load before InitializeComponent is harmless because Load only fires
            // when the form is shown, after every control exists.
            this.Load += new System.EventHandler(this.FrmTemplates_Load);
            // InitializeComponent assigns TreeList1 and BarButtonItem1 through their property
            // setters, which attach the FocusedNodeChanged and ItemClick handlers.
            InitializeComponent();
            _treeMaster = ownerForm;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // Only the managed dispose path releases the designer's component container; the
                // base call in finally runs even if that throws.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }
       
        private void FrmTemplates_Load(object sender, EventArgs e)
        {
            // The order matters: the tree is cleared and given its key fields and column before
            // data is bound. The grid is configured last, and its columns are rebuilt for each
            // loaded report.
            ConfigureTemplatesTree();
            LoadTemplatesTree();
            ConfigureReportGrid();
        }

        #region TreeView

        private void ConfigureTemplatesTree()
        {
            TreeList tree = TreeList1;

            // BeginUpdate suspends repainting while many options change, and the EndUpdate in
            // finally resumes it even if a setting throws.
            tree.BeginUpdate();

            try
            {
                tree.ClearNodes();
                tree.Columns.Clear();

                // Report rows find their category through these keys, for example report node
                // "R_12" with parent "C_3". Category rows have a DBNull parent and so become
                // roots.
                tree.KeyFieldName = "NodeID";
                tree.ParentFieldName = "ParentNodeID";

                // A single visible column with headers hidden makes the tree show only each node's
                // DisplayName.
                TreeListColumn colName = tree.Columns.Add();
                colName.FieldName = "DisplayName";
                colName.Caption = "Laboratory Templates";
                colName.Visible = true;
                colName.VisibleIndex = 0;

                tree.OptionsView.ShowColumns = false;
                tree.OptionsView.ShowIndicator = false;
                tree.OptionsView.ShowHorzLines = false;
                tree.OptionsView.ShowVertLines = false;
                tree.OptionsView.ShowTreeLines = DevExpress.Utils.DefaultBoolean.True;

                tree.OptionsBehavior.Editable = false;
                tree.OptionsSelection.EnableAppearanceFocusedCell = false;
                tree.OptionsBehavior.DragNodes = false;
                tree.OptionsBehavior.AllowExpandOnDblClick = true;

                tree.RowHeight = 28;
                tree.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
                // The bold focused-row font is derived from the tree's current font, so the size
                // and family stay the same.
                tree.Appearance.FocusedRow.Font =
                    new Font(tree.Font, FontStyle.Bold);
            }
            finally
            {
                tree.EndUpdate();
            }
        }

        private void LoadTemplatesTree()
        {
            try
            {
                // Both queries fill the table before the tree is touched. If either throws, the
                // catch shows the error and the tree is not rebound.
                DataTable treeTable = CreateTreeDataTable();

                LoadCategories(treeTable);
                LoadReports(treeTable);

                TreeList1.BeginUpdate();

                try
                {
                    TreeList1.DataSource = treeTable;
                    // The key fields are set again with the same values used in
                    // ConfigureTemplatesTree.
                    TreeList1.KeyFieldName = "NodeID";
                    TreeList1.ParentFieldName = "ParentNodeID";
                    // Expanding every node shows all reports under their categories without extra
                    // clicks.
                    TreeList1.ExpandAll();
                }
                finally
                {
                    TreeList1.EndUpdate();
                }
            }
            catch (Exception ex)
            {
                // Any failure from the queries or the binding ends up here and is shown with the
                // exception text.
                XtraMessageBox.Show("تعذر التحميل تأكد من اتصالك بالانترنت ." + Environment.NewLine + ex.Message, "Templates", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// NodeID is a string so category and report ids with the same number stay distinct.
        /// Category 5 becomes "C_5" and report 5 becomes "R_5".
        /// </summary>
        private DataTable CreateTreeDataTable()
        {
            DataTable dt = new DataTable("TemplatesTree");

            dt.Columns.Add("NodeID", typeof(string));
            dt.Columns.Add("ParentNodeID", typeof(string));
            dt.Columns.Add("DisplayName", typeof(string));
            dt.Columns.Add("NodeType", typeof(string));
            dt.Columns.Add("CategoryID", typeof(int));
            dt.Columns.Add("ReportID", typeof(int));
            dt.Columns.Add("SortOrder", typeof(int));

            return dt;
        }

        private void LoadCategories(DataTable treeTable)
        {
            // Yields one row per active category. SortOrder is the smallest ReportOrder among that
            // category's rows.
            const string sql =
            @"SELECT
    CategoryID,
    Category,
    MIN(ReportOrder) AS SortOrder
FROM Templates
WHERE IsActive = 1
GROUP BY CategoryID, Category
ORDER BY CategoryID;";

            using (SqlConnection cn = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                cn.Open();

                using (SqlDataReader rd = cmd.ExecuteReader())
                {
                    while (rd.Read())
                    {
                        // Convert.ToInt32 throws on a DBNull id, and LoadTemplatesTree's catch
                        // handles it.
                        int categoryId = Convert.ToInt32(rd["CategoryID"]);

                        DataRow newRow = treeTable.NewRow();

                        newRow["NodeID"] = "C_" + categoryId.ToString();
                        newRow["ParentNodeID"] = DBNull.Value;
                        newRow["DisplayName"] = Convert.ToString(rd["Category"]);
                        newRow["NodeType"] = "Category";
                        newRow["CategoryID"] = categoryId;
                        newRow["ReportID"] = DBNull.Value;
                        newRow["SortOrder"] = Convert.ToInt32(rd["SortOrder"]);

                        treeTable.Rows.Add(newRow);
                    }
                }
            }
        }

        private void LoadReports(DataTable treeTable)
        {
            // Templates holds several rows per ReportID, which LoadReportTemplate reads by
            // RowNumber. Grouping collapses them into one row per report, ordered by category,
            // then first ReportOrder, then name.
            const string sql =
            @"SELECT
    CategoryID,
    ReportID,
    ReportCode,
    ReportName,
    MIN(ReportOrder) AS ReportOrder
FROM Templates
WHERE IsActive = 1
GROUP BY
    CategoryID,
    ReportID,
    ReportCode,
    ReportName
ORDER BY
    CategoryID,
    MIN(ReportOrder),
    ReportName;";

            using (SqlConnection cn = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = new SqlCommand(sql, cn))
            {
                cn.Open();

                using (SqlDataReader rd = cmd.ExecuteReader())
                {
                    while (rd.Read())
                    {
                        int categoryId = Convert.ToInt32(rd["CategoryID"]);
                        int reportId = Convert.ToInt32(rd["ReportID"]);

                        string reportName = Convert.ToString(rd["ReportName"]);
                        // Convert.ToString turns a DBNull code into an empty string, so the check
                        // below treats a missing code as blank.
                        string reportCode = Convert.ToString(rd["ReportCode"]);

                        string displayName = reportName;

                        // A code is appended only if it has non-blank text: name "CBC" with code
                        // "H01" gives "CBC  (H01)", while a blank code leaves just "CBC".
                        if (!string.IsNullOrWhiteSpace(reportCode))
                        {
                            displayName = displayName + "  (" + reportCode + ")";
                        }

                        DataRow newRow = treeTable.NewRow();

                        newRow["NodeID"] = "R_" + reportId.ToString();
                        // The parent key is built exactly as in LoadCategories so the report
                        // attaches under its category's node.
                        newRow["ParentNodeID"] = "C_" + categoryId.ToString();
                        newRow["DisplayName"] = displayName;
                        newRow["NodeType"] = "Report";
                        newRow["CategoryID"] = categoryId;
                        newRow["ReportID"] = reportId;
                        newRow["SortOrder"] = Convert.ToInt32(rd["ReportOrder"]);

                        treeTable.Rows.Add(newRow);
                    }
                }
            }
        }

        #endregion TreeView

        #region Grid

        /// <summary>
        /// ColumnAutoWidth is off here; ConfigureReportColumns turns it on after setting widths.
        /// Word wrap together with RowAutoHeight lets rows grow to fit long cell text.
        /// </summary>
        private void ConfigureReportGrid()
        {
            GridView view = GridView1;

            view.Columns.Clear();

            view.OptionsBehavior.Editable = false;
            view.OptionsBehavior.ReadOnly = true;

            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ShowIndicator = false;
            view.OptionsView.ColumnAutoWidth = false;

            view.OptionsSelection.EnableAppearanceFocusedCell = false;
            view.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;

            view.RowHeight = 30;
            view.Appearance.Row.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            view.Appearance.Row.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

            view.Appearance.HeaderPanel.Font =
                new Font(view.Appearance.HeaderPanel.Font, FontStyle.Bold);

            view.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            view.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            view.OptionsView.RowAutoHeight = true;        
        }

        private void LoadReportTemplate(int reportID)
        {
            try
            {
                // A fresh table is filled on each call, so nothing from a previously focused
                // report carries over.
                DataTable sourceData = new DataTable();

                const string sql =
                @"
SELECT
    Category,
    ReportName,
    RowNumber,
    SubItemCode,
    UnitName,
    NormalRange,
    Expression,
    SubItemName,
    LIST,
    IsVerified,
    SourceName,
    SourceVersion
FROM Templates
WHERE ReportID = @ReportID
  AND IsActive = 1
ORDER BY RowNumber;
";

                using (SqlConnection cn = new SqlConnection(ConnectionString))
                using (SqlCommand cmd = new SqlCommand(sql, cn))
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    // The report id is passed as a typed Int parameter rather than being joined
                    // into the SQL text.
                    cmd.Parameters.Add("@ReportID", SqlDbType.Int).Value = reportID;

                    // Fill opens and closes the connection itself, so no explicit Open is needed
                    // here.
                    da.Fill(sourceData);
                }

                // Binding has to come before ConfigureReportColumns, because PopulateColumns
                // builds the columns from this data source.
                GridControl1.DataSource = sourceData;
                ConfigureReportColumns();

                // For a report with no active rows, the labels are blanked and the count shows "0
                // items". name_ keeps its earlier value and BestFitColumns is skipped.
                if (sourceData.Rows.Count == 0)
                {

                    LabelControlCategory.Text = "  ";
                    LabelControlItemsCount.Text = "0 items";
                    SimpleLabelItem1.Text = "  ";
                    return;
                }

                // Every row shares the requested ReportID, so the first row stands for the whole
                // report's name and category.
                name_ = Convert.ToString(sourceData.Rows[0]["ReportName"]);

                LabelControlCategory.Text =
                    Convert.ToString(sourceData.Rows[0]["Category"]) +
                    " > " +
                    Convert.ToString(sourceData.Rows[0]["ReportName"]);

                LabelControlItemsCount.Text =
                    sourceData.Rows.Count.ToString() + " items";

                // Trim plus Convert.ToString, which returns an empty string for DBNull, makes
                // null, empty and whitespace-only sources all compare equal to "".
                string sourceName =
                    Convert.ToString(sourceData.Rows[0]["SourceName"]).Trim();

                string sourceVersion =
                    Convert.ToString(sourceData.Rows[0]["SourceVersion"]).Trim();

                // Source "Kit" with version "v2" shows "Source: Kit - v2". If only one value is
                // present, it is shown alone without the prefix; if neither is, the label is
                // blanked.
                if (sourceName != "" && sourceVersion != "")
                {
                    SimpleLabelItem1.Text =
                        "Source: " + sourceName + " - " + sourceVersion;
                }
                else if (sourceName != "")
                {
                    SimpleLabelItem1.Text = sourceName;
                }
                else if (sourceVersion != "")
                {
                    SimpleLabelItem1.Text = sourceVersion;
                }
                else
                {
                    SimpleLabelItem1.Text = "  ";
                }

                GridView1.BestFitColumns();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(
                    "تعذر تحميل قالب التقرير." + Environment.NewLine + ex.Message,
                    "Templates",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        private void ConfigureReportColumns()
        {
            GridView v = GridView1;

            // PopulateColumns recreates one column per field of the bound table. Each lookup below
            // is skipped if its field is absent.
            v.PopulateColumns();

            HideColumn("Category");
            HideColumn("ReportName");
            HideColumn("IsVerified");
            HideColumn("SourceName");
            HideColumn("SourceVersion");

            // The widths set here become relative shares once ColumnAutoWidth is turned on at the
            // end of this method.
            ConfigureColumn("RowNumber", "#", 45, DevExpress.Utils.HorzAlignment.Center);
            ConfigureColumn("SubItemCode", "Test Name", 90, DevExpress.Utils.HorzAlignment.Center);
            ConfigureColumn("UnitName", "Unit", 110, DevExpress.Utils.HorzAlignment.Center);
            ConfigureColumn("NormalRange", "Normal Range",300, DevExpress.Utils.HorzAlignment.Near);
            ConfigureColumn("Expression", "Expression", 150, DevExpress.Utils.HorzAlignment.Center);
            ConfigureColumn("LIST", "LIST", 150, DevExpress.Utils.HorzAlignment.Center);
            ConfigureColumn("SubItemName", "Sub Item", 280, DevExpress.Utils.HorzAlignment.Near);

            if (v.Columns["NormalRange"] != null)
                v.Columns["NormalRange"].AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

            if (v.Columns["SubItemName"] != null)
                v.Columns["SubItemName"].AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

            v.OptionsView.ColumnAutoWidth = true;
        }

        /// <summary>
        /// Does nothing for a field that has no column.
        /// </summary>
        private void HideColumn(string fieldName)
        {
            GridColumn col = GridView1.Columns.ColumnByFieldName(fieldName);

            if (col != null)
                col.Visible = false;
        }

        /// <summary>
        /// Sets the caption, width and cell alignment of an existing column and makes it visible;
        /// headers are always centred. Does nothing if the field has no column.
        /// </summary>
        private void ConfigureColumn(
            string fieldName,
            string caption,
            int width,
            DevExpress.Utils.HorzAlignment alignment)
        {
            GridColumn col =
                GridView1.Columns.ColumnByFieldName(fieldName);

            if (col == null)
            {
                return;
            }

            col.Caption = caption;
            col.Width = width;
            col.Visible = true;

            col.AppearanceCell.TextOptions.HAlignment = alignment;
            col.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        }

        #endregion Grid

        /// <summary>
        /// Runs whenever focus moves in the tree. A category node clears the grid and two labels; a
        /// report node loads that report's template.
        /// </summary>
        private void TreeList1_FocusedNodeChanged_1(object sender, FocusedNodeChangedEventArgs e)
        {
            TreeListNode node = e.Node;

            if (node == null)
            {
                return;
            }

            string nodeType =
                Convert.ToString(node.GetValue("NodeType"));

            if (nodeType != "Report")
            {
                GridControl1.DataSource = null;
                LabelControlCategory.Text = "  ";
                  LabelControlItemsCount.Text = " ";
                return;
            }

            object reportObj = node.GetValue("ReportID");

            // A report node whose ReportID is missing or DBNull is ignored.
            if (reportObj == null || Convert.IsDBNull(reportObj))
            {
                return;
            }

            int reportID = Convert.ToInt32(reportObj);

            LoadReportTemplate(reportID);
        }

        private void BarButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            bExport_Click();
        }

        private void bExport_Click()
        {
            // The template to import is whatever DataTable is bound to the grid, so this needs a
            // report to have been loaded with at least one row.
            DataTable templateTable = GridControl1.DataSource as DataTable;

            if (templateTable == null || templateTable.Rows.Count == 0)
            {
                XtraMessageBox.Show(
                    "لا يوجد قالب محدد للتصدير.",
                    "Template Library",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }

            string reportName = name_;

            // With no stored report name, the import stops silently and the form stays open.
            if (string.IsNullOrWhiteSpace(reportName))
            {
                return;
            }

            // The owner receives the report name and the bound DataTable, and this form closes
            // right after the call returns.
            _treeMaster.ImportFromLibrary(reportName, templateTable);

            this.Close();
        }
    }
}
