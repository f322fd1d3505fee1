using System;
using System.Data.SqlClient;
using System.Globalization;

namespace FiscalNET
{
    /// <summary>
    /// Every public method builds one command string, "@" plus the method name followed by
    /// "|"-separated arguments in parameter order, hands it to IF_WRITE and returns IF_WRITE's
    /// result unchanged. No argument is checked or escaped here, so a "|" inside a string argument
    /// splits it into extra fields and shifts every later field. A null string concatenates as an
    /// empty field, which keeps the field count but sends nothing.
    /// </summary>
    public class BixolonVE : DriverFiscal
    {
        public BixolonVE()
        {
            // Tags this driver instance for the shared DriverFiscal machinery. The command strings
            // below do not include this name.
            Printer = "BIXOLON";
        }

        /// <summary>
        /// Both Int16 arguments are sent as decimal text in the order given. The whole range from
        /// -32768 to 32767 is passed through without a range check.
        /// </summary>
        public int OpenPrinter(System.Int16 nVar1, System.Int16 nVar2)
        {
            string d;
            int re;
            
            // Sends "@OpenPrinter|a|b", for example "@OpenPrinter|1|9600" for nVar1 = 1 and nVar2
            // = 9600.
            d = "@OpenPrinter" + "|" + nVar1.ToString() + "|" + nVar2.ToString();
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int ClosePrinter()
        {
            string d;
            int re;
            
            d = "@ClosePrinter";
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int TrainingMode(string byVar1)
        {
            string d;
            int re;
            
            d = "@TrainingMode" + "|" + byVar1;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int Login(System.Int16 nVar1)
        {
            string d;
            int re;
            
            d = "@Login" + "|" + nVar1.ToString();
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int Logoff()
        {
            string d;
            int re;
            
            d = "@Logoff";
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int SetCustomerData(System.Int16 nVar1, string strVar2)
        {
            string d;
            int re;
            
            d = "@SetCustomerData" + "|" + nVar1.ToString() + "|" + strVar2;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int SetCustomerTIN(string strVar1)
        {
            string d;
            int re;
            
            d = "@SetCustomerTIN" + "|" + strVar1;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int SetCustomerInfo1(string strVar1)
        {
            string d;
            int re;
            
            d = "@SetCustomerInfo1" + "|" + strVar1;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int SetCustomerInfo2(string strVar1)
        {
            string d;
            int re;
            
            d = "@SetCustomerInfo2" + "|" + strVar1;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int SetCustomerExtraData(string strVar1, string strVar2, string strVar3)
        {
            string d;
            int re;
            
            // Three string fields are always emitted, and null strings become empty fields.
            d = "@SetCustomerExtraData" + "|" + strVar1 + "|" + strVar2 + "|" + strVar3;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int PrintLineItem(string strVar1, double dblVar2, double dblVar3, System.Int16 nVar4, string byVar5)
        {
            string d;
            int re;
            
            // Doubles are formatted with the invariant culture so the decimal mark is always ".".
            // Under a culture that uses a comma, 12.5 would otherwise go out as "12,5". Default
            // double formatting can still switch to exponent form for very small or very large
            // values: 0.00001 becomes "1E-05" and 1e16 becomes "1E+16". Int16 values have no group
            // separators, so their culture-sensitive ToString only matters for the minus sign.
            d = "@PrintLineItem" + "|" + strVar1 + "|" + dblVar2.ToString(CultureInfo.InvariantCulture) + "|" + dblVar3.ToString(CultureInfo.InvariantCulture) + "|" + nVar4.ToString() + "|" + byVar5;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int LastItemCancel()
        {
            string d;
            int re;
            
            d = "@LastItemCancel";
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int Subtotal()
        {
            string d;
            int re;
            
            d = "@Subtotal";
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int LastItemDiscount(double dblVar1, string byVar2)
        {
            string d;
            int re;
            
            // Same invariant formatting as the other amounts, so a discount of 10.5 is sent as
            // "10.5".
            d = "@LastItemDiscount" + "|" + dblVar1.ToString(CultureInfo.InvariantCulture) + "|" + byVar2;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int DirectPayment(System.Int16 nVar1)
        {
            string d;
            int re;
            
            d = "@DirectPayment" + "|" + nVar1.ToString();
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int TotalTender(System.Int16 nVar1, double dblVar2)
        {
            string d;
            int re;
            
            // Produces, for example, "@TotalTender|1|100.25" for nVar1 = 1 and dblVar2 = 100.25.
            d = "@TotalTender" + "|" + nVar1.ToString() + "|" + dblVar2.ToString(CultureInfo.InvariantCulture);
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int PrintFiscalText(string strVar1)
        {
            string d;
            int re;
            
            d = "@PrintFiscalText" + "|" + strVar1;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int RefundItem(string strVar1, double dblVar2, double dblVar3, System.Int16 nVar4)
        {
            string d;
            int re;
            
            // Same field layout as PrintLineItem without the trailing byVar5 field. The two
            // doubles keep the invariant "." decimal mark.
            d = "@RefundItem" + "|" + strVar1 + "|" + dblVar2.ToString(CultureInfo.InvariantCulture) + "|" + dblVar3.ToString(CultureInfo.InvariantCulture) + "|" + nVar4.ToString();
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int RefundClose(double dblVar1, System.Int16 nVar2)
        {
            string d;
            int re;
            
            // The amount comes first and the Int16 second, which is the reverse of TotalTender's
            // order.
            d = "@RefundClose" + "|" + dblVar1.ToString(CultureInfo.InvariantCulture) + "|" + nVar2.ToString();
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int Cancel()
        {
            string d;
            int re;
            
            d = "@Cancel";
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int BarCode(System.Int16 nVar1, string strVar2, string byVar3, string byVar4)
        {
            string d;
            int re;
            
            d = "@BarCode" + "|" + nVar1.ToString() + "|" + strVar2 + "|" + byVar3 + "|" + byVar4;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int PrintCashItem(System.Int16 nVar1, double dblVar2, string byVar3)
        {
            string d;
            int re;
            
            // The Int16 comes first, then the invariant-formatted amount, then byVar3.
            d = "@PrintCashItem" + "|" + nVar1.ToString() + "|" + dblVar2.ToString(CultureInfo.InvariantCulture) + "|" + byVar3;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int CloseCashReceipt()
        {
            string d;
            int re;
            
            d = "@CloseCashReceipt";
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int PrintNonFiscalText(string strVar1, string byVar2)
        {
            string d;
            int re;
            
            d = "@PrintNonFiscalText" + "|" + strVar1 + "|" + byVar2;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int StatusRequest(string byVar1)
        {
            string d;
            int re;
            
            d = "@StatusRequest" + "|" + byVar1;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int ProgramTaxes(string byVar1, double dblVar2, string byVar3, double dblVar4, string byVar5, double dblVar6)
        {
            string d;
            int re;
            
            // Three pairs of a string and an invariant-formatted double, sent in argument order.
            // For example ("1", 16, "2", 8, "3", 0) becomes "@ProgramTaxes|1|16|2|8|3|0". Whole
            // doubles carry no decimal part.
            d = "@ProgramTaxes" + "|" + byVar1 + "|" + dblVar2.ToString(CultureInfo.InvariantCulture) + "|" + byVar3 + "|" + dblVar4.ToString(CultureInfo.InvariantCulture) + "|" + byVar5 + "|" + dblVar6.ToString(CultureInfo.InvariantCulture);
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int SaveTaxes()
        {
            string d;
            int re;
            
            d = "@SaveTaxes";
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int ProgramClerk(System.Int16 nVar1, string strVar2, string strVar3)
        {
            string d;
            int re;
            
            d = "@ProgramClerk" + "|" + nVar1.ToString() + "|" + strVar2 + "|" + strVar3;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int ProgramPaymentMedia(System.Int16 nVar1, string strVar2)
        {
            string d;
            int re;
            
            d = "@ProgramPaymentMedia" + "|" + nVar1.ToString() + "|" + strVar2;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int SetDate(string strVar1)
        {
            string d;
            int re;
            
            // The date is forwarded as text, so this method does not parse or validate it.
            d = "@SetDate" + "|" + strVar1;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int SetTime(string strVar1)
        {
            string d;
            int re;
            
            // The time is forwarded as text, the same way as SetDate.
            d = "@SetTime" + "|" + strVar1;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int ProgramSymbol(System.Int16 nVar1, string strVar2)
        {
            string d;
            int re;
            
            d = "@ProgramSymbol" + "|" + nVar1.ToString() + "|" + strVar2;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int ConfigureControllerByOne(System.Int16 nVar1, System.Int16 nVar2)
        {
            string d;
            int re;
            
            d = "@ConfigureControllerByOne" + "|" + nVar1.ToString() + "|" + nVar2.ToString();
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int PrintConfigurationData()
        {
            string d;
            int re;
            
            d = "@PrintConfigurationData";
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int DailyClose(string byVar1, string byVar2)
        {
            string d;
            int re;
            
            d = "@DailyClose" + "|" + byVar1 + "|" + byVar2;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int DailyCloseByDate(string strVar1, string strVar2, string byVar3, string byVar4)
        {
            string d;
            int re;
            
            // Both range bounds are sent as the caller's strings with no date parsing or
            // reformatting, so their format is whatever the caller supplies.
            d = "@DailyCloseByDate" + "|" + strVar1 + "|" + strVar2 + "|" + byVar3 + "|" + byVar4;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int DailyCloseByNumber(System.Int16 nVar1, System.Int16 nVar2, string byVar3, string byVar4)
        {
            string d;
            int re;
            
            // The range bounds are Int16, so numbers above 32767 cannot be passed through this
            // overload.
            d = "@DailyCloseByNumber" + "|" + nVar1.ToString() + "|" + nVar2.ToString() + "|" + byVar3 + "|" + byVar4;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int Reprint()
        {
            string d;
            int re;
            
            d = "@Reprint";
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int ReprintByDate(string strVar1, string strVar2, string byVar3)
        {
            string d;
            int re;
            
            // The date strings pass through as given, the same way as in DailyCloseByDate.
            d = "@ReprintByDate" + "|" + strVar1 + "|" + strVar2 + "|" + byVar3;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int ReprintByNumber(System.Int16 nVar1, System.Int16 nVar2, string byVar3)
        {
            string d;
            int re;
            
            // Int16 bounds limit the reprint range to 32767, the same as DailyCloseByNumber.
            d = "@ReprintByNumber" + "|" + nVar1.ToString() + "|" + nVar2.ToString() + "|" + byVar3;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int ReprintByTIN(string strVar1, string byVar2)
        {
            string d;
            int re;
            
            d = "@ReprintByTIN" + "|" + strVar1 + "|" + byVar2;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int PrintAuditStatusReport()
        {
            string d;
            int re;
            
            d = "@PrintAuditStatusReport";
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int OpenDrawer()
        {
            string d;
            int re;
            
            d = "@OpenDrawer";
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int ResetPrinterBuffer()
        {
            string d;
            int re;
            
            d = "@ResetPrinterBuffer";
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int PrintTest()
        {
            string d;
            int re;
            
            d = "@PrintTest";
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int SetHeaderTrailer(System.Int16 nVar1, string strVar2)
        {
            string d;
            int re;
            
            // nVar1 is sent before the text. A "|" inside strVar2 would add a field.
            d = "@SetHeaderTrailer" + "|" + nVar1.ToString() + "|" + strVar2;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int SendRawCommand(string strVar1)
        {
            string d;
            int re;
            
            // strVar1 is appended after a single "|" with no escaping. Any "|" it contains is sent
            // as is, and the whole command still begins with "@SendRawCommand".
            d = "@SendRawCommand" + "|" + strVar1;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int DisplayDateTime()
        {
            string d;
            int re;
            
            d = "@DisplayDateTime";
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int DisplayCommercial()
        {
            string d;
            int re;
            
            d = "@DisplayCommercial";
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int DisplayMessage(string byVar1, string strVar2)
        {
            string d;
            int re;
            
            d = "@DisplayMessage" + "|" + byVar1 + "|" + strVar2;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int ProgramCommercial(string strVar1)
        {
            string d;
            int re;
            
            d = "@ProgramCommercial" + "|" + strVar1;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int ProgramMessage(System.Int16 nVar1, string strVar2)
        {
            string d;
            int re;
            
            d = "@ProgramMessage" + "|" + nVar1.ToString() + "|" + strVar2;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int ModeSlip(string byVar1)
        {
            string d;
            int re;
            
            d = "@ModeSlip" + "|" + byVar1;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int FormatCheck(System.Int16 nVar1, System.Int16 nVar2, System.Int16 nVar3, System.Int16 nVar4, System.Int16 nVar5, double dblVar6, string strVar7, string strVar8)
        {
            string d;
            int re;
            
            // Five Int16 fields, one invariant-formatted double and two strings, always in
            // parameter order. The command always has eight fields after the name, including empty
            // ones for null strings.
            d = "@FormatCheck" + "|" + nVar1.ToString() + "|" + nVar2.ToString() + "|" + nVar3.ToString() + "|" + nVar4.ToString() + "|" + nVar5.ToString() + "|" + dblVar6.ToString(CultureInfo.InvariantCulture) + "|" + strVar7 + "|" + strVar8;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int FormatEndorse(System.Int16 nVar1, string strVar2)
        {
            string d;
            int re;
            
            d = "@FormatEndorse" + "|" + nVar1.ToString() + "|" + strVar2;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int PrintEndorse(System.Int16 nVar1)
        {
            string d;
            int re;
            
            d = "@PrintEndorse" + "|" + nVar1.ToString();
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int ModeValidation(string byVar1)
        {
            string d;
            int re;
            
            d = "@ModeValidation" + "|" + byVar1;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int PrintValidation(string strVar1)
        {
            string d;
            int re;
            
            d = "@PrintValidation" + "|" + strVar1;
            
            re = IF_WRITE(d);
            
            return re;
        }

        public int ReadMICR()
        {
            string d;
            int re;
            
            d = "@ReadMICR";
            
            re = IF_WRITE(d);
            
            return re;
        }

    }
}
