/*
 * Turns each public method call into one text command and hands it to the inherited IF_WRITE,
 * returning whatever int that call gives back. Every command starts with '@' and the command name,
 * then adds the arguments in parameter order, each after a '|' separator. Strings are added as
 * given, Int16 values through ToString(), and doubles through ToString with the invariant culture,
 * so their decimal separator is always a dot. The class holds no fields of its own, so calls do
 * not depend on each other, and sequences such as open, line items and close are left to the
 * caller.
 */
using System;

namespace FiscalNET
{
    #region class EpsonCL

    /// <summary>
    /// Derives from DriverFiscal to use its IF_WRITE sender and its Printer member; the methods
    /// here only format commands and check neither argument ranges nor call order.
    /// </summary>
    public class EpsonCL : DriverFiscal
	{
        #region Member Variables

        #endregion

        #region Constructor, Destructor

        /// <summary>
        /// Sets the inherited Printer member to a fixed value at construction; no method in this
        /// class reads Printer again, so any effect of it comes from code outside this class.
        /// </summary>
        public EpsonCL()
        {
            Printer = "TMT88";
        }

        #endregion

        #region Public Methods (ePrint+sDll)

        #region General

        public int Sincro()
        {
            string strCommand = "@Sincro";
            // The int from IF_WRITE is returned unchanged; this class neither inspects it nor
            // throws on it, so callers must check it themselves.
            return IF_WRITE(strCommand);
        }

        public int StatusRequest()
        {
            string strCommand = "@StatusRequest";
            return IF_WRITE(strCommand);
        }
        public int GetInitErrorInfo()
        {
            string strCommand = "@GetInitErrorInfo";
            return IF_WRITE(strCommand);
        }
        public int GetInternalError()
        {
            string strCommand = "@GetInternalError";
            return IF_WRITE(strCommand);
        }
        public int SetComSpeed(string byVar1)
        {
            string strCommand = "@SetComSpeed|" + byVar1;
            return IF_WRITE(strCommand);
        }
        public int GetPrinterStatus(string byVar1)
        {
            string strCommand = "@GetPrinterStatus|" + byVar1;
            return IF_WRITE(strCommand);
        }
        public int RippleTest(string byVar1, Int16 nVar2)
        {
            string strCommand = "@RippleTest|" + byVar1 + "|" +
                                nVar2.ToString();
            return IF_WRITE(strCommand);
        }
        public int GetFiscalFeatures(string byVar1)
        {
            string strCommand = "@GetFiscalFeatures|" + byVar1;
            return IF_WRITE(strCommand);
        }
        public int GetSysEvents()
        {
            string strCommand = "@GetSysEvents";
            return IF_WRITE(strCommand);
        }
        public int GetPrinterVersion(string byVar1)
        {
            string strCommand = "@GetPrinterVersion|" + byVar1;
            return IF_WRITE(strCommand);
        }

        #region SetDateTime

        public int SetDateTime(string strVar1, string strVar2)
        {
            string strCommand = "@SetDateTime|" + strVar1 + "|" +
                                strVar2;
            return IF_WRITE(strCommand);
        }

        #endregion

        #region GetDateTime

        public int GetDateTime()
        {
            string strCommand = "@GetDateTime";
            return IF_WRITE(strCommand);
        }

        #endregion

        #region SetMaxPercentDiscount

        public int SetMaxPercentDiscount(double dblVar1)
        {
            string strCommand = "@SetMaxPercentDiscount|" + dblVar1.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return IF_WRITE(strCommand);
        }

        #endregion

        #region GetInitData

        public int GetInitData(string byVar1)
        {
            string strCommand = "@GetInitData|" + byVar1;
            return IF_WRITE(strCommand);
        }

        #endregion

		#region HEADERS...TRAILERS...PAYMENT MEDIA

        #region SetHeader

        public int SetHeader(Int16 nVar1, string strVar2)
        {
            string strCommand = "@SetHeader|" + nVar1.ToString() + "|" +
                                strVar2;
            return IF_WRITE(strCommand);
        }

        #endregion

        #region GetHeader
        
        public int GetHeader(Int16 nVar1)
        {
            string strCommand = "@GetHeader|" + nVar1.ToString();
            return IF_WRITE(strCommand);
        }

        #endregion


