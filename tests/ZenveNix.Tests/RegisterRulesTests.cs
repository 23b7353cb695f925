/*
 * Exercises the controller directly, starting each test from Register.Fresh. Refused commands
 * return d_NOK and put the register's message in error. A short payment leaves the receipt open
 * with the rest due. The day counters add up a closed receipt, which has a voided line, a
 * discount, a surcharge and two payments, together with a voided receipt, and they restart after a
 * Z report. EJ queries return line ranges that getEjline reads back one receipt type at a time.
 */
using System;
using GMP3_form;
using GMP3_form.Controller;
using Xunit;
using static ZenveNix.Tests.Register;

namespace ZenveNix.Tests
{
    // The rules of the register that the reports rest on, through the controller.
    public class RegisterRulesTests
    {
        [Fact]
        public void RefusedCommandsComeBackAsNotOkWithTheRegistersMessage()
        {
            GMP3_Operations controller = Fresh();
            string error = "";
            // Each message checked below comes from the call just before it, which reuses the same
            // error string.
            Assert.Equal(GMP3_Operations.d_NOK, controller.printReceiptItemMethod(new Item("SU", 0, 1, 1), ref error));
            Assert.Equal("Açık fiş yok.", error);
            controller.beginSaleReceipt(ref error);
            // Section 9 is refused as not defined, while sections 1 to 3 are accepted elsewhere in
            // these tests.
            Assert.Equal(GMP3_Operations.d_NOK, controller.printReceiptItemMethod(new Item("SU", 0, 1, 9), ref error));
            Assert.Equal("Kısım tanımlı değil.", error);
            // PLU 42 was never programmed, so an item with no name and no price that refers to it
            // is refused.
            Assert.Equal(GMP3_Operations.d_NOK, controller.printReceiptItemMethod(new Item("", 42, 0, 0), ref error));
            Assert.Equal("PLU tanımlı değil.", error);
            // A Z report is refused while the receipt opened above is still open.
            Assert.Equal(GMP3_Operations.d_NOK, controller.printZReportMethod(ref error));
            Assert.Equal("Açık fiş var, Z raporu alınamaz.", error);
        }

        [Fact]
        public void PaymentShortOfTheTotalKeepsTheReceiptInPaymentWithTheRestDue()
        {
            GMP3_Operations controller = Fresh();
            string error = "";
            int status = 0, count = 0, due = 0;
            int id = controller.beginSaleReceipt(ref error);
            Check(controller.printReceiptItemMethod(new Item("PEYNİR", 0, 12.5, 1), ref error), error);
            // The total is 12.50 and 5 is paid, so the result is -5 and 750 hundredths stay due.
            Assert.Equal(-5, controller.paymentItem(1, 5, 0, id, ref error));
            Check(controller.saleReceiptStatus(id, ref status, ref count, ref due, ref error), error);
            Assert.Equal(new[] { 4, 1, 750 }, new[] { status, count, due });
            // beginSaleReceipt returns the same id, so the unfinished receipt is resumed rather
            // than a new one being opened.
            Assert.Equal(id, controller.beginSaleReceipt(ref error));
        }

