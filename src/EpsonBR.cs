/*
 * Turns method calls into text commands for a fiscal printer driver. Each public method builds one
 * string: the command name with an '@' prefix, followed by its arguments in declaration order,
 * each preceded by '|'. It passes that string to the inherited IF_WRITE and returns IF_WRITE's
 * integer result unchanged. The class keeps no state of its own between calls and checks neither
 * arguments nor call order. Any sequence, such as opening a ticket before adding items, is left to
 * the caller.
 */
using System;
using System.Globalization;

namespace FiscalNET
{
    /// <summary>
    /// Adds no fields to what DriverFiscal provides, so each method's command string depends only
    /// on its own arguments. Every method follows the same pattern: build the command, hand it to
    /// IF_WRITE, return the result.
    /// </summary>
    public class EpsonBR : DriverFiscal
    {
        public EpsonBR()
        {
            // Sets the inherited Printer value when the object is created, so it is in place
            // before any command method can run; nothing else in this class reads or changes it.
            Printer = "TMT88FB";
        }

        public int StatusRequest()
        {
            // A command without arguments is sent as the bare name, with no trailing separator:
            // exactly '@StatusRequest'.
            string command = "@StatusRequest";
            // The int is whatever IF_WRITE returns. This class does not interpret it, so the
            // caller must check it after every call here and in the methods below.
            int result = IF_WRITE(command);
            return result;
        }

        public int GetInitErrorInfo()
        {
            string command = "@GetInitErrorInfo";
            int result = IF_WRITE(command);
            return result;
        }

        public int GetInternalError()
        {
            string command = "@GetInternalError";
            int result = IF_WRITE(command);
            return result;
        }

        public int SetComSpeed(Int16 speed)
        {
            // The Int16 is appended through its default ToString, which uses the current culture
            // and not InvariantCulture as the double arguments do; speed 9600 gives
            // '@SetComSpeed|9600'. Int16 holds at most 32767, so a larger int must be narrowed by
            // the caller before the call.
            string command = "@SetComSpeed|" + speed;
            int result = IF_WRITE(command);
            return result;
        }

        public int ResetFiscalPrinter()
        {
            string command = "@ResetFiscalPrinter";
            int result = IF_WRITE(command);
            return result;
        }

        public int GetPrinterVersion()
        {
            string command = "@GetPrinterVersion";
            int result = IF_WRITE(command);
            return result;
        }

        public int SetDateTime(string inDate, string inDayOfWeek, string inTime)
        {
            // The three strings go in exactly as given, with no format checks. A null argument
            // concatenates as an empty string, so SetDateTime(null, null, null) sends
            // '@SetDateTime|||' and keeps all three field positions.
            string command = "@SetDateTime|" + inDate + "|" + inDayOfWeek + "|" + inTime;
            int result = IF_WRITE(command);
            return result;
        }

        public int GetDateTime()
        {
            string command = "@GetDateTime";
            int result = IF_WRITE(command);
            return result;
        }

        public int SetUserInfo(string inUserFilename, string inPrepageInputFilename, string inPrepageOutputFilename, string inPrepageOptions, string inPostpageOutputFilename, Int16 inPostpageLines, string inPostpageOptions)
        {
            // Seven fields in parameter order; inPostpageLines is the only numeric one and sits
            // sixth. A '|' inside any string argument is not escaped and would split into an extra
            // field, shifting every field after it.
            string command = "@SetUserInfo|" + inUserFilename + "|" + inPrepageInputFilename + "|" + inPrepageOutputFilename + "|" + inPrepageOptions + "|" + inPostpageOutputFilename + "|" + inPostpageLines + "|" + inPostpageOptions;
            int result = IF_WRITE(command);
            return result;
        }

        public int GetInitData()
        {
            string command = "@GetInitData";
            int result = IF_WRITE(command);
            return result;
        }

        public int SetPaymentMedia(string inDescriptionOption, Int16 inPaymentCode, string inDescriptionLabel)
        {
            // The fields follow parameter order: option, numeric code, label. For example ("X", 3,
            // "Cash") sends '@SetPaymentMedia|X|3|Cash'.
            string command = "@SetPaymentMedia|" + inDescriptionOption + "|" + inPaymentCode + "|" + inDescriptionLabel;
            int result = IF_WRITE(command);
            return result;
        }

