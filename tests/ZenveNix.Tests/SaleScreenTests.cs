/*
 * Drives the sale screen of the main window end to end through its controls: it types into named
 * boxes, clicks named buttons, then checks the receipt list, the labels, the customer display file
 * and the printed text in Paper. Each test starts from Fresh(), which returns the GMP3_Operations
 * controller that some tests call directly to prepare or inspect the register. Sell and Pay bundle
 * the usual control sequences, and Money builds an amount the way the total label is expected to
 * show it. Windows are disposed in using blocks before Paper is checked, and one test reopens a
 * window to find a receipt left open.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GMP3_form.Controller;
using Xunit;
using ZenveNix.UI;
using static ZenveNix.Tests.Register;

namespace ZenveNix.Tests
{
    public class SaleScreenTests
    {
        /// <summary>
        /// Folder named by the AR_EXTERNAL_DIR environment variable, where the display file
        /// &lt;terminal&gt;.lcd is read; it is null when the variable is unset, and Path.Combine
        /// then throws.
        /// </summary>
        static readonly string folder = Environment.GetEnvironmentVariable("AR_EXTERNAL_DIR");

        /// <summary>
        /// Fills the sale form and presses the sale button. pluBox is emptied first so no PLU
        /// number from an earlier entry stays in it. section is a zero-based index into sectionBox,
        /// so 1 picks the second listed section.
        /// </summary>
        static void Sell(Control window, string name, string price, string quantity = "1", int section = 0)
        {
            Type(window, "pluBox", "");
            Type(window, "nameBox", name);
            Type(window, "priceBox", price);
            Type(window, "quantityBox", quantity);
            Find<ComboBox>(window, "sectionBox").SelectedIndex = section;
            Click(window, "saleButton");
        }

        /// <summary>
        /// Picks the payment type by its zero-based index in paymentTypeBox, then types the amount
        /// and presses pay. The printed lines in these tests show index 0 as NAKİT and index 2 as
        /// KREDİ KARTİ.
        /// </summary>
        static void Pay(Control window, int type, string amount)
        {
            Find<ComboBox>(window, "paymentTypeBox").SelectedIndex = type;
            Type(window, "paymentAmountBox", amount);
            Click(window, "payButton");
        }

        /// <summary>
        /// Formats with two decimals in the current culture, so 14.5 gives "14.50 TL" or "14,50 TL"
        /// depending on the decimal separator.
        /// </summary>
        static string Money(double value)
        {
            return value.ToString("0.00") + " TL";
        }

        [Fact]
        public void ConnectAuthenticatesTheDeviceAndListsTheProgrammedSections()
        {
            GMP3_Operations controller = Fresh();
            using (ZenveNixUI window = MainWindow())
            {
                // Opening the window connects at once: the sale screen reports the device
                // authenticated, the state label names Terminal, and the three programmed sections
                // fill sectionBox.
                Assert.True(Find<SaleScreen>(window, "saleScreen1").authenticateDevice);
                Assert.Equal("Bağlı: " + Terminal, Find<Label>(window, "stateLabel").Text);
                Assert.Equal(new object[] { "1 KISIM 1", "2 KISIM 2", "3 KISIM 3" }, Find<ComboBox>(window, "sectionBox").Items.Cast<object>());
                string[] devices = null;
                // Takes Terminal out of the library's device list through a JSON terminals array,
                // so the next connect finds no ready device; devices gets the result and is not
                // checked.
                controller.removeDevices("{ \"terminals\": [ \"" + Terminal + "\" ] }", ref devices);
                Click(window, "connectButton");
                // The connect button stays disabled while connecting, and pumping Windows messages
                // lets that work finish; the loop has no time limit and ends only when the button
                // is enabled again.
                while (!Find<Button>(window, "connectButton").Enabled)
                {
                    Application.DoEvents();
                }
                // With the device gone, the label reports state 0 and the screen clears its
                // authenticated flag.
                Assert.Equal("Cihaz hazır değil (durum 0).", Find<Label>(window, "stateLabel").Text);
                Assert.False(Find<SaleScreen>(window, "saleScreen1").authenticateDevice);
            }
        }

        [Fact]
        public void SaleJoinsTheListAndTheDisplayAndFullPaymentClosesTheReceipt()
        {
            Fresh();
            using (ZenveNixUI window = MainWindow())
            {
                // 7.5.ToString() writes the price in the current culture, the same way the price
                // box reads it back.
                Sell(window, "EKMEK", 7.5.ToString(), "2", 1);
                ListView list = Find<ListView>(window, "receiptList");
                // The row reads quantity, name, unit price and line total: 2 × 7.5 = 15.
                Assert.Equal(new[] { "2", "EKMEK", 7.5.ToString(), "15" }, new[] { list.Items[0].SubItems[0].Text, list.Items[0].SubItems[1].Text, list.Items[0].SubItems[2].Text, list.Items[0].SubItems[3].Text });
                // The display file holds the name on one line and "quantity x price" with two
                // decimals on the next.
                Assert.Equal("EKMEK\n2 x " + 7.5.ToString("0.00") + "\n", File.ReadAllText(Path.Combine(folder, Terminal + ".lcd")));
                Pay(window, 0, "15");
                // Paying the full 15 empties the list and closes the receipt.
                Assert.Empty(list.Items);
                Assert.Equal("Fiş kapandı.", Find<Label>(window, "totalLabel").Text);
            }
            // The printout has a fixed layout with commas whatever the culture: 2,000 x 7,50 with
            // %10 on the EKMEK line, then the 15,00 cash line, on receipt 0001.
            Assert.Contains("FİŞ NO:0001\n  2,000 x 7,50\nEKMEK                    %10 *15,00\nNAKİT                   *15,00\n", Paper);
            // After the receipt closes, the file at ReceiptFile is empty, so a new window has no
            // open receipt to show again.
            Assert.Equal("", File.ReadAllText(ReceiptFile));
        }

        [Fact]
        public void SubtotalDiscountAndVoidLineChangeTheReceiptTotal()
        {
            Fresh();
            using (ZenveNixUI window = MainWindow())
            {
                // Two items at quantity 1 in the first section: 10 + 5 = 15.
                Sell(window, "EKMEK", "10");
                Sell(window, "SU", "5");
                Click(window, "subtotalButton");
                Label total = Find<Label>(window, "totalLabel");
                Assert.Equal("TOPLAM : " + Money(15), total.Text);
                // This is a 10 percent discount given after the subtotal. The expected 14.50 shows
                // it falls on the 5.00 SU line alone: 15 − 0.5 = 14.5.
                Type(window, "adjustmentBox", "10");
                Find<CheckBox>(window, "percentBox").Checked = true;
                Click(window, "discountButton");
                Assert.Equal("TOPLAM : " + Money(14.5), total.Text);
                ListView list = Find<ListView>(window, "receiptList");
                // Selecting the first row marks EKMEK for the void button.
                list.Items[0].Selected = true;
                Click(window, "voidItemButton");
                // Voiding the 10.00 EKMEK line leaves SU with its 0.50 discount, 5 − 0.5 = 4.5,
                // and SU moves up to the first row.
                Assert.Equal("TOPLAM : " + Money(4.5), total.Text);
                Assert.Equal("SU", list.Items[0].SubItems[1].Text);
                Assert.Single(list.Items);
            }
        }

        [Fact]
        public void PartPaymentShowsWhatIsLeftAndTheRestClosesTheReceipt()
        {
            Fresh();
            using (ZenveNixUI window = MainWindow())
            {
                Sell(window, "PEYNİR", 12.5.ToString());
                // Paying 5 of 12.50 in cash leaves 7.50. The receipt stays open and keeps its
                // single line.
                Pay(window, 0, "5");
                Assert.Equal("KALAN : " + Money(7.5), Find<Label>(window, "totalLabel").Text);
                Assert.Single(Find<ListView>(window, "receiptList").Items);
                // Index 2 pays the remaining 7.50, which closes the receipt.
                Pay(window, 2, 7.5.ToString());
                Assert.Equal("Fiş kapandı.", Find<Label>(window, "totalLabel").Text);
            }
            // Both payments are printed, in the order they were made.
            Assert.Contains("NAKİT                   *5,00\nKREDİ KARTİ            *7,50\n", Paper);
        }

        [Fact]
        public void VoidReceiptClearsTheList()
        {
            Fresh();
            using (ZenveNixUI window = MainWindow())
            {
                Sell(window, "SU", "5");
                // Voiding the whole receipt empties the list. The sold line still appears on paper
                // above the cancel banner.
                Click(window, "voidReceiptButton");
                Assert.Empty(Find<ListView>(window, "receiptList").Items);
                Assert.Equal("Fiş iptal edildi.", Find<Label>(window, "totalLabel").Text);
            }
            Assert.Contains("SU                       %1 *5,00\n*** FİŞ İPTAL EDİLDİ ***\n", Paper);
        }

        [Fact]
        public void ReceiptLeftOpenIsShownAgainAfterConnectAndTheSaleGoesOnOnIt()
        {
            Fresh();
            using (ZenveNixUI window = MainWindow())
            {
                // Two items are sold and the window is then closed with the receipt unpaid.
                Sell(window, "BEYAZ PEYNİR", 45.5.ToString());
                Sell(window, "EKMEK", 7.5.ToString());
            }
            // The program closes: its receipt file is closed with it.
            ((StreamWriter)typeof(GMP3_Operations).GetField("saveReceipt", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(GMP3_Operations.Instance)).Close();
            // A second window over the same controller state loads the open receipt back into its
            // list.
            using (ZenveNixUI window = MainWindow())
            {
                ListView list = Find<ListView>(window, "receiptList");
                Assert.Equal(2, list.Items.Count);
                // The restored row keeps quantity 1, the name, and a price and total of 45.5.
                Assert.Equal(new[] { "1", "BEYAZ PEYNİR", 45.5.ToString(), 45.5.ToString() }, new[] { list.Items[0].SubItems[0].Text, list.Items[0].SubItems[1].Text, list.Items[0].SubItems[2].Text, list.Items[0].SubItems[3].Text });
                Sell(window, "SU", "1");
                // 54 = 45.50 + 7.50 + 1.00 pays the whole receipt, old lines and new alike.
                Pay(window, 0, "54");
                Assert.Equal("Fiş kapandı.", Find<Label>(window, "totalLabel").Text);
            }
            // All three lines print under the same receipt number 0001, so the sale continued on
            // the first receipt instead of starting a new one.
            Assert.Matches(@"FİŞ NO:0001\nBEYAZ PEYNİR +%1 \*45,50\nEKMEK +%1 \*7,50\nSU +%1 \*1,00\nNAKİT", Paper);
        }

        [Fact]
        public void DetailsShowTheOpenReceiptAndTheLastOne()
        {
            string error = "";
            DateTime today = DateTime.Today;
            // Sets the clock to today as a DDMMYY number and to 09:30 as HHMM; for 5 March 2025
            // the date is 5·10000 + 3·100 + 25 = 50325. Check is handed the result and the error
            // text.
            Check(Fresh().settingsDateTimeMethod(today.Day * 10000 + today.Month * 100 + today.Year % 100, 930, ref error), error);
            using (ZenveNixUI window = MainWindow())
            {
                RichTextBox details = Find<RichTextBox>(window, "detailsView");
                Sell(window, "EKMEK", 7.5.ToString(), "2");
                // While the receipt is open, the details view shows receipt 1, time 09:30, the 2x
                // line and its 15 total.
                Click(window, "detailsButton");
                Assert.Contains("Fiş No:1\n", details.Text);
                Assert.Contains("Saat : 09:30\n", details.Text);
                Assert.Contains("2x  EKMEK", details.Text);
                Assert.Contains("TOPLAM\t\t*15\n", details.Text);
                Pay(window, 2, "15");
                // After payment, the details show the closed receipt with its card payment.
                Click(window, "detailsButton");
                Assert.Contains("KREDI KARTI\t\t*15\n", details.Text);
            }
        }

        [Fact]
        public void ReceiptExtrasEachLeaveTheirLineOnThePaper()
        {
            GMP3_Operations controller = Fresh();
            using (ZenveNixUI window = MainWindow())
            {
                // The extras are issued before any sale, so each reaches the paper in click order,
                // which the anchored pattern below checks from the very start.
                Type(window, "infoLineBox", "HOŞ GELDİNİZ");
                Click(window, "infoLineButton");
                Type(window, "barcodeBox", "8690000000001");
                Click(window, "barcodeButton");
                // Index 1 picks the meal receipt type, printed as YEMEK FİŞİ.
                Find<ComboBox>(window, "infoReceiptTypeBox").SelectedIndex = 1;
                Type(window, "infoReceiptTextBox", "MENÜ");
                Type(window, "infoReceiptAmountBox", "25");
                Click(window, "infoReceiptButton");
                Click(window, "drawerButton");
                Click(window, "paperButton");
                Click(window, "batchCloseButton");
                Sell(window, "İLAÇ", "100");
                // The pharmacy contribution is given while the İLAÇ receipt is open, before it is
                // paid.
                Type(window, "tcknBox", "12345678901");
                Type(window, "pharmacyAmountBox", "10");
                Click(window, "pharmacyButton");
                Pay(window, 0, "100");
            }
            // ^ ties the info line to the start of the paper, and .+ allows one line between the
            // receipt title and MENÜ. The blank line after the drawer line comes between the
            // drawer click and the batch close.
            Assert.Matches(@"^HOŞ GELDİNİZ\nBARKOD 8690000000001\nBİLGİ FİŞİ - YEMEK FİŞİ\n.+\nMENÜ\nTUTAR \*25,00\n\[ÇEKMECE AÇILDI\]\n\nBANKA GÜN SONU  KREDİ KARTI \*0,00\n", Paper);
            Assert.Contains("\nTCKN 12345678901 KATILIM PAYI *10,00\n", Paper);
            string daily = "";
            object data = null;
            controller.getCurrentDailyData(ref daily, ref data);
            Assert.Contains("\nMali Olmayan Fiş No\t:\t1\n", daily);
            // The meal receipt total of 25 is kept in hundredths, 25 × 100 = 2500, and the
            // non-fiscal receipt counter reads 1 after the single info receipt.
            Assert.Contains("\nYemek Fiş Toplam\t:\t2500\n", daily);
        }

        [Fact]
        public void CashierLoginShowsTheActiveCashier()
        {
            GMP3_Operations controller = Fresh();
            string error = "";
            // Cashier 2 is programmed with password 1234 before the window opens, so the
            // sale-screen login has an entry to match.
            Check(controller.cashierSettingsMethod(2, "AYŞE", "1234", 1, ref error), error);
            using (ZenveNixUI window = MainWindow())
            {
                Type(window, "cashierNoBox", "2");
                Type(window, "cashierPasswordBox", "1234");
                Click(window, "cashierLoginButton");
                Assert.Equal("Kasiyer : 2", Find<Label>(window, "activeCashierLabel").Text);
            }
        }
    }
}
