	namespace ZenveNix
	{
		partial class SaleScreen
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
				this.SuspendLayout();
				// 
				// SaleScreen
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
				this.BackColor = System.Drawing.Color.Lavender;
				this.Name = "SaleScreen";
				this.Size = new System.Drawing.Size(1198, 777);
				this.ResumeLayout(false);
			}
			#endregion
		}
	}
