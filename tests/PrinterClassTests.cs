/*
 * Drives each printer class through one complete document and compares the exact lines that
 * Port.Print reads back from the port. Every command goes out as @ and its name, followed by its
 * arguments in call order joined with |. Empty strings leave adjacent bars, and numbers carry no
 * trailing zeros. The last test repeats amount-taking methods under es-AR to show that amounts
 * keep a decimal point there.
 */
using System.Globalization;
using Xunit;

namespace FiscalNET.Tests
{
    /// <summary>
    /// Each printer class's main document, from open to close, as the lines reach the port.
    /// </summary>
    public class PrinterClassTests
    {
        [Fact]
        public void EpsonTicketPrintsTicket()
        {
            string[] lines = Port.Print(new EpsonTicket(), p =>
            {
                p.TIQUEABRE("C");
                // 2.5 and 1.25 are written as given, and the doubles 21 and 0 come out with no
                // decimal part.
                p.TIQUEITEM("Coffee", 2.5, 1.25, 21, "M", 0, 0, 0);
                p.TIQUESUBTOTAL("P", "Subtotal");
                p.TIQUEPAGO("Cash", 3.5, "T");
                p.TIQUECIERRA("T");
            });
            Assert.Equal(new[] { "@TIQUEABRE|C", "@TIQUEITEM|Coffee|2.5|1.25|21|M|0|0|0", "@TIQUESUBTOTAL|P|Subtotal", "@TIQUEPAGO|Cash|3.5|T", "@TIQUECIERRA|T" }, lines);
        }

        [Fact]
        public void EpsonFormPrintsInvoice()
        {
            string[] lines = Port.Print(new EpsonForm(), p =>
            {
                // Every argument is a field: the empty string after Customer gives two bars, and
                // the four empty strings before C leave five bars in a row.
                p.FACTABRE("T", "C", "A", 1, "P", "10", "I", "I", "Customer", "", "CUIT", "20123456789", "N", "Street 1", "", "", "", "", "C");
                p.FACTITEM("Chair", 2, 10.5, 21, "M", 0, 0, "", "", "", 0, 0);
                p.FACTSUBTOTAL("P", "Subtotal");
                p.FACTPAGO("Cash", 21, "T");
                p.FACTCIERRA("T", "A", "Thanks");
            });
            Assert.Equal(new[] { "@FACTABRE|T|C|A|1|P|10|I|I|Customer||CUIT|20123456789|N|Street 1|||||C", "@FACTITEM|Chair|2|10.5|21|M|0|0||||0|0", "@FACTSUBTOTAL|P|Subtotal", "@FACTPAGO|Cash|21|T", "@FACTCIERRA|T|A|Thanks" }, lines);
        }

        [Fact]
        public void EpsonCLPrintsTicket()
        {
            string[] lines = Port.Print(new EpsonCL(), p =>
            {
                p.TicketOpen(1, 0);
                // Trailing empty arguments are kept rather than trimmed, so the seven after 19 end
                // the line with seven bars.
                p.TicketItem("Bread", 2, 1.25, 19, "", "", "", "", "", "", "");
                p.TicketSubtotal("0");
                p.TicketPayment(1, 2.5);
                // Empty strings and zeros alternate here, giving 0||0||0| with a trailing bar.
                p.TicketClose(0, "", 0, "", 0, "");
            });
            Assert.Equal(new[] { "@TicketOpen|1|0", "@TicketItem|Bread|2|1.25|19|||||||", "@TicketSubtotal|0", "@TicketPayment|1|2.5", "@TicketClose|0||0||0|" }, lines);
        }