        public int GetPaymentMedia(Int16 inPaymentCode)
        {
            // Sends only the Int16 code, in the same form SetPaymentMedia uses for its second
            // field; for example, 3 gives '@GetPaymentMedia|3'.
            string command = "@GetPaymentMedia|" + inPaymentCode;
            int result = IF_WRITE(command);
            return result;
        }

        public int ClearPaymentMedia(Int16 inPaymentCode)
        {
            string command = "@ClearPaymentMedia|" + inPaymentCode;
            int result = IF_WRITE(command);
            return result;
        }

        public int SetDayLightSaving()
        {
            string command = "@SetDayLightSaving";
            int result = IF_WRITE(command);
            return result;
        }

        public int GetDayLightSaving()
        {
            string command = "@GetDayLightSaving";
            int result = IF_WRITE(command);
            return result;
        }

        public int SetISSqnDiscount(string inNewState)
        {
            // The new state is passed as free text, not as a bool, so the caller's spelling goes
            // out unchanged.
            string command = "@SetISSqnDiscount|" + inNewState;
            int result = IF_WRITE(command);
            return result;
        }

        public int GetISSqnDiscount()
        {
            string command = "@GetISSqnDiscount";
            int result = IF_WRITE(command);
            return result;
        }

        public int SetLogoData(string inSourcefile, Int16 inLogoIndex)
        {
            // Only the path text and index are sent; this method does not open or check the file.
            // For example ("logo.bmp", 1) sends '@SetLogoData|logo.bmp|1'.
            string command = "@SetLogoData|" + inSourcefile + "|" + inLogoIndex;
            int result = IF_WRITE(command);
            return result;
        }

        public int ProgramTaxes(double inTaxValue, string inTaxOptions)
        {
            // InvariantCulture keeps the decimal separator a '.' whatever the thread culture is.
            // Under a culture such as pt-BR, plain ToString would produce '18,5'. So
            // ProgramTaxes(18.5, "T") sends '@ProgramTaxes|18.5|T'. Very large or very small
            // magnitudes can come out in exponent notation.
            string sTaxValue = inTaxValue.ToString(CultureInfo.InvariantCulture);
            string command = "@ProgramTaxes|" + sTaxValue + "|" + inTaxOptions;
            int result = IF_WRITE(command);
            return result;
        }

        public int ClearTaxes(string inPrinterTax)
        {
            // The tax to clear is identified by text, not by the double used when programming it.
            string command = "@ClearTaxes|" + inPrinterTax;
            int result = IF_WRITE(command);
            return result;
        }

        public int GetTaxesTable()
        {
            string command = "@GetTaxesTable";
            int result = IF_WRITE(command);
            return result;
        }

        public int SetOperatorName(string inOperatorName, string inDiscountName)
        {
            // Two text fields in order, operator name then discount name; either may be empty, and
            // the separator between them is always sent.
            string command = "@SetOperatorName|" + inOperatorName + "|" + inDiscountName;
            int result = IF_WRITE(command);
            return result;
        }

        public int GetOperatorName()
        {
            string command = "@GetOperatorName";
            int result = IF_WRITE(command);
            return result;
        }

        public int GetGTCode()
        {
            string command = "@GetGTCode";
            int result = IF_WRITE(command);
            return result;
        }

        public int EnrollManagmentReport(string inTotalizerName)
        {
            // Registration is by name, while RemoveManagementReport below takes an Int16 number
            // instead of the name.
            string command = "@EnrollManagmentReport|" + inTotalizerName;
            int result = IF_WRITE(command);
            return result;
        }

        public int EnrollNonFiscalDoc(string inTotalizerName)
        {
            string command = "@EnrollNonFiscalDoc|" + inTotalizerName;
            int result = IF_WRITE(command);
            return result;
        }

        public int RemoveManagementReport(Int16 inTotalizerNumber)
        {
            // Sends the number only, e.g. 2 gives '@RemoveManagementReport|2'; the class keeps no
            // record of which numbers exist.
            string command = "@RemoveManagementReport|" + inTotalizerNumber;
            int result = IF_WRITE(command);
            return result;
        }

        public int RemoveNonFiscalDoc(Int16 inTotalizerNumber)
        {
            string command = "@RemoveNonFiscalDoc|" + inTotalizerNumber;
            int result = IF_WRITE(command);
            return result;
        }

        public int VerifyMonetaryOperation()
        {
            string command = "@VerifyMonetaryOperation";
            int result = IF_WRITE(command);
            return result;
        }

