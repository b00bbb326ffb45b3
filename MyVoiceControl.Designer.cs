namespace talviRa {
    using System;
    
    
    public partial class MyVoiceControl : System.Windows.Forms.UserControl {

        private System.ComponentModel.IContainer components;
        
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel btnVoiceMin;
        private System.Windows.Forms.Panel pnlSliderBar2;
        private System.Windows.Forms.Panel pnlVoiceBall;
        private System.Windows.Forms.Panel pnlSliderBar;
        private System.Windows.Forms.Panel pnlSliderLeft;
        private System.Windows.Forms.Panel pnlSliderRight;
        private System.Windows.Forms.Panel pnlVoiceBarLeft;
        private System.Windows.Forms.Panel btnVoiceMax;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyVoiceControl));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnVoiceMin = new System.Windows.Forms.Panel();
            this.pnlSliderBar2 = new System.Windows.Forms.Panel();
            this.pnlVoiceBall = new System.Windows.Forms.Panel();
            this.pnlSliderBar = new System.Windows.Forms.Panel();
            this.pnlSliderLeft = new System.Windows.Forms.Panel();
            this.pnlSliderRight = new System.Windows.Forms.Panel();
            this.pnlVoiceBarLeft = new System.Windows.Forms.Panel();
            this.btnVoiceMax = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1.SuspendLayout();
            this.pnlSliderBar2.SuspendLayout();
            this.pnlSliderBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 9F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 3F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 13F));
            this.tableLayoutPanel1.Controls.Add(this.btnVoiceMin, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.pnlSliderBar2, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnVoiceMax, 6, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(104, 30);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // btnVoiceMin
            // 
            this.btnVoiceMin.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnVoiceMin.BackgroundImage")));
            this.btnVoiceMin.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnVoiceMin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnVoiceMin.Location = new System.Drawing.Point(0, 0);
            this.btnVoiceMin.Margin = new System.Windows.Forms.Padding(0);
            this.btnVoiceMin.Name = "btnVoiceMin";
            this.btnVoiceMin.Size = new System.Drawing.Size(9, 30);
            this.btnVoiceMin.TabIndex = 2;
            this.btnVoiceMin.Click += new System.EventHandler(this.btnVoiceMin_Click);
            // 
            // pnlSliderBar2
            // 
            this.pnlSliderBar2.Controls.Add(this.pnlVoiceBall);
            this.pnlSliderBar2.Controls.Add(this.pnlSliderBar);
            this.pnlSliderBar2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSliderBar2.Location = new System.Drawing.Point(15, 0);
            this.pnlSliderBar2.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSliderBar2.Name = "pnlSliderBar2";
            this.pnlSliderBar2.Size = new System.Drawing.Size(70, 30);
            this.pnlSliderBar2.TabIndex = 3;
            // 
            // pnlVoiceBall
            // 
            this.pnlVoiceBall.BackColor = System.Drawing.Color.Transparent;
            this.pnlVoiceBall.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlVoiceBall.BackgroundImage")));
            this.pnlVoiceBall.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlVoiceBall.Location = new System.Drawing.Point(21, 0);
            this.pnlVoiceBall.Name = "pnlVoiceBall";
            this.pnlVoiceBall.Size = new System.Drawing.Size(10, 30);
            this.pnlVoiceBall.TabIndex = 4;
            this.pnlVoiceBall.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picVoiceBall_MouseDown);
            this.pnlVoiceBall.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picVoiceBall_MouseMove);
            this.pnlVoiceBall.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picVoiceBall_MouseUp);
            // 
            // pnlSliderBar
            // 
            this.pnlSliderBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlSliderBar.BackColor = System.Drawing.Color.Transparent;
            this.pnlSliderBar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSliderBar.BackgroundImage")));
            this.pnlSliderBar.Controls.Add(this.pnlSliderLeft);
            this.pnlSliderBar.Controls.Add(this.pnlSliderRight);
            this.pnlSliderBar.Controls.Add(this.pnlVoiceBarLeft);
            this.pnlSliderBar.Location = new System.Drawing.Point(0, 0);
            this.pnlSliderBar.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSliderBar.Name = "pnlSliderBar";
            this.pnlSliderBar.Size = new System.Drawing.Size(70, 30);
            this.pnlSliderBar.TabIndex = 1;
            this.pnlSliderBar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlSliderBar_MouseClick);
            this.pnlSliderBar.Resize += new System.EventHandler(this.pnlSliderBar_Resize);
            // 
            // pnlSliderLeft
            // 
            this.pnlSliderLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSliderLeft.BackgroundImage")));
            this.pnlSliderLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlSliderLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlSliderLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlSliderLeft.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSliderLeft.Name = "pnlSliderLeft";
            this.pnlSliderLeft.Size = new System.Drawing.Size(3, 30);
            this.pnlSliderLeft.TabIndex = 5;
            // 
            // pnlSliderRight
            // 
            this.pnlSliderRight.BackColor = System.Drawing.Color.Transparent;
            this.pnlSliderRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlSliderRight.BackgroundImage")));
            this.pnlSliderRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnlSliderRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSliderRight.Location = new System.Drawing.Point(67, 0);
            this.pnlSliderRight.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSliderRight.Name = "pnlSliderRight";
            this.pnlSliderRight.Size = new System.Drawing.Size(3, 30);
            this.pnlSliderRight.TabIndex = 1;
            // 
            // pnlVoiceBarLeft
            // 
            this.pnlVoiceBarLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.pnlVoiceBarLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlVoiceBarLeft.BackgroundImage")));
            this.pnlVoiceBarLeft.Location = new System.Drawing.Point(3, 0);
            this.pnlVoiceBarLeft.Name = "pnlVoiceBarLeft";
            this.pnlVoiceBarLeft.Size = new System.Drawing.Size(28, 30);
            this.pnlVoiceBarLeft.TabIndex = 1;
            this.pnlVoiceBarLeft.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlVoiceBarLeft_MouseClick);
            // 
            // btnVoiceMax
            // 
            this.btnVoiceMax.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnVoiceMax.BackgroundImage")));
            this.btnVoiceMax.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnVoiceMax.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnVoiceMax.Location = new System.Drawing.Point(91, 0);
            this.btnVoiceMax.Margin = new System.Windows.Forms.Padding(0);
            this.btnVoiceMax.Name = "btnVoiceMax";
            this.btnVoiceMax.Size = new System.Drawing.Size(13, 30);
            this.btnVoiceMax.TabIndex = 1;
            this.btnVoiceMax.Click += new System.EventHandler(this.btnVoiceMax_Click);
            // 
            // MyVoiceControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "MyVoiceControl";
            this.Size = new System.Drawing.Size(104, 30);
            this.Load += new System.EventHandler(this.MyVoiceControl_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.pnlSliderBar2.ResumeLayout(false);
            this.pnlSliderBar.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
