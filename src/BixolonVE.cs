/*
 * Turns each fiscal-printer operation into one text command and hands it to the inherited IF_WRITE
 * method. Every public method builds a string from '@', the operation name and then each argument
 * in parameter order, separated by '|', and returns IF_WRITE's integer result unchanged. The class
 * keeps no state of its own: the constructor only assigns the inherited Printer member. No method
 * here checks argument values or the order of calls. Any sequencing or validation therefore
 * depends on the caller and on IF_WRITE.
 */
using System;
using System.Globalization;

namespace FiscalNET
{
    /// <summary>
    /// Gets IF_WRITE and Printer from DriverFiscal. Each method is a thin formatter, so the command
    /// text and the field order are the only behaviour that changes here.
    /// </summary>
    public class BixolonVE : DriverFiscal
    {
        public BixolonVE()
        {
            // This constructor makes the only assignment to inherited state in this class.
            Printer = "BIXOLON";
        }

        public int OpenPrinter(System.Int16 nVar1, System.Int16 nVar2)
        {
            string strCommand;
            int nRetVal;
            
            // Int16.ToString() uses the current culture, but values from 0 to 32767 come out as
            // plain digits. For example, OpenPrinter(3, 2) yields "@OpenPrinter|3|2".
            strCommand = "@OpenPrinter" + "|" + nVar1.ToString() + "|" + nVar2.ToString();
            
            // The result is not inspected here. Whatever IF_WRITE returns, success code or error
            // code, goes straight back to the caller.
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int ClosePrinter()
        {
            string strCommand;
            int nRetVal;
            
            // A command with no arguments is the bare tag, with no trailing '|'.
            strCommand = "@ClosePrinter";
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int TrainingMode(string byVar1)
        {
            string strCommand;
            int nRetVal;
            
            // byVar1 is appended as is. A null string concatenates as empty, so TrainingMode(null)
            // sends "@TrainingMode|" with an empty final field.
            strCommand = "@TrainingMode" + "|" + byVar1;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int Login(System.Int16 nVar1)
        {
            string strCommand;
            int nRetVal;
            
            // nVar1 is the only field. The Int16 parameter type limits it to -32768..32767 before
            // any text is built.
            strCommand = "@Login" + "|" + nVar1.ToString();
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int Logoff()
        {
            string strCommand;
            int nRetVal;
            
            strCommand = "@Logoff";
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int SetCustomerData(System.Int16 nVar1, string strVar2)
        {
            string strCommand;
            int nRetVal;
            
            // strVar2 is appended unescaped. A '|' inside it becomes a field boundary in the
            // command string and shifts what follows.
            strCommand = "@SetCustomerData" + "|" + nVar1.ToString() + "|" + strVar2;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int SetCustomerTIN(string strVar1)
        {
            string strCommand;
            int nRetVal;
            
            // The TIN text is passed exactly as given. No trimming, padding or format check is
            // done here.
            strCommand = "@SetCustomerTIN" + "|" + strVar1;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int SetCustomerInfo1(string strVar1)
        {
            string strCommand;
            int nRetVal;
            
            strCommand = "@SetCustomerInfo1" + "|" + strVar1;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int SetCustomerInfo2(string strVar1)
        {
            string strCommand;
            int nRetVal;
            
            strCommand = "@SetCustomerInfo2" + "|" + strVar1;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int SetCustomerExtraData(string strVar1, string strVar2, string strVar3)
        {
            string strCommand;
            int nRetVal;
            
            // The three fields keep their positions even when empty. SetCustomerExtraData("A",
            // null, "C") produces "@SetCustomerExtraData|A||C".
            strCommand = "@SetCustomerExtraData" + "|" + strVar1 + "|" + strVar2 + "|" + strVar3;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int PrintLineItem(string strVar1, double dblVar2, double dblVar3, System.Int16 nVar4, string byVar5)
        {
            string strCommand;
            int nRetVal;
            
            // Both doubles use InvariantCulture, so the decimal separator is '.' whatever the
            // thread culture is. For example, ("Item", 10.5, 2, 1, "x") gives
            // "@PrintLineItem|Item|10.5|2|1|x", where 2.0 prints as "2". Under a comma-decimal
            // culture without InvariantCulture, 10.5 would have become "10,5".
            strCommand = "@PrintLineItem" + "|" + strVar1 + "|" + dblVar2.ToString(CultureInfo.InvariantCulture) + "|" + dblVar3.ToString(CultureInfo.InvariantCulture) + "|" + nVar4.ToString() + "|" + byVar5;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int LastItemCancel()
        {
            string strCommand;
            int nRetVal;
            
            strCommand = "@LastItemCancel";
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int Subtotal()
        {
            string strCommand;
            int nRetVal;
            
            // Subtotal sends no figures. Any running total exists only on the other side of
            // IF_WRITE.
            strCommand = "@Subtotal";
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int LastItemDiscount(double dblVar1, string byVar2)
        {
            string strCommand;
            int nRetVal;
            
            // The amount goes first and the flag text second. Default double formatting switches
            // to exponent form for small fractions, so 0.00001 prints as "1E-05".
            strCommand = "@LastItemDiscount" + "|" + dblVar1.ToString(CultureInfo.InvariantCulture) + "|" + byVar2;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int DirectPayment(System.Int16 nVar1)
        {
            string strCommand;
            int nRetVal;
            
            // Only an Int16 selector is sent. No amount travels with this command.
            strCommand = "@DirectPayment" + "|" + nVar1.ToString();
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int TotalTender(System.Int16 nVar1, double dblVar2)
        {
            string strCommand;
            int nRetVal;
            
            // The integer field comes before the amount here. TotalTender(1, 50.75) yields
            // "@TotalTender|1|50.75".
            strCommand = "@TotalTender" + "|" + nVar1.ToString() + "|" + dblVar2.ToString(CultureInfo.InvariantCulture);
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int PrintFiscalText(string strVar1)
        {
            string strCommand;
            int nRetVal;
            
            strCommand = "@PrintFiscalText" + "|" + strVar1;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int RefundItem(string strVar1, double dblVar2, double dblVar3, System.Int16 nVar4)
        {
            string strCommand;
            int nRetVal;
            
            // Has the same layout as PrintLineItem without the trailing text field: description,
            // two invariant-culture doubles, then an Int16.
            strCommand = "@RefundItem" + "|" + strVar1 + "|" + dblVar2.ToString(CultureInfo.InvariantCulture) + "|" + dblVar3.ToString(CultureInfo.InvariantCulture) + "|" + nVar4.ToString();
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int RefundClose(double dblVar1, System.Int16 nVar2)
        {
            string strCommand;
            int nRetVal;
            
            // The order is the reverse of TotalTender, with the double first and then the Int16.
            // RefundClose(20, 3) gives "@RefundClose|20|3".
            strCommand = "@RefundClose" + "|" + dblVar1.ToString(CultureInfo.InvariantCulture) + "|" + nVar2.ToString();
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int Cancel()
        {
            string strCommand;
            int nRetVal;
            
            // Cancel takes no arguments and returns IF_WRITE's result unchanged, like the other
            // no-argument commands.
            strCommand = "@Cancel";
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int BarCode(System.Int16 nVar1, string strVar2, string byVar3, string byVar4)
        {
            string strCommand;
            int nRetVal;
            
            // The four fields are an Int16 followed by three strings, all appended verbatim in
            // parameter order.
            strCommand = "@BarCode" + "|" + nVar1.ToString() + "|" + strVar2 + "|" + byVar3 + "|" + byVar4;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int PrintCashItem(System.Int16 nVar1, double dblVar2, string byVar3)
        {
            string strCommand;
            int nRetVal;
            
            // The Int16 comes first, then the invariant-culture amount, then byVar3.
            strCommand = "@PrintCashItem" + "|" + nVar1.ToString() + "|" + dblVar2.ToString(CultureInfo.InvariantCulture) + "|" + byVar3;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int CloseCashReceipt()
        {
            string strCommand;
            int nRetVal;
            
            // This is a bare command tag with no trailing field.
            strCommand = "@CloseCashReceipt";
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int PrintNonFiscalText(string strVar1, string byVar2)
        {
            string strCommand;
            int nRetVal;
            
            // The text and byVar2 are separate fields. A '|' inside strVar1 would add a field
            // between them.
            strCommand = "@PrintNonFiscalText" + "|" + strVar1 + "|" + byVar2;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int StatusRequest(string byVar1)
        {
            string strCommand;
            int nRetVal;
            
            // byVar1 is the only field. Any status data the call produces is not returned here,
            // because only IF_WRITE's integer comes back.
            strCommand = "@StatusRequest" + "|" + byVar1;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int ProgramTaxes(string byVar1, double dblVar2, string byVar3, double dblVar4, string byVar5, double dblVar6)
        {
            string strCommand;
            int nRetVal;
            
            // Three string and double pairs alternate, six fields in all. Each rate uses
            // InvariantCulture, so ("A", 16, "B", 8, "C", 0) gives "@ProgramTaxes|A|16|B|8|C|0".
            strCommand = "@ProgramTaxes" + "|" + byVar1 + "|" + dblVar2.ToString(CultureInfo.InvariantCulture) + "|" + byVar3 + "|" + dblVar4.ToString(CultureInfo.InvariantCulture) + "|" + byVar5 + "|" + dblVar6.ToString(CultureInfo.InvariantCulture);
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int SaveTaxes()
        {
            string strCommand;
            int nRetVal;
            
            // SaveTaxes carries no data. It is a separate command from ProgramTaxes, and this
            // class does not link the two.
            strCommand = "@SaveTaxes";
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int ProgramClerk(System.Int16 nVar1, string strVar2, string strVar3)
        {
            string strCommand;
            int nRetVal;
            
            // The Int16 index comes first, followed by the two strings in parameter order.
            strCommand = "@ProgramClerk" + "|" + nVar1.ToString() + "|" + strVar2 + "|" + strVar3;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int ProgramPaymentMedia(System.Int16 nVar1, string strVar2)
        {
            string strCommand;
            int nRetVal;
            
            strCommand = "@ProgramPaymentMedia" + "|" + nVar1.ToString() + "|" + strVar2;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int SetDate(string strVar1)
        {
            string strCommand;
            int nRetVal;
            
            // The date text is sent exactly as supplied. No DateTime formatting or validation
            // happens here, so the caller must pass it already formatted.
            strCommand = "@SetDate" + "|" + strVar1;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int SetTime(string strVar1)
        {
            string strCommand;
            int nRetVal;
            
            // Like SetDate, the time string is passed through without parsing or formatting.
            strCommand = "@SetTime" + "|" + strVar1;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int ProgramSymbol(System.Int16 nVar1, string strVar2)
        {
            string strCommand;
            int nRetVal;
            
            // The Int16 is followed by the text, the same two-field layout as ProgramPaymentMedia
            // and SetHeaderTrailer.
            strCommand = "@ProgramSymbol" + "|" + nVar1.ToString() + "|" + strVar2;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int ConfigureControllerByOne(System.Int16 nVar1, System.Int16 nVar2)
        {
            string strCommand;
            int nRetVal;
            
            // Both values are Int16 and are sent in parameter order. ConfigureControllerByOne(5,
            // 1) yields "@ConfigureControllerByOne|5|1".
            strCommand = "@ConfigureControllerByOne" + "|" + nVar1.ToString() + "|" + nVar2.ToString();
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int PrintConfigurationData()
        {
            string strCommand;
            int nRetVal;
            
            strCommand = "@PrintConfigurationData";
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int DailyClose(string byVar1, string byVar2)
        {
            string strCommand;
            int nRetVal;
            
            // The two flag strings are sent in parameter order with no defaulting, so an empty
            // argument leaves an empty field.
            strCommand = "@DailyClose" + "|" + byVar1 + "|" + byVar2;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int DailyCloseByDate(string strVar1, string strVar2, string byVar3, string byVar4)
        {
            string strCommand;
            int nRetVal;
            
            // The start and end text come first and the two flags last. Four fields are sent even
            // when some are empty.
            strCommand = "@DailyCloseByDate" + "|" + strVar1 + "|" + strVar2 + "|" + byVar3 + "|" + byVar4;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int DailyCloseByNumber(System.Int16 nVar1, System.Int16 nVar2, string byVar3, string byVar4)
        {
            string strCommand;
            int nRetVal;
            
            // Same layout as DailyCloseByDate, but the first two fields are Int16 values.
            // DailyCloseByNumber(1, 5, "a", "b") produces "@DailyCloseByNumber|1|5|a|b".
            strCommand = "@DailyCloseByNumber" + "|" + nVar1.ToString() + "|" + nVar2.ToString() + "|" + byVar3 + "|" + byVar4;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int Reprint()
        {
            string strCommand;
            int nRetVal;
            
            // Plain Reprint sends no range. The ByDate, ByNumber and ByTIN variants add their
            // ranges as fields.
            strCommand = "@Reprint";
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int ReprintByDate(string strVar1, string strVar2, string byVar3)
        {
            string strCommand;
            int nRetVal;
            
            // The two range strings and one flag are sent as text. Their format is not checked
            // here.
            strCommand = "@ReprintByDate" + "|" + strVar1 + "|" + strVar2 + "|" + byVar3;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int ReprintByNumber(System.Int16 nVar1, System.Int16 nVar2, string byVar3)
        {
            string strCommand;
            int nRetVal;
            
            // The range is sent as two Int16 values, so numbers above 32767 cannot be expressed
            // through this method.
            strCommand = "@ReprintByNumber" + "|" + nVar1.ToString() + "|" + nVar2.ToString() + "|" + byVar3;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int ReprintByTIN(string strVar1, string byVar2)
        {
            string strCommand;
            int nRetVal;
            
            // The TIN text is followed by the flag field.
            strCommand = "@ReprintByTIN" + "|" + strVar1 + "|" + byVar2;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int PrintAuditStatusReport()
        {
            string strCommand;
            int nRetVal;
            
            strCommand = "@PrintAuditStatusReport";
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int OpenDrawer()
        {
            string strCommand;
            int nRetVal;
            
            // OpenDrawer takes no arguments and returns IF_WRITE's result unchanged.
            strCommand = "@OpenDrawer";
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int ResetPrinterBuffer()
        {
            string strCommand;
            int nRetVal;
            
            strCommand = "@ResetPrinterBuffer";
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int PrintTest()
        {
            string strCommand;
            int nRetVal;
            
            strCommand = "@PrintTest";
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int SetHeaderTrailer(System.Int16 nVar1, string strVar2)
        {
            string strCommand;
            int nRetVal;
            
            // The Int16 goes first, then the text. The text is not trimmed or checked for length
            // here.
            strCommand = "@SetHeaderTrailer" + "|" + nVar1.ToString() + "|" + strVar2;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int SendRawCommand(string strVar1)
        {
            string strCommand;
            int nRetVal;
            
            // The payload is still wrapped as a field of "@SendRawCommand", not sent on its own.
            // It stays a single field only if it contains no '|'.
            strCommand = "@SendRawCommand" + "|" + strVar1;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int DisplayDateTime()
        {
            string strCommand;
            int nRetVal;
            
            strCommand = "@DisplayDateTime";
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int DisplayCommercial()
        {
            string strCommand;
            int nRetVal;
            
            // DisplayCommercial takes no arguments and sends just its tag.
            strCommand = "@DisplayCommercial";
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int DisplayMessage(string byVar1, string strVar2)
        {
            string strCommand;
            int nRetVal;
            
            // Unlike most methods, the flag string comes before the text here.
            strCommand = "@DisplayMessage" + "|" + byVar1 + "|" + strVar2;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int ProgramCommercial(string strVar1)
        {
            string strCommand;
            int nRetVal;
            
            strCommand = "@ProgramCommercial" + "|" + strVar1;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int ProgramMessage(System.Int16 nVar1, string strVar2)
        {
            string strCommand;
            int nRetVal;
            
            // The Int16 is followed by the message text, the same layout as ProgramSymbol.
            strCommand = "@ProgramMessage" + "|" + nVar1.ToString() + "|" + strVar2;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int ModeSlip(string byVar1)
        {
            string strCommand;
            int nRetVal;
            
            // byVar1 is the only field, and it is appended as given.
            strCommand = "@ModeSlip" + "|" + byVar1;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int FormatCheck(System.Int16 nVar1, System.Int16 nVar2, System.Int16 nVar3, System.Int16 nVar4, System.Int16 nVar5, double dblVar6, string strVar7, string strVar8)
        {
            string strCommand;
            int nRetVal;
            
            // Eight fields are sent: five Int16 values, one invariant-culture double, then two
            // strings. FormatCheck(1, 2, 3, 4, 5, 99.9, "x", "y") yields
            // "@FormatCheck|1|2|3|4|5|99.9|x|y".
            strCommand = "@FormatCheck" + "|" + nVar1.ToString() + "|" + nVar2.ToString() + "|" + nVar3.ToString() + "|" + nVar4.ToString() + "|" + nVar5.ToString() + "|" + dblVar6.ToString(CultureInfo.InvariantCulture) + "|" + strVar7 + "|" + strVar8;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int FormatEndorse(System.Int16 nVar1, string strVar2)
        {
            string strCommand;
            int nRetVal;
            
            // The Int16 comes first, then the text.
            strCommand = "@FormatEndorse" + "|" + nVar1.ToString() + "|" + strVar2;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int PrintEndorse(System.Int16 nVar1)
        {
            string strCommand;
            int nRetVal;
            
            // A single Int16 field is sent.
            strCommand = "@PrintEndorse" + "|" + nVar1.ToString();
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int ModeValidation(string byVar1)
        {
            string strCommand;
            int nRetVal;
            
            // byVar1 is the only field, sent verbatim.
            strCommand = "@ModeValidation" + "|" + byVar1;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int PrintValidation(string strVar1)
        {
            string strCommand;
            int nRetVal;
            
            // The validation text is sent as one field.
            strCommand = "@PrintValidation" + "|" + strVar1;
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

        public int ReadMICR()
        {
            string strCommand;
            int nRetVal;
            
            // Only the command tag is sent. The int result is all that comes back, so any read
            // data is not returned by this method.
            strCommand = "@ReadMICR";
            
            nRetVal = IF_WRITE(strCommand);
            
            return nRetVal;
        }

    }
}