        public int SetSiiHeader(string strVar1, string strVar2, string strVar3)
        {
            string strCommand = "@SetSiiHeader|" + strVar1 + "|" + strVar2 +
                                "|" + strVar3;
            return IF_WRITE(strCommand);
        }
        public int GetSiiHeader()
        {
            string strCommand = "@GetSiiHeader";
            return IF_WRITE(strCommand);
        }


        #region SetTrailer

	    /// <summary>
	    /// Same two-field layout as SetHeader, index first and text second; only the command name
	    /// differs.
	    /// </summary>
	    public int SetTrailer(Int16 nVar1, string strVar2)
	    {
            string strCommand = "@SetTrailer|" + nVar1.ToString() + "|" +
                                strVar2;
            return IF_WRITE(strCommand);
        }

        #endregion

        #region GetTrailer

	    public int GetTrailer(Int16 nVar1)
	    {
            string strCommand = "@GetTrailer|" + nVar1.ToString();
            return IF_WRITE(strCommand);
        }

        #endregion


        #region SetPaymentMedia

        public int SetPaymentMedia(Int16 nVar1, string strVar2)
        {
            string strCommand = "@SetPaymentMedia|" + nVar1.ToString() + "|" +
                                strVar2;
            return IF_WRITE(strCommand);
        }

        #endregion

        #region GetPaymentMedia

        public int GetPaymentMedia(Int16 nVar1)
        {
            string strCommand = "@GetPaymentMedia|" + nVar1.ToString();
            return IF_WRITE(strCommand);
        }

        #endregion

	    #endregion


        public int PaperFeed(Int16 nVar1, string byVar2)
        {
            string strCommand = "@PaperFeed|" + nVar1.ToString() + "|" +
                                byVar2;
            return IF_WRITE(strCommand);
        }
        
        public int PaperCut()
        {
            string strCommand = "@PaperCut";
            return IF_WRITE(strCommand);
        }

        public int PaperLoad(string byVar1)
        {
            string strCommand = "@PaperLoad|" + byVar1;
            return IF_WRITE(strCommand);
        }

        /// <summary>
        /// Two text fields in parameter order; swapping the arguments at a call site changes the
        /// command without any error here.
        /// </summary>
        public int PaperEject(string byVar1, string byVar2)
        {
            string strCommand = "@PaperEject|" + byVar1 + "|" + byVar2;
            return IF_WRITE(strCommand);
        }

        public int WaitCancel()
        {
            string strCommand = "@WaitCancel";
            return IF_WRITE(strCommand);
        }

        public int OpenDrawer(string byVar1)
        {
            string strCommand = "@OpenDrawer|" + byVar1;
            return IF_WRITE(strCommand);
        }
		
		#region MICR MODULE
		
        public int CheckStartMICR(string byVar1, string byVar2, string byVar3)
        {
            string strCommand = "@CheckStartMICR|" + byVar1 + "|" + byVar2 + "|" + byVar3;
            return IF_WRITE(strCommand);
        }
        public int CheckEjectMICR()
        {
            string strCommand = "@CheckEjectMICR";
            return IF_WRITE(strCommand);
        }
        public int SelectSlipMICR()
        {
            string strCommand = "@SelectSlipMICR";
            return IF_WRITE(strCommand);
        }
        
        #region GetCheckDataMICR
        public int GetCheckDataMICR()
        {
            string strCommand = "@GetCheckDataMICR";
            return IF_WRITE(strCommand);
        }
        #endregion
	    
        public int ClearHeaderMICR()
        {
            string strCommand = "@ClearHeaderMICR";
            return IF_WRITE(strCommand);
        }
        public int CheckResetPos(string byVar1)
        {
            string strCommand = "@CheckResetPos|" + byVar1;
            return IF_WRITE(strCommand);
        }
		
		#endregion

		#region SCANNER MODULE


