namespace IO_RS485
{
    partial class IORS485Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // The views not shown at the moment are not among the form's controls.
                foreach (IO_RS485.Forms.Container.ViewHolder View in Views)
                    View.UserControl.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.MainMS = new System.Windows.Forms.MenuStrip();
            this.ViewTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.RegisterControlTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.CommunicationLogControlTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutControlTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.LanguageTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.EnglishTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.HungarianTSMI = new System.Windows.Forms.ToolStripMenuItem();
            this.MainTLP = new IO_RS485.Extends.TableLayoutPanelExtend();
            this.MainSS = new System.Windows.Forms.StatusStrip();
            this.StatusTSSL = new System.Windows.Forms.ToolStripStatusLabel();
            this.ProgressTSPB = new System.Windows.Forms.ToolStripProgressBar();
            this.MainMS.SuspendLayout();
            this.MainSS.SuspendLayout();
            this.SuspendLayout();
            // 
            // MainMS
            // 
            this.MainMS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ViewTSMI,
            this.LanguageTSMI});
            this.MainMS.Location = new System.Drawing.Point(0, 0);
            this.MainMS.Name = "MainMS";
            this.MainMS.Size = new System.Drawing.Size(1600, 24);
            this.MainMS.TabIndex = 0;
            // 
            // ViewTSMI
            // 
            this.ViewTSMI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RegisterControlTSMI,
            this.CommunicationLogControlTSMI,
            this.AboutControlTSMI});
            this.ViewTSMI.Name = "ViewTSMI";
            this.ViewTSMI.Size = new System.Drawing.Size(44, 20);
            this.ViewTSMI.Text = "View";
            // 
            // RegisterControlTSMI
            // 
            this.RegisterControlTSMI.Name = "RegisterControlTSMI";
            this.RegisterControlTSMI.Size = new System.Drawing.Size(180, 22);
            this.RegisterControlTSMI.Tag = "RegisterControl";
            this.RegisterControlTSMI.Text = "Registers";
            this.RegisterControlTSMI.Click += new System.EventHandler(this.ViewClick);
            // 
            // CommunicationLogControlTSMI
            // 
            this.CommunicationLogControlTSMI.Name = "CommunicationLogControlTSMI";
            this.CommunicationLogControlTSMI.Size = new System.Drawing.Size(180, 22);
            this.CommunicationLogControlTSMI.Tag = "CommunicationLogControl";
            this.CommunicationLogControlTSMI.Text = "Communication log";
            this.CommunicationLogControlTSMI.Click += new System.EventHandler(this.ViewClick);
            // 
            // AboutControlTSMI
            // 
            this.AboutControlTSMI.Name = "AboutControlTSMI";
            this.AboutControlTSMI.Size = new System.Drawing.Size(180, 22);
            this.AboutControlTSMI.Tag = "AboutControl";
            this.AboutControlTSMI.Text = "About";
            this.AboutControlTSMI.Click += new System.EventHandler(this.ViewClick);
            // 
            // LanguageTSMI
            // 
            this.LanguageTSMI.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EnglishTSMI,
            this.HungarianTSMI});
            this.LanguageTSMI.Name = "LanguageTSMI";
            this.LanguageTSMI.Size = new System.Drawing.Size(71, 20);
            this.LanguageTSMI.Text = "Language";
            // 
            // EnglishTSMI
            // 
            this.EnglishTSMI.Name = "EnglishTSMI";
            this.EnglishTSMI.Size = new System.Drawing.Size(180, 22);
            this.EnglishTSMI.Tag = "English";
            this.EnglishTSMI.Text = "English";
            this.EnglishTSMI.Click += new System.EventHandler(this.LanguageClick);
            // 
            // HungarianTSMI
            // 
            this.HungarianTSMI.Name = "HungarianTSMI";
            this.HungarianTSMI.Size = new System.Drawing.Size(180, 22);
            this.HungarianTSMI.Tag = "Hungarian";
            this.HungarianTSMI.Text = "Magyar";
            this.HungarianTSMI.Click += new System.EventHandler(this.LanguageClick);
            // 
            // MainTLP
            // 
            this.MainTLP.ColumnCount = 2;
            this.MainTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 400F));
            this.MainTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTLP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTLP.Location = new System.Drawing.Point(0, 24);
            this.MainTLP.Name = "MainTLP";
            this.MainTLP.RowCount = 1;
            this.MainTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.MainTLP.Size = new System.Drawing.Size(1600, 654);
            this.MainTLP.TabIndex = 1;
            // 
            // MainSS
            // 
            this.MainSS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StatusTSSL,
            this.ProgressTSPB});
            this.MainSS.Location = new System.Drawing.Point(0, 678);
            this.MainSS.Name = "MainSS";
            this.MainSS.Size = new System.Drawing.Size(1600, 22);
            this.MainSS.TabIndex = 2;
            // 
            // StatusTSSL
            // 
            this.StatusTSSL.Name = "StatusTSSL";
            this.StatusTSSL.Size = new System.Drawing.Size(1383, 17);
            this.StatusTSSL.Spring = true;
            this.StatusTSSL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ProgressTSPB
            // 
            this.ProgressTSPB.Name = "ProgressTSPB";
            this.ProgressTSPB.Size = new System.Drawing.Size(200, 16);
            // 
            // IORS485Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1600, 700);
            this.Controls.Add(this.MainTLP);
            this.Controls.Add(this.MainSS);
            this.Controls.Add(this.MainMS);
            this.MainMenuStrip = this.MainMS;
            this.Name = "IORS485Form";
            this.Text = "IO_RS485";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.IORS485FormClosing);
            this.MainMS.ResumeLayout(false);
            this.MainMS.PerformLayout();
            this.MainSS.ResumeLayout(false);
            this.MainSS.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip MainMS;
        private System.Windows.Forms.ToolStripMenuItem ViewTSMI;
        private System.Windows.Forms.ToolStripMenuItem RegisterControlTSMI;
        private System.Windows.Forms.ToolStripMenuItem CommunicationLogControlTSMI;
        private System.Windows.Forms.ToolStripMenuItem AboutControlTSMI;
        private System.Windows.Forms.ToolStripMenuItem LanguageTSMI;
        private System.Windows.Forms.ToolStripMenuItem EnglishTSMI;
        private System.Windows.Forms.ToolStripMenuItem HungarianTSMI;
        private IO_RS485.Extends.TableLayoutPanelExtend MainTLP;
        private System.Windows.Forms.StatusStrip MainSS;
        private System.Windows.Forms.ToolStripStatusLabel StatusTSSL;
        private System.Windows.Forms.ToolStripProgressBar ProgressTSPB;
    }
}