        [Fact]
        public void EpsonDOPrintsTicket()
        {
            string[] lines = Port.Print(new EpsonDO(), p =>
            {
                // Integer and string arguments are written alike, in call order, with nothing to
                // mark their type.
                p.TicketOpen("0", 1, 2, "", "", "", "", "0", 3, 4, 5);
                p.TicketItem("Bread", 2, 1.25, 18, "", "", "", "", "", "", "", "", "", "", "");
                p.TicketSubtotal("0");
                p.TicketPayment(1, 2.5, "", "", "");
                p.TicketClose(0, "", 0, "", 0, "");
            });
            Assert.Equal(new[] { "@TicketOpen|0|1|2|||||0|3|4|5", "@TicketItem|Bread|2|1.25|18|||||||||||", "@TicketSubtotal|0", "@TicketPayment|1|2.5|||", "@TicketClose|0||0||0|" }, lines);
        }

        [Fact]
        public void EpsonBRPrintsTicket()
        {
            string[] lines = Port.Print(new EpsonBR(), p =>
            {
                // A method without arguments sends just its name, with no trailing bar.
                p.TicketOpen();
                p.TicketItem("001", "Bread", 2, "UN", 1.25, "T1", "0");
                p.TicketSubtotal();
                // The two empty strings after the amount leave two trailing bars.
                p.TicketPayment(1, 2.5, "", "");
                p.TicketClose("0");
            });
            Assert.Equal(new[] { "@TicketOpen", "@TicketItem|001|Bread|2|UN|1.25|T1|0", "@TicketSubtotal", "@TicketPayment|1|2.5||", "@TicketClose|0" }, lines);
        }

        [Fact]
        public void EpsonVEPrintsReceipt()
        {
            string[] lines = Port.Print(new EpsonVE(), p =>
            {
                // This document goes from Subtotal straight to CloseFiscalReceipt, with no payment
                // command in between.
                p.OpenFiscalReceipt("Customer", "J123", "", "", "", "", "T", "", "");
                p.PrintLineItem("Bread", 2, 1.25, 16, "M", "", "", "");
                p.Subtotal("P", "Subtotal");
                p.CloseFiscalReceipt("T");
            });
            Assert.Equal(new[] { "@OpenFiscalReceipt|Customer|J123|||||T||", "@PrintLineItem|Bread|2|1.25|16|M|||", "@Subtotal|P|Subtotal", "@CloseFiscalReceipt|T" }, lines);
        }

        [Fact]
        public void BixolonPAAndBixolonVEPrintReceipt()
        {
            // Both Bixolon classes must write these same five lines. Arguments keep call order, so
            // the price 1.25 comes before the quantity 2, unlike the other classes' item lines.
            string[] expected = { "@Login|1", "@PrintLineItem|Bread|1.25|2|1|001", "@Subtotal", "@TotalTender|1|2.5", "@Logoff" };
            Assert.Equal(expected, Port.Print(new BixolonPA(), p =>
            {
                p.Login(1);
                p.PrintLineItem("Bread", 1.25, 2, 1, "001");
                p.Subtotal();
                p.TotalTender(1, 2.5);
                p.Logoff();
            }));
            Assert.Equal(expected, Port.Print(new BixolonVE(), p =>
            {
                p.Login(1);
                p.PrintLineItem("Bread", 1.25, 2, 1, "001");
                p.Subtotal();
                p.TotalTender(1, 2.5);
                p.Logoff();
            }));
        }

        [Fact]
        public void HasarPAPrintsReceipt()
        {
            string[] lines = Port.Print(new HasarPA(), p =>
            {
                p.OpenFiscalReceipt("Customer", "", "", "", "", "", "T", "", "");
                // The rate 7 is a double and goes out as 7, while the final 0 is a string and is
                // sent as given.
                p.PrintLineItem("Bread", 2, 1.25, 7, "M", "0");
                p.Subtotal();
                p.TotalTender("Cash", 2.5, "T", 0);
                p.CloseFiscalReceipt("T");
            });
            Assert.Equal(new[] { "@OpenFiscalReceipt|Customer||||||T||", "@PrintLineItem|Bread|2|1.25|7|M|0", "@Subtotal", "@TotalTender|Cash|2.5|T|0", "@CloseFiscalReceipt|T" }, lines);
        }

