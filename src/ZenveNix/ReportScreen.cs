	/*
	 * A report screen that turns button clicks into calls on a shared GMP3_Operations controller,
	 * either to print a report or to show report text in one of the rich text boxes. Four
	 * overlapping panels (Z, X, fiscal memory, EJ) sit inside one container, and the four page
	 * buttons switch which one is visible. Each action handler reads its inputs from the panel's
	 * text boxes, date pickers or combo boxes and packs them into integers. It then passes them
	 * with a numeric mode code to the controller and checks the returned status against d_OK or
	 * d_NOK. Failure text returned through the ref string, or a fixed message for bad input, is
	 * shown in a MessageBox.
	 */
	using System;
	using System.Windows.Forms;

	using ServiceStack.Text;


	namespace ZenveNix
	{
		public partial class ReportScreen : UserControl
		{
			public ReportScreen()
			{
				InitializeComponent();
				// The controller is assigned after InitializeComponent, and every handler
				// dereferences it, so no handler may run before the constructor finishes.
				controller = GMP3_form.Controller.GMP3_Operations.Instance;
			}
			
			void zDailyReportButton_Click(object sender, EventArgs e)
			{
				String reportResult = "";
				// Any status other than d_OK shows the text the controller wrote into
				// reportResult, unlike the X and fiscal handlers, which only react to d_NOK.
				if (controller.printZReportMethod(ref reportResult) != GMP3_form.Controller.GMP3_Operations.d_OK)
				{
					MessageBox.Show(reportResult);
				}
			}
			
			void zAllPluButton_Click(object sender, EventArgs e)
			{
				String reportResult = "";
				// The PLU range is fixed at 1 to 100 here, while zBtwPluButton_Click passes the
				// same mode code with a range the user types.
				int rVal = controller.printReportMethod(0x03, 1, 100,0,0, ref reportResult);
				if (rVal != GMP3_form.Controller.GMP3_Operations.d_OK)
				{
					MessageBox.Show(reportResult);
				}
			}
			
			void zBtwPluButton_Click(object sender, EventArgs e)
			{
				try
				{
					String reportResult = "";
					// Convert.ToInt32 throws on empty, non-numeric or out-of-range text. The catch
					// below turns that into one generic message before any controller call is
					// made.
					int rVal = controller.printReportMethod(0x03, Convert.ToInt32(firstPLUZ.Text), Convert.ToInt32(lastPLUZ.Text),0,0, ref reportResult);
					if (rVal != GMP3_form.Controller.GMP3_Operations.d_OK)
					{
						MessageBox.Show(reportResult);
					}
				}
				catch (Exception )
				{
					MessageBox.Show("Parametre girişi doğru değil.");
				}
			}
			
			void xDailyReportButton_Click(object sender, EventArgs e)
			{
				String reportResult = "";
				int rVal = controller.printReportMethod(0x01,0,0,0,0, ref reportResult);
				// Only d_NOK triggers the message, so any other non-OK status from the controller
				// stays silent here.
				if (rVal == GMP3_form.Controller.GMP3_Operations.d_NOK)
				{
					MessageBox.Show(reportResult);
				}
			}
			
			void XAllPLUButton_Click(object sender, EventArgs e)
			{
				String reportResult = "";
				int rVal = controller.printReportMethod(0x02, 1,100,0,0, ref reportResult);
				if (rVal == GMP3_form.Controller.GMP3_Operations.d_NOK)
				{
					MessageBox.Show(reportResult);
				}
			}
			
			void XBtwPLUButton_Click(object sender, EventArgs e)
			{
				try
				{
					String reportResult = "";
					int rVal = controller.printReportMethod(0x02, Convert.ToInt32(firstPLUX.Text), Convert.ToInt32(lastPLUX.Text),0,0, ref reportResult);
					if (rVal == GMP3_form.Controller.GMP3_Operations.d_NOK)
					{
						MessageBox.Show(reportResult);
					}
				}
				catch (Exception )
				{
					MessageBox.Show("Parametre girişi doğru değil.");
				}
			}
			
			void XReportShowButton_Click(object sender, EventArgs e)
			{
				String pluOut = "";
				int pluNo = -1;
				try
				{
					// Only the first PLU box is read. The last PLU box on this panel plays no part
					// in the query.
					pluNo = Convert.ToInt32(firstPLUX.Text);
				}
				catch(Exception ex)
				{
					// The raw exception message is shown and the handler returns, so
					// getPluSaleRecord is never called with the -1 placeholder.
					MessageBox.Show(ex.Message.ToString());
					return;
				}
				int rVal = controller.getPluSaleRecord(pluNo, ref pluOut);
				// The text field is replaced only on success. On failure the previous contents
				// stay visible and no message is shown.
				if (rVal == GMP3_form.Controller.GMP3_Operations.d_OK)
				{
					xReportTextField.Text = pluOut;
				}
			}

			void fiscalReportShowButton_Click(object sender, EventArgs e)
			{
				String output = "";
				int zNo;
				// TryParse rejects empty or non-numeric input without throwing, so the handler
				// warns and returns before contacting the controller.
				if(!Int32.TryParse(fiscalMemZ.Text, out zNo))
				{
					MessageBox.Show("Z No girin.");
				return;
				}
				int rVal = controller.getOldDailyData(zNo, ref output);
				if (rVal == GMP3_form.Controller.GMP3_Operations.d_OK)
				{
					FiscalView.Text = output;
				}
			}
			
			void oldDailyDataShowButton_Click(object sender, EventArgs e)
			{
				String output = "";
				int zNo;
if(!Int32.TryParse(fiscalMemZ2.Text, out zNo))
				{
					MessageBox.Show("Z No girin.");
				return;
				}
				int rVal = controller.getOldDailyData(zNo, ref output);
				if (rVal == GMP3_form.Controller.GMP3_Operations.d_OK)
				{
					FiscalView.Text = output;
				}
			}
			
			void dailyReportShow_Click(object sender, EventArgs e)
			{
				String output = "";
				Object obj = null;
				int rVal = controller.getCurrentDailyData(ref output, ref obj);
				if (rVal == GMP3_form.Controller.GMP3_Operations.d_OK)
				{
					FiscalView.Text = output;
				}
			}
			
			void currentFiscalReportButton_Click(object sender, EventArgs e)
			{
				String output = "";
				int rVal = controller.printFiscalMemoryReport(0x03, 0, 0, ref output);
				if (rVal == GMP3_form.Controller.GMP3_Operations.d_NOK)
				{
					MessageBox.Show(output);
				}
			}
			
			void oldFiscalReportButton_Click(object sender, EventArgs e)
			{
				String output = "";
				int rVal = controller.printFiscalMemoryReport(0x04, 0, 0, ref output);
				if (rVal == GMP3_form.Controller.GMP3_Operations.d_NOK)
				{
					MessageBox.Show(output);
				}
			}
			
			void fiscalBtwDatesButton_Click(object sender, EventArgs e)
			{
				try
				{
					// The date is packed as day*10000 + month*100 + year%1000. For example, 15
					// March 2024 becomes 150000 + 300 + 24 = 150324.
					int firstPrm = fiscalStartDate.Value.Day * 10000 + fiscalStartDate.Value.Month * 100 + fiscalStartDate.Value.Year % 1000;
					int lastPrm = fiscalEndDate.Value.Day * 10000 + fiscalEndDate.Value.Month * 100 + fiscalEndDate.Value.Year % 1000;
					string reportResult = "";
					int rVal = controller.printFiscalMemoryReport(0x02, firstPrm, lastPrm, ref reportResult);
					if (rVal == GMP3_form.Controller.GMP3_Operations.d_NOK)
					{
						MessageBox.Show(reportResult);
					}
				}
				catch (Exception )
				{
					MessageBox.Show("Tarih giriniz" );
				}
			}
			
			void btwZFiscalReportButton_Click(object sender, EventArgs e)
			{
				try
				{
					String reportResult = "";
					int rVal = controller.printFiscalMemoryReport(0x01, Convert.ToInt32(firstZFiscal.Text), Convert.ToInt32(lastZFiscal.Text), ref reportResult);
					if (rVal == GMP3_form.Controller.GMP3_Operations.d_NOK)
					{
						MessageBox.Show(reportResult);
					}
				}
				catch (Exception )
				{
					MessageBox.Show(" Parametre girişi doğru değil.\nÖrn ; İlk Z No = 1\nSon Z No = 3");
				}
			}
			
			void dateTimeEJPrintButton_Click(object sender, EventArgs e)
			{
				try
				{
					int firstPrm = ejfirstdate.Value.Day * 10000 + ejfirstdate.Value.Month * 100 + ejfirstdate.Value.Year % 1000;
					int lastPrm = ejlastdate.Value.Day * 10000 + ejlastdate.Value.Month * 100 + ejlastdate.Value.Year % 1000;
					// The combo items are Tümü, Z Raporları and Satış Fişleri, so a selection
					// gives 1, 2 or 3. With nothing selected, SelectedIndex is -1 and 0 is sent.
					int receiptType = ReceiptTypeSelect.SelectedIndex + 1;
					String reportResult = "";
					// The time is packed as hour*100 + minute. For example, 14:05 becomes 1405.
					// The date pickers supply only the day part, and these time-format pickers
					// supply only the clock part.
					int firstTime = ejfirsttime.Value.Hour * 100 + ejfirsttime.Value.Minute;
					int lastTime = ejlasttime.Value.Hour * 100 + ejlasttime.Value.Minute;
					int rVal = controller.printEJReport(0x03, receiptType, firstPrm, lastPrm, firstTime, lastTime, ref reportResult);
					if (rVal == GMP3_form.Controller.GMP3_Operations.d_NOK)
					{
						MessageBox.Show(reportResult);
					}
				}
				catch (Exception )
				{
					MessageBox.Show("Parametre eksik.");
				}
			}
			
			void dateTimeEJShowButton_Click(object sender, EventArgs e)
			{
				try
				{
					int firstPrm = ejfirstdate.Value.Day * 10000 + ejfirstdate.Value.Month * 100 + ejfirstdate.Value.Year % 1000;
					int lastPrm = ejlastdate.Value.Day * 10000 + ejlastdate.Value.Month * 100 + ejlastdate.Value.Year % 1000;
					int receiptType = ReceiptTypeSelect.SelectedIndex + 1;
					int firstTime = ejfirsttime.Value.Hour * 100 + ejfirsttime.Value.Minute;
					int lastTime = ejlasttime.Value.Hour * 100 + ejlasttime.Value.Minute;
					int range1 = 0;
					int range2 = 0;
					// getEjQuery fills range1 and range2 through its ref parameters. The loop
					// below walks the half-open range [range1, range2), so equal values append
					// nothing.
					int rVal = controller.getEjQuery(firstPrm, lastPrm, firstTime, lastTime, ref range1, ref range2);
					if (rVal == GMP3_form.Controller.GMP3_Operations.d_OK)
					{
						// The view is cleared only after a successful query, so a failed query
						// leaves the old text in place.
						EJView.Text = "";
						for (int i = range1; i < range2; i++)
						{
							EJView.Text += controller.getEjline(i, receiptType);
							// Update forces a repaint after each appended line so output appears
							// while the loop runs. Appending with += rebuilds the whole Text each
							// time, so long ranges grow slower per line.
							EJView.Update();
						}
					}
				}
				catch
				{
					MessageBox.Show("İşlem başarısız.");
				}
			}
			
			void ZNoReceiptNoEJPrint_Click(object sender, EventArgs e)
			{
				try
				{
					int receiptType = receiptTypeBox.SelectedIndex + 1;
					String reportResult = "";
					// This mode passes Z numbers where the date-range print passes packed dates,
					// and receipt numbers where it passes packed times. All four boxes must parse,
					// or nothing is sent.
					int rVal = controller.printEJReport(0x02, receiptType, Convert.ToInt32(firstZEj.Text), Convert.ToInt32(lastZEJ.Text), Convert.ToInt32(firstReceiptNoEJ.Text), Convert.ToInt32(lastReceiptNoEJ.Text), ref reportResult);
					if (rVal == GMP3_form.Controller.GMP3_Operations.d_NOK)
					{
						MessageBox.Show(reportResult);
					}
				}
				catch (Exception )
				{
					MessageBox.Show("Parametre girişi doğru değil.");
				}
			}
			
			void ZNoReceiptNoEJShow_Click(object sender, EventArgs e)
			{
				try
				{
					int receiptType = receiptTypeBox.SelectedIndex + 1;
					int range1 = 0;
					int range2 = 0;
					// Unlike the date-based show, the view is cleared before the query, so a
					// failed query leaves it empty.
					EJView.Text = "";
					int rVal = controller.getEjQuery(Convert.ToInt32(firstZEj.Text), Convert.ToInt32(lastZEJ.Text), Convert.ToInt32(firstReceiptNoEJ.Text), Convert.ToInt32(lastReceiptNoEJ.Text), ref range1, ref range2);
					if (rVal == GMP3_form.Controller.GMP3_Operations.d_OK)
					{
						for (int i = range1; i < range2; i++)
						{
							EJView.Text += controller.getEjline(i, receiptType);
							EJView.Update();
						}
					}
				}
				catch (Exception )
				{
					MessageBox.Show("Parametre girişi doğru değil.");
				}
			}
			
			void zReportPageButton_Click(object sender, EventArgs e)
			{
				// All four panels share the same parent and overlap. Hiding the other three and
				// calling BringToFront on the chosen one keeps exactly one panel usable.
				XReportPanel.Visible = false;
				ejReportPanel.Visible = false;
				FiscalReportPanel.Visible = false;
				ZReportPanel.Visible = true;
				ZReportPanel.BringToFront();
				ZReportPanel.Show();
			}
			
			void xReportPageButton_Click(object sender, EventArgs e)
			{
				ejReportPanel.Visible = false;
				FiscalReportPanel.Visible = false;
				ZReportPanel.Visible = false;
				XReportPanel.Visible = true;
				XReportPanel.BringToFront();
				XReportPanel.Show();
			}
			
			void fiscalReportPageButton_Click(object sender, EventArgs e)
			{
				XReportPanel.Visible = false;
				ejReportPanel.Visible = false;
				ZReportPanel.Visible = false;
				FiscalReportPanel.Visible = true;
				FiscalReportPanel.BringToFront();
				FiscalReportPanel.Show();
			}
			void ejReportsPageButton_Click(object sender, EventArgs e)
			{
				XReportPanel.Visible = false;
				FiscalReportPanel.Visible = false;
				ZReportPanel.Visible = false;
				ejReportPanel.Visible = true;
				ejReportPanel.BringToFront();
				ejReportPanel.Show();
			}
			
			void ejDetailsReportPrintButton_Click(object sender, EventArgs e)
			{
				String reportOutput = "";
				// The detail print sends fixed arguments and reads no input from the panel.
				int rVal = controller.printEJReport(0x01, 1, 0, 0, 0, 0, ref reportOutput);
				if (rVal == GMP3_form.Controller.GMP3_Operations.d_NOK)
				{
					MessageBox.Show(reportOutput);
				}
			}
			
			void ejDetailsReportShowButton_Click(object sender, EventArgs e)
			{
				try
				{
					string reportOutput = controller.getEjDetails();
					// A null result leaves the current view untouched. Exceptions from the
					// controller are caught below and reported generically.
					if (reportOutput != null)
					{
						EJView.Text = reportOutput;
						// ScrollToCaret moves the view to the caret position after the text is
						// replaced.
						EJView.ScrollToCaret();
						EJView.Update();
					}
				}
				catch
				{
					MessageBox.Show("İşlem başarısız.");
				}
			}
			
			/// <summary>
			/// This is the handler the designer wires to fiscalReportShowButton. It reads the same
			/// Z number box but asks the controller through getOldDailyResult.
			/// </summary>
			void fiscalReportShowButton_Click_1(object sender, EventArgs e)
			{
				String output = "";
				int zNo;
				if(!Int32.TryParse(fiscalMemZ.Text, out zNo))
				{
					MessageBox.Show("Z No girin.");
				return;
				}
				int rVal = controller.getOldDailyResult(zNo, ref output);
				if (rVal == GMP3_form.Controller.GMP3_Operations.d_OK)
				{
					FiscalView.Text = output;
				}
			}
			
			/// <summary>
			/// Wired to oldDailyDataShowButton. It validates the second Z number box the same way
			/// and writes successful output into FiscalView.
			/// </summary>
			void oldDailyDataShowButton_Click_1(object sender, EventArgs e)
			{
				String output = "";
				int zNo;
				if(!Int32.TryParse(fiscalMemZ2.Text, out zNo))
				{
					MessageBox.Show("Z No girin.");
				return;
				}
				int rVal = controller.getOldDailyData(zNo, ref output);
				if (rVal == GMP3_form.Controller.GMP3_Operations.d_OK)
				{
					FiscalView.Text = output;
				}
			}
			
			void dailyReportShow_Click_1(object sender, EventArgs e)
			{
				String output = "";
				Object obj = null;
				// The obj ref argument is passed in as null, and whatever the controller writes
				// there is not read by this handler.
				int rVal = controller.getCurrentDailyData(ref output, ref obj);
				if (rVal == GMP3_form.Controller.GMP3_Operations.d_OK)
				{
					FiscalView.Text = output;
				}
			}
			
			void currentFiscalReportButton_Click_1(object sender, EventArgs e)
			{
				String output = "";
				int rVal = controller.printFiscalMemoryReport(0x03, 0, 0, ref output);
				if (rVal == GMP3_form.Controller.GMP3_Operations.d_NOK)
				{
					MessageBox.Show(output);
				}
			}
			
			void oldFiscalReportButton_Click_1(object sender, EventArgs e)
			{
				String output = "";
				int rVal = controller.printFiscalMemoryReport(0x04, 0, 0, ref output);
				if (rVal == GMP3_form.Controller.GMP3_Operations.d_NOK)
				{
					MessageBox.Show(output);
				}
			}
			
			void fiscalBtwDatesButton_Click_1(object sender, EventArgs e)
			{
				try
				{
					// The same day-month-year packing as the other date handlers applies. Both
					// pickers always hold a value, so the catch only covers exceptions from the
					// controller call.
					int firstPrm = fiscalStartDate.Value.Day * 10000 + fiscalStartDate.Value.Month * 100 + fiscalStartDate.Value.Year % 1000;
					int lastPrm = fiscalEndDate.Value.Day * 10000 + fiscalEndDate.Value.Month * 100 + fiscalEndDate.Value.Year % 1000;
					string reportResult = "";
					int rVal = controller.printFiscalMemoryReport(0x02, firstPrm, lastPrm, ref reportResult);
					if (rVal == GMP3_form.Controller.GMP3_Operations.d_NOK)
					{
						MessageBox.Show(reportResult);
					}
				}
				catch (Exception )
				{
					MessageBox.Show("Tarih giriniz" );
				}
			}
			
			void btwZFiscalReportButton_Click_1(object sender, EventArgs e)
				{
					try
					{
						String reportResult = "";
						// Both Z numbers must parse to Int32, or the catch shows an example pair
						// of values instead.
						int rVal = controller.printFiscalMemoryReport(0x01, Convert.ToInt32(firstZFiscal.Text), Convert.ToInt32(lastZFiscal.Text), ref reportResult);
						if (rVal == GMP3_form.Controller.GMP3_Operations.d_NOK)
						{
							MessageBox.Show(reportResult);
						}
					}
					catch (Exception )
					{
						MessageBox.Show(" Parametre girişi doğru değil.\nÖrn ; İlk Z No = 1\nSon Z No = 3");
					}
				}
		}
	}
