using System;
using System.Drawing;
using System.Net;
using System.Text;
using System.Windows.Forms;

using galsaRio;
using static galsaRio.Language;

public sealed partial class NewsForm : Form {

    #region Designer

    private void InitializeComponent() {
        panelMain = new Panel();
        panelTitle = new Panel();
        pictureBoxIcon = new PictureBox();
        labelNewsTitle = new Label();
        pictureBoxClose = new PictureBox();
        panelContent = new Panel();
        webBrowserNews = new WebBrowser();
        panelMain.SuspendLayout();
        panelTitle.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)pictureBoxIcon).BeginInit();
        ((System.ComponentModel.ISupportInitialize)pictureBoxClose).BeginInit();
        panelContent.SuspendLayout();
        SuspendLayout();

        panelMain.Controls.Add(panelContent);
        panelMain.Controls.Add(panelTitle);
        panelMain.Dock = DockStyle.Fill;
        panelMain.Name = "panelMain";
        panelMain.Padding = new Padding(2);

        panelTitle.Controls.Add(pictureBoxIcon);
        panelTitle.Controls.Add(labelNewsTitle);
        panelTitle.Controls.Add(pictureBoxClose);
        panelTitle.Dock = DockStyle.Top;
        panelTitle.Name = "panelTitle";
        panelTitle.Size = new Size(496, 20);

        pictureBoxIcon.Location = new Point(3, 2);
        pictureBoxIcon.Name = "pictureBoxIcon";
        pictureBoxIcon.Size = new Size(16, 16);
        pictureBoxIcon.SizeMode = PictureBoxSizeMode.StretchImage;
        pictureBoxIcon.TabStop = false;

        labelNewsTitle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        labelNewsTitle.Location = new Point(24, 0);
        labelNewsTitle.Name = "labelNewsTitle";
        labelNewsTitle.Size = new Size(446, 20);
        labelNewsTitle.TextAlign = ContentAlignment.MiddleLeft;
        labelNewsTitle.MouseDown += new MouseEventHandler(labelNewsTitle_MouseDown);

        pictureBoxClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        pictureBoxClose.Image = ImageResources.LoadBitmap27();
        pictureBoxClose.Location = new Point(474, 0);
        pictureBoxClose.Name = "pictureBoxClose";
        pictureBoxClose.Size = new Size(20, 20);
        pictureBoxClose.SizeMode = PictureBoxSizeMode.StretchImage;
        pictureBoxClose.TabStop = false;
        pictureBoxClose.Click += new EventHandler(pictureBoxClose_Click);
        pictureBoxClose.MouseEnter += new EventHandler(pictureBoxClose_MouseEnter);
        pictureBoxClose.MouseLeave += new EventHandler(pictureBoxClose_MouseLeave);

        panelContent.Controls.Add(webBrowserNews);
        panelContent.Dock = DockStyle.Fill;
        panelContent.Name = "panelContent";

        webBrowserNews.Dock = DockStyle.Fill;
        webBrowserNews.Name = "webBrowserNews";

        AutoScaleMode = AutoScaleMode.None;
        ClientSize = new Size(500, 400);
        Controls.Add(panelMain);
        Font = new Font(StringTable.cho(-1115391055), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        FormBorderStyle = FormBorderStyle.None;
        Name = "NewsForm";
        StartPosition = FormStartPosition.Manual;
        FormClosed += new FormClosedEventHandler(NewsForm_FormClosed);
        Load += new EventHandler(NewsForm_Load);

        panelMain.ResumeLayout(false);
        panelTitle.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)pictureBoxIcon).EndInit();
        ((System.ComponentModel.ISupportInitialize)pictureBoxClose).EndInit();
        panelContent.ResumeLayout(false);
        ResumeLayout(false);
    }

    #endregion

    #region News

    /// <summary>
    /// Writes the current news (title, author and date of each article, linked to its page on the
    /// airline's site) into the browser and returns the ID of the newest article, the first in
    /// the list; 0 when there is none.
    /// </summary>
    private int BuildNewsHTML() {
        fontsize = (int)Font.Size;

        StringBuilder html = new StringBuilder();
        html.Append("<html><body style=\"font-family:sans-serif;font-size:" + fontsize + "pt\">");
        html.Append("<h3>" + WebUtility.HtmlEncode(Trans.News_CurrentNews) + "</h3>");
        foreach (Article article in ArticleControl.Records) {
            html.Append("<p><a href=\"" + WebUtility.HtmlEncode(ArticleControl.GetDetail(article.ID).ToString()) + "\"><b>");
            html.Append(WebUtility.HtmlEncode(article.Title) + "</b></a><br/>");
            html.Append(WebUtility.HtmlEncode(Trans.News_Author) + " " + WebUtility.HtmlEncode(article.Author) + "<br/>");
            html.Append(WebUtility.HtmlEncode(Trans.News_Date) + " " + WebUtility.HtmlEncode(article.Date) + "</p>");
        }
        html.Append("</body></html>");
        webBrowserNews.DocumentText = html.ToString();

        return ArticleControl.Records.Count > 0 ? ArticleControl.Records[0].ID : 0;
    }

    #endregion

    #region Events

    private void NewsForm_Load(object sender, EventArgs e) {
        window.Set(this);

        BackColor = App.Pal.Panel_Foreground;
        panelMain.BackColor = App.Pal.Panel_Background;
        panelTitle.BackColor = App.Pal.Highlight_Background;
        panelTitle.ForeColor = App.Pal.Highlight_Foreground;
    }

    private void labelNewsTitle_MouseDown(object sender, MouseEventArgs e) {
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

    private void pictureBoxClose_Click(object sender, EventArgs e) {
        Close();
    }

    private void NewsForm_FormClosed(object sender, FormClosedEventArgs e) {
        window.Position_Left = Left;
        window.Position_Top = Top;
        window.Width = Width;
        window.Height = Height;
        window.Save();
    }

    #endregion

}
