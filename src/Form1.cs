/*
 * A desktop console for an A-SMIL player: the user edits a SMIL script, pushes it or media files
 * to the player at the address in the IP box, plays scripts, and lists or deletes the player's
 * stored files. Each player command builds its own AdApiWrapper, logs in, does its work, logs out
 * and writes progress lines to the log box. An exception skips every later step, including the
 * logout, and is written as an "ERROR:" line. The command toolbar, the sample toolbar and the tabs
 * start disabled, so a successful connect must come first. The sample menu is built from folders
 * when the form loads, and the editor's Modified flag drives an asterisk in the window title.
 */
using System;
using System.Xml;
using System.IO;
using System.Text;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;


namespace Hornet
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Text for the New button. It differs from the editor's starting text only in the XML
        /// comment inside the body.
        /// </summary>
        private string smilEmpty = "<smil>\n  <head />\n  <body>\n    <!-- Edit this SMIL script, or load a sample to test -->\n  </body>\n</smil>";

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Logs in, uploads the editor text as the player's index.smil, starts it on display 0 and
        /// logs out. A failure at any step skips the steps after it, so a failed upload never
        /// reaches Play.
        /// </summary>
        private void cmdSend_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            AdApiWrapper api = new AdApiWrapper("http://" + txtIP.Text, "admin", "");
            try
            {
                api.Session.Login();
                rtbCommunication.AppendText("Logged into " + txtIP.Text + ". Uploading files\n");

                // The script always goes to this one player URL, and the same URL is passed to
                // Play below.
                string smilurl = "file:///user-data/index.smil";
                // Encoding.UTF8.GetBytes writes no byte order mark, so the player receives the
                // bare UTF-8 text.
                MemoryStream smilfile = new MemoryStream(Encoding.UTF8.GetBytes(rtbSmil.Text));
                api.PushObject(smilurl, smilfile, "application/smil");
                rtbCommunication.AppendText("Uploaded " + smilurl + "\n");

                api.MediaControl.Play("display:0", smilurl, "");
                rtbCommunication.AppendText("Play started\n");

                api.Session.Logout();
                rtbCommunication.AppendText("DONE\n");
            }
            catch (Exception ex)
            {
                // The exception is caught here, so the cursor reset below still runs after a
                // failure.
                rtbCommunication.AppendText("ERROR: " + ex.Message + "\n");
                tabActions.SelectTab(tpgLogs);
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// The Modified flag is cleared only when the dialog returns OK. Cancelling keeps the title
        /// asterisk and writes nothing.
        /// </summary>
        private void DoSave()
        {
            SaveFileDialog dlgSave = new SaveFileDialog();
            dlgSave.Filter = "SMIL/A-SMIL script|*.smi;*.smil|All files|*.*";

            if (DialogResult.OK == dlgSave.ShowDialog())
            {
                using (Stream strm = dlgSave.OpenFile())
                {
                    if (null != strm)
                    {
                        // A StreamWriter with Encoding.UTF8 writes a byte order mark first, unlike
                        // the bytes sent to the player by cmdSend_Click.
                        using (StreamWriter wrtrFile = new StreamWriter(strm, Encoding.UTF8))
                        {
                            wrtrFile.Write(rtbSmil.Text);
                        }
                    }
                }
                // Clearing the flag raises ModifiedChanged, which takes the asterisk off the
                // title.
                rtbSmil.Modified = false;
            }
        }

        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            DoSave();
        }
        
        private void rtbCommunication_TextChanged(object sender, EventArgs e)
        {
            // Scrolls to the caret after each change, so lines added with AppendText stay in view.
            rtbCommunication.ScrollToCaret();
        }

        private void openToolStripButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlgOpen = new OpenFileDialog();
            dlgOpen.Filter = "SMIL/A-SMIL script|*.smi;*.smil|All files|*.*";
            dlgOpen.CheckFileExists = true;

            if (DialogResult.OK == dlgOpen.ShowDialog())
            {
                try
                {
                    // The Text assignment happens only after ReadToEnd succeeds, so a read error
                    // leaves the editor as it was and shows the message box instead.
                    using (StreamReader rdr = new StreamReader(dlgOpen.FileName))
                        rtbSmil.Text = rdr.ReadToEnd();
                    // A freshly loaded file counts as unsaved-free, which resets the title through
                    // rtbSmil_ModifiedChanged.
                    rtbSmil.Modified = false;
                }
                catch (Exception)
                {
                    MessageBox.Show("Loading file '" + dlgOpen.FileName + " failed", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        private void newToolStripButton_Click(object sender, EventArgs e)
        {
            // Replaces the editor text without asking, even when there are unsaved edits.
            rtbSmil.Text = smilEmpty;
            rtbSmil.Modified = false;
        }

        private void cutToolStripButton_Click(object sender, EventArgs e)
        {
            rtbSmil.Cut();
        }

        private void copyToolStripButton_Click(object sender, EventArgs e)
        {
            rtbSmil.Copy();
        }

        private void pasteToolStripButton_Click(object sender, EventArgs e)
        {
            rtbSmil.Paste();
        }

        private void rtbSmil_ModifiedChanged(object sender, EventArgs e)
        {
            // The title becomes the product name, plus " *" while edits are unsaved. This replaces
            // the caption set in the designer the first time the flag changes.
            if(rtbSmil.Modified)
                Text = Application.ProductName + " *";
            else
                Text = Application.ProductName;
        }

        /// <summary>
        /// Asks the player for its stored objects and hands the report to api.UpdateInventory,
        /// which fills lvInventory. Sorting runs after the try block, so the list is re-sorted even
        /// when the query failed.
        /// </summary>
        private void GetInventory()
        {
            Cursor.Current = Cursors.WaitCursor;
            AdApiWrapper api = new AdApiWrapper("http://" + txtIP.Text, "admin", "");
            try
            {
                api.Session.Login();
                rtbCommunication.AppendText("Logged into " + txtIP.Text + ". Checking inventory\n");

                // The filter array starts as null and receives the out value of FindObject. That
                // value is not read afterwards.
                Hornet.Adapi.ObjectFilter[] filters = null;
                Hornet.Adapi.DeviceReport rep = api.Contents.FindObject(filters, 0, out filters);
                api.UpdateInventory(lvInventory, rep);

                api.Session.Logout();
                rtbCommunication.AppendText("DONE\n");
            }
            catch (Exception ex)
            {
                rtbCommunication.AppendText("ERROR: " + ex.Message + "\n");
                tabActions.SelectTab(tpgLogs);
            }
            
            // With no custom sorter, the ListView orders rows by item text, which is the URL
            // column.
            lvInventory.Sorting = SortOrder.Ascending;
            lvInventory.Sort();
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Checks the player by logging in and out. Success enables the three controls that the
        /// designer leaves disabled. A failure never disables them again, so a later failed ping
        /// leaves earlier access in place.
        /// </summary>
        private void cmdPing_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            AdApiWrapper api = new AdApiWrapper("http://" + txtIP.Text, "admin", "");
            bool fSuccess = false;
            try
            {
                api.Session.Login();
                rtbCommunication.AppendText("Pinging " + txtIP.Text + "\n");
                api.Session.Logout();
                rtbCommunication.AppendText("DONE\n");
                fSuccess = true;
            }
            catch (Exception ex)
            {
                rtbCommunication.AppendText("ERROR: " + ex.Message + "\n");
                tabActions.SelectTab(tpgLogs);
            }

            if (fSuccess)
            {
                tlsCommands.Enabled = true;
                tlsSamples.Enabled = true;
                tabActions.Enabled = true;
            }

            Cursor.Current = Cursors.Default;
        }

        private void cmdCheckInventory_Click(object sender, EventArgs e)
        {
            // If the inventory page was not already showing, selecting it raises
            // tabActions_Selected, which also calls GetInventory, so the player is queried twice.
            // If it was already showing, only the call below runs.
            tabActions.SelectTab(tpgInventory);
            GetInventory();
        }

        /// <summary>
        /// Pairs FullPaths[i] with PlayerUrls[i], escaping each URL, and returns how many files
        /// were pushed before an ERROR reply, an exception or the end of the URLs. For example,
        /// with three files and two URLs the loop sends two files and returns 2.
        /// </summary>
        private int UploadFiles(List<string> FullPaths, List<string> PlayerUrls)
        {
            AdApiWrapper api = new AdApiWrapper("http://" + txtIP.Text, "admin", "");
            int nTransferred = 0;
            try
            {
                api.Session.Login();
                rtbCommunication.AppendText("Sending " + FullPaths.Count + " files to " + txtIP.Text +"\n");

                foreach (string FilePath in FullPaths)
                {
                    // Stops once the URLs run out, so files without a URL are not sent. The
                    // returned count then falls short of FullPaths.Count.
                    if (nTransferred >= PlayerUrls.Count)
                        break;
                    string url = Uri.EscapeUriString(PlayerUrls[nTransferred]);
                    Stream source = new FileStream(FilePath, FileMode.Open, FileAccess.Read);
                    if (null != source)
                    {
                        rtbCommunication.AppendText("Sending " + FilePath + " as " + url + "\n");
                        string retn = api.PushObject(url, source, "");
                        // An "ERROR" reply stops the loop before the counter rises, so the failed
                        // file is not counted and the files after it are not tried.
                        if (retn.StartsWith("ERROR"))
                        {
                            rtbCommunication.AppendText(retn + "\n");
                            source.Close();
                            break;
                        }

                        source.Close();
                    }
                    nTransferred++;
                }
                api.Session.Logout();
                rtbCommunication.AppendText("DONE\n");
            }
            catch (Exception ex)
            {
                rtbCommunication.AppendText("ERROR: " + ex.Message + "\n");
                tabActions.SelectTab(tpgLogs);
            }
            return nTransferred;
        }

        /// <summary>
        /// Builds each player URL from the file's path relative to BasePath, then pushes the files
        /// in order and returns the count sent before the first failure. Unlike the list overload,
        /// the URLs are not escaped.
        /// </summary>
        private int UploadFiles(string[] FilePaths, string BasePath)
        {
            List<string> PlayerUrls = new List<string>();
            if (null != BasePath && BasePath.EndsWith("\\"))
                BasePath = BasePath.Substring(0, BasePath.Length - 1); 

            foreach (string webFile in FilePaths)
            {
                if (null == BasePath || 0 == BasePath.Length || !webFile.StartsWith(BasePath))
                    PlayerUrls.Add("file:///user-data/" + Path.GetFileName(webFile));
                else
                    PlayerUrls.Add("file:///user-data/" + webFile.Substring(BasePath.Length + 1).Replace('\\', '/'));
            }

            AdApiWrapper api = new AdApiWrapper("http://" + txtIP.Text, "admin", "");
            int nTransferred = 0;
            try
            {
                api.Session.Login();
                rtbCommunication.AppendText("Sending " + FilePaths.Length.ToString() + " files to " + txtIP.Text + "\n");

                foreach(string FilePath in FilePaths)
                {
                    // PlayerUrls has one entry per file, built above, so the count doubles as the
                    // index into it.
                    string url = PlayerUrls[nTransferred];
                    Stream source = new FileStream(FilePath, FileMode.Open, FileAccess.Read);
                    if (null != source)
                    {
                        rtbCommunication.AppendText("Sending " + FilePath + " as " + url + "\n");
                        string retn = api.PushObject(url, source, "");
                        if(retn.StartsWith("ERROR"))
                        {
                            rtbCommunication.AppendText(retn + "\n");
                            source.Close();
                            break;
                        }

                        source.Close();
                    }
                    nTransferred++;
                }
                api.Session.Logout();
                rtbCommunication.AppendText("DONE\n");
            }
            catch (Exception ex)
            {
                rtbCommunication.AppendText("ERROR: " + ex.Message + "\n");
                tabActions.SelectTab(tpgLogs);
            }
            return nTransferred;
        }

        private void cmdUpload_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlgOpen = new OpenFileDialog();
            dlgOpen.Title = "Select files to upload";
            dlgOpen.Multiselect = true;
            dlgOpen.CheckFileExists = true;
            dlgOpen.Filter = "Media files|*.mpg;*.wmv;*.mp4;*.mov;*.jpg;*.png;*.gif;*.mp3|All files|*.*";

            if (DialogResult.OK == dlgOpen.ShowDialog())
            {
                Cursor.Current = Cursors.WaitCursor;
                int n = UploadFiles(dlgOpen.FileNames, null);
                // A count below the number of chosen files means the loop stopped early. The
                // message reports how many files got through.
                if (n < dlgOpen.FileNames.Length)
                {
                    MessageBox.Show("Upload failed after transfering " + n.ToString() + " files", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                Cursor.Current = Cursors.Default;
            }
        }

        private void runSMILToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Plays only when exactly one row is selected, using that row's text (the URL column)
            // as the script address.
            if (1 == lvInventory.SelectedItems.Count)
            {
                PlaySmilUrl(lvInventory.SelectedItems[0].Text);
            }
        }

        /// <summary>
        /// Deletes every selected row's URL from the player, trying each one up to three times.
        /// Exceptions from a single delete are swallowed between tries. After the third failure the
        /// file gets an error line and the loop moves on to the next row.
        /// </summary>
        private void deleteFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            AdApiWrapper api = new AdApiWrapper("http://" + txtIP.Text, "admin", "");
            try
            {
                api.Session.Login();
                // The log tab is brought forward only after a successful login, so a login failure
                // leaves the current tab showing.
                tabActions.SelectTab(tpgLogs);
                rtbCommunication.AppendText("Logged into " + txtIP.Text + ". Deleting files\n");

                foreach (ListViewItem item in lvInventory.SelectedItems)
                {
                    string filepath = item.Text;
                    rtbCommunication.AppendText("Deleting " + filepath + "\n");
                    // Lets the log repaint between deletions while this handler holds the UI
                    // thread.
                    Application.DoEvents();

                    bool fSuccess = false;
                    int nTry = 0;
                    while (!fSuccess && nTry < 3)
                    {
                        try
                        {
                            api.Contents.RemoveResource(filepath);
                            fSuccess = true;
                        }
                        catch (Exception)
                        {
                        }
                        nTry++;
                    }
                    if(!fSuccess)
                        rtbCommunication.AppendText("ERROR: Failed to delete " + filepath + "\n");
                }

                api.Session.Logout();
                rtbCommunication.AppendText("DONE\n");
            }
            catch (Exception ex)
            {
                rtbCommunication.AppendText("ERROR: " + ex.Message + "\n");
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Starts playback of a script already stored on the player, following the same login, play
        /// and logout order as cmdSend_Click.
        /// </summary>
        private void PlaySmilUrl(string urlSmil)
        {
            Cursor.Current = Cursors.WaitCursor;
            AdApiWrapper api = new AdApiWrapper("http://" + txtIP.Text, "admin", "");
            try
            {
                api.Session.Login();
                rtbCommunication.AppendText("Logged into " + txtIP.Text + ". Playing SMIL " + urlSmil + "\n");

                api.MediaControl.Play("display:0", urlSmil, "");
                rtbCommunication.AppendText("Play started\n");

                api.Session.Logout();
                rtbCommunication.AppendText("DONE\n");
            }
            catch (Exception ex)
            {
                rtbCommunication.AppendText("ERROR: " + ex.Message + "\n");
                tabActions.SelectTab(tpgLogs);
            }
            Cursor.Current = Cursors.Default;
        }

        private void cmsInventory_Opening(object sender, CancelEventArgs e)
        {
            if (0 == lvInventory.SelectedItems.Count)
            {
                runSMILToolStripMenuItem.Enabled = false;
                deleteFileToolStripMenuItem.Enabled = false;
            }
            else
            {
                deleteFileToolStripMenuItem.Enabled = true;
                // Play starts disabled and is turned on only by the single-row checks below.
                runSMILToolStripMenuItem.Enabled = false;

                if (1 == lvInventory.SelectedItems.Count)
                {
                    ListViewItem item = lvInventory.SelectedItems[0];
                    string urlSmil = item.Text;
                    string mime = item.SubItems[1].Text;
                    if (urlSmil.EndsWith(".smil", StringComparison.CurrentCultureIgnoreCase) ||
                        urlSmil.EndsWith(".smi", StringComparison.CurrentCultureIgnoreCase))
                    {
                        mime = "application/smil";
                    }
                    if("application/smil" == mime)
                        runSMILToolStripMenuItem.Enabled = true;
                }
            }
        }

        private void AlertCannotLoadSample()
        {
            MessageBox.Show("Unable to load sample code. Installation may be corrupt.", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Builds the sample toolbar from a samples folder next to the executable. When running
        /// from bin\Debug it looks in the project folder instead, so "C:\proj\bin\Debug" leads to
        /// "C:\proj\samples". Each subfolder becomes a dropdown, and each folder inside that
        /// becomes a menu item.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                string location = Application.StartupPath;
                if (location.EndsWith("\\bin\\Debug"))
                    location = location.Substring(0, location.Length - "\\bin\\Debug".Length);

                string folder = location + "\\samples";
                // A missing samples folder throws here and shows the alert. Dropdowns added before
                // a later failure stay on the toolbar.
                string[] dirs = Directory.GetDirectories(folder);
                foreach (string sampleGroup in dirs)
                {
                    ToolStripDropDownButton tsdSampleGroup = new ToolStripDropDownButton(Path.GetFileName(sampleGroup));
                    tsdSampleGroup.DisplayStyle = ToolStripItemDisplayStyle.Text;
                    tsdSampleGroup.AutoToolTip = false;
                    tlsSamples.Items.Add(tsdSampleGroup);
                    string[] sampleCases = Directory.GetDirectories(sampleGroup);
                    foreach (string sampleCase in sampleCases)
                    {
                        ToolStripItem tsiSampleDir = tsdSampleGroup.DropDownItems.Add(Path.GetFileName(sampleCase));
                        tsiSampleDir.DisplayStyle = ToolStripItemDisplayStyle.Text;
                        tsiSampleDir.AutoToolTip = false;
                        tsiSampleDir.Tag = sampleCase;    // Note: Tag is here complete sample case directory path
                        tsiSampleDir.Click += new EventHandler(tsiSamples_Click);
                    }
                }
            }
            catch (Exception)
            {
                AlertCannotLoadSample();
            }
        }

        /// <summary>
        /// Handles a click on a sample case folder. Only when the folder holds more than one file
        /// are the files uploaded, with the folder as the base path, and all of them must transfer.
        /// A single-file sample skips the upload and is only loaded into the editor.
        /// </summary>
        private void tsiSamples_Click(object sender, EventArgs e)
        {
            ToolStripItem tsiSource = (ToolStripItem)sender;
            string folder = tsiSource.Tag.ToString();
            string[] sampleFiles = Directory.GetFiles(folder);
            bool fSuccess = true;
            if (1 < sampleFiles.Length)
            {
                DialogResult answ = MessageBox.Show("Load total " + sampleFiles.Length.ToString() + " sample files to player now?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (DialogResult.Yes == answ)
                {
                    tabActions.SelectTab(tpgLogs);
                    fSuccess = (sampleFiles.Length == UploadFiles(sampleFiles, folder));
                }
                else
                {
                    // Declining the upload also skips loading the sample into the editor.
                    MessageBox.Show("Sample not loaded", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    fSuccess = false;
                }
            }
            if (fSuccess)
            {
                foreach (string sampleFile in sampleFiles)
                {
                    // Only a file named index.smil or index.smi is loaded into the editor. If both
                    // exist, the later one in sampleFiles wins.
                    if ("index.smil" == Path.GetFileName(sampleFile) || "index.smi" == Path.GetFileName(sampleFile))
                    {
                        try
                        {
                            using (StreamReader rdr = new StreamReader(sampleFile))
                                rtbSmil.Text = rdr.ReadToEnd();
                            rtbSmil.Modified = false;
                        }
                        catch (Exception ex)
                        {
                            rtbCommunication.AppendText("ERROR: " + ex.Message + "\n");
                            tabActions.SelectTab(tpgLogs);
                            AlertCannotLoadSample();
                            fSuccess = false;
                        }
                    }
                }
                // The hint names the send button by its current caption. It also shows when the
                // folder is empty or holds no index file, since fSuccess is still true then.
                if(fSuccess) MessageBox.Show("Edit the SMIL script and click the\n'" + cmdSend.Text + "' button to run sample code", Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void tabActions_Selected(object sender, TabControlEventArgs e)
        {
            // Selecting the inventory page refreshes the list from the player.
            if (tpgInventory == e.TabPage)
                GetInventory();
        }

        /// <summary>
        /// The designer starts this timer enabled at a 500 ms interval. Each tick parses the editor
        /// text as XML, and parse errors are ignored.
        /// </summary>
        private void timUpdateSmil_Tick(object sender, EventArgs e)
        {
            XmlDocument xmlSmil = new XmlDocument();
            try
            {
                xmlSmil.LoadXml(rtbSmil.Text);
            }
            catch (Exception)
            {
            }
        }

        private void rtbSmil_TextChanged(object sender, EventArgs e)
        {
            // Writes the same 500 ms interval the timer was given in InitializeComponent.
            timUpdateSmil.Interval = 500;
        }

    }
}
