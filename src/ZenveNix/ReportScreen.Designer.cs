	namespace ZenveNix
	{
		partial class ReportScreen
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
			
			private System.Windows.Forms.Button ejReportsPageButton;
			private System.Windows.Forms.Panel panel1;
			private System.Windows.Forms.Button fiscalReportPageButton;
			private System.Windows.Forms.Button xReportPageButton;
			private System.Windows.Forms.Button zReportPageButton;
			private System.Windows.Forms.Panel FiscalReportPanel;
			private System.Windows.Forms.Button fiscalReportShowButton;
			private System.Windows.Forms.RichTextBox FiscalView;
			private System.Windows.Forms.Panel ejReportPanel;
			private System.Windows.Forms.Button ejDetailsReportShowButton;
			private System.Windows.Forms.Button ejDetailsReportPrintButton;
			private System.Windows.Forms.RichTextBox EJView;
			private System.Windows.Forms.Panel XReportPanel;
			private System.Windows.Forms.RichTextBox xReportTextField;
			private System.Windows.Forms.Button XReportShowButton;
			private System.Windows.Forms.Label label3;
			private System.Windows.Forms.Label label4;
			private System.Windows.Forms.TextBox lastPLUX;
			private System.Windows.Forms.TextBox firstPLUX;
			private System.Windows.Forms.Button XBtwPLUButton;
			private System.Windows.Forms.Button XAllPLUButton;
			private System.Windows.Forms.Button xDailyReportButton;
			private System.Windows.Forms.Panel ZReportPanel;
			private System.Windows.Forms.Label label2;
			private System.Windows.Forms.Label label1;
			private System.Windows.Forms.TextBox lastPLUZ;
			private System.Windows.Forms.TextBox firstPLUZ;
			private System.Windows.Forms.Button zBtwPluButton;
			private System.Windows.Forms.Button zAllPluButton;
			private System.Windows.Forms.Button zDailyReportButton;
			private System.Windows.Forms.Label label;
			private System.Windows.Forms.TextBox fiscalMemZ;
			
			private System.Windows.Forms.TextBox lastZFiscal;
			private System.Windows.Forms.TextBox firstZFiscal;
			private System.Windows.Forms.Button btwZFiscalReportButton;
			private System.Windows.Forms.Button fiscalBtwDatesButton;
			private System.Windows.Forms.DateTimePicker fiscalEndDate;
			private System.Windows.Forms.DateTimePicker fiscalStartDate;
			private System.Windows.Forms.Button oldFiscalReportButton;
			private System.Windows.Forms.Button currentFiscalReportButton;
			private System.Windows.Forms.Button dailyReportShow;
			private System.Windows.Forms.Button oldDailyDataShowButton;
			private System.Windows.Forms.Label label5;
			private System.Windows.Forms.TextBox fiscalMemZ2;
			
			private System.Windows.Forms.Label label55;
			private System.Windows.Forms.Label label6;
			
			private System.Windows.Forms.TextBox firstReceiptNoEJ;
			private System.Windows.Forms.TextBox firstZEj;
			private System.Windows.Forms.ComboBox receiptTypeBox;
			private System.Windows.Forms.Label label23;
			private System.Windows.Forms.Label label22;
			private System.Windows.Forms.Label label21;
			private System.Windows.Forms.Label label20;
			private System.Windows.Forms.Label label19;
			private System.Windows.Forms.Button dateTimeEJShowButton;
			private System.Windows.Forms.Button dateTimeEJPrintButton;
			private System.Windows.Forms.ComboBox ReceiptTypeSelect;
			private System.Windows.Forms.DateTimePicker ejlasttime;
			private System.Windows.Forms.DateTimePicker ejfirsttime;
			private System.Windows.Forms.Label label24;
			private System.Windows.Forms.Label label25;
			private System.Windows.Forms.Label label26;
			private System.Windows.Forms.Label label27;
			private System.Windows.Forms.Label label28;
			private System.Windows.Forms.DateTimePicker ejlastdate;
			private System.Windows.Forms.DateTimePicker ejfirstdate;

			private GMP3_form.Controller.GMP3_Operations controller;
			private System.Windows.Forms.TextBox lastReceiptNoEJ;
			private System.Windows.Forms.TextBox lastZEJ;
			private System.Windows.Forms.Button ZNoReceiptNoEJShow;
			private System.Windows.Forms.Button ZNoReceiptNoEJPrint;
			private System.Windows.Forms.Label label7;
			private System.Windows.Forms.Label label8;

			private void InitializeComponent()
			{
				this.ejReportsPageButton = new System.Windows.Forms.Button();
				this.panel1 = new System.Windows.Forms.Panel();
				this.fiscalReportPageButton = new System.Windows.Forms.Button();
				this.xReportPageButton = new System.Windows.Forms.Button();
				this.zReportPageButton = new System.Windows.Forms.Button();
				this.FiscalReportPanel = new System.Windows.Forms.Panel();
				this.label8 = new System.Windows.Forms.Label();
				this.label7 = new System.Windows.Forms.Label();
				this.label6 = new System.Windows.Forms.Label();
				this.label = new System.Windows.Forms.Label();
				this.lastZFiscal = new System.Windows.Forms.TextBox();
				this.firstZFiscal = new System.Windows.Forms.TextBox();
				this.btwZFiscalReportButton = new System.Windows.Forms.Button();
				this.fiscalBtwDatesButton = new System.Windows.Forms.Button();
				this.fiscalEndDate = new System.Windows.Forms.DateTimePicker();
				this.fiscalStartDate = new System.Windows.Forms.DateTimePicker();
				this.oldFiscalReportButton = new System.Windows.Forms.Button();
				this.currentFiscalReportButton = new System.Windows.Forms.Button();
				this.dailyReportShow = new System.Windows.Forms.Button();
				this.oldDailyDataShowButton = new System.Windows.Forms.Button();
				this.label5 = new System.Windows.Forms.Label();
				this.fiscalMemZ2 = new System.Windows.Forms.TextBox();
				this.label55 = new System.Windows.Forms.Label();
				this.fiscalMemZ = new System.Windows.Forms.TextBox();
				this.fiscalReportShowButton = new System.Windows.Forms.Button();
				this.FiscalView = new System.Windows.Forms.RichTextBox();
				this.ejReportPanel = new System.Windows.Forms.Panel();
				this.ZNoReceiptNoEJShow = new System.Windows.Forms.Button();
				this.ZNoReceiptNoEJPrint = new System.Windows.Forms.Button();
				this.lastReceiptNoEJ = new System.Windows.Forms.TextBox();
				this.lastZEJ = new System.Windows.Forms.TextBox();
				this.firstReceiptNoEJ = new System.Windows.Forms.TextBox();
				this.firstZEj = new System.Windows.Forms.TextBox();
				this.receiptTypeBox = new System.Windows.Forms.ComboBox();
				this.label23 = new System.Windows.Forms.Label();
				this.label22 = new System.Windows.Forms.Label();
				this.label21 = new System.Windows.Forms.Label();
				this.label20 = new System.Windows.Forms.Label();
				this.label19 = new System.Windows.Forms.Label();
				this.dateTimeEJShowButton = new System.Windows.Forms.Button();
				this.dateTimeEJPrintButton = new System.Windows.Forms.Button();
				this.ReceiptTypeSelect = new System.Windows.Forms.ComboBox();
				this.ejlasttime = new System.Windows.Forms.DateTimePicker();
				this.ejfirsttime = new System.Windows.Forms.DateTimePicker();
				this.label24 = new System.Windows.Forms.Label();
				this.label25 = new System.Windows.Forms.Label();
				this.label26 = new System.Windows.Forms.Label();
				this.label27 = new System.Windows.Forms.Label();
				this.label28 = new System.Windows.Forms.Label();
				this.ejlastdate = new System.Windows.Forms.DateTimePicker();
				this.ejfirstdate = new System.Windows.Forms.DateTimePicker();
				this.ejDetailsReportShowButton = new System.Windows.Forms.Button();
				this.ejDetailsReportPrintButton = new System.Windows.Forms.Button();
				this.EJView = new System.Windows.Forms.RichTextBox();
				this.XReportPanel = new System.Windows.Forms.Panel();
				this.xReportTextField = new System.Windows.Forms.RichTextBox();
				this.XReportShowButton = new System.Windows.Forms.Button();
				this.label3 = new System.Windows.Forms.Label();
				this.label4 = new System.Windows.Forms.Label();
				this.lastPLUX = new System.Windows.Forms.TextBox();
				this.firstPLUX = new System.Windows.Forms.TextBox();
				this.XBtwPLUButton = new System.Windows.Forms.Button();
				this.XAllPLUButton = new System.Windows.Forms.Button();
				this.xDailyReportButton = new System.Windows.Forms.Button();
				this.ZReportPanel = new System.Windows.Forms.Panel();
				this.label2 = new System.Windows.Forms.Label();
				this.label1 = new System.Windows.Forms.Label();
				this.lastPLUZ = new System.Windows.Forms.TextBox();
				this.firstPLUZ = new System.Windows.Forms.TextBox();
				this.zBtwPluButton = new System.Windows.Forms.Button();
				this.zAllPluButton = new System.Windows.Forms.Button();
				this.zDailyReportButton = new System.Windows.Forms.Button();
				this.panel1.SuspendLayout();
				this.FiscalReportPanel.SuspendLayout();
				this.ejReportPanel.SuspendLayout();
				this.XReportPanel.SuspendLayout();
				this.ZReportPanel.SuspendLayout();
				this.SuspendLayout();
				// 
				// ejReportsPageButton
				// 
				this.ejReportsPageButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.ejReportsPageButton.Location = new System.Drawing.Point(890, 3);
				this.ejReportsPageButton.Name = "ejReportsPageButton";
				this.ejReportsPageButton.Size = new System.Drawing.Size(301, 41);
				this.ejReportsPageButton.TabIndex = 3;
				this.ejReportsPageButton.Text = "EKU RAPORLARI";
				this.ejReportsPageButton.UseVisualStyleBackColor = true;
				this.ejReportsPageButton.Click += new System.EventHandler(this.ejReportsPageButton_Click);
				// 
				// panel1
				// 
				this.panel1.Controls.Add(this.ejReportsPageButton);
				this.panel1.Controls.Add(this.fiscalReportPageButton);
				this.panel1.Controls.Add(this.xReportPageButton);
				this.panel1.Controls.Add(this.zReportPageButton);
				this.panel1.Controls.Add(this.FiscalReportPanel);
				this.panel1.Controls.Add(this.ejReportPanel);
				this.panel1.Controls.Add(this.XReportPanel);
				this.panel1.Controls.Add(this.ZReportPanel);
				this.panel1.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.panel1.Location = new System.Drawing.Point(2, 2);
				this.panel1.Name = "panel1";
				this.panel1.Size = new System.Drawing.Size(1194, 773);
				this.panel1.TabIndex = 1;
				// 
				// fiscalReportPageButton
				// 
				this.fiscalReportPageButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.fiscalReportPageButton.Location = new System.Drawing.Point(592, 3);
				this.fiscalReportPageButton.Name = "fiscalReportPageButton";
				this.fiscalReportPageButton.Size = new System.Drawing.Size(298, 41);
				this.fiscalReportPageButton.TabIndex = 2;
				this.fiscalReportPageButton.Text = "MALİ HAFIZA RAPORLARI";
				this.fiscalReportPageButton.UseVisualStyleBackColor = true;
				this.fiscalReportPageButton.Click += new System.EventHandler(this.fiscalReportPageButton_Click);
				// 
				// xReportPageButton
				// 
				this.xReportPageButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.xReportPageButton.Location = new System.Drawing.Point(298, 3);
				this.xReportPageButton.Name = "xReportPageButton";
				this.xReportPageButton.Size = new System.Drawing.Size(298, 41);
				this.xReportPageButton.TabIndex = 1;
				this.xReportPageButton.Text = "X RAPORLARI";
				this.xReportPageButton.UseVisualStyleBackColor = true;
				this.xReportPageButton.Click += new System.EventHandler(this.xReportPageButton_Click);
				// 
				// zReportPageButton
				// 
				this.zReportPageButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.zReportPageButton.Location = new System.Drawing.Point(3, 3);
				this.zReportPageButton.Name = "zReportPageButton";
				this.zReportPageButton.Size = new System.Drawing.Size(298, 41);
				this.zReportPageButton.TabIndex = 0;
				this.zReportPageButton.Text = "Z RAPORLARI";
				this.zReportPageButton.UseVisualStyleBackColor = true;
				this.zReportPageButton.Click += new System.EventHandler(this.zReportPageButton_Click);
				// 
				// FiscalReportPanel
				// 
				this.FiscalReportPanel.Controls.Add(this.label8);
				this.FiscalReportPanel.Controls.Add(this.label7);
				this.FiscalReportPanel.Controls.Add(this.label6);
				this.FiscalReportPanel.Controls.Add(this.label);
				this.FiscalReportPanel.Controls.Add(this.lastZFiscal);
				this.FiscalReportPanel.Controls.Add(this.firstZFiscal);
				this.FiscalReportPanel.Controls.Add(this.btwZFiscalReportButton);
				this.FiscalReportPanel.Controls.Add(this.fiscalBtwDatesButton);
				this.FiscalReportPanel.Controls.Add(this.fiscalEndDate);
				this.FiscalReportPanel.Controls.Add(this.fiscalStartDate);
				this.FiscalReportPanel.Controls.Add(this.oldFiscalReportButton);
				this.FiscalReportPanel.Controls.Add(this.currentFiscalReportButton);
				this.FiscalReportPanel.Controls.Add(this.dailyReportShow);
				this.FiscalReportPanel.Controls.Add(this.oldDailyDataShowButton);
				this.FiscalReportPanel.Controls.Add(this.label5);
				this.FiscalReportPanel.Controls.Add(this.fiscalMemZ2);
				this.FiscalReportPanel.Controls.Add(this.label55);
				this.FiscalReportPanel.Controls.Add(this.fiscalMemZ);
				this.FiscalReportPanel.Controls.Add(this.fiscalReportShowButton);
				this.FiscalReportPanel.Controls.Add(this.FiscalView);
				this.FiscalReportPanel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.FiscalReportPanel.Location = new System.Drawing.Point(6, 50);
				this.FiscalReportPanel.Name = "FiscalReportPanel";
				this.FiscalReportPanel.Size = new System.Drawing.Size(1179, 717);
				this.FiscalReportPanel.TabIndex = 15;
				// 
				// label8
				// 
				this.label8.AutoSize = true;
				this.label8.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.label8.Location = new System.Drawing.Point(14, 368);
				this.label8.Name = "label8";
				this.label8.Size = new System.Drawing.Size(28, 17);
				this.label8.TabIndex = 38;
				this.label8.Text = "Son";
				// 
				// label7
				// 
				this.label7.AutoSize = true;
				this.label7.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.label7.Location = new System.Drawing.Point(14, 333);
				this.label7.Name = "label7";
				this.label7.Size = new System.Drawing.Size(21, 17);
				this.label7.TabIndex = 37;
				this.label7.Text = "İlk";
				// 
				// label6
				// 
				this.label6.AutoSize = true;
				this.label6.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.label6.Location = new System.Drawing.Point(55, 483);
				this.label6.Name = "label6";
				this.label6.Size = new System.Drawing.Size(57, 17);
				this.label6.TabIndex = 36;
				this.label6.Text = "Son Z No";
				// 
				// label
				// 
				this.label.AutoSize = true;
				this.label.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.label.Location = new System.Drawing.Point(55, 446);
				this.label.Name = "label";
				this.label.Size = new System.Drawing.Size(50, 17);
				this.label.TabIndex = 35;
				this.label.Text = "Ilk Z No";
				// 
				// lastZFiscal
				// 
				this.lastZFiscal.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.lastZFiscal.Location = new System.Drawing.Point(140, 484);
				this.lastZFiscal.Name = "lastZFiscal";
				this.lastZFiscal.Size = new System.Drawing.Size(155, 23);
				this.lastZFiscal.TabIndex = 34;
				// 
				// firstZFiscal
				// 
				this.firstZFiscal.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.firstZFiscal.Location = new System.Drawing.Point(140, 446);
				this.firstZFiscal.Name = "firstZFiscal";
				this.firstZFiscal.Size = new System.Drawing.Size(155, 23);
				this.firstZFiscal.TabIndex = 33;
				// 
				// btwZFiscalReportButton
				// 
				this.btwZFiscalReportButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
				this.btwZFiscalReportButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.btwZFiscalReportButton.Location = new System.Drawing.Point(54, 528);
				this.btwZFiscalReportButton.Name = "btwZFiscalReportButton";
				this.btwZFiscalReportButton.Size = new System.Drawing.Size(314, 31);
				this.btwZFiscalReportButton.TabIndex = 32;
				this.btwZFiscalReportButton.Text = "IKI Z ARASI YAZDIR";
				this.btwZFiscalReportButton.UseVisualStyleBackColor = true;
				this.btwZFiscalReportButton.Click += new System.EventHandler(this.btwZFiscalReportButton_Click_1);
				// 
				// fiscalBtwDatesButton
				// 
				this.fiscalBtwDatesButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
				this.fiscalBtwDatesButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.fiscalBtwDatesButton.Location = new System.Drawing.Point(50, 401);
				this.fiscalBtwDatesButton.Name = "fiscalBtwDatesButton";
				this.fiscalBtwDatesButton.Size = new System.Drawing.Size(318, 32);
				this.fiscalBtwDatesButton.TabIndex = 31;
				this.fiscalBtwDatesButton.Text = "İKİ TARİH ARASI YAZDIR";
				this.fiscalBtwDatesButton.UseVisualStyleBackColor = true;
				this.fiscalBtwDatesButton.Click += new System.EventHandler(this.fiscalBtwDatesButton_Click_1);
				// 
				// fiscalEndDate
				// 
				this.fiscalEndDate.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.fiscalEndDate.Location = new System.Drawing.Point(54, 362);
				this.fiscalEndDate.Name = "fiscalEndDate";
				this.fiscalEndDate.Size = new System.Drawing.Size(314, 23);
				this.fiscalEndDate.TabIndex = 30;
				// 
				// fiscalStartDate
				// 
				this.fiscalStartDate.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.fiscalStartDate.Location = new System.Drawing.Point(54, 333);
				this.fiscalStartDate.Name = "fiscalStartDate";
				this.fiscalStartDate.Size = new System.Drawing.Size(314, 23);
				this.fiscalStartDate.TabIndex = 29;
				// 
				// oldFiscalReportButton
				// 
				this.oldFiscalReportButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
				this.oldFiscalReportButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.oldFiscalReportButton.Location = new System.Drawing.Point(54, 270);
				this.oldFiscalReportButton.Name = "oldFiscalReportButton";
				this.oldFiscalReportButton.Size = new System.Drawing.Size(314, 32);
				this.oldFiscalReportButton.TabIndex = 28;
				this.oldFiscalReportButton.Text = "GEÇMİŞ DÖNEM RAPORU YAZDIR";
				this.oldFiscalReportButton.UseVisualStyleBackColor = true;
				this.oldFiscalReportButton.Click += new System.EventHandler(this.oldFiscalReportButton_Click_1);
				// 
				// currentFiscalReportButton
				// 
				this.currentFiscalReportButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
				this.currentFiscalReportButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.currentFiscalReportButton.Location = new System.Drawing.Point(54, 222);
				this.currentFiscalReportButton.Name = "currentFiscalReportButton";
				this.currentFiscalReportButton.Size = new System.Drawing.Size(314, 32);
				this.currentFiscalReportButton.TabIndex = 27;
				this.currentFiscalReportButton.Text = "GÜNCEL DÖNEM RAPORU YAZDIR";
				this.currentFiscalReportButton.UseVisualStyleBackColor = true;
				this.currentFiscalReportButton.Click += new System.EventHandler(this.currentFiscalReportButton_Click_1);
				// 
				// dailyReportShow
				// 
				this.dailyReportShow.FlatStyle = System.Windows.Forms.FlatStyle.System;
				this.dailyReportShow.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.dailyReportShow.Location = new System.Drawing.Point(54, 153);
				this.dailyReportShow.Name = "dailyReportShow";
				this.dailyReportShow.Size = new System.Drawing.Size(314, 32);
				this.dailyReportShow.TabIndex = 26;
				this.dailyReportShow.Text = "GÜNLÜK VERİ GÖSTER";
				this.dailyReportShow.UseVisualStyleBackColor = true;
				this.dailyReportShow.Click += new System.EventHandler(this.dailyReportShow_Click_1);
				// 
				// oldDailyDataShowButton
				// 
				this.oldDailyDataShowButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
				this.oldDailyDataShowButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.oldDailyDataShowButton.Location = new System.Drawing.Point(140, 101);
				this.oldDailyDataShowButton.Name = "oldDailyDataShowButton";
				this.oldDailyDataShowButton.Size = new System.Drawing.Size(228, 32);
				this.oldDailyDataShowButton.TabIndex = 25;
				this.oldDailyDataShowButton.Text = "ESKİ GÜNLÜK VERİ GÖSTER";
				this.oldDailyDataShowButton.UseVisualStyleBackColor = true;
				this.oldDailyDataShowButton.Click += new System.EventHandler(this.oldDailyDataShowButton_Click_1);
				// 
				// label5
				// 
				this.label5.AutoSize = true;
				this.label5.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.label5.Location = new System.Drawing.Point(24, 110);
				this.label5.Name = "label5";
				this.label5.Size = new System.Drawing.Size(34, 17);
				this.label5.TabIndex = 24;
				this.label5.Text = "Z No";
				// 
				// fiscalMemZ2
				// 
				this.fiscalMemZ2.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.fiscalMemZ2.Location = new System.Drawing.Point(65, 106);
				this.fiscalMemZ2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
				this.fiscalMemZ2.Name = "fiscalMemZ2";
				this.fiscalMemZ2.Size = new System.Drawing.Size(58, 23);
				this.fiscalMemZ2.TabIndex = 23;
				// 
				// label55
				// 
				this.label55.AutoSize = true;
				this.label55.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.label55.Location = new System.Drawing.Point(24, 69);
				this.label55.Name = "label55";
				this.label55.Size = new System.Drawing.Size(34, 17);
				this.label55.TabIndex = 22;
				this.label55.Text = "Z No";
				// 
				// fiscalMemZ
				// 
				this.fiscalMemZ.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.fiscalMemZ.Location = new System.Drawing.Point(65, 65);
				this.fiscalMemZ.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
				this.fiscalMemZ.Name = "fiscalMemZ";
				this.fiscalMemZ.Size = new System.Drawing.Size(58, 23);
				this.fiscalMemZ.TabIndex = 21;
				// 
				// fiscalReportShowButton
				// 
				this.fiscalReportShowButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
				this.fiscalReportShowButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.fiscalReportShowButton.Location = new System.Drawing.Point(140, 60);
				this.fiscalReportShowButton.Name = "fiscalReportShowButton";
				this.fiscalReportShowButton.Size = new System.Drawing.Size(228, 32);
				this.fiscalReportShowButton.TabIndex = 14;
				this.fiscalReportShowButton.Text = "MALI HAFIZA RAPORU GÖSTER";
				this.fiscalReportShowButton.UseVisualStyleBackColor = true;
				this.fiscalReportShowButton.Click += new System.EventHandler(this.fiscalReportShowButton_Click_1);
				// 
				// FiscalView
				// 
				this.FiscalView.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.FiscalView.Location = new System.Drawing.Point(482, 21);
				this.FiscalView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
				this.FiscalView.Name = "FiscalView";
				this.FiscalView.Size = new System.Drawing.Size(441, 611);
				this.FiscalView.TabIndex = 14;
				this.FiscalView.Text = "";
				// 
				// ejReportPanel
				// 
				this.ejReportPanel.Controls.Add(this.ZNoReceiptNoEJShow);
				this.ejReportPanel.Controls.Add(this.ZNoReceiptNoEJPrint);
				this.ejReportPanel.Controls.Add(this.lastReceiptNoEJ);
				this.ejReportPanel.Controls.Add(this.lastZEJ);
				this.ejReportPanel.Controls.Add(this.firstReceiptNoEJ);
				this.ejReportPanel.Controls.Add(this.firstZEj);
				this.ejReportPanel.Controls.Add(this.receiptTypeBox);
				this.ejReportPanel.Controls.Add(this.label23);
				this.ejReportPanel.Controls.Add(this.label22);
				this.ejReportPanel.Controls.Add(this.label21);
				this.ejReportPanel.Controls.Add(this.label20);
				this.ejReportPanel.Controls.Add(this.label19);
				this.ejReportPanel.Controls.Add(this.dateTimeEJShowButton);
				this.ejReportPanel.Controls.Add(this.dateTimeEJPrintButton);
				this.ejReportPanel.Controls.Add(this.ReceiptTypeSelect);
				this.ejReportPanel.Controls.Add(this.ejlasttime);
				this.ejReportPanel.Controls.Add(this.ejfirsttime);
				this.ejReportPanel.Controls.Add(this.label24);
				this.ejReportPanel.Controls.Add(this.label25);
				this.ejReportPanel.Controls.Add(this.label26);
				this.ejReportPanel.Controls.Add(this.label27);
				this.ejReportPanel.Controls.Add(this.label28);
				this.ejReportPanel.Controls.Add(this.ejlastdate);
				this.ejReportPanel.Controls.Add(this.ejfirstdate);
				this.ejReportPanel.Controls.Add(this.ejDetailsReportShowButton);
				this.ejReportPanel.Controls.Add(this.ejDetailsReportPrintButton);
				this.ejReportPanel.Controls.Add(this.EJView);
				this.ejReportPanel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.ejReportPanel.Location = new System.Drawing.Point(3, 51);
				this.ejReportPanel.Name = "ejReportPanel";
				this.ejReportPanel.Size = new System.Drawing.Size(1182, 694);
				this.ejReportPanel.TabIndex = 14;
				// 
				// ZNoReceiptNoEJShow
				// 
				this.ZNoReceiptNoEJShow.FlatStyle = System.Windows.Forms.FlatStyle.System;
				this.ZNoReceiptNoEJShow.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.ZNoReceiptNoEJShow.Location = new System.Drawing.Point(313, 548);
				this.ZNoReceiptNoEJShow.Name = "ZNoReceiptNoEJShow";
				this.ZNoReceiptNoEJShow.Size = new System.Drawing.Size(215, 39);
				this.ZNoReceiptNoEJShow.TabIndex = 55;
				this.ZNoReceiptNoEJShow.Text = "GÖSTER";
				this.ZNoReceiptNoEJShow.UseVisualStyleBackColor = true;
				this.ZNoReceiptNoEJShow.Click += new System.EventHandler(this.ZNoReceiptNoEJShow_Click);
				// 
				// ZNoReceiptNoEJPrint
				// 
				this.ZNoReceiptNoEJPrint.FlatStyle = System.Windows.Forms.FlatStyle.System;
				this.ZNoReceiptNoEJPrint.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.ZNoReceiptNoEJPrint.Location = new System.Drawing.Point(78, 548);
				this.ZNoReceiptNoEJPrint.Name = "ZNoReceiptNoEJPrint";
				this.ZNoReceiptNoEJPrint.Size = new System.Drawing.Size(215, 39);
				this.ZNoReceiptNoEJPrint.TabIndex = 54;
				this.ZNoReceiptNoEJPrint.Text = "YAZDIR";
				this.ZNoReceiptNoEJPrint.UseVisualStyleBackColor = true;
				this.ZNoReceiptNoEJPrint.Click += new System.EventHandler(this.ZNoReceiptNoEJPrint_Click);
				// 
				// lastReceiptNoEJ
				// 
				this.lastReceiptNoEJ.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.lastReceiptNoEJ.Location = new System.Drawing.Point(196, 486);
				this.lastReceiptNoEJ.Name = "lastReceiptNoEJ";
				this.lastReceiptNoEJ.Size = new System.Drawing.Size(155, 23);
				this.lastReceiptNoEJ.TabIndex = 53;
				// 
				// lastZEJ
				// 
				this.lastZEJ.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.lastZEJ.Location = new System.Drawing.Point(196, 453);
				this.lastZEJ.Name = "lastZEJ";
				this.lastZEJ.Size = new System.Drawing.Size(155, 23);
				this.lastZEJ.TabIndex = 52;
				// 
				// firstReceiptNoEJ
				// 
				this.firstReceiptNoEJ.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.firstReceiptNoEJ.Location = new System.Drawing.Point(196, 418);
				this.firstReceiptNoEJ.Name = "firstReceiptNoEJ";
				this.firstReceiptNoEJ.Size = new System.Drawing.Size(155, 23);
				this.firstReceiptNoEJ.TabIndex = 51;
				// 
				// firstZEj
				// 
				this.firstZEj.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.firstZEj.Location = new System.Drawing.Point(196, 376);
				this.firstZEj.Name = "firstZEj";
				this.firstZEj.Size = new System.Drawing.Size(155, 23);
				this.firstZEj.TabIndex = 50;
				// 
				// receiptTypeBox
				// 
				this.receiptTypeBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.receiptTypeBox.FormattingEnabled = true;
				this.receiptTypeBox.Items.AddRange(new object[] {
				"Tümü",
				"Z Raporları",
				"Satış Fişleri"});
				this.receiptTypeBox.Location = new System.Drawing.Point(194, 515);
				this.receiptTypeBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
				this.receiptTypeBox.Name = "receiptTypeBox";
				this.receiptTypeBox.Size = new System.Drawing.Size(97, 23);
				this.receiptTypeBox.TabIndex = 49;
				// 
				// label23
				// 
				this.label23.AutoSize = true;
				this.label23.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.label23.Location = new System.Drawing.Point(91, 518);
				this.label23.Name = "label23";
				this.label23.Size = new System.Drawing.Size(45, 17);
				this.label23.TabIndex = 48;
				this.label23.Text = "Fiş Tipi";
				// 
				// label22
				// 
				this.label22.AutoSize = true;
				this.label22.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.label22.Location = new System.Drawing.Point(91, 486);
				this.label22.Name = "label22";
				this.label22.Size = new System.Drawing.Size(64, 17);
				this.label22.TabIndex = 47;
				this.label22.Text = "Son Fiş No";
				// 
				// label21
				// 
				this.label21.AutoSize = true;
				this.label21.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.label21.Location = new System.Drawing.Point(93, 453);
				this.label21.Name = "label21";
				this.label21.Size = new System.Drawing.Size(57, 17);
				this.label21.TabIndex = 46;
				this.label21.Text = "Son Z No";
				// 
				// label20
				// 
				this.label20.AutoSize = true;
				this.label20.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.label20.Location = new System.Drawing.Point(91, 421);
				this.label20.Name = "label20";
				this.label20.Size = new System.Drawing.Size(57, 17);
				this.label20.TabIndex = 45;
				this.label20.Text = "İlk Fiş No";
				// 
				// label19
				// 
				this.label19.AutoSize = true;
				this.label19.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.label19.Location = new System.Drawing.Point(91, 379);
				this.label19.Name = "label19";
				this.label19.Size = new System.Drawing.Size(50, 17);
				this.label19.TabIndex = 44;
				this.label19.Text = "İlk Z No";
				// 
				// dateTimeEJShowButton
				// 
				this.dateTimeEJShowButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
				this.dateTimeEJShowButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.dateTimeEJShowButton.Location = new System.Drawing.Point(334, 329);
				this.dateTimeEJShowButton.Name = "dateTimeEJShowButton";
				this.dateTimeEJShowButton.Size = new System.Drawing.Size(215, 39);
				this.dateTimeEJShowButton.TabIndex = 43;
				this.dateTimeEJShowButton.Text = "DETAY RAPORU GÖSTER";
				this.dateTimeEJShowButton.UseVisualStyleBackColor = true;
				this.dateTimeEJShowButton.Click += new System.EventHandler(this.dateTimeEJShowButton_Click);
				// 
				// dateTimeEJPrintButton
				// 
				this.dateTimeEJPrintButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
				this.dateTimeEJPrintButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.dateTimeEJPrintButton.Location = new System.Drawing.Point(85, 328);
				this.dateTimeEJPrintButton.Name = "dateTimeEJPrintButton";
				this.dateTimeEJPrintButton.Size = new System.Drawing.Size(215, 39);
				this.dateTimeEJPrintButton.TabIndex = 42;
				this.dateTimeEJPrintButton.Text = "DETAY RAPORU YAZDIR";
				this.dateTimeEJPrintButton.UseVisualStyleBackColor = true;
				this.dateTimeEJPrintButton.Click += new System.EventHandler(this.dateTimeEJPrintButton_Click);
				// 
				// ReceiptTypeSelect
				// 
				this.ReceiptTypeSelect.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.ReceiptTypeSelect.FormattingEnabled = true;
				this.ReceiptTypeSelect.Items.AddRange(new object[] {
				"Tümü",
				"Z Raporları",
				"Satış Fişleri"});
				this.ReceiptTypeSelect.Location = new System.Drawing.Point(196, 272);
				this.ReceiptTypeSelect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
				this.ReceiptTypeSelect.Name = "ReceiptTypeSelect";
				this.ReceiptTypeSelect.Size = new System.Drawing.Size(97, 23);
				this.ReceiptTypeSelect.TabIndex = 41;
				// 
				// ejlasttime
				// 
				this.ejlasttime.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.ejlasttime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
				this.ejlasttime.Location = new System.Drawing.Point(196, 221);
				this.ejlasttime.Name = "ejlasttime";
				this.ejlasttime.ShowUpDown = true;
				this.ejlasttime.Size = new System.Drawing.Size(83, 23);
				this.ejlasttime.TabIndex = 40;
				// 
				// ejfirsttime
				// 
				this.ejfirsttime.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.ejfirsttime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
				this.ejfirsttime.Location = new System.Drawing.Point(196, 126);
				this.ejfirsttime.Name = "ejfirsttime";
				this.ejfirsttime.ShowUpDown = true;
				this.ejfirsttime.Size = new System.Drawing.Size(83, 23);
				this.ejfirsttime.TabIndex = 39;
				// 
				// label24
				// 
				this.label24.AutoSize = true;
				this.label24.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.label24.Location = new System.Drawing.Point(104, 272);
				this.label24.Name = "label24";
				this.label24.Size = new System.Drawing.Size(45, 17);
				this.label24.TabIndex = 37;
				this.label24.Text = "Fiş Tipi";
				// 
				// label25
				// 
				this.label25.AutoSize = true;
				this.label25.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.label25.Location = new System.Drawing.Point(103, 226);
				this.label25.Name = "label25";
				this.label25.Size = new System.Drawing.Size(56, 17);
				this.label25.TabIndex = 36;
				this.label25.Text = "Son Saat";
				// 
				// label26
				// 
				this.label26.AutoSize = true;
				this.label26.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.label26.Location = new System.Drawing.Point(103, 177);
				this.label26.Name = "label26";
				this.label26.Size = new System.Drawing.Size(59, 17);
				this.label26.TabIndex = 35;
				this.label26.Text = "Son Tarih";
				// 
				// label27
				// 
				this.label27.AutoSize = true;
				this.label27.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.label27.Location = new System.Drawing.Point(103, 131);
				this.label27.Name = "label27";
				this.label27.Size = new System.Drawing.Size(49, 17);
				this.label27.TabIndex = 34;
				this.label27.Text = "İlk Saat";
				// 
				// label28
				// 
				this.label28.AutoSize = true;
				this.label28.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.label28.Location = new System.Drawing.Point(103, 89);
				this.label28.Name = "label28";
				this.label28.Size = new System.Drawing.Size(52, 17);
				this.label28.TabIndex = 33;
				this.label28.Text = "İlk Tarih";
				// 
				// ejlastdate
				// 
				this.ejlastdate.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.ejlastdate.Location = new System.Drawing.Point(196, 177);
				this.ejlastdate.Name = "ejlastdate";
				this.ejlastdate.Size = new System.Drawing.Size(200, 23);
				this.ejlastdate.TabIndex = 32;
				// 
				// ejfirstdate
				// 
				this.ejfirstdate.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.ejfirstdate.Location = new System.Drawing.Point(196, 84);
				this.ejfirstdate.Name = "ejfirstdate";
				this.ejfirstdate.Size = new System.Drawing.Size(200, 23);
				this.ejfirstdate.TabIndex = 31;
				// 
				// ejDetailsReportShowButton
				// 
				this.ejDetailsReportShowButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
				this.ejDetailsReportShowButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.ejDetailsReportShowButton.Location = new System.Drawing.Point(313, 19);
				this.ejDetailsReportShowButton.Name = "ejDetailsReportShowButton";
				this.ejDetailsReportShowButton.Size = new System.Drawing.Size(215, 39);
				this.ejDetailsReportShowButton.TabIndex = 15;
				this.ejDetailsReportShowButton.Text = "DETAY RAPORU GÖSTER";
				this.ejDetailsReportShowButton.UseVisualStyleBackColor = true;
				this.ejDetailsReportShowButton.Click += new System.EventHandler(this.ejDetailsReportShowButton_Click);
				// 
				// ejDetailsReportPrintButton
				// 
				this.ejDetailsReportPrintButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
				this.ejDetailsReportPrintButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.ejDetailsReportPrintButton.Location = new System.Drawing.Point(78, 18);
				this.ejDetailsReportPrintButton.Name = "ejDetailsReportPrintButton";
				this.ejDetailsReportPrintButton.Size = new System.Drawing.Size(215, 39);
				this.ejDetailsReportPrintButton.TabIndex = 14;
				this.ejDetailsReportPrintButton.Text = "DETAY RAPORU YAZDIR";
				this.ejDetailsReportPrintButton.UseVisualStyleBackColor = true;
				this.ejDetailsReportPrintButton.Click += new System.EventHandler(this.ejDetailsReportPrintButton_Click);
				// 
				// EJView
				// 
				this.EJView.Font = new System.Drawing.Font("Consolas", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.EJView.Location = new System.Drawing.Point(589, 29);
				this.EJView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
				this.EJView.Name = "EJView";
				this.EJView.Size = new System.Drawing.Size(464, 573);
				this.EJView.TabIndex = 13;
				this.EJView.Text = "";
				// 
				// XReportPanel
				// 
				this.XReportPanel.Controls.Add(this.xReportTextField);
				this.XReportPanel.Controls.Add(this.XReportShowButton);
				this.XReportPanel.Controls.Add(this.label3);
				this.XReportPanel.Controls.Add(this.label4);
				this.XReportPanel.Controls.Add(this.lastPLUX);
				this.XReportPanel.Controls.Add(this.firstPLUX);
				this.XReportPanel.Controls.Add(this.XBtwPLUButton);
				this.XReportPanel.Controls.Add(this.XAllPLUButton);
				this.XReportPanel.Controls.Add(this.xDailyReportButton);
				this.XReportPanel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.XReportPanel.Location = new System.Drawing.Point(4, 51);
				this.XReportPanel.Name = "XReportPanel";
				this.XReportPanel.Size = new System.Drawing.Size(1164, 692);
				this.XReportPanel.TabIndex = 12;
				// 
				// xReportTextField
				// 
				this.xReportTextField.Font = new System.Drawing.Font("Consolas", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.xReportTextField.Location = new System.Drawing.Point(507, 31);
				this.xReportTextField.Name = "xReportTextField";
				this.xReportTextField.Size = new System.Drawing.Size(397, 571);
				this.xReportTextField.TabIndex = 13;
				this.xReportTextField.Text = "";
				// 
				// XReportShowButton
				// 
				this.XReportShowButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
				this.XReportShowButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.XReportShowButton.Location = new System.Drawing.Point(268, 315);
				this.XReportShowButton.Name = "XReportShowButton";
				this.XReportShowButton.Size = new System.Drawing.Size(174, 71);
				this.XReportShowButton.TabIndex = 12;
				this.XReportShowButton.Text = "IKI PLU ARASI GÖSTER";
				this.XReportShowButton.UseVisualStyleBackColor = true;
				this.XReportShowButton.Click += new System.EventHandler(this.XReportShowButton_Click);
				// 
				// label3
				// 
				this.label3.AutoSize = true;
				this.label3.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.label3.Location = new System.Drawing.Point(70, 270);
				this.label3.Name = "label3";
				this.label3.Size = new System.Drawing.Size(67, 17);
				this.label3.TabIndex = 11;
				this.label3.Text = "Son Plu No";
				// 
				// label4
				// 
				this.label4.AutoSize = true;
				this.label4.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.label4.Location = new System.Drawing.Point(70, 233);
				this.label4.Name = "label4";
				this.label4.Size = new System.Drawing.Size(60, 17);
				this.label4.TabIndex = 10;
				this.label4.Text = "Ilk Plu No";
				// 
				// lastPLUX
				// 
				this.lastPLUX.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.lastPLUX.Location = new System.Drawing.Point(155, 271);
				this.lastPLUX.Name = "lastPLUX";
				this.lastPLUX.Size = new System.Drawing.Size(148, 23);
				this.lastPLUX.TabIndex = 4;
				// 
				// firstPLUX
				// 
				this.firstPLUX.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.firstPLUX.Location = new System.Drawing.Point(155, 233);
				this.firstPLUX.Name = "firstPLUX";
				this.firstPLUX.Size = new System.Drawing.Size(148, 23);
				this.firstPLUX.TabIndex = 3;
				// 
				// XBtwPLUButton
				// 
				this.XBtwPLUButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
				this.XBtwPLUButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.XBtwPLUButton.Location = new System.Drawing.Point(69, 315);
				this.XBtwPLUButton.Name = "XBtwPLUButton";
				this.XBtwPLUButton.Size = new System.Drawing.Size(169, 71);
				this.XBtwPLUButton.TabIndex = 2;
				this.XBtwPLUButton.Text = "IKI PLU ARASI YAZDIR";
				this.XBtwPLUButton.UseVisualStyleBackColor = true;
				this.XBtwPLUButton.Click += new System.EventHandler(this.XBtwPLUButton_Click);
				// 
				// XAllPLUButton
				// 
				this.XAllPLUButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
				this.XAllPLUButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.XAllPLUButton.Location = new System.Drawing.Point(69, 122);
				this.XAllPLUButton.Name = "XAllPLUButton";
				this.XAllPLUButton.Size = new System.Drawing.Size(345, 55);
				this.XAllPLUButton.TabIndex = 1;
				this.XAllPLUButton.Text = "TUM PLULAR YAZDIR";
				this.XAllPLUButton.UseVisualStyleBackColor = true;
				this.XAllPLUButton.Click += new System.EventHandler(this.XAllPLUButton_Click);
				// 
				// xDailyReportButton
				// 
				this.xDailyReportButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
				this.xDailyReportButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.xDailyReportButton.Location = new System.Drawing.Point(69, 13);
				this.xDailyReportButton.Name = "xDailyReportButton";
				this.xDailyReportButton.Size = new System.Drawing.Size(345, 55);
				this.xDailyReportButton.TabIndex = 0;
				this.xDailyReportButton.Text = "X GUNLUK RAPOR YAZDIR";
				this.xDailyReportButton.UseVisualStyleBackColor = true;
				this.xDailyReportButton.Click += new System.EventHandler(this.xDailyReportButton_Click);
				// 
				// ZReportPanel
				// 
				this.ZReportPanel.Controls.Add(this.label2);
				this.ZReportPanel.Controls.Add(this.label1);
				this.ZReportPanel.Controls.Add(this.lastPLUZ);
				this.ZReportPanel.Controls.Add(this.firstPLUZ);
				this.ZReportPanel.Controls.Add(this.zBtwPluButton);
				this.ZReportPanel.Controls.Add(this.zAllPluButton);
				this.ZReportPanel.Controls.Add(this.zDailyReportButton);
				this.ZReportPanel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.ZReportPanel.Location = new System.Drawing.Point(5, 51);
				this.ZReportPanel.Name = "ZReportPanel";
				this.ZReportPanel.Size = new System.Drawing.Size(1151, 696);
				this.ZReportPanel.TabIndex = 4;
				// 
				// label2
				// 
				this.label2.AutoSize = true;
				this.label2.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.label2.Location = new System.Drawing.Point(116, 270);
				this.label2.Name = "label2";
				this.label2.Size = new System.Drawing.Size(67, 17);
				this.label2.TabIndex = 11;
				this.label2.Text = "Son Plu No";
				// 
				// label1
				// 
				this.label1.AutoSize = true;
				this.label1.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.label1.Location = new System.Drawing.Point(116, 233);
				this.label1.Name = "label1";
				this.label1.Size = new System.Drawing.Size(60, 17);
				this.label1.TabIndex = 10;
				this.label1.Text = "Ilk Plu No";
				// 
				// lastPLUZ
				// 
				this.lastPLUZ.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.lastPLUZ.Location = new System.Drawing.Point(201, 271);
				this.lastPLUZ.Name = "lastPLUZ";
				this.lastPLUZ.Size = new System.Drawing.Size(148, 23);
				this.lastPLUZ.TabIndex = 4;
				// 
				// firstPLUZ
				// 
				this.firstPLUZ.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.firstPLUZ.Location = new System.Drawing.Point(201, 233);
				this.firstPLUZ.Name = "firstPLUZ";
				this.firstPLUZ.Size = new System.Drawing.Size(148, 23);
				this.firstPLUZ.TabIndex = 3;
				// 
				// zBtwPluButton
				// 
				this.zBtwPluButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
				this.zBtwPluButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.zBtwPluButton.Location = new System.Drawing.Point(118, 323);
				this.zBtwPluButton.Name = "zBtwPluButton";
				this.zBtwPluButton.Size = new System.Drawing.Size(342, 55);
				this.zBtwPluButton.TabIndex = 2;
				this.zBtwPluButton.Text = "IKI PLU ARASI YAZDIR";
				this.zBtwPluButton.UseVisualStyleBackColor = true;
				this.zBtwPluButton.Click += new System.EventHandler(this.zBtwPluButton_Click);
				// 
				// zAllPluButton
				// 
				this.zAllPluButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
				this.zAllPluButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.zAllPluButton.Location = new System.Drawing.Point(114, 130);
				this.zAllPluButton.Name = "zAllPluButton";
				this.zAllPluButton.Size = new System.Drawing.Size(342, 55);
				this.zAllPluButton.TabIndex = 1;
				this.zAllPluButton.Text = "TUM PLULAR YAZDIR";
				this.zAllPluButton.UseVisualStyleBackColor = true;
				this.zAllPluButton.Click += new System.EventHandler(this.zAllPluButton_Click);
				// 
				// zDailyReportButton
				// 
				this.zDailyReportButton.FlatStyle = System.Windows.Forms.FlatStyle.System;
				this.zDailyReportButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.zDailyReportButton.Location = new System.Drawing.Point(114, 21);
				this.zDailyReportButton.Name = "zDailyReportButton";
				this.zDailyReportButton.Size = new System.Drawing.Size(342, 55);
				this.zDailyReportButton.TabIndex = 0;
				this.zDailyReportButton.Text = "Z GUNLUK RAPOR YAZDIR";
				this.zDailyReportButton.UseVisualStyleBackColor = true;
				this.zDailyReportButton.Click += new System.EventHandler(this.zDailyReportButton_Click);
				// 
				// ReportScreen
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
				this.AutoSize = true;
				this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
				this.BackColor = System.Drawing.Color.Lavender;
				this.Controls.Add(this.panel1);
				this.MaximumSize = new System.Drawing.Size(1198, 777);
				this.MinimumSize = new System.Drawing.Size(1198, 777);
				this.Name = "ReportScreen";
				this.Size = new System.Drawing.Size(1198, 777);
				this.panel1.ResumeLayout(false);
				this.FiscalReportPanel.ResumeLayout(false);
				this.FiscalReportPanel.PerformLayout();
				this.ejReportPanel.ResumeLayout(false);
				this.ejReportPanel.PerformLayout();
				this.XReportPanel.ResumeLayout(false);
				this.XReportPanel.PerformLayout();
				this.ZReportPanel.ResumeLayout(false);
				this.ZReportPanel.PerformLayout();
				this.ResumeLayout(false);
			}
			#endregion
		}
	}