        public int SetCurrencySymbol(string inCurrencySymbol)
        {
            // The symbol text is sent raw, so leading or trailing spaces stay part of the field.
            string command = "@SetCurrencySymbol|" + inCurrencySymbol;
            int result = IF_WRITE(command);
            return result;
        }

        public int GetCurrencySymbol()
        {
            string command = "@GetCurrencySymbol";
            int result = IF_WRITE(command);
            return result;
        }

        public int GetDecimalPlaces()
        {
            string command = "@GetDecimalPlaces";
            int result = IF_WRITE(command);
            return result;
        }

        public int PrintLogo(string inLogoIndex)
        {
            // The logo index is text here, unlike the Int16 in SetLogoData, so it is sent
            // verbatim: "01" stays '@PrintLogo|01' and is not normalised to 1.
            string command = "@PrintLogo|" + inLogoIndex;
            int result = IF_WRITE(command);
            return result;
        }

        public int PaperFeed(Int16 inLines, string inPaperOptions)
        {
            // Line count first, then options. PaperFeed(3, "") sends '@PaperFeed|3|', keeping the
            // trailing separator so the option field is still present.
            string command = "@PaperFeed|" + inLines + "|" + inPaperOptions;
            int result = IF_WRITE(command);
            return result;
        }

        public int PaperCut()
        {
            string command = "@PaperCut";
            int result = IF_WRITE(command);
            return result;
        }

        public int PaperLoad(string inOption)
        {
            // The option string is the only field; a null option gives '@PaperLoad|'.
            string command = "@PaperLoad|" + inOption;
            int result = IF_WRITE(command);
            return result;
        }

        public int PaperEject(string inOption)
        {
            string command = "@PaperEject|" + inOption;
            int result = IF_WRITE(command);
            return result;
        }

        public int WaitCancel()
        {
            string command = "@WaitCancel";
            int result = IF_WRITE(command);
            return result;
        }

        public int OpenDrawer(string inOption)
        {
            // The drawer option is passed as text without validation.
            string command = "@OpenDrawer|" + inOption;
            int result = IF_WRITE(command);
            return result;
        }

        public int GetDrawerStatus()
        {
            string command = "@GetDrawerStatus";
            int result = IF_WRITE(command);
            return result;
        }

        public int CheckReadMICR(string strAccountName, string strCheckCode, string strVar1)
        {
            // Three text fields in parameter order. They are sent as given, so the account name
            // and check code must already be in whatever form the receiver of IF_WRITE expects.
            string command = "@CheckReadMICR|" + strAccountName + "|" + strCheckCode + "|" + strVar1;
            int result = IF_WRITE(command);
            return result;
        }

        public int CheckEjectMICR()
        {
            string command = "@CheckEjectMICR";
            int result = IF_WRITE(command);
            return result;
        }

        public int CheckSelectSlipMICR()
        {
            string command = "@CheckSelectSlipMICR";
            int result = IF_WRITE(command);
            return result;
        }

        public int CheckGetReadingMICR()
        {
            string command = "@CheckGetReadingMICR";
            int result = IF_WRITE(command);
            return result;
        }

        public int CheckClearMICR()
        {
            string command = "@CheckClearMICR";
            int result = IF_WRITE(command);
            return result;
        }

        public int CheckResetPos(string inMotorPosition)
        {
            string command = "@CheckResetPos|" + inMotorPosition;
            int result = IF_WRITE(command);
            return result;
        }

        public int SetCheckScanArea(Int16 inWidth, Int16 inHeight, Int16 inCameraPosition, Int16 inCameraGain)
        {
            // Four Int16 fields in order width, height, camera position, gain; for example (100,
            // 50, 0, 1) sends '@SetCheckScanArea|100|50|0|1'.
            string command = "@SetCheckScanArea|" + inWidth + "|" + inHeight + "|" + inCameraPosition + "|" + inCameraGain;
            int result = IF_WRITE(command);
            return result;
        }

        public int GetCheckScanArea()
        {
            string command = "@GetCheckScanArea";
            int result = IF_WRITE(command);
            return result;
        }

        public int SetCheckScanCropArea(Int16 inIndex, Int16 inLeft, Int16 inTop, Int16 inWidth, Int16 inHeight)
        {
            // The index comes first, then left, top, width, height, so this layout is not
            // SetCheckScanArea's layout with an index added. For example (1, 10, 20, 300, 100)
            // sends '@SetCheckScanCropArea|1|10|20|300|100'.
            string command = "@SetCheckScanCropArea|" + inIndex + "|" + inLeft + "|" + inTop + "|" + inWidth + "|" + inHeight;
            int result = IF_WRITE(command);
            return result;
        }

