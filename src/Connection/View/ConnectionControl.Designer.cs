namespace IO_RS485.Connection.View
{
    partial class ConnectionControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanelExtend1 = new IO_RS485.Extends.TableLayoutPanelExtend();
            this.tableLayoutPanelExtend4 = new IO_RS485.Extends.TableLayoutPanelExtend();
            this.RS485AddressL = new System.Windows.Forms.Label();
            this.RS485AddressNUD = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanelExtend2 = new IO_RS485.Extends.TableLayoutPanelExtend();
            this.PasswordL = new System.Windows.Forms.Label();
            this.PasswordTB = new System.Windows.Forms.TextBox();
            this.ConnectionTypeTC = new IO_RS485.Extends.TabControlExtend();
            this.RS485TP = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelExtend5 = new IO_RS485.Extends.TableLayoutPanelExtend();
            this.BaudrateCB = new System.Windows.Forms.ComboBox();
            this.COMPortL = new System.Windows.Forms.Label();
            this.BaudrateL = new System.Windows.Forms.Label();
            this.COMPortCB = new System.Windows.Forms.ComboBox();
            this.LoginPasswordL = new System.Windows.Forms.Label();
            this.LoginPasswordTB = new System.Windows.Forms.TextBox();
            this.TCPIPTP = new System.Windows.Forms.TabPage();
            this.tableLayoutPanelExtend3 = new IO_RS485.Extends.TableLayoutPanelExtend();
            this.IPAddressL = new System.Windows.Forms.Label();
            this.PortL = new System.Windows.Forms.Label();
            this.IPAddressTB = new System.Windows.Forms.TextBox();
            this.PortTB = new System.Windows.Forms.TextBox();
            this.ConnectB = new System.Windows.Forms.Button();
            this.ConnectionTypeL = new System.Windows.Forms.Label();
            this.ErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelExtend1.SuspendLayout();
            this.tableLayoutPanelExtend4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RS485AddressNUD)).BeginInit();
            this.tableLayoutPanelExtend2.SuspendLayout();
            this.ConnectionTypeTC.SuspendLayout();
            this.RS485TP.SuspendLayout();
            this.tableLayoutPanelExtend5.SuspendLayout();
            this.TCPIPTP.SuspendLayout();
            this.tableLayoutPanelExtend3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelExtend1
            // 
            this.tableLayoutPanelExtend1.ColumnCount = 1;
            this.tableLayoutPanelExtend1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelExtend1.Controls.Add(this.tableLayoutPanelExtend4, 0, 2);
            this.tableLayoutPanelExtend1.Controls.Add(this.tableLayoutPanelExtend2, 0, 1);
            this.tableLayoutPanelExtend1.Controls.Add(this.ConnectionTypeTC, 0, 4);
            this.tableLayoutPanelExtend1.Controls.Add(this.ConnectB, 0, 5);
            this.tableLayoutPanelExtend1.Controls.Add(this.ConnectionTypeL, 0, 0);
            this.tableLayoutPanelExtend1.Controls.Add(this.tableLayoutPanel1, 0, 3);
            this.tableLayoutPanelExtend1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelExtend1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelExtend1.Name = "tableLayoutPanelExtend1";
            this.tableLayoutPanelExtend1.RowCount = 6;
            this.tableLayoutPanelExtend1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelExtend1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.tableLayoutPanelExtend1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanelExtend1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanelExtend1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelExtend1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 44F));
            this.tableLayoutPanelExtend1.Size = new System.Drawing.Size(400, 600);
            this.tableLayoutPanelExtend1.TabIndex = 0;
            // 
            // tableLayoutPanelExtend4
            // 
            this.tableLayoutPanelExtend4.ColumnCount = 2;
            this.tableLayoutPanelExtend4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelExtend4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanelExtend4.Controls.Add(this.RS485AddressL, 0, 0);
            this.tableLayoutPanelExtend4.Controls.Add(this.RS485AddressNUD, 1, 0);
            this.tableLayoutPanelExtend4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelExtend4.Location = new System.Drawing.Point(3, 63);
            this.tableLayoutPanelExtend4.Name = "tableLayoutPanelExtend4";
            this.tableLayoutPanelExtend4.RowCount = 1;
            this.tableLayoutPanelExtend4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelExtend4.Size = new System.Drawing.Size(394, 42);
            this.tableLayoutPanelExtend4.TabIndex = 3;
            // 
            // RS485AddressL
            // 
            this.RS485AddressL.AutoSize = true;
            this.RS485AddressL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RS485AddressL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.RS485AddressL.Location = new System.Drawing.Point(3, 0);
            this.RS485AddressL.Name = "RS485AddressL";
            this.RS485AddressL.Size = new System.Drawing.Size(112, 42);
            this.RS485AddressL.TabIndex = 0;
            this.RS485AddressL.Text = "RS485 address:";
            this.RS485AddressL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RS485AddressNUD
            // 
            this.RS485AddressNUD.AccessibleName = "RS485Address";
            this.RS485AddressNUD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.RS485AddressNUD.Location = new System.Drawing.Point(121, 11);
            this.RS485AddressNUD.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.RS485AddressNUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.RS485AddressNUD.Name = "RS485AddressNUD";
            this.RS485AddressNUD.Size = new System.Drawing.Size(270, 20);
            this.RS485AddressNUD.TabIndex = 1;
            this.RS485AddressNUD.Value = new decimal(new int[] {
            254,
            0,
            0,
            0});
            // 
            // tableLayoutPanelExtend2
            // 
            this.tableLayoutPanelExtend2.ColumnCount = 2;
            this.tableLayoutPanelExtend2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelExtend2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanelExtend2.Controls.Add(this.PasswordL, 0, 0);
            this.tableLayoutPanelExtend2.Controls.Add(this.PasswordTB, 1, 0);
            this.tableLayoutPanelExtend2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelExtend2.Location = new System.Drawing.Point(3, 63);
            this.tableLayoutPanelExtend2.Name = "tableLayoutPanelExtend2";
            this.tableLayoutPanelExtend2.RowCount = 1;
            this.tableLayoutPanelExtend2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelExtend2.Size = new System.Drawing.Size(394, 1);
            this.tableLayoutPanelExtend2.TabIndex = 0;
            // 
            // PasswordL
            // 
            this.PasswordL.AutoSize = true;
            this.PasswordL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PasswordL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.PasswordL.Location = new System.Drawing.Point(3, 0);
            this.PasswordL.Name = "PasswordL";
            this.PasswordL.Size = new System.Drawing.Size(112, 1);
            this.PasswordL.TabIndex = 0;
            this.PasswordL.Text = "Password:";
            this.PasswordL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.PasswordL.Visible = false;
            // 
            // PasswordTB
            // 
            this.PasswordTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.PasswordTB.Location = new System.Drawing.Point(121, 3);
            this.PasswordTB.Name = "PasswordTB";
            this.PasswordTB.Size = new System.Drawing.Size(270, 20);
            this.PasswordTB.TabIndex = 1;
            this.PasswordTB.UseSystemPasswordChar = true;
            this.PasswordTB.Visible = false;
            // 
            // ConnectionTypeTC
            // 
            this.ConnectionTypeTC.Controls.Add(this.RS485TP);
            this.ConnectionTypeTC.Controls.Add(this.TCPIPTP);
            this.ConnectionTypeTC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConnectionTypeTC.Location = new System.Drawing.Point(3, 159);
            this.ConnectionTypeTC.Name = "ConnectionTypeTC";
            this.ConnectionTypeTC.SelectedIndex = 0;
            this.ConnectionTypeTC.Size = new System.Drawing.Size(394, 174);
            this.ConnectionTypeTC.TabIndex = 1;
            // 
            // RS485TP
            // 
            this.RS485TP.BackColor = System.Drawing.SystemColors.Control;
            this.RS485TP.Controls.Add(this.tableLayoutPanelExtend5);
            this.RS485TP.Location = new System.Drawing.Point(4, 22);
            this.RS485TP.Name = "RS485TP";
            this.RS485TP.Padding = new System.Windows.Forms.Padding(3);
            this.RS485TP.Size = new System.Drawing.Size(386, 148);
            this.RS485TP.TabIndex = 1;
            this.RS485TP.Text = "RS485";
            // 
            // tableLayoutPanelExtend5
            // 
            this.tableLayoutPanelExtend5.ColumnCount = 2;
            this.tableLayoutPanelExtend5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelExtend5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanelExtend5.Controls.Add(this.BaudrateCB, 1, 1);
            this.tableLayoutPanelExtend5.Controls.Add(this.COMPortL, 0, 0);
            this.tableLayoutPanelExtend5.Controls.Add(this.BaudrateL, 0, 1);
            this.tableLayoutPanelExtend5.Controls.Add(this.COMPortCB, 1, 0);
            this.tableLayoutPanelExtend5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelExtend5.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelExtend5.Name = "tableLayoutPanelExtend5";
            this.tableLayoutPanelExtend5.RowCount = 3;
            this.tableLayoutPanelExtend5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelExtend5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelExtend5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanelExtend5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelExtend5.Size = new System.Drawing.Size(380, 142);
            this.tableLayoutPanelExtend5.TabIndex = 1;
            // 
            // BaudrateCB
            // 
            this.BaudrateCB.AccessibleName = "Baudrate";
            this.BaudrateCB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.BaudrateCB.FormattingEnabled = true;
            this.BaudrateCB.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.BaudrateCB.Location = new System.Drawing.Point(117, 31);
            this.BaudrateCB.Name = "BaudrateCB";
            this.BaudrateCB.Size = new System.Drawing.Size(260, 21);
            this.BaudrateCB.TabIndex = 3;
            // 
            // COMPortL
            // 
            this.COMPortL.AutoSize = true;
            this.COMPortL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.COMPortL.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.COMPortL.Location = new System.Drawing.Point(3, 0);
            this.COMPortL.Name = "COMPortL";
            this.COMPortL.Size = new System.Drawing.Size(108, 28);
            this.COMPortL.TabIndex = 0;
            this.COMPortL.Text = "COM port:";
            this.COMPortL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BaudrateL
            // 
            this.BaudrateL.AutoSize = true;
            this.BaudrateL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BaudrateL.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.BaudrateL.Location = new System.Drawing.Point(3, 28);
            this.BaudrateL.Name = "BaudrateL";
            this.BaudrateL.Size = new System.Drawing.Size(108, 28);
            this.BaudrateL.TabIndex = 1;
            this.BaudrateL.Text = "Baudrate:";
            this.BaudrateL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // COMPortCB
            // 
            this.COMPortCB.AccessibleName = "";
            this.COMPortCB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.COMPortCB.FormattingEnabled = true;
            this.COMPortCB.Location = new System.Drawing.Point(117, 3);
            this.COMPortCB.Name = "COMPortCB";
            this.COMPortCB.Size = new System.Drawing.Size(260, 21);
            this.COMPortCB.TabIndex = 2;
            // 
            // LoginPasswordL
            // 
            this.LoginPasswordL.AutoSize = true;
            this.LoginPasswordL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.LoginPasswordL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.LoginPasswordL.Location = new System.Drawing.Point(3, 0);
            this.LoginPasswordL.Name = "LoginPasswordL";
            this.LoginPasswordL.Size = new System.Drawing.Size(112, 42);
            this.LoginPasswordL.TabIndex = 4;
            this.LoginPasswordL.Text = "Login password:";
            this.LoginPasswordL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LoginPasswordTB
            // 
            this.LoginPasswordTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.LoginPasswordTB.Location = new System.Drawing.Point(121, 11);
            this.LoginPasswordTB.Name = "LoginPasswordTB";
            this.LoginPasswordTB.Size = new System.Drawing.Size(270, 20);
            this.LoginPasswordTB.TabIndex = 5;
            this.LoginPasswordTB.Validated += new System.EventHandler(this.PasswordValidated);
            // 
            // TCPIPTP
            // 
            this.TCPIPTP.BackColor = System.Drawing.SystemColors.Control;
            this.TCPIPTP.Controls.Add(this.tableLayoutPanelExtend3);
            this.TCPIPTP.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.TCPIPTP.Location = new System.Drawing.Point(4, 22);
            this.TCPIPTP.Name = "TCPIPTP";
            this.TCPIPTP.Padding = new System.Windows.Forms.Padding(3);
            this.TCPIPTP.Size = new System.Drawing.Size(386, 148);
            this.TCPIPTP.TabIndex = 0;
            this.TCPIPTP.Text = "TCP/IP";
            // 
            // tableLayoutPanelExtend3
            // 
            this.tableLayoutPanelExtend3.ColumnCount = 2;
            this.tableLayoutPanelExtend3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanelExtend3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanelExtend3.Controls.Add(this.IPAddressL, 0, 0);
            this.tableLayoutPanelExtend3.Controls.Add(this.PortL, 0, 1);
            this.tableLayoutPanelExtend3.Controls.Add(this.IPAddressTB, 1, 0);
            this.tableLayoutPanelExtend3.Controls.Add(this.PortTB, 1, 1);
            this.tableLayoutPanelExtend3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelExtend3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tableLayoutPanelExtend3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanelExtend3.Name = "tableLayoutPanelExtend3";
            this.tableLayoutPanelExtend3.RowCount = 3;
            this.tableLayoutPanelExtend3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelExtend3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelExtend3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanelExtend3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelExtend3.Size = new System.Drawing.Size(380, 142);
            this.tableLayoutPanelExtend3.TabIndex = 0;
            // 
            // IPAddressL
            // 
            this.IPAddressL.AutoSize = true;
            this.IPAddressL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.IPAddressL.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.IPAddressL.Location = new System.Drawing.Point(3, 0);
            this.IPAddressL.Name = "IPAddressL";
            this.IPAddressL.Size = new System.Drawing.Size(108, 28);
            this.IPAddressL.TabIndex = 0;
            this.IPAddressL.Text = "IP address:";
            this.IPAddressL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PortL
            // 
            this.PortL.AutoSize = true;
            this.PortL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PortL.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.PortL.Location = new System.Drawing.Point(3, 28);
            this.PortL.Name = "PortL";
            this.PortL.Size = new System.Drawing.Size(108, 28);
            this.PortL.TabIndex = 1;
            this.PortL.Text = "Port:";
            this.PortL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // IPAddressTB
            // 
            this.IPAddressTB.AccessibleName = "IPAddress";
            this.IPAddressTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.IPAddressTB.Location = new System.Drawing.Point(117, 4);
            this.IPAddressTB.Name = "IPAddressTB";
            this.IPAddressTB.Size = new System.Drawing.Size(260, 20);
            this.IPAddressTB.TabIndex = 4;
            // 
            // PortTB
            // 
            this.PortTB.AccessibleName = "Port";
            this.PortTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.PortTB.Location = new System.Drawing.Point(117, 32);
            this.PortTB.Name = "PortTB";
            this.PortTB.Size = new System.Drawing.Size(260, 20);
            this.PortTB.TabIndex = 5;
            // 
            // ConnectB
            // 
            this.ConnectB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ConnectB.Location = new System.Drawing.Point(3, 339);
            this.ConnectB.Name = "ConnectB";
            this.ConnectB.Size = new System.Drawing.Size(394, 23);
            this.ConnectB.TabIndex = 2;
            this.ConnectB.Tag = "0";
            this.ConnectB.Text = "Connect";
            this.ConnectB.UseVisualStyleBackColor = true;
            this.ConnectB.Click += new System.EventHandler(this.ConnectClick);
            // 
            // ConnectionTypeL
            // 
            this.ConnectionTypeL.AutoSize = true;
            this.ConnectionTypeL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ConnectionTypeL.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ConnectionTypeL.Location = new System.Drawing.Point(3, 0);
            this.ConnectionTypeL.Name = "ConnectionTypeL";
            this.ConnectionTypeL.Size = new System.Drawing.Size(394, 60);
            this.ConnectionTypeL.TabIndex = 4;
            this.ConnectionTypeL.Text = "Connection parameters";
            this.ConnectionTypeL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ErrorProvider
            // 
            this.ErrorProvider.ContainerControl = this;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tableLayoutPanel1.Controls.Add(this.LoginPasswordL, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.LoginPasswordTB, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 111);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(394, 42);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // ConnectionControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelExtend1);
            this.Name = "ConnectionControl";
            this.Size = new System.Drawing.Size(400, 600);
            this.tableLayoutPanelExtend1.ResumeLayout(false);
            this.tableLayoutPanelExtend1.PerformLayout();
            this.tableLayoutPanelExtend4.ResumeLayout(false);
            this.tableLayoutPanelExtend4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RS485AddressNUD)).EndInit();
            this.tableLayoutPanelExtend2.ResumeLayout(false);
            this.tableLayoutPanelExtend2.PerformLayout();
            this.ConnectionTypeTC.ResumeLayout(false);
            this.RS485TP.ResumeLayout(false);
            this.tableLayoutPanelExtend5.ResumeLayout(false);
            this.tableLayoutPanelExtend5.PerformLayout();
            this.TCPIPTP.ResumeLayout(false);
            this.tableLayoutPanelExtend3.ResumeLayout(false);
            this.tableLayoutPanelExtend3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IO_RS485.Extends.TableLayoutPanelExtend tableLayoutPanelExtend1;
        private IO_RS485.Extends.TableLayoutPanelExtend tableLayoutPanelExtend2;
        private System.Windows.Forms.Label PasswordL;
        private System.Windows.Forms.TextBox PasswordTB;
        private IO_RS485.Extends.TabControlExtend ConnectionTypeTC;
        private System.Windows.Forms.TabPage TCPIPTP;
        private System.Windows.Forms.TabPage RS485TP;
        private System.Windows.Forms.Button ConnectB;
        private IO_RS485.Extends.TableLayoutPanelExtend tableLayoutPanelExtend3;
        private System.Windows.Forms.Label IPAddressL;
        private System.Windows.Forms.Label PortL;
        private IO_RS485.Extends.TableLayoutPanelExtend tableLayoutPanelExtend4;
        private System.Windows.Forms.Label RS485AddressL;
        private System.Windows.Forms.NumericUpDown RS485AddressNUD;
        private IO_RS485.Extends.TableLayoutPanelExtend tableLayoutPanelExtend5;
        private System.Windows.Forms.ComboBox BaudrateCB;
        private System.Windows.Forms.Label COMPortL;
        private System.Windows.Forms.Label BaudrateL;
        private System.Windows.Forms.ComboBox COMPortCB;
        private System.Windows.Forms.Label ConnectionTypeL;
        private System.Windows.Forms.TextBox IPAddressTB;
        private System.Windows.Forms.TextBox PortTB;
        private System.Windows.Forms.Label LoginPasswordL;
        private System.Windows.Forms.TextBox LoginPasswordTB;
        private System.Windows.Forms.ErrorProvider ErrorProvider;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    }
}
