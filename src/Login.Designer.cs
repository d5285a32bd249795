using System.Drawing;
using System.Windows.Forms;

namespace LoginScreen
{
    partial class Login
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.cbServer = new ComboBox();
            this.lblThongbao = new Label();
            this.lblVersion = new Label();
            this.picServer = new PictureBox();
            this.lnkDangky = new LinkLabel();
            this.lnkDownload = new LinkLabel();
            this.lnkShop = new LinkLabel();
            this.lnkFb = new LinkLabel();
            this.lnkYoutube = new LinkLabel();
            this.lnkAuto = new LinkLabel();
            this.lnkThongbao = new LinkLabel();
            this.lnkUpdate = new LinkLabel();
            this.SuspendLayout();
            this.cbServer.DisplayMember = "ServerName";
            this.cbServer.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbServer.Location = new Point(12, 12);
            this.cbServer.Size = new Size(200, 21);
            this.cbServer.SelectedIndexChanged += new System.EventHandler(this.cbServer_SelectedIndexChanged);
            this.lblThongbao.Location = new Point(12, 44);
            this.lblThongbao.Size = new Size(200, 120);
            this.lblVersion.Location = new Point(12, 172);
            this.picServer.Location = new Point(228, 12);
            this.picServer.Size = new Size(244, 180);
            this.picServer.SizeMode = PictureBoxSizeMode.Zoom;
            this.lnkDangky.Location = new Point(12, 208);
            this.lnkDangky.Text = "Register";
            this.lnkDangky.LinkClicked += new LinkLabelLinkClickedEventHandler(this.link_LinkClicked);
            this.lnkDownload.Location = new Point(132, 208);
            this.lnkDownload.Text = "Download";
            this.lnkDownload.LinkClicked += new LinkLabelLinkClickedEventHandler(this.link_LinkClicked);
            this.lnkShop.Location = new Point(252, 208);
            this.lnkShop.Text = "Shop";
            this.lnkShop.LinkClicked += new LinkLabelLinkClickedEventHandler(this.link_LinkClicked);
            this.lnkFb.Location = new Point(372, 208);
            this.lnkFb.Text = "Facebook";
            this.lnkFb.LinkClicked += new LinkLabelLinkClickedEventHandler(this.link_LinkClicked);
            this.lnkYoutube.Location = new Point(12, 236);
            this.lnkYoutube.Text = "YouTube";
            this.lnkYoutube.LinkClicked += new LinkLabelLinkClickedEventHandler(this.link_LinkClicked);
            this.lnkAuto.Location = new Point(132, 236);
            this.lnkAuto.Text = "Auto";
            this.lnkAuto.LinkClicked += new LinkLabelLinkClickedEventHandler(this.link_LinkClicked);
            this.lnkThongbao.Location = new Point(252, 236);
            this.lnkThongbao.Text = "News";
            this.lnkThongbao.LinkClicked += new LinkLabelLinkClickedEventHandler(this.link_LinkClicked);
            this.lnkUpdate.Location = new Point(372, 236);
            this.lnkUpdate.Text = "Update";
            this.lnkUpdate.LinkClicked += new LinkLabelLinkClickedEventHandler(this.link_LinkClicked);
            this.BackgroundImage = global::LoginScreen.Properties.Resources.white_purple_abstract_background_design_white_purple_abstract_background_design_white_modern_background_138453758;
            this.ClientSize = new Size(484, 270);
            this.Controls.AddRange(new Control[] { this.cbServer, this.lblThongbao, this.lblVersion, this.picServer,
                this.lnkDangky, this.lnkDownload, this.lnkShop, this.lnkFb, this.lnkYoutube, this.lnkAuto, this.lnkThongbao, this.lnkUpdate });
            this.Text = "Login";
            this.Load += new System.EventHandler(this.Login_Load);
            this.ResumeLayout(false);
        }

        #endregion

        internal ComboBox cbServer;
        internal Label lblThongbao;
        internal Label lblVersion;
        internal PictureBox picServer;
        internal LinkLabel lnkDangky, lnkDownload, lnkShop, lnkFb, lnkYoutube, lnkAuto, lnkThongbao, lnkUpdate;
    }
}