        public int SetScannerArea(Int16 nVar1, Int16 nVar2, Int16 nVar3, Int16 nVar4)
        {
            string strCommand = "@SetScannerArea|" + nVar1.ToString() + "|" + 
                                nVar2.ToString() + "|" + nVar3.ToString() + "|" + 
                                nVar4.ToString();
            return IF_WRITE(strCommand);
        }
		#region GetScannerArea
        public int GetScannerArea()
        {
            string strCommand = "@GetScannerArea";
            return IF_WRITE(strCommand);
        }
		#endregion
        
        
        public int SetScannerCropArea(Int16 nVar1, Int16 nVar2, Int16 nVar3, Int16 nVar4, Int16 nVar5)
        {
            string strCommand = "@SetScannerCropArea|" + nVar1.ToString() + "|" + 
                                nVar2.ToString() + "|" + nVar3.ToString() + "|" + 
                                nVar4.ToString() + "|" + nVar5.ToString();
            return IF_WRITE(strCommand);
        }
        #region GetScannerCropArea
        public int GetScannerCropArea()
        {
            string strCommand = "@GetScannerCropArea";
            return IF_WRITE(strCommand);
        }
        #endregion
        
        
        public int ClearScannerCropArea(Int16 nVar1)
        {
            string strCommand = "@ClearScannerCropArea|" + nVar1.ToString();
            return IF_WRITE(strCommand);
        }

		#region ScannerPreScan
        public int ScannerPreScan()
        {
            string strCommand = "@ScannerPreScan";
            return IF_WRITE(strCommand);
        }

		#endregion

		#region ScannerStartScan

        public int ScannerStartScan(string byVar1, Int16 nVar2)
        {
            string strCommand = "@ScannerStartScan|" + byVar1 + "|" +
                                nVar2.ToString();
            return IF_WRITE(strCommand);
        }
		#endregion

		#region ScannerGetNextData
        /// <summary>
        /// No scan state is kept in this class, so starting, fetching and ending a scan are
        /// separate commands whose order the caller controls.
        /// </summary>
        public int ScannerGetNextData()   
        {
            string strCommand = "@ScannerGetNextData";
            return IF_WRITE(strCommand);
        }
		#endregion

        public int ScannerEndScan()
        {
            string strCommand = "@ScannerEndScan";
            return IF_WRITE(strCommand);
        }
        public int ScannerCancelScan() 
        {
            string strCommand = "@ScannerCancelScan";
            return IF_WRITE(strCommand);
        }

		#endregion

        #region PrintDailyClose

        #region DailyCloseZ

        public int DailyCloseZ(string byVar1)
        {
            string strCommand = "@DailyCloseZ|" + byVar1;
            return IF_WRITE(strCommand);
        }

        #endregion

        #region DailyCloseX

        public int DailyCloseX(string byVar1)
        {
            string strCommand = "@DailyCloseX|" + byVar1;
            return IF_WRITE(strCommand);
        }

        #endregion

        #region DailyCloseByDate

        public int DailyCloseByDate(string strVar1, string strVar2,
                                           string byVar3, string byVar4)
        {
            string strCommand = "@DailyCloseByDate|" + strVar1 + "|" +
                                strVar2 + "|" + byVar3 + "|" + byVar4;
            return IF_WRITE(strCommand);
        }
        #endregion

        #region DailyCloseByNumber

        /// <summary>
        /// Int16 limits both numbers to -32768 through 32767; an explicit cast of a larger value
        /// wraps in an unchecked context, so (Int16)40000 arrives here as -25536 and is sent as
        /// that.
        /// </summary>
        public int DailyCloseByNumber(Int16 nVar1, Int16 nVar2,
                                      string byVar3, string byVar4)
        {
            string strCommand = "@DailyCloseByNumber|" + nVar1.ToString() +
                                "|" + nVar2.ToString() + "|" + byVar3 +
                                "|" + byVar4;
            return IF_WRITE(strCommand);
        }

        #endregion

        #endregion

		#region REPORTS

        #region PrintReportX
        public int PrintReportX()            
        {
            string strCommand = "@PrintReportX";
            return IF_WRITE(strCommand);
        }
        #endregion

        #region GetCurrentFiscalReport
        public int GetCurrentFiscalReport(string byVar1)	
        {
            string strCommand = "@GetCurrentFiscalReport|" + byVar1;
            return IF_WRITE(strCommand);
        }
        #endregion

        #region GetCurrentVatReport
        public int GetCurrentVatReport(string byVar1, string byVar2)		
        {
            string strCommand = "@GetCurrentVatReport|" + byVar1 + "|" + byVar2;
            return IF_WRITE(strCommand);
        }
        #endregion

        #region GetCurrentPaymentReport
        public int GetCurrentPaymentReport(string byVar1, string byVar2)	
        {
            string strCommand = "@GetCurrentPaymentReport|" + byVar1 + "|" + 
                                byVar2;
            return IF_WRITE(strCommand);
        }
        #endregion

