namespace Hornet
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.rtbSmil = new System.Windows.Forms.RichTextBox();
            this.tabActions = new System.Windows.Forms.TabControl();
            this.tpgLogs = new System.Windows.Forms.TabPage();
            this.rtbCommunication = new System.Windows.Forms.RichTextBox();
            this.tpgInventory = new System.Windows.Forms.TabPage();
            this.lvInventory = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.cmsInventory = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.runSMILToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.txtIP = new System.Windows.Forms.ToolStripTextBox();
            this.cmdPing = new System.Windows.Forms.ToolStripButton();
            this.tlsCommands = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.cmdSend = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmdCheckInventory = new System.Windows.Forms.ToolStripButton();
            this.cmdUpload = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.cutToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.copyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.pasteToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tlsSamples = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripContainer2 = new System.Windows.Forms.ToolStripContainer();
            this.timUpdateSmil = new System.Windows.Forms.Timer(this.components);
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabActions.SuspendLayout();
            this.tpgLogs.SuspendLayout();
            this.tpgInventory.SuspendLayout();
            this.cmsInventory.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tlsCommands.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.tlsSamples.SuspendLayout();
            this.toolStripContainer2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.splitContainer1);
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(593, 267);
            this.toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer1.LeftToolStripPanelVisible = false;
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.RightToolStripPanelVisible = false;
            this.toolStripContainer1.Size = new System.Drawing.Size(593, 342);
            this.toolStripContainer1.TabIndex = 0;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tlsCommands);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip2);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tlsSamples);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.rtbSmil);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabActions);
            this.splitContainer1.Panel2MinSize = 100;
            this.splitContainer1.Size = new System.Drawing.Size(593, 267);
            this.splitContainer1.SplitterDistance = 155;
            this.splitContainer1.TabIndex = 1;
            // 
            // rtbSmil
            // 
            this.rtbSmil.AcceptsTab = true;
            this.rtbSmil.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbSmil.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbSmil.Location = new System.Drawing.Point(0, 0);
            this.rtbSmil.Name = "rtbSmil";
            this.rtbSmil.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.rtbSmil.Size = new System.Drawing.Size(593, 155);
            this.rtbSmil.TabIndex = 0;
            this.rtbSmil.Text = "<smil>\n  <head />\n  <body>\n    <!-- put SMIL body here -->\n  </body>\n</smil>";
            this.rtbSmil.WordWrap = false;
            this.rtbSmil.ModifiedChanged += new System.EventHandler(this.rtbSmil_ModifiedChanged);
            this.rtbSmil.TextChanged += new System.EventHandler(this.rtbSmil_TextChanged);
            // 
            // tabActions
            // 
            this.tabActions.Controls.Add(this.tpgLogs);
            this.tabActions.Controls.Add(this.tpgInventory);
            this.tabActions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabActions.Enabled = false;
            this.tabActions.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabActions.Location = new System.Drawing.Point(0, 0);
            this.tabActions.Name = "tabActions";
            this.tabActions.SelectedIndex = 0;
            this.tabActions.Size = new System.Drawing.Size(593, 108);
            this.tabActions.TabIndex = 0;
            this.tabActions.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabActions_Selected);
            // 
            // tpgLogs
            // 
            this.tpgLogs.Controls.Add(this.rtbCommunication);
            this.tpgLogs.Location = new System.Drawing.Point(4, 22);
            this.tpgLogs.Name = "tpgLogs";
            this.tpgLogs.Padding = new System.Windows.Forms.Padding(3);
            this.tpgLogs.Size = new System.Drawing.Size(585, 82);
            this.tpgLogs.TabIndex = 0;
            this.tpgLogs.Text = "Logs";
            this.tpgLogs.UseVisualStyleBackColor = true;
            // 
            // rtbCommunication
            // 
            this.rtbCommunication.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbCommunication.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtbCommunication.Location = new System.Drawing.Point(3, 3);
            this.rtbCommunication.Name = "rtbCommunication";
            this.rtbCommunication.ReadOnly = true;
            this.rtbCommunication.Size = new System.Drawing.Size(579, 76);
            this.rtbCommunication.TabIndex = 0;
            this.rtbCommunication.Text = "";
            this.rtbCommunication.TextChanged += new System.EventHandler(this.rtbCommunication_TextChanged);
            // 
            // tpgInventory
            // 
            this.tpgInventory.Controls.Add(this.lvInventory);
            this.tpgInventory.Location = new System.Drawing.Point(4, 22);
            this.tpgInventory.Name = "tpgInventory";
            this.tpgInventory.Padding = new System.Windows.Forms.Padding(3);
            this.tpgInventory.Size = new System.Drawing.Size(585, 85);
            this.tpgInventory.TabIndex = 1;
            this.tpgInventory.Text = "Inventory";
            this.tpgInventory.UseVisualStyleBackColor = true;
            // 
            // lvInventory
            // 
            this.lvInventory.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lvInventory.ContextMenuStrip = this.cmsInventory;
            this.lvInventory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvInventory.Location = new System.Drawing.Point(3, 3);
            this.lvInventory.Name = "lvInventory";
            this.lvInventory.Size = new System.Drawing.Size(579, 82);
            this.lvInventory.TabIndex = 8;
            this.lvInventory.UseCompatibleStateImageBehavior = false;
            this.lvInventory.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "URL";
            this.columnHeader1.Width = 186;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "File type";
            this.columnHeader2.Width = 121;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Last modified";
            this.columnHeader3.Width = 129;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Size";
            // 
            // cmsInventory
            // 
            this.cmsInventory.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.runSMILToolStripMenuItem,
            this.deleteFileToolStripMenuItem});
            this.cmsInventory.Name = "cmsInventory";
            this.cmsInventory.Size = new System.Drawing.Size(127, 48);
            this.cmsInventory.Opening += new System.ComponentModel.CancelEventHandler(this.cmsInventory_Opening);
            // 
            // runSMILToolStripMenuItem
            // 
            this.runSMILToolStripMenuItem.Name = "runSMILToolStripMenuItem";
            this.runSMILToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.runSMILToolStripMenuItem.Text = "Play SMIL";
            this.runSMILToolStripMenuItem.Click += new System.EventHandler(this.runSMILToolStripMenuItem_Click);
            // 
            // deleteFileToolStripMenuItem
            // 
            this.deleteFileToolStripMenuItem.Name = "deleteFileToolStripMenuItem";
            this.deleteFileToolStripMenuItem.Size = new System.Drawing.Size(126, 22);
            this.deleteFileToolStripMenuItem.Text = "Delete file";
            this.deleteFileToolStripMenuItem.Click += new System.EventHandler(this.deleteFileToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.txtIP,
            this.cmdPing});
            this.toolStrip1.Location = new System.Drawing.Point(3, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(337, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(97, 22);
            this.toolStripLabel1.Text = "A-SMIL player IP:";
            // 
            // txtIP
            // 
            this.txtIP.AutoCompleteCustomSource.AddRange(new string[] {
            "192.168.1.",
            "192.168.11."});
            this.txtIP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.txtIP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.txtIP.Name = "txtIP";
            this.txtIP.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.txtIP.Size = new System.Drawing.Size(100, 25);
            this.txtIP.Text = "192.168.1.";
            // 
            // cmdPing
            // 
            this.cmdPing.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdPing.Image = ((System.Drawing.Image)(resources.GetObject("cmdPing.Image")));
            this.cmdPing.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdPing.Name = "cmdPing";
            this.cmdPing.Size = new System.Drawing.Size(126, 22);
            this.cmdPing.Text = "&Connect and enable";
            this.cmdPing.ToolTipText = "Check network connectivity and enable controls";
            this.cmdPing.Click += new System.EventHandler(this.cmdPing_Click);
            // 
            // tlsCommands
            // 
            this.tlsCommands.Dock = System.Windows.Forms.DockStyle.None;
            this.tlsCommands.Enabled = false;
            this.tlsCommands.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2,
            this.cmdSend,
            this.toolStripSeparator1,
            this.cmdCheckInventory,
            this.cmdUpload});
            this.tlsCommands.Location = new System.Drawing.Point(3, 25);
            this.tlsCommands.Name = "tlsCommands";
            this.tlsCommands.Size = new System.Drawing.Size(508, 25);
            this.tlsCommands.TabIndex = 3;
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(137, 22);
            this.toolStripLabel2.Text = "Adfotain API commands:";
            // 
            // cmdSend
            // 
            this.cmdSend.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdSend.Image = ((System.Drawing.Image)(resources.GetObject("cmdSend.Image")));
            this.cmdSend.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdSend.Name = "cmdSend";
            this.cmdSend.Size = new System.Drawing.Size(124, 22);
            this.cmdSend.Text = "Send SMIL and play";
            this.cmdSend.ToolTipText = "Push SMIL script in the editor to player and run it";
            this.cmdSend.Click += new System.EventHandler(this.cmdSend_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // cmdCheckInventory
            // 
            this.cmdCheckInventory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdCheckInventory.Image = ((System.Drawing.Image)(resources.GetObject("cmdCheckInventory.Image")));
            this.cmdCheckInventory.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdCheckInventory.Name = "cmdCheckInventory";
            this.cmdCheckInventory.Size = new System.Drawing.Size(110, 22);
            this.cmdCheckInventory.Text = "Update inventory";
            this.cmdCheckInventory.Click += new System.EventHandler(this.cmdCheckInventory_Click);
            // 
            // cmdUpload
            // 
            this.cmdUpload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.cmdUpload.Image = ((System.Drawing.Image)(resources.GetObject("cmdUpload.Image")));
            this.cmdUpload.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cmdUpload.Name = "cmdUpload";
            this.cmdUpload.Size = new System.Drawing.Size(119, 22);
            this.cmdUpload.Text = "Upload media files";
            this.cmdUpload.Click += new System.EventHandler(this.cmdUpload_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.openToolStripButton,
            this.saveToolStripButton,
            this.toolStripSeparator6,
            this.cutToolStripButton,
            this.copyToolStripButton,
            this.pasteToolStripButton});
            this.toolStrip2.Location = new System.Drawing.Point(374, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(157, 25);
            this.toolStrip2.TabIndex = 2;
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.newToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("newToolStripButton.Image")));
            this.newToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.newToolStripButton.Text = "&New";
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripButton_Click);
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.openToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripButton.Image")));
            this.openToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.openToolStripButton.Text = "&Open";
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.saveToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripButton.Image")));
            this.saveToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.saveToolStripButton.Text = "&Save";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // cutToolStripButton
            // 
            this.cutToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.cutToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("cutToolStripButton.Image")));
            this.cutToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.cutToolStripButton.Name = "cutToolStripButton";
            this.cutToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.cutToolStripButton.Text = "C&ut";
            this.cutToolStripButton.Click += new System.EventHandler(this.cutToolStripButton_Click);
            // 
            // copyToolStripButton
            // 
            this.copyToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.copyToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("copyToolStripButton.Image")));
            this.copyToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.copyToolStripButton.Name = "copyToolStripButton";
            this.copyToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.copyToolStripButton.Text = "&Copy";
            this.copyToolStripButton.Click += new System.EventHandler(this.copyToolStripButton_Click);
            // 
            // pasteToolStripButton
            // 
            this.pasteToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.pasteToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("pasteToolStripButton.Image")));
            this.pasteToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.pasteToolStripButton.Name = "pasteToolStripButton";
            this.pasteToolStripButton.Size = new System.Drawing.Size(23, 22);
            this.pasteToolStripButton.Text = "&Paste";
            this.pasteToolStripButton.Click += new System.EventHandler(this.pasteToolStripButton_Click);
            // 
            // tlsSamples
            // 
            this.tlsSamples.Dock = System.Windows.Forms.DockStyle.None;
            this.tlsSamples.Enabled = false;
            this.tlsSamples.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel3});
            this.tlsSamples.Location = new System.Drawing.Point(3, 50);
            this.tlsSamples.Name = "tlsSamples";
            this.tlsSamples.Size = new System.Drawing.Size(98, 25);
            this.tlsSamples.TabIndex = 4;
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripLabel3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(86, 22);
            this.toolStripLabel3.Text = "Sample library:";
            // 
            // toolStripContainer2
            // 
            // 
            // toolStripContainer2.ContentPanel
            // 
            this.toolStripContainer2.ContentPanel.Size = new System.Drawing.Size(593, 342);
            this.toolStripContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStripContainer2.LeftToolStripPanelVisible = false;
            this.toolStripContainer2.Location = new System.Drawing.Point(0, 0);
            this.toolStripContainer2.Name = "toolStripContainer2";
            this.toolStripContainer2.RightToolStripPanelVisible = false;
            this.toolStripContainer2.Size = new System.Drawing.Size(593, 342);
            this.toolStripContainer2.TabIndex = 4;
            this.toolStripContainer2.Text = "toolStripContainer2";
            this.toolStripContainer2.TopToolStripPanelVisible = false;
            // 
            // timUpdateSmil
            // 
            this.timUpdateSmil.Enabled = true;
            this.timUpdateSmil.Interval = 500;
            this.timUpdateSmil.Tick += new System.EventHandler(this.timUpdateSmil_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 342);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.toolStripContainer2);
            this.Name = "Form1";
            this.Text = "A-SMIL Console 1.1";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabActions.ResumeLayout(false);
            this.tpgLogs.ResumeLayout(false);
            this.tpgInventory.ResumeLayout(false);
            this.cmsInventory.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tlsCommands.ResumeLayout(false);
            this.tlsCommands.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.tlsSamples.ResumeLayout(false);
            this.tlsSamples.PerformLayout();
            this.toolStripContainer2.ResumeLayout(false);
            this.toolStripContainer2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.RichTextBox rtbSmil;
        private System.Windows.Forms.TabControl tabActions;
        private System.Windows.Forms.TabPage tpgLogs;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripButton newToolStripButton;
        private System.Windows.Forms.ToolStripButton openToolStripButton;
        private System.Windows.Forms.ToolStripButton saveToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton cutToolStripButton;
        private System.Windows.Forms.ToolStripButton copyToolStripButton;
        private System.Windows.Forms.ToolStripButton pasteToolStripButton;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripTextBox txtIP;
        private System.Windows.Forms.RichTextBox rtbCommunication;
        private System.Windows.Forms.ToolStripContainer toolStripContainer2;
        private System.Windows.Forms.TabPage tpgInventory;
        private System.Windows.Forms.ListView lvInventory;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ContextMenuStrip cmsInventory;
        private System.Windows.Forms.ToolStripButton cmdPing;
        private System.Windows.Forms.ToolStrip tlsCommands;
        private System.Windows.Forms.ToolStripButton cmdSend;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton cmdUpload;
        private System.Windows.Forms.ToolStripButton cmdCheckInventory;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
        private System.Windows.Forms.ToolStripMenuItem runSMILToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteFileToolStripMenuItem;
        private System.Windows.Forms.ToolStrip tlsSamples;
        private System.Windows.Forms.ToolStripLabel toolStripLabel3;
        private System.Windows.Forms.Timer timUpdateSmil;
    }
}
