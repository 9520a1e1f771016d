using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Hornet.Tests
{
    public class StartAndConnectTests : FormHarness
    {
        [Fact]
        public void StartBuildsTheSampleBarFromTheShippedSamples()
        {
            ToolStripDropDownButton group = Get<ToolStrip>("tlsSamples").Items.OfType<ToolStripDropDownButton>().Single();
            Assert.Equal("Basic", group.Text);
            // Names are compared after sorting, so the order of the bar's items does not matter.
            Assert.Equal(new[] { "Image", "Text" }, group.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).OrderBy(t => t));
        }

        [Fact]
        public void ConnectEnablesTheBarsAndTabs()
        {
            Connect(address);
            Assert.EndsWith("DONE\n", Log);
            Assert.True(Get<ToolStrip>("tlsCommands").Enabled && Get<ToolStrip>("tlsSamples").Enabled && Get<TabControl>("tabActions").Enabled);
        }

        [Fact]
        public void ConnectWithNoPlayerLogsTheErrorAndKeepsTheBarsDisabled()
        {
            // Another tab is selected first, because the last assertion expects the failure to
            // bring the logs page forward.
            Get<TabControl>("tabActions").SelectedIndex = 1;
            // Port 1 on loopback is expected to have no listener, so the connect fails.
            Connect("127.0.0.1:1");
            Assert.StartsWith("ERROR: ", Log);
            Assert.False(Get<ToolStrip>("tlsCommands").Enabled || Get<ToolStrip>("tlsSamples").Enabled || Get<TabControl>("tabActions").Enabled);
            Assert.Same(Get<TabPage>("tpgLogs"), Get<TabControl>("tabActions").SelectedTab);
        }
    }

    public class PlayerTests : FormHarness
    {
        public PlayerTests()
        {
            Connect(address);
        }

        private ListView Inventory()
        {
            Get<ToolStripButton>("cmdCheckInventory").PerformClick();
            return Get<ListView>("lvInventory");
        }

        private string[] MediaFiles(params string[] names)
        {
            string folder = Directory.CreateDirectory(store + "-media").FullName;
            return names.Select(name => Path.Combine(folder, name)).Select(path => { File.WriteAllText(path, path); return path; }).ToArray();
        }

        [Fact]
        public void SendSmilStoresTheScriptAsUtf8AndPlaysIt()
        {
            Get<RichTextBox>("rtbSmil").Text = "<smil><body>\u00e9</body></smil>";
            Get<ToolStripButton>("cmdSend").PerformClick();
            // The stored bytes must equal the UTF-8 encoding of the script, including the
            // non-ASCII character.
            Assert.Equal(Encoding.UTF8.GetBytes("<smil><body>\u00e9</body></smil>"), File.ReadAllBytes(Path.Combine(store, "index.smil")));
            Assert.EndsWith("Uploaded file:///user-data/index.smil\nPlay started\nDONE\n", Log);
        }

        [Fact]
        public void UpdateInventoryListsThePlayersFilesSortedByUrl()
        {
            Get<ToolStripButton>("cmdSend").PerformClick();
            // A file written straight into store is listed even though it was never pushed. Its 3
            // bytes give the Size column "3", and its URL sorts ahead of index.smil.
            File.WriteAllText(Path.Combine(store, "clip.mpg"), "abc");
            ListView list = Inventory();
            Assert.Equal(new[] { "file:///user-data/clip.mpg", "file:///user-data/index.smil" }, list.Items.Cast<ListViewItem>().Select(i => i.Text));
            Assert.Equal("application/smil", list.Items[1].SubItems[1].Text);
            Assert.Equal("3", list.Items[0].SubItems[3].Text);
            Assert.Same(Get<TabPage>("tpgInventory"), Get<TabControl>("tabActions").SelectedTab);
        }

        [Fact]
        public void UploadSendsEachFileUnderItsName()
        {
            string[] files = MediaFiles("a.png", "b.jpg");
            // The trailing null fills UploadFiles' second parameter. The result is the number of
            // files sent.
            Assert.Equal(2, Call("UploadFiles", files, null));
            Assert.Equal(files, new[] { "a.png", "b.jpg" }.Select(name => File.ReadAllText(Path.Combine(store, name))));
        }

        [Fact]
        public void UploadStopsAtTheFirstError()
        {
            Directory.CreateDirectory(Path.Combine(store, "b.jpg"));
            string[] files = MediaFiles("a.png", "b.jpg", "c.gif");
            Assert.Equal(1, Call("UploadFiles", files, null));
            Assert.Contains("\nERROR: ", Log);
            Assert.False(File.Exists(Path.Combine(store, "c.gif")));
            AssertReleased(files[1]);
        }

        [Fact]
        public void InventoryMenuPlaysTheSelectedSmil()
        {
            Get<ToolStripButton>("cmdSend").PerformClick();
            Inventory().Items[0].Selected = true;
            Get<ToolStripMenuItem>("runSMILToolStripMenuItem").PerformClick();
            Assert.EndsWith("Playing SMIL file:///user-data/index.smil\nPlay started\nDONE\n", Log);
        }

        [Fact]
        public void InventoryMenuDeletesTheSelectedFiles()
        {
            Call("UploadFiles", MediaFiles("a.png", "b.jpg"), null);
            foreach (ListViewItem item in Inventory().Items)
                item.Selected = true;
            Get<ToolStripMenuItem>("deleteFileToolStripMenuItem").PerformClick();
            // Only the top level of store is checked, which is where both uploads landed.
            Assert.Empty(Directory.GetFiles(store));
            Assert.DoesNotContain("ERROR", Log);
        }

        [Fact]
        public void DeletingAFileThePlayerDoesNotHoldIsLogged()
        {
            Get<ToolStripButton>("cmdSend").PerformClick();
            Inventory().Items[0].Selected = true;
            File.Delete(Path.Combine(store, "index.smil"));
            Get<ToolStripMenuItem>("deleteFileToolStripMenuItem").PerformClick();
            Assert.EndsWith("ERROR: Failed to delete file:///user-data/index.smil\nDONE\n", Log);
        }
    }
}