        [Fact]
        public void HasarTicketPrintsReceipt()
        {
            string[] lines = Port.Print(new HasarTicket(), p =>
            {
                p.OpenFiscalReceipt("T", "T");
                // Rate and adjustment are strings here, so 21.00 and 0.00 are sent unchanged,
                // trailing zeros included.
                p.PrintLineItem("Bread", 2, 1.25, "21.00", "M", "0.00", "0", "T");
                p.Subtotal("P", "Subtotal", "0");
                // The empty last argument leaves a trailing bar.
                p.TotalTender("Cash", 2.5, "T", "0", "");
                p.CloseFiscalReceipt("T");
            });
            Assert.Equal(new[] { "@OpenFiscalReceipt|T|T", "@PrintLineItem|Bread|2|1.25|21.00|M|0.00|0|T", "@Subtotal|P|Subtotal|0", "@TotalTender|Cash|2.5|T|0|", "@CloseFiscalReceipt|T" }, lines);
        }

        [Fact]
        public void HasarFormPrintsInvoice()
        {
            string[] lines = Port.Print(new HasarForm(), p =>
            {
                p.OpenFiscalReceipt("A", "S");
                p.PrintLineItem("Chair", 2, 10.5, "21.00", "M", "0.00", "0", "T");
                p.Subtotal("P", "Subtotal", "0");
                // This TotalTender takes one argument fewer than HasarTicket's, so its line ends
                // without a trailing bar.
                p.TotalTender("Cash", 21, "T", "0");
                p.CloseFiscalReceipt("A");
            });
            Assert.Equal(new[] { "@OpenFiscalReceipt|A|S", "@PrintLineItem|Chair|2|10.5|21.00|M|0.00|0|T", "@Subtotal|P|Subtotal|0", "@TotalTender|Cash|21|T|0", "@CloseFiscalReceipt|A" }, lines);
        }

        [Fact]
        public void AmountsUseDecimalPointUnderCommaCulture()
        {
            // The culture is saved and restored in finally, so a failed assertion does not leave
            // es-AR, which writes a decimal comma, in place for later tests.
            CultureInfo culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("es-AR");
            try
            {
                string[] bixolon = Port.Print(new BixolonPA(), p =>
                {
                    p.LastItemDiscount(1.5, "D");
                    p.TotalTender(1, 20.5);
                    p.PrintRefundItem("A", 1.5, 2.5, 1);
                    p.PrintDebitItem("A", 1.5, 2.5, 1);
                    p.PrintLineItem("A", 1.5, 2.5, 1, "1");
                    p.PrintCashItem(1, 1.5, "E");
                    // Every fractional amount, such as 7.5 or 12.5, must still print with a point,
                    // never a comma, under es-AR.
                    p.ProgramTaxes("A", 7.5, "B", 10.5, "C", 12.5);
                });
                Assert.Equal(new[] { "@LastItemDiscount|1.5|D", "@TotalTender|1|20.5", "@PrintRefundItem|A|1.5|2.5|1", "@PrintDebitItem|A|1.5|2.5|1", "@PrintLineItem|A|1.5|2.5|1|1", "@PrintCashItem|1|1.5|E", "@ProgramTaxes|A|7.5|B|10.5|C|12.5" }, bixolon);

                string[] hasar = Port.Print(new HasarPA(), p =>
                {
                    p.PrintLineItem("A", 1.5, 2.5, 10.5, "M", "0");
                    p.TotalTender("Cash", 20.5, "T", 0);
                    // All four rates are checked, 10.5 and 2.5 among them, along with the trailing
                    // string field.
                    p.SetIVARates(10.5, 21, 27, 2.5, "0");
                });
                Assert.Equal(new[] { "@PrintLineItem|A|1.5|2.5|10.5|M|0", "@TotalTender|Cash|20.5|T|0", "@SetIVARates|10.5|21|27|2.5|0" }, hasar);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
            }
        }
    }
}
