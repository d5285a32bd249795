using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace LoginScreen
{
    public partial class Login : Form
    {
        /// <summary>
        /// Where Linkgame reads the server list from: a file path or an http(s) address.
        /// </summary>
        public static string linkConfig = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml");

        public Login()
        {
            InitializeComponent();
        }

        private void Login_Load(object sender, EventArgs e)
        {
            if (!Linkgame.LoadConfig())
            {
                MessageBox.Show("The server list could not be loaded from " + linkConfig);
                return;
            }
            cbServer.DataSource = Linkgame.config;
        }

        private void cbServer_SelectedIndexChanged(object sender, EventArgs e)
        {
            Serverconfig server = (Serverconfig)cbServer.SelectedItem;
            lblThongbao.Text = server.Thongbao;
            lblVersion.Text = server.version;
            picServer.ImageLocation = server.LinkPic;
            if (server.LinkPic == null)
            {
                picServer.Image = Properties.Resources.splash_screen;
            }
            ShowLink(lnkDangky, server.LinkDangky);
            ShowLink(lnkDownload, server.LinkDownload);
            ShowLink(lnkShop, server.LinkShop);
            ShowLink(lnkFb, server.LinkFb);
            ShowLink(lnkYoutube, server.LinkYoutube);
            ShowLink(lnkAuto, server.LinkAuto);
            ShowLink(lnkThongbao, server.LinkThongbao);
            ShowLink(lnkUpdate, server.LinkUpdate);
        }

        private static void ShowLink(LinkLabel label, string link)
        {
            // A link the entry lacks is null: its label is disabled, so it opens nothing.
            label.Tag = link;
            label.Enabled = link != null;
        }

        private void link_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string link = (string)((LinkLabel)sender).Tag;
            // Mono cannot start an address by itself on Unix, so the desktop's opener gets it there.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", link);
            }
            else
            {
                Process.Start(link);
            }
        }
    }
}
