	namespace ZenveNix
	{
		partial class SettingsScreen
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
			
			private System.Windows.Forms.Label devicesLabel;
			private System.Windows.Forms.ListBox deviceList;
			private System.Windows.Forms.TextBox deviceBox;
			private System.Windows.Forms.Button addDeviceButton;
			private System.Windows.Forms.Button removeDeviceButton;
			private System.Windows.Forms.Label portsLabel;
			private System.Windows.Forms.ListBox portList;
			private System.Windows.Forms.TextBox portBox;
			private System.Windows.Forms.Button addPortButton;
			private System.Windows.Forms.Button removePortButton;
			private System.Windows.Forms.Label dateTimeLabel;
			private System.Windows.Forms.DateTimePicker datePicker;
			private System.Windows.Forms.DateTimePicker timePicker;
			private System.Windows.Forms.Button dateTimeButton;
			private System.Windows.Forms.Label passwordLabel;
			private System.Windows.Forms.TextBox oldPasswordBox;
			private System.Windows.Forms.TextBox newPasswordBox;
			private System.Windows.Forms.Button passwordButton;
			private System.Windows.Forms.Label adminLabel;
			private System.Windows.Forms.TextBox adminPasswordBox;
			private System.Windows.Forms.Button adminLoginButton;
			private System.Windows.Forms.Label serviceLabel;
			private System.Windows.Forms.TextBox technicianBox;
			private System.Windows.Forms.TextBox servicePasswordBox;
			private System.Windows.Forms.Button serviceLoginButton;
			private System.Windows.Forms.Label loginLabel;
			private System.Windows.Forms.Button versionButton;
			private System.Windows.Forms.Label versionLabel;
			private System.Windows.Forms.Label logoLabel;
			private System.Windows.Forms.TextBox logoPathBox;
			private System.Windows.Forms.Button chooseLogoButton;
			private System.Windows.Forms.Button logoButton;
			private System.Windows.Forms.Label logoStateLabel;
			private System.Windows.Forms.Label vatLabel;
			private System.Windows.Forms.TextBox vatNoBox;
			private System.Windows.Forms.TextBox vatRateBox;
			private System.Windows.Forms.ListBox vatList;
			private System.Windows.Forms.Button vatProgramButton;
			private System.Windows.Forms.Button vatReadButton;
			private System.Windows.Forms.Label sectionLabel;
			private System.Windows.Forms.TextBox sectionNoBox;
			private System.Windows.Forms.TextBox sectionNameBox;
			private System.Windows.Forms.TextBox sectionPriceBox;
			private System.Windows.Forms.TextBox sectionVatBox;
			private System.Windows.Forms.TextBox sectionLimitBox;
			private System.Windows.Forms.Button sectionProgramButton;
			private System.Windows.Forms.Button sectionReadButton;
			private System.Windows.Forms.Label pluLabel;
			private System.Windows.Forms.TextBox pluNoBox;
			private System.Windows.Forms.TextBox pluNameBox;
			private System.Windows.Forms.TextBox pluPriceBox;
			private System.Windows.Forms.TextBox pluSectionBox;
			private System.Windows.Forms.TextBox pluBarcodeBox;
			private System.Windows.Forms.Button pluProgramButton;
			private System.Windows.Forms.Button pluReadButton;
			private System.Windows.Forms.Label headerLabel;
			private System.Windows.Forms.TextBox headerNoBox;
			private System.Windows.Forms.TextBox headerTextBox;
			private System.Windows.Forms.TextBox headerStyleBox;
			private System.Windows.Forms.Button headerProgramButton;
			private System.Windows.Forms.Button headerReadButton;
			private System.Windows.Forms.Label adjustmentLabel;
			private System.Windows.Forms.TextBox adjustmentTypeBox;
			private System.Windows.Forms.TextBox adjustmentNameBox;
			private System.Windows.Forms.TextBox adjustmentRateBox;
			private System.Windows.Forms.Button adjustmentProgramButton;
			private System.Windows.Forms.Button adjustmentReadButton;
			private System.Windows.Forms.Label currencyLabel;
			private System.Windows.Forms.TextBox currencyNoBox;
			private System.Windows.Forms.TextBox currencyNameBox;
			private System.Windows.Forms.TextBox currencyRateBox;
			private System.Windows.Forms.Button currencyProgramButton;
			private System.Windows.Forms.Button currencyReadButton;
			private System.Windows.Forms.Label limitLabel;
			private System.Windows.Forms.TextBox limitBox;
			private System.Windows.Forms.Button limitProgramButton;
			private System.Windows.Forms.Button limitReadButton;
			private System.Windows.Forms.Label cashierLabel;
			private System.Windows.Forms.TextBox cashierNoBox;
			private System.Windows.Forms.TextBox cashierNameBox;
			private System.Windows.Forms.TextBox cashierPasswordBox;
			private System.Windows.Forms.CheckBox cashierActiveBox;
			private System.Windows.Forms.Button cashierProgramButton;
			private System.Windows.Forms.Button cashierReadButton;

			private GMP3_form.Controller.GMP3_Operations controller;

			private void InitializeComponent()
			{
				this.devicesLabel = new System.Windows.Forms.Label();
				this.deviceList = new System.Windows.Forms.ListBox();
				this.deviceBox = new System.Windows.Forms.TextBox();
				this.addDeviceButton = new System.Windows.Forms.Button();
				this.removeDeviceButton = new System.Windows.Forms.Button();
				this.portsLabel = new System.Windows.Forms.Label();
				this.portList = new System.Windows.Forms.ListBox();
				this.portBox = new System.Windows.Forms.TextBox();
				this.addPortButton = new System.Windows.Forms.Button();
				this.removePortButton = new System.Windows.Forms.Button();
				this.dateTimeLabel = new System.Windows.Forms.Label();
				this.datePicker = new System.Windows.Forms.DateTimePicker();
				this.timePicker = new System.Windows.Forms.DateTimePicker();
				this.dateTimeButton = new System.Windows.Forms.Button();
				this.passwordLabel = new System.Windows.Forms.Label();
				this.oldPasswordBox = new System.Windows.Forms.TextBox();
				this.newPasswordBox = new System.Windows.Forms.TextBox();
				this.passwordButton = new System.Windows.Forms.Button();
				this.adminLabel = new System.Windows.Forms.Label();
				this.adminPasswordBox = new System.Windows.Forms.TextBox();
				this.adminLoginButton = new System.Windows.Forms.Button();
				this.serviceLabel = new System.Windows.Forms.Label();
				this.technicianBox = new System.Windows.Forms.TextBox();
				this.servicePasswordBox = new System.Windows.Forms.TextBox();
				this.serviceLoginButton = new System.Windows.Forms.Button();
				this.loginLabel = new System.Windows.Forms.Label();
				this.versionButton = new System.Windows.Forms.Button();
				this.versionLabel = new System.Windows.Forms.Label();
				this.logoLabel = new System.Windows.Forms.Label();
				this.logoPathBox = new System.Windows.Forms.TextBox();
				this.chooseLogoButton = new System.Windows.Forms.Button();
				this.logoButton = new System.Windows.Forms.Button();
				this.logoStateLabel = new System.Windows.Forms.Label();
				this.vatLabel = new System.Windows.Forms.Label();
				this.vatNoBox = new System.Windows.Forms.TextBox();
				this.vatRateBox = new System.Windows.Forms.TextBox();
				this.vatList = new System.Windows.Forms.ListBox();
				this.vatProgramButton = new System.Windows.Forms.Button();
				this.vatReadButton = new System.Windows.Forms.Button();
				this.sectionLabel = new System.Windows.Forms.Label();
				this.sectionNoBox = new System.Windows.Forms.TextBox();
				this.sectionNameBox = new System.Windows.Forms.TextBox();
				this.sectionPriceBox = new System.Windows.Forms.TextBox();
				this.sectionVatBox = new System.Windows.Forms.TextBox();
				this.sectionLimitBox = new System.Windows.Forms.TextBox();
				this.sectionProgramButton = new System.Windows.Forms.Button();
				this.sectionReadButton = new System.Windows.Forms.Button();
				this.pluLabel = new System.Windows.Forms.Label();
				this.pluNoBox = new System.Windows.Forms.TextBox();
				this.pluNameBox = new System.Windows.Forms.TextBox();
				this.pluPriceBox = new System.Windows.Forms.TextBox();
				this.pluSectionBox = new System.Windows.Forms.TextBox();
				this.pluBarcodeBox = new System.Windows.Forms.TextBox();
				this.pluProgramButton = new System.Windows.Forms.Button();
				this.pluReadButton = new System.Windows.Forms.Button();
				this.headerLabel = new System.Windows.Forms.Label();
				this.headerNoBox = new System.Windows.Forms.TextBox();
				this.headerTextBox = new System.Windows.Forms.TextBox();
				this.headerStyleBox = new System.Windows.Forms.TextBox();
				this.headerProgramButton = new System.Windows.Forms.Button();
				this.headerReadButton = new System.Windows.Forms.Button();
				this.adjustmentLabel = new System.Windows.Forms.Label();
				this.adjustmentTypeBox = new System.Windows.Forms.TextBox();
				this.adjustmentNameBox = new System.Windows.Forms.TextBox();
				this.adjustmentRateBox = new System.Windows.Forms.TextBox();
				this.adjustmentProgramButton = new System.Windows.Forms.Button();
				this.adjustmentReadButton = new System.Windows.Forms.Button();
				this.currencyLabel = new System.Windows.Forms.Label();
				this.currencyNoBox = new System.Windows.Forms.TextBox();
				this.currencyNameBox = new System.Windows.Forms.TextBox();
				this.currencyRateBox = new System.Windows.Forms.TextBox();
				this.currencyProgramButton = new System.Windows.Forms.Button();
				this.currencyReadButton = new System.Windows.Forms.Button();
				this.limitLabel = new System.Windows.Forms.Label();
				this.limitBox = new System.Windows.Forms.TextBox();
				this.limitProgramButton = new System.Windows.Forms.Button();
				this.limitReadButton = new System.Windows.Forms.Button();
				this.cashierLabel = new System.Windows.Forms.Label();
				this.cashierNoBox = new System.Windows.Forms.TextBox();
				this.cashierNameBox = new System.Windows.Forms.TextBox();
				this.cashierPasswordBox = new System.Windows.Forms.TextBox();
				this.cashierActiveBox = new System.Windows.Forms.CheckBox();
				this.cashierProgramButton = new System.Windows.Forms.Button();
				this.cashierReadButton = new System.Windows.Forms.Button();
				this.SuspendLayout();
				// 
				// devicesLabel
				// 
				this.devicesLabel.AutoSize = true;
				this.devicesLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.devicesLabel.Location = new System.Drawing.Point(12, 12);
				this.devicesLabel.Name = "devicesLabel";
				this.devicesLabel.TabIndex = 0;
				this.devicesLabel.Text = "Cihazlar";
				// 
				// deviceList
				// 
				this.deviceList.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.deviceList.Location = new System.Drawing.Point(12, 36);
				this.deviceList.Name = "deviceList";
				this.deviceList.Size = new System.Drawing.Size(200, 104);
				this.deviceList.TabIndex = 1;
				// 
				// deviceBox
				// 
				this.deviceBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.deviceBox.Location = new System.Drawing.Point(222, 36);
				this.deviceBox.MaxLength = 12;
				this.deviceBox.Name = "deviceBox";
				this.deviceBox.Size = new System.Drawing.Size(150, 27);
				this.deviceBox.TabIndex = 2;
				// 
				// addDeviceButton
				// 
				this.addDeviceButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.addDeviceButton.Location = new System.Drawing.Point(382, 32);
				this.addDeviceButton.Name = "addDeviceButton";
				this.addDeviceButton.Size = new System.Drawing.Size(150, 36);
				this.addDeviceButton.TabIndex = 3;
				this.addDeviceButton.Text = "CİHAZ EKLE";
				this.addDeviceButton.UseVisualStyleBackColor = true;
				this.addDeviceButton.Click += new System.EventHandler(this.addDeviceButton_Click);
				// 
				// removeDeviceButton
				// 
				this.removeDeviceButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.removeDeviceButton.Location = new System.Drawing.Point(382, 74);
				this.removeDeviceButton.Name = "removeDeviceButton";
				this.removeDeviceButton.Size = new System.Drawing.Size(150, 36);
				this.removeDeviceButton.TabIndex = 4;
				this.removeDeviceButton.Text = "CİHAZ SİL";
				this.removeDeviceButton.UseVisualStyleBackColor = true;
				this.removeDeviceButton.Click += new System.EventHandler(this.removeDeviceButton_Click);
				// 
				// portsLabel
				// 
				this.portsLabel.AutoSize = true;
				this.portsLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.portsLabel.Location = new System.Drawing.Point(12, 150);
				this.portsLabel.Name = "portsLabel";
				this.portsLabel.TabIndex = 5;
				this.portsLabel.Text = "Portlar";
				// 
				// portList
				// 
				this.portList.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.portList.Location = new System.Drawing.Point(12, 174);
				this.portList.Name = "portList";
				this.portList.Size = new System.Drawing.Size(200, 84);
				this.portList.TabIndex = 6;
				// 
				// portBox
				// 
				this.portBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.portBox.Location = new System.Drawing.Point(222, 174);
				this.portBox.Name = "portBox";
				this.portBox.Size = new System.Drawing.Size(150, 27);
				this.portBox.TabIndex = 7;
				// 
				// addPortButton
				// 
				this.addPortButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.addPortButton.Location = new System.Drawing.Point(382, 170);
				this.addPortButton.Name = "addPortButton";
				this.addPortButton.Size = new System.Drawing.Size(150, 36);
				this.addPortButton.TabIndex = 8;
				this.addPortButton.Text = "PORT EKLE";
				this.addPortButton.UseVisualStyleBackColor = true;
				this.addPortButton.Click += new System.EventHandler(this.addPortButton_Click);
				// 
				// removePortButton
				// 
				this.removePortButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.removePortButton.Location = new System.Drawing.Point(382, 212);
				this.removePortButton.Name = "removePortButton";
				this.removePortButton.Size = new System.Drawing.Size(150, 36);
				this.removePortButton.TabIndex = 9;
				this.removePortButton.Text = "PORT SİL";
				this.removePortButton.UseVisualStyleBackColor = true;
				this.removePortButton.Click += new System.EventHandler(this.removePortButton_Click);
				// 
				// dateTimeLabel
				// 
				this.dateTimeLabel.AutoSize = true;
				this.dateTimeLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.dateTimeLabel.Location = new System.Drawing.Point(12, 272);
				this.dateTimeLabel.Name = "dateTimeLabel";
				this.dateTimeLabel.TabIndex = 10;
				this.dateTimeLabel.Text = "Tarih / Saat";
				// 
				// datePicker
				// 
				this.datePicker.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.datePicker.Location = new System.Drawing.Point(12, 296);
				this.datePicker.Name = "datePicker";
				this.datePicker.Size = new System.Drawing.Size(200, 27);
				this.datePicker.TabIndex = 11;
				// 
				// timePicker
				// 
				this.timePicker.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.timePicker.Location = new System.Drawing.Point(222, 296);
				this.timePicker.Format = System.Windows.Forms.DateTimePickerFormat.Time;
				this.timePicker.Name = "timePicker";
				this.timePicker.Size = new System.Drawing.Size(150, 27);
				this.timePicker.TabIndex = 12;
				this.timePicker.ShowUpDown = true;
				// 
				// dateTimeButton
				// 
				this.dateTimeButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.dateTimeButton.Location = new System.Drawing.Point(382, 292);
				this.dateTimeButton.Name = "dateTimeButton";
				this.dateTimeButton.Size = new System.Drawing.Size(150, 36);
				this.dateTimeButton.TabIndex = 13;
				this.dateTimeButton.Text = "PROGRAMLA";
				this.dateTimeButton.UseVisualStyleBackColor = true;
				this.dateTimeButton.Click += new System.EventHandler(this.dateTimeButton_Click);
				// 
				// passwordLabel
				// 
				this.passwordLabel.AutoSize = true;
				this.passwordLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.passwordLabel.Location = new System.Drawing.Point(12, 342);
				this.passwordLabel.Name = "passwordLabel";
				this.passwordLabel.TabIndex = 14;
				this.passwordLabel.Text = "Yönetici şifresi: eski / yeni";
				// 
				// oldPasswordBox
				// 
				this.oldPasswordBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.oldPasswordBox.Location = new System.Drawing.Point(12, 366);
				this.oldPasswordBox.Name = "oldPasswordBox";
				this.oldPasswordBox.Size = new System.Drawing.Size(95, 27);
				this.oldPasswordBox.TabIndex = 15;
				// 
				// newPasswordBox
				// 
				this.newPasswordBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.newPasswordBox.Location = new System.Drawing.Point(117, 366);
				this.newPasswordBox.Name = "newPasswordBox";
				this.newPasswordBox.Size = new System.Drawing.Size(95, 27);
				this.newPasswordBox.TabIndex = 16;
				// 
				// passwordButton
				// 
				this.passwordButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.passwordButton.Location = new System.Drawing.Point(222, 362);
				this.passwordButton.Name = "passwordButton";
				this.passwordButton.Size = new System.Drawing.Size(150, 36);
				this.passwordButton.TabIndex = 17;
				this.passwordButton.Text = "ŞİFRE DEĞİŞTİR";
				this.passwordButton.UseVisualStyleBackColor = true;
				this.passwordButton.Click += new System.EventHandler(this.passwordButton_Click);
				// 
				// adminLabel
				// 
				this.adminLabel.AutoSize = true;
				this.adminLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.adminLabel.Location = new System.Drawing.Point(12, 408);
				this.adminLabel.Name = "adminLabel";
				this.adminLabel.TabIndex = 18;
				this.adminLabel.Text = "Yönetici şifresi";
				// 
				// adminPasswordBox
				// 
				this.adminPasswordBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.adminPasswordBox.Location = new System.Drawing.Point(12, 432);
				this.adminPasswordBox.Name = "adminPasswordBox";
				this.adminPasswordBox.Size = new System.Drawing.Size(95, 27);
				this.adminPasswordBox.TabIndex = 19;
				// 
				// adminLoginButton
				// 
				this.adminLoginButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.adminLoginButton.Location = new System.Drawing.Point(222, 428);
				this.adminLoginButton.Name = "adminLoginButton";
				this.adminLoginButton.Size = new System.Drawing.Size(150, 36);
				this.adminLoginButton.TabIndex = 20;
				this.adminLoginButton.Text = "YÖNETİCİ GİRİŞ";
				this.adminLoginButton.UseVisualStyleBackColor = true;
				this.adminLoginButton.Click += new System.EventHandler(this.adminLoginButton_Click);
				// 
				// serviceLabel
				// 
				this.serviceLabel.AutoSize = true;
				this.serviceLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.serviceLabel.Location = new System.Drawing.Point(12, 474);
				this.serviceLabel.Name = "serviceLabel";
				this.serviceLabel.TabIndex = 21;
				this.serviceLabel.Text = "Teknisyen no / şifre";
				// 
				// technicianBox
				// 
				this.technicianBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.technicianBox.Location = new System.Drawing.Point(12, 498);
				this.technicianBox.Name = "technicianBox";
				this.technicianBox.Size = new System.Drawing.Size(95, 27);
				this.technicianBox.TabIndex = 22;
				// 
				// servicePasswordBox
				// 
				this.servicePasswordBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.servicePasswordBox.Location = new System.Drawing.Point(117, 498);
				this.servicePasswordBox.MaxLength = 6;
				this.servicePasswordBox.Name = "servicePasswordBox";
				this.servicePasswordBox.Size = new System.Drawing.Size(95, 27);
				this.servicePasswordBox.TabIndex = 23;
				// 
				// serviceLoginButton
				// 
				this.serviceLoginButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.serviceLoginButton.Location = new System.Drawing.Point(222, 494);
				this.serviceLoginButton.Name = "serviceLoginButton";
				this.serviceLoginButton.Size = new System.Drawing.Size(150, 36);
				this.serviceLoginButton.TabIndex = 24;
				this.serviceLoginButton.Text = "SERVİS GİRİŞ";
				this.serviceLoginButton.UseVisualStyleBackColor = true;
				this.serviceLoginButton.Click += new System.EventHandler(this.serviceLoginButton_Click);
				// 
				// loginLabel
				// 
				this.loginLabel.AutoSize = true;
				this.loginLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.loginLabel.Location = new System.Drawing.Point(382, 436);
				this.loginLabel.Name = "loginLabel";
				this.loginLabel.TabIndex = 25;
				this.loginLabel.Text = "";
				// 
				// versionButton
				// 
				this.versionButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.versionButton.Location = new System.Drawing.Point(12, 546);
				this.versionButton.Name = "versionButton";
				this.versionButton.Size = new System.Drawing.Size(150, 36);
				this.versionButton.TabIndex = 26;
				this.versionButton.Text = "SÜRÜMLER";
				this.versionButton.UseVisualStyleBackColor = true;
				this.versionButton.Click += new System.EventHandler(this.versionButton_Click);
				// 
				// versionLabel
				// 
				this.versionLabel.AutoSize = true;
				this.versionLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.versionLabel.Location = new System.Drawing.Point(172, 556);
				this.versionLabel.Name = "versionLabel";
				this.versionLabel.TabIndex = 27;
				this.versionLabel.Text = "";
				// 
				// logoLabel
				// 
				this.logoLabel.AutoSize = true;
				this.logoLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.logoLabel.Location = new System.Drawing.Point(12, 596);
				this.logoLabel.Name = "logoLabel";
				this.logoLabel.TabIndex = 28;
				this.logoLabel.Text = "Logo (BMP)";
				// 
				// logoPathBox
				// 
				this.logoPathBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.logoPathBox.Location = new System.Drawing.Point(12, 620);
				this.logoPathBox.Name = "logoPathBox";
				this.logoPathBox.Size = new System.Drawing.Size(300, 27);
				this.logoPathBox.TabIndex = 29;
				// 
				// chooseLogoButton
				// 
				this.chooseLogoButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.chooseLogoButton.Location = new System.Drawing.Point(322, 616);
				this.chooseLogoButton.Name = "chooseLogoButton";
				this.chooseLogoButton.Size = new System.Drawing.Size(90, 36);
				this.chooseLogoButton.TabIndex = 30;
				this.chooseLogoButton.Text = "SEÇ";
				this.chooseLogoButton.UseVisualStyleBackColor = true;
				this.chooseLogoButton.Click += new System.EventHandler(this.chooseLogoButton_Click);
				// 
				// logoButton
				// 
				this.logoButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.logoButton.Location = new System.Drawing.Point(422, 616);
				this.logoButton.Name = "logoButton";
				this.logoButton.Size = new System.Drawing.Size(150, 36);
				this.logoButton.TabIndex = 31;
				this.logoButton.Text = "LOGO PROGRAMLA";
				this.logoButton.UseVisualStyleBackColor = true;
				this.logoButton.Click += new System.EventHandler(this.logoButton_Click);
				// 
				// logoStateLabel
				// 
				this.logoStateLabel.AutoSize = true;
				this.logoStateLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.logoStateLabel.Location = new System.Drawing.Point(12, 660);
				this.logoStateLabel.Name = "logoStateLabel";
				this.logoStateLabel.TabIndex = 32;
				this.logoStateLabel.Text = "";
				// 
				// vatLabel
				// 
				this.vatLabel.AutoSize = true;
				this.vatLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.vatLabel.Location = new System.Drawing.Point(590, 12);
				this.vatLabel.Name = "vatLabel";
				this.vatLabel.TabIndex = 33;
				this.vatLabel.Text = "KDV No / Oran (%)";
				// 
				// vatNoBox
				// 
				this.vatNoBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.vatNoBox.Location = new System.Drawing.Point(590, 36);
				this.vatNoBox.Name = "vatNoBox";
				this.vatNoBox.Size = new System.Drawing.Size(50, 27);
				this.vatNoBox.TabIndex = 34;
				// 
				// vatRateBox
				// 
				this.vatRateBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.vatRateBox.Location = new System.Drawing.Point(648, 36);
				this.vatRateBox.Name = "vatRateBox";
				this.vatRateBox.Size = new System.Drawing.Size(70, 27);
				this.vatRateBox.TabIndex = 35;
				// 
				// vatList
				// 
				this.vatList.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.vatList.Location = new System.Drawing.Point(736, 12);
				this.vatList.Name = "vatList";
				this.vatList.Size = new System.Drawing.Size(230, 64);
				this.vatList.TabIndex = 36;
				// 
				// vatProgramButton
				// 
				this.vatProgramButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.vatProgramButton.Location = new System.Drawing.Point(975, 32);
				this.vatProgramButton.Name = "vatProgramButton";
				this.vatProgramButton.Size = new System.Drawing.Size(108, 36);
				this.vatProgramButton.TabIndex = 37;
				this.vatProgramButton.Text = "PROGRAMLA";
				this.vatProgramButton.UseVisualStyleBackColor = true;
				this.vatProgramButton.Click += new System.EventHandler(this.vatProgramButton_Click);
				// 
				// vatReadButton
				// 
				this.vatReadButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.vatReadButton.Location = new System.Drawing.Point(1090, 32);
				this.vatReadButton.Name = "vatReadButton";
				this.vatReadButton.Size = new System.Drawing.Size(100, 36);
				this.vatReadButton.TabIndex = 38;
				this.vatReadButton.Text = "OKU";
				this.vatReadButton.UseVisualStyleBackColor = true;
				this.vatReadButton.Click += new System.EventHandler(this.vatReadButton_Click);
				// 
				// sectionLabel
				// 
				this.sectionLabel.AutoSize = true;
				this.sectionLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.sectionLabel.Location = new System.Drawing.Point(590, 88);
				this.sectionLabel.Name = "sectionLabel";
				this.sectionLabel.TabIndex = 39;
				this.sectionLabel.Text = "Kısım No / Ad / Fiyat (TL) / KDV No / Limit (TL)";
				// 
				// sectionNoBox
				// 
				this.sectionNoBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.sectionNoBox.Location = new System.Drawing.Point(590, 112);
				this.sectionNoBox.Name = "sectionNoBox";
				this.sectionNoBox.Size = new System.Drawing.Size(45, 27);
				this.sectionNoBox.TabIndex = 40;
				// 
				// sectionNameBox
				// 
				this.sectionNameBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.sectionNameBox.Location = new System.Drawing.Point(643, 112);
				this.sectionNameBox.Name = "sectionNameBox";
				this.sectionNameBox.Size = new System.Drawing.Size(115, 27);
				this.sectionNameBox.TabIndex = 41;
				// 
				// sectionPriceBox
				// 
				this.sectionPriceBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.sectionPriceBox.Location = new System.Drawing.Point(766, 112);
				this.sectionPriceBox.Name = "sectionPriceBox";
				this.sectionPriceBox.Size = new System.Drawing.Size(65, 27);
				this.sectionPriceBox.TabIndex = 42;
				// 
				// sectionVatBox
				// 
				this.sectionVatBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.sectionVatBox.Location = new System.Drawing.Point(839, 112);
				this.sectionVatBox.Name = "sectionVatBox";
				this.sectionVatBox.Size = new System.Drawing.Size(40, 27);
				this.sectionVatBox.TabIndex = 43;
				// 
				// sectionLimitBox
				// 
				this.sectionLimitBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.sectionLimitBox.Location = new System.Drawing.Point(887, 112);
				this.sectionLimitBox.Name = "sectionLimitBox";
				this.sectionLimitBox.Size = new System.Drawing.Size(65, 27);
				this.sectionLimitBox.TabIndex = 44;
				// 
				// sectionProgramButton
				// 
				this.sectionProgramButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.sectionProgramButton.Location = new System.Drawing.Point(975, 108);
				this.sectionProgramButton.Name = "sectionProgramButton";
				this.sectionProgramButton.Size = new System.Drawing.Size(108, 36);
				this.sectionProgramButton.TabIndex = 45;
				this.sectionProgramButton.Text = "PROGRAMLA";
				this.sectionProgramButton.UseVisualStyleBackColor = true;
				this.sectionProgramButton.Click += new System.EventHandler(this.sectionProgramButton_Click);
				// 
				// sectionReadButton
				// 
				this.sectionReadButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.sectionReadButton.Location = new System.Drawing.Point(1090, 108);
				this.sectionReadButton.Name = "sectionReadButton";
				this.sectionReadButton.Size = new System.Drawing.Size(100, 36);
				this.sectionReadButton.TabIndex = 46;
				this.sectionReadButton.Text = "OKU";
				this.sectionReadButton.UseVisualStyleBackColor = true;
				this.sectionReadButton.Click += new System.EventHandler(this.sectionReadButton_Click);
				// 
				// pluLabel
				// 
				this.pluLabel.AutoSize = true;
				this.pluLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.pluLabel.Location = new System.Drawing.Point(590, 154);
				this.pluLabel.Name = "pluLabel";
				this.pluLabel.TabIndex = 47;
				this.pluLabel.Text = "PLU No / Ad / Fiyat (TL) / Kısım No / Barkod";
				// 
				// pluNoBox
				// 
				this.pluNoBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.pluNoBox.Location = new System.Drawing.Point(590, 178);
				this.pluNoBox.Name = "pluNoBox";
				this.pluNoBox.Size = new System.Drawing.Size(45, 27);
				this.pluNoBox.TabIndex = 48;
				// 
				// pluNameBox
				// 
				this.pluNameBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.pluNameBox.Location = new System.Drawing.Point(643, 178);
				this.pluNameBox.Name = "pluNameBox";
				this.pluNameBox.Size = new System.Drawing.Size(115, 27);
				this.pluNameBox.TabIndex = 49;
				// 
				// pluPriceBox
				// 
				this.pluPriceBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.pluPriceBox.Location = new System.Drawing.Point(766, 178);
				this.pluPriceBox.Name = "pluPriceBox";
				this.pluPriceBox.Size = new System.Drawing.Size(65, 27);
				this.pluPriceBox.TabIndex = 50;
				// 
				// pluSectionBox
				// 
				this.pluSectionBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.pluSectionBox.Location = new System.Drawing.Point(839, 178);
				this.pluSectionBox.Name = "pluSectionBox";
				this.pluSectionBox.Size = new System.Drawing.Size(40, 27);
				this.pluSectionBox.TabIndex = 51;
				// 
				// pluBarcodeBox
				// 
				this.pluBarcodeBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.pluBarcodeBox.Location = new System.Drawing.Point(887, 178);
				this.pluBarcodeBox.Name = "pluBarcodeBox";
				this.pluBarcodeBox.Size = new System.Drawing.Size(80, 27);
				this.pluBarcodeBox.TabIndex = 52;
				// 
				// pluProgramButton
				// 
				this.pluProgramButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.pluProgramButton.Location = new System.Drawing.Point(975, 174);
				this.pluProgramButton.Name = "pluProgramButton";
				this.pluProgramButton.Size = new System.Drawing.Size(108, 36);
				this.pluProgramButton.TabIndex = 53;
				this.pluProgramButton.Text = "PROGRAMLA";
				this.pluProgramButton.UseVisualStyleBackColor = true;
				this.pluProgramButton.Click += new System.EventHandler(this.pluProgramButton_Click);
				// 
				// pluReadButton
				// 
				this.pluReadButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.pluReadButton.Location = new System.Drawing.Point(1090, 174);
				this.pluReadButton.Name = "pluReadButton";
				this.pluReadButton.Size = new System.Drawing.Size(100, 36);
				this.pluReadButton.TabIndex = 54;
				this.pluReadButton.Text = "OKU";
				this.pluReadButton.UseVisualStyleBackColor = true;
				this.pluReadButton.Click += new System.EventHandler(this.pluReadButton_Click);
				// 
				// headerLabel
				// 
				this.headerLabel.AutoSize = true;
				this.headerLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.headerLabel.Location = new System.Drawing.Point(590, 220);
				this.headerLabel.Name = "headerLabel";
				this.headerLabel.TabIndex = 55;
				this.headerLabel.Text = "Başlık satırı No / Metin / Stil";
				// 
				// headerNoBox
				// 
				this.headerNoBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.headerNoBox.Location = new System.Drawing.Point(590, 244);
				this.headerNoBox.Name = "headerNoBox";
				this.headerNoBox.Size = new System.Drawing.Size(50, 27);
				this.headerNoBox.TabIndex = 56;
				// 
				// headerTextBox
				// 
				this.headerTextBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.headerTextBox.Location = new System.Drawing.Point(648, 244);
				this.headerTextBox.Name = "headerTextBox";
				this.headerTextBox.Size = new System.Drawing.Size(260, 27);
				this.headerTextBox.TabIndex = 57;
				// 
				// headerStyleBox
				// 
				this.headerStyleBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.headerStyleBox.Location = new System.Drawing.Point(916, 244);
				this.headerStyleBox.Name = "headerStyleBox";
				this.headerStyleBox.Size = new System.Drawing.Size(40, 27);
				this.headerStyleBox.TabIndex = 58;
				// 
				// headerProgramButton
				// 
				this.headerProgramButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.headerProgramButton.Location = new System.Drawing.Point(975, 240);
				this.headerProgramButton.Name = "headerProgramButton";
				this.headerProgramButton.Size = new System.Drawing.Size(108, 36);
				this.headerProgramButton.TabIndex = 59;
				this.headerProgramButton.Text = "PROGRAMLA";
				this.headerProgramButton.UseVisualStyleBackColor = true;
				this.headerProgramButton.Click += new System.EventHandler(this.headerProgramButton_Click);
				// 
				// headerReadButton
				// 
				this.headerReadButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.headerReadButton.Location = new System.Drawing.Point(1090, 240);
				this.headerReadButton.Name = "headerReadButton";
				this.headerReadButton.Size = new System.Drawing.Size(100, 36);
				this.headerReadButton.TabIndex = 60;
				this.headerReadButton.Text = "OKU";
				this.headerReadButton.UseVisualStyleBackColor = true;
				this.headerReadButton.Click += new System.EventHandler(this.headerReadButton_Click);
				// 
				// adjustmentLabel
				// 
				this.adjustmentLabel.AutoSize = true;
				this.adjustmentLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.adjustmentLabel.Location = new System.Drawing.Point(590, 286);
				this.adjustmentLabel.Name = "adjustmentLabel";
				this.adjustmentLabel.TabIndex = 61;
				this.adjustmentLabel.Text = "İndirim/Arttırım Tipi / Ad / Oran (%)";
				// 
				// adjustmentTypeBox
				// 
				this.adjustmentTypeBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.adjustmentTypeBox.Location = new System.Drawing.Point(590, 310);
				this.adjustmentTypeBox.Name = "adjustmentTypeBox";
				this.adjustmentTypeBox.Size = new System.Drawing.Size(50, 27);
				this.adjustmentTypeBox.TabIndex = 62;
				// 
				// adjustmentNameBox
				// 
				this.adjustmentNameBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.adjustmentNameBox.Location = new System.Drawing.Point(648, 310);
				this.adjustmentNameBox.Name = "adjustmentNameBox";
				this.adjustmentNameBox.Size = new System.Drawing.Size(130, 27);
				this.adjustmentNameBox.TabIndex = 63;
				// 
				// adjustmentRateBox
				// 
				this.adjustmentRateBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.adjustmentRateBox.Location = new System.Drawing.Point(786, 310);
				this.adjustmentRateBox.Name = "adjustmentRateBox";
				this.adjustmentRateBox.Size = new System.Drawing.Size(70, 27);
				this.adjustmentRateBox.TabIndex = 64;
				// 
				// adjustmentProgramButton
				// 
				this.adjustmentProgramButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.adjustmentProgramButton.Location = new System.Drawing.Point(975, 306);
				this.adjustmentProgramButton.Name = "adjustmentProgramButton";
				this.adjustmentProgramButton.Size = new System.Drawing.Size(108, 36);
				this.adjustmentProgramButton.TabIndex = 65;
				this.adjustmentProgramButton.Text = "PROGRAMLA";
				this.adjustmentProgramButton.UseVisualStyleBackColor = true;
				this.adjustmentProgramButton.Click += new System.EventHandler(this.adjustmentProgramButton_Click);
				// 
				// adjustmentReadButton
				// 
				this.adjustmentReadButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.adjustmentReadButton.Location = new System.Drawing.Point(1090, 306);
				this.adjustmentReadButton.Name = "adjustmentReadButton";
				this.adjustmentReadButton.Size = new System.Drawing.Size(100, 36);
				this.adjustmentReadButton.TabIndex = 66;
				this.adjustmentReadButton.Text = "OKU";
				this.adjustmentReadButton.UseVisualStyleBackColor = true;
				this.adjustmentReadButton.Click += new System.EventHandler(this.adjustmentReadButton_Click);
				// 
				// currencyLabel
				// 
				this.currencyLabel.AutoSize = true;
				this.currencyLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.currencyLabel.Location = new System.Drawing.Point(590, 352);
				this.currencyLabel.Name = "currencyLabel";
				this.currencyLabel.TabIndex = 67;
				this.currencyLabel.Text = "Döviz No / Ad / Kur (TL)";
				// 
				// currencyNoBox
				// 
				this.currencyNoBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.currencyNoBox.Location = new System.Drawing.Point(590, 376);
				this.currencyNoBox.Name = "currencyNoBox";
				this.currencyNoBox.Size = new System.Drawing.Size(50, 27);
				this.currencyNoBox.TabIndex = 68;
				// 
				// currencyNameBox
				// 
				this.currencyNameBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.currencyNameBox.Location = new System.Drawing.Point(648, 376);
				this.currencyNameBox.Name = "currencyNameBox";
				this.currencyNameBox.Size = new System.Drawing.Size(130, 27);
				this.currencyNameBox.TabIndex = 69;
				// 
				// currencyRateBox
				// 
				this.currencyRateBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.currencyRateBox.Location = new System.Drawing.Point(786, 376);
				this.currencyRateBox.Name = "currencyRateBox";
				this.currencyRateBox.Size = new System.Drawing.Size(90, 27);
				this.currencyRateBox.TabIndex = 70;
				// 
				// currencyProgramButton
				// 
				this.currencyProgramButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.currencyProgramButton.Location = new System.Drawing.Point(975, 372);
				this.currencyProgramButton.Name = "currencyProgramButton";
				this.currencyProgramButton.Size = new System.Drawing.Size(108, 36);
				this.currencyProgramButton.TabIndex = 71;
				this.currencyProgramButton.Text = "PROGRAMLA";
				this.currencyProgramButton.UseVisualStyleBackColor = true;
				this.currencyProgramButton.Click += new System.EventHandler(this.currencyProgramButton_Click);
				// 
				// currencyReadButton
				// 
				this.currencyReadButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.currencyReadButton.Location = new System.Drawing.Point(1090, 372);
				this.currencyReadButton.Name = "currencyReadButton";
				this.currencyReadButton.Size = new System.Drawing.Size(100, 36);
				this.currencyReadButton.TabIndex = 72;
				this.currencyReadButton.Text = "OKU";
				this.currencyReadButton.UseVisualStyleBackColor = true;
				this.currencyReadButton.Click += new System.EventHandler(this.currencyReadButton_Click);
				// 
				// limitLabel
				// 
				this.limitLabel.AutoSize = true;
				this.limitLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.limitLabel.Location = new System.Drawing.Point(590, 418);
				this.limitLabel.Name = "limitLabel";
				this.limitLabel.TabIndex = 73;
				this.limitLabel.Text = "Fiş limiti (TL)";
				// 
				// limitBox
				// 
				this.limitBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.limitBox.Location = new System.Drawing.Point(590, 442);
				this.limitBox.Name = "limitBox";
				this.limitBox.Size = new System.Drawing.Size(100, 27);
				this.limitBox.TabIndex = 74;
				// 
				// limitProgramButton
				// 
				this.limitProgramButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.limitProgramButton.Location = new System.Drawing.Point(975, 438);
				this.limitProgramButton.Name = "limitProgramButton";
				this.limitProgramButton.Size = new System.Drawing.Size(108, 36);
				this.limitProgramButton.TabIndex = 75;
				this.limitProgramButton.Text = "PROGRAMLA";
				this.limitProgramButton.UseVisualStyleBackColor = true;
				this.limitProgramButton.Click += new System.EventHandler(this.limitProgramButton_Click);
				// 
				// limitReadButton
				// 
				this.limitReadButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.limitReadButton.Location = new System.Drawing.Point(1090, 438);
				this.limitReadButton.Name = "limitReadButton";
				this.limitReadButton.Size = new System.Drawing.Size(100, 36);
				this.limitReadButton.TabIndex = 76;
				this.limitReadButton.Text = "OKU";
				this.limitReadButton.UseVisualStyleBackColor = true;
				this.limitReadButton.Click += new System.EventHandler(this.limitReadButton_Click);
				// 
				// cashierLabel
				// 
				this.cashierLabel.AutoSize = true;
				this.cashierLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.cashierLabel.Location = new System.Drawing.Point(590, 484);
				this.cashierLabel.Name = "cashierLabel";
				this.cashierLabel.TabIndex = 77;
				this.cashierLabel.Text = "Kasiyer No / Ad / Şifre";
				// 
				// cashierNoBox
				// 
				this.cashierNoBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.cashierNoBox.Location = new System.Drawing.Point(590, 508);
				this.cashierNoBox.Name = "cashierNoBox";
				this.cashierNoBox.Size = new System.Drawing.Size(50, 27);
				this.cashierNoBox.TabIndex = 78;
				// 
				// cashierNameBox
				// 
				this.cashierNameBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.cashierNameBox.Location = new System.Drawing.Point(648, 508);
				this.cashierNameBox.Name = "cashierNameBox";
				this.cashierNameBox.Size = new System.Drawing.Size(130, 27);
				this.cashierNameBox.TabIndex = 79;
				// 
				// cashierPasswordBox
				// 
				this.cashierPasswordBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.cashierPasswordBox.Location = new System.Drawing.Point(786, 508);
				this.cashierPasswordBox.Name = "cashierPasswordBox";
				this.cashierPasswordBox.Size = new System.Drawing.Size(70, 27);
				this.cashierPasswordBox.TabIndex = 80;
				// 
				// cashierActiveBox
				// 
				this.cashierActiveBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.cashierActiveBox.Location = new System.Drawing.Point(864, 510);
				this.cashierActiveBox.Name = "cashierActiveBox";
				this.cashierActiveBox.Size = new System.Drawing.Size(80, 24);
				this.cashierActiveBox.TabIndex = 81;
				this.cashierActiveBox.Text = "Aktif";
				this.cashierActiveBox.UseVisualStyleBackColor = true;
				// 
				// cashierProgramButton
				// 
				this.cashierProgramButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.cashierProgramButton.Location = new System.Drawing.Point(975, 504);
				this.cashierProgramButton.Name = "cashierProgramButton";
				this.cashierProgramButton.Size = new System.Drawing.Size(108, 36);
				this.cashierProgramButton.TabIndex = 82;
				this.cashierProgramButton.Text = "PROGRAMLA";
				this.cashierProgramButton.UseVisualStyleBackColor = true;
				this.cashierProgramButton.Click += new System.EventHandler(this.cashierProgramButton_Click);
				// 
				// cashierReadButton
				// 
				this.cashierReadButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.cashierReadButton.Location = new System.Drawing.Point(1090, 504);
				this.cashierReadButton.Name = "cashierReadButton";
				this.cashierReadButton.Size = new System.Drawing.Size(100, 36);
				this.cashierReadButton.TabIndex = 83;
				this.cashierReadButton.Text = "OKU";
				this.cashierReadButton.UseVisualStyleBackColor = true;
				this.cashierReadButton.Click += new System.EventHandler(this.cashierReadButton_Click);
				// 
				// SettingsScreen
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
				this.AutoSize = true;
				this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
				this.BackColor = System.Drawing.Color.Lavender;
				this.Controls.Add(this.cashierReadButton);
				this.Controls.Add(this.cashierProgramButton);
				this.Controls.Add(this.cashierActiveBox);
				this.Controls.Add(this.cashierPasswordBox);
				this.Controls.Add(this.cashierNameBox);
				this.Controls.Add(this.cashierNoBox);
				this.Controls.Add(this.cashierLabel);
				this.Controls.Add(this.limitReadButton);
				this.Controls.Add(this.limitProgramButton);
				this.Controls.Add(this.limitBox);
				this.Controls.Add(this.limitLabel);
				this.Controls.Add(this.currencyReadButton);
				this.Controls.Add(this.currencyProgramButton);
				this.Controls.Add(this.currencyRateBox);
				this.Controls.Add(this.currencyNameBox);
				this.Controls.Add(this.currencyNoBox);
				this.Controls.Add(this.currencyLabel);
				this.Controls.Add(this.adjustmentReadButton);
				this.Controls.Add(this.adjustmentProgramButton);
				this.Controls.Add(this.adjustmentRateBox);
				this.Controls.Add(this.adjustmentNameBox);
				this.Controls.Add(this.adjustmentTypeBox);
				this.Controls.Add(this.adjustmentLabel);
				this.Controls.Add(this.headerReadButton);
				this.Controls.Add(this.headerProgramButton);
				this.Controls.Add(this.headerStyleBox);
				this.Controls.Add(this.headerTextBox);
				this.Controls.Add(this.headerNoBox);
				this.Controls.Add(this.headerLabel);
				this.Controls.Add(this.pluReadButton);
				this.Controls.Add(this.pluProgramButton);
				this.Controls.Add(this.pluBarcodeBox);
				this.Controls.Add(this.pluSectionBox);
				this.Controls.Add(this.pluPriceBox);
				this.Controls.Add(this.pluNameBox);
				this.Controls.Add(this.pluNoBox);
				this.Controls.Add(this.pluLabel);
				this.Controls.Add(this.sectionReadButton);
				this.Controls.Add(this.sectionProgramButton);
				this.Controls.Add(this.sectionLimitBox);
				this.Controls.Add(this.sectionVatBox);
				this.Controls.Add(this.sectionPriceBox);
				this.Controls.Add(this.sectionNameBox);
				this.Controls.Add(this.sectionNoBox);
				this.Controls.Add(this.sectionLabel);
				this.Controls.Add(this.vatReadButton);
				this.Controls.Add(this.vatProgramButton);
				this.Controls.Add(this.vatList);
				this.Controls.Add(this.vatRateBox);
				this.Controls.Add(this.vatNoBox);
				this.Controls.Add(this.vatLabel);
				this.Controls.Add(this.logoStateLabel);
				this.Controls.Add(this.logoButton);
				this.Controls.Add(this.chooseLogoButton);
				this.Controls.Add(this.logoPathBox);
				this.Controls.Add(this.logoLabel);
				this.Controls.Add(this.versionLabel);
				this.Controls.Add(this.versionButton);
				this.Controls.Add(this.loginLabel);
				this.Controls.Add(this.serviceLoginButton);
				this.Controls.Add(this.servicePasswordBox);
				this.Controls.Add(this.technicianBox);
				this.Controls.Add(this.serviceLabel);
				this.Controls.Add(this.adminLoginButton);
				this.Controls.Add(this.adminPasswordBox);
				this.Controls.Add(this.adminLabel);
				this.Controls.Add(this.passwordButton);
				this.Controls.Add(this.newPasswordBox);
				this.Controls.Add(this.oldPasswordBox);
				this.Controls.Add(this.passwordLabel);
				this.Controls.Add(this.dateTimeButton);
				this.Controls.Add(this.timePicker);
				this.Controls.Add(this.datePicker);
				this.Controls.Add(this.dateTimeLabel);
				this.Controls.Add(this.removePortButton);
				this.Controls.Add(this.addPortButton);
				this.Controls.Add(this.portBox);
				this.Controls.Add(this.portList);
				this.Controls.Add(this.portsLabel);
				this.Controls.Add(this.removeDeviceButton);
				this.Controls.Add(this.addDeviceButton);
				this.Controls.Add(this.deviceBox);
				this.Controls.Add(this.deviceList);
				this.Controls.Add(this.devicesLabel);
				this.MaximumSize = new System.Drawing.Size(1198, 777);
				this.MinimumSize = new System.Drawing.Size(1198, 777);
				this.Name = "SettingsScreen";
				this.Size = new System.Drawing.Size(1198, 777);
				this.ResumeLayout(false);
				this.PerformLayout();
			}
			#endregion
		}
	}
