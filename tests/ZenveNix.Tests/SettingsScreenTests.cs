/*
 * Drives the settings screen inside the main window: each test finds settingsScreen1, types into
 * its named boxes, presses its buttons and reads labels, lists and boxes back. Several tests then
 * call the GMP3_Operations controller from Fresh() directly to prove the values reached the
 * register. They check device lookups, PLU sale records, table reads, a sale under the programmed
 * tables, the clock in the daily data, admin login and the printed logo. Tests that program and
 * then read clear the value boxes between the two clicks, so any text seen afterward came from the
 * read.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GMP3_form;
using GMP3_form.Controller;
using Xunit;
using ZenveNix.UI;
using static ZenveNix.Tests.Register;

namespace ZenveNix.Tests
{
    // Each test works under the settings screen: names such as cashierNoBox stand on the sale screen too.
    public class SettingsScreenTests
    {
        /// <summary>
        /// Selects an entry by its text. IndexOf gives -1 when the entry is absent, and a
        /// SelectedIndex of -1 leaves nothing selected.
        /// </summary>
        static void Select(ListBox list, string item)
        {
            list.SelectedIndex = list.Items.IndexOf(item);
        }

        [Fact]
        public void DevicesAndPortsAreKeptAndHandedToTheRunningLibrary()
        {
            GMP3_Operations controller = Fresh();
            using (ZenveNixUI main = MainWindow())
            {
                Control window = Find<SettingsScreen>(main, "settingsScreen1");
                ListBox devices = Find<ListBox>(window, "deviceList");
                ListBox ports = Find<ListBox>(window, "portList");
                // Adding a device both lists it and registers it with the controller, where
                // CheckDevices then returns 4 for it.
                Type(window, "deviceBox", "AT0000000222");
                Click(window, "addDeviceButton");
                Assert.Contains("AT0000000222", devices.Items.Cast<string>());
                Assert.Equal(4, controller.CheckDevices("AT0000000222"));
                Select(devices, "AT0000000222");
                // Removing it drops it from the list and from the controller: CheckDevices falls
                // to 0, and a second delete answers d_NOK.
                Click(window, "removeDeviceButton");
                Assert.DoesNotContain("AT0000000222", devices.Items.Cast<string>());
                Assert.Equal(0, controller.CheckDevices("AT0000000222"));
                Assert.Equal(GMP3_Operations.d_NOK, controller.deleteDevice("AT0000000222"));

                // Ports get no controller-side check here; only the list is compared.
                Type(window, "portBox", "COM7");
                Click(window, "addPortButton");
                Assert.Contains("COM7", ports.Items.Cast<string>());
                Select(ports, "COM7");
                Click(window, "removePortButton");
                Assert.DoesNotContain("COM7", ports.Items.Cast<string>());
            }
        }

        [Fact]
        public void PluProgrammedIsReadBackAndSoldAtItsPrice()
        {
            GMP3_Operations controller = Fresh();
            string record = "";
            using (ZenveNixUI main = MainWindow())
            {
                Control window = Find<SettingsScreen>(main, "settingsScreen1");
                // PLU 5 is the key. The other four boxes are cleared after programming so that the
                // read button alone refills them.
                Type(window, "pluNoBox", "5");
                Type(window, "pluNameBox", "ELMA");
                Type(window, "pluPriceBox", 12.5.ToString());
                Type(window, "pluSectionBox", "1");
                Type(window, "pluBarcodeBox", "8690001");
                Click(window, "pluProgramButton");
                foreach (string box in new[] { "pluNameBox", "pluPriceBox", "pluSectionBox", "pluBarcodeBox" })
                {
                    Type(window, box, "");
                }
                Click(window, "pluReadButton");
                Assert.Equal(new[] { "ELMA", 12.5.ToString(), "1", "8690001" }, new[] { Find<TextBox>(window, "pluNameBox").Text, Find<TextBox>(window, "pluPriceBox").Text, Find<TextBox>(window, "pluSectionBox").Text, Find<TextBox>(window, "pluBarcodeBox").Text });
            }
            // The controller-level sale passes 5, the PLU number, as its last argument. That PLU's
            // sale record then totals 12.5, the programmed price.
            Sale(controller, "", 0, 0, 5);
            controller.getPluSaleRecord(5, ref record);
            // 12.5 is joined with the current culture's decimal separator, so the record is
            // expected in that same culture.
            Assert.Contains("\nToplam : " + 12.5, record);
        }

        [Fact]
        public void EachTableConvertsTheUsersUnitsToTheRegistersAndBack()
        {
            GMP3_Operations controller = Fresh();
            string error = "";
            // Each row names a table, which also prefixes its ProgramButton and ReadButton,
            // followed by pairs of box name and value. The first pair is the table's key and the
            // rest are its fields.
            string[][] rows =
            {
                new[] { "vat", "vatNoBox", "2", "vatRateBox", "18" },
                new[] { "section", "sectionNoBox", "4", "sectionNameBox", "MEYVE", "sectionPriceBox", 2.5.ToString(), "sectionVatBox", "2", "sectionLimitBox", "100" },
                new[] { "plu", "pluNoBox", "7", "pluNameBox", "ÇİLEK", "pluPriceBox", 12.5.ToString(), "pluSectionBox", "4", "pluBarcodeBox", "" },
                new[] { "header", "headerNoBox", "1", "headerTextBox", "ZENVE MARKET", "headerStyleBox", "0" },
                new[] { "adjustment", "adjustmentTypeBox", "1", "adjustmentNameBox", "İNDİRİM", "adjustmentRateBox", 7.5.ToString() },
                new[] { "currency", "currencyNoBox", "1", "currencyNameBox", "DOLAR", "currencyRateBox", 32.5.ToString() },
                new[] { "limit", "limitBox", "1000" },
                new[] { "cashier", "cashierNoBox", "3", "cashierNameBox", "AYŞE", "cashierPasswordBox", "4321" },
            };
            using (ZenveNixUI main = MainWindow())
            {
                Control window = Find<SettingsScreen>(main, "settingsScreen1");
                // Checked once before the loop, so the cashier row is programmed with the active
                // box set.
                Find<CheckBox>(window, "cashierActiveBox").Checked = true;
                foreach (string[] row in rows)
                {
                    // For the vat row, for example, vatNoBox gets 2 and vatRateBox gets 18 before
                    // vatProgramButton is clicked.
                    for (int i = 1; i < row.Length; i += 2)
                    {
                        Type(window, row[i], row[i + 1]);
                    }
                    Click(window, row[0] + "ProgramButton");
                    // Clearing starts at index 3, after the key pair, so the key stays and picks
                    // what to read. The limit row has one pair only, so nothing is cleared for it.
                    for (int i = 3; i < row.Length; i += 2)
                    {
                        Type(window, row[i], "");
                    }
                    Click(window, row[0] + "ReadButton");
                    for (int i = 1; i < row.Length; i += 2)
                    {
                        // The adjustment name is not compared after the read.
                        if (row[i] != "adjustmentNameBox")
                        {
                            Assert.Equal(row[i + 1], Find<TextBox>(window, row[i]).Text);
                        }
                    }
                }
                // VAT slot 2 now lists %18, between the %1 and %20 slots.
                Assert.Equal(new object[] { "%1", "%18", "%20" }, Find<ListBox>(window, "vatList").Items.Cast<object>());
            }

            double rate = 0;
            // Adjustment 1 reads back with its 7.5 rate in the user's units.
            Check(controller.getAdjustmentTable(1, ref rate, ref error), error);
            Assert.Equal(7.5, rate);
            Check(controller.loginCashier(3, "4321", ref error), error);
            // id names the receipt that paymentItem pays below.
            int id = controller.beginSaleReceipt(ref error);
            // PLU 7 is sold by number alone, then section 4 by number alone at its programmed 2.5.
            // Both print at %18 because section 4 was given VAT 2, now 18.
            Check(controller.printReceiptItemMethod(new Item("", 7, 0, 0), ref error), error);
            Check(controller.printReceiptItemMethod(new Item("", 0, 0, 4), ref error), error);
            // A 990 item in section 4 is refused with the receipt-limit message: the receipt would
            // reach 15.00 + 990 = 1005, past the 1000 typed into limitBox.
            Assert.Equal(GMP3_Operations.d_NOK, controller.printReceiptItemMethod(new Item("TV", 0, 990, 4), ref error));
            Assert.Equal("Fiş limiti aşıldı.", error);
            // The 17,50 change in the pattern is one unit at the 32.5 DOLAR rate minus the 15.00
            // total: 32.5 − 15 = 17.5.
            Check(controller.paymentItem(5, 1, 1, id, ref error), error);
            // The programmed header line prints above the receipt number.
            Assert.Matches(@"ZENVE MARKET\n.*FİŞ NO:0001\nÇİLEK +%18 \*12,50\nMEYVE +%18 \*2,50\n.*\nPARA ÜSTÜ \*17,50\n", Paper);
        }

        [Fact]
        public void DateAndTimeSetTheRegistersClock()
        {
            GMP3_Operations controller = Fresh();
            string text = "";
            object data = null;
            using (ZenveNixUI main = MainWindow())
            {
                Control window = Find<SettingsScreen>(main, "settingsScreen1");
                // 1 February 2027 at 13:45, set through two separate pickers.
                Find<DateTimePicker>(window, "datePicker").Value = new DateTime(2027, 2, 1);
                Find<DateTimePicker>(window, "timePicker").Value = new DateTime(2027, 2, 1, 13, 45, 0);
                Click(window, "dateTimeButton");
                Assert.Equal("Tarih ve saat programlandı.", Find<Label>(window, "loginLabel").Text);
            }
            controller.getCurrentDailyData(ref text, ref data);
            // The register holds the date as DDMMYY and the time as HHMM: 1·10000 + 2·100 + 27 =
            // 10227, and 13:45 gives 1345.
            Assert.Equal(10227, ((GMP3_Operations.CURRENT_DAILY_DATA)data).date);
            Assert.Equal(1345, ((GMP3_Operations.CURRENT_DAILY_DATA)data).time);
        }

        [Fact]
        public void ChangedAdminPasswordLetsAdminAndServiceInAndAWrongOneIsRefused()
        {
            GMP3_Operations controller = Fresh();
            string error = "";
            using (ZenveNixUI main = MainWindow())
            {
                Control window = Find<SettingsScreen>(main, "settingsScreen1");
                Label result = Find<Label>(window, "loginLabel");
                // Admin password 0 is replaced with 1234. Both the admin login and the service
                // login, the latter with technician 1, then accept the new one.
                Type(window, "oldPasswordBox", "0");
                Type(window, "newPasswordBox", "1234");
                Click(window, "passwordButton");
                Assert.Equal("Şifre değiştirildi.", result.Text);
                Type(window, "adminPasswordBox", "1234");
                Click(window, "adminLoginButton");
                Assert.Equal("Yönetici girişi yapıldı.", result.Text);
                Type(window, "technicianBox", "1");
                Type(window, "servicePasswordBox", "1234");
                Click(window, "serviceLoginButton");
                Assert.Equal("Servis girişi yapıldı.", result.Text);
            }
            // The old password is refused afterward, both for login and as the old password of a
            // further change.
            Assert.Equal(GMP3_Operations.d_NOK, controller.loginAdmin(0, ref error));
            Assert.Equal("Şifre hatalı.", error);
            Assert.Equal(GMP3_Operations.d_NOK, controller.settingsAdminPassword(0, 5, ref error));
            Assert.Equal("Eski şifre hatalı.", error);
        }

        [Fact]
        public void VersionsOfTheRegisterAndTheLibraryAreShown()
        {
            Fresh();
            using (ZenveNixUI main = MainWindow())
            {
                Control window = Find<SettingsScreen>(main, "settingsScreen1");
                Click(window, "versionButton");
                // The label starts with the register version 1.9.48 and then shows the library
                // line.
                Assert.Matches(@"^ÖKC : 1\.9\.48 .*Kütüphane : libArExternal stand-in", Find<Label>(window, "versionLabel").Text);
            }
        }

        [Fact]
        public void LogoFromABmpFileIsConvertedProgrammedAndPrinted()
        {
            GMP3_Operations controller = Fresh();
            // logo.bmp is written into the AR_EXTERNAL_DIR folder.
            string path = Path.Combine(Environment.GetEnvironmentVariable("AR_EXTERNAL_DIR"), "logo.bmp");
            // Writes a small bitmap by hand: the BM signature, then each int value, which
            // BinaryWriter writes as four little-endian bytes.
            using (BinaryWriter bmp = new BinaryWriter(File.Create(path)))
            {
                bmp.Write(new byte[] { (byte)'B', (byte)'M' });
                foreach (int value in new[] { 70, 0, 62, 40, 8, 2, 1 | 1 << 16, 0, 8, 0, 0, 2, 0, 0, 0xFFFFFF, 0xAA, 0x55 })
                {
                    bmp.Write(value);
                }
            }
            using (ZenveNixUI main = MainWindow())
            {
                Control window = Find<SettingsScreen>(main, "settingsScreen1");
                Type(window, "logoPathBox", path);
                // With a terminal number the library does not know, programming fails: the click
                // returns the failure message and the state label stays empty.
                controller.setterminalno("AT0000000999");
                Assert.Equal("Logo programlanamadı.", ClickForMessage(window, "logoButton"));
                Assert.Equal("", Find<Label>(window, "logoStateLabel").Text);
                // With Terminal restored, the same file is converted and programmed, and the label
                // reports its size as 8 x 2.
                controller.setterminalno(Terminal);
                Click(window, "logoButton");
                Assert.Equal("Logo programlandı (8 x 2).", Find<Label>(window, "logoStateLabel").Text);
            }
            // The next sale prints the logo first, as two rows of 8 characters drawn with # and
            // spaces.
            Sale(controller, "SU", 1);
            Assert.StartsWith("# # # # \n # # # #\n", Paper);
        }
    }
}
