using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;

using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraSplashScreen;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.ComponentModel;

namespace QuaveRen
{
	[DesignerGenerated]
	public class login : XtraForm
	{
		private IContainer components;

		[AccessedThroughProperty("DataLayoutControl1")]
		private DataLayoutControl _DataLayoutControl1;

		[AccessedThroughProperty("Root")]
		private LayoutControlGroup _Root;

		[AccessedThroughProperty("PictureEdit1")]
		private PictureEdit _PictureEdit1;

		[AccessedThroughProperty("TextEdit1")]
		private TextEdit _TextEdit1;

		[AccessedThroughProperty("TextEdit2")]
		private TextEdit _TextEdit2;

		[AccessedThroughProperty("SimpleButton1")]
		private SimpleButton _SimpleButton1;

		[AccessedThroughProperty("SimpleButton2")]
		private SimpleButton _SimpleButton2;

		[AccessedThroughProperty("LayoutControlItem1")]
		private LayoutControlItem _LayoutControlItem1;

		[AccessedThroughProperty("LayoutControlItem2")]
		private LayoutControlItem _LayoutControlItem2;

		[AccessedThroughProperty("LayoutControlItem3")]
		private LayoutControlItem _LayoutControlItem3;

		[AccessedThroughProperty("LayoutControlItem5")]
		private LayoutControlItem _LayoutControlItem5;

		[AccessedThroughProperty("LayoutControlItem4")]
		private LayoutControlItem _LayoutControlItem4;

		[AccessedThroughProperty("LayoutControlGroup1")]
		private LayoutControlGroup _LayoutControlGroup1;

		[AccessedThroughProperty("EmptySpaceItem3")]
		private EmptySpaceItem _EmptySpaceItem3;

		[AccessedThroughProperty("EmptySpaceItem4")]
		private EmptySpaceItem _EmptySpaceItem4;

		[AccessedThroughProperty("EmptySpaceItem5")]
		private EmptySpaceItem _EmptySpaceItem5;

		[AccessedThroughProperty("SimpleLabelItem1")]
		private SimpleLabelItem _SimpleLabelItem1;

		private List<string> list_usb;

		private List<string> nom_usb;

		private List<string> not1_usb;