        #region GetBriefReport

        #region GetBriefReportByDate

        public int GetBriefReportByDate(string strVar1, string strVar2,
                                        string byVar3)
        {
            string strCommand = "@GetBriefReportByDate|" + strVar1 + "|" +
                                        strVar2 + "|" + byVar3;
            return IF_WRITE(strCommand);
        }
        
        #endregion
        
        #region GetBriefReportByNumber

        public int GetBriefReportByNumber(Int16 nVar1, Int16 nVar2,
                                          string byVar3)
        {
            string strCommand = "@GetBriefReportByNumber|" +
                                 nVar1.ToString() + "|" +
                                 nVar2.ToString() + "|" + byVar3;
            return IF_WRITE(strCommand);
        }

        #endregion

        #endregion


        #region StartTransactionReport

        #region StartTransactionReportByDate

        /// <summary>
        /// Four text fields in parameter order, the same layout as DailyCloseByDate with a
        /// different command name.
        /// </summary>
        public int StartTransactionReportByDate(string strVar1,
                                                string strVar2, string byVar3,
                                                string byVar4)
        {
            string strCommand = "@StartTransactionReportByDate|" + strVar1 +
                                "|" + strVar2 + "|" + byVar3 + "|" + byVar4;
            return IF_WRITE(strCommand);
        }

        #endregion

        #region StartTransactionReportByNumber

        public int StartTransactionReportByNumber(Int16 nVar1, Int16 nVar2,
                                                  string byVar3, string byVar4)
        {
            string strCommand = "@StartTransactionReportByNumber|" +
                                nVar1.ToString() + "|" + nVar2.ToString() +
                                "|" + byVar3 + "|" + byVar4;

            return IF_WRITE(strCommand);
        }

        #endregion

        #endregion


        #region GetNextTransactionReportData

        /// <summary>
        /// Each call sends the same fixed text; no counter or position is kept here, so whether a
        /// call yields further data depends only on IF_WRITE and the receiving side.
        /// </summary>
        public int GetNextTransactionReportData()
        {
            string strCommand = "@GetNextTransactionReportData";
            return IF_WRITE(strCommand);
        }

        #endregion

        #region CloseTransactionReport

        /// <summary>
        /// Closing and cancelling are separate fixed commands; nothing in this class records
        /// whether a report was started first.
        /// </summary>
        public int CloseTransactionReport()
        {
            string strCommand = "@CloseTransactionReport";
            return IF_WRITE(strCommand);
        }

        #endregion

        #region CancelTransactionReport

        public int CancelTransactionReport()
        {
            string strCommand = "@CancelTransactionReport";
            return IF_WRITE(strCommand);
        }

        #endregion

        #endregion

        #region GetWorkingMemory

        public int GetWorkingMemory()
        {
            string strCommand = "@GetWorkingMemory";
            return IF_WRITE(strCommand);
        }

        #endregion
        
		#endregion

		#region DOCUMENTS

		#region ACCOUNT/PAYMENT DOCUMENT

        #region OpenAccountPaymentDocument

        public int OpenAccountPaymentDocument(double dblVar1, Int16 nVar2, string byVar3,
                                              Int16 nVar4, Int16 nVar5)
        {
            string strCommand = "@OpenAccountPaymentDocument|" + dblVar1.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" +
                                nVar2.ToString() + "|" + byVar3 + "|" +
                                nVar4.ToString() + "|" + nVar5.ToString();
            return IF_WRITE(strCommand);
        }

        #endregion

        #region PrintAccountPaymentLineItem

        public int PrintAccountPaymentLineItem(string strVar1, string byVar2, Int16 nVar3)
        {
            string strCommand = "@PrintAccountPaymentLineItem|" + strVar1 + "|" +
                                byVar2 + "|" + nVar3.ToString();
            return IF_WRITE(strCommand);
        }

        #endregion

        #region CloseAccountPaymentDocument

        /// <summary>
        /// Two text fields, the same layout used by every Close method for the cash, internal and
        /// withdrawal documents.
        /// </summary>
        public int CloseAccountPaymentDocument(string byVar1, string byVar2)
        {
            string strCommand = "@CloseAccountPaymentDocument|" + byVar1 + "|" + byVar2;
            return IF_WRITE(strCommand);
        }

        #endregion

		#endregion

