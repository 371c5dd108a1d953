/*
 * Exposes one row of the ReceivableManager table as typed properties. Each getter reads the raw
 * column value from Row and converts it with a HelperObject helper that matches the property type:
 * int, bool, decimal, string or DateTime, with enum properties cast from the int result. Each
 * setter writes the incoming value into the same column unchanged. An instance is built around an
 * existing DataRow, or from a DataSet that is handed to the base class. A static array of
 * VeldazoDBColumn entries records each column's name and SQL type, and GetColumnDefinitions
 * returns it.
 */
using System;
using System.Data;
using Veldazo;

namespace Veldazo
{
/// <ReceivableManagerDR>
//     This DataRow object is used for inserting data into the database.
//     Each instance represents a row within the ReceivableManager table.
/// </ReceivableManagerDR>
public class ReceivableManagerDR : VeldazoDR
{
  #region Class Constructor

  /// <summary>
  /// Wraps a row that already exists. This constructor checks nothing, so a row that lacks one of
  /// the columns named below fails only when the property using that column is read or written. At
  /// that point the DataRow indexer rejects the unknown column name.
  /// </summary>
  public ReceivableManagerDR(DataRow row)
  {
    // Row is the base-class member that every property in this class reads and writes. Until it
    // refers to a row with these columns, no property here can be used.
    this.Row = row;
  }

  /// <summary>
  /// All setup for this path is left to the base constructor, and this class adds no step of its
  /// own. Which row, if any, Row refers to afterwards is decided there.
  /// </summary>
  public ReceivableManagerDR(DataSet ds)
    : base(ds)
  {
  }

  #endregion


  #region DR specific methods
  /// <summary>
  /// Returns the one static array shared by the whole type, so every instance hands back the same
  /// array object. Changing an element of it changes the definitions seen through every instance,
  /// not just this one.
  /// </summary>
  public override VeldazoDBColumn[] GetColumnDefinitions
  {
    get { return ReceivableManagerDR.DBColumnDefinitions; }
  }

  /// <summary>
  /// Read-only, unlike every other property here, because there is no setter for OID. Its
  /// definition entry is the only one built with three arguments after the SQL type.
  /// </summary>
  public int Oid { get { return HelperObject.ObjectToInt(Row["OID"]); } }
  #endregion

