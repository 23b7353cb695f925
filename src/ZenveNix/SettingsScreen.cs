	/*
	 * A settings control that lets the user manage, through the shared GMP3_Operations controller,
	 * the device serials and ports the controller keeps and the register's tables: VAT, section,
	 * PLU, header, adjustment, currency, receipt limit and cashier. Most tables have a Program
	 * handler and a Read handler that share one set of text boxes, so reading a record fills the
	 * boxes that programming it would take. Handlers parse the boxes, cut text with SaleScreen.fit
	 * and turn money into integers with SaleScreen.hundredths. Each result goes to
	 * SaleScreen.succeeded together with the error string the controller filled in. Date and time,
	 * the password, the logins, the version line and the BMP logo are sent through the same
	 * controller.
	 */
	using System;
	using System.IO;
	using System.Linq;
	using System.Windows.Forms;


	namespace ZenveNix
	{
		public partial class SettingsScreen : UserControl
		{
			public SettingsScreen()
			{
				InitializeComponent();
				// Every handler below calls through this controller. showDevices has to run after
				// InitializeComponent, because it fills list boxes that InitializeComponent
				// creates.
				controller = GMP3_form.Controller.GMP3_Operations.Instance;
				showDevices();
			}

			/// <summary>
			/// Rebuilds both lists by asking the controller for index 0, 1, 2 and so on until it
			/// returns null. Each entry is fetched twice, once in the loop test and once for Add.
			/// The position of an entry in the list box therefore matches its controller index,
			/// which the remove handlers rely on.
			/// </summary>
			void showDevices()
			{
				// count is passed by ref to every getDevice and getPort call, and its value is
				// never read here.
				int count = 0;
				deviceList.Items.Clear();
				// The first null ends the list, so entries are read as a run that starts at index
				// 0.
				for (int i = 0; controller.getDevice(i, ref count) != null; i++)
				{
					deviceList.Items.Add(controller.getDevice(i, ref count));
				}
				portList.Items.Clear();
				for (int i = 0; controller.getPort(i, ref count) != null; i++)
				{
					portList.Items.Add(controller.getPort(i, ref count));
				}
			}

			void addDeviceButton_Click(object sender, EventArgs e)
			{
				// Trim runs before the empty check, so input made only of spaces is refused as
				// well.
				string serial = deviceBox.Text.Trim();
				string[] devices = null;
				if (serial.CompareTo("") == 0)
				{
					MessageBox.Show("Cihaz seri no girin.");
					return;
				}
				// The serial is stored in the controller's device list and also registered through
				// a JSON object with a one-element terminals array. For example, AT0000000111
				// becomes { "terminals": [ "AT0000000111" ] }. The devices array that comes back
				// is not used.
				controller.writeDevices(serial);
				controller.insertDevices("{ \"terminals\": [ \"" + serial + "\" ] }", ref devices);
				showDevices();
			}

			void removeDeviceButton_Click(object sender, EventArgs e)
			{
				string[] devices = null;
				if (deviceList.SelectedIndex < 0)
				{
					MessageBox.Show("Silinecek cihazı seçin.");
					return;
				}
				// The serial is read from the list box before removeDevice runs. The controller
				// entry is then removed by the same index, and the serial is unregistered with the
				// same JSON shape that add uses.
				string serial = (string)deviceList.SelectedItem;
				controller.removeDevice(deviceList.SelectedIndex);
				controller.removeDevices("{ \"terminals\": [ \"" + serial + "\" ] }", ref devices);
				showDevices();
			}

			void addPortButton_Click(object sender, EventArgs e)
			{
				if (portBox.Text.Trim().CompareTo("") == 0)
				{
					MessageBox.Show("Port girin.");
					return;
				}
				// The trimmed port text is passed as a string and is not parsed. showDevices then
				// reloads both lists.
				controller.writePort(portBox.Text.Trim());
				showDevices();
			}

			void removePortButton_Click(object sender, EventArgs e)
			{
				if (portList.SelectedIndex < 0)
				{
					MessageBox.Show("Silinecek portu seçin.");
					return;
				}
				controller.removePort(portList.SelectedIndex);
				showDevices();
			}

			/// <summary>
			/// Eight slots start at -1, and getVatsTable overwrites the slots it knows. Slots that
			/// stay negative are skipped, so unset rates never show. Each rate is shown divided by
			/// 100, so 1800 is listed as %18.
			/// </summary>
			void showVats()
			{
				string error = "";
				int[] vats = Enumerable.Repeat(-1, 8).ToArray();
				// The list is cleared before the read, so it stays empty when the read fails.
				vatList.Items.Clear();
				if (SaleScreen.succeeded(controller.getVatsTable(vats, ref error), error))
				{
					foreach (int vat in vats.Where(rate => rate >= 0))
					{
						vatList.Items.Add("%" + (vat / 100.0));
					}
				}
			}

			void vatProgramButton_Click(object sender, EventArgs e)
			{
				string error = "";
				try
				{
					// Both boxes go through Convert.ToInt32. Empty or non-numeric text throws and
					// lands in the catch. That catch also takes any exception thrown inside the
					// controller call, and shows the same message for it.
					if (SaleScreen.succeeded(controller.programVATTableMethod(Convert.ToInt32(vatNoBox.Text), Convert.ToInt32(vatRateBox.Text), ref error), error))
					{
						showVats();
					}
				}
				catch (Exception)
				{
					MessageBox.Show("Parametre girişi doğru değil.");
				}
			}

			void vatReadButton_Click(object sender, EventArgs e)
			{
				string error = "";
				double rate = 0;
				try
				{
					if (SaleScreen.succeeded(controller.getVatTable(Convert.ToInt32(vatNoBox.Text), ref rate, ref error), error))
					{
						// The list is refreshed only after a successful read, just as it is after
						// a successful program.
						vatRateBox.Text = rate.ToString();
						showVats();
					}
				}
				catch (Exception)
				{
					MessageBox.Show("KDV no girin.");
				}
			}

			void sectionProgramButton_Click(object sender, EventArgs e)
			{
				string error = "";
				try
				{
					// Price and limit go through SaleScreen.hundredths, while the name is cut to
					// 16 characters. Nothing is refreshed afterwards, because this screen has no
					// list of sections.
					SaleScreen.succeeded(controller.programSection(Convert.ToInt32(sectionNoBox.Text), SaleScreen.hundredths(sectionPriceBox.Text), SaleScreen.fit(sectionNameBox.Text, 16), Convert.ToInt32(sectionVatBox.Text), SaleScreen.hundredths(sectionLimitBox.Text), ref error), error);
				}
				catch (Exception)
				{
					MessageBox.Show("Parametre girişi doğru değil.");
				}
			}

			void sectionReadButton_Click(object sender, EventArgs e)
			{
				string error = "";
				string name = "";
				double price = 0;
				int vat = 0;
				int limit = 0;
				try
				{
					if (SaleScreen.succeeded(controller.getSectionTable(Convert.ToInt32(sectionNoBox.Text), ref name, ref price, ref vat, ref limit, ref error), error))
					{
						sectionNameBox.Text = name;
						sectionPriceBox.Text = price.ToString();
						sectionVatBox.Text = vat.ToString();
						// Price is shown exactly as returned, but the integer limit is divided by
						// 100. A limit of 5000 therefore shows as 50.
						sectionLimitBox.Text = (limit / 100.0).ToString();
					}
				}
				catch (Exception)
				{
					MessageBox.Show("Kısım no girin.");
				}
			}

			void pluProgramButton_Click(object sender, EventArgs e)
			{
				string error = "";
				try
				{
					// Unlike the section price, the PLU price is passed as a plain double. The
					// quantity is fixed at 1. Name and barcode are each cut to 16 characters.
					GMP3_form.Item plu = new GMP3_form.Item(SaleScreen.fit(pluNameBox.Text, 16), Convert.ToInt32(pluNoBox.Text), Convert.ToDouble(pluPriceBox.Text), Convert.ToInt32(pluSectionBox.Text), 1, SaleScreen.fit(pluBarcodeBox.Text, 16));
					SaleScreen.succeeded(controller.programPLUTable(plu, ref error), error);
				}
				catch (Exception)
				{
					MessageBox.Show("Parametre girişi doğru değil.");
				}
			}

			void pluReadButton_Click(object sender, EventArgs e)
			{
				string error = "";
				string name = "";
				string barcode = "";
				double price = 0;
				int section = 0;
				try
				{
					if (SaleScreen.succeeded(controller.getPluTable(Convert.ToInt32(pluNoBox.Text), ref name, ref price, ref section, ref barcode, ref error), error))
					{
						pluNameBox.Text = name;
						pluPriceBox.Text = price.ToString();
						pluSectionBox.Text = section.ToString();
						pluBarcodeBox.Text = barcode;
					}
				}
				catch (Exception)
				{
					MessageBox.Show("PLU no girin.");
				}
			}

			void headerProgramButton_Click(object sender, EventArgs e)
			{
				string error = "";
				try
				{
					// Header text may be up to 32 characters, twice the length allowed for the
					// other names on this screen.
					SaleScreen.succeeded(controller.programHeaderMethod(Convert.ToInt32(headerNoBox.Text), SaleScreen.fit(headerTextBox.Text, 32), Convert.ToInt32(headerStyleBox.Text), ref error), error);
				}
				catch (Exception)
				{
					MessageBox.Show("Parametre girişi doğru değil.");
				}
			}

			void headerReadButton_Click(object sender, EventArgs e)
			{
				string error = "";
				string header = "";
				int style = 0;
				try
				{
					if (SaleScreen.succeeded(controller.getHeaderTable(Convert.ToInt32(headerNoBox.Text), ref header, ref style, ref error), error))
					{
						headerTextBox.Text = header;
						headerStyleBox.Text = style.ToString();
					}
				}
				catch (Exception)
				{
					MessageBox.Show("Satır no girin.");
				}
			}

			void adjustmentProgramButton_Click(object sender, EventArgs e)
			{
				string error = "";
				try
				{
					// The rate goes through SaleScreen.hundredths in the same way as section
					// money.
					SaleScreen.succeeded(controller.programAdjustmentMethod(Convert.ToInt32(adjustmentTypeBox.Text), SaleScreen.fit(adjustmentNameBox.Text, 16), SaleScreen.hundredths(adjustmentRateBox.Text), ref error), error);
				}
				catch (Exception)
				{
					MessageBox.Show("Parametre girişi doğru değil.");
				}
			}

			void adjustmentReadButton_Click(object sender, EventArgs e)
			{
				string error = "";
				double rate = 0;
				try
				{
					if (SaleScreen.succeeded(controller.getAdjustmentTable(Convert.ToInt32(adjustmentTypeBox.Text), ref rate, ref error), error))
					{
						// Only the rate comes back, so the name box keeps whatever it held before.
						adjustmentRateBox.Text = rate.ToString();
					}
				}
				catch (Exception)
				{
					MessageBox.Show("Tip girin.");
				}
			}

			void currencyProgramButton_Click(object sender, EventArgs e)
			{
				string error = "";
				try
				{
					// The rate is scaled by 10000 and rounded with Math.Round's default to-even
					// rule. For example, 1.2345 is sent as 12345.
					SaleScreen.succeeded(controller.programCurrencyMethod(Convert.ToInt32(currencyNoBox.Text), SaleScreen.fit(currencyNameBox.Text, 16), (int)Math.Round(Convert.ToDouble(currencyRateBox.Text) * 10000), ref error), error);
				}
				catch (Exception)
				{
					MessageBox.Show("Parametre girişi doğru değil.");
				}
			}

			void currencyReadButton_Click(object sender, EventArgs e)
			{
				string error = "";
				string name = "";
				double rate = 0;
				try
				{
					if (SaleScreen.succeeded(controller.getCurrencyTable(Convert.ToInt32(currencyNoBox.Text), ref name, ref rate, ref error), error))
					{
						currencyNameBox.Text = name;
						// The rate is shown as returned, without dividing by 10000.
						currencyRateBox.Text = rate.ToString();
					}
				}
				catch (Exception)
				{
					MessageBox.Show("Döviz no girin.");
				}
			}

			void limitProgramButton_Click(object sender, EventArgs e)
			{
				string error = "";
				try
				{
					// The limit is sent as a double without any scaling.
					SaleScreen.succeeded(controller.programReceiptLimitMethod(Convert.ToDouble(limitBox.Text), ref error), error);
				}
				catch (Exception)
				{
					MessageBox.Show("Limit girin.");
				}
			}

			void limitReadButton_Click(object sender, EventArgs e)
			{
				string error = "";
				int limit = 0;
				// There is no try block here, because nothing is parsed.
				if (SaleScreen.succeeded(controller.getReceiptLimit(ref limit, ref error), error))
				{
					limitBox.Text = limit.ToString();
				}
			}

			void cashierProgramButton_Click(object sender, EventArgs e)
			{
				string error = "";
				try
				{
					// The password is cut to 4 characters, and the checkbox is sent as 1 or 0.
					SaleScreen.succeeded(controller.cashierSettingsMethod(Convert.ToInt32(cashierNoBox.Text), SaleScreen.fit(cashierNameBox.Text, 16), SaleScreen.fit(cashierPasswordBox.Text, 4), cashierActiveBox.Checked ? 1 : 0, ref error), error);
				}
				catch (Exception)
				{
					MessageBox.Show("Parametre girişi doğru değil.");
				}
			}

			void cashierReadButton_Click(object sender, EventArgs e)
			{
				string error = "";
				string name = "";
				string password = "";
				int status = 0;
				try
				{
					if (SaleScreen.succeeded(controller.getSettingsCashier(Convert.ToInt32(cashierNoBox.Text), ref name, ref password, ref status, ref error), error))
					{
						cashierNameBox.Text = name;
						cashierPasswordBox.Text = password;
						// Only a status of 1 ticks the box, and every other value leaves it
						// unticked.
						cashierActiveBox.Checked = status == 1;
					}
				}
				catch (Exception)
				{
					MessageBox.Show("Kasiyer no girin.");
				}
			}

			void dateTimeButton_Click(object sender, EventArgs e)
			{
				string error = "";
				DateTime date = datePicker.Value;
				DateTime time = timePicker.Value;
				// The date is packed as day*10000 + month*100 + two-digit year, so day 9 and month
				// 4 give 90400 plus the last two digits of the year. The time is packed as
				// hour*100 + minute, so 14:05 gives 1405. Both are numbers, so leading zeros drop
				// out.
				if (SaleScreen.succeeded(controller.settingsDateTimeMethod(date.Day * 10000 + date.Month * 100 + date.Year % 100, time.Hour * 100 + time.Minute, ref error), error))
				{
					loginLabel.Text = "Tarih ve saat programlandı.";
				}
			}

			void passwordButton_Click(object sender, EventArgs e)
			{
				string error = "";
				try
				{
					// Both passwords are converted to int, so "0123" is sent as 123. Non-numeric
					// input shows the message that passwords must be numbers.
					if (SaleScreen.succeeded(controller.settingsAdminPassword(Convert.ToInt32(oldPasswordBox.Text), Convert.ToInt32(newPasswordBox.Text), ref error), error))
					{
						loginLabel.Text = "Şifre değiştirildi.";
					}
				}
				catch (Exception)
				{
					MessageBox.Show("Şifreler sayı olmalı.");
				}
			}

			void adminLoginButton_Click(object sender, EventArgs e)
			{
				string error = "";
				try
				{
					if (SaleScreen.succeeded(controller.loginAdmin(Convert.ToInt32(adminPasswordBox.Text), ref error), error))
					{
						loginLabel.Text = "Yönetici girişi yapıldı.";
					}
				}
				catch (Exception)
				{
					MessageBox.Show("Şifre sayı olmalı.");
				}
			}

			void serviceLoginButton_Click(object sender, EventArgs e)
			{
				string error = "";
				try
				{
					// The technician number must parse as an int. The service password stays text
					// and is cut to 6 characters.
					if (SaleScreen.succeeded(controller.loginService(Convert.ToInt32(technicianBox.Text), SaleScreen.fit(servicePasswordBox.Text, 6), ref error), error))
					{
						loginLabel.Text = "Servis girişi yapıldı.";
					}
				}
				catch (Exception)
				{
					MessageBox.Show("Teknisyen no sayı olmalı.");
				}
			}

			void versionButton_Click(object sender, EventArgs e)
			{
				string version = "";
				string descr = "";
				string library = "";
				// The return values of both calls are ignored, and the label is built from
				// whatever the ref strings hold afterwards.
				controller.getSoftwareVersion(ref version, ref descr);
				controller.getApiVersion(ref library);
				versionLabel.Text = "ÖKC : " + version + " " + descr + "   Kütüphane : " + library;
			}

			void chooseLogoButton_Click(object sender, EventArgs e)
			{
				OpenFileDialog dialog = new OpenFileDialog();
				dialog.Filter = "BMP (*.bmp)|*.bmp";
				// The path box changes only when the user presses OK, so cancelling keeps the
				// previous path.
				if (dialog.ShowDialog() == DialogResult.OK)
				{
					logoPathBox.Text = dialog.FileName;
				}
				dialog.Dispose();
			}

			void logoButton_Click(object sender, EventArgs e)
			{
				byte[] picture = null;
				// A fixed 1800-byte buffer is handed to the converter to fill, and the converter
				// reports width, height and size through the ref values.
				byte[] printable = new byte[1800];
				ushort width = 0;
				ushort height = 0;
				ulong size = 0;
				try
				{
					// An empty path, a missing file or an unreadable file all end up here with the
					// same message.
					picture = File.ReadAllBytes(logoPathBox.Text);
				}
				catch (Exception)
				{
					MessageBox.Show("BMP dosyası seçin.");
					return;
				}
				int rVal = controller.convertBmpToData(ref picture, ref printable, ref width, ref height, ref size);
				// d_NOK is tested first, so that code returns with no message. Any other non-zero
				// code shows the not-a-BMP message instead.
				if (rVal == GMP3_form.Controller.GMP3_Operations.d_NOK)
				{
					return;
				}
				if (rVal != 0)
				{
					MessageBox.Show("Dosya BMP resmi değil.");
					return;
				}
				// The fixed text takes the place of a controller error string, because
				// programMerchantLogo has no error parameter. The ulong size is cast to int.
				if (SaleScreen.succeeded(controller.programMerchantLogo(1, width, height, 0, printable, (int)size), "Logo programlanamadı."))
				{
					logoStateLabel.Text = "Logo programlandı (" + width + " x " + height + ").";
				}
			}
		}
	}
