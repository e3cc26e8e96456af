namespace CopyScreen
{
    partial class frmEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.hsc1 = new System.Windows.Forms.HScrollBar();
            this.vsc1 = new System.Windows.Forms.VScrollBar();
            this.pnl1 = new System.Windows.Forms.Panel();
            this.txtText = new System.Windows.Forms.TextBox();
            this.picBilde = new System.Windows.Forms.PictureBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtn = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolBtnBlack = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnWhite = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnRed = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnGreen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnBlue = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnYellow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtn7 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtn3 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolBtn3px1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtn3px3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtn3px5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtn3px7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtn3px9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtn3px13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtn2 = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolBtn2Freehand = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtn2Rectangle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtn2Ellipse = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtn2Arrow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtn2Line = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtn2Text = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtn4 = new System.Windows.Forms.ToolStripButton();
            this.toolBtn6 = new System.Windows.Forms.ToolStripButton();
            this.toolBtn5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtn8 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.pnl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBilde)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // hsc1
            // 
            this.hsc1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.hsc1.LargeChange = 2;
            this.hsc1.Location = new System.Drawing.Point(4, 268);
            this.hsc1.Name = "hsc1";
            this.hsc1.Size = new System.Drawing.Size(464, 16);
            this.hsc1.SmallChange = 2;
            this.hsc1.TabIndex = 10;
            this.hsc1.TabStop = true;
            this.hsc1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hsc1_Scroll);
            this.hsc1.ValueChanged += new System.EventHandler(this.hsc1_ValueChanged);
            // 
            // vsc1
            // 
            this.vsc1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.vsc1.LargeChange = 2;
            this.vsc1.Location = new System.Drawing.Point(472, 45);
            this.vsc1.Name = "vsc1";
            this.vsc1.Size = new System.Drawing.Size(18, 216);
            this.vsc1.SmallChange = 2;
            this.vsc1.TabIndex = 11;
            this.vsc1.TabStop = true;
            this.vsc1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vsc1_Scroll);
            this.vsc1.ValueChanged += new System.EventHandler(this.vsc1_ValueChanged);
            // 
            // pnl1
            // 
            this.pnl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pnl1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl1.Controls.Add(this.txtText);
            this.pnl1.Controls.Add(this.picBilde);
            this.pnl1.Location = new System.Drawing.Point(4, 43);
            this.pnl1.Name = "pnl1";
            this.pnl1.Size = new System.Drawing.Size(467, 223);
            this.pnl1.TabIndex = 13;
            // 
            // txtText
            // 
            this.txtText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtText.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtText.Location = new System.Drawing.Point(111, 64);
            this.txtText.MaxLength = 200;
            this.txtText.Name = "txtText";
            this.txtText.Size = new System.Drawing.Size(93, 29);
            this.txtText.TabIndex = 14;
            this.txtText.Visible = false;
            this.txtText.FontChanged += new System.EventHandler(this.txtText_FontChanged);
            this.txtText.TextChanged += new System.EventHandler(this.txtText_TextChanged);
            this.txtText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtText_KeyDown);
            this.txtText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtText_KeyUp);
            this.txtText.Move += new System.EventHandler(this.txtText_Move);
            // 
            // picBilde
            // 
            this.picBilde.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.picBilde.Location = new System.Drawing.Point(0, 0);
            this.picBilde.Name = "picBilde";
            this.picBilde.Size = new System.Drawing.Size(318, 126);
            this.picBilde.TabIndex = 13;
            this.picBilde.TabStop = false;
            this.picBilde.Paint += new System.Windows.Forms.PaintEventHandler(this.picBilde_Paint);
            this.picBilde.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBilde_MouseDown);
            this.picBilde.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picBilde_MouseMove);
            this.picBilde.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picBilde_MouseUp);
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator1,
            this.toolBtn,
            this.toolBtn7,
            this.toolStripSeparator5,
            this.toolBtn3,
            this.toolBtn2,
            this.toolStripSeparator2,
            this.toolBtn4,
            this.toolBtn6,
            this.toolBtn5,
            this.toolStripSeparator4,
            this.toolBtn8,
            this.toolStripSeparator3});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(494, 25);
            this.toolStrip1.TabIndex = 14;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBtn
            // 
            this.toolBtn.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtnBlack,
            this.toolBtnWhite,
            this.toolBtnRed,
            this.toolBtnGreen,
            this.toolBtnBlue,
            this.toolBtnYellow});
            this.toolBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtn.Name = "toolBtn";
            this.toolBtn.Size = new System.Drawing.Size(49, 22);
            this.toolBtn.Text = "Color";
            // 
            // toolBtnBlack
            // 
            this.toolBtnBlack.Name = "toolBtnBlack";
            this.toolBtnBlack.Size = new System.Drawing.Size(109, 22);
            this.toolBtnBlack.Text = "Black";
            this.toolBtnBlack.Click += new System.EventHandler(this.toolBtnBlack_Click);
            // 
            // toolBtnWhite
            // 
            this.toolBtnWhite.Name = "toolBtnWhite";
            this.toolBtnWhite.Size = new System.Drawing.Size(109, 22);
            this.toolBtnWhite.Text = "White";
            this.toolBtnWhite.Click += new System.EventHandler(this.toolBtnWhite_Click);
            // 
            // toolBtnRed
            // 
            this.toolBtnRed.Name = "toolBtnRed";
            this.toolBtnRed.Size = new System.Drawing.Size(109, 22);
            this.toolBtnRed.Text = "Red";
            this.toolBtnRed.Click += new System.EventHandler(this.toolBtnRed_Click);
            // 
            // toolBtnGreen
            // 
            this.toolBtnGreen.Name = "toolBtnGreen";
            this.toolBtnGreen.Size = new System.Drawing.Size(109, 22);
            this.toolBtnGreen.Text = "Green";
            this.toolBtnGreen.Click += new System.EventHandler(this.toolBtnGreen_Click);
            // 
            // toolBtnBlue
            // 
            this.toolBtnBlue.Name = "toolBtnBlue";
            this.toolBtnBlue.Size = new System.Drawing.Size(109, 22);
            this.toolBtnBlue.Text = "Blue";
            this.toolBtnBlue.Click += new System.EventHandler(this.toolBtnBlue_Click);
            // 
            // toolBtnYellow
            // 
            this.toolBtnYellow.Name = "toolBtnYellow";
            this.toolBtnYellow.Size = new System.Drawing.Size(109, 22);
            this.toolBtnYellow.Text = "Yellow";
            this.toolBtnYellow.Click += new System.EventHandler(this.toolBtnYellow_Click);
            // 
            // toolBtn7
            // 
            this.toolBtn7.CheckOnClick = true;
            this.toolBtn7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtn7.Name = "toolBtn7";
            this.toolBtn7.Size = new System.Drawing.Size(48, 22);
            this.toolBtn7.Text = "Marker";
            this.toolBtn7.ToolTipText = "Selected color becomes 50% transparent";
            this.toolBtn7.Click += new System.EventHandler(this.toolBtn7_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBtn3
            // 
            this.toolBtn3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtn3px1,
            this.toolBtn3px3,
            this.toolBtn3px5,
            this.toolBtn3px7,
            this.toolBtn3px9,
            this.toolBtn3px13});
            this.toolBtn3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtn3.Name = "toolBtn3";
            this.toolBtn3.Size = new System.Drawing.Size(72, 22);
            this.toolBtn3.Text = "Thickness";
            this.toolBtn3.ToolTipText = "Line thickness";
            // 
            // toolBtn3px1
            // 
            this.toolBtn3px1.Name = "toolBtn3px1";
            this.toolBtn3px1.Size = new System.Drawing.Size(101, 22);
            this.toolBtn3px1.Text = "1 px";
            this.toolBtn3px1.Click += new System.EventHandler(this.toolBtn3px1_Click);
            // 
            // toolBtn3px3
            // 
            this.toolBtn3px3.Name = "toolBtn3px3";
            this.toolBtn3px3.Size = new System.Drawing.Size(101, 22);
            this.toolBtn3px3.Text = "3 px";
            this.toolBtn3px3.Click += new System.EventHandler(this.toolBtn3px3_Click);
            // 
            // toolBtn3px5
            // 
            this.toolBtn3px5.Name = "toolBtn3px5";
            this.toolBtn3px5.Size = new System.Drawing.Size(101, 22);
            this.toolBtn3px5.Text = "5 px";
            this.toolBtn3px5.Click += new System.EventHandler(this.toolBtn3px5_Click);
            // 
            // toolBtn3px7
            // 
            this.toolBtn3px7.Name = "toolBtn3px7";
            this.toolBtn3px7.Size = new System.Drawing.Size(101, 22);
            this.toolBtn3px7.Text = "7 px";
            this.toolBtn3px7.Click += new System.EventHandler(this.toolBtn3px7_Click);
            // 
            // toolBtn3px9
            // 
            this.toolBtn3px9.Name = "toolBtn3px9";
            this.toolBtn3px9.Size = new System.Drawing.Size(101, 22);
            this.toolBtn3px9.Text = "9 px";
            this.toolBtn3px9.Click += new System.EventHandler(this.toolBtn3px9_Click);
            // 
            // toolBtn3px13
            // 
            this.toolBtn3px13.Name = "toolBtn3px13";
            this.toolBtn3px13.Size = new System.Drawing.Size(101, 22);
            this.toolBtn3px13.Text = "13 px";
            this.toolBtn3px13.Click += new System.EventHandler(this.toolBtn3px13_Click);
            // 
            // toolBtn2
            // 
            this.toolBtn2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtn2Freehand,
            this.toolBtn2Rectangle,
            this.toolBtn2Ellipse,
            this.toolBtn2Arrow,
            this.toolBtn2Line,
            this.toolBtn2Text});
            this.toolBtn2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtn2.Name = "toolBtn2";
            this.toolBtn2.Size = new System.Drawing.Size(44, 22);
            this.toolBtn2.Text = "Tool";
            // 
            // toolBtn2Freehand
            // 
            this.toolBtn2Freehand.Name = "toolBtn2Freehand";
            this.toolBtn2Freehand.Size = new System.Drawing.Size(126, 22);
            this.toolBtn2Freehand.Text = "Freehand";
            this.toolBtn2Freehand.Click += new System.EventHandler(this.toolBtn2Freehand_Click);
            // 
            // toolBtn2Rectangle
            // 
            this.toolBtn2Rectangle.Name = "toolBtn2Rectangle";
            this.toolBtn2Rectangle.Size = new System.Drawing.Size(126, 22);
            this.toolBtn2Rectangle.Text = "Rectangle";
            this.toolBtn2Rectangle.Click += new System.EventHandler(this.toolBtn2Rectangle_Click);
            // 
            // toolBtn2Ellipse
            // 
            this.toolBtn2Ellipse.Name = "toolBtn2Ellipse";
            this.toolBtn2Ellipse.Size = new System.Drawing.Size(126, 22);
            this.toolBtn2Ellipse.Text = "Ellipse";
            this.toolBtn2Ellipse.Click += new System.EventHandler(this.toolBtn2Ellipse_Click);
            // 
            // toolBtn2Arrow
            // 
            this.toolBtn2Arrow.Name = "toolBtn2Arrow";
            this.toolBtn2Arrow.Size = new System.Drawing.Size(126, 22);
            this.toolBtn2Arrow.Text = "Arrow";
            this.toolBtn2Arrow.Click += new System.EventHandler(this.toolBtn2Arrow_Click);
            // 
            // toolBtn2Line
            // 
            this.toolBtn2Line.Name = "toolBtn2Line";
            this.toolBtn2Line.Size = new System.Drawing.Size(126, 22);
            this.toolBtn2Line.Text = "Line";
            this.toolBtn2Line.Click += new System.EventHandler(this.toolBtn2Line_Click);
            // 
            // toolBtn2Text
            // 
            this.toolBtn2Text.Name = "toolBtn2Text";
            this.toolBtn2Text.Size = new System.Drawing.Size(126, 22);
            this.toolBtn2Text.Text = "Text";
            this.toolBtn2Text.ToolTipText = "Use mouse wheel to change font size.\r\nCTRL + B/F for bold text.\r\nCTRL + I/K for italic text.\r\nCTRL + U for underlined text.";
            this.toolBtn2Text.Click += new System.EventHandler(this.toolBtn2Text_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBtn4
            // 
            this.toolBtn4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtn4.Enabled = false;
            this.toolBtn4.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtn4.Name = "toolBtn4";
            this.toolBtn4.Size = new System.Drawing.Size(23, 22);
            this.toolBtn4.ToolTipText = "Undo";
            this.toolBtn4.Click += new System.EventHandler(this.toolBtn4_Click);
            // 
            // toolBtn6
            // 
            this.toolBtn6.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolBtn6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtn6.Name = "toolBtn6";
            this.toolBtn6.Size = new System.Drawing.Size(47, 22);
            this.toolBtn6.Text = "Cancel";
            this.toolBtn6.Click += new System.EventHandler(this.toolBtn6_Click);
            // 
            // toolBtn5
            // 
            this.toolBtn5.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolBtn5.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtn5.Name = "toolBtn5";
            this.toolBtn5.Size = new System.Drawing.Size(26, 22);
            this.toolBtn5.Text = "Ok";
            this.toolBtn5.Click += new System.EventHandler(this.toolBtn5_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBtn8
            // 
            this.toolBtn8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtn8.Enabled = false;
            this.toolBtn8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtn8.Name = "toolBtn8";
            this.toolBtn8.Size = new System.Drawing.Size(23, 22);
            this.toolBtn8.ToolTipText = "Redo";
            this.toolBtn8.Click += new System.EventHandler(this.toolBtn8_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // frmEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 287);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.pnl1);
            this.Controls.Add(this.vsc1);
            this.Controls.Add(this.hsc1);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(400, 200);
            this.Name = "frmEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edit";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmEdit_FormClosing);
            this.Load += new System.EventHandler(this.frmEdit_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.frmEdit_KeyUp);
            this.Resize += new System.EventHandler(this.frmEdit_Resize);
            this.pnl1.ResumeLayout(false);
            this.pnl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBilde)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.HScrollBar hsc1;
        private System.Windows.Forms.VScrollBar vsc1;
        private System.Windows.Forms.Panel pnl1;
        private System.Windows.Forms.PictureBox picBilde;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripDropDownButton toolBtn;
        private System.Windows.Forms.ToolStripMenuItem toolBtnBlack;
        private System.Windows.Forms.ToolStripMenuItem toolBtnWhite;
        private System.Windows.Forms.ToolStripMenuItem toolBtnRed;
        private System.Windows.Forms.ToolStripMenuItem toolBtnGreen;
        private System.Windows.Forms.ToolStripMenuItem toolBtnBlue;
        private System.Windows.Forms.ToolStripMenuItem toolBtnYellow;
        private System.Windows.Forms.ToolStripDropDownButton toolBtn2;
        private System.Windows.Forms.ToolStripMenuItem toolBtn2Freehand;
        private System.Windows.Forms.ToolStripMenuItem toolBtn2Rectangle;
        private System.Windows.Forms.ToolStripMenuItem toolBtn2Ellipse;
        private System.Windows.Forms.ToolStripMenuItem toolBtn2Arrow;
        private System.Windows.Forms.ToolStripDropDownButton toolBtn3;
        private System.Windows.Forms.ToolStripMenuItem toolBtn3px1;
        private System.Windows.Forms.ToolStripMenuItem toolBtn3px3;
        private System.Windows.Forms.ToolStripMenuItem toolBtn3px5;
        private System.Windows.Forms.ToolStripMenuItem toolBtn3px7;
        private System.Windows.Forms.ToolStripMenuItem toolBtn3px9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolBtn4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolBtn6;
        private System.Windows.Forms.ToolStripButton toolBtn5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolBtn2Text;
        private System.Windows.Forms.ToolStripMenuItem toolBtn3px13;
        private System.Windows.Forms.ToolStripButton toolBtn7;
        private System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem toolBtn2Line;
        private System.Windows.Forms.ToolStripButton toolBtn8;
    }
}
