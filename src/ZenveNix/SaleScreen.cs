	/*
	 * Runs a sale on a fiscal device through the shared GMP3_Operations instance: connecting,
	 * adding items, subtotal, discounts and surcharges, voiding, paying, and some standalone
	 * prints. Connecting runs on a background thread that starts communication, checks the device
	 * state and reads the section table. It then hands the result to connected on the UI thread,
	 * which resets the local receipt state. receiptId holds the open receipt, or 0 for none: the
	 * sale button opens one lazily, and a payment or a void closes it. Most device calls report
	 * failure through succeeded, which shows the returned error text.
	 */
	using System;
	using System.Collections.Generic;
	using System.Text;
	using System.Threading;
	using System.Windows.Forms;

	using GMP3_form;


	namespace ZenveNix
	{
		public partial class SaleScreen : UserControl
		{
			/// <summary>
			/// Set true only after a connect that reached state 4, and false after any other state;
			/// volatile so reads on other threads see the latest write.
			/// </summary>
			public volatile bool authenticateDevice = false;

			/// <summary>
			/// Static, so every SaleScreen shares it: the first connect calls Start_Comm, and later
			/// connects register new serials with insertDevices instead.
			/// </summary>
			static bool communicationStarted = false;
			int receiptId = 0;
			/// <summary>
			/// Keeps the id of the last paid or voided receipt so details can still be shown after
			/// receiptId returns to 0.
			/// </summary>
			int lastReceiptId = 0;
			/// <summary>
			/// Index-aligned with sectionBox items, so a selected index maps straight to a
			/// SectionId.
			/// </summary>
			List<Item> sections = new List<Item>();

			public SaleScreen()
			{
				InitializeComponent();
				controller = GMP3_form.Controller.GMP3_Operations.Instance;
				paymentTypeBox.SelectedIndex = 0;
				infoReceiptTypeBox.SelectedIndex = 0;
				int count = 0;
				// Stops at the first index for which getDevice returns null; each found device is
				// fetched a second time to add it.
				for (int i = 0; controller.getDevice(i, ref count) != null; i++)
				{
					terminalBox.Items.Add(controller.getDevice(i, ref count));
				}
			}

			/// <summary>
			/// Drops one trailing character at a time until the UTF-8 byte count fits: fit("Şeker",
			/// 5) goes from 6 bytes (Ş takes 2) to "Şeke" at 5 bytes.
			/// </summary>
			internal static string fit(string text, int bytes)
			{
				while (Encoding.UTF8.GetByteCount(text) > bytes)
				{
					text = text.Substring(0, text.Length - 1);
				}
				return text;
			}

			// TL or percent typed by the user, in hundredths: kuruş, or a rate x100.
			internal static int hundredths(string text)
			{
				// Parses with the current culture; a bad string throws, and every caller catches
				// it. Rounding keeps a product like 1998.9999... at 1999 instead of truncating to
				// 1998.
				return (int)Math.Round(Convert.ToDouble(text) * 100);
			}

			// Shows the device's errorcode when a call fails.
			internal static bool succeeded(int rVal, string error)
			{
				if (rVal != GMP3_form.Controller.GMP3_Operations.d_OK)
				{
					MessageBox.Show(error);
				}
				// True only for d_OK; callers simply return on false because the message has
				// already been shown.
				return rVal == GMP3_form.Controller.GMP3_Operations.d_OK;
			}

			void connectButton_Click(object sender, EventArgs e)
			{
				string serial = terminalBox.Text.Trim();
				if (serial.CompareTo("") == 0)
				{
					MessageBox.Show("Terminal seri no girin.");
					return;
				}
				// An unknown serial is stored with writeDevices and added to the box, so later
				// connects treat it as known.
				bool newSerial = !terminalBox.Items.Contains(serial);
				if (newSerial)
				{
					controller.writeDevices(serial);
					terminalBox.Items.Add(serial);
				}
				// Stays disabled until connected runs, so a second connect cannot start while one
				// is pending.
				connectButton.Enabled = false;
				stateLabel.Text = "Bağlanıyor...";
				Thread connection = new Thread(delegate () { connect(serial, newSerial); });
				connection.IsBackground = true;
				connection.Start();
			}

			void connect(string serial, bool newSerial)
			{
				string[] devices = null;
				string error = "";
				List<Item> found = new List<Item>();
				if (!communicationStarted)
				{
					communicationStarted = true;
					controller.Start_Comm();
				}
				else if (newSerial)
				{
					controller.insertDevices("{ \"terminals\": [ \"" + serial + "\" ] }", ref devices);
				}
				controller.setterminalno(serial);
				// 4 is the only state this code treats as ready; sections are read only in that
				// case.
				int state = controller.CheckDevices(serial);
				if (state == 4)
				{
					controller.getSectionsTable(found, ref error);
				}
				// Controls may only be touched on the UI thread, so the result is posted there.
				BeginInvoke(new MethodInvoker(delegate { connected(serial, state, found); }));
			}

			void connected(string serial, int state, List<Item> found)
			{
				connectButton.Enabled = true;
				// Cleared before the state check, so even a failed connect forgets any locally
				// open receipt.
				receiptList.Items.Clear();
				receiptId = 0;
				if (state != 4)
				{
					stateLabel.Text = "Cihaz hazır değil (durum " + state + ").";
					authenticateDevice = false;
					return;
				}
				sections = found;
				sectionBox.Items.Clear();
				foreach (Item section in sections)
				{
					sectionBox.Items.Add(section.SectionId + " " + section.nameOfItem);
				}
				if (sectionBox.Items.Count > 0)
				{
					sectionBox.SelectedIndex = 0;
				}
				if (controller.readReceiptItems(receiptList, serial) == GMP3_form.Controller.GMP3_Operations.d_OK)
				{
					string error = "";
					// Negative results from beginSaleReceipt clamp to 0, so the next sale tries to
					// open a receipt again.
					receiptId = Math.Max(controller.beginSaleReceipt(ref error), 0);
				}
				stateLabel.Text = "Bağlı: " + serial;
				authenticateDevice = true;
			}

			void saleButton_Click(object sender, EventArgs e)
			{
				string name = nameBox.Text.Trim();
				string error = "";
				int plu = 0;
				double price = 0;
				double quantity = 0;
				try
				{
					// An empty PLU or price means 0, but quantity must parse.
					plu = pluBox.Text.Trim().CompareTo("") == 0 ? 0 : Convert.ToInt32(pluBox.Text);
					price = priceBox.Text.Trim().CompareTo("") == 0 ? 0 : Convert.ToDouble(priceBox.Text);
					quantity = Convert.ToDouble(quantityBox.Text);
				}
				catch (Exception)
				{
					MessageBox.Show("PLU no, fiyat ve miktar sayı olmalı.");
					return;
				}
				int section = sectionBox.SelectedIndex < 0 ? 0 : sections[sectionBox.SelectedIndex].SectionId;
				if (plu != 0)
				{
					string pluName = "";
					string barcode = "";
					double pluPrice = 0;
					// getPluTable may overwrite section through ref; a typed name and a nonzero
					// typed price still take precedence below.
					if (!succeeded(controller.getPluTable(plu, ref pluName, ref pluPrice, ref section, ref barcode, ref error), error))
					{
						return;
					}
					name = name.CompareTo("") == 0 ? pluName.Trim() : name;
					price = price == 0 ? pluPrice : price;
				}
				if (receiptId == 0)
				{
					int id = controller.beginSaleReceipt(ref error);
					if (id <= 0)
					{
						MessageBox.Show(error);
						return;
					}
					receiptId = id;
				}
				if (!succeeded(controller.printReceiptItemMethod(new Item(name, plu, price, section, quantity), ref error), error))
				{
					return;
				}
				// Columns are quantity, name, unit price and line total; Tag keeps the section so
				// voidItemButton_Click can send it back.
				ListViewItem line = new ListViewItem(new string[] { quantity.ToString(), name, price.ToString(), (price * quantity).ToString() });
				line.Tag = section;
				receiptList.Items.Add(line);
				controller.printLCDText(1, fit(name, 16), quantity + " x " + price.ToString("0.00"), 1);
			}

			void showTotal(string title)
			{
				string error = "";
				int status = 0;
				int count = 0;
				int total = 0;
				if (controller.saleReceiptStatus(receiptId, ref status, ref count, ref total, ref error) == GMP3_form.Controller.GMP3_Operations.d_OK)
				{
					// total arrives in hundredths: 1250 shows as 12.50.
					totalLabel.Text = title + " : " + (total / 100.0).ToString("0.00") + " TL";
				}
			}

			void receiptEnded(string text)
			{
				// Moves the id aside, so details after closing still target this receipt.
				lastReceiptId = receiptId;
				receiptId = 0;
				receiptList.Items.Clear();
				totalLabel.Text = text;
			}

			void subtotalButton_Click(object sender, EventArgs e)
			{
				string error = "";
				if (!succeeded(controller.receiptSubtotalMethod(ref error), error))
				{
					return;
				}
				showTotal("TOPLAM");
			}

			void adjust(int type)
			{
				string error = "";
				int value = 0;
				try
				{
					value = hundredths(adjustmentBox.Text);
				}
				catch (Exception)
				{
					MessageBox.Show("Tutar veya oran girin.");
					return;
				}
				// type comes from the callers (1 for discount, 2 for surcharge); the check box
				// decides whether value is an amount or a rate.
				if (succeeded(controller.printReceiptAdjustmentMethod(ref error, "", value, percentBox.Checked ? 1 : 0, type), error))
				{
					showTotal("TOPLAM");
				}
			}

			void discountButton_Click(object sender, EventArgs e)
			{
				adjust(1);
			}

			void surchargeButton_Click(object sender, EventArgs e)
			{
				adjust(2);
			}

			void voidItemButton_Click(object sender, EventArgs e)
			{
				if (receiptList.SelectedItems.Count == 0)
				{
					MessageBox.Show("İptal edilecek satırı seçin.");
					return;
				}
				ListViewItem line = receiptList.SelectedItems[0];
				string error = "";
				// Rebuilds the values from the row text: quantity is scaled by 10000 and price by
				// 100, so "1.5" and "12.50" become 15000 and 1250.
				int quantity = (int)Math.Round(Convert.ToDouble(line.SubItems[0].Text) * 10000);
				int price = hundredths(line.SubItems[2].Text);
				if (!succeeded(controller.printVoidItemMethod(fit(line.SubItems[1].Text, 24), quantity, price, line.Tag == null ? 0 : (int)line.Tag, ref error), error))
				{
					return;
				}
				receiptList.Items.Remove(line);
				showTotal("TOPLAM");
			}

			void payButton_Click(object sender, EventArgs e)
			{
				string error = "";
				double amount = 0;
				try
				{
					amount = Convert.ToDouble(paymentAmountBox.Text);
				}
				catch (Exception)
				{
					MessageBox.Show("Ödeme tutarı girin.");
					return;
				}
				// The box index is shifted to start at 1; types 5 and above pass 1 as the third
				// argument.
				int type = paymentTypeBox.SelectedIndex + 1;
				int rVal = controller.paymentItem(type, amount, type >= 5 ? 1 : 0, receiptId, ref error);
				if (rVal == GMP3_form.Controller.GMP3_Operations.d_OK)
				{
					receiptEnded("Fiş kapandı.");
				}
				else if (rVal == -5)
				{
					showTotal("KALAN");
				}
				else
				{
					MessageBox.Show(error);
				}
			}

			void voidReceiptButton_Click(object sender, EventArgs e)
			{
				string error = "";
				if (!succeeded(controller.printReceiptVoidMethod(ref error), error))
				{
					return;
				}
				receiptEnded("Fiş iptal edildi.");
			}

			void detailsButton_Click(object sender, EventArgs e)
			{
				string text = "";
				// Uses the open receipt if there is one, otherwise the last closed one.
				if (controller.saleReceiptDetailsMethod(receiptId != 0 ? receiptId : lastReceiptId, 0, ref text) != GMP3_form.Controller.GMP3_Operations.d_OK)
				{
					MessageBox.Show("Fiş detayı alınamadı.");
					return;
				}
				detailsView.Text = text;
			}

			void cashierLoginButton_Click(object sender, EventArgs e)
			{
				string error = "";
				string active = "";
				int cashier = 0;
				try
				{
					cashier = Convert.ToInt32(cashierNoBox.Text);
				}
				catch (Exception)
				{
					MessageBox.Show("Kasiyer no girin.");
					return;
				}
				if (!succeeded(controller.loginCashier(cashier, cashierPasswordBox.Text, ref error), error))
				{
					return;
				}
				controller.getActiveCashier(ref active);
				activeCashierLabel.Text = "Kasiyer : " + active;
			}

			void infoLineButton_Click(object sender, EventArgs e)
			{
				string error = "";
				// Like the other prints below, text is cut to the device's byte limit before
				// sending.
				succeeded(controller.printInfoLines(fit(infoLineBox.Text, 128), 0, 0, ref error), error);
			}

			void barcodeButton_Click(object sender, EventArgs e)
			{
				string error = "";
				succeeded(controller.printBarcode(1, fit(barcodeBox.Text, 16), ref error), error);
			}

			void pharmacyButton_Click(object sender, EventArgs e)
			{
				string error = "";
				int amount = 0;
				try
				{
					amount = hundredths(pharmacyAmountBox.Text);
				}
				catch (Exception)
				{
					MessageBox.Show("Tutar girin.");
					return;
				}
				succeeded(controller.printPharmacyItem(fit(tcknBox.Text, 11), amount, ref error), error);
			}

			void infoReceiptButton_Click(object sender, EventArgs e)
			{
				string error = "";
				int amount = 0;
				try
				{
					amount = hundredths(infoReceiptAmountBox.Text);
				}
				catch (Exception)
				{
					MessageBox.Show("Tutar girin.");
					return;
				}
				succeeded(controller.printInfoReceiptMethod(infoReceiptTypeBox.SelectedIndex + 1, fit(infoReceiptTextBox.Text, 16), "", amount, "", 0, ref error), error);
			}

			/// <summary>
			/// These three handlers ignore the controller's result and show nothing.
			/// </summary>
			void drawerButton_Click(object sender, EventArgs e)
			{
				controller.openDrawer();
			}

			void paperButton_Click(object sender, EventArgs e)
			{
				controller.feedPrinterPaper();
			}

			void batchCloseButton_Click(object sender, EventArgs e)
			{
				controller.bankBatchClose();
			}
		}
	}
