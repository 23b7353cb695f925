/*
 * UI tests for the report pages. Each test makes sales through the controller after
 * Register.Fresh, opens the connected main window with MainWindow, switches pages and clicks
 * report buttons by control name. Shown reports are checked in the window's rich text boxes while
 * the window is open. Printed reports are checked afterwards in Register.Paper. Z, X, fiscal
 * memory and EJ reports are covered.
 */
using System;
using System.Windows.Forms;
using GMP3_form;
using GMP3_form.Controller;
using Xunit;
using static ZenveNix.Tests.Register;

namespace ZenveNix.Tests
{
    public class ReportScreenTests
    {
        /// <summary>
        /// Programs PLU 5 as ELMA at 2.50 in section 1. A sale that names only PLU 5 with quantity
        /// 2 therefore takes the name and price from this entry, giving 2 × 2.50 = 5.00.
        /// </summary>
        static void Programmed(GMP3_Operations controller)
        {
            string error = "";
            Check(controller.programPLUTable(new Item("ELMA", 5, 2.5, 1), ref error), error);
        }

        [Fact]
        public void ZReportsPrintThePluSalesAndCloseTheDay()
        {
            GMP3_Operations controller = Fresh();
            Programmed(controller);
            Sale(controller, "", 0, 0, 5, 2);
            using (var window = MainWindow())
            {
                // Prints the Z PLU report for all PLUs, which appears as 1 - 100, then the report
                // for PLUs 5 to 6, then the daily Z report that closes the day.
                Click(window, "zReportPageButton");
                Click(window, "zAllPluButton");
                Find<TextBox>(window, "firstPLUZ").Text = "5";
                Find<TextBox>(window, "lastPLUZ").Text = "6";
                Click(window, "zBtwPluButton");
                Click(window, "zDailyReportButton");
            }
            string paper = Paper;
            Assert.Contains("Z PLU RAPORU 1 - 100\nPLU 5 ELMA             2,000 *5,00", paper);
            Assert.Contains("Z PLU RAPORU 5 - 6\nPLU 5 ELMA             2,000 *5,00", paper);
            Assert.Contains("Z RAPORU", paper);
            // The section line counts one sale line, even though that line sold 2 units.
            Assert.Contains("KISIM 1            1 *5,00", paper);
            string daily = "", old = "";
            object data = null;
            controller.getCurrentDailyData(ref daily, ref data);
            // The daily Z report has closed Z 1, so the day now counts as Z 2 with a total of 0.
            Assert.Equal(2, ((GMP3_Operations.CURRENT_DAILY_DATA)data).z_no);
            Assert.Equal(0, ((GMP3_Operations.CURRENT_DAILY_DATA)data).z_total);
            Assert.Equal(GMP3_Operations.d_OK, controller.getOldDailyResult(1, ref old));
            // The stored record for Z 1 holds the 500 sold before the daily Z report.
            Assert.Contains("Z Toplma\t:\t500", old);
        }

        [Fact]
        public void XReportsPrintTheDayAndShowThePluSaleRecord()
        {
            GMP3_Operations controller = Fresh();
            Programmed(controller);
            Sale(controller, "", 0, 0, 5, 2);
            Sale(controller, "EKMEK", 7.5, 2);
            using (var window = MainWindow())
            {
                Click(window, "xReportPageButton");
                // The X daily, all-PLU and range PLU reports print. The show button only fills the
                // text field with PLU 5's record.
                Click(window, "xDailyReportButton");
                Click(window, "XAllPLUButton");
                Find<TextBox>(window, "firstPLUX").Text = "5";
                Find<TextBox>(window, "lastPLUX").Text = "5";
                Click(window, "XBtwPLUButton");
                Click(window, "XReportShowButton");
                Assert.Equal("PLU SATIŞ RAPORU :\nPLU Index : 1\nPLU No : 5\nMiktar : 2\nToplam : 5", Find<RichTextBox>(window, "xReportTextField").Text);
            }
            string paper = Paper;
            Assert.Contains("X RAPORU", paper);
            Assert.Contains("FİŞ SAYISI 2  İPTAL FİŞ 0", paper);
            // The total is 5.00 for ELMA plus 7.50 for EKMEK, which is 12.50 over 2 receipts.
            Assert.Contains("TOPLAM *12,50", paper);
            Assert.Contains("X PLU RAPORU 1 - 100\nPLU 5", paper);
            Assert.Contains("X PLU RAPORU 5 - 5\nPLU 5", paper);
            // No Z RAPORU on the paper shows that X reports leave the day open.
            Assert.DoesNotContain("Z RAPORU", paper);
        }

