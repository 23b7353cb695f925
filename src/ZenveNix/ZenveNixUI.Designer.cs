namespace ZenveNix.UI
{
    partial class ZenveNixUI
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZenveNixUI));
            this.saleScreenButton = new System.Windows.Forms.Button();
            this.settingsScreenButton = new System.Windows.Forms.Button();
            this.reportScreenButton = new System.Windows.Forms.Button();
            this.saleScreen1 = new SaleScreen();
            this.reportScreen1 = new ReportScreen();
            this.settingsScreen1 = new SettingsScreen();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // saleScreenButton
            // 
            this.saleScreenButton.BackColor = System.Drawing.Color.Lavender;
            this.saleScreenButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saleScreenButton.Font = new System.Drawing.Font("Calibri", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.saleScreenButton.Image = ((System.Drawing.Image)(resources.GetObject("saleScreenButton.Image")));
            this.saleScreenButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.saleScreenButton.Location = new System.Drawing.Point(2, 0);
            this.saleScreenButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.saleScreenButton.MaximumSize = new System.Drawing.Size(309, 42);
            this.saleScreenButton.MinimumSize = new System.Drawing.Size(309, 42);
            this.saleScreenButton.Name = "saleScreenButton";
            this.saleScreenButton.Size = new System.Drawing.Size(309, 42);
            this.saleScreenButton.TabIndex = 3;
            this.saleScreenButton.Text = "SATIŞ";
            this.saleScreenButton.UseVisualStyleBackColor = false;
            this.saleScreenButton.Click += new System.EventHandler(this.saleScreenButton_Click);
            // 
            // settingsScreenButton
            // 
            this.settingsScreenButton.BackColor = System.Drawing.Color.Lavender;
            this.settingsScreenButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.settingsScreenButton.Font = new System.Drawing.Font("Calibri", 10.2F, System.Drawing.FontStyle.Bold);
            this.settingsScreenButton.Image = ((System.Drawing.Image)(resources.GetObject("settingsScreenButton.Image")));
            this.settingsScreenButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.settingsScreenButton.Location = new System.Drawing.Point(645, 0);
            this.settingsScreenButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.settingsScreenButton.Name = "settingsScreenButton";
            this.settingsScreenButton.Size = new System.Drawing.Size(294, 42);
            this.settingsScreenButton.TabIndex = 5;
            this.settingsScreenButton.Text = "AYARLAR";
            this.settingsScreenButton.UseVisualStyleBackColor = false;
            this.settingsScreenButton.Click += new System.EventHandler(this.settingsScreenButton_Click);
            // 
            // reportScreenButton
            // 
            this.reportScreenButton.BackColor = System.Drawing.Color.Lavender;
            this.reportScreenButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.reportScreenButton.Font = new System.Drawing.Font("Calibri", 10.2F, System.Drawing.FontStyle.Bold);
            this.reportScreenButton.Image = ((System.Drawing.Image)(resources.GetObject("reportScreenButton.Image")));
            this.reportScreenButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.reportScreenButton.Location = new System.Drawing.Point(315, 0);
            this.reportScreenButton.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.reportScreenButton.Name = "reportScreenButton";
            this.reportScreenButton.Size = new System.Drawing.Size(326, 42);
            this.reportScreenButton.TabIndex = 4;
            this.reportScreenButton.Text = "RAPORLAR";
            this.reportScreenButton.UseVisualStyleBackColor = false;
            this.reportScreenButton.Click += new System.EventHandler(this.reportScreenButton_Click);
            // 
            // saleScreen1
            // 
            this.saleScreen1.AutoSize = true;
            this.saleScreen1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.saleScreen1.BackColor = System.Drawing.Color.Lavender;
            this.saleScreen1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saleScreen1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.saleScreen1.Location = new System.Drawing.Point(0, 0);
            this.saleScreen1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.saleScreen1.MaximumSize = new System.Drawing.Size(958, 672);
            this.saleScreen1.MinimumSize = new System.Drawing.Size(958, 672);
            this.saleScreen1.Name = "saleScreen1";
            this.saleScreen1.Size = new System.Drawing.Size(958, 672);
            this.saleScreen1.TabIndex = 6;
            // 
            // reportScreen1
            // 
            this.reportScreen1.AutoSize = true;
            this.reportScreen1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.reportScreen1.BackColor = System.Drawing.Color.Lavender;
            this.reportScreen1.Location = new System.Drawing.Point(0, 6);
            this.reportScreen1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.reportScreen1.MaximumSize = new System.Drawing.Size(958, 699);
            this.reportScreen1.MinimumSize = new System.Drawing.Size(958, 699);
            this.reportScreen1.Name = "reportScreen1";
            this.reportScreen1.Size = new System.Drawing.Size(958, 699);
            this.reportScreen1.TabIndex = 7;
            // 
            // settingsScreen1
            // 
            this.settingsScreen1.AutoSize = true;
            this.settingsScreen1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.settingsScreen1.BackColor = System.Drawing.Color.Lavender;
            this.settingsScreen1.Location = new System.Drawing.Point(0, 6);
            this.settingsScreen1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.settingsScreen1.MaximumSize = new System.Drawing.Size(958, 699);
            this.settingsScreen1.MinimumSize = new System.Drawing.Size(958, 699);
            this.settingsScreen1.Name = "settingsScreen1";
            this.settingsScreen1.Size = new System.Drawing.Size(958, 699);
            this.settingsScreen1.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.saleScreen1);
            this.panel1.Controls.Add(this.settingsScreen1);
            this.panel1.Controls.Add(this.reportScreen1);
            this.panel1.Location = new System.Drawing.Point(0, 50);
            this.panel1.Margin = new System.Windows.Forms.Padding(2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(951, 702);
            this.panel1.TabIndex = 9;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.settingsScreenButton);
            this.panel2.Controls.Add(this.saleScreenButton);
            this.panel2.Controls.Add(this.reportScreenButton);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.MaximumSize = new System.Drawing.Size(1598, 42);
            this.panel2.MinimumSize = new System.Drawing.Size(958, 42);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1083, 42);
            this.panel2.TabIndex = 10;
            // 
            // ZenveNixUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Lavender;
            this.ClientSize = new System.Drawing.Size(1080, 640);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(1100, 622);
            this.Name = "ZenveNixUI";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultBounds;
            this.Text = "ZenveNix v.1.0.1.4 libArExternal 1.0.0.28 ECR 1.9.48";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Threading.Thread activateButtons;
        private System.Windows.Forms.Button saleScreenButton;
        private System.Windows.Forms.Button settingsScreenButton;
        private System.Windows.Forms.Button reportScreenButton;
        private SaleScreen saleScreen1;
        private ReportScreen reportScreen1;
        private SettingsScreen settingsScreen1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
    }
}