  /// <summary>
  /// Shows the pattern used by all the properties below. The getter passes Row["AccountTypeGroup"]
  /// through ObjectToInt. The setter stores the int as given, with no range check. The column name
  /// appears twice as a literal, and both copies must match each other and the DBColumnDefinitions
  /// entry, or one direction breaks on its own.
  /// </summary>
  public int AccountTypeGroup { get { return HelperObject.ObjectToInt(Row["AccountTypeGroup"]); } set { Row["AccountTypeGroup"] = value; } }
  /// <summary>
  /// Boolean settings are read with ObjectToBool and stored as plain bools. Their definition
  /// entries use SqlDbType.Bit, most of them with no size argument.
  /// </summary>
  public bool AddTransactionDescriptionInvoiceInformation { get { return HelperObject.ObjectToBool(Row["AddTransactionDescriptionInvoiceInformation"]); } set { Row["AddTransactionDescriptionInvoiceInformation"] = value; } }
  public bool AutosavePendingSalesOrders { get { return HelperObject.ObjectToBool(Row["AutosavePendingSalesOrders"]); } set { Row["AutosavePendingSalesOrders"] = value; } }
  public bool CashSalesMustHaveClientNotes { get { return HelperObject.ObjectToBool(Row["CashSalesMustHaveClientNotes"]); } set { Row["CashSalesMustHaveClientNotes"] = value; } }
  public bool CashSalesMustUseCashSalePaymentDetails { get { return HelperObject.ObjectToBool(Row["CashSalesMustUseCashSalePaymentDetails"]); } set { Row["CashSalesMustUseCashSalePaymentDetails"] = value; } }
  /// <summary>
  /// Its definition sits in the array next to CashSalesDirectCreditMakesTillReceipt. The order of
  /// the array entries does not follow the order of the properties, so a matching entry has to be
  /// found by name.
  /// </summary>
  public bool CashSalesAllowDirectCredit { get { return HelperObject.ObjectToBool(Row["CashSalesAllowDirectCredit"]); } set { Row["CashSalesAllowDirectCredit"] = value; } }
  public bool CreatePackingSlipChargeCreditsSeparately { get { return HelperObject.ObjectToBool(Row["CreatePackingSlipChargeCreditsSeparately"]); } set { Row["CreatePackingSlipChargeCreditsSeparately"] = value; } }
  public bool GetInvoiceMarginCostFromLinkedPurchaseOrder { get { return HelperObject.ObjectToBool(Row["GetInvoiceMarginCostFromLinkedPurchaseOrder"]); } set { Row["GetInvoiceMarginCostFromLinkedPurchaseOrder"] = value; } }
  /// <summary>
  /// Read with ObjectToInt and stored as an int. InvoicePaperIsInAllPrinters further down is a
  /// separate Bit column, and nothing here ties the two values together.
  /// </summary>
  public int InvoicePaperType { get { return HelperObject.ObjectToInt(Row["InvoicePaperType"]); } set { Row["InvoicePaperType"] = value; } }
  /// <summary>
  /// Declared as VarChar of 1000 in the definitions. The setter applies no length check of its own
  /// and passes the string through unchanged.
  /// </summary>
  public string InvoiceStandardMessage { get { return HelperObject.ObjectToString(Row["InvoiceStandardMessage"]); } set { Row["InvoiceStandardMessage"] = value; } }
  /// <summary>
  /// This is one of four numbering columns, with the three below. Each is defined as Int followed
  /// by the arguments 0 and false, unlike the plain Int entries. This class never increments them:
  /// reading and writing are separate calls with nothing in between.
  /// </summary>
  public int LastNonStockInvoiceNumber { get { return HelperObject.ObjectToInt(Row["LastNonStockInvoiceNumber"]); } set { Row["LastNonStockInvoiceNumber"] = value; } }
  public int LastSalesOrderNumber { get { return HelperObject.ObjectToInt(Row["LastSalesOrderNumber"]); } set { Row["LastSalesOrderNumber"] = value; } }
  public int LastSalesQuoteNumber { get { return HelperObject.ObjectToInt(Row["LastSalesQuoteNumber"]); } set { Row["LastSalesQuoteNumber"] = value; } }
  public int LastJobCostingNumber { get { return HelperObject.ObjectToInt(Row["LastJobCostingNumber"]); } set { Row["LastJobCostingNumber"] = value; } }
  /// <summary>
  /// The getter converts the stored value to an int and then casts it to the enum. A stored 3 comes
  /// back as (enumSalesQuoteType)3 even if no member has that value, because a C# enum cast never
  /// fails. The setter stores the enum value itself rather than an int, so reading it back depends
  /// on ObjectToInt accepting that value.
  /// </summary>
  public enumSalesQuoteType SalesQuoteDefaultType { get { return (enumSalesQuoteType)HelperObject.ObjectToInt(Row["SalesQuoteDefaultType"]); } set { Row["SalesQuoteDefaultType"] = value; } }
  /// <summary>
  /// This follows the same cast pattern as SalesQuoteDefaultType, using a different enum type. Its
  /// definition entry also carries the arguments 0 and false.
  /// </summary>
  public enumReceivablePointsCalculationMethod SalesQuoteDefaultPointsType { get { return (enumReceivablePointsCalculationMethod)HelperObject.ObjectToInt(Row["SalesQuoteDefaultPointsType"]); } set { Row["SalesQuoteDefaultPointsType"] = value; } }
  /// <summary>
  /// Every enum-typed column in this class is defined as Int followed by 0 and false. There are
  /// eight such columns, counting this one.
  /// </summary>
  public enumStockMarginReportCostMethod MarginCostMethod { get { return (enumStockMarginReportCostMethod)HelperObject.ObjectToInt(Row["MarginCostMethod"]); } set { Row["MarginCostMethod"] = value; } }
  /// <summary>
  /// The two margin thresholds are Decimal columns defined with 0 and false, read through
  /// ObjectToDecimal. This class does not check that the lower value stays at or below the upper
  /// one.
  /// </summary>
  public decimal MarginLowerAutoApproveThreshold { get { return HelperObject.ObjectToDecimal(Row["MarginLowerAutoApproveThreshold"]); } set { Row["MarginLowerAutoApproveThreshold"] = value; } }
  public decimal MarginUpperAutoApproveThreshold { get { return HelperObject.ObjectToDecimal(Row["MarginUpperAutoApproveThreshold"]); } set { Row["MarginUpperAutoApproveThreshold"] = value; } }
  /// <summary>
  /// MonthEndingDate is the only DateTime column in the definitions and the only property read
  /// through ObjectToDateTime.
  /// </summary>
  public System.DateTime MonthEndingDate { get { return HelperObject.ObjectToDateTime(Row["MonthEndingDate"]); } set { Row["MonthEndingDate"] = value; } }
  /// <summary>
  /// Defined as VarChar of 255. The value is a plain string, and this class neither checks nor
  /// opens the path it holds.
  /// </summary>
  public string PackingSlipCopyPath { get { return HelperObject.ObjectToString(Row["PackingSlipCopyPath"]); } set { Row["PackingSlipCopyPath"] = value; } }
  public bool PackingSlipMustPrintOfficeCopy { get { return HelperObject.ObjectToBool(Row["PackingSlipMustPrintOfficeCopy"]); } set { Row["PackingSlipMustPrintOfficeCopy"] = value; } }
  /// <summary>
  /// The int getter and setter follow the InvoicePaperType pattern. PackingSlipPaperIsInAllPrinters
  /// on the next line is a separate Bit column.
  /// </summary>
  public int PackingSlipPaperType { get { return HelperObject.ObjectToInt(Row["PackingSlipPaperType"]); } set { Row["PackingSlipPaperType"] = value; } }
  public bool PackingSlipPaperIsInAllPrinters { get { return HelperObject.ObjectToBool(Row["PackingSlipPaperIsInAllPrinters"]); } set { Row["PackingSlipPaperIsInAllPrinters"] = value; } }
  public bool ForceUpperCaseOnPackingSlips { get { return HelperObject.ObjectToBool(Row["ForceUpperCaseOnPackingSlips"]); } set { Row["ForceUpperCaseOnPackingSlips"] = value; } }
  /// <summary>
  /// This is the quote counterpart to the invoice and packing-slip paper type columns: the same Int
  /// column with the same int accessors.
  /// </summary>
  public int QuotePaperType { get { return HelperObject.ObjectToInt(Row["QuotePaperType"]); } set { Row["QuotePaperType"] = value; } }
  public bool QuotePaperIsInAllPrinters { get { return HelperObject.ObjectToBool(Row["QuotePaperIsInAllPrinters"]); } set { Row["QuotePaperIsInAllPrinters"] = value; } }
  public bool QuotePresentationToIgnoreTax { get { return HelperObject.ObjectToBool(Row["QuotePresentationToIgnoreTax"]); } set { Row["QuotePresentationToIgnoreTax"] = value; } }
  /// <summary>
  /// Defined as VarChar of 1000, like InvoiceStandardMessage, and passed through the setter
  /// unchanged.
  /// </summary>
  public string QuoteStandardMessage { get { return HelperObject.ObjectToString(Row["QuoteStandardMessage"]); } set { Row["QuoteStandardMessage"] = value; } }
  /// <summary>
  /// Also VarChar of 1000. The whole path and filename are held in one string column, and this
  /// property neither splits nor checks it.
  /// </summary>
  public string QuoteTermsAndConditionsPathAndFilename { get { return HelperObject.ObjectToString(Row["QuoteTermsAndConditionsPathAndFilename"]); } set { Row["QuoteTermsAndConditionsPathAndFilename"] = value; } }
  /// <summary>
  /// An Int column read with ObjectToInt. The property only holds the number, and nothing here
  /// looks it up.
  /// </summary>
  public int RoundingGeneralLedgerAccount { get { return HelperObject.ObjectToInt(Row["RoundingGeneralLedgerAccount"]); } set { Row["RoundingGeneralLedgerAccount"] = value; } }
  public bool SalesOrdersCheckForNegativeStock { get { return HelperObject.ObjectToBool(Row["SalesOrdersCheckForNegativeStock"]); } set { Row["SalesOrdersCheckForNegativeStock"] = value; } }
  public bool SalesOrderIncludeClientReferenceTabStop { get { return HelperObject.ObjectToBool(Row["SalesOrderIncludeClientReferenceTabStop"]); } set { Row["SalesOrderIncludeClientReferenceTabStop"] = value; } }
  public bool SalesOrderIncludeClientNotesTabStop { get { return HelperObject.ObjectToBool(Row["SalesOrderIncludeClientNotesTabStop"]); } set { Row["SalesOrderIncludeClientNotesTabStop"] = value; } }
  public bool SalesOrderStaffMustBeEntered { get { return HelperObject.ObjectToBool(Row["SalesOrderStaffMustBeEntered"]); } set { Row["SalesOrderStaffMustBeEntered"] = value; } }
  /// <summary>
  /// This flag and the one below are separate Bit columns, one for sales orders and one for sales
  /// quotes. Setting one does not change the other.
  /// </summary>
  public bool OnlyAdministratorsCanResetSalesOrders { get { return HelperObject.ObjectToBool(Row["OnlyAdministratorsCanResetSalesOrders"]); } set { Row["OnlyAdministratorsCanResetSalesOrders"] = value; } }
  public bool OnlyAdministratorsCanResetSalesQuotes { get { return HelperObject.ObjectToBool(Row["OnlyAdministratorsCanResetSalesQuotes"]); } set { Row["OnlyAdministratorsCanResetSalesQuotes"] = value; } }
  /// <summary>
  /// This is a plain Int column with no size argument in its definition, read and written like
  /// AccountTypeGroup.
  /// </summary>
  public int TradeDesktopEntityGroup { get { return HelperObject.ObjectToInt(Row["TradeDesktopEntityGroup"]); } set { Row["TradeDesktopEntityGroup"] = value; } }
  /// <summary>
  /// Stored and exposed as an int through an Int column, not as a bool, even though the Bit flags
  /// around it are bools. Callers receive whatever number ObjectToInt yields.
  /// </summary>
  public int FreightIgnoreInMarginApproval { get { return HelperObject.ObjectToInt(Row["FreightIgnoreInMarginApproval"]); } set { Row["FreightIgnoreInMarginApproval"] = value; } }
  public bool ShowMarginOnQuickPrice { get { return HelperObject.ObjectToBool(Row["ShowMarginOnQuickPrice"]); } set { Row["ShowMarginOnQuickPrice"] = value; } }
  public bool PackingSlipOfficeCopyShowBinLocations { get { return HelperObject.ObjectToBool(Row["PackingSlipOfficeCopyShowBinLocations"]); } set { Row["PackingSlipOfficeCopyShowBinLocations"] = value; } }
  public bool InvoicePaperIsInAllPrinters { get { return HelperObject.ObjectToBool(Row["InvoicePaperIsInAllPrinters"]); } set { Row["InvoicePaperIsInAllPrinters"] = value; } }
  public bool ReceivableAccountSpecificContractsMustWin { get { return HelperObject.ObjectToBool(Row["ReceivableAccountSpecificContractsMustWin"]); } set { Row["ReceivableAccountSpecificContractsMustWin"] = value; } }
  /// <summary>
  /// An Int column holding a number. This class does not relate it to any other column.
  /// </summary>
  public int InterCompanyNonStockItem { get { return HelperObject.ObjectToInt(Row["InterCompanyNonStockItem"]); } set { Row["InterCompanyNonStockItem"] = value; } }
  public bool ReceivableInvoiceMustPrintNettColumn { get { return HelperObject.ObjectToBool(Row["ReceivableInvoiceMustPrintNettColumn"]); } set { Row["ReceivableInvoiceMustPrintNettColumn"] = value; } }
  public bool ReceivableStatementMustPrintAgeingDetails { get { return HelperObject.ObjectToBool(Row["ReceivableStatementMustPrintAgeingDetails"]); } set { Row["ReceivableStatementMustPrintAgeingDetails"] = value; } }
  public bool ReceivableStatementPrintBranchDetails { get { return HelperObject.ObjectToBool(Row["ReceivableStatementPrintBranchDetails"]); } set { Row["ReceivableStatementPrintBranchDetails"] = value; } }
  public bool ReceivableStatementSuppressAccountType { get { return HelperObject.ObjectToBool(Row["ReceivableStatementSuppressAccountType"]); } set { Row["ReceivableStatementSuppressAccountType"] = value; } }
  /// <summary>
  /// This Bit flag is read through ObjectToBool like the other flags. Its definition entry sits
  /// among the statement flags in the array.
  /// </summary>
  public bool AlwaysPrintZeroAmountInvoices { get { return HelperObject.ObjectToBool(Row["AlwaysPrintZeroAmountInvoices"]); } set { Row["AlwaysPrintZeroAmountInvoices"] = value; } }
  public bool HideSalesOrderCopyButton { get { return HelperObject.ObjectToBool(Row["HideSalesOrderCopyButton"]); } set { Row["HideSalesOrderCopyButton"] = value; } }
  /// <summary>
  /// An enum property whose definition is Int with 0 and false, like the other enum columns. A
  /// stored number with no matching member still casts without error.
  /// </summary>
  public enumReceivableCostPriceForDiscountedPriceCalculation DiscountedPriceCalculationType { get { return (enumReceivableCostPriceForDiscountedPriceCalculation)HelperObject.ObjectToInt(Row["DiscountedPriceCalculationType"]); } set { Row["DiscountedPriceCalculationType"] = value; } }
  /// <summary>
  /// This uses the same enum cast and definition pattern as the line above, with
  /// enumReceivableContractMethod.
  /// </summary>
  public enumReceivableContractMethod ReceivableContractMethod { get { return (enumReceivableContractMethod)HelperObject.ObjectToInt(Row["ReceivableContractMethod"]); } set { Row["ReceivableContractMethod"] = value; } }
  public bool SuppressOurContactDetails { get { return HelperObject.ObjectToBool(Row["SuppressOurContactDetails"]); } set { Row["SuppressOurContactDetails"] = value; } }
  public bool StatementPaperIsInAllPrinters { get { return HelperObject.ObjectToBool(Row["StatementPaperIsInAllPrinters"]); } set { Row["StatementPaperIsInAllPrinters"] = value; } }
  /// <summary>
  /// The sender name and the email address below are both VarChar of 255. Neither setter trims,
  /// checks or formats the text.
  /// </summary>
  public string AccountsReceivableFromSenderName { get { return HelperObject.ObjectToString(Row["AccountsReceivableFromSenderName"]); } set { Row["AccountsReceivableFromSenderName"] = value; } }
  public string AccountsReceivableFromEmailAddress { get { return HelperObject.ObjectToString(Row["AccountsReceivableFromEmailAddress"]); } set { Row["AccountsReceivableFromEmailAddress"] = value; } }
  /// <summary>
  /// This is another enum column with the Int, 0, false definition. The getter casts the converted
  /// int straight to enumReceivableInvoiceCreationDatePolicy.
  /// </summary>
  public enumReceivableInvoiceCreationDatePolicy InvoiceCreationDatePolicy { get { return (enumReceivableInvoiceCreationDatePolicy)HelperObject.ObjectToInt(Row["InvoiceCreationDatePolicy"]); } set { Row["InvoiceCreationDatePolicy"] = value; } }
  public bool SuppressPackingSlipListOnInvoice { get { return HelperObject.ObjectToBool(Row["SuppressPackingSlipListOnInvoice"]); } set { Row["SuppressPackingSlipListOnInvoice"] = value; } }
  /// <summary>
  /// These three account-selection flags are independent Bit columns. Nothing in this class stops
  /// them from being set in any combination.
  /// </summary>
  public bool ReceivableAccountSelectionDefaultCompany { get { return HelperObject.ObjectToBool(Row["ReceivableAccountSelectionDefaultCompany"]); } set { Row["ReceivableAccountSelectionDefaultCompany"] = value; } }
  public bool ReceivableAccountSelectionDefaultBranch { get { return HelperObject.ObjectToBool(Row["ReceivableAccountSelectionDefaultBranch"]); } set { Row["ReceivableAccountSelectionDefaultBranch"] = value; } }
  public bool ReceivableAccountSelectionAlsoShowDefaultCompany { get { return HelperObject.ObjectToBool(Row["ReceivableAccountSelectionAlsoShowDefaultCompany"]); } set { Row["ReceivableAccountSelectionAlsoShowDefaultCompany"] = value; } }
  /// <summary>
  /// This is the third of the three Decimal columns, all defined with 0 and false and read through
  /// ObjectToDecimal.
  /// </summary>
  public decimal LowMarginPopupThreshold { get { return HelperObject.ObjectToDecimal(Row["LowMarginPopupThreshold"]); } set { Row["LowMarginPopupThreshold"] = value; } }
  /// <summary>
  /// This enum column follows the same Int, 0, false definition and cast pattern as the other enum
  /// properties.
  /// </summary>
  public enumSalesOrderBackOrderPackingSlipWatermarkText DefaultSalesOrderBackOrderPackingSlipWatermarkText { get { return (enumSalesOrderBackOrderPackingSlipWatermarkText)HelperObject.ObjectToInt(Row["DefaultSalesOrderBackOrderPackingSlipWatermarkText"]); } set { Row["DefaultSalesOrderBackOrderPackingSlipWatermarkText"] = value; } }
  public bool RecalculateCostPriceWhenCreatingFirstPackingSlip { get { return HelperObject.ObjectToBool(Row["RecalculateCostPriceWhenCreatingFirstPackingSlip"]); } set { Row["RecalculateCostPriceWhenCreatingFirstPackingSlip"] = value; } }
  public bool HideRebateOnSalesQuotesAndOrders { get { return HelperObject.ObjectToBool(Row["HideRebateOnSalesQuotesAndOrders"]); } set { Row["HideRebateOnSalesQuotesAndOrders"] = value; } }
  public bool HideCodeColumnOnInvoice { get { return HelperObject.ObjectToBool(Row["HideCodeColumnOnInvoice"]); } set { Row["HideCodeColumnOnInvoice"] = value; } }
  /// <summary>
  /// Its definition entry carries the extra arguments 0 and false, unlike most Bit entries. It is
  /// placed early in the array beside CashSalesAllowDirectCredit, not in property order.
  /// </summary>
  public bool CashSalesDirectCreditMakesTillReceipt { get { return HelperObject.ObjectToBool(Row["CashSalesDirectCreditMakesTillReceipt"]); } set { Row["CashSalesDirectCreditMakesTillReceipt"] = value; } }
  public bool CashSalesAllowOnlineCCard { get { return HelperObject.ObjectToBool(Row["CashSalesAllowOnlineCCard"]); } set { Row["CashSalesAllowOnlineCCard"] = value; } }
  /// <summary>
  /// This Bit entry is also defined with 0 and false, like CashSalesDirectCreditMakesTillReceipt.
  /// </summary>
  public bool AuditSalesOrderLinePriceVariances { get { return HelperObject.ObjectToBool(Row["AuditSalesOrderLinePriceVariances"]); } set { Row["AuditSalesOrderLinePriceVariances"] = value; } }
  public bool SalesQuotePreventObsoleteInsufficientStock { get { return HelperObject.ObjectToBool(Row["SalesQuotePreventObsoleteInsufficientStock"]); } set { Row["SalesQuotePreventObsoleteInsufficientStock"] = value; } }
  /// <summary>
  /// This starts a run of security-role settings, each an int property over a plain Int column with
  /// no size argument. The setters store any int, including zero or a negative value, without
  /// checking it against anything.
  /// </summary>
  public int AccountContractGroupAmendSecurityRole { get { return HelperObject.ObjectToInt(Row["AccountContractGroupAmendSecurityRole"]); } set { Row["AccountContractGroupAmendSecurityRole"] = value; } }
  public int AccountCreateInvoiceSecurityRole { get { return HelperObject.ObjectToInt(Row["AccountCreateInvoiceSecurityRole"]); } set { Row["AccountCreateInvoiceSecurityRole"] = value; } }
  public int ContractGroupMaintenanceSecurityRole { get { return HelperObject.ObjectToInt(Row["ContractGroupMaintenanceSecurityRole"]); } set { Row["ContractGroupMaintenanceSecurityRole"] = value; } }
  public int ContractGroupViewSecurityRole { get { return HelperObject.ObjectToInt(Row["ContractGroupViewSecurityRole"]); } set { Row["ContractGroupViewSecurityRole"] = value; } }
  public int ContractMaintenanceSecurityRole { get { return HelperObject.ObjectToInt(Row["ContractMaintenanceSecurityRole"]); } set { Row["ContractMaintenanceSecurityRole"] = value; } }
  public int ContractViewSecurityRole { get { return HelperObject.ObjectToInt(Row["ContractViewSecurityRole"]); } set { Row["ContractViewSecurityRole"] = value; } }
  public int CreateInvoiceSecurityRole { get { return HelperObject.ObjectToInt(Row["CreateInvoiceSecurityRole"]); } set { Row["CreateInvoiceSecurityRole"] = value; } }
  /// <summary>
  /// This role column uses the same int accessors as the rest of the run.
  /// </summary>
  public int MaintenanceSecurityRole { get { return HelperObject.ObjectToInt(Row["MaintenanceSecurityRole"]); } set { Row["MaintenanceSecurityRole"] = value; } }
  public int MarginSecurityRole { get { return HelperObject.ObjectToInt(Row["MarginSecurityRole"]); } set { Row["MarginSecurityRole"] = value; } }
  public int PointsMaintenanceSecurityRole { get { return HelperObject.ObjectToInt(Row["PointsMaintenanceSecurityRole"]); } set { Row["PointsMaintenanceSecurityRole"] = value; } }
  public int PointsViewSecurityRole { get { return HelperObject.ObjectToInt(Row["PointsViewSecurityRole"]); } set { Row["PointsViewSecurityRole"] = value; } }
  public int ResetWebUserSecurityRole { get { return HelperObject.ObjectToInt(Row["ResetWebUserSecurityRole"]); } set { Row["ResetWebUserSecurityRole"] = value; } }
  public int SalesOrderCostPriceSecurityRole { get { return HelperObject.ObjectToInt(Row["SalesOrderCostPriceSecurityRole"]); } set { Row["SalesOrderCostPriceSecurityRole"] = value; } }
  public int SalesOrderMaintenanceSecurityRole { get { return HelperObject.ObjectToInt(Row["SalesOrderMaintenanceSecurityRole"]); } set { Row["SalesOrderMaintenanceSecurityRole"] = value; } }
  public int SalesOrderPriceAndDiscountSecurityRole { get { return HelperObject.ObjectToInt(Row["SalesOrderPriceAndDiscountSecurityRole"]); } set { Row["SalesOrderPriceAndDiscountSecurityRole"] = value; } }
  public int SalesQuoteContractDepartmentSecurityRole { get { return HelperObject.ObjectToInt(Row["SalesQuoteContractDepartmentSecurityRole"]); } set { Row["SalesQuoteContractDepartmentSecurityRole"] = value; } }
  public int SalesQuoteMaintenanceSecurityRole { get { return HelperObject.ObjectToInt(Row["SalesQuoteMaintenanceSecurityRole"]); } set { Row["SalesQuoteMaintenanceSecurityRole"] = value; } }
  public int AccountPostPlanMaintenanceSecurityRole { get { return HelperObject.ObjectToInt(Row["AccountPostPlanMaintenanceSecurityRole"]); } set { Row["AccountPostPlanMaintenanceSecurityRole"] = value; } }
  /// <summary>
  /// ViewSecurityRole follows the same pattern as the roles above.
  /// </summary>
  public int ViewSecurityRole { get { return HelperObject.ObjectToInt(Row["ViewSecurityRole"]); } set { Row["ViewSecurityRole"] = value; } }
  /// <summary>
  /// The column name ends in "Role" rather than "SecurityRole". The string must be used exactly as
  /// written here and in its definition entry.
  /// </summary>
  public int ViewAccountHistoryInSummaryRole { get { return HelperObject.ObjectToInt(Row["ViewAccountHistoryInSummaryRole"]); } set { Row["ViewAccountHistoryInSummaryRole"] = value; } }
  /// <summary>
  /// The property order differs from the array here. ViewAccountBalanceInSummarySecurityRole and
  /// ViewInvoiceBrowseSecurityRole come before this entry in DBColumnDefinitions.
  /// </summary>
  public int CloseMonthSecurityRole { get { return HelperObject.ObjectToInt(Row["CloseMonthSecurityRole"]); } set { Row["CloseMonthSecurityRole"] = value; } }
  public int PrintSendInvoiceSecurityRole { get { return HelperObject.ObjectToInt(Row["PrintSendInvoiceSecurityRole"]); } set { Row["PrintSendInvoiceSecurityRole"] = value; } }
  public int ViewAccountBalanceInSummarySecurityRole { get { return HelperObject.ObjectToInt(Row["ViewAccountBalanceInSummarySecurityRole"]); } set { Row["ViewAccountBalanceInSummarySecurityRole"] = value; } }
  public int ViewInvoiceBrowseSecurityRole { get { return HelperObject.ObjectToInt(Row["ViewInvoiceBrowseSecurityRole"]); } set { Row["ViewInvoiceBrowseSecurityRole"] = value; } }
  public int InterCompanyChargingSecurityRole { get { return HelperObject.ObjectToInt(Row["InterCompanyChargingSecurityRole"]); } set { Row["InterCompanyChargingSecurityRole"] = value; } }
  public int OverdueManagementSecurityRole { get { return HelperObject.ObjectToInt(Row["OverdueManagementSecurityRole"]); } set { Row["OverdueManagementSecurityRole"] = value; } }
  /// <summary>
  /// This starts the report role settings. Each report role is its own Int column, independent of
  /// ReportSecurityRole on this line.
  /// </summary>
  public int ReportSecurityRole { get { return HelperObject.ObjectToInt(Row["ReportSecurityRole"]); } set { Row["ReportSecurityRole"] = value; } }
  public int AccountAgedTrialBalanceReportSecurityRole { get { return HelperObject.ObjectToInt(Row["AccountAgedTrialBalanceReportSecurityRole"]); } set { Row["AccountAgedTrialBalanceReportSecurityRole"] = value; } }
  public int AccountAgedTrialBalanceSnapShotReportSecurityRole { get { return HelperObject.ObjectToInt(Row["AccountAgedTrialBalanceSnapShotReportSecurityRole"]); } set { Row["AccountAgedTrialBalanceSnapShotReportSecurityRole"] = value; } }
  public int ReceivableOverdueAccountReportSecurityRole { get { return HelperObject.ObjectToInt(Row["ReceivableOverdueAccountReportSecurityRole"]); } set { Row["ReceivableOverdueAccountReportSecurityRole"] = value; } }
  public int AccountMonthOverdueReportSecurityRole { get { return HelperObject.ObjectToInt(Row["AccountMonthOverdueReportSecurityRole"]); } set { Row["AccountMonthOverdueReportSecurityRole"] = value; } }
  public int ReceivableActivityReportSecurityRole { get { return HelperObject.ObjectToInt(Row["ReceivableActivityReportSecurityRole"]); } set { Row["ReceivableActivityReportSecurityRole"] = value; } }
  public int AccountTransactionReportSecurityRole { get { return HelperObject.ObjectToInt(Row["AccountTransactionReportSecurityRole"]); } set { Row["AccountTransactionReportSecurityRole"] = value; } }
  public int AccountTransactionAnalysisReportSecurityRole { get { return HelperObject.ObjectToInt(Row["AccountTransactionAnalysisReportSecurityRole"]); } set { Row["AccountTransactionAnalysisReportSecurityRole"] = value; } }
  public int UnallocatedSettlorAccountReportSecurityRole { get { return HelperObject.ObjectToInt(Row["UnallocatedSettlorAccountReportSecurityRole"]); } set { Row["UnallocatedSettlorAccountReportSecurityRole"] = value; } }
  public int ReceivableBranchPerformanceSummaryReportSecurityRole { get { return HelperObject.ObjectToInt(Row["ReceivableBranchPerformanceSummaryReportSecurityRole"]); } set { Row["ReceivableBranchPerformanceSummaryReportSecurityRole"] = value; } }
  public int ReceivableCompanyMonthSummaryReportSecurityRole { get { return HelperObject.ObjectToInt(Row["ReceivableCompanyMonthSummaryReportSecurityRole"]); } set { Row["ReceivableCompanyMonthSummaryReportSecurityRole"] = value; } }
  public int ReceivableCompanyYTDSummaryReportSecurityRole { get { return HelperObject.ObjectToInt(Row["ReceivableCompanyYTDSummaryReportSecurityRole"]); } set { Row["ReceivableCompanyYTDSummaryReportSecurityRole"] = value; } }
  public int AccountMonthTrendSummaryReportSecurityRole { get { return HelperObject.ObjectToInt(Row["AccountMonthTrendSummaryReportSecurityRole"]); } set { Row["AccountMonthTrendSummaryReportSecurityRole"] = value; } }
  public int PackingSlipAnalysisReportSecurityRole { get { return HelperObject.ObjectToInt(Row["PackingSlipAnalysisReportSecurityRole"]); } set { Row["PackingSlipAnalysisReportSecurityRole"] = value; } }
  public int ReceivableContractReportSecurityRole { get { return HelperObject.ObjectToInt(Row["ReceivableContractReportSecurityRole"]); } set { Row["ReceivableContractReportSecurityRole"] = value; } }
  public int ReceivableContractGroupReportSecurityRole { get { return HelperObject.ObjectToInt(Row["ReceivableContractGroupReportSecurityRole"]); } set { Row["ReceivableContractGroupReportSecurityRole"] = value; } }
  public int ReceivableAccountContractGroupReportSecurityRole { get { return HelperObject.ObjectToInt(Row["ReceivableAccountContractGroupReportSecurityRole"]); } set { Row["ReceivableAccountContractGroupReportSecurityRole"] = value; } }
  public int ReceivableStockReportSecurityRole { get { return HelperObject.ObjectToInt(Row["ReceivableStockReportSecurityRole"]); } set { Row["ReceivableStockReportSecurityRole"] = value; } }
  /// <summary>
  /// This is a separate column from ReceivableStockReportSecurityRole above, and setting one leaves
  /// the other as it was.
  /// </summary>
  public int ReceivableStockConfidentialReportSecurityRole { get { return HelperObject.ObjectToInt(Row["ReceivableStockConfidentialReportSecurityRole"]); } set { Row["ReceivableStockConfidentialReportSecurityRole"] = value; } }
  public int PointsReportSecurityRole { get { return HelperObject.ObjectToInt(Row["PointsReportSecurityRole"]); } set { Row["PointsReportSecurityRole"] = value; } }
  public int SalesQuoteReportSecurityRole { get { return HelperObject.ObjectToInt(Row["SalesQuoteReportSecurityRole"]); } set { Row["SalesQuoteReportSecurityRole"] = value; } }
  public int SalesOrderReportSecurityRole { get { return HelperObject.ObjectToInt(Row["SalesOrderReportSecurityRole"]); } set { Row["SalesOrderReportSecurityRole"] = value; } }
  public int InvoiceAnalysisReportSecurityRole { get { return HelperObject.ObjectToInt(Row["InvoiceAnalysisReportSecurityRole"]); } set { Row["InvoiceAnalysisReportSecurityRole"] = value; } }
  public int ReceivableContractSummaryReportSecurityRole { get { return HelperObject.ObjectToInt(Row["ReceivableContractSummaryReportSecurityRole"]); } set { Row["ReceivableContractSummaryReportSecurityRole"] = value; } }
  public int ReceivableCompanyPerformanceSummaryReportSecurityRole { get { return HelperObject.ObjectToInt(Row["ReceivableCompanyPerformanceSummaryReportSecurityRole"]); } set { Row["ReceivableCompanyPerformanceSummaryReportSecurityRole"] = value; } }
  public int ReceivableAccountDeliveryAddressSecurityRole { get { return HelperObject.ObjectToInt(Row["ReceivableAccountDeliveryAddressSecurityRole"]); } set { Row["ReceivableAccountDeliveryAddressSecurityRole"] = value; } }
  public int ReceivableAccountPerformanceReportSecurityRole { get { return HelperObject.ObjectToInt(Row["ReceivableAccountPerformanceReportSecurityRole"]); } set { Row["ReceivableAccountPerformanceReportSecurityRole"] = value; } }
  public int SalesQuoteCreateContractSecurityRole { get { return HelperObject.ObjectToInt(Row["SalesQuoteCreateContractSecurityRole"]); } set { Row["SalesQuoteCreateContractSecurityRole"] = value; } }
  /// <summary>
  /// Its definition entry sits earlier in the array, just before the discount group roles.
  /// </summary>
  public int JobCostingSecurityRole { get { return HelperObject.ObjectToInt(Row["JobCostingSecurityRole"]); } set { Row["JobCostingSecurityRole"] = value; } }
  /// <summary>
  /// The Bit entry for this flag sits in the array among the statement flags, well before the
  /// security roles.
  /// </summary>
  public bool InactivateDormantAccounts { get { return HelperObject.ObjectToBool(Row["InactivateDormantAccounts"]); } set { Row["InactivateDormantAccounts"] = value; } }
  public bool AllowCashSalesOnNonCashAccount { get { return HelperObject.ObjectToBool(Row["AllowCashSalesOnNonCashAccount"]); } set { Row["AllowCashSalesOnNonCashAccount"] = value; } }
  /// <summary>
  /// The view and maintenance roles for discount groups are separate Int columns.
  /// DiscountGroupReportSecurityRole further down is a third.
  /// </summary>
  public int DiscountGroupViewSecurityRole { get { return HelperObject.ObjectToInt(Row["DiscountGroupViewSecurityRole"]); } set { Row["DiscountGroupViewSecurityRole"] = value; } }
  public int DiscountGroupMaintenanceSecurityRole { get { return HelperObject.ObjectToInt(Row["DiscountGroupMaintenanceSecurityRole"]); } set { Row["DiscountGroupMaintenanceSecurityRole"] = value; } }
  /// <summary>
  /// This Bit flag is read through ObjectToBool. Its definition entry sits before
  /// DiscountedPriceCalculationType in the array.
  /// </summary>
  public bool CheckForSellingBelowCost { get { return HelperObject.ObjectToBool(Row["CheckForSellingBelowCost"]); } set { Row["CheckForSellingBelowCost"] = value; } }
  public int SmallBalanceWriteOffSecurityRole { get { return HelperObject.ObjectToInt(Row["SmallBalanceWriteOffSecurityRole"]); } set { Row["SmallBalanceWriteOffSecurityRole"] = value; } }
  public int DiscountGroupReportSecurityRole { get { return HelperObject.ObjectToInt(Row["DiscountGroupReportSecurityRole"]); } set { Row["DiscountGroupReportSecurityRole"] = value; } }
  /// <summary>
  /// Its definition entry sits between LowMarginPopupThreshold and
  /// DefaultSalesOrderBackOrderPackingSlipWatermarkText, not among the other security roles.
  /// </summary>
  public int AccountNoMarginCheckSecurityRole { get { return HelperObject.ObjectToInt(Row["AccountNoMarginCheckSecurityRole"]); } set { Row["AccountNoMarginCheckSecurityRole"] = value; } }
  public bool CopyQuoteSectionHeaderToSalesOrder { get { return HelperObject.ObjectToBool(Row["CopyQuoteSectionHeaderToSalesOrder"]); } set { Row["CopyQuoteSectionHeaderToSalesOrder"] = value; } }
  /// <summary>
  /// This is the last enum property, with the same Int, 0, false definition as the others. A stored
  /// number with no matching member still casts to enumSalesCommissionType without error.
  /// </summary>
  public enumSalesCommissionType SalesCommissionType { get { return (enumSalesCommissionType)HelperObject.ObjectToInt(Row["SalesCommissionType"]); } set { Row["SalesCommissionType"] = value; } }
  /// <summary>
  /// A public static array built once when the type is initialized and shared by every instance
  /// through GetColumnDefinitions. Each entry gives a column name and SqlDbType, and some add a
  /// size such as 255 or 1000, or further arguments such as 0 and false. The names here must match
  /// the strings the properties use to index Row.
  /// </summary>
  public static VeldazoDBColumn[] DBColumnDefinitions
    = new VeldazoDBColumn[] { 
new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0 , false , true) ,
new VeldazoDBColumn("AccountTypeGroup", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("AddTransactionDescriptionInvoiceInformation", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("AutosavePendingSalesOrders", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("CashSalesMustHaveClientNotes", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("CashSalesMustUseCashSalePaymentDetails", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("CashSalesAllowDirectCredit", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("CashSalesDirectCreditMakesTillReceipt", System.Data.SqlDbType.Bit, 0, false) ,
new VeldazoDBColumn("CreatePackingSlipChargeCreditsSeparately", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("GetInvoiceMarginCostFromLinkedPurchaseOrder", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("InvoicePaperType", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("InvoiceStandardMessage", System.Data.SqlDbType.VarChar, 1000) ,
new VeldazoDBColumn("LastNonStockInvoiceNumber", System.Data.SqlDbType.Int, 0, false) ,
new VeldazoDBColumn("LastSalesOrderNumber", System.Data.SqlDbType.Int, 0, false) ,
new VeldazoDBColumn("LastSalesQuoteNumber", System.Data.SqlDbType.Int, 0, false) ,
new VeldazoDBColumn("LastJobCostingNumber", System.Data.SqlDbType.Int, 0, false) ,
new VeldazoDBColumn("SalesQuoteDefaultType", System.Data.SqlDbType.Int, 0, false) ,
new VeldazoDBColumn("SalesQuoteDefaultPointsType", System.Data.SqlDbType.Int, 0, false) ,
new VeldazoDBColumn("MarginCostMethod", System.Data.SqlDbType.Int, 0, false) ,
new VeldazoDBColumn("MarginLowerAutoApproveThreshold", System.Data.SqlDbType.Decimal, 0, false) ,
new VeldazoDBColumn("MarginUpperAutoApproveThreshold", System.Data.SqlDbType.Decimal, 0, false) ,
new VeldazoDBColumn("MonthEndingDate", System.Data.SqlDbType.DateTime) ,
new VeldazoDBColumn("PackingSlipCopyPath", System.Data.SqlDbType.VarChar, 255) ,
new VeldazoDBColumn("PackingSlipMustPrintOfficeCopy", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("PackingSlipPaperType", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("PackingSlipPaperIsInAllPrinters", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("ForceUpperCaseOnPackingSlips", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("QuotePaperType", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("QuotePaperIsInAllPrinters", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("QuotePresentationToIgnoreTax", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("QuoteStandardMessage", System.Data.SqlDbType.VarChar, 1000) ,
new VeldazoDBColumn("QuoteTermsAndConditionsPathAndFilename", System.Data.SqlDbType.VarChar, 1000) ,
new VeldazoDBColumn("RoundingGeneralLedgerAccount", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("SalesOrdersCheckForNegativeStock", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("SalesOrderIncludeClientReferenceTabStop", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("SalesOrderIncludeClientNotesTabStop", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("SalesOrderStaffMustBeEntered", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("OnlyAdministratorsCanResetSalesOrders", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("OnlyAdministratorsCanResetSalesQuotes", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("TradeDesktopEntityGroup", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("FreightIgnoreInMarginApproval", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("ShowMarginOnQuickPrice", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("PackingSlipOfficeCopyShowBinLocations", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("InvoicePaperIsInAllPrinters", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("ReceivableAccountSpecificContractsMustWin", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("InterCompanyNonStockItem", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("ReceivableInvoiceMustPrintNettColumn", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("ReceivableStatementMustPrintAgeingDetails", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("ReceivableStatementPrintBranchDetails", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("ReceivableStatementSuppressAccountType", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("AlwaysPrintZeroAmountInvoices", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("InactivateDormantAccounts", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("AllowCashSalesOnNonCashAccount", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("StatementPaperIsInAllPrinters", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("CheckForSellingBelowCost", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("DiscountedPriceCalculationType", System.Data.SqlDbType.Int, 0, false) ,
new VeldazoDBColumn("ReceivableContractMethod", System.Data.SqlDbType.Int, 0, false) ,
new VeldazoDBColumn("SuppressOurContactDetails", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("AccountsReceivableFromSenderName", System.Data.SqlDbType.VarChar, 255) ,
new VeldazoDBColumn("AccountsReceivableFromEmailAddress", System.Data.SqlDbType.VarChar, 255) ,
new VeldazoDBColumn("InvoiceCreationDatePolicy", System.Data.SqlDbType.Int, 0, false) ,
new VeldazoDBColumn("SuppressPackingSlipListOnInvoice", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("ReceivableAccountSelectionDefaultCompany", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("ReceivableAccountSelectionDefaultBranch", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("ReceivableAccountSelectionAlsoShowDefaultCompany", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("AuditSalesOrderLinePriceVariances", System.Data.SqlDbType.Bit, 0 , false ) ,
new VeldazoDBColumn("AccountContractGroupAmendSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("AccountCreateInvoiceSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("ContractGroupMaintenanceSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("ContractGroupViewSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("ContractMaintenanceSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("ContractViewSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("CreateInvoiceSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("MaintenanceSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("MarginSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("PointsMaintenanceSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("PointsViewSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("ResetWebUserSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("SalesOrderCostPriceSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("SalesOrderMaintenanceSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("SalesOrderPriceAndDiscountSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("SalesQuoteContractDepartmentSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("SalesQuoteMaintenanceSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("AccountPostPlanMaintenanceSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("ViewSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("ViewAccountHistoryInSummaryRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("ViewAccountBalanceInSummarySecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("ViewInvoiceBrowseSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("CloseMonthSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("PrintSendInvoiceSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("InterCompanyChargingSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("OverdueManagementSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("ReportSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("AccountTrialBalanceReportSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("AccountAgedTrialBalanceReportSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("AccountAgedTrialBalanceSnapShotReportSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("ReceivableOverdueAccountReportSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("AccountMonthOverdueReportSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("ReceivableActivityReportSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("AccountTransactionReportSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("AccountTransactionAnalysisReportSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("UnallocatedSettlorAccountReportSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("ReceivableBranchPerformanceSummaryReportSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("ReceivableCompanyMonthSummaryReportSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("ReceivableCompanyYTDSummaryReportSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("AccountMonthTrendSummaryReportSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("PackingSlipAnalysisReportSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("ReceivableContractReportSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("ReceivableContractGroupReportSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("ReceivableAccountContractGroupReportSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("ReceivableStockReportSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("ReceivableStockConfidentialReportSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("PointsReportSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("SalesQuoteReportSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("SalesOrderReportSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("InvoiceAnalysisReportSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("ReceivableContractSummaryReportSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("ReceivableCompanyPerformanceSummaryReportSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("JobCostingSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("DiscountGroupViewSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("DiscountGroupMaintenanceSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("SmallBalanceWriteOffSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("DiscountGroupReportSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("ReceivableAccountDeliveryAddressSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("ReceivableAccountPerformanceReportSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("SalesQuoteCreateContractSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("HideSalesOrderCopyButton", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("LowMarginPopupThreshold", System.Data.SqlDbType.Decimal, 0, false) ,
new VeldazoDBColumn("AccountNoMarginCheckSecurityRole", System.Data.SqlDbType.Int) ,
new VeldazoDBColumn("DefaultSalesOrderBackOrderPackingSlipWatermarkText", System.Data.SqlDbType.Int, 0, false) ,
new VeldazoDBColumn("RecalculateCostPriceWhenCreatingFirstPackingSlip", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("HideRebateOnSalesQuotesAndOrders", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("HideCodeColumnOnInvoice", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("CopyQuoteSectionHeaderToSalesOrder", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("SalesCommissionType", System.Data.SqlDbType.Int, 0, false) ,
new VeldazoDBColumn("CashSalesAllowOnlineCCard", System.Data.SqlDbType.Bit) ,
new VeldazoDBColumn("SalesQuotePreventObsoleteInsufficientStock", System.Data.SqlDbType.Bit) ,
    }
/// <summary>
/// The initializer ends here, and a C# array's length cannot change after it is created. Adding a
/// column therefore means adding an entry inside the braces above, along with a property that uses
/// the same name string.
/// </summary>
;
}
}