        public int GetCheckScanCropArea()
        {
            string command = "@GetCheckScanCropArea";
            int result = IF_WRITE(command);
            return result;
        }

        public int CheckClearScanCropArea(Int16 inIndex)
        {
            // Takes the same kind of Int16 index that SetCheckScanCropArea sends as its first
            // field.
            string command = "@CheckClearScanCropArea|" + inIndex;
            int result = IF_WRITE(command);
            return result;
        }

        public int CheckPrescan()
        {
            string command = "@CheckPrescan";
            int result = IF_WRITE(command);
            return result;
        }

        public int CheckStartScan(string imageName, Int16 imageQuality)
        {
            // Image name text first, then the Int16 quality; ("img", 80) sends
            // '@CheckStartScan|img|80'.
            string command = "@CheckStartScan|" + imageName + "|" + imageQuality;
            int result = IF_WRITE(command);
            return result;
        }

        public int CheckGetNextScanData()
        {
            // Every call sends the same fixed string. The class keeps no counter or buffer, so
            // repeated calls differ only in what IF_WRITE returns.
            string command = "@CheckGetNextScanData";
            int result = IF_WRITE(command);
            return result;
        }

        public int CheckEndScan()
        {
            string command = "@CheckEndScan";
            int result = IF_WRITE(command);
            return result;
        }

        public int CheckCancelScan()
        {
            string command = "@CheckCancelScan";
            int result = IF_WRITE(command);
            return result;
        }

        public int SetLineSpacing(Int16 inNewLineSpacing)
        {
            // The spacing value goes out as a single Int16 field; no range check is made here.
            string command = "@SetLineSpacing|" + inNewLineSpacing;
            int result = IF_WRITE(command);
            return result;
        }

        public int SetPageLineSpacing(Int16 inNewPageLineSpacing)
        {
            string command = "@SetPageLineSpacing|" + inNewPageLineSpacing;
            int result = IF_WRITE(command);
            return result;
        }

        public int SetPaperCut(string inOption)
        {
            string command = "@SetPaperCut|" + inOption;
            int result = IF_WRITE(command);
            return result;
        }

        public int GetPaperCut()
        {
            string command = "@GetPaperCut";
            int result = IF_WRITE(command);
            return result;
        }

        public int DailyCloseZ(string inOptions, string strVar2, string strVar3)
        {
            // Three text fields: options, then two more strings, with null or empty ones sent as
            // empty fields.
            string command = "@DailyCloseZ|" + inOptions + "|" + strVar2 + "|" + strVar3;
            int result = IF_WRITE(command);
            return result;
        }

        public int DailyCloseX(string inOption)
        {
            string command = "@DailyCloseX|" + inOption;
            int result = IF_WRITE(command);
            return result;
        }

        public int OpenFiscalDay()
        {
            string command = "@OpenFiscalDay";
            int result = IF_WRITE(command);
            return result;
        }

        public int GetCurrentDailyReport()
        {
            string command = "@GetCurrentDailyReport";
            int result = IF_WRITE(command);
            return result;
        }

        public int GetOperationTime()
        {
            string command = "@GetOperationTime";
            int result = IF_WRITE(command);
            return result;
        }

        public int GetFiscalDayStatus()
        {
            string command = "@GetFiscalDayStatus";
            int result = IF_WRITE(command);
            return result;
        }

        public int GetEnrolledTotals(string inType)
        {
            // The type selector is free text appended as the only field.
            string command = "@GetEnrolledTotals|" + inType;
            int result = IF_WRITE(command);
            return result;
        }

        public int GetNonFiscalTable(Int16 inNonFiscalNum, string inType)
        {
            // Int16 number first, then the type text; (2, "A") sends '@GetNonFiscalTable|2|A'.
            string command = "@GetNonFiscalTable|" + inNonFiscalNum + "|" + inType;
            int result = IF_WRITE(command);
            return result;
        }

        public int GetLastRegisteredItem()
        {
            string command = "@GetLastRegisteredItem";
            int result = IF_WRITE(command);
            return result;
        }