        [Fact]
        public void FiscalMemoryReportsShowAndPrintTheZHistory()
        {
            GMP3_Operations controller = Fresh();
            string error = "";
            Sale(controller, "EKMEK", 7.5, 2);
            Check(controller.printZReportMethod(ref error), error);
            Sale(controller, "SU", 1.25, 1, 0, 2);
            using (var window = MainWindow())
            {
                Click(window, "fiscalReportPageButton");
                RichTextBox view = Find<RichTextBox>(window, "FiscalView");
                Find<TextBox>(window, "fiscalMemZ").Text = "1";
                Click(window, "fiscalReportShowButton");
                Assert.Contains("Z No\t:\t1\n", view.Text);
                // Z 1 holds only EKMEK at 7.50, so its total is 750 with 68 VAT, since
                // 750*1000/11000 is about 68.2. The cumulative total is 750 as well.
                Assert.Contains("Z Toplma\t:\t750\nZ Toplam KDV\t:\t68\nZ Kümülatif Toplam\t:\t750", view.Text);
                Find<TextBox>(window, "fiscalMemZ2").Text = "1";
                Click(window, "oldDailyDataShowButton");
                Assert.Contains("Z No\t:\t1\n", view.Text);
                Assert.Contains("Geçerli Satış Fiş Sayısı\t:\t1\n", view.Text);
                Find<TextBox>(window, "fiscalMemZ").Text = "bir";
                // The non-numeric Z number is refused with a message box, whose text
                // ClickForMessage returns.
                Assert.Equal("Z No girin.", ClickForMessage(window, "fiscalReportShowButton"));
                Find<TextBox>(window, "fiscalMemZ2").Text = "bir";
                Assert.Equal("Z No girin.", ClickForMessage(window, "oldDailyDataShowButton"));
                Click(window, "dailyReportShow");
                Assert.Contains("Z No\t:\t2\n", view.Text);
                // The current day holds SU at 2 × 1.25 = 2.50, paid in cash. Its cumulative total
                // is 750 + 250 = 1000.
                Assert.Contains("Nakit Ödeme Toplamı\t:\t250\n", view.Text);
                Assert.Contains("Z Kümülatif Toplam\t:\t1000\n", view.Text);
                Click(window, "currentFiscalReportButton");
                Click(window, "oldFiscalReportButton");
                Click(window, "fiscalBtwDatesButton");
                Find<TextBox>(window, "firstZFiscal").Text = "1";
                Find<TextBox>(window, "lastZFiscal").Text = "1";
                Click(window, "btwZFiscalReportButton");
            }
            // Only the four print buttons add this heading to the paper, so splitting gives the
            // text before the first report plus four reports, in the order they were clicked.
            string[] reports = Paper.Split(new[] { "MALİ HAFIZA RAPORU - " }, StringSplitOptions.None);
            Assert.Equal(5, reports.Length);
            Assert.Matches(@"^GÜNCEL DÖNEM\nZ NO:0001 \S+  TOPLAM \*7,50  KDV \*0,68\n1 Z", reports[1]);
            // The old-period report prints KAYIT YOK and nothing else.
            Assert.Equal("GEÇMİŞ DÖNEM\nKAYIT YOK\n", reports[2]);
            Assert.StartsWith("İKİ TARİH ARASI\nZ NO:0001", reports[3]);
            Assert.StartsWith("İKİ Z ARASI\nZ NO:0001", reports[4]);
        }

        [Fact]
        public void EjReportsPrintAndShowTheJournalByDateAndByNumbers()
        {
            GMP3_Operations controller = Fresh();
            string error = "";
            Sale(controller, "EKMEK", 7.5, 2);
            Check(controller.printZReportMethod(ref error), error);
            Sale(controller, "SU", 1.25);
            using (var window = MainWindow())
            {
                // The view is looked up before the EJ page is opened. Every show button below then
                // replaces its text.
                RichTextBox view = Find<RichTextBox>(window, "EJView");
                Click(window, "ejReportsPageButton");
                Click(window, "ejDetailsReportPrintButton");
                Click(window, "ejDetailsReportShowButton");
                Assert.Contains("İlk Z Z No   :\t1\n", view.Text);
                // EKMEK was sold in Z 1 and SU in Z 2, so the last sale falls in Z 2.
                Assert.Contains("Son Satış Z No   :\t2\nSon Satış Fatura No  :\t1\n", view.Text);

                Find<DateTimePicker>(window, "ejfirsttime").Value = DateTime.Today;
                Find<DateTimePicker>(window, "ejlasttime").Value = DateTime.Today.AddMinutes(23 * 60 + 59);
                // The type index 2 selected here shows both sales but leaves out the Z report.
                Find<ComboBox>(window, "ReceiptTypeSelect").SelectedIndex = 2;
                Click(window, "dateTimeEJPrintButton");
                Click(window, "dateTimeEJShowButton");
                Assert.Contains("EKMEK", view.Text);
                Assert.Contains("SU", view.Text);
                Assert.DoesNotContain("Z RAPORU", view.Text);

                Find<TextBox>(window, "firstZEj").Text = "1";
                Find<TextBox>(window, "lastZEJ").Text = "1";
                Find<TextBox>(window, "firstReceiptNoEJ").Text = "0";
                Find<TextBox>(window, "lastReceiptNoEJ").Text = "9";
                // The query covers Z 1 with receipts 0 to 9. Type 0 shows both the Z report and
                // EKMEK, type 1 shows only the Z report, and type 2 shows only EKMEK. SU never
                // appears, because it belongs to Z 2.
                foreach (int type in new[] { 0, 1, 2 })
                {
                    Find<ComboBox>(window, "receiptTypeBox").SelectedIndex = type;
                    Click(window, "ZNoReceiptNoEJPrint");
                    Click(window, "ZNoReceiptNoEJShow");
                    Assert.Equal(type != 2, view.Text.Contains("Z RAPORU"));
                    Assert.Equal(type != 1, view.Text.Contains("EKMEK"));
                    Assert.DoesNotContain("SU", view.Text);
                }
            }
            string paper = Paper;
            Assert.Contains("EKÜ DETAY RAPORU\nİLK Z", paper);
            // "EKÜ RAPORU" is not part of "EKÜ DETAY RAPORU", so the 5 pieces come from four
            // prints: one by date and three by Z and receipt number.
            Assert.Equal(5, paper.Split(new[] { "EKÜ RAPORU" }, StringSplitOptions.None).Length);
        }
    }
}