        [Fact]
        public void DaysCountersAddUpClosedAndVoidedReceiptsAndStartAgainAfterAZReport()
        {
            GMP3_Operations controller = Fresh();
            string error = "", text = "";
            object data = null;
            int id = controller.beginSaleReceipt(ref error);
            Check(controller.printReceiptItemMethod(new Item("EKMEK", 0, 10, 1, 2), ref error), error);
            Check(controller.printReceiptItemMethod(new Item("SU", 0, 5, 3), ref error), error);
            Check(controller.printReceiptItemMethod(new Item("SU", 0, 5, 3), ref error), error);
            Check(controller.printVoidItemMethod("SU", 10000, 500, 3, ref error), error);
            Check(controller.printReceiptAdjustmentMethod(ref error, "", 1000, 1, 1, 1), error);
            Check(controller.printReceiptAdjustmentMethod(ref error, "", 50, 0, 2), error);
            // The payment of 20 is short of the 23.50 total, so the result is -5. The 3.50 payment
            // that follows closes the receipt, and the counters then show 2000 under
            // creditcard_total and 350 under cash_total.
            Assert.Equal(-5, controller.paymentItem(3, 20, 0, id, ref error));
            Check(controller.paymentItem(1, 3.5, 0, id, ref error), error);
            // The second receipt holds a single 4.00 line in section 2 and is voided. It counts in
            // void_receipt_num and void_receipt_total but adds nothing to section 2.
            controller.beginSaleReceipt(ref error);
            Check(controller.printReceiptItemMethod(new Item("SU", 0, 4, 2), ref error), error);
            Check(controller.printReceiptVoidMethod(ref error), error);

            controller.getCurrentDailyData(ref text, ref data);
            var day = (GMP3_Operations.CURRENT_DAILY_DATA)data;
            // Section 1 holds 2 × 10 = 2000 less the 200 discount, which is 1800. Section 3 holds
            // 500 after the 500 line is voided, plus the 50 surcharge, which is 550. Their sum is
            // the z_total of 2350.
            Assert.Equal(new[] { 1800, 0, 550 }, new[] { day.section_amount[0], day.section_amount[1], day.section_amount[2] });
            // EKMEK counts as one line even though its quantity is 2.
            Assert.Equal(new[] { 1, 0, 1 }, new[] { day.section_quantity[0], day.section_quantity[1], day.section_quantity[2] });
            Assert.Equal("KISIM 1", day.section_name[0]);
            Assert.Equal(new[] { 1800, 0, 550 }, new[] { day.vat_total[0], day.vat_total[1], day.vat_total[2] });
            // These figures match VAT included in the price. At rate 100, 1800*100/10100 is about
            // 17.8, which rounds to 18. At rate 2000, 550*2000/12000 is about 91.7, which rounds
            // to 92. Their sum is the z_totalvat of 110.
            Assert.Equal(new[] { 18, 0, 92 }, new[] { day.vat_totalvat[0], day.vat_totalvat[1], day.vat_totalvat[2] });
            Assert.Equal(new[] { 100, 1000, 2000 }, new[] { day.vat_rate[0], day.vat_rate[1], day.vat_rate[2] });
            Assert.Equal(2350, day.z_total);
            Assert.Equal(110, day.z_totalvat);
            Assert.Equal(new[] { 350, 2000, 0 }, new[] { day.cash_total, day.creditcard_total, day.credit_total });
            Assert.Equal(new[] { 200, 1, 50, 1 }, new[] { day.discount_total, day.discount_quantity, day.surcharge_total, day.surcharge_quantity });
            Assert.Equal(new[] { 500, 1 }, new[] { day.itemcancel_total, day.itemcancel_quantity });
            Assert.Equal(new[] { 1, 400 }, new[] { day.void_receipt_num, day.void_receipt_total });
            Assert.Equal(new[] { 2, 1, 2, 1 }, new[] { day.fiscal_receipt_num, day.sale_receipt_num, day.receipt_no, day.z_no });
            Assert.Contains("\nİndirim Toplamı\t:\t200\nArttırım Toplamı\t:\t50\n", text);

            Check(controller.printZReportMethod(ref error), error);
            controller.getCurrentDailyData(ref text, ref data);
            day = (GMP3_Operations.CURRENT_DAILY_DATA)data;
            // After the Z report, z_no moves to 2 and the day's counters return to 0. The
            // cumulative fields still carry 2350 and 110.
            Assert.Equal(new[] { 2, 0, 0, 0, 0 }, new[] { day.z_no, day.receipt_no, day.z_total, day.fiscal_receipt_num, day.section_amount[0] });
            Assert.Equal(new[] { 2350, 110 }, new[] { day.cumulative_total, day.cumulative_vat });
            Assert.Equal(GMP3_Operations.d_OK, controller.getOldDailyData(1, ref text));
            Assert.Contains("\nZ No\t:\t1\n", text);
            Assert.Contains("\nZ Toplamı\t:\t2350\n", text);
            // Z 2 is still open, so it has no stored record yet.
            Assert.Equal(GMP3_Operations.d_NOK, controller.getOldDailyData(2, ref text));
        }

        [Fact]
        public void JournalQueriesFindTheirRangeAndLinesKeepToTheirReceiptType()
        {
            GMP3_Operations controller = Fresh();
            string error = "";
            // Z 1 receives receipts 1 (EKMEK) and 2 (SU). After the Z report, AYRAN becomes
            // receipt 1 of Z 2.
            Sale(controller, "EKMEK", 7.5, 2);
            Sale(controller, "SU", 1.25);
            Check(controller.printZReportMethod(ref error), error);
            Sale(controller, "AYRAN", 3);
            int begin = 0, end = 0, allBegin = 0, allEnd = 0;

            // This query covers Z 1, receipts 2 to 2. Type 3 reads the receipt's lines up to end -
            // 1. At end, type 3 returns null and type 2 returns the Z report line. The second null
            // check shows that the type 2 read at end does not change what type 3 gets there.
            Check(controller.getEjQuery(1, 1, 2, 2, ref begin, ref end), "");
            Assert.Contains("FİŞ NO:0002", controller.getEjline(begin, 3));
            Assert.Contains("Z NO:0001", controller.getEjline(end - 1, 3));
            Assert.Null(controller.getEjline(end, 3));
            Assert.Contains("Z RAPORU", controller.getEjline(end, 2));
            Assert.Null(controller.getEjline(end, 3));

            Check(controller.getEjQuery(2, 2, 0, 9, ref begin, ref end), "");
            Assert.Contains("FİŞ NO:0001", controller.getEjline(begin, 1));
            Assert.Contains("Z NO:0002", controller.getEjline(end - 1, 1));
            Assert.Null(controller.getEjline(end, 1));

            DateTime now = DateTime.Now;
            // The date is packed as day*10000 + month*100 + year % 1000. The query runs from 0 to
            // 2359, so it covers the whole day.
            int today = now.Day * 10000 + now.Month * 100 + now.Year % 1000;
            Check(controller.getEjQuery(today, today, 0, 2359, ref allBegin, ref allEnd), "");
            Assert.Equal(new[] { 0, end }, new[] { allBegin, allEnd });
            Check(controller.getEjQuery(today, today, 0, 0, ref allBegin, ref allEnd), "");
            // A time range from 0 to 0 gives an empty range, with begin equal to end.
            Assert.Equal(allBegin, allEnd);
        }
    }
}