        public int GetRegisteredItemData(Int16 inIndex)
        {
            // The index is passed through unchanged; there is no check that it refers to an
            // existing item.
            string command = "@GetRegisteredItemData|" + inIndex;
            int result = IF_WRITE(command);
            return result;
        }

        public int GetCharsPerLine()
        {
            string command = "@GetCharsPerLine";
            int result = IF_WRITE(command);
            return result;
        }

        public int GetFiscalAccumulators()
        {
            string command = "@GetFiscalAccumulators";
            int result = IF_WRITE(command);
            return result;
        }

        public int GetFiscalCounters()
        {
            string command = "@GetFiscalCounters";
            int result = IF_WRITE(command);
            return result;
        }

        public int GetLastDocument()
        {
            string command = "@GetLastDocument";
            int result = IF_WRITE(command);
            return result;
        }

        public int GetReturnRechargeInfo()
        {
            string command = "@GetReturnRechargeInfo";
            int result = IF_WRITE(command);
            return result;
        }

        public int GetGeneralConfiguration()
        {
            string command = "@GetGeneralConfiguration";
            int result = IF_WRITE(command);
            return result;
        }

        public int GetInternalPrinterInfo()
        {
            string command = "@GetInternalPrinterInfo";
            int result = IF_WRITE(command);
            return result;
        }

        public int GetGrossSales()
        {
            string command = "@GetGrossSales";
            int result = IF_WRITE(command);
            return result;
        }

        public int GetDailyTotalsByNumber(Int16 inNumberFirstRecord, string inByte)
        {
            // Int16 start record first, then the text field; (5, "0") sends
            // '@GetDailyTotalsByNumber|5|0'.
            string command = "@GetDailyTotalsByNumber|" + inNumberFirstRecord + "|" + inByte;
            int result = IF_WRITE(command);
            return result;
        }

        public int DailyCloseByDate(string byteString, string strVar2, string strVar3)
        {
            // All three fields are text, so any date format is passed through untouched.
            string command = "@DailyCloseByDate|" + byteString + "|" + strVar2 + "|" + strVar3;
            int result = IF_WRITE(command);
            return result;
        }

        public int DailyCloseByNumber(string byteString, Int16 intNumber1, Int16 intNumber2)
        {
            // One text field, then two Int16 bounds; ("0", 1, 5) sends
            // '@DailyCloseByNumber|0|1|5'. Nothing checks that the first number is not greater
            // than the second.
            string command = "@DailyCloseByNumber|" + byteString + "|" + intNumber1 + "|" + intNumber2;
            int result = IF_WRITE(command);
            return result;
        }

        public int PrintAuditByNumber(Int16 intNumber1, Int16 intNumber2)
        {
            // Two Int16 bounds in parameter order; (10, 20) sends '@PrintAuditByNumber|10|20'.
            string command = "@PrintAuditByNumber|" + intNumber1 + "|" + intNumber2;
            int result = IF_WRITE(command);
            return result;
        }

        public int PrintAuditByDate(string strVar1, string strVar2)
        {
            string command = "@PrintAuditByDate|" + strVar1 + "|" + strVar2;
            int result = IF_WRITE(command);
            return result;
        }

        public int TicketOpen()
        {
            string command = "@TicketOpen";
            int result = IF_WRITE(command);
            return result;
        }

        public int TicketItem(string strVar1, string strVar2, double dbVar3, string strVar4, double dbVar5, string strVar6, string strVar7)
        {
            // Seven fields. The third and fifth are doubles formatted with InvariantCulture, the
            // rest are text. A whole double prints without a decimal point, so ("A", "B", 2.5,
            // "C", 10, "D", "E") sends '@TicketItem|A|B|2.5|C|10|D|E'.
            string command = "@TicketItem|" + strVar1 + "|" + strVar2 + "|" + dbVar3.ToString(CultureInfo.InvariantCulture) + "|" + strVar4 + "|" + dbVar5.ToString(CultureInfo.InvariantCulture) + "|" + strVar6 + "|" + strVar7;
            int result = IF_WRITE(command);
            return result;
        }

        public int TicketSubtotal()
        {
            string command = "@TicketSubtotal";
            int result = IF_WRITE(command);
            return result;
        }

        public int TicketReturnRecharge(double value, string options)
        {
            // Amount first, formatted with InvariantCulture, then options; (1.25, "D") sends
            // '@TicketReturnRecharge|1.25|D'.
            string command = "@TicketReturnRecharge|" + value.ToString(CultureInfo.InvariantCulture) + "|" + options;
            int result = IF_WRITE(command);
            return result;
        }

