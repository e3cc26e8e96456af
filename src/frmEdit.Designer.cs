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
            this.toolBtnColor = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolBtnBlack = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnWhite = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnRed = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnGreen = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnBlue = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnYellow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnMarker = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtnThickness = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolBtnPen1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnPen3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnPen5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnPen7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnPen9 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnPen13 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnTool = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolBtnFreehand = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnRectangle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnEllipse = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnArrow = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnLine = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBtnText = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtnUndo = new System.Windows.Forms.ToolStripButton();
            this.toolBtnCancel = new System.Windows.Forms.ToolStripButton();
            this.toolBtnOk = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtnRedo = new System.Windows.Forms.ToolStripButton();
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
            this.toolBtnColor,
            this.toolBtnMarker,
            this.toolStripSeparator5,
            this.toolBtnThickness,
            this.toolBtnTool,
            this.toolStripSeparator2,
            this.toolBtnUndo,
            this.toolBtnCancel,
            this.toolBtnOk,
            this.toolStripSeparator4,
            this.toolBtnRedo,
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
            // toolBtnColor
            // 
            this.toolBtnColor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtnBlack,
            this.toolBtnWhite,
            this.toolBtnRed,
            this.toolBtnGreen,
            this.toolBtnBlue,
            this.toolBtnYellow});
            this.toolBtnColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnColor.Name = "toolBtnColor";
            this.toolBtnColor.Size = new System.Drawing.Size(49, 22);
            this.toolBtnColor.Text = "Color";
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
            // toolBtnMarker
            // 
            this.toolBtnMarker.CheckOnClick = true;
            this.toolBtnMarker.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnMarker.Name = "toolBtnMarker";
            this.toolBtnMarker.Size = new System.Drawing.Size(48, 22);
            this.toolBtnMarker.Text = "Marker";
            this.toolBtnMarker.ToolTipText = "Selected color becomes 50% transparent";
            this.toolBtnMarker.Click += new System.EventHandler(this.toolBtnMarker_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBtnThickness
            // 
            this.toolBtnThickness.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtnPen1,
            this.toolBtnPen3,
            this.toolBtnPen5,
            this.toolBtnPen7,
            this.toolBtnPen9,
            this.toolBtnPen13});
            this.toolBtnThickness.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnThickness.Name = "toolBtnThickness";
            this.toolBtnThickness.Size = new System.Drawing.Size(72, 22);
            this.toolBtnThickness.Text = "Thickness";
            this.toolBtnThickness.ToolTipText = "Line thickness";
            // 
            // toolBtnPen1
            // 
            this.toolBtnPen1.Name = "toolBtnPen1";
            this.toolBtnPen1.Size = new System.Drawing.Size(101, 22);
            this.toolBtnPen1.Text = "1 px";
            this.toolBtnPen1.Click += new System.EventHandler(this.toolBtnPen1_Click);
            // 
            // toolBtnPen3
            // 
            this.toolBtnPen3.Name = "toolBtnPen3";
            this.toolBtnPen3.Size = new System.Drawing.Size(101, 22);
            this.toolBtnPen3.Text = "3 px";
            this.toolBtnPen3.Click += new System.EventHandler(this.toolBtnPen3_Click);
            // 
            // toolBtnPen5
            // 
            this.toolBtnPen5.Name = "toolBtnPen5";
            this.toolBtnPen5.Size = new System.Drawing.Size(101, 22);
            this.toolBtnPen5.Text = "5 px";
            this.toolBtnPen5.Click += new System.EventHandler(this.toolBtnPen5_Click);
            // 
            // toolBtnPen7
            // 
            this.toolBtnPen7.Name = "toolBtnPen7";
            this.toolBtnPen7.Size = new System.Drawing.Size(101, 22);
            this.toolBtnPen7.Text = "7 px";
            this.toolBtnPen7.Click += new System.EventHandler(this.toolBtnPen7_Click);
            // 
            // toolBtnPen9
            // 
            this.toolBtnPen9.Name = "toolBtnPen9";
            this.toolBtnPen9.Size = new System.Drawing.Size(101, 22);
            this.toolBtnPen9.Text = "9 px";
            this.toolBtnPen9.Click += new System.EventHandler(this.toolBtnPen9_Click);
            // 
            // toolBtnPen13
            // 
            this.toolBtnPen13.Name = "toolBtnPen13";
            this.toolBtnPen13.Size = new System.Drawing.Size(101, 22);
            this.toolBtnPen13.Text = "13 px";
            this.toolBtnPen13.Click += new System.EventHandler(this.toolBtnPen13_Click);
            // 
            // toolBtnTool
            // 
            this.toolBtnTool.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtnFreehand,
            this.toolBtnRectangle,
            this.toolBtnEllipse,
            this.toolBtnArrow,
            this.toolBtnLine,
            this.toolBtnText});
            this.toolBtnTool.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnTool.Name = "toolBtnTool";
            this.toolBtnTool.Size = new System.Drawing.Size(44, 22);
            this.toolBtnTool.Text = "Tool";
            // 
            // toolBtnFreehand
            // 
            this.toolBtnFreehand.Name = "toolBtnFreehand";
            this.toolBtnFreehand.Size = new System.Drawing.Size(126, 22);
            this.toolBtnFreehand.Text = "Freehand";
            this.toolBtnFreehand.Click += new System.EventHandler(this.toolBtnFreehand_Click);
            // 
            // toolBtnRectangle
            // 
            this.toolBtnRectangle.Name = "toolBtnRectangle";
            this.toolBtnRectangle.Size = new System.Drawing.Size(126, 22);
            this.toolBtnRectangle.Text = "Rectangle";
            this.toolBtnRectangle.Click += new System.EventHandler(this.toolBtnRectangle_Click);
            // 
            // toolBtnEllipse
            // 
            this.toolBtnEllipse.Name = "toolBtnEllipse";
            this.toolBtnEllipse.Size = new System.Drawing.Size(126, 22);
            this.toolBtnEllipse.Text = "Ellipse";
            this.toolBtnEllipse.Click += new System.EventHandler(this.toolBtnEllipse_Click);
            // 
            // toolBtnArrow
            // 
            this.toolBtnArrow.Name = "toolBtnArrow";
            this.toolBtnArrow.Size = new System.Drawing.Size(126, 22);
            this.toolBtnArrow.Text = "Arrow";
            this.toolBtnArrow.Click += new System.EventHandler(this.toolBtnArrow_Click);
            // 
            // toolBtnLine
            // 
            this.toolBtnLine.Name = "toolBtnLine";
            this.toolBtnLine.Size = new System.Drawing.Size(126, 22);
            this.toolBtnLine.Text = "Line";
            this.toolBtnLine.Click += new System.EventHandler(this.toolBtnLine_Click);
            // 
            // toolBtnText
            // 
            this.toolBtnText.Name = "toolBtnText";
            this.toolBtnText.Size = new System.Drawing.Size(126, 22);
            this.toolBtnText.Text = "Text";
            this.toolBtnText.ToolTipText = "Use mouse wheel to change font size.\r\nCTRL + B/F for bold text.\r\nCTRL + I/K for italic text.\r\nCTRL + U for underlined text.";
            this.toolBtnText.Click += new System.EventHandler(this.toolBtnText_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBtnUndo
            // 
            this.toolBtnUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnUndo.Enabled = false;
            this.toolBtnUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnUndo.Name = "toolBtnUndo";
            this.toolBtnUndo.Size = new System.Drawing.Size(23, 22);
            this.toolBtnUndo.ToolTipText = "Undo";
            this.toolBtnUndo.Click += new System.EventHandler(this.toolBtnUndo_Click);
            // 
            // toolBtnCancel
            // 
            this.toolBtnCancel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolBtnCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnCancel.Name = "toolBtnCancel";
            this.toolBtnCancel.Size = new System.Drawing.Size(47, 22);
            this.toolBtnCancel.Text = "Cancel";
            this.toolBtnCancel.Click += new System.EventHandler(this.toolBtnCancel_Click);
            // 
            // toolBtnOk
            // 
            this.toolBtnOk.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolBtnOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnOk.Name = "toolBtnOk";
            this.toolBtnOk.Size = new System.Drawing.Size(26, 22);
            this.toolBtnOk.Text = "Ok";
            this.toolBtnOk.Click += new System.EventHandler(this.toolBtnOk_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBtnRedo
            // 
            this.toolBtnRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnRedo.Enabled = false;
            this.toolBtnRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnRedo.Name = "toolBtnRedo";
            this.toolBtnRedo.Size = new System.Drawing.Size(23, 22);
            this.toolBtnRedo.ToolTipText = "Redo";
            this.toolBtnRedo.Click += new System.EventHandler(this.toolBtnRedo_Click);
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
        private System.Windows.Forms.ToolStripDropDownButton toolBtnColor;
        private System.Windows.Forms.ToolStripMenuItem toolBtnBlack;
        private System.Windows.Forms.ToolStripMenuItem toolBtnWhite;
        private System.Windows.Forms.ToolStripMenuItem toolBtnRed;
        private System.Windows.Forms.ToolStripMenuItem toolBtnGreen;
        private System.Windows.Forms.ToolStripMenuItem toolBtnBlue;
        private System.Windows.Forms.ToolStripMenuItem toolBtnYellow;
        private System.Windows.Forms.ToolStripDropDownButton toolBtnTool;
        private System.Windows.Forms.ToolStripMenuItem toolBtnFreehand;
        private System.Windows.Forms.ToolStripMenuItem toolBtnRectangle;
        private System.Windows.Forms.ToolStripMenuItem toolBtnEllipse;
        private System.Windows.Forms.ToolStripMenuItem toolBtnArrow;
        private System.Windows.Forms.ToolStripDropDownButton toolBtnThickness;
        private System.Windows.Forms.ToolStripMenuItem toolBtnPen1;
        private System.Windows.Forms.ToolStripMenuItem toolBtnPen3;
        private System.Windows.Forms.ToolStripMenuItem toolBtnPen5;
        private System.Windows.Forms.ToolStripMenuItem toolBtnPen7;
        private System.Windows.Forms.ToolStripMenuItem toolBtnPen9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton toolBtnUndo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolBtnCancel;
        private System.Windows.Forms.ToolStripButton toolBtnOk;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolBtnText;
        private System.Windows.Forms.ToolStripMenuItem toolBtnPen13;
        private System.Windows.Forms.ToolStripButton toolBtnMarker;
        private System.Windows.Forms.TextBox txtText;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem toolBtnLine;
        private System.Windows.Forms.ToolStripButton toolBtnRedo;
    }
}
