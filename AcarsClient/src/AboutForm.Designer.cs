using System;
using System.Drawing;
using System.Windows.Forms;

using galsaRio;

public sealed partial class AboutForm : Form {

    #region Designer

    private void InitializeComponent() {
        panelLogo = new Panel();
        pictureBoxLogo = new PictureBox();
        labelHeader = new Label();
        groupBoxAbout = new GroupBox();
        labelProjName = new Label();
        labelVersion = new Label();
        labelCopyright = new Label();
        labelCaption = new Label();
        labelDesc = new Label();
        labelInfo = new Label();
        panelLogo.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)pictureBoxLogo).BeginInit();
        groupBoxAbout.SuspendLayout();
        SuspendLayout();

        panelLogo.Controls.Add(labelHeader);
        panelLogo.Controls.Add(pictureBoxLogo);
        panelLogo.Dock = DockStyle.Top;
        panelLogo.Name = "panelLogo";
        panelLogo.Size = new Size(380, 60);

        pictureBoxLogo.Location = new Point(12, 12);
        pictureBoxLogo.Name = "pictureBoxLogo";
        pictureBoxLogo.Size = new Size(36, 36);
        pictureBoxLogo.SizeMode = PictureBoxSizeMode.StretchImage;
        pictureBoxLogo.TabStop = false;
        if (App.AppIcon != null) {
            pictureBoxLogo.Image = App.AppIcon.ToBitmap();
        }

        labelHeader.Font = new Font(StringTable.cho(-1115391055), 14.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
        labelHeader.Location = new Point(60, 12);
        labelHeader.Name = "labelHeader";
        labelHeader.Size = new Size(308, 36);
        labelHeader.Text = App.ApplicationName;
        labelHeader.TextAlign = ContentAlignment.MiddleLeft;

        groupBoxAbout.Controls.Add(labelInfo);
        groupBoxAbout.Controls.Add(labelDesc);
        groupBoxAbout.Controls.Add(labelCaption);
        groupBoxAbout.Controls.Add(labelCopyright);
        groupBoxAbout.Controls.Add(labelVersion);
        groupBoxAbout.Controls.Add(labelProjName);
        groupBoxAbout.Dock = DockStyle.Fill;
        groupBoxAbout.Name = "groupBoxAbout";
        groupBoxAbout.Padding = new Padding(10);

        labelProjName.Dock = DockStyle.Top;
        labelProjName.Name = "labelProjName";
        labelProjName.Size = new Size(360, 22);

        labelVersion.Dock = DockStyle.Top;
        labelVersion.Name = "labelVersion";
        labelVersion.Size = new Size(360, 22);

        labelCopyright.Dock = DockStyle.Top;
        labelCopyright.Name = "labelCopyright";
        labelCopyright.Size = new Size(360, 22);

        labelCaption.Dock = DockStyle.Top;
        labelCaption.Font = new Font(StringTable.cho(-1115391055), 9.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
        labelCaption.Name = "labelCaption";
        labelCaption.Size = new Size(360, 22);
        labelCaption.Text = App.VAName;

        labelDesc.Dock = DockStyle.Top;
        labelDesc.Name = "labelDesc";
        labelDesc.Size = new Size(360, 60);

        labelInfo.Dock = DockStyle.Top;
        labelInfo.Name = "labelInfo";
        labelInfo.Size = new Size(360, 22);
        labelInfo.Text = Environment.OSVersion.ToString();

        AutoScaleMode = AutoScaleMode.None;
        ClientSize = new Size(380, 280);
        Controls.Add(groupBoxAbout);
        Controls.Add(panelLogo);
        Font = new Font(StringTable.cho(-1115391055), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "AboutForm";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;

        panelLogo.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)pictureBoxLogo).EndInit();
        groupBoxAbout.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion

}