        public int TicketPayment(Int16 intValue, double value, string strVar, string strVar1)
        {
            // Int16 first, then the amount with a '.' decimal point, then two text fields; (1,
            // 25.75, "", "") sends '@TicketPayment|1|25.75||'.
            string command = "@TicketPayment|" + intValue + "|" + value.ToString(CultureInfo.InvariantCulture) + "|" + strVar + "|" + strVar1;
            int result = IF_WRITE(command);
            return result;
        }

        public int TicketClose(string inOption)
        {
            string command = "@TicketClose|" + inOption;
            int result = IF_WRITE(command);
            return result;
        }

        public int GetTicketInfo()
        {
            string command = "@GetTicketInfo";
            int result = IF_WRITE(command);
            return result;
        }

        public int TicketPartialCancel(Int16 itemNumber, double valueToCancel)
        {
            // Item number as Int16, then the amount with InvariantCulture; (3, 0.5) sends
            // '@TicketPartialCancel|3|0.5'.
            string command = "@TicketPartialCancel|" + itemNumber + "|" + valueToCancel.ToString(CultureInfo.InvariantCulture);
            int result = IF_WRITE(command);
            return result;
        }

        public int TicketCancel(string options, Int16 lastNumber)
        {
            // Options text first, then the Int16 number; ("C", 42) sends '@TicketCancel|C|42'.
            string command = "@TicketCancel|" + options + "|" + lastNumber;
            int result = IF_WRITE(command);
            return result;
        }

        public int SetCustomerData(string strVar1, string strVar2, string strVar3, string strVar4, string inOption)
        {
            // Five fields, with the option last; the four text values before it are concatenated
            // without checks.
            string command = "@SetCustomerData|" + strVar1 + "|" + strVar2 + "|" + strVar3 + "|" + strVar4 + "|" + inOption;
            int result = IF_WRITE(command);
            return result;
        }

        public int TicketSetTrailer(string strVar1, string strVar2, string strVar3, string strVar4, string strVar5, string strVar6, string strVar7, string strVar8)
        {
            // Always eight fields. Unused lines can be passed as empty or null, and both produce
            // empty fields, so the separator count stays at eight.
            string command = "@TicketSetTrailer|" + strVar1 + "|" + strVar2 + "|" + strVar3 + "|" + strVar4 + "|" + strVar5 + "|" + strVar6 + "|" + strVar7 + "|" + strVar8;
            int result = IF_WRITE(command);
            return result;
        }

        public int TicketSetAppID(string strVar1, string strVar2)
        {
            string command = "@TicketSetAppID|" + strVar1 + "|" + strVar2;
            int result = IF_WRITE(command);
            return result;
        }

        public int NonFiscalOpen(string inOption, Int16 intOption)
        {
            // Text option first, then the Int16; ("A", 1) sends '@NonFiscalOpen|A|1'.
            string command = "@NonFiscalOpen|" + inOption + "|" + intOption;
            int result = IF_WRITE(command);
            return result;
        }

        public int NonFiscalPrintText(string strVar)
        {
            // The text is the only field; any '|' inside it splits it into further fields.
            string command = "@NonFiscalPrintText|" + strVar;
            int result = IF_WRITE(command);
            return result;
        }

        public int NonFiscalSubtotal()
        {
            string command = "@NonFiscalSubtotal";
            int result = IF_WRITE(command);
            return result;
        }

        public int NonFiscalClose(string inOption)
        {
            string command = "@NonFiscalClose|" + inOption;
            int result = IF_WRITE(command);
            return result;
        }

        public int GetNonFiscalInfo()
        {
            string command = "@GetNonFiscalInfo";
            int result = IF_WRITE(command);
            return result;
        }

        public int NonFiscalChangePayment(Int16 stationNumber, Int16 numberOfNonFiscalDoc, double value, string pOption)
        {
            // Two Int16 values, then the amount with a '.' decimal point, then the option; (1, 2,
            // 10.5, "X") sends '@NonFiscalChangePayment|1|2|10.5|X'.
            string command = "@NonFiscalChangePayment|" + stationNumber + "|" + numberOfNonFiscalDoc + "|" + value.ToString(CultureInfo.InvariantCulture) + "|" + pOption;
            int result = IF_WRITE(command);
            return result;
        }