		public login()
		{
			base.Load += new EventHandler(login_Load);
			base.Closing += new System.ComponentModel.CancelEventHandler(login_Closing);
			list_usb = new List<string>();
			nom_usb = new List<string>();
			not1_usb = new List<string>();
			InitializeComponent();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
            ComponentResourceManager resources = new ComponentResourceManager(typeof(login));
            this.DataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.LayoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.EmptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.EmptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.EmptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.SimpleLabelItem1 = new DevExpress.XtraLayout.SimpleLabelItem();
            this.PictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.TextEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.TextEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.SimpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.SimpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.LayoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.LayoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.DataLayoutControl1)).BeginInit();
            this.DataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SimpleLabelItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // DataLayoutControl1
            this.DataLayoutControl1.Controls.Add(this.PictureEdit1);
            this.DataLayoutControl1.Controls.Add(this.TextEdit1);
            this.DataLayoutControl1.Controls.Add(this.TextEdit2);
            this.DataLayoutControl1.Controls.Add(this.SimpleButton1);
            this.DataLayoutControl1.Controls.Add(this.SimpleButton2);
            resources.ApplyResources(this.DataLayoutControl1, "DataLayoutControl1");
            this.DataLayoutControl1.Name = "DataLayoutControl1";
            this.DataLayoutControl1.Root = this.Root;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlGroup1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(490, 252);
            this.Root.TextVisible = false;
            // 
            // LayoutControlGroup1
            // 
            this.LayoutControlGroup1.AppearanceGroup.BorderColor = System.Drawing.Color.Blue;
            this.LayoutControlGroup1.AppearanceGroup.Options.UseBorderColor = true;
            this.LayoutControlGroup1.GroupStyle = DevExpress.Utils.GroupStyle.Title;
            this.LayoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.LayoutControlItem4,
            this.LayoutControlItem1,
            this.LayoutControlItem2,
            this.LayoutControlItem5,
            this.LayoutControlItem3,
            this.EmptySpaceItem3,
            this.EmptySpaceItem4,
            this.EmptySpaceItem5,
            this.SimpleLabelItem1});
            this.LayoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlGroup1.Name = "LayoutControlGroup1";
            this.LayoutControlGroup1.Size = new System.Drawing.Size(470, 232);
            resources.ApplyResources(this.LayoutControlGroup1, "LayoutControlGroup1");
            this.LayoutControlGroup1.TextLocation = DevExpress.Utils.Locations.Top;
            this.LayoutControlGroup1.TextVisible = false;
            // 
            // EmptySpaceItem3
            // 
            this.EmptySpaceItem3.AllowHotTrack = false;
            this.EmptySpaceItem3.Location = new System.Drawing.Point(196, 0);
            this.EmptySpaceItem3.Name = "EmptySpaceItem3";
            this.EmptySpaceItem3.Size = new System.Drawing.Size(10, 206);
            this.EmptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // EmptySpaceItem4
            // 
            this.EmptySpaceItem4.AllowHotTrack = false;
            this.EmptySpaceItem4.Location = new System.Drawing.Point(318, 158);
            this.EmptySpaceItem4.Name = "EmptySpaceItem4";
            this.EmptySpaceItem4.Size = new System.Drawing.Size(10, 48);
            this.EmptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // EmptySpaceItem5
            // 
            this.EmptySpaceItem5.AllowHotTrack = false;
            this.EmptySpaceItem5.Location = new System.Drawing.Point(0, 174);
            this.EmptySpaceItem5.Name = "EmptySpaceItem5";
            this.EmptySpaceItem5.Size = new System.Drawing.Size(196, 32);
            this.EmptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // SimpleLabelItem1
            // 
            this.SimpleLabelItem1.AllowHotTrack = false;
            this.SimpleLabelItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.SimpleLabelItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.SimpleLabelItem1.AppearanceItemCaption.Options.UseTextOptions = true;
            this.SimpleLabelItem1.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SimpleLabelItem1.Location = new System.Drawing.Point(0, 137);
            this.SimpleLabelItem1.MinSize = new System.Drawing.Size(168, 23);
            this.SimpleLabelItem1.Name = "SimpleLabelItem1";
            this.SimpleLabelItem1.OptionsPrint.AppearanceItem.ForeColor = System.Drawing.Color.Red;
            this.SimpleLabelItem1.OptionsPrint.AppearanceItem.Options.UseForeColor = true;
            this.SimpleLabelItem1.Size = new System.Drawing.Size(196, 37);
            this.SimpleLabelItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.SimpleLabelItem1, "SimpleLabelItem1");
            this.SimpleLabelItem1.TextSize = new System.Drawing.Size(108, 19);
            // 
            // PictureEdit1
            // 
            resources.ApplyResources(this.PictureEdit1, "PictureEdit1");
            this.PictureEdit1.Name = "PictureEdit1";
            this.PictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.PictureEdit1.Properties.Appearance.Options.UseBackColor = true;
            this.PictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.PictureEdit1.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.PictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            this.PictureEdit1.StyleController = this.DataLayoutControl1;
            // 
            // TextEdit1
            // 
            resources.ApplyResources(this.TextEdit1, "TextEdit1");
            this.TextEdit1.EnterMoveNextControl = true;
            this.TextEdit1.Name = "TextEdit1";
            this.TextEdit1.Properties.AutoHeight = Conversions.ToBoolean(resources.GetObject("TextEdit1.Properties.AutoHeight"));
            this.TextEdit1.StyleController = this.DataLayoutControl1;
            // 
            // TextEdit2
            // 
            resources.ApplyResources(this.TextEdit2, "TextEdit2");
            this.TextEdit2.EnterMoveNextControl = true;
            this.TextEdit2.Name = "TextEdit2";
            this.TextEdit2.Properties.AutoHeight = Conversions.ToBoolean(resources.GetObject("TextEdit2.Properties.AutoHeight"));
            this.TextEdit2.Properties.UseSystemPasswordChar = true;
            this.TextEdit2.StyleController = this.DataLayoutControl1;
            // 
            // SimpleButton1
            // 
            this.SimpleButton1.ImageOptions.Image = ((Image)(resources.GetObject("SimpleButton1.ImageOptions.Image")));
            resources.ApplyResources(this.SimpleButton1, "SimpleButton1");
            this.SimpleButton1.Name = "SimpleButton1";
            this.SimpleButton1.StyleController = this.DataLayoutControl1;
            // 
            // SimpleButton2
            // 
            this.SimpleButton2.ImageOptions.Image = ((Image)(resources.GetObject("SimpleButton2.ImageOptions.Image")));
            resources.ApplyResources(this.SimpleButton2, "SimpleButton2");
            this.SimpleButton2.Name = "SimpleButton2";
            this.SimpleButton2.StyleController = this.DataLayoutControl1;
            // 
            // LayoutControlItem4
            // 
            this.LayoutControlItem4.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("LayoutControlItem4.AppearanceItemCaption.Font")));
            this.LayoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.LayoutControlItem4.Control = this.SimpleButton2;
            this.LayoutControlItem4.Location = new System.Drawing.Point(206, 158);
            this.LayoutControlItem4.MinSize = new System.Drawing.Size(87, 40);
            this.LayoutControlItem4.Name = "LayoutControlItem4";
            this.LayoutControlItem4.Size = new System.Drawing.Size(112, 48);
            this.LayoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItem4.TextVisible = false;
            // 
            // LayoutControlItem1
            // 
            this.LayoutControlItem1.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("LayoutControlItem1.AppearanceItemCaption.Font")));
            this.LayoutControlItem1.AppearanceItemCaption.ForeColor = System.Drawing.Color.MediumBlue;
            this.LayoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.LayoutControlItem1.AppearanceItemCaption.Options.UseForeColor = true;
            this.LayoutControlItem1.Control = this.TextEdit1;
            this.LayoutControlItem1.Location = new System.Drawing.Point(206, 0);
            this.LayoutControlItem1.MinSize = new System.Drawing.Size(111, 60);
            this.LayoutControlItem1.Name = "LayoutControlItem1";
            this.LayoutControlItem1.Size = new System.Drawing.Size(238, 77);
            this.LayoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.LayoutControlItem1, "LayoutControlItem1");
            this.LayoutControlItem1.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.LayoutControlItem1.TextSize = new System.Drawing.Size(108, 27);
            // 
            // LayoutControlItem2
            // 
            this.LayoutControlItem2.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("LayoutControlItem2.AppearanceItemCaption.Font")));
            this.LayoutControlItem2.AppearanceItemCaption.ForeColor = System.Drawing.Color.MediumBlue;
            this.LayoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.LayoutControlItem2.AppearanceItemCaption.Options.UseForeColor = true;
            this.LayoutControlItem2.Control = this.TextEdit2;
            this.LayoutControlItem2.Location = new System.Drawing.Point(206, 77);
            this.LayoutControlItem2.MinSize = new System.Drawing.Size(111, 1);
            this.LayoutControlItem2.Name = "LayoutControlItem2";
            this.LayoutControlItem2.Size = new System.Drawing.Size(238, 81);
            this.LayoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            resources.ApplyResources(this.LayoutControlItem2, "LayoutControlItem2");
            this.LayoutControlItem2.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.LayoutControlItem2.TextSize = new System.Drawing.Size(108, 27);
            // 
            // LayoutControlItem5
            // 
            this.LayoutControlItem5.Control = this.PictureEdit1;
            this.LayoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.LayoutControlItem5.Name = "LayoutControlItem5";
            this.LayoutControlItem5.Size = new System.Drawing.Size(196, 137);
            this.LayoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItem5.TextVisible = false;
            // 
            // LayoutControlItem3
            // 
            this.LayoutControlItem3.AppearanceItemCaption.Font = ((System.Drawing.Font)(resources.GetObject("LayoutControlItem3.AppearanceItemCaption.Font")));
            this.LayoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.LayoutControlItem3.Control = this.SimpleButton1;
            this.LayoutControlItem3.Location = new System.Drawing.Point(328, 158);
            this.LayoutControlItem3.MinSize = new System.Drawing.Size(93, 40);
            this.LayoutControlItem3.Name = "LayoutControlItem3";
            this.LayoutControlItem3.Size = new System.Drawing.Size(116, 48);
            this.LayoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.LayoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.LayoutControlItem3.TextVisible = false;
            // 
            // login
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DataLayoutControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.IconOptions.LargeImage = ((Image)(resources.GetObject("login.IconOptions.LargeImage")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "login";
            ((System.ComponentModel.ISupportInitialize)(this.DataLayoutControl1)).EndInit();
            this.DataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SimpleLabelItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LayoutControlItem3)).EndInit();
            this.ResumeLayout(false);
        }

		internal virtual DataLayoutControl DataLayoutControl1
		{
            get
            {
                return _DataLayoutControl1;
            }
			[MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _DataLayoutControl1 = value;
            }
		}

		internal virtual LayoutControlGroup Root
		{
			get
			{
				return _Root;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Root = value;
			}
		}

		internal virtual PictureEdit PictureEdit1
		{
			get
			{
				return _PictureEdit1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = PictureEdit1_DoubleClick;
				PictureEdit pictureEdit = _PictureEdit1;
				if (pictureEdit != null)
				{
					pictureEdit.DoubleClick -= value2;
				}
				_PictureEdit1 = value;
				pictureEdit = _PictureEdit1;
				if (pictureEdit != null)
				{
					pictureEdit.DoubleClick += value2;
				}
			}
		}

		internal virtual TextEdit TextEdit1
		{
			get
			{
				return _TextEdit1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextEdit1 = value;
			}
		}

		internal virtual TextEdit TextEdit2
		{
			get
			{
				return _TextEdit2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextEdit2 = value;
			}
		}

		internal virtual SimpleButton SimpleButton1
		{
			get
			{
				return _SimpleButton1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = SimpleButton1_Click;
				SimpleButton simpleButton = _SimpleButton1;
				if (simpleButton != null)
				{
					simpleButton.Click -= value2;
				}
				_SimpleButton1 = value;
				simpleButton = _SimpleButton1;
				if (simpleButton != null)
				{
					simpleButton.Click += value2;
				}
			}
		}

		internal virtual SimpleButton SimpleButton2
		{
			get
			{
				return _SimpleButton2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = SimpleButton2_Click;
				SimpleButton simpleButton = _SimpleButton2;
				if (simpleButton != null)
				{
					simpleButton.Click -= value2;
				}
				_SimpleButton2 = value;
				simpleButton = _SimpleButton2;
				if (simpleButton != null)
				{
					simpleButton.Click += value2;
				}
			}
		}

		internal virtual LayoutControlItem LayoutControlItem1
		{
			get
			{
				return _LayoutControlItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem1 = value;
			}
		}

		internal virtual LayoutControlItem LayoutControlItem2
		{
			get
			{
				return _LayoutControlItem2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem2 = value;
			}
		}

		internal virtual LayoutControlItem LayoutControlItem3
		{
			get
			{
				return _LayoutControlItem3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem3 = value;
			}
		}

		internal virtual LayoutControlItem LayoutControlItem5
		{
			get
			{
				return _LayoutControlItem5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem5 = value;
			}
		}

		internal virtual LayoutControlItem LayoutControlItem4
		{
			get
			{
				return _LayoutControlItem4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_LayoutControlItem4 = value;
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

		internal virtual EmptySpaceItem EmptySpaceItem3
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

		internal virtual EmptySpaceItem EmptySpaceItem4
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

		internal virtual EmptySpaceItem EmptySpaceItem5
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

		internal virtual SimpleLabelItem SimpleLabelItem1
		{
			get
			{
				return _SimpleLabelItem1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_SimpleLabelItem1 = value;
			}
		}

		private void serial_usb_ray()
		{
			list_usb.Add("0025_38B7_11B6_B967.");
			list_usb.Add("2021031203000263");
			list_usb.Add("160952442115");
			list_usb.Add("0501b45af9e86f3c1d7a");
			list_usb.Add("05016bbf174fc35aac97");
			list_usb.Add("0501687015fb8fef751a");
			list_usb.Add("11743319");
			list_usb.Add("F2592633");
			list_usb.Add("EE564B88");
			list_usb.Add("AA00000000000489");
			list_usb.Add("CA49D6C3");
			list_usb.Add("51DA4788");
			list_usb.Add("DEDCE8CA");
			list_usb.Add("61B094E3");
			list_usb.Add("661194C9");
			list_usb.Add("E6CF2367");
			list_usb.Add("8B78A485");
			list_usb.Add("6849891027390566652");
			list_usb.Add("4161681262553319953");
		}

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		private void login_Load(object sender, EventArgs e)
		{
			SplashScreenManager.ShowForm(this, typeof(wait), true, true, false);
			if (connect.IsDemo)
			{
			}
			else
			{
				string localVersion = "11.1.2.0";
				string savedVersion = My.MySettingsProperty.Settings.ver;
				if (savedVersion != localVersion)
				{
					My.MySettingsProperty.Settings.ver = localVersion;
					My.MySettingsProperty.Settings.Save();
					connect.first_str = true;
				}
				try
				{
					using (var client = new System.Net.WebClient())
					{
						client.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.NoCacheNoStore);
						string latestVersion = client.DownloadString(My.MySettings.Default.update_host + "/mtt/lastVlab.txt");
						if (latestVersion != My.MySettingsProperty.Settings.ver.ToString())
						{
							SplashScreenManager.CloseForm();
							XtraMessageBox.Show(
								"الإصدار الحالي: " + My.MySettingsProperty.Settings.ver.ToString() +
								"\r\nيوجد إصدار أحدث متوفر: " + latestVersion +
								"\r\n\r\nيرجى تحديث البرنامج للاستفادة من التحسينات الجديدة.",
								"تنبيه",
								MessageBoxButtons.OK,
								MessageBoxIcon.Warning);
							SplashScreenManager.ShowForm(this, typeof(wait), true, true, false);
						}
					}
				}
				catch (Exception)
				{
				}
			}
			connect.run_app = false;
			string appName = "QuaveRen";
			try
			{
				Process[] processes = Process.GetProcesses();
				int count = 0;
				foreach (Process proc in processes)
				{
					if (proc.ProcessName == appName)
						count++;
				}
				if (count > 1)
					ProjectData.EndApp();
			}
			catch (Exception ex)
			{
				Console.WriteLine(ex.Message);
			}
			if (!connect.TestConnection())
			{
				SplashScreenManager.CloseForm(false);
				XtraMessageBox.Show("Not Connected!\r\nلايوجد اتصال بقاعدة البيانات");
				SimpleButton2.Enabled = false;
				SimpleLabelItem1.Text = "Not Connected";
			}
			else
			{
				connect.con.ConnectionString = connect.strcon1;
				SplashScreenManager.CloseForm(false);
				SimpleLabelItem1.Text = "  ";
				connect.max_text_update_data();
				if (connect.IsDemo)
				{
					TextEdit1.Text = My.MySettingsProperty.Settings.sms_msg;
					TextEdit2.Text = My.MySettingsProperty.Settings.sms_msg;
					TextEdit1.Enabled = false;
					TextEdit2.Enabled = false;
				}
				connect.nom_app = 0;
				this.serial_usb_ray();
				var searcher = new System.Management.ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_DiskDrive");
				foreach (System.Management.ManagementObject wmi_HD in searcher.Get())
				{
					for (int i = 0; i <= list_usb.Count - 1; i++)
					{
						if (list_usb[i].ToString() == Convert.ToString(wmi_HD["SerialNumber"]))
						{
							connect.nom_app = 0;
							return;
						}
					}
				}
				Interaction.Beep();
				DataTable dt = new DataTable();
				dt = connect.read_sql("SELECT TOP (260) typ_ FROM [181_h]");
				if (dt.Rows.Count > 35)
				{
					DialogResult mnot = XtraMessageBox.Show("      البرنامج غير مرخص     ", "تحذير", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					Interaction.Beep();
					ProjectData.EndApp();
				}
			}
		}

		private void PictureEdit1_DoubleClick(object sender, EventArgs e)
		{
			My.MyProject.Forms.conect_form.ShowDialog();
		}

		private void SimpleButton1_Click(object sender, EventArgs e)
		{
			try
			{
				Application.Exit();
			}
			catch (Exception)
			{
			}
		}

		private void SimpleButton2_Click(object sender, EventArgs e)
		{
			string q = @"SELECT
            ID_user,
            name_,
            pasword,
            login,
            CanEdit,
            CanApprove,
            CanDelete,
            CanPrint,
            ViewResults
         FROM login
         WHERE name_ = @name
           AND pasword = @password;";

			DataTable dt = new DataTable();
			try
			{
				using (SqlCommand cmd = new SqlCommand(q, connect.con))
				{
					cmd.Parameters.Add("@name", SqlDbType.NVarChar, 100).Value = TextEdit1.Text.Trim();
                    cmd.Parameters.Add("@password", SqlDbType.NVarChar, 100).Value = TextEdit2.Text;

                    using (SqlDataAdapter da = new SqlDataAdapter(cmd))
					{
						da.Fill(dt);
					}
				}

				if (dt.Rows.Count != 1)
				{
					XtraMessageBox.Show("الرجاء التأكد من اسم المستخدم أو كلمة السر", "تحذير", MessageBoxButtons.OK, MessageBoxIcon.Hand);
					TextEdit1.Focus();
					return;
				}

				DataRow row = dt.Rows[0];

				My.MySettingsProperty.Settings.user_id = Convert.ToInt32(row["ID_user"]);

				if (ToBoolean(row["login"]))
				{
					DialogResult result = XtraMessageBox.Show("المستخدم في وضع الدخول، هل تريد الاستمرار؟", "Login", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
					if (result != DialogResult.Yes)
						return;
				}

				connect.CanEdit = ToBoolean(row["CanEdit"]);
				connect.CanApprove = ToBoolean(row["CanApprove"]);
				connect.CanDelete = ToBoolean(row["CanDelete"]);
				connect.CanPrint = ToBoolean(row["CanPrint"]);
				connect.ViewResults = ToBoolean(row["ViewResults"]);
				connect.user_name = row["name_"].ToString();

				// تحديث الحالة (login = 1)
				this.ak();

				connect.run_app = true;
				this.Close();
			}
			catch (Exception ex)
			{
				XtraMessageBox.Show("حدث خطأ أثناء تسجيل الدخول:\r\n" + ex.Message, "خطأ", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

        private bool ToBoolean(object value)
        {
            if (value == null || value == DBNull.Value)
                return false;
            return Convert.ToBoolean(value);
        }

        private void ak()
		{
			connect.con.Open();
			try
			{
				string q = "UPDATE login SET login=1\r\nWHERE  ID_user=@id";
				using (SqlCommand cmd = new SqlCommand(q, connect.con))
				{
					cmd.Parameters.AddWithValue("@id", My.MySettingsProperty.Settings.user_id);
					cmd.ExecuteNonQuery();
				}
			}
			finally
			{
				connect.con.Close();
			}
		}

		private void login_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!connect.run_app)
			{
				Application.Exit();
			}
		}
	}
}