		#region CASH DOCUMENT

        #region OpenCashDocument

        /// <summary>
        /// Same five-field layout as OpenAccountPaymentDocument and OpenWithdrawalDocument, with
        /// only the command name differing, so the three can be compared field by field.
        /// </summary>
        public int OpenCashDocument(double dblVar1, Int16 nVar2, string byVar3,
                                    Int16 nVar4, Int16 nVar5)
        {
            string strCommand = "@OpenCashDocument|" + dblVar1.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" +
                                nVar2.ToString() + "|" + byVar3 + "|" +
                                nVar4.ToString() + "|" + nVar5.ToString();
            return IF_WRITE(strCommand);
        }

        #endregion

        #region PrintCashLineItem

        public int PrintCashLineItem(string strVar1, string byVar2, Int16 nVar3)
        {
            string strCommand = "@PrintCashLineItem|" + strVar1 + "|" +
                                byVar2 + "|" + nVar3.ToString();
            return IF_WRITE(strCommand);
        }

        #endregion

        #region CloseCashDocument

        public int CloseCashDocument(string byVar1, string byVar2)
        {
            string strCommand = "@CloseCashDocument|" + byVar1 + "|" + byVar2;
            return IF_WRITE(strCommand);
        }

        #endregion

		#endregion

		#region INTERNAL DOCUMENT

        #region OpenInternalDocument

        public int OpenInternalDocument(Int16 nVar1, string byVar2, Int16 nVar3, Int16 nVar4)
        {
            string strCommand = "@OpenInternalDocument|" + nVar1.ToString() + "|" +
                                byVar2 + "|" + nVar3.ToString() + "|" + nVar4.ToString();
            return IF_WRITE(strCommand);
        }

        #endregion

        #region PrintInternalLineItem

        public int PrintInternalLineItem(string strVar1, string byVar2, Int16 nVar3)
        {
            string strCommand = "@PrintInternalLineItem|" + strVar1 + "|" +
                                byVar2 + "|" + nVar3.ToString();
            return IF_WRITE(strCommand);
        }

		#endregion

        #region CloseInternalDocument

        public int CloseInternalDocument(string byVar1, string byVar2)
        {
            string strCommand = "@CloseInternalDocument|" + byVar1 + "|" + byVar2;
            return IF_WRITE(strCommand);
        }

        #endregion

		#endregion

		#region WITHDRAWAL DOCUMENT

        #region OpenWithdrawalDocument

        /// <summary>
        /// A whole-number double prints without a fractional part, so 100.0 appears as "100" in the
        /// first field.
        /// </summary>
        public int OpenWithdrawalDocument(double dblVar1, Int16 nVar2, string byVar3,
                                          Int16 nVar4, Int16 nVar5)
        {
            string strCommand = "@OpenWithdrawalDocument|" + dblVar1.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" +
                                nVar2.ToString() + "|" + byVar3 + "|" +
                                nVar4.ToString() + "|" + nVar5.ToString();
            return IF_WRITE(strCommand);
        }

        #endregion

        #region PrintWithdrawalLineItem

        public int PrintWithdrawalLineItem(string strVar1, string byVar2, Int16 nVar3)
        {
            string strCommand = "@PrintWithdrawalLineItem|" + strVar1 + "|" +
                                byVar2 + "|" + nVar3.ToString();
            return IF_WRITE(strCommand);
        }

        #endregion

        #region CloseWithdrawalDocument

        public int CloseWithdrawalDocument(string byVar1, string byVar2)
        {
            string strCommand = "@CloseWithdrawalDocument|" + byVar1 + "|" + byVar2;
            return IF_WRITE(strCommand);
        }

        #endregion

		#endregion

		#region FISCAL TICKETS DOCUMENT

        #region TicketOpen

        public int TicketOpen(Int16 nVar1, Int16 nVar2)
        {
            string strCommand = "@TicketOpen|" + nVar1.ToString() + "|" + nVar2.ToString();
            return IF_WRITE(strCommand);
        }

        #endregion

        #region TicketItem

