/*
 * Fills a read-only grid with the rows of input_, newest id first, and adds an always-visible find
 * panel. The Load handler decrypts the saved conection_web setting with the pasw setting and fills
 * a DataTable in one query. It then binds that table to the grid; on any failure a message box
 * shows the error text and the grid stays empty.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using QuaveRen.My;

namespace QuaveRen
{
    // Data Web: the reports sent to the web database (input_), read through the decrypted
    // conection_web as bee sends them.
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class dataWeb : XtraForm
    {
        private IContainer components;
        internal GridControl GridControl1;
        internal GridView GridView1;
        internal GridColumn GridColumn1;
        internal GridColumn GridColumn2;
        internal GridColumn GridColumn3;
        internal GridColumn GridColumn4;

        public dataWeb()
        {
            // The handler is attached in the constructor, so the query runs once for each form
            // instance, when that instance first loads.
            Load += dataWeb_Load;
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
            GridControl1 = new GridControl();
            GridView1 = new GridView();
            GridColumn1 = new GridColumn();
            GridColumn2 = new GridColumn();
            GridColumn3 = new GridColumn();
            GridColumn4 = new GridColumn();
            ((ISupportInitialize)GridControl1).BeginInit();
            ((ISupportInitialize)GridView1).BeginInit();
            SuspendLayout();
            //
            //GridControl1
            //
            GridControl1.Dock = DockStyle.Fill;
            GridControl1.MainView = GridView1;
            GridControl1.Name = "GridControl1";
            GridControl1.ViewCollection.AddRange(new BaseView[] { GridView1 });
            //
            //GridView1
            //
            GridView1.Columns.AddRange(new GridColumn[] { GridColumn1, GridColumn2, GridColumn3, GridColumn4 });
            GridView1.GridControl = GridControl1;
            GridView1.Name = "GridView1";
            GridView1.OptionsBehavior.Editable = false;
            GridView1.OptionsFind.AlwaysVisible = true;
            GridView1.OptionsView.ShowGroupPanel = false;
            //
            //GridColumn1 .. GridColumn4
            //
            GridColumn1.Caption = "Nom.";
            GridColumn1.FieldName = "id";
            GridColumn1.Name = "GridColumn1";
            GridColumn1.Visible = true;
            GridColumn1.VisibleIndex = 0;
            GridColumn2.Caption = "Name";
            GridColumn2.FieldName = "not1";
            GridColumn2.Name = "GridColumn2";
            GridColumn2.Visible = true;
            GridColumn2.VisibleIndex = 1;
            GridColumn3.Caption = "Password";
            GridColumn3.FieldName = "id_name";
            GridColumn3.Name = "GridColumn3";
            GridColumn3.Visible = true;
            GridColumn3.VisibleIndex = 2;
            GridColumn4.Caption = "Date";
            GridColumn4.FieldName = "date_";
            GridColumn4.Name = "GridColumn4";
            GridColumn4.Visible = true;
            GridColumn4.VisibleIndex = 3;
            //
            //dataWeb
            //
            AutoScaleDimensions = new System.Drawing.SizeF(9f, 19f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(900, 550);
            Controls.Add(GridControl1);
            Name = "dataWeb";
            Text = "Data Web";
            ((ISupportInitialize)GridControl1).EndInit();
            ((ISupportInitialize)GridView1).EndInit();
            ResumeLayout(false);
        }

        private void dataWeb_Load(object sender, EventArgs e)
        {
            string sqlcon = "";
            try
            {
                // Decrypt3DES writes the connection string into sqlcon through ref and returns
                // false when it cannot. Throwing here sends that case to the same message box as a
                // database error.
                if (!connect.Decrypt3DES(MySettingsProperty.Settings.conection_web, MySettingsProperty.Settings.pasw, ref sqlcon))
                    throw new InvalidOperationException("conection_web");
                var dt = new DataTable();
                // The adapter opens and closes the connection itself inside Fill, so no explicit
                // Open call is needed.
                using (var con2 = new SqlConnection(sqlcon))
                using (var da = new SqlDataAdapter("SELECT id, id_name, date_, not1 FROM input_ ORDER BY id DESC", con2))
                    da.Fill(dt);
                GridControl1.DataSource = dt;
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("حصل خطأ في الاتصال بقاعدة بيانات الموقع   الرجاء التأكد من الاتصال " + Environment.NewLine + ex.Message);
            }
        }
    }
}
