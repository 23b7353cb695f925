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
			
			private System.Windows.Forms.Label terminalLabel;
			private System.Windows.Forms.ComboBox terminalBox;
			private System.Windows.Forms.Button connectButton;
			private System.Windows.Forms.Label stateLabel;
			private System.Windows.Forms.Label pluLabel;
			private System.Windows.Forms.Label nameLabel;
			private System.Windows.Forms.Label priceLabel;
			private System.Windows.Forms.Label quantityLabel;
			private System.Windows.Forms.Label sectionLabel;
			private System.Windows.Forms.TextBox pluBox;
			private System.Windows.Forms.TextBox nameBox;
			private System.Windows.Forms.TextBox priceBox;
			private System.Windows.Forms.TextBox quantityBox;
			private System.Windows.Forms.ComboBox sectionBox;
			private System.Windows.Forms.Button saleButton;
			private System.Windows.Forms.ListView receiptList;
			private System.Windows.Forms.ColumnHeader quantityColumn;
			private System.Windows.Forms.ColumnHeader nameColumn;
			private System.Windows.Forms.ColumnHeader priceColumn;
			private System.Windows.Forms.ColumnHeader amountColumn;
			private System.Windows.Forms.RichTextBox detailsView;
			private System.Windows.Forms.Button subtotalButton;
			private System.Windows.Forms.Label totalLabel;
			private System.Windows.Forms.Label adjustmentLabel;
			private System.Windows.Forms.TextBox adjustmentBox;
			private System.Windows.Forms.CheckBox percentBox;
			private System.Windows.Forms.Button discountButton;
			private System.Windows.Forms.Button surchargeButton;
			private System.Windows.Forms.Button voidItemButton;
			private System.Windows.Forms.Button voidReceiptButton;
			private System.Windows.Forms.Button detailsButton;
			private System.Windows.Forms.Label paymentLabel;
			private System.Windows.Forms.ComboBox paymentTypeBox;
			private System.Windows.Forms.TextBox paymentAmountBox;
			private System.Windows.Forms.Button payButton;
			private System.Windows.Forms.Label cashierLabel;
			private System.Windows.Forms.TextBox cashierNoBox;
			private System.Windows.Forms.TextBox cashierPasswordBox;
			private System.Windows.Forms.Button cashierLoginButton;
			private System.Windows.Forms.Label activeCashierLabel;
			private System.Windows.Forms.Label infoLineLabel;
			private System.Windows.Forms.TextBox infoLineBox;
			private System.Windows.Forms.Button infoLineButton;
			private System.Windows.Forms.Label barcodeLabel;
			private System.Windows.Forms.TextBox barcodeBox;
			private System.Windows.Forms.Button barcodeButton;
			private System.Windows.Forms.Label pharmacyLabel;
			private System.Windows.Forms.TextBox tcknBox;
			private System.Windows.Forms.TextBox pharmacyAmountBox;
			private System.Windows.Forms.Button pharmacyButton;
			private System.Windows.Forms.Label infoReceiptLabel;
			private System.Windows.Forms.ComboBox infoReceiptTypeBox;
			private System.Windows.Forms.TextBox infoReceiptTextBox;
			private System.Windows.Forms.Label infoReceiptAmountLabel;
			private System.Windows.Forms.TextBox infoReceiptAmountBox;
			private System.Windows.Forms.Button infoReceiptButton;
			private System.Windows.Forms.Button drawerButton;
			private System.Windows.Forms.Button paperButton;
			private System.Windows.Forms.Button batchCloseButton;

			private GMP3_form.Controller.GMP3_Operations controller;

			private void InitializeComponent()
			{
				this.terminalLabel = new System.Windows.Forms.Label();
				this.terminalBox = new System.Windows.Forms.ComboBox();
				this.connectButton = new System.Windows.Forms.Button();
				this.stateLabel = new System.Windows.Forms.Label();
				this.pluLabel = new System.Windows.Forms.Label();
				this.nameLabel = new System.Windows.Forms.Label();
				this.priceLabel = new System.Windows.Forms.Label();
				this.quantityLabel = new System.Windows.Forms.Label();
				this.sectionLabel = new System.Windows.Forms.Label();
				this.pluBox = new System.Windows.Forms.TextBox();
				this.nameBox = new System.Windows.Forms.TextBox();
				this.priceBox = new System.Windows.Forms.TextBox();
				this.quantityBox = new System.Windows.Forms.TextBox();
				this.sectionBox = new System.Windows.Forms.ComboBox();
				this.saleButton = new System.Windows.Forms.Button();
				this.receiptList = new System.Windows.Forms.ListView();
				this.quantityColumn = new System.Windows.Forms.ColumnHeader();
				this.nameColumn = new System.Windows.Forms.ColumnHeader();
				this.priceColumn = new System.Windows.Forms.ColumnHeader();
				this.amountColumn = new System.Windows.Forms.ColumnHeader();
				this.detailsView = new System.Windows.Forms.RichTextBox();
				this.subtotalButton = new System.Windows.Forms.Button();
				this.totalLabel = new System.Windows.Forms.Label();
				this.adjustmentLabel = new System.Windows.Forms.Label();
				this.adjustmentBox = new System.Windows.Forms.TextBox();
				this.percentBox = new System.Windows.Forms.CheckBox();
				this.discountButton = new System.Windows.Forms.Button();
				this.surchargeButton = new System.Windows.Forms.Button();
				this.voidItemButton = new System.Windows.Forms.Button();
				this.voidReceiptButton = new System.Windows.Forms.Button();
				this.detailsButton = new System.Windows.Forms.Button();
				this.paymentLabel = new System.Windows.Forms.Label();
				this.paymentTypeBox = new System.Windows.Forms.ComboBox();
				this.paymentAmountBox = new System.Windows.Forms.TextBox();
				this.payButton = new System.Windows.Forms.Button();
				this.cashierLabel = new System.Windows.Forms.Label();
				this.cashierNoBox = new System.Windows.Forms.TextBox();
				this.cashierPasswordBox = new System.Windows.Forms.TextBox();
				this.cashierLoginButton = new System.Windows.Forms.Button();
				this.activeCashierLabel = new System.Windows.Forms.Label();
				this.infoLineLabel = new System.Windows.Forms.Label();
				this.infoLineBox = new System.Windows.Forms.TextBox();
				this.infoLineButton = new System.Windows.Forms.Button();
				this.barcodeLabel = new System.Windows.Forms.Label();
				this.barcodeBox = new System.Windows.Forms.TextBox();
				this.barcodeButton = new System.Windows.Forms.Button();
				this.pharmacyLabel = new System.Windows.Forms.Label();
				this.tcknBox = new System.Windows.Forms.TextBox();
				this.pharmacyAmountBox = new System.Windows.Forms.TextBox();
				this.pharmacyButton = new System.Windows.Forms.Button();
				this.infoReceiptLabel = new System.Windows.Forms.Label();
				this.infoReceiptTypeBox = new System.Windows.Forms.ComboBox();
				this.infoReceiptTextBox = new System.Windows.Forms.TextBox();
				this.infoReceiptAmountLabel = new System.Windows.Forms.Label();
				this.infoReceiptAmountBox = new System.Windows.Forms.TextBox();
				this.infoReceiptButton = new System.Windows.Forms.Button();
				this.drawerButton = new System.Windows.Forms.Button();
				this.paperButton = new System.Windows.Forms.Button();
				this.batchCloseButton = new System.Windows.Forms.Button();
				this.SuspendLayout();
				// 
				// terminalLabel
				// 
				this.terminalLabel.AutoSize = true;
				this.terminalLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.terminalLabel.Location = new System.Drawing.Point(12, 18);
				this.terminalLabel.Name = "terminalLabel";
				this.terminalLabel.TabIndex = 0;
				this.terminalLabel.Text = "Terminal";
				// 
				// terminalBox
				// 
				this.terminalBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.terminalBox.Location = new System.Drawing.Point(100, 12);
				this.terminalBox.MaxLength = 12;
				this.terminalBox.Name = "terminalBox";
				this.terminalBox.Size = new System.Drawing.Size(200, 27);
				this.terminalBox.TabIndex = 1;
				// 
				// connectButton
				// 
				this.connectButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.connectButton.Location = new System.Drawing.Point(310, 8);
				this.connectButton.Name = "connectButton";
				this.connectButton.Size = new System.Drawing.Size(140, 36);
				this.connectButton.TabIndex = 2;
				this.connectButton.Text = "BAĞLAN";
				this.connectButton.UseVisualStyleBackColor = true;
				this.connectButton.Click += new System.EventHandler(this.connectButton_Click);
				// 
				// stateLabel
				// 
				this.stateLabel.AutoSize = true;
				this.stateLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.stateLabel.Location = new System.Drawing.Point(470, 18);
				this.stateLabel.Name = "stateLabel";
				this.stateLabel.TabIndex = 3;
				this.stateLabel.Text = "Bağlı değil";
				// 
				// pluLabel
				// 
				this.pluLabel.AutoSize = true;
				this.pluLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.pluLabel.Location = new System.Drawing.Point(12, 60);
				this.pluLabel.Name = "pluLabel";
				this.pluLabel.TabIndex = 4;
				this.pluLabel.Text = "PLU No";
				// 
				// nameLabel
				// 
				this.nameLabel.AutoSize = true;
				this.nameLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.nameLabel.Location = new System.Drawing.Point(112, 60);
				this.nameLabel.Name = "nameLabel";
				this.nameLabel.TabIndex = 5;
				this.nameLabel.Text = "Ürün";
				// 
				// priceLabel
				// 
				this.priceLabel.AutoSize = true;
				this.priceLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.priceLabel.Location = new System.Drawing.Point(332, 60);
				this.priceLabel.Name = "priceLabel";
				this.priceLabel.TabIndex = 6;
				this.priceLabel.Text = "Fiyat (TL)";
				// 
				// quantityLabel
				// 
				this.quantityLabel.AutoSize = true;
				this.quantityLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.quantityLabel.Location = new System.Drawing.Point(432, 60);
				this.quantityLabel.Name = "quantityLabel";
				this.quantityLabel.TabIndex = 7;
				this.quantityLabel.Text = "Miktar";
				// 
				// sectionLabel
				// 
				this.sectionLabel.AutoSize = true;
				this.sectionLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.sectionLabel.Location = new System.Drawing.Point(532, 60);
				this.sectionLabel.Name = "sectionLabel";
				this.sectionLabel.TabIndex = 8;
				this.sectionLabel.Text = "Kısım";
				// 
				// pluBox
				// 
				this.pluBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.pluBox.Location = new System.Drawing.Point(12, 84);
				this.pluBox.Name = "pluBox";
				this.pluBox.Size = new System.Drawing.Size(90, 27);
				this.pluBox.TabIndex = 9;
				// 
				// nameBox
				// 
				this.nameBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.nameBox.Location = new System.Drawing.Point(112, 84);
				this.nameBox.MaxLength = 24;
				this.nameBox.Name = "nameBox";
				this.nameBox.Size = new System.Drawing.Size(210, 27);
				this.nameBox.TabIndex = 10;
				// 
				// priceBox
				// 
				this.priceBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.priceBox.Location = new System.Drawing.Point(332, 84);
				this.priceBox.Name = "priceBox";
				this.priceBox.Size = new System.Drawing.Size(90, 27);
				this.priceBox.TabIndex = 11;
				// 
				// quantityBox
				// 
				this.quantityBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.quantityBox.Location = new System.Drawing.Point(432, 84);
				this.quantityBox.Name = "quantityBox";
				this.quantityBox.Size = new System.Drawing.Size(90, 27);
				this.quantityBox.TabIndex = 12;
				this.quantityBox.Text = "1";
				// 
				// sectionBox
				// 
				this.sectionBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.sectionBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.sectionBox.Location = new System.Drawing.Point(532, 84);
				this.sectionBox.Name = "sectionBox";
				this.sectionBox.Size = new System.Drawing.Size(160, 27);
				this.sectionBox.TabIndex = 13;
				// 
				// saleButton
				// 
				this.saleButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.saleButton.Location = new System.Drawing.Point(710, 80);
				this.saleButton.Name = "saleButton";
				this.saleButton.Size = new System.Drawing.Size(150, 36);
				this.saleButton.TabIndex = 14;
				this.saleButton.Text = "SAT";
				this.saleButton.UseVisualStyleBackColor = true;
				this.saleButton.Click += new System.EventHandler(this.saleButton_Click);
				// 
				// receiptList
				// 
				this.receiptList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.quantityColumn,
				this.nameColumn,
				this.priceColumn,
				this.amountColumn});
				this.receiptList.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.receiptList.FullRowSelect = true;
				this.receiptList.GridLines = true;
				this.receiptList.HideSelection = false;
				this.receiptList.Location = new System.Drawing.Point(12, 130);
				this.receiptList.MultiSelect = false;
				this.receiptList.Name = "receiptList";
				this.receiptList.Size = new System.Drawing.Size(560, 330);
				this.receiptList.TabIndex = 15;
				this.receiptList.UseCompatibleStateImageBehavior = false;
				this.receiptList.View = System.Windows.Forms.View.Details;
				// 
				// quantityColumn
				// 
				this.quantityColumn.Text = "Miktar";
				this.quantityColumn.Width = 60;
				// 
				// nameColumn
				// 
				this.nameColumn.Text = "Ürün";
				this.nameColumn.Width = 200;
				// 
				// priceColumn
				// 
				this.priceColumn.Text = "Fiyat";
				this.priceColumn.Width = 90;
				// 
				// amountColumn
				// 
				this.amountColumn.Text = "Tutar";
				this.amountColumn.Width = 90;
				// 
				// detailsView
				// 
				this.detailsView.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.detailsView.Location = new System.Drawing.Point(12, 470);
				this.detailsView.Name = "detailsView";
				this.detailsView.Size = new System.Drawing.Size(560, 290);
				this.detailsView.TabIndex = 16;
				this.detailsView.Text = "";
				// 
				// subtotalButton
				// 
				this.subtotalButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.subtotalButton.Location = new System.Drawing.Point(710, 130);
				this.subtotalButton.Name = "subtotalButton";
				this.subtotalButton.Size = new System.Drawing.Size(150, 36);
				this.subtotalButton.TabIndex = 17;
				this.subtotalButton.Text = "ARA TOPLAM";
				this.subtotalButton.UseVisualStyleBackColor = true;
				this.subtotalButton.Click += new System.EventHandler(this.subtotalButton_Click);
				// 
				// totalLabel
				// 
				this.totalLabel.AutoSize = true;
				this.totalLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.totalLabel.Location = new System.Drawing.Point(870, 140);
				this.totalLabel.Name = "totalLabel";
				this.totalLabel.TabIndex = 18;
				this.totalLabel.Text = "";
				// 
				// adjustmentLabel
				// 
				this.adjustmentLabel.AutoSize = true;
				this.adjustmentLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.adjustmentLabel.Location = new System.Drawing.Point(585, 184);
				this.adjustmentLabel.Name = "adjustmentLabel";
				this.adjustmentLabel.TabIndex = 19;
				this.adjustmentLabel.Text = "Tutar / Oran";
				// 
				// adjustmentBox
				// 
				this.adjustmentBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.adjustmentBox.Location = new System.Drawing.Point(710, 180);
				this.adjustmentBox.Name = "adjustmentBox";
				this.adjustmentBox.Size = new System.Drawing.Size(90, 27);
				this.adjustmentBox.TabIndex = 20;
				// 
				// percentBox
				// 
				this.percentBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.percentBox.Location = new System.Drawing.Point(810, 182);
				this.percentBox.Name = "percentBox";
				this.percentBox.Size = new System.Drawing.Size(55, 24);
				this.percentBox.TabIndex = 21;
				this.percentBox.Text = "%";
				this.percentBox.UseVisualStyleBackColor = true;
				// 
				// discountButton
				// 
				this.discountButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.discountButton.Location = new System.Drawing.Point(870, 176);
				this.discountButton.Name = "discountButton";
				this.discountButton.Size = new System.Drawing.Size(150, 36);
				this.discountButton.TabIndex = 22;
				this.discountButton.Text = "İNDİRİM";
				this.discountButton.UseVisualStyleBackColor = true;
				this.discountButton.Click += new System.EventHandler(this.discountButton_Click);
				// 
				// surchargeButton
				// 
				this.surchargeButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.surchargeButton.Location = new System.Drawing.Point(1030, 176);
				this.surchargeButton.Name = "surchargeButton";
				this.surchargeButton.Size = new System.Drawing.Size(150, 36);
				this.surchargeButton.TabIndex = 23;
				this.surchargeButton.Text = "ARTTIRIM";
				this.surchargeButton.UseVisualStyleBackColor = true;
				this.surchargeButton.Click += new System.EventHandler(this.surchargeButton_Click);
				// 
				// voidItemButton
				// 
				this.voidItemButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.voidItemButton.Location = new System.Drawing.Point(710, 222);
				this.voidItemButton.Name = "voidItemButton";
				this.voidItemButton.Size = new System.Drawing.Size(150, 36);
				this.voidItemButton.TabIndex = 24;
				this.voidItemButton.Text = "SATIR İPTAL";
				this.voidItemButton.UseVisualStyleBackColor = true;
				this.voidItemButton.Click += new System.EventHandler(this.voidItemButton_Click);
				// 
				// voidReceiptButton
				// 
				this.voidReceiptButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.voidReceiptButton.Location = new System.Drawing.Point(870, 222);
				this.voidReceiptButton.Name = "voidReceiptButton";
				this.voidReceiptButton.Size = new System.Drawing.Size(150, 36);
				this.voidReceiptButton.TabIndex = 25;
				this.voidReceiptButton.Text = "FİŞ İPTAL";
				this.voidReceiptButton.UseVisualStyleBackColor = true;
				this.voidReceiptButton.Click += new System.EventHandler(this.voidReceiptButton_Click);
				// 
				// detailsButton
				// 
				this.detailsButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.detailsButton.Location = new System.Drawing.Point(1030, 222);
				this.detailsButton.Name = "detailsButton";
				this.detailsButton.Size = new System.Drawing.Size(150, 36);
				this.detailsButton.TabIndex = 26;
				this.detailsButton.Text = "FİŞ DETAYI";
				this.detailsButton.UseVisualStyleBackColor = true;
				this.detailsButton.Click += new System.EventHandler(this.detailsButton_Click);
				// 
				// paymentLabel
				// 
				this.paymentLabel.AutoSize = true;
				this.paymentLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.paymentLabel.Location = new System.Drawing.Point(585, 274);
				this.paymentLabel.Name = "paymentLabel";
				this.paymentLabel.TabIndex = 27;
				this.paymentLabel.Text = "Ödeme";
				// 
				// paymentTypeBox
				// 
				this.paymentTypeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.paymentTypeBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.paymentTypeBox.Items.AddRange(new object[] {
				"NAKİT",
				"ÇEK",
				"KREDİ KARTI",
				"KUPON",
				"DÖVİZ",
				"DÖVİZ TL"});
				this.paymentTypeBox.Location = new System.Drawing.Point(710, 270);
				this.paymentTypeBox.Name = "paymentTypeBox";
				this.paymentTypeBox.Size = new System.Drawing.Size(150, 27);
				this.paymentTypeBox.TabIndex = 28;
				// 
				// paymentAmountBox
				// 
				this.paymentAmountBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.paymentAmountBox.Location = new System.Drawing.Point(870, 270);
				this.paymentAmountBox.Name = "paymentAmountBox";
				this.paymentAmountBox.Size = new System.Drawing.Size(150, 27);
				this.paymentAmountBox.TabIndex = 29;
				// 
				// payButton
				// 
				this.payButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.payButton.Location = new System.Drawing.Point(1030, 266);
				this.payButton.Name = "payButton";
				this.payButton.Size = new System.Drawing.Size(150, 36);
				this.payButton.TabIndex = 30;
				this.payButton.Text = "ÖDE";
				this.payButton.UseVisualStyleBackColor = true;
				this.payButton.Click += new System.EventHandler(this.payButton_Click);
				// 
				// cashierLabel
				// 
				this.cashierLabel.AutoSize = true;
				this.cashierLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.cashierLabel.Location = new System.Drawing.Point(585, 334);
				this.cashierLabel.Name = "cashierLabel";
				this.cashierLabel.TabIndex = 31;
				this.cashierLabel.Text = "Kasiyer / Şifre";
				// 
				// cashierNoBox
				// 
				this.cashierNoBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.cashierNoBox.Location = new System.Drawing.Point(710, 330);
				this.cashierNoBox.Name = "cashierNoBox";
				this.cashierNoBox.Size = new System.Drawing.Size(70, 27);
				this.cashierNoBox.TabIndex = 32;
				// 
				// cashierPasswordBox
				// 
				this.cashierPasswordBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.cashierPasswordBox.Location = new System.Drawing.Point(790, 330);
				this.cashierPasswordBox.MaxLength = 6;
				this.cashierPasswordBox.Name = "cashierPasswordBox";
				this.cashierPasswordBox.Size = new System.Drawing.Size(70, 27);
				this.cashierPasswordBox.TabIndex = 33;
				// 
				// cashierLoginButton
				// 
				this.cashierLoginButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.cashierLoginButton.Location = new System.Drawing.Point(870, 326);
				this.cashierLoginButton.Name = "cashierLoginButton";
				this.cashierLoginButton.Size = new System.Drawing.Size(150, 36);
				this.cashierLoginButton.TabIndex = 34;
				this.cashierLoginButton.Text = "KASİYER GİRİŞ";
				this.cashierLoginButton.UseVisualStyleBackColor = true;
				this.cashierLoginButton.Click += new System.EventHandler(this.cashierLoginButton_Click);
				// 
				// activeCashierLabel
				// 
				this.activeCashierLabel.AutoSize = true;
				this.activeCashierLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.activeCashierLabel.Location = new System.Drawing.Point(1030, 336);
				this.activeCashierLabel.Name = "activeCashierLabel";
				this.activeCashierLabel.TabIndex = 35;
				this.activeCashierLabel.Text = "";
				// 
				// infoLineLabel
				// 
				this.infoLineLabel.AutoSize = true;
				this.infoLineLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.infoLineLabel.Location = new System.Drawing.Point(585, 380);
				this.infoLineLabel.Name = "infoLineLabel";
				this.infoLineLabel.TabIndex = 36;
				this.infoLineLabel.Text = "Bilgi satırı";
				// 
				// infoLineBox
				// 
				this.infoLineBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.infoLineBox.Location = new System.Drawing.Point(710, 376);
				this.infoLineBox.MaxLength = 64;
				this.infoLineBox.Name = "infoLineBox";
				this.infoLineBox.Size = new System.Drawing.Size(310, 27);
				this.infoLineBox.TabIndex = 37;
				// 
				// infoLineButton
				// 
				this.infoLineButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.infoLineButton.Location = new System.Drawing.Point(1030, 372);
				this.infoLineButton.Name = "infoLineButton";
				this.infoLineButton.Size = new System.Drawing.Size(150, 36);
				this.infoLineButton.TabIndex = 38;
				this.infoLineButton.Text = "BİLGİ SATIRI";
				this.infoLineButton.UseVisualStyleBackColor = true;
				this.infoLineButton.Click += new System.EventHandler(this.infoLineButton_Click);
				// 
				// barcodeLabel
				// 
				this.barcodeLabel.AutoSize = true;
				this.barcodeLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.barcodeLabel.Location = new System.Drawing.Point(585, 426);
				this.barcodeLabel.Name = "barcodeLabel";
				this.barcodeLabel.TabIndex = 39;
				this.barcodeLabel.Text = "Barkod";
				// 
				// barcodeBox
				// 
				this.barcodeBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.barcodeBox.Location = new System.Drawing.Point(710, 422);
				this.barcodeBox.MaxLength = 16;
				this.barcodeBox.Name = "barcodeBox";
				this.barcodeBox.Size = new System.Drawing.Size(310, 27);
				this.barcodeBox.TabIndex = 40;
				// 
				// barcodeButton
				// 
				this.barcodeButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.barcodeButton.Location = new System.Drawing.Point(1030, 418);
				this.barcodeButton.Name = "barcodeButton";
				this.barcodeButton.Size = new System.Drawing.Size(150, 36);
				this.barcodeButton.TabIndex = 41;
				this.barcodeButton.Text = "BARKOD";
				this.barcodeButton.UseVisualStyleBackColor = true;
				this.barcodeButton.Click += new System.EventHandler(this.barcodeButton_Click);
				// 
				// pharmacyLabel
				// 
				this.pharmacyLabel.AutoSize = true;
				this.pharmacyLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.pharmacyLabel.Location = new System.Drawing.Point(585, 472);
				this.pharmacyLabel.Name = "pharmacyLabel";
				this.pharmacyLabel.TabIndex = 42;
				this.pharmacyLabel.Text = "TCKN / Tutar";
				// 
				// tcknBox
				// 
				this.tcknBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.tcknBox.Location = new System.Drawing.Point(710, 468);
				this.tcknBox.MaxLength = 11;
				this.tcknBox.Name = "tcknBox";
				this.tcknBox.Size = new System.Drawing.Size(150, 27);
				this.tcknBox.TabIndex = 43;
				// 
				// pharmacyAmountBox
				// 
				this.pharmacyAmountBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.pharmacyAmountBox.Location = new System.Drawing.Point(870, 468);
				this.pharmacyAmountBox.Name = "pharmacyAmountBox";
				this.pharmacyAmountBox.Size = new System.Drawing.Size(150, 27);
				this.pharmacyAmountBox.TabIndex = 44;
				// 
				// pharmacyButton
				// 
				this.pharmacyButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.pharmacyButton.Location = new System.Drawing.Point(1030, 464);
				this.pharmacyButton.Name = "pharmacyButton";
				this.pharmacyButton.Size = new System.Drawing.Size(150, 36);
				this.pharmacyButton.TabIndex = 45;
				this.pharmacyButton.Text = "ECZANE";
				this.pharmacyButton.UseVisualStyleBackColor = true;
				this.pharmacyButton.Click += new System.EventHandler(this.pharmacyButton_Click);
				// 
				// infoReceiptLabel
				// 
				this.infoReceiptLabel.AutoSize = true;
				this.infoReceiptLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.infoReceiptLabel.Location = new System.Drawing.Point(585, 518);
				this.infoReceiptLabel.Name = "infoReceiptLabel";
				this.infoReceiptLabel.TabIndex = 46;
				this.infoReceiptLabel.Text = "Bilgi fişi";
				// 
				// infoReceiptTypeBox
				// 
				this.infoReceiptTypeBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
				this.infoReceiptTypeBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.infoReceiptTypeBox.Items.AddRange(new object[] {
				"FATURA",
				"YEMEK FİŞİ",
				"OTOPARK FİŞİ",
				"AVANS",
				"TAHSİLAT"});
				this.infoReceiptTypeBox.Location = new System.Drawing.Point(710, 514);
				this.infoReceiptTypeBox.Name = "infoReceiptTypeBox";
				this.infoReceiptTypeBox.Size = new System.Drawing.Size(150, 27);
				this.infoReceiptTypeBox.TabIndex = 47;
				// 
				// infoReceiptTextBox
				// 
				this.infoReceiptTextBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.infoReceiptTextBox.Location = new System.Drawing.Point(870, 514);
				this.infoReceiptTextBox.MaxLength = 8;
				this.infoReceiptTextBox.Name = "infoReceiptTextBox";
				this.infoReceiptTextBox.Size = new System.Drawing.Size(150, 27);
				this.infoReceiptTextBox.TabIndex = 48;
				// 
				// infoReceiptAmountLabel
				// 
				this.infoReceiptAmountLabel.AutoSize = true;
				this.infoReceiptAmountLabel.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.infoReceiptAmountLabel.Location = new System.Drawing.Point(585, 560);
				this.infoReceiptAmountLabel.Name = "infoReceiptAmountLabel";
				this.infoReceiptAmountLabel.TabIndex = 49;
				this.infoReceiptAmountLabel.Text = "Tutar";
				// 
				// infoReceiptAmountBox
				// 
				this.infoReceiptAmountBox.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.infoReceiptAmountBox.Location = new System.Drawing.Point(710, 556);
				this.infoReceiptAmountBox.Name = "infoReceiptAmountBox";
				this.infoReceiptAmountBox.Size = new System.Drawing.Size(150, 27);
				this.infoReceiptAmountBox.TabIndex = 50;
				// 
				// infoReceiptButton
				// 
				this.infoReceiptButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.infoReceiptButton.Location = new System.Drawing.Point(1030, 552);
				this.infoReceiptButton.Name = "infoReceiptButton";
				this.infoReceiptButton.Size = new System.Drawing.Size(150, 36);
				this.infoReceiptButton.TabIndex = 51;
				this.infoReceiptButton.Text = "BİLGİ FİŞİ";
				this.infoReceiptButton.UseVisualStyleBackColor = true;
				this.infoReceiptButton.Click += new System.EventHandler(this.infoReceiptButton_Click);
				// 
				// drawerButton
				// 
				this.drawerButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.drawerButton.Location = new System.Drawing.Point(710, 604);
				this.drawerButton.Name = "drawerButton";
				this.drawerButton.Size = new System.Drawing.Size(150, 36);
				this.drawerButton.TabIndex = 52;
				this.drawerButton.Text = "ÇEKMECE";
				this.drawerButton.UseVisualStyleBackColor = true;
				this.drawerButton.Click += new System.EventHandler(this.drawerButton_Click);
				// 
				// paperButton
				// 
				this.paperButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.paperButton.Location = new System.Drawing.Point(870, 604);
				this.paperButton.Name = "paperButton";
				this.paperButton.Size = new System.Drawing.Size(150, 36);
				this.paperButton.TabIndex = 53;
				this.paperButton.Text = "KAĞIT İLERLET";
				this.paperButton.UseVisualStyleBackColor = true;
				this.paperButton.Click += new System.EventHandler(this.paperButton_Click);
				// 
				// batchCloseButton
				// 
				this.batchCloseButton.Font = new System.Drawing.Font("Calibri", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
				this.batchCloseButton.Location = new System.Drawing.Point(1030, 604);
				this.batchCloseButton.Name = "batchCloseButton";
				this.batchCloseButton.Size = new System.Drawing.Size(150, 36);
				this.batchCloseButton.TabIndex = 54;
				this.batchCloseButton.Text = "BANKA GÜN SONU";
				this.batchCloseButton.UseVisualStyleBackColor = true;
				this.batchCloseButton.Click += new System.EventHandler(this.batchCloseButton_Click);
				// 
				// SaleScreen
				// 
				this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
				this.AutoSize = true;
				this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
				this.BackColor = System.Drawing.Color.Lavender;
				this.Controls.Add(this.batchCloseButton);
				this.Controls.Add(this.paperButton);
				this.Controls.Add(this.drawerButton);
				this.Controls.Add(this.infoReceiptButton);
				this.Controls.Add(this.infoReceiptAmountBox);
				this.Controls.Add(this.infoReceiptAmountLabel);
				this.Controls.Add(this.infoReceiptTextBox);
				this.Controls.Add(this.infoReceiptTypeBox);
				this.Controls.Add(this.infoReceiptLabel);
				this.Controls.Add(this.pharmacyButton);
				this.Controls.Add(this.pharmacyAmountBox);
				this.Controls.Add(this.tcknBox);
				this.Controls.Add(this.pharmacyLabel);
				this.Controls.Add(this.barcodeButton);
				this.Controls.Add(this.barcodeBox);
				this.Controls.Add(this.barcodeLabel);
				this.Controls.Add(this.infoLineButton);
				this.Controls.Add(this.infoLineBox);
				this.Controls.Add(this.infoLineLabel);
				this.Controls.Add(this.activeCashierLabel);
				this.Controls.Add(this.cashierLoginButton);
				this.Controls.Add(this.cashierPasswordBox);
				this.Controls.Add(this.cashierNoBox);
				this.Controls.Add(this.cashierLabel);
				this.Controls.Add(this.payButton);
				this.Controls.Add(this.paymentAmountBox);
				this.Controls.Add(this.paymentTypeBox);
				this.Controls.Add(this.paymentLabel);
				this.Controls.Add(this.detailsButton);
				this.Controls.Add(this.voidReceiptButton);
				this.Controls.Add(this.voidItemButton);
				this.Controls.Add(this.surchargeButton);
				this.Controls.Add(this.discountButton);
				this.Controls.Add(this.percentBox);
				this.Controls.Add(this.adjustmentBox);
				this.Controls.Add(this.adjustmentLabel);
				this.Controls.Add(this.totalLabel);
				this.Controls.Add(this.subtotalButton);
				this.Controls.Add(this.detailsView);
				this.Controls.Add(this.receiptList);
				this.Controls.Add(this.saleButton);
				this.Controls.Add(this.sectionBox);
				this.Controls.Add(this.quantityBox);
				this.Controls.Add(this.priceBox);
				this.Controls.Add(this.nameBox);
				this.Controls.Add(this.pluBox);
				this.Controls.Add(this.sectionLabel);
				this.Controls.Add(this.quantityLabel);
				this.Controls.Add(this.priceLabel);
				this.Controls.Add(this.nameLabel);
				this.Controls.Add(this.pluLabel);
				this.Controls.Add(this.stateLabel);
				this.Controls.Add(this.connectButton);
				this.Controls.Add(this.terminalBox);
				this.Controls.Add(this.terminalLabel);
				this.MaximumSize = new System.Drawing.Size(1198, 777);
				this.MinimumSize = new System.Drawing.Size(1198, 777);
				this.Name = "SaleScreen";
				this.Size = new System.Drawing.Size(1198, 777);
				this.ResumeLayout(false);
				this.PerformLayout();
			}
			#endregion
		}
	}