        /// <summary>
        /// Eleven fields: one string, three doubles in invariant form, then seven strings;
        /// quantities 2.0 and 3.5 appear as "2" and "3.5", and very large values can appear in
        /// exponent form such as "1E+16".
        /// </summary>
        public int TicketItem(string strVar1, double dblVar2, double dblVar3, double dblVar4,
                              string byVar5, string byVar6, string strVar7,
                              string strVar8, string strVar9, string strVar10, string strVar11)
        {
            string strCommand = "@TicketItem|" + strVar1 + "|" +
                                dblVar2.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" +
                                dblVar3.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" +
                                dblVar4.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" +
                                byVar5 + "|" + byVar6 + "|" + strVar7 +
                                "|" + strVar8 + "|" + strVar9 + "|" +
                                strVar10 + "|" + strVar11;
            return IF_WRITE(strCommand);
        }

        #endregion

        #region TicketSubtotal

        public int TicketSubtotal(string byVar1)
        {
            string strCommand = "@TicketSubtotal|" + byVar1;
            return IF_WRITE(strCommand);
        }

        #endregion

        #region TicketReturnRecharge

        public int TicketReturnRecharge(string strVar1, double dblVar2, string byVar3,
                                        string byVar4)
        {
            string strCommand = "@TicketReturnRecharge|" + strVar1 + "|" +
                                dblVar2.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" +
                                byVar3 + "|" + byVar4;
            return IF_WRITE(strCommand);
        }

        #endregion

        #region TicketPayment

        public int TicketPayment(Int16 nVar1, double dblVar2)
        {
            string strCommand = "@TicketPayment|" + nVar1.ToString() + "|" +
                                dblVar2.ToString(System.Globalization.CultureInfo.InvariantCulture);
            return IF_WRITE(strCommand);
        }
        #endregion

        #region TicketClose

        public int TicketClose(Int16 nVar1, string strVar2, Int16 nVar3, string strVar4,
                                    Int16 nVar5, string strVar6)
        {
            string strCommand = "@TicketClose|" + nVar1.ToString() + "|" +
                                strVar2 + "|" + nVar3.ToString() +
                                "|" + strVar4 + "|" + nVar5.ToString() +
                                "|" + strVar6;
            return IF_WRITE(strCommand);
        }

        #endregion

        #region TicketOptions

        /// <summary>
        /// Four text fields; a null in any position still leaves an empty field, so the count stays
        /// at four.
        /// </summary>
        public int SetTicketOptions(string byVar1, string byVar2, string byVar3, string byVar4)
        {
            string strCommand = "@SetTicketOptions|" + byVar1 + "|" + byVar2 + "|" + byVar3 + "|" + byVar4;
            return IF_WRITE(strCommand);
        }

        public int GetTicketOptions()
        {
            string strCommand = "@GetTicketOptions";
            return IF_WRITE(strCommand);
        }

        #endregion

        #region TicketGetInfo

        public int GetTicketInfo()
        {
            string strCommand = "@GetTicketInfo";
            return IF_WRITE(strCommand);
        }

        public int GetTicketVatInfo(string byVar1)
        {
            string strCommand = "@GetTicketVatInfo|" + byVar1;
            return IF_WRITE(strCommand);
        }

        public int GetTicketPaymentInfo(string byVar1)
        {
            string strCommand = "@GetTicketPaymentInfo|" + byVar1;
            return IF_WRITE(strCommand);
        }
        #endregion

        #region TicketExtra

        public int TicketDonation(string strVar1, double dblVar2, string byVar3)
        {
            string strCommand = "@TicketDonation|" + strVar1 + "|" +
                                dblVar2.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" +
                                byVar3;
            return IF_WRITE(strCommand);
        }

        public int TicketPaymentExtra(Int16 nVar1, double dblVar2, string byVar3, string strVar4)
        {
            string strCommand = "@TicketPaymentExtra|" + nVar1.ToString() +
                                "|" + dblVar2.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" +
                                byVar3 + "|" + strVar4;
            return IF_WRITE(strCommand);
        }
        #endregion

        #endregion

		#region REFUND DOCUMENT

        #region RefundOpen

        public int RefundOpen(double dblVar1, Int16 nVar2)
        {
            string strCommand = "@RefundOpen|" +
                                dblVar1.ToString(System.Globalization.CultureInfo.InvariantCulture) + "|" +
                                nVar2.ToString();
            return IF_WRITE(strCommand);
        }

        #endregion

        #region RefundItemText

        /// <summary>
        /// strVar1 is added without escaping, so a '|' inside it splits into two fields.
        /// </summary>
        public int RefundItemText(string strVar1)
        {
            string strCommand = "@RefundItemText|" + strVar1;
            return IF_WRITE(strCommand);
        }

