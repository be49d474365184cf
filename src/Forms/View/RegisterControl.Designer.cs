namespace IO_RS485.Forms.View
{
    partial class RegisterControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tableLayoutPanelExtend1 = new IO_RS485.Extends.TableLayoutPanelExtend();
            this.InputTLP = new IO_RS485.Extends.TableLayoutPanelExtend();
            this.tableLayoutPanelExtend7 = new IO_RS485.Extends.TableLayoutPanelExtend();
            this.FWVersionValueL = new System.Windows.Forms.Label();
            this.RS485WatchdogValueL = new System.Windows.Forms.Label();
            this.HWVersionValueL = new System.Windows.Forms.Label();
            this.RS485ResponseDelayValueL = new System.Windows.Forms.Label();
            this.ProductIDValueL = new System.Windows.Forms.Label();
            this.RS485BaudrateValueL = new System.Windows.Forms.Label();
            this.DeviceSNL = new System.Windows.Forms.Label();
            this.ProductIDL = new System.Windows.Forms.Label();
            this.HWVersionL = new System.Windows.Forms.Label();
            this.FWVersionL = new System.Windows.Forms.Label();
            this.RS485BaudrateL = new System.Windows.Forms.Label();
            this.RS485ResponseDelayL = new System.Windows.Forms.Label();
            this.RS485WatchdogL = new System.Windows.Forms.Label();
            this.DeviceSNValueL = new System.Windows.Forms.Label();
            this.FWUptimeL = new System.Windows.Forms.Label();
            this.FWUptimeValueL = new System.Windows.Forms.Label();
            this.SessionTimeoutL = new System.Windows.Forms.Label();
            this.SessionTimeoutValueL = new System.Windows.Forms.Label();
            this.RegisterValuesL = new System.Windows.Forms.Label();
            this.WriteRegisterB = new System.Windows.Forms.Button();
            this.WriteRegisterTLP = new System.Windows.Forms.TableLayoutPanel();
            this.RegisterIntervalL = new System.Windows.Forms.Label();
            this.WriteL = new System.Windows.Forms.Label();
            this.RegisterNameL = new System.Windows.Forms.Label();
            this.ValueL = new System.Windows.Forms.Label();
            this.InputWriteL = new System.Windows.Forms.Label();
            this.flowLayoutPanelExtend1 = new IO_RS485.Extends.FlowLayoutPanelExtend();
            this.InputFromCB = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.InputToCB = new System.Windows.Forms.ComboBox();
            this.RS485WatchdogCHB = new System.Windows.Forms.CheckBox();
            this.RS485ResponseDelayCHB = new System.Windows.Forms.CheckBox();
            this.RS485BaudrateCHB = new System.Windows.Forms.CheckBox();
            this.DeviceAddressCHB = new System.Windows.Forms.CheckBox();
            this.RS485WatchdogWriteL = new System.Windows.Forms.Label();
            this.RS485ResponseDelayWriteL = new System.Windows.Forms.Label();
            this.RS485BaudrateWriteL = new System.Windows.Forms.Label();
            this.DeviceAddressWriteL = new System.Windows.Forms.Label();
            this.RS485WatchdogNUD = new System.Windows.Forms.NumericUpDown();
            this.RS485ResponseDelayNUD = new System.Windows.Forms.NumericUpDown();
            this.RS485BaudrateCB = new System.Windows.Forms.ComboBox();
            this.DeviceAddressNUD = new System.Windows.Forms.NumericUpDown();
            this.PasswordCHB = new System.Windows.Forms.CheckBox();
            this.PasswordWriteL = new System.Windows.Forms.Label();
            this.tableLayoutPanelExtend3 = new IO_RS485.Extends.TableLayoutPanelExtend();
            this.PasswordWriteAgainTB = new System.Windows.Forms.TextBox();
            this.PasswordWriteTB = new System.Windows.Forms.TextBox();
            this.InputCHB = new System.Windows.Forms.CheckBox();
            this.InputValueNUD = new System.Windows.Forms.NumericUpDown();
            this.SessionTimeoutCHB = new System.Windows.Forms.CheckBox();
            this.SessionTimeoutWriteL = new System.Windows.Forms.Label();
            this.SessionTimeoutNUD = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanelExtend2 = new IO_RS485.Extends.TableLayoutPanelExtend();
            this.PasswordL = new System.Windows.Forms.Label();
            this.PasswordTB = new System.Windows.Forms.TextBox();
            this.flowLayoutPanelExtend2 = new IO_RS485.Extends.FlowLayoutPanelExtend();
            this.RegisterValuesWriteL = new System.Windows.Forms.Label();
            this.WriteStatusL = new System.Windows.Forms.Label();
            this.ErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tableLayoutPanelExtend1.SuspendLayout();
            this.tableLayoutPanelExtend7.SuspendLayout();
            this.WriteRegisterTLP.SuspendLayout();
            this.flowLayoutPanelExtend1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RS485WatchdogNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RS485ResponseDelayNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeviceAddressNUD)).BeginInit();
            this.tableLayoutPanelExtend3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InputValueNUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SessionTimeoutNUD)).BeginInit();
            this.tableLayoutPanelExtend2.SuspendLayout();
            this.flowLayoutPanelExtend2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanelExtend1
            // 
            this.tableLayoutPanelExtend1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanelExtend1.ColumnCount = 1;
            this.tableLayoutPanelExtend1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelExtend1.Controls.Add(this.InputTLP, 0, 2);
            this.tableLayoutPanelExtend1.Controls.Add(this.tableLayoutPanelExtend7, 0, 1);
            this.tableLayoutPanelExtend1.Controls.Add(this.RegisterValuesL, 0, 0);
            this.tableLayoutPanelExtend1.Controls.Add(this.WriteRegisterB, 0, 6);
            this.tableLayoutPanelExtend1.Controls.Add(this.WriteRegisterTLP, 0, 5);
            this.tableLayoutPanelExtend1.Controls.Add(this.tableLayoutPanelExtend2, 0, 4);
            this.tableLayoutPanelExtend1.Controls.Add(this.flowLayoutPanelExtend2, 0, 3);
            this.tableLayoutPanelExtend1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelExtend1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelExtend1.Name = "tableLayoutPanelExtend1";
            this.tableLayoutPanelExtend1.RowCount = 7;
            this.tableLayoutPanelExtend1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.264473F));
            this.tableLayoutPanelExtend1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 15.00818F));
            this.tableLayoutPanelExtend1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 31.59792F));
            this.tableLayoutPanelExtend1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.264475F));
            this.tableLayoutPanelExtend1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.tableLayoutPanelExtend1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 37.60049F));
            this.tableLayoutPanelExtend1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.264475F));
            this.tableLayoutPanelExtend1.Size = new System.Drawing.Size(1200, 600);
            this.tableLayoutPanelExtend1.TabIndex = 0;
            // 
            // InputTLP
            // 
            this.InputTLP.ColumnCount = 2;
            this.InputTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.InputTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.InputTLP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InputTLP.Location = new System.Drawing.Point(1, 122);
            this.InputTLP.Margin = new System.Windows.Forms.Padding(0);
            this.InputTLP.Name = "InputTLP";
            this.InputTLP.RowCount = 2;
            this.InputTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.InputTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.InputTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.InputTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.InputTLP.Size = new System.Drawing.Size(1198, 187);
            this.InputTLP.TabIndex = 0;
            // 
            // tableLayoutPanelExtend7
            // 
            this.tableLayoutPanelExtend7.ColumnCount = 6;
            this.tableLayoutPanelExtend7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelExtend7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelExtend7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelExtend7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelExtend7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelExtend7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.tableLayoutPanelExtend7.Controls.Add(this.FWVersionValueL, 1, 3);
            this.tableLayoutPanelExtend7.Controls.Add(this.RS485WatchdogValueL, 3, 2);
            this.tableLayoutPanelExtend7.Controls.Add(this.HWVersionValueL, 1, 2);
            this.tableLayoutPanelExtend7.Controls.Add(this.RS485ResponseDelayValueL, 3, 1);
            this.tableLayoutPanelExtend7.Controls.Add(this.ProductIDValueL, 1, 1);
            this.tableLayoutPanelExtend7.Controls.Add(this.RS485BaudrateValueL, 3, 0);
            this.tableLayoutPanelExtend7.Controls.Add(this.DeviceSNL, 0, 0);
            this.tableLayoutPanelExtend7.Controls.Add(this.ProductIDL, 0, 1);
            this.tableLayoutPanelExtend7.Controls.Add(this.HWVersionL, 0, 2);
            this.tableLayoutPanelExtend7.Controls.Add(this.FWVersionL, 0, 3);
            this.tableLayoutPanelExtend7.Controls.Add(this.RS485BaudrateL, 2, 0);
            this.tableLayoutPanelExtend7.Controls.Add(this.RS485ResponseDelayL, 2, 1);
            this.tableLayoutPanelExtend7.Controls.Add(this.RS485WatchdogL, 2, 2);
            this.tableLayoutPanelExtend7.Controls.Add(this.DeviceSNValueL, 1, 0);
            this.tableLayoutPanelExtend7.Controls.Add(this.FWUptimeL, 4, 0);
            this.tableLayoutPanelExtend7.Controls.Add(this.FWUptimeValueL, 5, 0);
            this.tableLayoutPanelExtend7.Controls.Add(this.SessionTimeoutL, 2, 3);
            this.tableLayoutPanelExtend7.Controls.Add(this.SessionTimeoutValueL, 3, 3);
            this.tableLayoutPanelExtend7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelExtend7.Location = new System.Drawing.Point(4, 36);
            this.tableLayoutPanelExtend7.Name = "tableLayoutPanelExtend7";
            this.tableLayoutPanelExtend7.RowCount = 4;
            this.tableLayoutPanelExtend7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelExtend7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelExtend7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelExtend7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanelExtend7.Size = new System.Drawing.Size(1192, 82);
            this.tableLayoutPanelExtend7.TabIndex = 1;
            // 
            // FWVersionValueL
            // 
            this.FWVersionValueL.AccessibleName = "FWVersion";
            this.FWVersionValueL.AutoSize = true;
            this.FWVersionValueL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FWVersionValueL.Location = new System.Drawing.Point(201, 60);
            this.FWVersionValueL.Name = "FWVersionValueL";
            this.FWVersionValueL.Size = new System.Drawing.Size(192, 22);
            this.FWVersionValueL.TabIndex = 14;
            this.FWVersionValueL.Text = "N/A";
            this.FWVersionValueL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RS485WatchdogValueL
            // 
            this.RS485WatchdogValueL.AccessibleName = "RS485Watchdog";
            this.RS485WatchdogValueL.AutoSize = true;
            this.RS485WatchdogValueL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RS485WatchdogValueL.Location = new System.Drawing.Point(597, 40);
            this.RS485WatchdogValueL.Name = "RS485WatchdogValueL";
            this.RS485WatchdogValueL.Size = new System.Drawing.Size(192, 20);
            this.RS485WatchdogValueL.TabIndex = 13;
            this.RS485WatchdogValueL.Text = "N/A";
            this.RS485WatchdogValueL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HWVersionValueL
            // 
            this.HWVersionValueL.AccessibleName = "HWVersion";
            this.HWVersionValueL.AutoSize = true;
            this.HWVersionValueL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HWVersionValueL.Location = new System.Drawing.Point(201, 40);
            this.HWVersionValueL.Name = "HWVersionValueL";
            this.HWVersionValueL.Size = new System.Drawing.Size(192, 20);
            this.HWVersionValueL.TabIndex = 12;
            this.HWVersionValueL.Text = "N/A";
            this.HWVersionValueL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RS485ResponseDelayValueL
            // 
            this.RS485ResponseDelayValueL.AccessibleName = "RS485ResponseDelay";
            this.RS485ResponseDelayValueL.AutoSize = true;
            this.RS485ResponseDelayValueL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RS485ResponseDelayValueL.Location = new System.Drawing.Point(597, 20);
            this.RS485ResponseDelayValueL.Name = "RS485ResponseDelayValueL";
            this.RS485ResponseDelayValueL.Size = new System.Drawing.Size(192, 20);
            this.RS485ResponseDelayValueL.TabIndex = 11;
            this.RS485ResponseDelayValueL.Text = "N/A";
            this.RS485ResponseDelayValueL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ProductIDValueL
            // 
            this.ProductIDValueL.AccessibleName = "ProductID";
            this.ProductIDValueL.AutoSize = true;
            this.ProductIDValueL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProductIDValueL.Location = new System.Drawing.Point(201, 20);
            this.ProductIDValueL.Name = "ProductIDValueL";
            this.ProductIDValueL.Size = new System.Drawing.Size(192, 20);
            this.ProductIDValueL.TabIndex = 10;
            this.ProductIDValueL.Text = "N/A";
            this.ProductIDValueL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RS485BaudrateValueL
            // 
            this.RS485BaudrateValueL.AccessibleName = "RS485Baudrate";
            this.RS485BaudrateValueL.AutoSize = true;
            this.RS485BaudrateValueL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RS485BaudrateValueL.Location = new System.Drawing.Point(597, 0);
            this.RS485BaudrateValueL.Name = "RS485BaudrateValueL";
            this.RS485BaudrateValueL.Size = new System.Drawing.Size(192, 20);
            this.RS485BaudrateValueL.TabIndex = 9;
            this.RS485BaudrateValueL.Text = "N/A";
            this.RS485BaudrateValueL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceSNL
            // 
            this.DeviceSNL.AutoSize = true;
            this.DeviceSNL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DeviceSNL.Location = new System.Drawing.Point(3, 0);
            this.DeviceSNL.Name = "DeviceSNL";
            this.DeviceSNL.Size = new System.Drawing.Size(192, 20);
            this.DeviceSNL.TabIndex = 0;
            this.DeviceSNL.Text = "Device SN:";
            this.DeviceSNL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ProductIDL
            // 
            this.ProductIDL.AutoSize = true;
            this.ProductIDL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProductIDL.Location = new System.Drawing.Point(3, 20);
            this.ProductIDL.Name = "ProductIDL";
            this.ProductIDL.Size = new System.Drawing.Size(192, 20);
            this.ProductIDL.TabIndex = 1;
            this.ProductIDL.Text = "Product ID:";
            this.ProductIDL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // HWVersionL
            // 
            this.HWVersionL.AutoSize = true;
            this.HWVersionL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.HWVersionL.Location = new System.Drawing.Point(3, 40);
            this.HWVersionL.Name = "HWVersionL";
            this.HWVersionL.Size = new System.Drawing.Size(192, 20);
            this.HWVersionL.TabIndex = 2;
            this.HWVersionL.Text = "HW version:";
            this.HWVersionL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FWVersionL
            // 
            this.FWVersionL.AutoSize = true;
            this.FWVersionL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FWVersionL.Location = new System.Drawing.Point(3, 60);
            this.FWVersionL.Name = "FWVersionL";
            this.FWVersionL.Size = new System.Drawing.Size(192, 22);
            this.FWVersionL.TabIndex = 3;
            this.FWVersionL.Text = "FW version:";
            this.FWVersionL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RS485BaudrateL
            // 
            this.RS485BaudrateL.AutoSize = true;
            this.RS485BaudrateL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RS485BaudrateL.Location = new System.Drawing.Point(399, 0);
            this.RS485BaudrateL.Name = "RS485BaudrateL";
            this.RS485BaudrateL.Size = new System.Drawing.Size(192, 20);
            this.RS485BaudrateL.TabIndex = 4;
            this.RS485BaudrateL.Text = "RS485 baudrate:";
            this.RS485BaudrateL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RS485ResponseDelayL
            // 
            this.RS485ResponseDelayL.AutoSize = true;
            this.RS485ResponseDelayL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RS485ResponseDelayL.Location = new System.Drawing.Point(399, 20);
            this.RS485ResponseDelayL.Name = "RS485ResponseDelayL";
            this.RS485ResponseDelayL.Size = new System.Drawing.Size(192, 20);
            this.RS485ResponseDelayL.TabIndex = 5;
            this.RS485ResponseDelayL.Text = "RS485 response delay [msec]:";
            this.RS485ResponseDelayL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RS485WatchdogL
            // 
            this.RS485WatchdogL.AutoSize = true;
            this.RS485WatchdogL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RS485WatchdogL.Location = new System.Drawing.Point(399, 40);
            this.RS485WatchdogL.Name = "RS485WatchdogL";
            this.RS485WatchdogL.Size = new System.Drawing.Size(192, 20);
            this.RS485WatchdogL.TabIndex = 6;
            this.RS485WatchdogL.Text = "RS485 watchdog timeout [sec]:";
            this.RS485WatchdogL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceSNValueL
            // 
            this.DeviceSNValueL.AccessibleName = "DeviceSN";
            this.DeviceSNValueL.AutoSize = true;
            this.DeviceSNValueL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DeviceSNValueL.Location = new System.Drawing.Point(201, 0);
            this.DeviceSNValueL.Name = "DeviceSNValueL";
            this.DeviceSNValueL.Size = new System.Drawing.Size(192, 20);
            this.DeviceSNValueL.TabIndex = 8;
            this.DeviceSNValueL.Text = "N/A";
            this.DeviceSNValueL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FWUptimeL
            // 
            this.FWUptimeL.AutoSize = true;
            this.FWUptimeL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FWUptimeL.Location = new System.Drawing.Point(795, 0);
            this.FWUptimeL.Name = "FWUptimeL";
            this.FWUptimeL.Size = new System.Drawing.Size(192, 20);
            this.FWUptimeL.TabIndex = 7;
            this.FWUptimeL.Text = "FW uptime [sec]:";
            this.FWUptimeL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FWUptimeValueL
            // 
            this.FWUptimeValueL.AccessibleName = "FWUptime";
            this.FWUptimeValueL.AutoSize = true;
            this.FWUptimeValueL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FWUptimeValueL.Location = new System.Drawing.Point(993, 0);
            this.FWUptimeValueL.Name = "FWUptimeValueL";
            this.FWUptimeValueL.Size = new System.Drawing.Size(196, 20);
            this.FWUptimeValueL.TabIndex = 15;
            this.FWUptimeValueL.Text = "N/A";
            this.FWUptimeValueL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SessionTimeoutL
            // 
            this.SessionTimeoutL.AutoSize = true;
            this.SessionTimeoutL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SessionTimeoutL.Location = new System.Drawing.Point(399, 60);
            this.SessionTimeoutL.Name = "SessionTimeoutL";
            this.SessionTimeoutL.Size = new System.Drawing.Size(192, 22);
            this.SessionTimeoutL.TabIndex = 16;
            this.SessionTimeoutL.Text = "Session timeout [sec]:";
            this.SessionTimeoutL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SessionTimeoutValueL
            // 
            this.SessionTimeoutValueL.AccessibleName = "SessionTimeout";
            this.SessionTimeoutValueL.AutoSize = true;
            this.SessionTimeoutValueL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SessionTimeoutValueL.Location = new System.Drawing.Point(597, 60);
            this.SessionTimeoutValueL.Name = "SessionTimeoutValueL";
            this.SessionTimeoutValueL.Size = new System.Drawing.Size(192, 22);
            this.SessionTimeoutValueL.TabIndex = 17;
            this.SessionTimeoutValueL.Text = "N/A";
            this.SessionTimeoutValueL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RegisterValuesL
            // 
            this.RegisterValuesL.AutoSize = true;
            this.RegisterValuesL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RegisterValuesL.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.RegisterValuesL.Location = new System.Drawing.Point(4, 1);
            this.RegisterValuesL.Name = "RegisterValuesL";
            this.RegisterValuesL.Size = new System.Drawing.Size(1192, 31);
            this.RegisterValuesL.TabIndex = 2;
            this.RegisterValuesL.Text = "Register values:";
            this.RegisterValuesL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WriteRegisterB
            // 
            this.WriteRegisterB.Location = new System.Drawing.Point(14, 569);
            this.WriteRegisterB.Margin = new System.Windows.Forms.Padding(13, 3, 3, 3);
            this.WriteRegisterB.Name = "WriteRegisterB";
            this.WriteRegisterB.Size = new System.Drawing.Size(111, 23);
            this.WriteRegisterB.TabIndex = 4;
            this.WriteRegisterB.Text = "Write registers";
            this.WriteRegisterB.UseVisualStyleBackColor = true;
            this.WriteRegisterB.Click += new System.EventHandler(this.WriteRegistersClick);
            // 
            // WriteRegisterTLP
            // 
            this.WriteRegisterTLP.ColumnCount = 4;
            this.WriteRegisterTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.WriteRegisterTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.WriteRegisterTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.WriteRegisterTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.WriteRegisterTLP.Controls.Add(this.RegisterIntervalL, 2, 0);
            this.WriteRegisterTLP.Controls.Add(this.WriteL, 0, 0);
            this.WriteRegisterTLP.Controls.Add(this.RegisterNameL, 1, 0);
            this.WriteRegisterTLP.Controls.Add(this.ValueL, 3, 0);
            this.WriteRegisterTLP.Controls.Add(this.InputWriteL, 1, 7);
            this.WriteRegisterTLP.Controls.Add(this.flowLayoutPanelExtend1, 2, 7);
            this.WriteRegisterTLP.Controls.Add(this.RS485WatchdogCHB, 0, 5);
            this.WriteRegisterTLP.Controls.Add(this.RS485ResponseDelayCHB, 0, 4);
            this.WriteRegisterTLP.Controls.Add(this.RS485BaudrateCHB, 0, 3);
            this.WriteRegisterTLP.Controls.Add(this.DeviceAddressCHB, 0, 2);
            this.WriteRegisterTLP.Controls.Add(this.RS485WatchdogWriteL, 1, 5);
            this.WriteRegisterTLP.Controls.Add(this.RS485ResponseDelayWriteL, 1, 4);
            this.WriteRegisterTLP.Controls.Add(this.RS485BaudrateWriteL, 1, 3);
            this.WriteRegisterTLP.Controls.Add(this.DeviceAddressWriteL, 1, 2);
            this.WriteRegisterTLP.Controls.Add(this.RS485WatchdogNUD, 3, 5);
            this.WriteRegisterTLP.Controls.Add(this.RS485ResponseDelayNUD, 3, 4);
            this.WriteRegisterTLP.Controls.Add(this.RS485BaudrateCB, 3, 3);
            this.WriteRegisterTLP.Controls.Add(this.DeviceAddressNUD, 3, 2);
            this.WriteRegisterTLP.Controls.Add(this.PasswordCHB, 0, 1);
            this.WriteRegisterTLP.Controls.Add(this.PasswordWriteL, 1, 1);
            this.WriteRegisterTLP.Controls.Add(this.tableLayoutPanelExtend3, 3, 1);
            this.WriteRegisterTLP.Controls.Add(this.InputCHB, 0, 7);
            this.WriteRegisterTLP.Controls.Add(this.InputValueNUD, 3, 7);
            this.WriteRegisterTLP.Controls.Add(this.SessionTimeoutCHB, 0, 6);
            this.WriteRegisterTLP.Controls.Add(this.SessionTimeoutWriteL, 1, 6);
            this.WriteRegisterTLP.Controls.Add(this.SessionTimeoutNUD, 3, 6);
            this.WriteRegisterTLP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WriteRegisterTLP.Location = new System.Drawing.Point(2, 344);
            this.WriteRegisterTLP.Margin = new System.Windows.Forms.Padding(1, 1, 1, 3);
            this.WriteRegisterTLP.Name = "WriteRegisterTLP";
            this.WriteRegisterTLP.RowCount = 8;
            this.WriteRegisterTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.1111F));
            this.WriteRegisterTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 22.2222F));
            this.WriteRegisterTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11104F));
            this.WriteRegisterTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11104F));
            this.WriteRegisterTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11104F));
            this.WriteRegisterTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.10827F));
            this.WriteRegisterTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11131F));
            this.WriteRegisterTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11402F));
            this.WriteRegisterTLP.Size = new System.Drawing.Size(1196, 218);
            this.WriteRegisterTLP.TabIndex = 5;
            // 
            // RegisterIntervalL
            // 
            this.RegisterIntervalL.AutoSize = true;
            this.RegisterIntervalL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RegisterIntervalL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.RegisterIntervalL.Location = new System.Drawing.Point(481, 0);
            this.RegisterIntervalL.Name = "RegisterIntervalL";
            this.RegisterIntervalL.Size = new System.Drawing.Size(233, 24);
            this.RegisterIntervalL.TabIndex = 24;
            this.RegisterIntervalL.Text = "Register interval";
            this.RegisterIntervalL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WriteL
            // 
            this.WriteL.AutoSize = true;
            this.WriteL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.WriteL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.WriteL.Location = new System.Drawing.Point(3, 0);
            this.WriteL.Name = "WriteL";
            this.WriteL.Size = new System.Drawing.Size(233, 24);
            this.WriteL.TabIndex = 0;
            this.WriteL.Text = "Write?";
            this.WriteL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RegisterNameL
            // 
            this.RegisterNameL.AutoSize = true;
            this.RegisterNameL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RegisterNameL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.RegisterNameL.Location = new System.Drawing.Point(242, 0);
            this.RegisterNameL.Name = "RegisterNameL";
            this.RegisterNameL.Size = new System.Drawing.Size(233, 24);
            this.RegisterNameL.TabIndex = 1;
            this.RegisterNameL.Text = "Register name";
            this.RegisterNameL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ValueL
            // 
            this.ValueL.AutoSize = true;
            this.ValueL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ValueL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ValueL.Location = new System.Drawing.Point(720, 0);
            this.ValueL.Name = "ValueL";
            this.ValueL.Size = new System.Drawing.Size(473, 24);
            this.ValueL.TabIndex = 2;
            this.ValueL.Text = "Value";
            this.ValueL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // InputWriteL
            // 
            this.InputWriteL.AutoSize = true;
            this.InputWriteL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InputWriteL.Location = new System.Drawing.Point(242, 192);
            this.InputWriteL.Name = "InputWriteL";
            this.InputWriteL.Size = new System.Drawing.Size(233, 26);
            this.InputWriteL.TabIndex = 22;
            this.InputWriteL.Text = "Input counter set";
            this.InputWriteL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // flowLayoutPanelExtend1
            // 
            this.flowLayoutPanelExtend1.Controls.Add(this.InputFromCB);
            this.flowLayoutPanelExtend1.Controls.Add(this.label5);
            this.flowLayoutPanelExtend1.Controls.Add(this.InputToCB);
            this.flowLayoutPanelExtend1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelExtend1.Location = new System.Drawing.Point(478, 192);
            this.flowLayoutPanelExtend1.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanelExtend1.Name = "flowLayoutPanelExtend1";
            this.flowLayoutPanelExtend1.Size = new System.Drawing.Size(239, 26);
            this.flowLayoutPanelExtend1.TabIndex = 23;
            // 
            // InputFromCB
            // 
            this.InputFromCB.FormattingEnabled = true;
            this.InputFromCB.Location = new System.Drawing.Point(3, 3);
            this.InputFromCB.Name = "InputFromCB";
            this.InputFromCB.Size = new System.Drawing.Size(61, 21);
            this.InputFromCB.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(70, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(16, 27);
            this.label5.TabIndex = 1;
            this.label5.Text = " - ";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // InputToCB
            // 
            this.InputToCB.FormattingEnabled = true;
            this.InputToCB.Location = new System.Drawing.Point(92, 3);
            this.InputToCB.Name = "InputToCB";
            this.InputToCB.Size = new System.Drawing.Size(61, 21);
            this.InputToCB.TabIndex = 2;
            // 
            // RS485WatchdogCHB
            // 
            this.RS485WatchdogCHB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.RS485WatchdogCHB.AutoSize = true;
            this.RS485WatchdogCHB.Location = new System.Drawing.Point(10, 147);
            this.RS485WatchdogCHB.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.RS485WatchdogCHB.Name = "RS485WatchdogCHB";
            this.RS485WatchdogCHB.Size = new System.Drawing.Size(15, 18);
            this.RS485WatchdogCHB.TabIndex = 13;
            this.RS485WatchdogCHB.UseVisualStyleBackColor = true;
            // 
            // RS485ResponseDelayCHB
            // 
            this.RS485ResponseDelayCHB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.RS485ResponseDelayCHB.AutoSize = true;
            this.RS485ResponseDelayCHB.Location = new System.Drawing.Point(10, 123);
            this.RS485ResponseDelayCHB.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.RS485ResponseDelayCHB.Name = "RS485ResponseDelayCHB";
            this.RS485ResponseDelayCHB.Size = new System.Drawing.Size(15, 18);
            this.RS485ResponseDelayCHB.TabIndex = 12;
            this.RS485ResponseDelayCHB.UseVisualStyleBackColor = true;
            // 
            // RS485BaudrateCHB
            // 
            this.RS485BaudrateCHB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.RS485BaudrateCHB.AutoSize = true;
            this.RS485BaudrateCHB.Location = new System.Drawing.Point(10, 99);
            this.RS485BaudrateCHB.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.RS485BaudrateCHB.Name = "RS485BaudrateCHB";
            this.RS485BaudrateCHB.Size = new System.Drawing.Size(15, 18);
            this.RS485BaudrateCHB.TabIndex = 11;
            this.RS485BaudrateCHB.UseVisualStyleBackColor = true;
            // 
            // DeviceAddressCHB
            // 
            this.DeviceAddressCHB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.DeviceAddressCHB.AutoSize = true;
            this.DeviceAddressCHB.Location = new System.Drawing.Point(10, 75);
            this.DeviceAddressCHB.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.DeviceAddressCHB.Name = "DeviceAddressCHB";
            this.DeviceAddressCHB.Size = new System.Drawing.Size(15, 18);
            this.DeviceAddressCHB.TabIndex = 9;
            this.DeviceAddressCHB.UseVisualStyleBackColor = true;
            // 
            // RS485WatchdogWriteL
            // 
            this.RS485WatchdogWriteL.AutoSize = true;
            this.RS485WatchdogWriteL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RS485WatchdogWriteL.Location = new System.Drawing.Point(242, 144);
            this.RS485WatchdogWriteL.Name = "RS485WatchdogWriteL";
            this.RS485WatchdogWriteL.Size = new System.Drawing.Size(233, 24);
            this.RS485WatchdogWriteL.TabIndex = 19;
            this.RS485WatchdogWriteL.Text = "RS485 watchdog timeout [sec]";
            this.RS485WatchdogWriteL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RS485ResponseDelayWriteL
            // 
            this.RS485ResponseDelayWriteL.AutoSize = true;
            this.RS485ResponseDelayWriteL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RS485ResponseDelayWriteL.Location = new System.Drawing.Point(242, 120);
            this.RS485ResponseDelayWriteL.Name = "RS485ResponseDelayWriteL";
            this.RS485ResponseDelayWriteL.Size = new System.Drawing.Size(233, 24);
            this.RS485ResponseDelayWriteL.TabIndex = 17;
            this.RS485ResponseDelayWriteL.Text = "RS485 response delay [msec]";
            this.RS485ResponseDelayWriteL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RS485BaudrateWriteL
            // 
            this.RS485BaudrateWriteL.AutoSize = true;
            this.RS485BaudrateWriteL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RS485BaudrateWriteL.Location = new System.Drawing.Point(242, 96);
            this.RS485BaudrateWriteL.Name = "RS485BaudrateWriteL";
            this.RS485BaudrateWriteL.Size = new System.Drawing.Size(233, 24);
            this.RS485BaudrateWriteL.TabIndex = 15;
            this.RS485BaudrateWriteL.Text = "RS485 baudrate [x100]";
            this.RS485BaudrateWriteL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DeviceAddressWriteL
            // 
            this.DeviceAddressWriteL.AutoSize = true;
            this.DeviceAddressWriteL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DeviceAddressWriteL.Location = new System.Drawing.Point(242, 72);
            this.DeviceAddressWriteL.Name = "DeviceAddressWriteL";
            this.DeviceAddressWriteL.Size = new System.Drawing.Size(233, 24);
            this.DeviceAddressWriteL.TabIndex = 8;
            this.DeviceAddressWriteL.Text = "Device address";
            this.DeviceAddressWriteL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RS485WatchdogNUD
            // 
            this.RS485WatchdogNUD.AccessibleName = "RS485Watchdog";
            this.RS485WatchdogNUD.Location = new System.Drawing.Point(720, 147);
            this.RS485WatchdogNUD.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.RS485WatchdogNUD.Name = "RS485WatchdogNUD";
            this.RS485WatchdogNUD.Size = new System.Drawing.Size(200, 20);
            this.RS485WatchdogNUD.TabIndex = 20;
            // 
            // RS485ResponseDelayNUD
            // 
            this.RS485ResponseDelayNUD.AccessibleName = "RS485ResponseDelay";
            this.RS485ResponseDelayNUD.Location = new System.Drawing.Point(720, 123);
            this.RS485ResponseDelayNUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.RS485ResponseDelayNUD.Name = "RS485ResponseDelayNUD";
            this.RS485ResponseDelayNUD.Size = new System.Drawing.Size(200, 20);
            this.RS485ResponseDelayNUD.TabIndex = 18;
            this.RS485ResponseDelayNUD.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // RS485BaudrateCB
            // 
            this.RS485BaudrateCB.AccessibleName = "RS485Baudrate";
            this.RS485BaudrateCB.FormattingEnabled = true;
            this.RS485BaudrateCB.Items.AddRange(new object[] {
            "12",
            "24",
            "48",
            "96",
            "192",
            "384",
            "576",
            "1152"});
            this.RS485BaudrateCB.Location = new System.Drawing.Point(720, 99);
            this.RS485BaudrateCB.Name = "RS485BaudrateCB";
            this.RS485BaudrateCB.Size = new System.Drawing.Size(200, 21);
            this.RS485BaudrateCB.TabIndex = 16;
            this.RS485BaudrateCB.Text = "192";
            // 
            // DeviceAddressNUD
            // 
            this.DeviceAddressNUD.AccessibleName = "DeviceAddress";
            this.DeviceAddressNUD.Location = new System.Drawing.Point(720, 75);
            this.DeviceAddressNUD.Maximum = new decimal(new int[] {
            254,
            0,
            0,
            0});
            this.DeviceAddressNUD.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.DeviceAddressNUD.Name = "DeviceAddressNUD";
            this.DeviceAddressNUD.Size = new System.Drawing.Size(200, 20);
            this.DeviceAddressNUD.TabIndex = 14;
            this.DeviceAddressNUD.Value = new decimal(new int[] {
            254,
            0,
            0,
            0});
            // 
            // PasswordCHB
            // 
            this.PasswordCHB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.PasswordCHB.AutoSize = true;
            this.PasswordCHB.Location = new System.Drawing.Point(10, 27);
            this.PasswordCHB.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.PasswordCHB.Name = "PasswordCHB";
            this.PasswordCHB.Size = new System.Drawing.Size(15, 42);
            this.PasswordCHB.TabIndex = 25;
            this.PasswordCHB.UseVisualStyleBackColor = true;
            // 
            // PasswordWriteL
            // 
            this.PasswordWriteL.AutoSize = true;
            this.PasswordWriteL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PasswordWriteL.Location = new System.Drawing.Point(242, 24);
            this.PasswordWriteL.Name = "PasswordWriteL";
            this.PasswordWriteL.Size = new System.Drawing.Size(233, 48);
            this.PasswordWriteL.TabIndex = 26;
            this.PasswordWriteL.Text = "New password";
            this.PasswordWriteL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanelExtend3
            // 
            this.tableLayoutPanelExtend3.ColumnCount = 1;
            this.tableLayoutPanelExtend3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelExtend3.Controls.Add(this.PasswordWriteAgainTB, 0, 1);
            this.tableLayoutPanelExtend3.Controls.Add(this.PasswordWriteTB, 0, 0);
            this.tableLayoutPanelExtend3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelExtend3.Location = new System.Drawing.Point(717, 24);
            this.tableLayoutPanelExtend3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanelExtend3.Name = "tableLayoutPanelExtend3";
            this.tableLayoutPanelExtend3.RowCount = 2;
            this.tableLayoutPanelExtend3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelExtend3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelExtend3.Size = new System.Drawing.Size(479, 48);
            this.tableLayoutPanelExtend3.TabIndex = 27;
            // 
            // PasswordWriteAgainTB
            // 
            this.PasswordWriteAgainTB.AccessibleName = "SetPassword";
            this.PasswordWriteAgainTB.Location = new System.Drawing.Point(3, 27);
            this.PasswordWriteAgainTB.Name = "PasswordWriteAgainTB";
            this.PasswordWriteAgainTB.Size = new System.Drawing.Size(200, 20);
            this.PasswordWriteAgainTB.TabIndex = 30;
            this.PasswordWriteAgainTB.Validating += new System.ComponentModel.CancelEventHandler(this.PasswordTextValidate);
            this.PasswordWriteAgainTB.Validated += new System.EventHandler(this.PasswordTextValidated);
            // 
            // PasswordWriteTB
            // 
            this.PasswordWriteTB.AccessibleName = "SetPassword";
            this.PasswordWriteTB.Location = new System.Drawing.Point(3, 3);
            this.PasswordWriteTB.Name = "PasswordWriteTB";
            this.PasswordWriteTB.Size = new System.Drawing.Size(200, 20);
            this.PasswordWriteTB.TabIndex = 29;
            this.PasswordWriteTB.Validating += new System.ComponentModel.CancelEventHandler(this.PasswordTextValidate);
            this.PasswordWriteTB.Validated += new System.EventHandler(this.PasswordTextValidated);
            // 
            // InputCHB
            // 
            this.InputCHB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.InputCHB.AutoSize = true;
            this.InputCHB.Location = new System.Drawing.Point(10, 195);
            this.InputCHB.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.InputCHB.Name = "InputCHB";
            this.InputCHB.Size = new System.Drawing.Size(15, 20);
            this.InputCHB.TabIndex = 21;
            this.InputCHB.UseVisualStyleBackColor = true;
            // 
            // InputValueNUD
            // 
            this.InputValueNUD.AccessibleName = "IN";
            this.InputValueNUD.Location = new System.Drawing.Point(720, 195);
            this.InputValueNUD.Maximum = new decimal(new int[] {
            -131071,
            0,
            0,
            0});
            this.InputValueNUD.Name = "InputValueNUD";
            this.InputValueNUD.Size = new System.Drawing.Size(200, 20);
            this.InputValueNUD.TabIndex = 15;
            // 
            // SessionTimeoutCHB
            // 
            this.SessionTimeoutCHB.AutoSize = true;
            this.SessionTimeoutCHB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SessionTimeoutCHB.Location = new System.Drawing.Point(10, 171);
            this.SessionTimeoutCHB.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.SessionTimeoutCHB.Name = "SessionTimeoutCHB";
            this.SessionTimeoutCHB.Size = new System.Drawing.Size(226, 18);
            this.SessionTimeoutCHB.TabIndex = 28;
            this.SessionTimeoutCHB.UseVisualStyleBackColor = true;
            // 
            // SessionTimeoutWriteL
            // 
            this.SessionTimeoutWriteL.AutoSize = true;
            this.SessionTimeoutWriteL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SessionTimeoutWriteL.Location = new System.Drawing.Point(242, 168);
            this.SessionTimeoutWriteL.Name = "SessionTimeoutWriteL";
            this.SessionTimeoutWriteL.Size = new System.Drawing.Size(233, 24);
            this.SessionTimeoutWriteL.TabIndex = 29;
            this.SessionTimeoutWriteL.Text = "RS485 session timeout [sec]";
            this.SessionTimeoutWriteL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SessionTimeoutNUD
            // 
            this.SessionTimeoutNUD.AccessibleName = "SessionTimeout";
            this.SessionTimeoutNUD.Location = new System.Drawing.Point(720, 171);
            this.SessionTimeoutNUD.Name = "SessionTimeoutNUD";
            this.SessionTimeoutNUD.Size = new System.Drawing.Size(200, 20);
            this.SessionTimeoutNUD.TabIndex = 30;
            // 
            // tableLayoutPanelExtend2
            // 
            this.tableLayoutPanelExtend2.ColumnCount = 2;
            this.tableLayoutPanelExtend2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanelExtend2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanelExtend2.Controls.Add(this.PasswordL, 0, 0);
            this.tableLayoutPanelExtend2.Controls.Add(this.PasswordTB, 1, 0);
            this.tableLayoutPanelExtend2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelExtend2.Location = new System.Drawing.Point(3, 345);
            this.tableLayoutPanelExtend2.Margin = new System.Windows.Forms.Padding(2, 3, 3, 3);
            this.tableLayoutPanelExtend2.Name = "tableLayoutPanelExtend2";
            this.tableLayoutPanelExtend2.RowCount = 1;
            this.tableLayoutPanelExtend2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelExtend2.Size = new System.Drawing.Size(1193, 1);
            this.tableLayoutPanelExtend2.TabIndex = 6;
            // 
            // PasswordL
            // 
            this.PasswordL.AutoSize = true;
            this.PasswordL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PasswordL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.PasswordL.Location = new System.Drawing.Point(1, 0);
            this.PasswordL.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this.PasswordL.Name = "PasswordL";
            this.PasswordL.Size = new System.Drawing.Size(234, 1);
            this.PasswordL.TabIndex = 1;
            this.PasswordL.Text = "Password:";
            this.PasswordL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // PasswordTB
            // 
            this.PasswordTB.AccessibleName = "Password";
            this.PasswordTB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.PasswordTB.Location = new System.Drawing.Point(241, 3);
            this.PasswordTB.Margin = new System.Windows.Forms.Padding(3, 3, 50, 3);
            this.PasswordTB.Name = "PasswordTB";
            this.PasswordTB.Size = new System.Drawing.Size(902, 20);
            this.PasswordTB.TabIndex = 2;
            this.PasswordTB.TextChanged += new System.EventHandler(this.PasswordTextChanged);
            this.PasswordTB.Validating += new System.ComponentModel.CancelEventHandler(this.PasswordTextValidate);
            this.PasswordTB.Validated += new System.EventHandler(this.PasswordTextValidated);
            // 
            // flowLayoutPanelExtend2
            // 
            this.flowLayoutPanelExtend2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.flowLayoutPanelExtend2.Controls.Add(this.RegisterValuesWriteL);
            this.flowLayoutPanelExtend2.Controls.Add(this.WriteStatusL);
            this.flowLayoutPanelExtend2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.flowLayoutPanelExtend2.Location = new System.Drawing.Point(1, 313);
            this.flowLayoutPanelExtend2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanelExtend2.Name = "flowLayoutPanelExtend2";
            this.flowLayoutPanelExtend2.Size = new System.Drawing.Size(1192, 25);
            this.flowLayoutPanelExtend2.TabIndex = 7;
            // 
            // RegisterValuesWriteL
            // 
            this.RegisterValuesWriteL.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.RegisterValuesWriteL.AutoSize = true;
            this.RegisterValuesWriteL.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.RegisterValuesWriteL.Location = new System.Drawing.Point(3, 0);
            this.RegisterValuesWriteL.Name = "RegisterValuesWriteL";
            this.RegisterValuesWriteL.Size = new System.Drawing.Size(164, 25);
            this.RegisterValuesWriteL.TabIndex = 4;
            this.RegisterValuesWriteL.Text = "Register write:";
            this.RegisterValuesWriteL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // WriteStatusL
            // 
            this.WriteStatusL.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.WriteStatusL.AutoSize = true;
            this.WriteStatusL.ForeColor = System.Drawing.Color.Red;
            this.WriteStatusL.Location = new System.Drawing.Point(173, 6);
            this.WriteStatusL.Name = "WriteStatusL";
            this.WriteStatusL.Size = new System.Drawing.Size(0, 13);
            this.WriteStatusL.TabIndex = 5;
            this.WriteStatusL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ErrorProvider
            // 
            this.ErrorProvider.ContainerControl = this;
            // 
            // RegisterControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelExtend1);
            this.DoubleBuffered = true;
            this.Name = "RegisterControl";
            this.Size = new System.Drawing.Size(1200, 600);
            this.tableLayoutPanelExtend1.ResumeLayout(false);
            this.tableLayoutPanelExtend1.PerformLayout();
            this.tableLayoutPanelExtend7.ResumeLayout(false);
            this.tableLayoutPanelExtend7.PerformLayout();
            this.WriteRegisterTLP.ResumeLayout(false);
            this.WriteRegisterTLP.PerformLayout();
            this.flowLayoutPanelExtend1.ResumeLayout(false);
            this.flowLayoutPanelExtend1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RS485WatchdogNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RS485ResponseDelayNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeviceAddressNUD)).EndInit();
            this.tableLayoutPanelExtend3.ResumeLayout(false);
            this.tableLayoutPanelExtend3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InputValueNUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SessionTimeoutNUD)).EndInit();
            this.tableLayoutPanelExtend2.ResumeLayout(false);
            this.tableLayoutPanelExtend2.PerformLayout();
            this.flowLayoutPanelExtend2.ResumeLayout(false);
            this.flowLayoutPanelExtend2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IO_RS485.Extends.TableLayoutPanelExtend tableLayoutPanelExtend1;
        private IO_RS485.Extends.TableLayoutPanelExtend InputTLP;
        private IO_RS485.Extends.TableLayoutPanelExtend tableLayoutPanelExtend7;
        private System.Windows.Forms.Label DeviceSNL;
        private System.Windows.Forms.Label ProductIDL;
        private System.Windows.Forms.Label HWVersionL;
        private System.Windows.Forms.Label FWVersionL;
        private System.Windows.Forms.Label RS485BaudrateL;
        private System.Windows.Forms.Label RS485ResponseDelayL;
        private System.Windows.Forms.Label RS485WatchdogL;
        private System.Windows.Forms.Label FWUptimeL;
        private System.Windows.Forms.Label RegisterValuesL;
        private System.Windows.Forms.Label FWUptimeValueL;
        private System.Windows.Forms.Label FWVersionValueL;
        private System.Windows.Forms.Label RS485WatchdogValueL;
        private System.Windows.Forms.Label HWVersionValueL;
        private System.Windows.Forms.Label RS485ResponseDelayValueL;
        private System.Windows.Forms.Label ProductIDValueL;
        private System.Windows.Forms.Label RS485BaudrateValueL;
        private System.Windows.Forms.Label DeviceSNValueL;
        private System.Windows.Forms.Button WriteRegisterB;
        private System.Windows.Forms.TableLayoutPanel WriteRegisterTLP;
        private System.Windows.Forms.Label WriteL;
        private System.Windows.Forms.Label RegisterNameL;
        private System.Windows.Forms.Label ValueL;
        private System.Windows.Forms.NumericUpDown RS485WatchdogNUD;
        private System.Windows.Forms.Label RS485WatchdogWriteL;
        private System.Windows.Forms.NumericUpDown RS485ResponseDelayNUD;
        private System.Windows.Forms.Label RS485ResponseDelayWriteL;
        private System.Windows.Forms.Label RS485BaudrateWriteL;
        private System.Windows.Forms.CheckBox RS485BaudrateCHB;
        private System.Windows.Forms.Label DeviceAddressWriteL;
        private System.Windows.Forms.CheckBox DeviceAddressCHB;
        private System.Windows.Forms.CheckBox RS485ResponseDelayCHB;
        private System.Windows.Forms.CheckBox RS485WatchdogCHB;
        private System.Windows.Forms.NumericUpDown DeviceAddressNUD;
        private System.Windows.Forms.ComboBox RS485BaudrateCB;
        private System.Windows.Forms.CheckBox InputCHB;
        private System.Windows.Forms.Label InputWriteL;
        private IO_RS485.Extends.FlowLayoutPanelExtend flowLayoutPanelExtend1;
        private System.Windows.Forms.ComboBox InputFromCB;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox InputToCB;
        private System.Windows.Forms.NumericUpDown InputValueNUD;
        private System.Windows.Forms.Label RegisterIntervalL;
        private IO_RS485.Extends.TableLayoutPanelExtend tableLayoutPanelExtend2;
        private System.Windows.Forms.Label PasswordL;
        private System.Windows.Forms.ErrorProvider ErrorProvider;
        private System.Windows.Forms.TextBox PasswordTB;
        private System.Windows.Forms.CheckBox PasswordCHB;
        private System.Windows.Forms.Label PasswordWriteL;
        private IO_RS485.Extends.TableLayoutPanelExtend tableLayoutPanelExtend3;
        private System.Windows.Forms.TextBox PasswordWriteAgainTB;
        private System.Windows.Forms.TextBox PasswordWriteTB;
        private System.Windows.Forms.CheckBox SessionTimeoutCHB;
        private System.Windows.Forms.Label SessionTimeoutWriteL;
        private System.Windows.Forms.NumericUpDown SessionTimeoutNUD;
        private System.Windows.Forms.Label SessionTimeoutL;
        private System.Windows.Forms.Label SessionTimeoutValueL;
        private IO_RS485.Extends.FlowLayoutPanelExtend flowLayoutPanelExtend2;
        private System.Windows.Forms.Label RegisterValuesWriteL;
        private System.Windows.Forms.Label WriteStatusL;
    }
}
