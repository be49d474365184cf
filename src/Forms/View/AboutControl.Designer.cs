namespace IO_RS485.Forms.View
{
    partial class AboutControl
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
            this.tableLayoutPanelExtend1 = new IO_RS485.Extends.TableLayoutPanelExtend();
            this.ProductNameL = new System.Windows.Forms.Label();
            this.VersionL = new System.Windows.Forms.Label();
            this.tableLayoutPanelExtend1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanelExtend1
            // 
            this.tableLayoutPanelExtend1.ColumnCount = 1;
            this.tableLayoutPanelExtend1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelExtend1.Controls.Add(this.ProductNameL, 0, 0);
            this.tableLayoutPanelExtend1.Controls.Add(this.VersionL, 0, 1);
            this.tableLayoutPanelExtend1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelExtend1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelExtend1.Name = "tableLayoutPanelExtend1";
            this.tableLayoutPanelExtend1.RowCount = 3;
            this.tableLayoutPanelExtend1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanelExtend1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanelExtend1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelExtend1.Size = new System.Drawing.Size(1200, 600);
            this.tableLayoutPanelExtend1.TabIndex = 0;
            // 
            // ProductNameL
            // 
            this.ProductNameL.AutoSize = true;
            this.ProductNameL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProductNameL.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ProductNameL.Location = new System.Drawing.Point(3, 0);
            this.ProductNameL.Name = "ProductNameL";
            this.ProductNameL.Size = new System.Drawing.Size(1194, 60);
            this.ProductNameL.TabIndex = 0;
            this.ProductNameL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // VersionL
            // 
            this.VersionL.AutoSize = true;
            this.VersionL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.VersionL.Location = new System.Drawing.Point(3, 60);
            this.VersionL.Name = "VersionL";
            this.VersionL.Size = new System.Drawing.Size(1194, 30);
            this.VersionL.TabIndex = 1;
            this.VersionL.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // AboutControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanelExtend1);
            this.Name = "AboutControl";
            this.Size = new System.Drawing.Size(1200, 600);
            this.tableLayoutPanelExtend1.ResumeLayout(false);
            this.tableLayoutPanelExtend1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IO_RS485.Extends.TableLayoutPanelExtend tableLayoutPanelExtend1;
        private System.Windows.Forms.Label ProductNameL;
        private System.Windows.Forms.Label VersionL;
    }
}
