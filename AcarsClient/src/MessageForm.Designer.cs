using System;
using System.Drawing;
using System.Windows.Forms;

using galsaRio;
using static galsaRio.Language;

public sealed partial class MessageForm : Form {

    #region Designer

    private void InitializeComponent() {
        panelMain = new Panel();
        labelPrefix = new Label();
        labelMsg = new Label();
        buttonOk = new Button();
        buttonCancel = new Button();
        panelMain.SuspendLayout();
        SuspendLayout();

        panelMain.Controls.Add(labelMsg);
        panelMain.Controls.Add(labelPrefix);
        panelMain.Controls.Add(buttonOk);
        panelMain.Controls.Add(buttonCancel);
        panelMain.Dock = DockStyle.Fill;
        panelMain.Name = "panelMain";
        panelMain.TabIndex = 0;

        labelPrefix.Dock = DockStyle.Top;
        labelPrefix.Font = new Font(Font.FontFamily, 11.25F, FontStyle.Bold);
        labelPrefix.Name = "labelPrefix";
        labelPrefix.Padding = new Padding(10, 5, 10, 0);
        labelPrefix.Size = new Size(396, 30);
        labelPrefix.TextAlign = ContentAlignment.MiddleLeft;

        labelMsg.Location = new Point(10, 40);
        labelMsg.Name = "labelMsg";
        labelMsg.Size = new Size(376, 80);
        labelMsg.TextAlign = ContentAlignment.MiddleCenter;

        buttonOk.DialogResult = DialogResult.OK;
        buttonOk.FlatStyle = FlatStyle.Flat;
        buttonOk.Location = new Point(40, 130);
        buttonOk.Name = "buttonOk";
        buttonOk.Size = new Size(140, 30);
        buttonOk.TabIndex = 1;

        buttonCancel.DialogResult = DialogResult.Cancel;
        buttonCancel.FlatStyle = FlatStyle.Flat;
        buttonCancel.Location = new Point(216, 130);
        buttonCancel.Name = "buttonCancel";
        buttonCancel.Size = new Size(140, 30);
        buttonCancel.TabIndex = 2;

        AcceptButton = buttonOk;
        CancelButton = buttonCancel;
        AutoScaleMode = AutoScaleMode.None;
        ClientSize = new Size(400, 176);
        Controls.Add(panelMain);
        Font = new Font(StringTable.cho(-1115391055), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        FormBorderStyle = FormBorderStyle.None;
        Name = "MessageForm";
        Padding = new Padding(2);
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        TopMost = true;

        panelMain.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion

    #region Language

    private void ApplyLanguage() {
        buttonOk.Text = Trans.Button_OK;
        buttonCancel.Text = Trans.Button_Cancel;
    }

    #endregion

}
