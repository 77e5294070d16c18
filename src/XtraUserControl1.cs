#pragma warning disable
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaveRen;

[DesignerGenerated]
public class XtraUserControl1 : XtraUserControl
{
    private System.ComponentModel.IContainer components;
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [AccessedThroughProperty("Lab")] private LabelControl _Lab;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [AccessedThroughProperty("Labuser")] private LabelControl _Labuser;

    public XtraUserControl1()
    {
        // The handler needs Lab and Labuser, which InitializeComponent creates here before Load
        // can fire.
        base.Load += XtraUserControl1_Load;
        InitializeComponent();
    }

    [DebuggerNonUserCode]
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    [DebuggerStepThrough]
    private void InitializeComponent()
    {
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControl1));
        Lab = new LabelControl();
        Labuser = new LabelControl();
        SuspendLayout();
        Lab.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        Lab.Appearance.BackColor = Color.Transparent;
        Lab.Appearance.Font = new Font("Segoe UI", 22f, FontStyle.Bold, GraphicsUnit.Point, 0);
        Lab.Appearance.ForeColor = Color.SteelBlue;
        Lab.Appearance.Options.UseBackColor = true;
        Lab.Appearance.Options.UseFont = true;
        Lab.Appearance.Options.UseForeColor = true;
        Lab.Location = new Point(630, 105);
        Lab.Name = "Lab";
        Lab.Size = new Size(184, 60);
        Lab.TabIndex = 3;
        Lab.Text = "...... مختبر";
        Labuser.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        Labuser.Appearance.BackColor = Color.Transparent;
        Labuser.Appearance.Font = new Font("Tahoma", 14f, FontStyle.Regular, GraphicsUnit.Point, 0);
        Labuser.Appearance.ForeColor = Color.SteelBlue;
        Labuser.Appearance.Options.UseBackColor = true;
        Labuser.Appearance.Options.UseFont = true;
        Labuser.Appearance.Options.UseForeColor = true;
        Labuser.Location = new Point(694, 454);
        Labuser.Name = "Labuser";
        Labuser.Size = new Size(168, 34);
        Labuser.TabIndex = 4;
        Labuser.Text = "LabelControl1";
        base.AutoScaleDimensions = new SizeF(9f, 19f);
        base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        BackgroundImage = (Image)resources.GetObject("$this.BackgroundImage");
        BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        Controls.Add(Lab);
        Controls.Add(Labuser);
        Name = "XtraUserControl1";
        base.Size = new Size(1066, 563);
        ResumeLayout(false);
        PerformLayout();
    }

    internal virtual LabelControl Lab
    {
        get => _Lab;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _Lab = value;
    }

    internal virtual LabelControl Labuser
    {
        get => _Labuser;
        [MethodImpl(MethodImplOptions.Synchronized)]
        set => _Labuser = value;
    }

    private void XtraUserControl1_Load(object sender, EventArgs e)
    {
        try
        {
            if (connect.IsDemo)
            {
                Lab.Text = "JALRAVIA LABS | Demo";
                Labuser.Text = "User: " + connect.user_name;
            }
            else
            {
                // ReadOrCreateLine(1) is called twice, to test and then to assign; a blank result
                // keeps the designer title.
                if (!string.IsNullOrWhiteSpace(connect.ReadOrCreateLine(1)))
                    Lab.Text = connect.ReadOrCreateLine(1);

                Labuser.Text = "User: " + connect.user_name;
            }
        }
        catch (Exception ex)
        {
            // Any error clears the user label and shows its message, while the title keeps its
            // current text.
            ProjectData.SetProjectError(ex);
            Labuser.Text = string.Empty;
            XtraMessageBox.Show(ex.Message);
            ProjectData.ClearProjectError();
        }
    }
}
