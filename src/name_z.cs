/*
 * A patient-picker dialog that, on load, queries the hesabat table for rows with code above
 * 1000000 whose name_ contains the text in TextEdit1 on the form bee. In demo mode it also filters
 * by the current user id, and it shows the rows in a read-only grid. Double-clicking the grid or
 * pressing Enter copies the focused row's fields into bee's editors and closes with OK. The button
 * clears bee's patient fields and closes with Cancel. Both actions do nothing while bee's
 * SimpleButton2 is disabled, so bee must already be open and in that state.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraDataLayout;

namespace QuaveRen
{
    /// <summary>
    /// The wrapper properties further down pair each control with its event handlers, so assigning
    /// a control in InitializeComponent is what connects its events.
    /// </summary>
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class name_z : XtraForm
    {
        /// <summary>
        /// Holds designer components so that Dispose can release them with the form; it can be null
        /// when no such component was created.
        /// </summary>
        private System.ComponentModel.IContainer components;

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not from a finalizer; the base
            // call always runs so the form's own handles are freed.
            if (disposing && components is not null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        public name_z() : base()
        {
            // The Load handler is attached before InitializeComponent but only fires when the form
            // is first shown, so GridView1 and the connection settings it uses already exist by
            // then.
            Load += name_z_Load;
            InitializeComponent();
        }

        // NOTE: The following procedure is required by the Windows Form Designer.

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(name_z));
            GridControl1 = new GridControl();
            GridView1 = new GridView();
            GridColumn1 = new GridColumn();
            GridColumn2 = new GridColumn();
            GridColumn3 = new GridColumn();
            GridColumn4 = new GridColumn();
            GridColumn5 = new GridColumn();
            GridColumn7 = new GridColumn();
            GridColumn8 = new GridColumn();
            DataLayoutControl1 = new DataLayoutControl();
            SimpleButton1 = new SimpleButton();
            Root = new LayoutControlGroup();
            LayoutControlItem1 = new LayoutControlItem();
            LayoutControlItem2 = new LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)GridControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridView1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)DataLayoutControl1).BeginInit();
            DataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem2).BeginInit();
            SuspendLayout();
            // 
            // GridControl1
            // 
            GridControl1.Location = new System.Drawing.Point(12, 12);
            GridControl1.MainView = GridView1;
            GridControl1.Name = "GridControl1";
            GridControl1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            GridControl1.Size = new System.Drawing.Size(583, 504);
            GridControl1.TabIndex = 0;
            GridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { GridView1 });
            // 
            // GridView1
            // 
            GridView1.Columns.AddRange(new GridColumn[] { GridColumn1, GridColumn2, GridColumn3, GridColumn4, GridColumn5, GridColumn7, GridColumn8 });
            GridView1.GridControl = GridControl1;
            GridView1.Name = "GridView1";
            GridView1.OptionsFind.AlwaysVisible = true;
            GridView1.OptionsView.EnableAppearanceOddRow = true;
            GridView1.OptionsView.ShowGroupPanel = false;
            GridView1.OptionsView.ShowIndicator = false;
            GridView1.RowHeight = 40;
            // 
            // GridColumn1
            // 
            GridColumn1.AppearanceCell.Options.UseTextOptions = true;
            GridColumn1.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn1.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn1.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn1.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn1.Caption = "Code";
            GridColumn1.FieldName = "code";
            GridColumn1.MinWidth = 30;
            GridColumn1.Name = "GridColumn1";
            GridColumn1.OptionsColumn.AllowEdit = false;
            GridColumn1.OptionsColumn.AllowFocus = false;
            GridColumn1.Width = 112;
            // 
            // GridColumn2
            // 
            GridColumn2.AppearanceCell.Options.UseTextOptions = true;
            GridColumn2.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn2.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn2.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn2.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn2.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn2.Caption = "Name";
            GridColumn2.FieldName = "name_";
            GridColumn2.MinWidth = 30;
            GridColumn2.Name = "GridColumn2";
            GridColumn2.OptionsColumn.AllowEdit = false;
            GridColumn2.OptionsColumn.AllowFocus = false;
            GridColumn2.Visible = true;
            GridColumn2.VisibleIndex = 0;
            GridColumn2.Width = 693;
            // 
            // GridColumn3
            // 
            GridColumn3.AppearanceCell.Options.UseTextOptions = true;
            GridColumn3.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn3.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn3.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn3.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn3.Caption = "Gender";
            GridColumn3.FieldName = "M_F";
            GridColumn3.MinWidth = 10;
            GridColumn3.Name = "GridColumn3";
            GridColumn3.OptionsColumn.AllowEdit = false;
            GridColumn3.OptionsColumn.AllowFocus = false;
            GridColumn3.Visible = true;
            GridColumn3.VisibleIndex = 2;
            GridColumn3.Width = 151;
            // 
            // GridColumn4
            // 
            GridColumn4.AppearanceCell.Options.UseTextOptions = true;
            GridColumn4.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn4.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn4.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn4.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn4.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn4.Caption = "Age";
            GridColumn4.FieldName = "age_";
            GridColumn4.MinWidth = 10;
            GridColumn4.Name = "GridColumn4";
            GridColumn4.OptionsColumn.AllowEdit = false;
            GridColumn4.OptionsColumn.AllowFocus = false;
            GridColumn4.Visible = true;
            GridColumn4.VisibleIndex = 3;
            GridColumn4.Width = 131;
            // 
            // GridColumn5
            // 
            GridColumn5.AppearanceCell.Options.UseTextOptions = true;
            GridColumn5.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn5.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn5.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn5.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn5.Caption = "Mobile";
            GridColumn5.FieldName = "mobile";
            GridColumn5.MinWidth = 30;
            GridColumn5.Name = "GridColumn5";
            GridColumn5.OptionsColumn.AllowEdit = false;
            GridColumn5.OptionsColumn.AllowFocus = false;
            GridColumn5.Visible = true;
            GridColumn5.VisibleIndex = 1;
            GridColumn5.Width = 273;
            // 
            // GridColumn7
            // 
            GridColumn7.AppearanceCell.Options.UseTextOptions = true;
            GridColumn7.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn7.AppearanceCell.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            GridColumn7.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            GridColumn7.AppearanceHeader.TextOptions.VAlignment = VertAlignment.Center;
            GridColumn7.Caption = "Adress";
            GridColumn7.FieldName = "adress";
            GridColumn7.MinWidth = 30;
            GridColumn7.Name = "GridColumn7";
            GridColumn7.OptionsColumn.AllowEdit = false;
            GridColumn7.OptionsColumn.AllowFocus = false;
            GridColumn7.Width = 154;
            // 
            // GridColumn8
            // 
            GridColumn8.Caption = "GridColumn8";
            GridColumn8.FieldName = "not3";
            GridColumn8.MinWidth = 30;
            GridColumn8.Name = "GridColumn8";
            GridColumn8.Width = 112;
            // 
            // DataLayoutControl1
            // 
            DataLayoutControl1.Controls.Add(GridControl1);
            DataLayoutControl1.Controls.Add(SimpleButton1);
            DataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            DataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            DataLayoutControl1.Name = "DataLayoutControl1";
            DataLayoutControl1.Root = Root;
            DataLayoutControl1.Size = new System.Drawing.Size(607, 568);
            DataLayoutControl1.TabIndex = 1;
            DataLayoutControl1.Text = "DataLayoutControl1";
            // 
            // SimpleButton1
            // 
            SimpleButton1.ImageOptions.Image = (System.Drawing.Image)QuaveRen.My.Resources.Resources.newemployee_32x32;
            SimpleButton1.ImageOptions.ImageToTextAlignment = ImageAlignToText.RightCenter;
            SimpleButton1.Location = new System.Drawing.Point(12, 520);
            SimpleButton1.Name = "SimpleButton1";
            SimpleButton1.Size = new System.Drawing.Size(583, 36);
            SimpleButton1.StyleController = DataLayoutControl1;
            SimpleButton1.TabIndex = 4;
            SimpleButton1.Text = "Create New Patient";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new BaseLayoutItem[] { LayoutControlItem1, LayoutControlItem2 });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(607, 568);
            Root.TextVisible = false;
            // 
            // LayoutControlItem1
            // 
            LayoutControlItem1.Control = GridControl1;
            LayoutControlItem1.Location = new System.Drawing.Point(0, 0);
            LayoutControlItem1.Name = "LayoutControlItem1";
            LayoutControlItem1.Size = new System.Drawing.Size(587, 508);
            LayoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem1.TextVisible = false;
            // 
            // LayoutControlItem2
            // 
            LayoutControlItem2.Control = SimpleButton1;
            LayoutControlItem2.Location = new System.Drawing.Point(0, 508);
            LayoutControlItem2.Name = "LayoutControlItem2";
            LayoutControlItem2.Size = new System.Drawing.Size(587, 40);
            LayoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            LayoutControlItem2.TextVisible = false;
            // 
            // name_z
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9f, 19f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(607, 568);
            Controls.Add(DataLayoutControl1);
            IconOptions.LargeImage = (System.Drawing.Image)resources.GetObject("name_z.IconOptions.LargeImage");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "name_z";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Select Patient";
            ((System.ComponentModel.ISupportInitialize)GridControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridView1).EndInit();
            ((System.ComponentModel.ISupportInitialize)DataLayoutControl1).EndInit();
            DataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)LayoutControlItem2).EndInit();
            ResumeLayout(false);
        }

        private GridControl _GridControl1;

        internal virtual GridControl GridControl1
        {
            get
            {
                return _GridControl1;
            }

            // Synchronized makes the setter lock on this form instance while it swaps the control
            // and its handlers.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // The delegate is created once and used for both the detach and the attach, so the
                // handler removed from the old grid is the same one added to the new one.
                EventHandler GridControl1ClickEventHandler = GridControl1_DoubleClick;
                var withEventsField = _GridControl1;
                // Handlers come off the previous grid before the field changes, so a replaced grid
                // can no longer trigger patient selection on this form.
                if (withEventsField is not null)
                {
                    withEventsField.DoubleClick -= GridControl1ClickEventHandler;
                    withEventsField.Click -= GridControl1_Click;
                }

                _GridControl1 = value;
                withEventsField = _GridControl1;
                // Assigning null only detaches; the new handlers are attached only when a grid is
                // actually supplied.
                if (withEventsField is not null)
                {
                    withEventsField.DoubleClick += GridControl1ClickEventHandler;
                    withEventsField.Click += GridControl1_Click;
                }
            }
        }

        private GridView _GridView1;

        internal virtual GridView GridView1
        {
            get
            {
                return _GridView1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // The same detach-then-attach pattern as GridControl1, here for KeyDown; it is
                // what lets Enter on the view select a patient.
                System.Windows.Forms.KeyEventHandler GridView1KeyDownEventHandler = GridView1_KeyDown;
                var withEventsField = _GridView1;
                if (withEventsField is not null)
                {
                    withEventsField.KeyDown -= GridView1KeyDownEventHandler;
                }

                _GridView1 = value;
                withEventsField = _GridView1;
                if (withEventsField is not null)
                {
                    withEventsField.KeyDown += GridView1KeyDownEventHandler;
                }
            }
        }

        private GridColumn _GridColumn1;

        internal virtual GridColumn GridColumn1
        {
            get
            {
                return _GridColumn1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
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

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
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

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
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

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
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

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn5 = value;
            }
        }

        private GridColumn _GridColumn7;

        internal virtual GridColumn GridColumn7
        {
            get
            {
                return _GridColumn7;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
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

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _GridColumn8 = value;
            }
        }

        private DataLayoutControl _DataLayoutControl1;

        internal virtual DataLayoutControl DataLayoutControl1
        {
            get
            {
                return _DataLayoutControl1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _DataLayoutControl1 = value;
            }
        }

        private SimpleButton _SimpleButton1;

        internal virtual SimpleButton SimpleButton1
        {
            get
            {
                return _SimpleButton1;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Wires Click to SimpleButton1_Click so the create-new path closes the dialog with
                // Cancel.
                EventHandler SimpleButton1ClickEventHandler = SimpleButton1_Click;
                var withEventsField = _SimpleButton1;
                if (withEventsField is not null)
                {
                    withEventsField.Click -= SimpleButton1ClickEventHandler;
                }

                _SimpleButton1 = value;
                withEventsField = _SimpleButton1;
                if (withEventsField is not null)
                {
                    withEventsField.Click += SimpleButton1ClickEventHandler;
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

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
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

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem1 = value;
            }
        }

        private LayoutControlItem _LayoutControlItem2;

        internal virtual LayoutControlItem LayoutControlItem2
        {
            get
            {
                return _LayoutControlItem2;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _LayoutControlItem2 = value;
            }
        }

        private void name_z_Load(object sender, EventArgs e)
        {
            // Row height and odd-row shading repeat the designer values; the header height of 50
            // and the hidden vertical lines are set only here, before the data is loaded.
            GridView1.RowHeight = 40;
            GridView1.ColumnPanelRowHeight = 50;
            GridView1.OptionsView.ShowVerticalLines = DefaultBoolean.False;
            GridView1.OptionsView.EnableAppearanceOddRow = true;
            // Loading runs from Load rather than from the constructor, so the search text is read
            // from bee at the moment the dialog is shown.
            LoadPatients();
        }

        private void LoadPatients()
        {
            try
            {
                // The trimmed text becomes a contains-pattern: "ali" turns into "%ali%", and an
                // empty box gives "%%", which matches every row whose name_ is not null.
                string searchText = QuaveRen.My.MyProject.Forms.bee.TextEdit1.Text.Trim();
                string sql;
                if (connect.IsDemo)
                    sql = @"
SELECT
    code,
    name_,
    age_,
    mobile,
    email,
    M_F,
    pas_web,
    adress,
    not3
FROM hesabat
WHERE code > 1000000
  AND user_id = @UserID
  AND name_ LIKE @PatientName
ORDER BY name_;
";
                else
                    sql = @"
SELECT
    code,
    name_,
    age_,
    mobile,
    email,
    M_F,
    pas_web,
    adress,
    not3
FROM hesabat
WHERE code > 1000000
  AND name_ LIKE @PatientName
ORDER BY name_;
";

                var dt = new System.Data.DataTable();

                // Both using blocks dispose the connection and command even when Fill throws. Fill
                // opens the closed connection itself and closes it afterwards.
                using (var cn = new System.Data.SqlClient.SqlConnection(connect.strcon1))
                {
                    using (var cmd = new System.Data.SqlClient.SqlCommand(sql, cn))
                    {
                        // The text is sent as a typed NVarChar parameter instead of being joined
                        // into the SQL, and the wildcards are added here rather than in the query
                        // text.
                        cmd.Parameters.Add("@PatientName", System.Data.SqlDbType.NVarChar, 200).Value = "%" + searchText + "%";
                        if (connect.IsDemo)
                            cmd.Parameters.Add("@UserID", System.Data.SqlDbType.Int).Value = QuaveRen.My.MySettingsProperty.Settings.user_id;

                        using (var da = new System.Data.SqlClient.SqlDataAdapter(cmd))
                        {
                            da.Fill(dt);
                        }
                    }
                }

                // The grid is rebound only after the whole fill succeeds; on an error the previous
                // data source stays and only the message box appears.
                GridControl1.DataSource = dt;
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "تعذر تحميل قائمة المرضى." + Environment.NewLine + ex.Message,
                    "خطأ",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void SelectPatient()
        {
            // While bee's SimpleButton2 is disabled, selection is ignored and the dialog stays
            // open with no message.
            if (!QuaveRen.My.MyProject.Forms.bee.SimpleButton2.Enabled)
                return;

            // A negative handle means no data row is focused, for example when the list is empty,
            // so nothing is copied.
            if (GridView1.FocusedRowHandle < 0)
                return;

            try
            {
                // Patient fields
                QuaveRen.My.MyProject.Forms.bee.TextEdit1.EditValue = GridView1.GetFocusedRowCellValue("name_");
                // Convert.ToString turns a DBNull or null cell into an empty string, so missing
                // values clear bee's text boxes instead of throwing.
                QuaveRen.My.MyProject.Forms.bee.TextEdit2.Text = Convert.ToString(GridView1.GetFocusedRowCellValue("M_F"));
                QuaveRen.My.MyProject.Forms.bee.TextEdit3.Text = Convert.ToString(GridView1.GetFocusedRowCellValue("age_"));
                QuaveRen.My.MyProject.Forms.bee.ComboBoxEdit1.Text = Convert.ToString(GridView1.GetFocusedRowCellValue("not3"));
                QuaveRen.My.MyProject.Forms.bee.TextEdit4.Text = Convert.ToString(GridView1.GetFocusedRowCellValue("mobile"));
                QuaveRen.My.MyProject.Forms.bee.TextEdit5.Text = Convert.ToString(GridView1.GetFocusedRowCellValue("adress"));
                // The code is assigned as a raw object through EditValue, so a DBNull or numeric
                // value reaches TextEdit7 unconverted; TextEdit1 on the line above is filled the
                // same way with name_.
                QuaveRen.My.MyProject.Forms.bee.TextEdit7.EditValue = GridView1.GetFocusedRowCellValue("code");
                QuaveRen.My.MyProject.Forms.bee.TextEdit8.Text = Convert.ToString(GridView1.GetFocusedRowCellValue("pas_web"));

                // OK tells a caller using ShowDialog that a patient was chosen and bee now holds
                // its fields; an exception from the copy skips this, so the dialog stays open
                // after the error box.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "تعذر اختيار المريض." + Environment.NewLine + ex.Message,
                    "خطأ",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
            }
        }

        private void GridControl1_DoubleClick(object sender, EventArgs e)
        {
            SelectPatient();
        }

        private void GridView1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Only Return triggers selection. Handled is set even when SelectPatient returns
            // early, so the grid never processes that Enter itself.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                SelectPatient();
                e.Handled = true;
            }
        }

        private void SimpleButton1_Click(object sender, EventArgs e)
        {
            // The same guard as in SelectPatient; with SimpleButton2 disabled, bee's fields are
            // left untouched and the dialog stays open.
            if (!QuaveRen.My.MyProject.Forms.bee.SimpleButton2.Enabled)
                return;

            // TextEdit1 is not cleared, so the name typed on bee is kept for the new patient while
            // the other fields are emptied.
            QuaveRen.My.MyProject.Forms.bee.TextEdit2.Text = "";
            QuaveRen.My.MyProject.Forms.bee.TextEdit3.Text = "";
            QuaveRen.My.MyProject.Forms.bee.ComboBoxEdit1.Text = "";
            QuaveRen.My.MyProject.Forms.bee.TextEdit4.Text = "";
            QuaveRen.My.MyProject.Forms.bee.TextEdit5.Text = "";
            // TextEdit6 and TextEdit7 are reset through EditValue to null rather than to an empty
            // string, so they hold no value at all.
            QuaveRen.My.MyProject.Forms.bee.TextEdit6.EditValue = null;
            QuaveRen.My.MyProject.Forms.bee.TextEdit7.EditValue = null;
            QuaveRen.My.MyProject.Forms.bee.TextEdit8.Text = "";

            // Cancel tells the caller that no existing patient was picked, as opposed to the OK
            // returned by SelectPatient.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void GridControl1_Click(object sender, EventArgs e)
        {
        }

    }
}
