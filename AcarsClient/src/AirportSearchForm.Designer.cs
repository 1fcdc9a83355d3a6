using System;
using System.Drawing;
using System.Windows.Forms;

using galsaRio;
using static galsaRio.Language;

public sealed partial class AirportSearchForm : Form {

    #region Designer

    private void InitializeComponent() {
        panelTitle = new Panel();
        pictureBoxIcon = new PictureBox();
        labelTitle = new Label();
        pictureBoxClose = new PictureBox();
        panelMain = new Panel();
        labelSearch = new Label();
        textBoxSearch = new TextBox();
        buttonSearch = new Button();
        comboBoxAirports = new ComboBox();
        buttonCancel = new Button();
        panelTitle.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)pictureBoxIcon).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pictureBoxClose).BeginInit();
        panelMain.SuspendLayout();
        SuspendLayout();

        panelTitle.Controls.Add(pictureBoxIcon);
        panelTitle.Controls.Add(labelTitle);
        panelTitle.Controls.Add(pictureBoxClose);
        panelTitle.Dock = DockStyle.Top;
        panelTitle.Name = "panelTitle";
        panelTitle.Size = new Size(340, 20);

        pictureBoxIcon.Location = new Point(3, 2);
        pictureBoxIcon.Name = "pictureBoxIcon";
        pictureBoxIcon.Size = new Size(16, 16);
        pictureBoxIcon.SizeMode = PictureBoxSizeMode.StretchImage;
        pictureBoxIcon.TabStop = false;

        labelTitle.Location = new Point(24, 0);
        labelTitle.Name = "labelTitle";
        labelTitle.Size = new Size(290, 20);
        labelTitle.TextAlign = ContentAlignment.MiddleLeft;
        labelTitle.MouseDown += new MouseEventHandler(labelTitle_MouseDown);

        pictureBoxClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        pictureBoxClose.Image = ImageResources.LoadBitmap27();
        pictureBoxClose.Location = new Point(318, 0);
        pictureBoxClose.Name = "pictureBoxClose";
        pictureBoxClose.Size = new Size(20, 20);
        pictureBoxClose.SizeMode = PictureBoxSizeMode.StretchImage;
        pictureBoxClose.TabStop = false;
        pictureBoxClose.Click += new EventHandler(buttonCancel_Click);
        pictureBoxClose.MouseEnter += new EventHandler(pictureBoxClose_MouseEnter);
        pictureBoxClose.MouseLeave += new EventHandler(pictureBoxClose_MouseLeave);

        panelMain.Controls.Add(labelSearch);
        panelMain.Controls.Add(textBoxSearch);
        panelMain.Controls.Add(buttonSearch);
        panelMain.Controls.Add(comboBoxAirports);
        panelMain.Controls.Add(buttonCancel);
        panelMain.Dock = DockStyle.Fill;
        panelMain.Name = "panelMain";

        labelSearch.Location = new Point(12, 12);
        labelSearch.Name = "labelSearch";
        labelSearch.Size = new Size(316, 20);

        textBoxSearch.CharacterCasing = CharacterCasing.Upper;
        textBoxSearch.Location = new Point(12, 36);
        textBoxSearch.Name = "textBoxSearch";
        textBoxSearch.Size = new Size(200, 22);
        textBoxSearch.TabIndex = 0;

        buttonSearch.FlatStyle = FlatStyle.Flat;
        buttonSearch.Location = new Point(218, 35);
        buttonSearch.Name = "buttonSearch";
        buttonSearch.Size = new Size(110, 25);
        buttonSearch.TabIndex = 1;
        buttonSearch.Click += new EventHandler(buttonSearch_Click);

        comboBoxAirports.DropDownStyle = ComboBoxStyle.DropDownList;
        comboBoxAirports.Location = new Point(12, 70);
        comboBoxAirports.Name = "comboBoxAirports";
        comboBoxAirports.Size = new Size(316, 22);
        comboBoxAirports.TabIndex = 2;
        comboBoxAirports.SelectionChangeCommitted += new EventHandler(comboBoxAirports_SelectionChangeCommitted);

        buttonCancel.DialogResult = DialogResult.Cancel;
        buttonCancel.FlatStyle = FlatStyle.Flat;
        buttonCancel.Location = new Point(218, 104);
        buttonCancel.Name = "buttonCancel";
        buttonCancel.Size = new Size(110, 25);
        buttonCancel.TabIndex = 3;
        buttonCancel.Click += new EventHandler(buttonCancel_Click);

        AcceptButton = buttonSearch;
        CancelButton = buttonCancel;
        AutoScaleMode = AutoScaleMode.None;
        ClientSize = new Size(340, 160);
        Controls.Add(panelMain);
        Controls.Add(panelTitle);
        Font = new Font(StringTable.cho(-1115391055), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        FormBorderStyle = FormBorderStyle.None;
        Name = "AirportSearchForm";
        StartPosition = FormStartPosition.Manual;
        FormClosed += new FormClosedEventHandler(AirportSearchForm_FormClosed);
        Load += new EventHandler(AirportSearchForm_Load);

        panelTitle.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)pictureBoxIcon).EndInit();
        ((System.ComponentModel.ISupportInitialize)pictureBoxClose).EndInit();
        panelMain.ResumeLayout(false);
        panelMain.PerformLayout();
        ResumeLayout(false);
    }

    #endregion

    #region Events

    private void AirportSearchForm_Load(object sender, EventArgs e) {
        window.Set(this);

        Text = labelTitle.Text = Trans.DivertFlight;
        labelSearch.Text = Trans.EnterDivertAirport;
        buttonSearch.Text = Trans.Button_Search;
        buttonCancel.Text = Trans.Button_Cancel;

        BackColor = App.Pal.Panel_Foreground;
        panelMain.BackColor = App.Pal.Panel_Background;
        panelMain.ForeColor = App.Pal.Panel_Foreground;
        panelTitle.BackColor = App.Pal.Highlight_Background;
        panelTitle.ForeColor = App.Pal.Highlight_Foreground;
        buttonSearch.BackColor = buttonCancel.BackColor = App.Pal.Highlight_Background;
        buttonSearch.ForeColor = buttonCancel.ForeColor = App.Pal.Highlight_Foreground;

        ListAirports(string.Empty);
    }

    /// <summary>
    /// Lists the airports whose ICAO or name holds the search text; an empty text lists them all.
    /// </summary>
    private void ListAirports(string search) {
        comboBoxAirports.Items.Clear();
        foreach (Airport airport in AirportControl.Records) {
            if (airport.Icao.ToUpper().Contains(search) || (airport.Name ?? string.Empty).ToUpper().Contains(search)) {
                comboBoxAirports.Items.Add(airport);
            }
        }
    }

    private void buttonSearch_Click(object sender, EventArgs e) {
        ListAirports(textBoxSearch.Text.Trim().ToUpper());
        if (comboBoxAirports.Items.Count > 0) {
            comboBoxAirports.DroppedDown = true;
        }
    }

    /// <summary>
    /// Choosing an airport diverts the flight to it; the window closes once the divert is taken.
    /// </summary>
    private void comboBoxAirports_SelectionChangeCommitted(object sender, EventArgs e) {
        Airport airport = comboBoxAirports.SelectedItem as Airport;
        if (airport == null) {
            return;
        }
        if (CurrentScheduleControl.Divert(airport.Icao)) {
            DialogResult = DialogResult.OK;
            Close();
        }
    }

    private void buttonCancel_Click(object sender, EventArgs e) {
        DialogResult = DialogResult.Cancel;
        Close();
    }

    private void labelTitle_MouseDown(object sender, MouseEventArgs e) {
        if (e.Button == MouseButtons.Left) {
            ReleaseCapture();
            SendMessage(Handle, 161, 2, 0);
        }
    }

    private void pictureBoxClose_MouseEnter(object sender, EventArgs e) {
        pictureBoxClose.Image = ImageResources.LoadBitmap31();
    }

    private void pictureBoxClose_MouseLeave(object sender, EventArgs e) {
        pictureBoxClose.Image = ImageResources.LoadBitmap27();
    }

    private void AirportSearchForm_FormClosed(object sender, FormClosedEventArgs e) {
        window.Position_Left = Left;
        window.Position_Top = Top;
        window.Save();
    }

    #endregion

}
