/*
 * Tests point Linkgame at a temporary XML file written by UseConfig, then check what LoadConfig
 * parses or rejects and what the Login form does with the result. The form tests show the form,
 * pick the second server through cbServer, and read either the labels or the file named by
 * LINK_LOG, which is expected to hold the clicked address.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace LoginScreen.Tests
{
    // Every test sets Linkgame's static source and list, so all stay in this one class, which
    // xunit never runs in parallel with itself.
    public class LoginScreenTests
    {
        const string TwoServers = "<Servers><Info ServerName='One' Thongbao='First' version='1.0' LinkDangky='https://one.test/register' LinkShop='https://one.test/shop'/>"
            + "<Info ServerName='Two' Thongbao='Second' version='2.0' LinkDangky='https://two.test/register'/></Servers>";

        static void UseConfig(string xml)
        {
            Linkgame.linkconfig = Path.GetTempFileName();
            File.WriteAllText(Linkgame.linkconfig, xml);
        }

        [Fact]
        public void LoadConfigReadsEachInfoOnce()
        {
            // The bare Info has no ServerName and is expected to be dropped, while B nested inside
            // Group must still be found, so the expected list is A then B.
            UseConfig("<Root><Info ServerName='A' LinkShop='s'/><Info/><Group><Info ServerName='B' version='2'/></Group></Root>");
            Assert.True(Linkgame.LoadConfig());
            // A second load must replace the list rather than append to it, or four entries would
            // appear.
            Assert.True(Linkgame.LoadConfig());
            Assert.Equal(new[] { "A", "B" }, Linkgame.config.Select(s => s.ServerName));
            Assert.Equal("s", Linkgame.config[0].LinkShop);
            Assert.Null(Linkgame.config[0].version);
            Assert.Equal("2", Linkgame.config[1].version);
        }

        [Fact]
        public void LoadConfigFailsWithoutServers()
        {
            // An unclosed element, a DOCTYPE and a document with no Info elements must each make
            // LoadConfig return false.
            foreach (string xml in new[] { "<Root><Info ServerName='A'>", "<!DOCTYPE Root []><Root><Info ServerName='A'/></Root>", "<Root><Server ServerName='A'/></Root>" })
            {
                UseConfig(xml);
                Assert.False(Linkgame.LoadConfig());
            }
            // A fresh Guid name gives a path that does not exist.
            Linkgame.linkconfig = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            Assert.False(Linkgame.LoadConfig());
        }

        [Fact]
        public void LoginListsServersAndShowsTheChosenOne()
        {
            UseConfig(TwoServers);
            using (Login login = new Login())
            {
                login.Show();
                Assert.Equal(new[] { "One", "Two" }, login.cbServer.Items.Cast<object>().Select(login.cbServer.GetItemText));
                login.cbServer.SelectedIndex = 1;
                Assert.Equal("Second", login.lblThongbao.Text);
                Assert.Equal("2.0", login.lblVersion.Text);
            }
        }

        [Fact]
        public void LinkOpensTheChosenServersAddress()
        {
            string log = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("LINK_LOG", log);
            UseConfig(TwoServers);
            using (Login login = new Login())
            {
                login.Show();
                login.cbServer.SelectedIndex = 1;
                // Server Two has no LinkShop, so this click must open nothing, and only the
                // register address may reach the log.
                Click(login.lnkShop);
                Click(login.lnkDangky);
                // Polls up to 100 times at 100 ms, about ten seconds, since the log is written by
                // the started process, not by this thread.
                for (int i = 0; i < 100 && new FileInfo(log).Length == 0; i++)
                {
                    Thread.Sleep(100);
                }
                Assert.Equal("https://two.test/register\n", File.ReadAllText(log));
            }
        }

        // A press and release of the left button over the label, as a user's click reaches it.
        static void Click(LinkLabel label)
        {
            MouseEventArgs at = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            foreach (string name in new[] { "OnMouseDown", "OnMouseUp" })
            {
                // OnMouseDown and OnMouseUp are protected, so reflection calls them.
                typeof(LinkLabel).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(label, new object[] { at });
            }
        }
    }
}