        public int NonFiscalItem(Int16 nonFiscalNum, double value)
        {
            // Int16 number, then amount; (4, 7.9) sends '@NonFiscalItem|4|7.9'.
            string command = "@NonFiscalItem|" + nonFiscalNum + "|" + value.ToString(CultureInfo.InvariantCulture);
            int result = IF_WRITE(command);
            return result;
        }

        public int NonFiscalReturnRecharge(double value, string pOption)
        {
            // Amount first with InvariantCulture, then option, matching TicketReturnRecharge's
            // layout.
            string command = "@NonFiscalReturnRecharge|" + value.ToString(CultureInfo.InvariantCulture) + "|" + pOption;
            int result = IF_WRITE(command);
            return result;
        }

        public int NonFiscalCancel(string options, Int16 numberOfLastNonFiscalDoc)
        {
            string command = "@NonFiscalCancel|" + options + "|" + numberOfLastNonFiscalDoc;
            int result = IF_WRITE(command);
            return result;
        }

        public int NonFiscalPayment(Int16 intNumber, double value, string strVar2, string strVar1)
        {
            // Fields follow declaration order: the third comes from strVar2 and the fourth from
            // strVar1, not from the numeric suffixes. (2, 5.0, "a", "b") sends
            // '@NonFiscalPayment|2|5|a|b'.
            string command = "@NonFiscalPayment|" + intNumber + "|" + value.ToString(CultureInfo.InvariantCulture) + "|" + strVar2 + "|" + strVar1;
            int result = IF_WRITE(command);
            return result;
        }

        public int NonFiscalOpenCCD(Int16 intNumber1, double value, Int16 intNumber2, Int16 intNumber3, string strOption)
        {
            // Mixed types in order: Int16, double, Int16, Int16, text. Only the double uses
            // InvariantCulture; (1, 9.99, 2, 3, "O") sends '@NonFiscalOpenCCD|1|9.99|2|3|O'.
            string command = "@NonFiscalOpenCCD|" + intNumber1 + "|" + value.ToString(CultureInfo.InvariantCulture) + "|" + intNumber2 + "|" + intNumber3 + "|" + strOption;
            int result = IF_WRITE(command);
            return result;
        }

        public int NonFiscalPrintTextEx(string strVar1, string strVar2, string strVar3, string strVar4, string strVar5, string strVar6, string strVar7, string strVar8, string strVar9, string strVar10, string strVar11, string strVar12, string strVar13, string strVar14, string strVar15)
        {
            // Always fifteen text fields; unused ones should be empty or null so that the fifteen
            // separators after the name keep every field in its position.
            string command = "@NonFiscalPrintTextEx|" + strVar1 + "|" + strVar2 + "|" + strVar3 + "|" + strVar4 + "|" + strVar5 + "|" + strVar6 + "|" + strVar7 + "|" + strVar8 + "|" + strVar9 + "|" + strVar10 + "|" + strVar11 + "|" + strVar12 + "|" + strVar13 + "|" + strVar14 + "|" + strVar15;
            int result = IF_WRITE(command);
            return result;
        }

        public int DisplayWriteText(string strVar)
        {
            // The display text is the only field and is sent unchanged.
            string command = "@DisplayWriteText|" + strVar;
            int result = IF_WRITE(command);
            return result;
        }

        public int DisplayClear(string byteString)
        {
            string command = "@DisplayClear|" + byteString;
            int result = IF_WRITE(command);
            return result;
        }

        public int DisplaySetCursor(string selectByte, Int16 numberLine, Int16 numberCol)
        {
            // Selector text, then Int16 line and column; ("1", 2, 5) sends
            // '@DisplaySetCursor|1|2|5'. The position is not range-checked here.
            string command = "@DisplaySetCursor|" + selectByte + "|" + numberLine + "|" + numberCol;
            int result = IF_WRITE(command);
            return result;
        }

        public int DisplayConfigure(string byteString1, string byteString2)
        {
            string command = "@DisplayConfigure|" + byteString1 + "|" + byteString2;
            int result = IF_WRITE(command);
            return result;
        }

        public int DisplayTest(string byteString)
        {
            string command = "@DisplayTest|" + byteString;
            int result = IF_WRITE(command);
            return result;
        }

        public int CheckSetEndorsementPos(string charCode, Int16 nLeft, Int16 nTop)
        {
            // Text code, then Int16 left and top offsets, in that order.
            string command = "@CheckSetEndorsementPos|" + charCode + "|" + nLeft + "|" + nTop;
            int result = IF_WRITE(command);
            return result;
        }

