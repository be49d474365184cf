namespace IO_RS485.Forms.View
{
    partial class InputControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InputControl));
            this.InputTLP = new IO_RS485.Extends.TableLayoutPanelExtend();
            this.InputIntervalL = new System.Windows.Forms.Label();
            this.InputStateTLP = new IO_RS485.Extends.TableLayoutPanelExtend();
            this.Input8ValueL = new System.Windows.Forms.Label();
            this.Input7ValueL = new System.Windows.Forms.Label();
            this.Input6ValueL = new System.Windows.Forms.Label();
            this.Input5ValueL = new System.Windows.Forms.Label();
            this.Input4ValueL = new System.Windows.Forms.Label();
            this.Input3ValueL = new System.Windows.Forms.Label();
            this.Input2ValueL = new System.Windows.Forms.Label();
            this.Input1PB = new IO_RS485.Extends.PictureBoxExtend();
            this.Input2PB = new IO_RS485.Extends.PictureBoxExtend();
            this.Input3PB = new IO_RS485.Extends.PictureBoxExtend();
            this.Input4PB = new IO_RS485.Extends.PictureBoxExtend();
            this.Input5PB = new IO_RS485.Extends.PictureBoxExtend();
            this.Input6PB = new IO_RS485.Extends.PictureBoxExtend();
            this.Input7PB = new IO_RS485.Extends.PictureBoxExtend();
            this.Input8PB = new IO_RS485.Extends.PictureBoxExtend();
            this.Input1ValueL = new System.Windows.Forms.Label();
            this.InputTLP.SuspendLayout();
            this.InputStateTLP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Input1PB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Input2PB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Input3PB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Input4PB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Input5PB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Input6PB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Input7PB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Input8PB)).BeginInit();
            this.SuspendLayout();
            // 
            // InputTLP
            // 
            this.InputTLP.ColumnCount = 1;
            this.InputTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.InputTLP.Controls.Add(this.InputIntervalL, 0, 0);
            this.InputTLP.Controls.Add(this.InputStateTLP, 0, 1);
            this.InputTLP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InputTLP.Location = new System.Drawing.Point(0, 0);
            this.InputTLP.Name = "InputTLP";
            this.InputTLP.RowCount = 2;
            this.InputTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.InputTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.InputTLP.Size = new System.Drawing.Size(789, 227);
            this.InputTLP.TabIndex = 0;
            // 
            // InputIntervalL
            // 
            this.InputIntervalL.AutoSize = true;
            this.InputIntervalL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InputIntervalL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.InputIntervalL.Location = new System.Drawing.Point(3, 0);
            this.InputIntervalL.Name = "InputIntervalL";
            this.InputIntervalL.Size = new System.Drawing.Size(783, 45);
            this.InputIntervalL.TabIndex = 12;
            this.InputIntervalL.Text = "Input state 1-8";
            this.InputIntervalL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // InputStateTLP
            // 
            this.InputStateTLP.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.InputStateTLP.ColumnCount = 8;
            this.InputStateTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.InputStateTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.InputStateTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.InputStateTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.InputStateTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.InputStateTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.InputStateTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.InputStateTLP.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.5F));
            this.InputStateTLP.Controls.Add(this.Input8ValueL, 7, 1);
            this.InputStateTLP.Controls.Add(this.Input7ValueL, 6, 1);
            this.InputStateTLP.Controls.Add(this.Input6ValueL, 5, 1);
            this.InputStateTLP.Controls.Add(this.Input5ValueL, 4, 1);
            this.InputStateTLP.Controls.Add(this.Input4ValueL, 3, 1);
            this.InputStateTLP.Controls.Add(this.Input3ValueL, 2, 1);
            this.InputStateTLP.Controls.Add(this.Input2ValueL, 1, 1);
            this.InputStateTLP.Controls.Add(this.Input1PB, 0, 0);
            this.InputStateTLP.Controls.Add(this.Input2PB, 1, 0);
            this.InputStateTLP.Controls.Add(this.Input3PB, 2, 0);
            this.InputStateTLP.Controls.Add(this.Input4PB, 3, 0);
            this.InputStateTLP.Controls.Add(this.Input5PB, 4, 0);
            this.InputStateTLP.Controls.Add(this.Input6PB, 5, 0);
            this.InputStateTLP.Controls.Add(this.Input7PB, 6, 0);
            this.InputStateTLP.Controls.Add(this.Input8PB, 7, 0);
            this.InputStateTLP.Controls.Add(this.Input1ValueL, 0, 1);
            this.InputStateTLP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InputStateTLP.Location = new System.Drawing.Point(0, 45);
            this.InputStateTLP.Margin = new System.Windows.Forms.Padding(0);
            this.InputStateTLP.Name = "InputStateTLP";
            this.InputStateTLP.RowCount = 2;
            this.InputStateTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.InputStateTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.InputStateTLP.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.InputStateTLP.Size = new System.Drawing.Size(789, 182);
            this.InputStateTLP.TabIndex = 1;
            // 
            // Input8ValueL
            // 
            this.Input8ValueL.AutoSize = true;
            this.Input8ValueL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Input8ValueL.Location = new System.Drawing.Point(690, 55);
            this.Input8ValueL.Name = "Input8ValueL";
            this.Input8ValueL.Size = new System.Drawing.Size(95, 126);
            this.Input8ValueL.TabIndex = 15;
            this.Input8ValueL.Tag = "7";
            this.Input8ValueL.Text = "N/A";
            this.Input8ValueL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Input7ValueL
            // 
            this.Input7ValueL.AutoSize = true;
            this.Input7ValueL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Input7ValueL.Location = new System.Drawing.Point(592, 55);
            this.Input7ValueL.Name = "Input7ValueL";
            this.Input7ValueL.Size = new System.Drawing.Size(91, 126);
            this.Input7ValueL.TabIndex = 14;
            this.Input7ValueL.Tag = "6";
            this.Input7ValueL.Text = "N/A";
            this.Input7ValueL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Input6ValueL
            // 
            this.Input6ValueL.AutoSize = true;
            this.Input6ValueL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Input6ValueL.Location = new System.Drawing.Point(494, 55);
            this.Input6ValueL.Name = "Input6ValueL";
            this.Input6ValueL.Size = new System.Drawing.Size(91, 126);
            this.Input6ValueL.TabIndex = 13;
            this.Input6ValueL.Tag = "5";
            this.Input6ValueL.Text = "N/A";
            this.Input6ValueL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Input5ValueL
            // 
            this.Input5ValueL.AutoSize = true;
            this.Input5ValueL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Input5ValueL.Location = new System.Drawing.Point(396, 55);
            this.Input5ValueL.Name = "Input5ValueL";
            this.Input5ValueL.Size = new System.Drawing.Size(91, 126);
            this.Input5ValueL.TabIndex = 12;
            this.Input5ValueL.Tag = "4";
            this.Input5ValueL.Text = "N/A";
            this.Input5ValueL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Input4ValueL
            // 
            this.Input4ValueL.AutoSize = true;
            this.Input4ValueL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Input4ValueL.Location = new System.Drawing.Point(298, 55);
            this.Input4ValueL.Name = "Input4ValueL";
            this.Input4ValueL.Size = new System.Drawing.Size(91, 126);
            this.Input4ValueL.TabIndex = 11;
            this.Input4ValueL.Tag = "3";
            this.Input4ValueL.Text = "N/A";
            this.Input4ValueL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Input3ValueL
            // 
            this.Input3ValueL.AutoSize = true;
            this.Input3ValueL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Input3ValueL.Location = new System.Drawing.Point(200, 55);
            this.Input3ValueL.Name = "Input3ValueL";
            this.Input3ValueL.Size = new System.Drawing.Size(91, 126);
            this.Input3ValueL.TabIndex = 10;
            this.Input3ValueL.Tag = "2";
            this.Input3ValueL.Text = "N/A";
            this.Input3ValueL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Input2ValueL
            // 
            this.Input2ValueL.AutoSize = true;
            this.Input2ValueL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Input2ValueL.Location = new System.Drawing.Point(102, 55);
            this.Input2ValueL.Name = "Input2ValueL";
            this.Input2ValueL.Size = new System.Drawing.Size(91, 126);
            this.Input2ValueL.TabIndex = 9;
            this.Input2ValueL.Tag = "1";
            this.Input2ValueL.Text = "N/A";
            this.Input2ValueL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Input1PB
            // 
            this.Input1PB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Input1PB.Image = ((System.Drawing.Image)(resources.GetObject("Input1PB.Image")));
            this.Input1PB.Location = new System.Drawing.Point(4, 4);
            this.Input1PB.Name = "Input1PB";
            this.Input1PB.Size = new System.Drawing.Size(91, 47);
            this.Input1PB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Input1PB.TabIndex = 0;
            this.Input1PB.TabStop = false;
            this.Input1PB.Tag = "0";
            // 
            // Input2PB
            // 
            this.Input2PB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Input2PB.Image = ((System.Drawing.Image)(resources.GetObject("Input2PB.Image")));
            this.Input2PB.Location = new System.Drawing.Point(102, 4);
            this.Input2PB.Name = "Input2PB";
            this.Input2PB.Size = new System.Drawing.Size(91, 47);
            this.Input2PB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Input2PB.TabIndex = 1;
            this.Input2PB.TabStop = false;
            this.Input2PB.Tag = "1";
            // 
            // Input3PB
            // 
            this.Input3PB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Input3PB.Image = ((System.Drawing.Image)(resources.GetObject("Input3PB.Image")));
            this.Input3PB.Location = new System.Drawing.Point(200, 4);
            this.Input3PB.Name = "Input3PB";
            this.Input3PB.Size = new System.Drawing.Size(91, 47);
            this.Input3PB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Input3PB.TabIndex = 2;
            this.Input3PB.TabStop = false;
            this.Input3PB.Tag = "2";
            // 
            // Input4PB
            // 
            this.Input4PB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Input4PB.Image = ((System.Drawing.Image)(resources.GetObject("Input4PB.Image")));
            this.Input4PB.Location = new System.Drawing.Point(298, 4);
            this.Input4PB.Name = "Input4PB";
            this.Input4PB.Size = new System.Drawing.Size(91, 47);
            this.Input4PB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Input4PB.TabIndex = 3;
            this.Input4PB.TabStop = false;
            this.Input4PB.Tag = "3";
            // 
            // Input5PB
            // 
            this.Input5PB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Input5PB.Image = ((System.Drawing.Image)(resources.GetObject("Input5PB.Image")));
            this.Input5PB.Location = new System.Drawing.Point(396, 4);
            this.Input5PB.Name = "Input5PB";
            this.Input5PB.Size = new System.Drawing.Size(91, 47);
            this.Input5PB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Input5PB.TabIndex = 4;
            this.Input5PB.TabStop = false;
            this.Input5PB.Tag = "4";
            // 
            // Input6PB
            // 
            this.Input6PB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Input6PB.Image = ((System.Drawing.Image)(resources.GetObject("Input6PB.Image")));
            this.Input6PB.Location = new System.Drawing.Point(494, 4);
            this.Input6PB.Name = "Input6PB";
            this.Input6PB.Size = new System.Drawing.Size(91, 47);
            this.Input6PB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Input6PB.TabIndex = 5;
            this.Input6PB.TabStop = false;
            this.Input6PB.Tag = "5";
            // 
            // Input7PB
            // 
            this.Input7PB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Input7PB.Image = ((System.Drawing.Image)(resources.GetObject("Input7PB.Image")));
            this.Input7PB.Location = new System.Drawing.Point(592, 4);
            this.Input7PB.Name = "Input7PB";
            this.Input7PB.Size = new System.Drawing.Size(91, 47);
            this.Input7PB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Input7PB.TabIndex = 6;
            this.Input7PB.TabStop = false;
            this.Input7PB.Tag = "6";
            // 
            // Input8PB
            // 
            this.Input8PB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Input8PB.Image = ((System.Drawing.Image)(resources.GetObject("Input8PB.Image")));
            this.Input8PB.Location = new System.Drawing.Point(690, 4);
            this.Input8PB.Name = "Input8PB";
            this.Input8PB.Size = new System.Drawing.Size(95, 47);
            this.Input8PB.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Input8PB.TabIndex = 7;
            this.Input8PB.TabStop = false;
            this.Input8PB.Tag = "7";
            // 
            // Input1ValueL
            // 
            this.Input1ValueL.AutoSize = true;
            this.Input1ValueL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Input1ValueL.Location = new System.Drawing.Point(4, 55);
            this.Input1ValueL.Name = "Input1ValueL";
            this.Input1ValueL.Size = new System.Drawing.Size(91, 126);
            this.Input1ValueL.TabIndex = 8;
            this.Input1ValueL.Tag = "0";
            this.Input1ValueL.Text = "N/A";
            this.Input1ValueL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // InputControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.InputTLP);
            this.Name = "InputControl";
            this.Size = new System.Drawing.Size(789, 227);
            this.InputTLP.ResumeLayout(false);
            this.InputTLP.PerformLayout();
            this.InputStateTLP.ResumeLayout(false);
            this.InputStateTLP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Input1PB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Input2PB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Input3PB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Input4PB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Input5PB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Input6PB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Input7PB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Input8PB)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IO_RS485.Extends.TableLayoutPanelExtend InputTLP;
        private IO_RS485.Extends.TableLayoutPanelExtend InputStateTLP;
        private IO_RS485.Extends.PictureBoxExtend Input1PB;
        private IO_RS485.Extends.PictureBoxExtend Input2PB;
        private IO_RS485.Extends.PictureBoxExtend Input3PB;
        private IO_RS485.Extends.PictureBoxExtend Input4PB;
        private IO_RS485.Extends.PictureBoxExtend Input5PB;
        private IO_RS485.Extends.PictureBoxExtend Input6PB;
        private IO_RS485.Extends.PictureBoxExtend Input7PB;
        private IO_RS485.Extends.PictureBoxExtend Input8PB;
        private System.Windows.Forms.Label InputIntervalL;
        private System.Windows.Forms.Label Input8ValueL;
        private System.Windows.Forms.Label Input7ValueL;
        private System.Windows.Forms.Label Input6ValueL;
        private System.Windows.Forms.Label Input5ValueL;
        private System.Windows.Forms.Label Input4ValueL;
        private System.Windows.Forms.Label Input3ValueL;
        private System.Windows.Forms.Label Input2ValueL;
        private System.Windows.Forms.Label Input1ValueL;
    }
}
