/*
 * Checks the network search and locate commands of tabPage3 on loopback, against a separate module
 * process and against replies the test sends itself. NetModuleRunning starts the module with its
 * identifier, port number and user1/dev1, then waits until it answers a probe. xUnit builds it
 * once for NetSearchTests and disposes it after them, which kills the process. Rows of listView1
 * are compared by sub-item text: number, identifier, address and user/device.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace HFReaderDemoCSharp.Tests
{
    /// <summary>
    /// Starts the stand-in network module for the network search tests and stops it after them.
    /// </summary>
    public sealed class NetModuleRunning : IDisposable
    {
        readonly Process module;

        public NetModuleRunning()
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "NetModule.exe");
            // The executable has to sit beside the test assembly. Its arguments carry the values
            // that the rows are later expected to show.
            module = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" 00-11-22-33-44-55 8234 user1 dev1") { UseShellExecute = false });
            // Ready once it answers a probe of its own.
            using (UdpClient probe = new UdpClient())
            {
                // Each try sends one byte to loopback port 65535 and waits 200 ms for a reply, up
                // to 50 tries (about ten seconds). A timeout throws SocketException and the loop
                // tries again; the first reply ends the wait. With no reply at all, the
                // constructor returns anyway.
                probe.Client.ReceiveTimeout = 200;
                for (int i = 0; i < 50; i++)
                {
                    probe.Send(new byte[] { (byte)'X' }, 1, "127.0.0.1", 65535);
                    try
                    {
                        IPEndPoint from = null;
                        probe.Receive(ref from);
                        break;
                    }
                    catch (SocketException)
                    {
                    }
                }
            }
        }

        public void Dispose()
        {
            // Kill, then WaitForExit, so the process has ended by the time disposal returns.
            module.Kill();
            module.WaitForExit();
        }
    }

    /// <summary>
    /// Network search and locate.
    /// </summary>
    public class NetSearchTests : IClassFixture<NetModuleRunning>
    {
        static string[] Row(Ui ui)
        {
            ListView list = ui.Get<ListView>("listView1");
            // Exactly one row is required before it is read, so a module listed twice fails here.
            Assert.Equal(1, list.Items.Count);
            return list.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray();
        }

        [Fact]
        public void SearchListsTheModule()
        {
            using (Ui ui = new Ui())
            {
                ui.Tab("tabPage3");
                ui.Click("button21");
                Assert.Equal(new[] { "1", "00-11-22-33-44-55", "127.0.0.1", "user1/dev1" }, Row(ui));
            }
        }

        [Fact]
        public void LocateListsTheModuleOnlyAtTheTypedAddress()
        {
            using (Ui ui = new Ui())
            {
                ui.Tab("tabPage3");
                Assert.True(ui.Click("button23", dialog => Locate(dialog, "127.0.0.1")));
                Assert.Equal(new[] { "1", "00-11-22-33-44-55", "127.0.0.1", "user1/dev1" }, Row(ui));

                Assert.True(ui.Click("button23", dialog => Locate(dialog, "127.0.0.2")));
                Assert.Equal(new[] { "1", "", "", "" }, Row(ui));
            }
        }

        internal static void Locate(Form dialog, string ip)
        {
            // Needs four dot-separated parts and at least four text boxes. The boxes are filled in
            // Controls order, so that order has to match the address parts, and OK is pressed
            // last.
            string[] parts = ip.Split('.');
            TextBox[] boxes = dialog.Controls.OfType<TextBox>().ToArray();
            for (int i = 0; i < 4; i++)
                boxes[i].Text = parts[i];
            dialog.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick();
        }
    }

    /// <summary>
    /// Locate when another module answers first: the test answers the probe itself, from
    /// 127.0.0.2 and then from 127.0.0.1, with no stand-in module running.
    /// </summary>
    public class LocateAmongModulesTests
    {
        [Fact]
        public void LocateListsTheTypedAddressAfterAnotherModuleAnswers()
        {
            using (UdpClient module = new UdpClient(new IPEndPoint(IPAddress.Loopback, 65535)))
            using (UdpClient other = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.0.2"), 0)))
            using (Ui ui = new Ui())
            {
                Task.Run(() =>
                {
                    IPEndPoint from = null;
                    module.Receive(ref from);
                    byte[] first = System.Text.Encoding.ASCII.GetBytes("A66-77-88-99-AA-BB/8234*0000000user2/dev2");
                    byte[] second = System.Text.Encoding.ASCII.GetBytes("A00-11-22-33-44-55/8234*0000000user1/dev1");
                    other.Send(first, first.Length, from);
                    module.Send(second, second.Length, from);
                });
                ui.Tab("tabPage3");
                Assert.True(ui.Click("button23", dialog => NetSearchTests.Locate(dialog, "127.0.0.1")));
                ListView list = ui.Get<ListView>("listView1");
                // The foreign reply leaves row 1 with only its number; the reply from the typed
                // address fills row 2.
                Assert.Equal(new[] { "1|||", "2|00-11-22-33-44-55|127.0.0.1|user1/dev1" }, list.Items.Cast<ListViewItem>()
                    .Select(r => string.Join("|", r.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray());
            }
        }
    }
}