        public int CheckPrintEndorsementLine(string getString)
        {
            string command = "@CheckPrintEndorsementLine|" + getString;
            int result = IF_WRITE(command);
            return result;
        }

        public int CheckEjectEndorsement()
        {
            string command = "@CheckEjectEndorsement";
            int result = IF_WRITE(command);
            return result;
        }

        public int CheckPrepareEndorsement()
        {
            string command = "@CheckPrepareEndorsement";
            int result = IF_WRITE(command);
            return result;
        }

        public int CheckPrint(Int16 nLeft, double nTop, string strAccountName, string strCheckCode, string strVar1, string strVar2, string strVar3)
        {
            // nLeft is an Int16 and nTop is a double formatted with InvariantCulture, so (10, 2.5,
            // ...) starts '@CheckPrint|10|2.5|'. The five text fields follow in parameter order.
            string command = "@CheckPrint|" + nLeft + "|" + nTop.ToString(CultureInfo.InvariantCulture) + "|" + strAccountName + "|" + strCheckCode + "|" + strVar1 + "|" + strVar2 + "|" + strVar3;
            int result = IF_WRITE(command);
            return result;
        }

        public int PrintAuthentication(string charCode, string strPort)
        {
            // Two text fields, code then port, both passed through unchanged.
            string command = "@PrintAuthentication|" + charCode + "|" + strPort;
            int result = IF_WRITE(command);
            return result;
        }

        public int CheckCancelPrint()
        {
            string command = "@CheckCancelPrint";
            int result = IF_WRITE(command);
            return result;
        }

        public int GetCheckParams(Int16 parametro)
        {
            // Sends one Int16 selector; 1 gives '@GetCheckParams|1'.
            string command = "@GetCheckParams|" + parametro;
            int result = IF_WRITE(command);
            return result;
        }

        public int SetCheckParams1(Int16 iParameter, Int16 iBaudRate, Int16 iTimeout, Int16 iNumberOfRetries, Int16 iModel, Int16 iLength1, Int16 iLength2)
        {
            // Seven Int16 fields in parameter order. iBaudRate is an Int16 like the rest, so it
            // can only carry values up to 32767.
            string command = "@SetCheckParams1|" + iParameter + "|" + iBaudRate + "|" + iTimeout + "|" + iNumberOfRetries + "|" + iModel + "|" + iLength1 + "|" + iLength2;
            int result = IF_WRITE(command);
            return result;
        }

        public int SetCheckParams2(Int16 iParameter, Int16 iXS1, Int16 iXS2, Int16 iYS1, Int16 iYS2, Int16 iThreshold, Int16 iRotation, Int16 iDarkness, Int16 iTimeOut, Int16 iInvert, string getLogicalBehavior)
        {
            // Ten Int16 fields followed by one text field, eleven in all. Reordering the
            // parameters would shift every field after the change.
            string command = "@SetCheckParams2|" + iParameter + "|" + iXS1 + "|" + iXS2 + "|" + iYS1 + "|" + iYS2 + "|" + iThreshold + "|" + iRotation + "|" + iDarkness + "|" + iTimeOut + "|" + iInvert + "|" + getLogicalBehavior;
            int result = IF_WRITE(command);
            return result;
        }

        public int SetAuthenticationLogo(string strVar1, Int16 intNumber, string strVar2)
        {
            // Text, Int16, text, in parameter order; ("L", 1, "f") sends
            // '@SetAuthenticationLogo|L|1|f'.
            string command = "@SetAuthenticationLogo|" + strVar1 + "|" + intNumber + "|" + strVar2;
            int result = IF_WRITE(command);
            return result;
        }

        public int SetCheckCurrency(string inCurrencyName, string inCurrencyPlural)
        {
            // Singular name first, then plural; ("Real", "Reais") sends
            // '@SetCheckCurrency|Real|Reais'.
            string command = "@SetCheckCurrency|" + inCurrencyName + "|" + inCurrencyPlural;
            int result = IF_WRITE(command);
            return result;
        }

        public int GetCheckCurrency()
        {
            // No arguments, so the string is just the name; as everywhere in the class, the int
            // result is returned uninterpreted.
            string command = "@GetCheckCurrency";
            int result = IF_WRITE(command);
            return result;
        }

    }
}
