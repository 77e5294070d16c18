namespace QuaveRen;

[Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
public partial class addfrom : DevExpress.XtraEditors.XtraForm
{
    public addfrom()
    {
        Load += addfrom_Load;
        InitializeComponent();
    }

    //Form overrides dispose to clean up the component list.
    [System.Diagnostics.DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        if (disposing && components is not null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    //Required by the Windows Form Designer
    private System.ComponentModel.IContainer components;

    //NOTE: The following procedure is required by the Windows Form Designer
    //It can be modified using the Windows Form Designer.  
    //Do not modify it using the code editor.
    [System.Diagnostics.DebuggerStepThrough()]
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(addfrom));
        DataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
        TreeList1 = new DevExpress.XtraTreeList.TreeList();
        TreeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
        ImageCollection1 = new DevExpress.Utils.ImageCollection(components);
        TextEdit1 = new DevExpress.XtraEditors.TextEdit();
        SimpleButton1 = new DevExpress.XtraEditors.SimpleButton();
        SimpleButton2 = new DevExpress.XtraEditors.SimpleButton();
        TextEdit2 = new DevExpress.XtraEditors.TextEdit();
        Root = new DevExpress.XtraLayout.LayoutControlGroup();
        LayoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
        LayoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
        LayoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
        LayoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
        LayoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
        ((System.ComponentModel.ISupportInitialize)DataLayoutControl1).BeginInit();
        DataLayoutControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)TreeList1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)ImageCollection1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)TextEdit1.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)TextEdit2.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
        ((System.ComponentModel.ISupportInitialize)LayoutControlItem1).BeginInit();
        ((System.ComponentModel.ISupportInitialize)LayoutControlItem2).BeginInit();
        ((System.ComponentModel.ISupportInitialize)LayoutControlItem3).BeginInit();
        ((System.ComponentModel.ISupportInitialize)LayoutControlItem4).BeginInit();
        ((System.ComponentModel.ISupportInitialize)LayoutControlItem5).BeginInit();
        SuspendLayout();
        //
        //DataLayoutControl1
        //
        DataLayoutControl1.Controls.Add(TreeList1);
        DataLayoutControl1.Controls.Add(TextEdit1);
        DataLayoutControl1.Controls.Add(SimpleButton1);
        DataLayoutControl1.Controls.Add(SimpleButton2);
        DataLayoutControl1.Controls.Add(TextEdit2);
        DataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        DataLayoutControl1.Location = new System.Drawing.Point(0, 0);
        DataLayoutControl1.Name = "DataLayoutControl1";
        DataLayoutControl1.Root = Root;
        DataLayoutControl1.Size = new System.Drawing.Size(758, 985);
        DataLayoutControl1.TabIndex = 0;
        DataLayoutControl1.Text = "DataLayoutControl1";
        //
        //TreeList1
        //
        TreeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { TreeListColumn1 });
        TreeList1.FixedLineWidth = 3;
        TreeList1.HorzScrollStep = 4;
        TreeList1.Location = new System.Drawing.Point(12, 60);
        TreeList1.Margin = new System.Windows.Forms.Padding(4);
        TreeList1.MinWidth = 27;
        TreeList1.Name = "TreeList1";
        TreeList1.OptionsBehavior.Editable = false;
        TreeList1.OptionsFilter.ExpandNodesOnFiltering = true;
        TreeList1.OptionsFind.AllowIncrementalSearch = true;
        TreeList1.OptionsFind.AlwaysVisible = true;
        TreeList1.OptionsFind.ExpandNodesOnIncrementalSearch = true;
        TreeList1.OptionsFind.FindDelay = 100;
        TreeList1.OptionsFind.ShowFindButton = false;
        TreeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
        TreeList1.SelectImageList = ImageCollection1;
        TreeList1.Size = new System.Drawing.Size(734, 869);
        TreeList1.StateImageList = ImageCollection1;
        TreeList1.TabIndex = 4;
        TreeList1.TreeLevelWidth = 24;
        //
        //TreeListColumn1
        //
        TreeListColumn1.Caption = "TreeListColumn1";
        TreeListColumn1.FieldName = "name_";
        TreeListColumn1.MinWidth = 27;
        TreeListColumn1.Name = "TreeListColumn1";
        TreeListColumn1.Visible = true;
        TreeListColumn1.VisibleIndex = 0;
        TreeListColumn1.Width = 100;
        //
        //ImageCollection1
        //
        ImageCollection1.ImageStream = (DevExpress.Utils.ImageCollectionStreamer)resources.GetObject("ImageCollection1.ImageStream");
        ImageCollection1.Images.SetKeyName(0, "bofolder_32x32.png");
        ImageCollection1.Images.SetKeyName(1, "new_32x32.png");
        ImageCollection1.Images.SetKeyName(2, "loadfrom_32x32.png");
        //
        //TextEdit1
        //
        TextEdit1.Location = new System.Drawing.Point(448, 933);
        TextEdit1.Name = "TextEdit1";
        TextEdit1.Size = new System.Drawing.Size(298, 40);
        TextEdit1.StyleController = DataLayoutControl1;
        TextEdit1.TabIndex = 5;
        //
        //SimpleButton1
        //
        SimpleButton1.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("SimpleButton1.ImageOptions.Image");
        SimpleButton1.Location = new System.Drawing.Point(12, 12);
        SimpleButton1.Name = "SimpleButton1";
        SimpleButton1.Size = new System.Drawing.Size(365, 44);
        SimpleButton1.StyleController = DataLayoutControl1;
        SimpleButton1.TabIndex = 6;
        SimpleButton1.Text = "Exit";
        //
        //SimpleButton2
        //
        SimpleButton2.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("SimpleButton2.ImageOptions.Image");
        SimpleButton2.Location = new System.Drawing.Point(381, 12);
        SimpleButton2.Name = "SimpleButton2";
        SimpleButton2.Size = new System.Drawing.Size(365, 44);
        SimpleButton2.StyleController = DataLayoutControl1;
        SimpleButton2.TabIndex = 7;
        SimpleButton2.Text = "ADD And Exit";
        //
        //TextEdit2
        //
        TextEdit2.Location = new System.Drawing.Point(79, 933);
        TextEdit2.Name = "TextEdit2";
        TextEdit2.Size = new System.Drawing.Size(298, 40);
        TextEdit2.StyleController = DataLayoutControl1;
        TextEdit2.TabIndex = 8;
        //
        //Root
        //
        Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
        Root.GroupBordersVisible = false;
        Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { LayoutControlItem1, LayoutControlItem2, LayoutControlItem4, LayoutControlItem3, LayoutControlItem5 });
        Root.Name = "Root";
        Root.Size = new System.Drawing.Size(758, 985);
        Root.TextVisible = false;
        //
        //LayoutControlItem1
        //
        LayoutControlItem1.Control = TreeList1;
        LayoutControlItem1.Location = new System.Drawing.Point(0, 48);
        LayoutControlItem1.Name = "LayoutControlItem1";
        LayoutControlItem1.Size = new System.Drawing.Size(738, 873);
        LayoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
        LayoutControlItem1.TextVisible = false;
        //
        //LayoutControlItem2
        //
        LayoutControlItem2.Control = TextEdit1;
        LayoutControlItem2.Enabled = false;
        LayoutControlItem2.Location = new System.Drawing.Point(369, 921);
        LayoutControlItem2.Name = "LayoutControlItem2";
        LayoutControlItem2.Size = new System.Drawing.Size(369, 44);
        LayoutControlItem2.Text = "CODE";
        LayoutControlItem2.TextSize = new System.Drawing.Size(55, 25);
        //
        //LayoutControlItem3
        //
        LayoutControlItem3.Control = SimpleButton1;
        LayoutControlItem3.Location = new System.Drawing.Point(0, 0);
        LayoutControlItem3.Name = "LayoutControlItem3";
        LayoutControlItem3.Size = new System.Drawing.Size(369, 48);
        LayoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
        LayoutControlItem3.TextVisible = false;
        //
        //LayoutControlItem4
        //
        LayoutControlItem4.Control = SimpleButton2;
        LayoutControlItem4.Location = new System.Drawing.Point(369, 0);
        LayoutControlItem4.Name = "LayoutControlItem4";
        LayoutControlItem4.Size = new System.Drawing.Size(369, 48);
        LayoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
        LayoutControlItem4.TextVisible = false;
        //
        //LayoutControlItem5
        //
        LayoutControlItem5.Control = TextEdit2;
        LayoutControlItem5.Enabled = false;
        LayoutControlItem5.Location = new System.Drawing.Point(0, 921);
        LayoutControlItem5.Name = "LayoutControlItem5";
        LayoutControlItem5.Size = new System.Drawing.Size(369, 44);
        LayoutControlItem5.Text = "NAME";
        LayoutControlItem5.TextSize = new System.Drawing.Size(55, 25);
        //
        //addfrom
        //
        AutoScaleDimensions = new System.Drawing.SizeF(12.0f, 25.0f);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        ClientSize = new System.Drawing.Size(758, 985);
        Controls.Add(DataLayoutControl1);
        Name = "addfrom";
        Text = "Add From";
        ((System.ComponentModel.ISupportInitialize)DataLayoutControl1).EndInit();
        DataLayoutControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)TreeList1).EndInit();
        ((System.ComponentModel.ISupportInitialize)ImageCollection1).EndInit();
        ((System.ComponentModel.ISupportInitialize)TextEdit1.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)TextEdit2.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)Root).EndInit();
        ((System.ComponentModel.ISupportInitialize)LayoutControlItem1).EndInit();
        ((System.ComponentModel.ISupportInitialize)LayoutControlItem2).EndInit();
        ((System.ComponentModel.ISupportInitialize)LayoutControlItem3).EndInit();
        ((System.ComponentModel.ISupportInitialize)LayoutControlItem4).EndInit();
        ((System.ComponentModel.ISupportInitialize)LayoutControlItem5).EndInit();
        ResumeLayout(false);
    }

    internal DevExpress.XtraDataLayout.DataLayoutControl DataLayoutControl1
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

    private DevExpress.XtraDataLayout.DataLayoutControl _DataLayoutControl1;
    internal DevExpress.XtraLayout.LayoutControlGroup Root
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

    private DevExpress.XtraLayout.LayoutControlGroup _Root;
    internal DevExpress.Utils.ImageCollection ImageCollection1
    {
        get
        {
            return _ImageCollection1;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _ImageCollection1 = value;
        }
    }

    private DevExpress.Utils.ImageCollection _ImageCollection1;
    internal DevExpress.XtraTreeList.TreeList TreeList1
    {
        get
        {
            return _TreeList1;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            DevExpress.XtraTreeList.FocusedNodeChangedEventHandler FocusedNodeChangedEventHandler = TreeList1_FocusedNodeChanged;
            if (_TreeList1 is not null)
            {
                _TreeList1.FocusedNodeChanged -= FocusedNodeChangedEventHandler;
            }

            _TreeList1 = value;
            if (_TreeList1 is not null)
            {
                _TreeList1.FocusedNodeChanged += FocusedNodeChangedEventHandler;
            }
        }
    }

    private DevExpress.XtraTreeList.TreeList _TreeList1;
    internal DevExpress.XtraTreeList.Columns.TreeListColumn TreeListColumn1
    {
        get
        {
            return _TreeListColumn1;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _TreeListColumn1 = value;
        }
    }

    private DevExpress.XtraTreeList.Columns.TreeListColumn _TreeListColumn1;
    internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem1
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

    private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem1;
    internal DevExpress.XtraEditors.TextEdit TextEdit1
    {
        get
        {
            return _TextEdit1;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _TextEdit1 = value;
        }
    }

    private DevExpress.XtraEditors.TextEdit _TextEdit1;
    internal DevExpress.XtraEditors.SimpleButton SimpleButton1
    {
        get
        {
            return _SimpleButton1;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _SimpleButton1 = value;
        }
    }

    private DevExpress.XtraEditors.SimpleButton _SimpleButton1;
    internal DevExpress.XtraEditors.SimpleButton SimpleButton2
    {
        get
        {
            return _SimpleButton2;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            System.EventHandler SimpleButton2_ClickEventHandler = SimpleButton2_Click;
            if (_SimpleButton2 is not null)
            {
                _SimpleButton2.Click -= SimpleButton2_ClickEventHandler;
            }

            _SimpleButton2 = value;
            if (_SimpleButton2 is not null)
            {
                _SimpleButton2.Click += SimpleButton2_ClickEventHandler;
            }
        }
    }

    private DevExpress.XtraEditors.SimpleButton _SimpleButton2;
    internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem2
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

    private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem2;
    internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem3
    {
        get
        {
            return _LayoutControlItem3;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _LayoutControlItem3 = value;
        }
    }

    private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem3;
    internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem4
    {
        get
        {
            return _LayoutControlItem4;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _LayoutControlItem4 = value;
        }
    }

    private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem4;
    internal DevExpress.XtraEditors.TextEdit TextEdit2
    {
        get
        {
            return _TextEdit2;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _TextEdit2 = value;
        }
    }

    private DevExpress.XtraEditors.TextEdit _TextEdit2;
    internal DevExpress.XtraLayout.LayoutControlItem LayoutControlItem5
    {
        get
        {
            return _LayoutControlItem5;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
        set
        {
            _LayoutControlItem5 = value;
        }
    }

    private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem5;
}