        #endregion

        #region RefundClose

        /// <summary>
        /// Two text fields, the same layout as the other document Close methods.
        /// </summary>
        public int RefundClose(string byVar1, string byVar2)
        {
            string strCommand = "@RefundClose|" + byVar1 + "|" + byVar2;
            return IF_WRITE(strCommand);
        }

        #endregion

		#endregion

		#region NONFISCAL DOCUMENT

        public int OpenNonFiscalReceipt(string byVar1, Int16 nVar2, Int16 nVar3)
        {
            string strCommand = "@OpenNonFiscalReceipt|" + byVar1 + "|" +
                                nVar2.ToString() + "|" + nVar3.ToString();
            return IF_WRITE(strCommand);

        }
        #region PrintNonFiscalText

        public int PrintNonFiscalText(string strVar1)
        {
            string strCommand = "@PrintNonFiscalText|" + strVar1;
            return IF_WRITE(strCommand);
        }

        #endregion
        
        /// <summary>
        /// Same alternating Int16 and string pattern as TicketClose, plus a seventh text field at
        /// the end.
        /// </summary>
        public int CloseNonFiscalReceipt(Int16 nVar1, string strVar2,
                                         Int16 nVar3, string strVar4,
                                         Int16 nVar5, string strVar6,
                                         string byVar7)
        {
            string strCommand = "@CloseNonFiscalReceipt|" + nVar1.ToString() +
                                "|" + strVar2 + "|" + nVar3.ToString() + "|" +
                                strVar4 + "|" + nVar5.ToString() + "|" +
                                strVar6 + "|" + byVar7;
            return IF_WRITE(strCommand);
        }
        
        #region GetNonFiscalReceiptInfo

        public int GetNonFiscalReceiptInfo()
        {
            string strCommand = "@GetNonFiscalReceiptInfo";
            return IF_WRITE(strCommand);
        }

        #endregion


        #region PrintNonFiscalSingleItem

        /// <summary>
        /// Forty fields: strVar1 to strVar30 as text, then Int16 and string alternating for 31 to
        /// 36, two text fields, and two Int16 values last; with all strings null and all numbers
        /// zero, the name is still followed by 40 '|'-prefixed fields.
        /// </summary>
        public int PrintNonFiscalSingleItem(string strVar1, string strVar2, string strVar3, string strVar4, string strVar5, string strVar6, string strVar7, string strVar8, string strVar9, string strVar10, string strVar11, string strVar12, string strVar13, string strVar14, string strVar15, string strVar16, string strVar17, string strVar18, string strVar19, string strVar20, string strVar21, string strVar22, string strVar23, string strVar24, string strVar25, string strVar26, string strVar27, string strVar28, string strVar29, string strVar30, Int16 nVar31, string strVar32, Int16 nVar33, string strVar34, Int16 nVar35, string strVar36, string byVar37, string byVar38, Int16 nVar39, Int16 nVar40)
            {
                string strCommand = "@PrintNonFiscalSingleItem|" + strVar1 + "|" +
                                    strVar2 + "|" + strVar3 + "|" + strVar4 + "|" +
                                    strVar5 + "|" + strVar6 + "|" + strVar7 + "|" +
                                    strVar8 + "|" + strVar9 + "|" + strVar10 + "|" +
                                    strVar11 + "|" + strVar12 + "|" + strVar13 + "|" +
                                    strVar14 + "|" + strVar15 + "|" + strVar16 + "|" +
                                    strVar17 + "|" + strVar18 + "|" + strVar19 + "|" +
                                    strVar20 + "|" + strVar21 + "|" + strVar22 + "|" +
                                    strVar23 + "|" + strVar24 + "|" + strVar25 + "|" +
                                    strVar26 + "|" + strVar27 + "|" + strVar28 + "|" +
                                    strVar29 + "|" + strVar30 + "|" + nVar31.ToString() +
                                    "|" + strVar32 + "|" + nVar33.ToString() + "|" + strVar34 +
                                    "|" + nVar35.ToString() + "|" + strVar36 + "|" + byVar37 + "|" +
                                    byVar38 + "|" + nVar39.ToString() + "|" + nVar40.ToString();

                return IF_WRITE(strCommand);
            }

        #endregion
        
		#endregion

		#region PAYMENT DOCUMENT

