using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Hornet.Tests
{
    public class EditorTests : FormHarness
    {
        private RichTextBox Editor
        {
            get { return Get<RichTextBox>("rtbSmil"); }
        }

        private void ClickSample(string name)
        {
            Connect(address);
            // Takes the only drop-down group on the sample bar and clicks its item whose text
            // equals name; Single throws if no item, or more than one, matches.
            Get<ToolStrip>("tlsSamples").Items.OfType<ToolStripDropDownButton>().Single().DropDownItems.Cast<ToolStripItem>().Single(i => name == i.Text).PerformClick();
        }

        private static string SamplePath(string name)
        {
            // Samples are expected beside the test binaries, under
            // samples/Basic/<name>/index.smil.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "samples", "Basic", name, "index.smil");
        }

        private static string SampleScript(string name)
        {
            return File.ReadAllText(SamplePath(name));
        }

        [Fact]
        public void NewPutsTheTemplateAndClearsTheUnsavedMarker()
        {
            Editor.Modified = true;
            Assert.EndsWith(" *", form.Text);
            Get<ToolStripButton>("newToolStripButton").PerformClick();
            Assert.Equal(Get<string>("smilEmpty"), Editor.Text);
            Assert.False(form.Text.EndsWith(" *"));
        }

        [Fact]
        public void OpenLoadsTheScriptAndReleasesTheFile()
        {
            chosenFile = store + ".smil";
            File.WriteAllText(chosenFile, "<smil/>");
            Editor.Modified = true;
            Get<ToolStripButton>("openToolStripButton").PerformClick();
            Assert.Equal("<smil/>", Editor.Text);
            Assert.False(form.Text.EndsWith(" *"));
            AssertReleased(chosenFile);
        }

        [Fact]
        public void ClipboardButtonsActOnTheEditor()
        {
            Editor.Text = "<smil/>";
            Editor.Select(0, 3);
            Get<ToolStripButton>("cutToolStripButton").PerformClick();
            // Cutting the first 3 characters "<sm" of "<smil/>" leaves "il/>".
            Assert.Equal("il/>", Editor.Text);
            Editor.Select(0, 2);
            Get<ToolStripButton>("copyToolStripButton").PerformClick();
            // After copying "il", the caret is placed at the end (offset 4), so pasting gives
            // "il/>il".
            Editor.Select(4, 0);
            Get<ToolStripButton>("pasteToolStripButton").PerformClick();
            Assert.StartsWith("il/>il", Editor.Text);
        }

        [Fact]
        public void AOneFileSampleLoadsStraightIntoTheEditor()
        {
            ClickSample("Text");
            Assert.Equal(SampleScript("Text"), Editor.Text);
            AssertReleased(SamplePath("Text"));
        }

        [Fact]
        public void ASampleWithMediaIsUploadedThenLoaded()
        {
            ClickSample("Image");
            Assert.True(File.Exists(Path.Combine(store, "logo.png")));
            Assert.Equal(SampleScript("Image"), File.ReadAllText(Path.Combine(store, "index.smil")));
            Assert.Equal(SampleScript("Image"), Editor.Text);
        }

        [Theory]
        [InlineData("file:///user-data/show.smil", "", 1, true)]
        [InlineData("file:///user-data/show", "application/smil", 1, true)]
        [InlineData("file:///user-data/show.smil", "application/smil", 2, false)]
        [InlineData("file:///user-data/show.png", "image/png", 1, false)]
        public void InventoryMenuOffersPlayForOneSmilFile(string url, string type, int selected, bool playOffered)
        {
            Connect(address);
            Get<TabControl>("tabActions").SelectedTab = Get<TabPage>("tpgInventory");
            ListView list = Get<ListView>("lvInventory");
            for (int n = 0; n < selected; n++)
                list.Items.Add(new ListViewItem(new[] { url, type, "", "" })).Selected = true;
            // A null sender makes Call take the first method of that name, whatever its parameter
            // types.
            Call("cmsInventory_Opening", null, new CancelEventArgs());
            Assert.Equal(playOffered, Get<ToolStripMenuItem>("runSMILToolStripMenuItem").Enabled);
            Assert.True(Get<ToolStripMenuItem>("deleteFileToolStripMenuItem").Enabled);
        }

        [Fact]
        public void InventoryMenuOffersNothingWithoutASelection()
        {
            Call("cmsInventory_Opening", null, new CancelEventArgs());
            Assert.False(Get<ToolStripMenuItem>("runSMILToolStripMenuItem").Enabled || Get<ToolStripMenuItem>("deleteFileToolStripMenuItem").Enabled);
        }
    }
}
