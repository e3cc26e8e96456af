using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CopyScreen
{
    public partial class frmMain
    {
        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private IContainer components = null;

        protected NotifyIcon TaskIcon;
        private ContextMenuStrip mnuStrip1;
        private ToolStripMenuItem mnuSaveScreenShot;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuExit;
        public static System.Drawing.Image m_Bitmap = new Bitmap(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///     Required method for Designer support - do not modify
        ///     the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.TaskIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.mnuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuSaveScreenShot = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveWindow = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveSelected = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopySelectedRect = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopySelectedFreehand = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCopySelected16x16 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopySelected32x32 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopySelected48x48 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopySelected64x64 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopySelected128x128 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuStartWhenWindowsStart = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAboutVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAboutMadeBy = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAboutCopyright = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAboutSendEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAboutVisit = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.btnMail = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.picPrev = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.ToolBtnScreen = new System.Windows.Forms.ToolStripButton();
            this.ToolBtnWindow = new System.Windows.Forms.ToolStripButton();
            this.ToolBtnRectangle = new System.Windows.Forms.ToolStripButton();
            this.ToolBtnFreehand = new System.Windows.Forms.ToolStripButton();
            this.ToolBtnRect = new System.Windows.Forms.ToolStripDropDownButton();
            this.ToolBtnRect16 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolBtnRect32 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolBtnRect48 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolBtnRect64 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolBtnRect128 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolBtnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolBtnSettings = new System.Windows.Forms.ToolStripButton();
            this.btnPrint = new System.Windows.Forms.Button();
            this.mnuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPrev)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TaskIcon
            // 
            this.TaskIcon.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.TaskIcon.BalloonTipText = "Copy the screen or a part of it,\r\nand save the picture to file, or\r\nsend it in e" +
    "mail.";
            this.TaskIcon.BalloonTipTitle = "CopyScreen";
            this.TaskIcon.ContextMenuStrip = this.mnuStrip1;
            this.TaskIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("TaskIcon.Icon")));
            this.TaskIcon.Text = "CopyScreen";
            this.TaskIcon.Visible = true;
            this.TaskIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TaskIcon_MouseClick);
            this.TaskIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TaskIcon_MouseDoubleClick);
            // 
            // mnuStrip1
            // 
            this.mnuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSaveScreenShot,
            this.mnuSaveWindow,
            this.mnuSaveSelected,
            this.toolStripSeparator1,
            this.mnuStartWhenWindowsStart,
            this.mnuOpen,
            this.mnuSettings,
            this.mnuAbout,
            this.toolStripSeparator3,
            this.mnuExit});
            this.mnuStrip1.Name = "mnuStrip1";
            this.mnuStrip1.Size = new System.Drawing.Size(209, 192);
            // 
            // mnuSaveScreenShot
            // 
            this.mnuSaveScreenShot.Name = "mnuSaveScreenShot";
            this.mnuSaveScreenShot.Size = new System.Drawing.Size(208, 22);
            this.mnuSaveScreenShot.Text = "Copy the entire screen";
            this.mnuSaveScreenShot.Click += new System.EventHandler(this.mnuSaveScreenShot_Click);
            // 
            // mnuSaveWindow
            // 
            this.mnuSaveWindow.Name = "mnuSaveWindow";
            this.mnuSaveWindow.Size = new System.Drawing.Size(208, 22);
            this.mnuSaveWindow.Text = "Copy selected window";
            this.mnuSaveWindow.ToolTipText = "Click the window you want to copy within 2 sec.";
            this.mnuSaveWindow.Click += new System.EventHandler(this.mnuSaveWindow_Click);
            // 
            // mnuSaveSelected
            // 
            this.mnuSaveSelected.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCopySelectedRect,
            this.mnuCopySelectedFreehand,
            this.toolStripSeparator6,
            this.mnuCopySelected16x16,
            this.mnuCopySelected32x32,
            this.mnuCopySelected48x48,
            this.mnuCopySelected64x64,
            this.mnuCopySelected128x128});
            this.mnuSaveSelected.Name = "mnuSaveSelected";
            this.mnuSaveSelected.Size = new System.Drawing.Size(208, 22);
            this.mnuSaveSelected.Text = "Copy a selected area";
            // 
            // mnuCopySelectedRect
            // 
            this.mnuCopySelectedRect.Name = "mnuCopySelectedRect";
            this.mnuCopySelectedRect.Size = new System.Drawing.Size(176, 22);
            this.mnuCopySelectedRect.Text = "Rectangle selection";
            this.mnuCopySelectedRect.Click += new System.EventHandler(this.mnuCopySelectedRect_Click);
            // 
            // mnuCopySelectedFreehand
            // 
            this.mnuCopySelectedFreehand.Name = "mnuCopySelectedFreehand";
            this.mnuCopySelectedFreehand.Size = new System.Drawing.Size(176, 22);
            this.mnuCopySelectedFreehand.Text = "Freehand selection";
            this.mnuCopySelectedFreehand.Click += new System.EventHandler(this.mnuCopySelectedFreehand_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(173, 6);
            // 
            // mnuCopySelected16x16
            // 
            this.mnuCopySelected16x16.Name = "mnuCopySelected16x16";
            this.mnuCopySelected16x16.Size = new System.Drawing.Size(176, 22);
            this.mnuCopySelected16x16.Text = "Square 16 x 16 px";
            this.mnuCopySelected16x16.Click += new System.EventHandler(this.mnuCopySelected16x16_Click);
            // 
            // mnuCopySelected32x32
            // 
            this.mnuCopySelected32x32.Name = "mnuCopySelected32x32";
            this.mnuCopySelected32x32.Size = new System.Drawing.Size(176, 22);
            this.mnuCopySelected32x32.Text = "Square 32 x 32 px";
            this.mnuCopySelected32x32.Click += new System.EventHandler(this.mnuCopySelected32x32_Click);
            // 
            // mnuCopySelected48x48
            // 
            this.mnuCopySelected48x48.Name = "mnuCopySelected48x48";
            this.mnuCopySelected48x48.Size = new System.Drawing.Size(176, 22);
            this.mnuCopySelected48x48.Text = "Square 48 x 48 px";
            this.mnuCopySelected48x48.Click += new System.EventHandler(this.mnuCopySelected48x48_Click);
            // 
            // mnuCopySelected64x64
            // 
            this.mnuCopySelected64x64.Name = "mnuCopySelected64x64";
            this.mnuCopySelected64x64.Size = new System.Drawing.Size(176, 22);
            this.mnuCopySelected64x64.Text = "Square 64 x 64 px";
            this.mnuCopySelected64x64.Click += new System.EventHandler(this.mnuCopySelected64x64_Click);
            // 
            // mnuCopySelected128x128
            // 
            this.mnuCopySelected128x128.Name = "mnuCopySelected128x128";
            this.mnuCopySelected128x128.Size = new System.Drawing.Size(176, 22);
            this.mnuCopySelected128x128.Text = "Square 128 x 128 px";
            this.mnuCopySelected128x128.Click += new System.EventHandler(this.mnuCopySelected128x128_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(205, 6);
            // 
            // mnuStartWhenWindowsStart
            // 
            this.mnuStartWhenWindowsStart.CheckOnClick = true;
            this.mnuStartWhenWindowsStart.Name = "mnuStartWhenWindowsStart";
            this.mnuStartWhenWindowsStart.Size = new System.Drawing.Size(208, 22);
            this.mnuStartWhenWindowsStart.Text = "Start when Windows start";
            this.mnuStartWhenWindowsStart.Click += new System.EventHandler(this.mnuStartWhenWindowsStart_Click);
            // 
            // mnuOpen
            // 
            this.mnuOpen.Name = "mnuOpen";
            this.mnuOpen.Size = new System.Drawing.Size(208, 22);
            this.mnuOpen.Text = "Open...";
            this.mnuOpen.Click += new System.EventHandler(this.mnuOpen_Click);
            // 
            // mnuSettings
            // 
            this.mnuSettings.Name = "mnuSettings";
            this.mnuSettings.Size = new System.Drawing.Size(208, 22);
            this.mnuSettings.Text = "Settings...";
            this.mnuSettings.Click += new System.EventHandler(this.mnuSettings_Click);
            // 
            // mnuAbout
            // 
            this.mnuAbout.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAboutVersion,
            this.mnuAboutMadeBy,
            this.mnuAboutCopyright,
            this.toolStripSeparator2,
            this.mnuAboutSendEmail,
            this.mnuAboutVisit});
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.Size = new System.Drawing.Size(208, 22);
            this.mnuAbout.Text = "About";
            // 
            // mnuAboutVersion
            // 
            this.mnuAboutVersion.Enabled = false;
            this.mnuAboutVersion.Name = "mnuAboutVersion";
            this.mnuAboutVersion.Size = new System.Drawing.Size(253, 22);
            this.mnuAboutVersion.Text = "Version x";
            // 
            // mnuAboutMadeBy
            // 
            this.mnuAboutMadeBy.Enabled = false;
            this.mnuAboutMadeBy.Name = "mnuAboutMadeBy";
            this.mnuAboutMadeBy.Size = new System.Drawing.Size(253, 22);
            this.mnuAboutMadeBy.Text = "Made by x";
            // 
            // mnuAboutCopyright
            // 
            this.mnuAboutCopyright.Enabled = false;
            this.mnuAboutCopyright.Name = "mnuAboutCopyright";
            this.mnuAboutCopyright.Size = new System.Drawing.Size(253, 22);
            this.mnuAboutCopyright.Text = "Copyright © 2019 Pat Example";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(250, 6);
            // 
            // mnuAboutSendEmail
            // 
            this.mnuAboutSendEmail.Name = "mnuAboutSendEmail";
            this.mnuAboutSendEmail.Size = new System.Drawing.Size(253, 22);
            this.mnuAboutSendEmail.Text = "Send email to ExampleWorks";
            this.mnuAboutSendEmail.Click += new System.EventHandler(this.mnuAboutSendEmail_Click);
            // 
            // mnuAboutVisit
            // 
            this.mnuAboutVisit.Name = "mnuAboutVisit";
            this.mnuAboutVisit.Size = new System.Drawing.Size(253, 22);
            this.mnuAboutVisit.Text = "Visit ExampleWorks\' homepage";
            this.mnuAboutVisit.Click += new System.EventHandler(this.mnuAboutVisit_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(205, 6);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(208, 22);
            this.mnuExit.Text = "Exit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // btnMail
            // 
            this.btnMail.Enabled = false;
            this.btnMail.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnMail.Location = new System.Drawing.Point(373, 96);
            this.btnMail.Name = "btnMail";
            this.btnMail.Size = new System.Drawing.Size(150, 40);
            this.btnMail.TabIndex = 2;
            this.btnMail.Text = "Send as attachment...";
            this.toolTip1.SetToolTip(this.btnMail, "Send the image as email attachment.");
            this.btnMail.UseVisualStyleBackColor = true;
            this.btnMail.Click += new System.EventHandler(this.btnMail_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnOpen.Location = new System.Drawing.Point(373, 142);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(150, 40);
            this.btnOpen.TabIndex = 3;
            this.btnOpen.Text = "Open...";
            this.toolTip1.SetToolTip(this.btnOpen, "Open the image in the associated or selected program");
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // btnSave
            // 
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(373, 50);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(150, 40);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save...";
            this.toolTip1.SetToolTip(this.btnSave, "Save the image to file.");
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // picPrev
            // 
            this.picPrev.BackColor = System.Drawing.Color.White;
            this.picPrev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picPrev.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picPrev.Location = new System.Drawing.Point(10, 50);
            this.picPrev.Name = "picPrev";
            this.picPrev.Size = new System.Drawing.Size(340, 340);
            this.picPrev.TabIndex = 4;
            this.picPrev.TabStop = false;
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolBtnScreen,
            this.ToolBtnWindow,
            this.ToolBtnRectangle,
            this.ToolBtnFreehand,
            this.ToolBtnRect,
            this.toolStripSeparator4,
            this.ToolBtnEdit,
            this.toolStripSeparator5,
            this.ToolBtnSettings});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(535, 25);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // ToolBtnScreen
            // 
            this.ToolBtnScreen.AutoToolTip = false;
            this.ToolBtnScreen.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ToolBtnScreen.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolBtnScreen.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBtnScreen.Name = "ToolBtnScreen";
            this.ToolBtnScreen.Size = new System.Drawing.Size(46, 22);
            this.ToolBtnScreen.Text = "Screen";
            this.ToolBtnScreen.Click += new System.EventHandler(this.ToolBtnScreen_Click);
            // 
            // ToolBtnWindow
            // 
            this.ToolBtnWindow.AutoToolTip = false;
            this.ToolBtnWindow.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolBtnWindow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBtnWindow.Name = "ToolBtnWindow";
            this.ToolBtnWindow.Size = new System.Drawing.Size(55, 22);
            this.ToolBtnWindow.Text = "Window";
            this.ToolBtnWindow.Click += new System.EventHandler(this.ToolBtnWindow_Click);
            // 
            // ToolBtnRectangle
            // 
            this.ToolBtnRectangle.AutoToolTip = false;
            this.ToolBtnRectangle.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolBtnRectangle.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBtnRectangle.Name = "ToolBtnRectangle";
            this.ToolBtnRectangle.Size = new System.Drawing.Size(63, 22);
            this.ToolBtnRectangle.Text = "Rectangle";
            this.ToolBtnRectangle.Click += new System.EventHandler(this.ToolBtnRectangle_Click);
            // 
            // ToolBtnFreehand
            // 
            this.ToolBtnFreehand.AutoToolTip = false;
            this.ToolBtnFreehand.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolBtnFreehand.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBtnFreehand.Name = "ToolBtnFreehand";
            this.ToolBtnFreehand.Size = new System.Drawing.Size(60, 22);
            this.ToolBtnFreehand.Text = "Freehand";
            this.ToolBtnFreehand.Click += new System.EventHandler(this.ToolBtnFreehand_Click);
            // 
            // ToolBtnRect
            // 
            this.ToolBtnRect.AutoToolTip = false;
            this.ToolBtnRect.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolBtnRect16,
            this.ToolBtnRect32,
            this.ToolBtnRect48,
            this.ToolBtnRect64,
            this.ToolBtnRect128});
            this.ToolBtnRect.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolBtnRect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBtnRect.Name = "ToolBtnRect";
            this.ToolBtnRect.Size = new System.Drawing.Size(47, 22);
            this.ToolBtnRect.Text = "Fixed";
            // 
            // ToolBtnRect16
            // 
            this.ToolBtnRect16.Name = "ToolBtnRect16";
            this.ToolBtnRect16.Size = new System.Drawing.Size(175, 22);
            this.ToolBtnRect16.Text = "Square 16 x 16 px";
            this.ToolBtnRect16.Click += new System.EventHandler(this.ToolBtnRect16_Click);
            // 
            // ToolBtnRect32
            // 
            this.ToolBtnRect32.Name = "ToolBtnRect32";
            this.ToolBtnRect32.Size = new System.Drawing.Size(175, 22);
            this.ToolBtnRect32.Text = "Square 32 x 32 px";
            this.ToolBtnRect32.Click += new System.EventHandler(this.ToolBtnRect32_Click);
            // 
            // ToolBtnRect48
            // 
            this.ToolBtnRect48.Name = "ToolBtnRect48";
            this.ToolBtnRect48.Size = new System.Drawing.Size(175, 22);
            this.ToolBtnRect48.Text = "Square 48 x 48 px";
            this.ToolBtnRect48.Click += new System.EventHandler(this.ToolBtnRect48_Click);
            // 
            // ToolBtnRect64
            // 
            this.ToolBtnRect64.Name = "ToolBtnRect64";
            this.ToolBtnRect64.Size = new System.Drawing.Size(175, 22);
            this.ToolBtnRect64.Text = "Square 64 x 64 px";
            this.ToolBtnRect64.Click += new System.EventHandler(this.ToolBtnRect64_Click);
            // 
            // ToolBtnRect128
            // 
            this.ToolBtnRect128.Name = "ToolBtnRect128";
            this.ToolBtnRect128.Size = new System.Drawing.Size(175, 22);
            this.ToolBtnRect128.Text = "Square 128 x 128 px";
            this.ToolBtnRect128.Click += new System.EventHandler(this.ToolBtnRect128_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolBtnEdit
            // 
            this.ToolBtnEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolBtnEdit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolBtnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBtnEdit.Name = "ToolBtnEdit";
            this.ToolBtnEdit.Size = new System.Drawing.Size(23, 22);
            this.ToolBtnEdit.ToolTipText = "Edit picture";
            this.ToolBtnEdit.Click += new System.EventHandler(this.ToolBtnEdit_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // ToolBtnSettings
            // 
            this.ToolBtnSettings.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ToolBtnSettings.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ToolBtnSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ToolBtnSettings.Name = "ToolBtnSettings";
            this.ToolBtnSettings.Size = new System.Drawing.Size(23, 22);
            this.ToolBtnSettings.ToolTipText = "Settings";
            this.ToolBtnSettings.Click += new System.EventHandler(this.ToolBtnSettings_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnPrint.Location = new System.Drawing.Point(373, 188);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(150, 40);
            this.btnPrint.TabIndex = 7;
            this.btnPrint.Text = "Print...";
            this.toolTip1.SetToolTip(this.btnPrint, "Print the picture to printer");
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(535, 402);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.btnMail);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.picPrev);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Text = "CopyScreen";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.mnuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picPrev)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private ToolStripMenuItem mnuAbout;
        private ToolStripMenuItem mnuAboutVersion;
        private ToolStripMenuItem mnuAboutMadeBy;
        private ToolStripMenuItem mnuAboutCopyright;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuAboutSendEmail;
        private ToolStripMenuItem mnuAboutVisit;
        private ToolStripMenuItem mnuSaveWindow;
        private ToolStripMenuItem mnuStartWhenWindowsStart;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnuSaveSelected;
        private ToolStripMenuItem mnuCopySelectedRect;
        private ToolStripMenuItem mnuCopySelected16x16;
        private ToolStripMenuItem mnuCopySelected32x32;
        private ToolStripMenuItem mnuCopySelected48x48;
        private Button btnMail;
        private Button btnOpen;
        private Button btnSave;
        private PictureBox picPrev;
        private ToolTip toolTip1;
        private ToolStrip toolStrip1;
        private ToolStripButton ToolBtnScreen;
        private ToolStripButton ToolBtnWindow;
        private ToolStripDropDownButton ToolBtnRect;
        private ToolStripMenuItem mnuSettings;
        private ToolStripMenuItem mnuOpen;
        private ToolStripButton ToolBtnSettings;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem ToolBtnRect64;
        private ToolStripMenuItem ToolBtnRect128;
        private ToolStripMenuItem mnuCopySelectedFreehand;
        private ToolStripMenuItem ToolBtnRect16;
        private ToolStripMenuItem ToolBtnRect32;
        private ToolStripMenuItem ToolBtnRect48;
        private ToolStripButton ToolBtnEdit;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton ToolBtnRectangle;
        private ToolStripButton ToolBtnFreehand;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem mnuCopySelected64x64;
        private ToolStripMenuItem mnuCopySelected128x128;
        private Button btnPrint;
        private void WindowVisible(bool visible)
        {
            Visible = visible;
            WindowState = visible ? FormWindowState.Normal : FormWindowState.Minimized;
        }


        private void CopyScreen(bool PutInClipboard = true)
        {
            if(m_Bitmap != null)
                m_Bitmap.Dispose();

            m_Bitmap = TakeScreenShot();

            if(PutInClipboard)
                Clipboard.SetImage(m_Bitmap);

            WindowState = FormWindowState.Normal;
            Visible = true;
            if(picPrev.Image != null)
                picPrev.Image.Dispose();
            picPrev.Image = ResizeImage(m_Bitmap, picPrev.Width, picPrev.Height);
        }

        private void CopyWindow()
        {
            System.Threading.Thread.Sleep(2000);
            SendKeys.SendWait("%{PRTSC}");
            SendKeys.SendWait("%{PRTSC}");
            //Need to do 3 times in Windows 10
            System.Threading.Thread.Sleep(100);
            SendKeys.SendWait("%{PRTSC}");


            if(m_Bitmap != null)
                m_Bitmap.Dispose();
            m_Bitmap = Clipboard.GetImage();

            Visible = true;
            WindowState = FormWindowState.Normal;
            if(picPrev.Image != null)
                picPrev.Image.Dispose();
            picPrev.Image = ResizeImage(m_Bitmap, picPrev.Width, picPrev.Height);
        }

        private void CopySelected(Global.SelectSelection Selection)
        {
            if(Visible)
                Visible = false;

            if(Selection == Global.SelectSelection.Fixed16)
                Global.SelectionStyle = Global.SelectSelection.Fixed16;
            else if(Selection == Global.SelectSelection.Fixed32)
                Global.SelectionStyle = Global.SelectSelection.Fixed32;
            else if(Selection == Global.SelectSelection.Fixed48)
                Global.SelectionStyle = Global.SelectSelection.Fixed48;
            else if(Selection == Global.SelectSelection.Fixed64)
                Global.SelectionStyle = Global.SelectSelection.Fixed64;
            else if(Selection == Global.SelectSelection.Fixed128)
                Global.SelectionStyle = Global.SelectSelection.Fixed128;
            else if(Selection == Global.SelectSelection.Rectangle)
                Global.SelectionStyle = Global.SelectSelection.Rectangle;
            else if(Selection == Global.SelectSelection.FreeHand)
                Global.SelectionStyle = Global.SelectSelection.FreeHand;

            System.Threading.Thread.Sleep(500);
            CopyScreen(false);

            var Crop = new frmScreen { BackgroundImage = m_Bitmap };
            Crop.ShowDialog(this);
            m_Bitmap = Global.g_MyRect.GetCroppedBitmap();
            // g_MyRect keeps the capture of a selection until the next one replaces it; a capture
            // left unselected, as after Escape, is released here.
            if(Crop.BackgroundImage != Global.g_MyRect.bitmap)
                Crop.BackgroundImage.Dispose();
            Crop.Dispose();

            if(picPrev.Image != null)
                picPrev.Image.Dispose();
            picPrev.Image = ResizeImage(m_Bitmap, picPrev.Width, picPrev.Height);
            Visible = true;
            WindowState = FormWindowState.Normal;
            // Nothing is selected when a freehand selection never had points (Escape or a click).
            if(m_Bitmap != null)
                Clipboard.SetImage(m_Bitmap);
        }

        private static void SendMail(string recipient, string subject, string body, string attachmentFilename)
        {
            var client = new System.Net.Mail.SmtpClient();
            var credentials = new System.Net.NetworkCredential(Global.g_MailUsername, Global.g_MailPassword);
            var message = new System.Net.Mail.MailMessage();
            var fromAddress = new System.Net.Mail.MailAddress(Global.g_MailUserMail);

            client.Host = Global.g_MailSmtpServer;

            client.UseDefaultCredentials = false;
            client.Credentials = credentials;
            client.Timeout = 300000; // 5 minutes

            message.From = fromAddress;
            message.Subject = subject;
            message.IsBodyHtml = false;
            message.Body = body;
            message.To.Add(recipient);
            if(attachmentFilename != null)
                message.Attachments.Add(new System.Net.Mail.Attachment(attachmentFilename));

            try
            {
                client.Send(message);
                MessageBox.Show("Email was successfully sent.",
                                "Email", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch(Exception)
            {
                MessageBox.Show("Something went wrong, email was not sent.", "Email", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
            finally
            {
                // Disposing the attachments closes the attached file.
                message.Attachments.Dispose();
                message.Dispose();
                client.Dispose();
            }
        }

        /// <summary>
        ///     Take a screen shot of the whole screen.
        /// </summary>
        /// <returns>Return a screen shot of the whole screen.</returns>
        private System.Drawing.Bitmap TakeScreenShot()
        {
            var sz = new Size(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
            var ScreenShot = new Bitmap(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
            using(var g = Graphics.FromImage(ScreenShot))
                g.CopyFromScreen(new Point(0, 0), new Point(0, 0), sz);
            return ScreenShot;
        }

        private Size GetImageRatio(int ImageWidth, int ImageHeight, int RectWidth, int RectHeight)
        {
            double ratio = Convert.ToDouble(ImageWidth) / Convert.ToDouble(ImageHeight);

            if(ImageWidth <= RectWidth && ImageHeight <= RectHeight) return new Size(ImageWidth, ImageHeight);

            double srcRatio = RectWidth / RectHeight;

            var nImageWidth = Convert.ToInt16(srcRatio < ratio ? RectWidth : RectHeight * ratio);
            var nImageHeight = Convert.ToInt16(srcRatio < ratio ? RectWidth / ratio : RectHeight);

            return new Size(nImageWidth, nImageHeight);
        }

        private System.Drawing.Bitmap ResizeImage(Image image, int width, int height)
        {
            if(image == null)
                return null;

            Size nSize = GetImageRatio(image.Width, image.Height, width - 10, height - 10);

            var destRect = new Rectangle((width / 2) - (nSize.Width / 2), (height / 2) - (nSize.Height / 2), nSize.Width, nSize.Height);
            var destImage = new Bitmap(width, height);

            // A bitmap made under libgdiplus has resolution 0, which SetResolution refuses.
            if(image.HorizontalResolution > 0 && image.VerticalResolution > 0)
                destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

            using(Graphics graphics = Graphics.FromImage(destImage))
            {
                graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                using(var wrapMode = new System.Drawing.Imaging.ImageAttributes())
                {
                    wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);

                    graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height,
                                       GraphicsUnit.Pixel, wrapMode);
                }
            }

            return destImage;
        }
    }
}