		#region OpenPaymentMediaDocument
        public int OpenPaymentMediaDocument(Int16 nVar1, Int16 nVar2)
        {
            string strCommand = "@OpenPaymentMediaDocument|" + nVar1.ToString() +
                                "|" + nVar2.ToString();
            return IF_WRITE(strCommand);
        }
		#endregion

		#region PrintPaymentMediaText
        /// <summary>
        /// The text is sent as the only field, unchanged.
        /// </summary>
        public int PrintPaymentMediaText(string strVar1)
        {
            string strCommand = "@PrintPaymentMediaText|" + strVar1;
            return IF_WRITE(strCommand);
        }
		#endregion

		#region ClosePaymentMediaDocument
        /// <summary>
        /// One text field, unlike the two-field Close methods of the other documents.
        /// </summary>
        public int ClosePaymentMediaDocument(string byVar1)
        {
            string strCommand = "@ClosePaymentMediaDocument|" + byVar1;
            return IF_WRITE(strCommand);
        }
		#endregion

		#region GetPaymentMediaDocumentInfo
        public int GetPaymentMediaDocumentInfo()
        {
            string strCommand = "@GetPaymentMediaDocumentInfo";
            return IF_WRITE(strCommand);
        }
		#endregion

		#endregion

		#endregion

		#region DISPLAY

		#region DisplayWriteText
        public int DisplayWriteText(string strVar1)
        {
            string strCommand = "@DisplayWriteText|" + strVar1;
            return IF_WRITE(strCommand);
        }
		#endregion

		#region DisplayClear
        public int DisplayClear(string byVar1)
        {
            string strCommand = "@DisplayClear|" + byVar1;
            return IF_WRITE(strCommand);
        }
		#endregion

		#region DisplaySetCursor
        public int DisplaySetCursor(Int16 nVar1, Int16 nVar2, string byVar3)
        {
            string strCommand = "@DisplaySetCursor|" + nVar1.ToString() +
                                "|" + nVar2.ToString() + "|" + byVar3;
            return IF_WRITE(strCommand);
        }
		#endregion

		#region DisplayConfigure
        public int DisplayConfigure(string byVar1, Int16 nVar2)
        {
            string strCommand = "@DisplayConfigure|" + byVar1 + "|" +
                                nVar2.ToString();
            return IF_WRITE(strCommand);
        }
		#endregion

		#region DisplayTest
        /// <summary>
        /// Two text fields in parameter order.
        /// </summary>
        public int DisplayTest(string byVar1, string byVar2)
        {
            string strCommand = "@DisplayTest|" + byVar1 + "|" + byVar2;
            return IF_WRITE(strCommand);
        }
		#endregion

		#endregion

		#region SLIP PRINTING

		#region SlipStartPrint
        public int SlipStartPrint(string byVar1, Int16 nVar2, Int16 nVar3, Int16 nVar4,
                                  Int16 nVar5, Int16 nVar6, Int16 nVar7)
        {
            string strCommand = "@SlipStartPrint|" + byVar1 + "|" +
                                nVar2.ToString() + "|" + nVar3.ToString() + "|" +
                                nVar4.ToString() + "|" + nVar5.ToString() + "|" +
                                nVar6.ToString() + "|" + nVar7.ToString();
            return IF_WRITE(strCommand);
        }
		#endregion

		#region SlipPrintText
        public int SlipPrintText(string strVar1, string byVar2, Int16 nVar3)
        {
            string strCommand = "@SlipPrintText|" + strVar1 + "|" +
                                byVar2 + "|" + nVar3.ToString();
            return IF_WRITE(strCommand);
        }
		#endregion

		#region SlipEndPrint
        /// <summary>
        /// Ending and cancelling share the same two-field layout; only the command name tells them
        /// apart.
        /// </summary>
        public int SlipEndPrint(string byVar1, string byVar2)
        {
            string strCommand = "@SlipEndPrint|" + byVar1 + "|" + byVar2;
            return IF_WRITE(strCommand);
        }
		#endregion

		#region SlipCancelPrint
        public int SlipCancelPrint(string byVar1, string byVar2)
        {
            string strCommand = "@SlipCancelPrint|" + byVar1 + "|" + byVar2;
            return IF_WRITE(strCommand);
        }
        #endregion

        #endregion


		#endregion
    }

    #endregion
}
