using System;
using System.Data;

namespace Veldazo
{
    /// <summary>
    ///   This data row class is generated.
    /// </summary>
    public class StockManagerDR : VeldazoDR
    {
		/// <summary>
		/// Wraps an existing row. Every getter and setter below reads or writes that row's cells by
		/// column name. The row's table must therefore have every column these properties name, or
		/// the first access to a missing one throws.
		/// </summary>
		public StockManagerDR(DataRow row)
        {
			Row = row;
        }

		/// <summary>
		/// Leaves setting up Row to the base constructor, which receives the given DataSet.
		/// </summary>
		public StockManagerDR(DataSet ds) : base(ds)
		{
		}

		/// <summary>
		/// Returns the public static array itself, not a copy. Every instance shares it, so
		/// replacing an element changes the column definitions seen by all of them.
		/// </summary>
		public override VeldazoDBColumn[] GetColumnDefinitions{
			get{ return DBColumnDefinitions; }
		}

		/// <summary>
		/// Gets or sets the BalanceSheetClosingGeneralLedgerAccount, references generalLedger.
		/// </summary>
		public int BalanceSheetClosingGeneralLedgerAccount
		{
			// Reference properties like this one are stored as plain ints. Nothing in this class
			// checks that the value identifies an existing row in the referenced table; any int is
			// written as given.
			get { return HelperObject.ObjectToInt(Row["BalanceSheetClosingGeneralLedgerAccount"]); }
			set { Row["BalanceSheetClosingGeneralLedgerAccount"] = value; }
		}

		/// <summary>
		/// Gets or sets the BinLocationMaintenanceSecurityRole, references securityRole.
		/// </summary>
		public int BinLocationMaintenanceSecurityRole
		{
			get { return HelperObject.ObjectToInt(Row["BinLocationMaintenanceSecurityRole"]); }
			set { Row["BinLocationMaintenanceSecurityRole"] = value; }
		}

		/// <summary>
		/// Gets or sets the FreightInwardsChargeStock, references stock.
		/// </summary>
		public int FreightInwardsChargeStock
		{
			get { return HelperObject.ObjectToInt(Row["FreightInwardsChargeStock"]); }
			set { Row["FreightInwardsChargeStock"] = value; }
		}

		/// <summary>
		/// Gets or sets the FreightRecoveredStock, references stock.
		/// </summary>
		public int FreightRecoveredStock
		{
			get { return HelperObject.ObjectToInt(Row["FreightRecoveredStock"]); }
			set { Row["FreightRecoveredStock"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockToUseWhenDeletingStock, references stock.
		/// </summary>
		public int StockToUseWhenDeletingStock
		{
			get { return HelperObject.ObjectToInt(Row["StockToUseWhenDeletingStock"]); }
			set { Row["StockToUseWhenDeletingStock"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockToUseForNationalStockImport, references stock.
		/// </summary>
		public int StockToUseForNationalStockImport
		{
			get { return HelperObject.ObjectToInt(Row["StockToUseForNationalStockImport"]); }
			set { Row["StockToUseForNationalStockImport"] = value; }
		}

		/// <summary>
		/// Gets or sets the DefaultDiscountGroup, references stockDiscountGroup.
		/// </summary>
		public int DefaultDiscountGroup
		{
			get { return HelperObject.ObjectToInt(Row["DefaultDiscountGroup"]); }
			set { Row["DefaultDiscountGroup"] = value; }
		}

		/// <summary>
		/// Gets or sets the DefaultStockGroup, references stockGroup.
		/// </summary>
		public int DefaultStockGroup
		{
			get { return HelperObject.ObjectToInt(Row["DefaultStockGroup"]); }
			set { Row["DefaultStockGroup"] = value; }
		}

		/// <summary>
		/// Gets or sets the DefaultStockCategory, references stockCategory.
		/// </summary>
		public int DefaultStockCategory
		{
			get { return HelperObject.ObjectToInt(Row["DefaultStockCategory"]); }
			set { Row["DefaultStockCategory"] = value; }
		}

		/// <summary>
		/// Gets or sets the LastBuyInStockNumber.
		/// </summary>
		public int LastBuyInStockNumber
		{
			get { return HelperObject.ObjectToInt(Row["LastBuyInStockNumber"]); }
			set { Row["LastBuyInStockNumber"] = value; }
		}

		/// <summary>
		/// Gets or sets the LastStockTransferNumber.
		/// </summary>
		public int LastStockTransferNumber
		{
			get { return HelperObject.ObjectToInt(Row["LastStockTransferNumber"]); }
			set { Row["LastStockTransferNumber"] = value; }
		}

		/// <summary>
		/// Gets or sets the MonthEndingDate.
		/// </summary>
		public DateTime MonthEndingDate
		{
			// Stored and returned as a full DateTime. This class neither strips the time of day
			// nor moves the value to the end of a month.
			get { return HelperObject.ObjectToDateTime(Row["MonthEndingDate"]); }
			set { Row["MonthEndingDate"] = value; }
		}

		/// <summary>
		/// Gets the Oid.
		/// </summary>
		public int Oid
		{
			// No setter: this class only ever reads OID. The indexer uses "OID", the name declared
			// in DBColumnDefinitions, not the property name.
			get { return HelperObject.ObjectToInt(Row["OID"]); }
		}

		/// <summary>
		/// Gets the OptimisticLockField.  The default is 0.
		/// </summary>
		public int OptimisticLockField
		{
			// Unlike every other getter here, this one unboxes the cell directly instead of going
			// through HelperObject. The cell must therefore hold a boxed int. DBNull, or a value
			// boxed as another numeric type such as long or short, throws InvalidCastException
			// here.
			get { return (int) Row["OptimisticLockField"]; }
		}

		/// <summary>
		/// Gets or sets the PurchasesGeneralLedgerAccount, references generalLedger.
		/// </summary>
		public int PurchasesGeneralLedgerAccount
		{
			get { return HelperObject.ObjectToInt(Row["PurchasesGeneralLedgerAccount"]); }
			set { Row["PurchasesGeneralLedgerAccount"] = value; }
		}

		/// <summary>
		/// Gets or sets the SalesGeneralLedgerAccount, references generalLedger.
		/// </summary>
		public int SalesGeneralLedgerAccount
		{
			get { return HelperObject.ObjectToInt(Row["SalesGeneralLedgerAccount"]); }
			set { Row["SalesGeneralLedgerAccount"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockBrowseCalculateOnShelf.
		/// </summary>
		public bool StockBrowseCalculateOnShelf
		{
			// Bit column read back through ObjectToBool. The setter stores the bool as given.
			get { return HelperObject.ObjectToBool(Row["StockBrowseCalculateOnShelf"]); }
			set { Row["StockBrowseCalculateOnShelf"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockFullDescriptionOption.  The default is 0.
		/// </summary>
		public enumStockFullDescriptionOption StockFullDescriptionOption
		{
			// Casting an int to an enum does no range check. A stored value with no matching
			// member comes back as that raw number instead of failing, and GetStockFullDescription
			// then returns "" for it. The same holds for the other enum-typed properties below.
			get { return (enumStockFullDescriptionOption) HelperObject.ObjectToInt(Row["StockFullDescriptionOption"]); }
			set { Row["StockFullDescriptionOption"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockGeneralLedgerValuationMethod.  The default is 0.
		/// </summary>
		public enumStockGeneralLedgerValuationMethod StockGeneralLedgerValuationMethod
		{
			get { return (enumStockGeneralLedgerValuationMethod) HelperObject.ObjectToInt(Row["StockGeneralLedgerValuationMethod"]); }
			set { Row["StockGeneralLedgerValuationMethod"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockTransferCostMethod.  The default is 0.
		/// </summary>
		public enumStockTransferCostMethod StockTransferCostMethod
		{
			get { return (enumStockTransferCostMethod) HelperObject.ObjectToInt(Row["StockTransferCostMethod"]); }
			set { Row["StockTransferCostMethod"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockTransferCheckForNegativeStock.
		/// </summary>
		public bool StockTransferCheckForNegativeStock
		{
			get { return HelperObject.ObjectToBool(Row["StockTransferCheckForNegativeStock"]); }
			set { Row["StockTransferCheckForNegativeStock"] = value; }
		}

		/// <summary>
		/// Gets or sets the TradingAccountClosingBalanceGeneralLedgerAccount, references generalLedger.
		/// </summary>
		public int TradingAccountClosingBalanceGeneralLedgerAccount
		{
			get { return HelperObject.ObjectToInt(Row["TradingAccountClosingBalanceGeneralLedgerAccount"]); }
			set { Row["TradingAccountClosingBalanceGeneralLedgerAccount"] = value; }
		}

		/// <summary>
		/// Gets or sets the TransferInGeneralLedgerAccount, references generalLedger.
		/// </summary>
		public int TransferInGeneralLedgerAccount
		{
			get { return HelperObject.ObjectToInt(Row["TransferInGeneralLedgerAccount"]); }
			set { Row["TransferInGeneralLedgerAccount"] = value; }
		}

		/// <summary>
		/// Gets or sets the TransferOutGeneralLedgerAccount, references generalLedger.
		/// </summary>
		public int TransferOutGeneralLedgerAccount
		{
			get { return HelperObject.ObjectToInt(Row["TransferOutGeneralLedgerAccount"]); }
			set { Row["TransferOutGeneralLedgerAccount"] = value; }
		}

		/// <summary>
		/// Gets or sets the NationalStockWebSite.
		/// </summary>
		public string NationalStockWebSite
		{
			// The string setters accept any length. The VarChar limits are declared only in
			// DBColumnDefinitions: 255 for this column and 70 for the database, user ID and
			// password columns.
			get { return HelperObject.ObjectToString(Row["NationalStockWebSite"]); }
			set { Row["NationalStockWebSite"] = value; }
		}

		/// <summary>
		/// Gets or sets the NationalStockDatabase.
		/// </summary>
		public string NationalStockDatabase
		{
			get { return HelperObject.ObjectToString(Row["NationalStockDatabase"]); }
			set { Row["NationalStockDatabase"] = value; }
		}

		/// <summary>
		/// Gets or sets the NationalStockUserID.
		/// </summary>
		public string NationalStockUserID
		{
			get { return HelperObject.ObjectToString(Row["NationalStockUserID"]); }
			set { Row["NationalStockUserID"] = value; }
		}

		/// <summary>
		/// Gets or sets the NationalStockPassword.
		/// </summary>
		public string NationalStockPassword
		{
			get { return HelperObject.ObjectToString(Row["NationalStockPassword"]); }
			set { Row["NationalStockPassword"] = value; }
		}

		/// <summary>
		/// Gets or sets the KeyProductIndicatorForStockDays.  The default is 0.
		/// </summary>
		public enumStockKeyProductIndicator KeyProductIndicatorForStockDays
		{
			get { return (enumStockKeyProductIndicator) HelperObject.ObjectToInt(Row["KeyProductIndicatorForStockDays"]); }
			set { Row["KeyProductIndicatorForStockDays"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockDaysForKeyProduct.  The default is 0.
		/// </summary>
		public int StockDaysForKeyProduct
		{
			// Plain int with no range check in this class. Zero and negative day counts are stored
			// as given.
			get { return HelperObject.ObjectToInt(Row["StockDaysForKeyProduct"]); }
			set { Row["StockDaysForKeyProduct"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockDaysForNonKeyProduct.  The default is 0.
		/// </summary>
		public int StockDaysForNonKeyProduct
		{
			get { return HelperObject.ObjectToInt(Row["StockDaysForNonKeyProduct"]); }
			set { Row["StockDaysForNonKeyProduct"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockFileIsManaged.
		/// </summary>
		public bool StockFileIsManaged
		{
			get { return HelperObject.ObjectToBool(Row["StockFileIsManaged"]); }
			set { Row["StockFileIsManaged"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockTransferOptionsArePermitted.
		/// </summary>
		public bool StockTransferOptionsArePermitted
		{
			get { return HelperObject.ObjectToBool(Row["StockTransferOptionsArePermitted"]); }
			set { Row["StockTransferOptionsArePermitted"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockTransferConfirmByLoggedInUser.
		/// </summary>
		public bool StockTransferConfirmByLoggedInUser
		{
			get { return HelperObject.ObjectToBool(Row["StockTransferConfirmByLoggedInUser"]); }
			set { Row["StockTransferConfirmByLoggedInUser"] = value; }
		}

		/// <summary>
		/// Gets or sets the ViewSecurityRole, references securityRole.
		/// </summary>
		public int ViewSecurityRole
		{
			get { return HelperObject.ObjectToInt(Row["ViewSecurityRole"]); }
			set { Row["ViewSecurityRole"] = value; }
		}

		/// <summary>
		/// Gets or sets the MaintenanceSecurityRole, references securityRole.
		/// </summary>
		public int MaintenanceSecurityRole
		{
			get { return HelperObject.ObjectToInt(Row["MaintenanceSecurityRole"]); }
			set { Row["MaintenanceSecurityRole"] = value; }
		}

		/// <summary>
		/// Gets or sets the ReportSecurityRole, references securityRole.
		/// </summary>
		public int ReportSecurityRole
		{
			get { return HelperObject.ObjectToInt(Row["ReportSecurityRole"]); }
			set { Row["ReportSecurityRole"] = value; }
		}

		/// <summary>
		/// Gets or sets the CreateNewStockItemSecurityRole, references securityRole.
		/// </summary>
		public int CreateNewStockItemSecurityRole
		{
			get { return HelperObject.ObjectToInt(Row["CreateNewStockItemSecurityRole"]); }
			set { Row["CreateNewStockItemSecurityRole"] = value; }
		}

		/// <summary>
		/// Gets or sets the DeleteStockSecurityRole, references securityRole.
		/// </summary>
		public int DeleteStockSecurityRole
		{
			get { return HelperObject.ObjectToInt(Row["DeleteStockSecurityRole"]); }
			set { Row["DeleteStockSecurityRole"] = value; }
		}

		/// <summary>
		/// Gets or sets the QuickBinLocationChangeSecurityRole, references securityRole.
		/// </summary>
		public int QuickBinLocationChangeSecurityRole
		{
			get { return HelperObject.ObjectToInt(Row["QuickBinLocationChangeSecurityRole"]); }
			set { Row["QuickBinLocationChangeSecurityRole"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockAdjustmentQuantitySecurityRole, references securityRole.
		/// </summary>
		public int StockAdjustmentQuantitySecurityRole
		{
			get { return HelperObject.ObjectToInt(Row["StockAdjustmentQuantitySecurityRole"]); }
			set { Row["StockAdjustmentQuantitySecurityRole"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockAdjustmentAverageCostSecurityRole, references securityRole.
		/// </summary>
		public int StockAdjustmentAverageCostSecurityRole
		{
			get { return HelperObject.ObjectToInt(Row["StockAdjustmentAverageCostSecurityRole"]); }
			set { Row["StockAdjustmentAverageCostSecurityRole"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockBranchClearanceSecurityRole, references securityRole.
		/// </summary>
		public int StockBranchClearanceSecurityRole
		{
			get { return HelperObject.ObjectToInt(Row["StockBranchClearanceSecurityRole"]); }
			set { Row["StockBranchClearanceSecurityRole"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockTakeDataEntrySecurityRole, references securityRole.
		/// </summary>
		public int StockTakeDataEntrySecurityRole
		{
			get { return HelperObject.ObjectToInt(Row["StockTakeDataEntrySecurityRole"]); }
			set { Row["StockTakeDataEntrySecurityRole"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockTakeMaintenanceSecurityRole, references securityRole.
		/// </summary>
		public int StockTakeMaintenanceSecurityRole
		{
			get { return HelperObject.ObjectToInt(Row["StockTakeMaintenanceSecurityRole"]); }
			set { Row["StockTakeMaintenanceSecurityRole"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockTransferMaintenanceSecurityRole, references securityRole.
		/// </summary>
		public int StockTransferMaintenanceSecurityRole
		{
			get { return HelperObject.ObjectToInt(Row["StockTransferMaintenanceSecurityRole"]); }
			set { Row["StockTransferMaintenanceSecurityRole"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockTransferPriceUpdateSecurityRole, references securityRole.
		/// </summary>
		public int StockTransferPriceUpdateSecurityRole
		{
			get { return HelperObject.ObjectToInt(Row["StockTransferPriceUpdateSecurityRole"]); }
			set { Row["StockTransferPriceUpdateSecurityRole"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockGroupMaintenanceSecurityRole, references securityRole.
		/// </summary>
		public int StockGroupMaintenanceSecurityRole
		{
			get { return HelperObject.ObjectToInt(Row["StockGroupMaintenanceSecurityRole"]); }
			set { Row["StockGroupMaintenanceSecurityRole"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockTakePostAdjustmentsSecurityRole, references securityRole.
		/// </summary>
		public int StockTakePostAdjustmentsSecurityRole
		{
			get { return HelperObject.ObjectToInt(Row["StockTakePostAdjustmentsSecurityRole"]); }
			set { Row["StockTakePostAdjustmentsSecurityRole"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockValuationReportSecurityRole, references securityRole.
		/// </summary>
		public int StockValuationReportSecurityRole
		{
			get { return HelperObject.ObjectToInt(Row["StockValuationReportSecurityRole"]); }
			set { Row["StockValuationReportSecurityRole"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockTransferSummaryReportSecurityRole, references securityRole.
		/// </summary>
		public int StockTransferSummaryReportSecurityRole
		{
			get { return HelperObject.ObjectToInt(Row["StockTransferSummaryReportSecurityRole"]); }
			set { Row["StockTransferSummaryReportSecurityRole"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockBranchAndReceivableAccountReportSecurityRole, references securityRole.
		/// </summary>
		public int StockBranchAndReceivableAccountReportSecurityRole
		{
			get { return HelperObject.ObjectToInt(Row["StockBranchAndReceivableAccountReportSecurityRole"]); }
			set { Row["StockBranchAndReceivableAccountReportSecurityRole"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockAdjustmentReportSecurityRole, references securityRole.
		/// </summary>
		public int StockAdjustmentReportSecurityRole
		{
			get { return HelperObject.ObjectToInt(Row["StockAdjustmentReportSecurityRole"]); }
			set { Row["StockAdjustmentReportSecurityRole"] = value; }
		}

		/// <summary>
		/// Gets or sets the NegativeStockReportSecurityRole, references securityRole.
		/// </summary>
		public int NegativeStockReportSecurityRole
		{
			get { return HelperObject.ObjectToInt(Row["NegativeStockReportSecurityRole"]); }
			set { Row["NegativeStockReportSecurityRole"] = value; }
		}

		/// <summary>
		/// Gets or sets the AverageCostExceptionReportSecurityRole, references securityRole.
		/// </summary>
		public int AverageCostExceptionReportSecurityRole
		{
			get { return HelperObject.ObjectToInt(Row["AverageCostExceptionReportSecurityRole"]); }
			set { Row["AverageCostExceptionReportSecurityRole"] = value; }
		}

		/// <summary>
		/// Gets or sets the ExpectedToOrderReportSecurityRole, references securityRole.
		/// </summary>
		public int ExpectedToOrderReportSecurityRole
		{
			get { return HelperObject.ObjectToInt(Row["ExpectedToOrderReportSecurityRole"]); }
			set { Row["ExpectedToOrderReportSecurityRole"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockManagementReportSecurityRole, references securityRole.
		/// </summary>
		public int StockManagementReportSecurityRole
		{
			get { return HelperObject.ObjectToInt(Row["StockManagementReportSecurityRole"]); }
			set { Row["StockManagementReportSecurityRole"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockBranchReorderMaintenanceSecurityRole, references securityRole.
		/// </summary>
		public int StockBranchReorderMaintenanceSecurityRole
		{
			get { return HelperObject.ObjectToInt(Row["StockBranchReorderMaintenanceSecurityRole"]); }
			set { Row["StockBranchReorderMaintenanceSecurityRole"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockQuickBarcodeEntrySecurityRole, references securityRole.
		/// </summary>
		public int StockQuickBarcodeEntrySecurityRole
		{
			get { return HelperObject.ObjectToInt(Row["StockQuickBarcodeEntrySecurityRole"]); }
			set { Row["StockQuickBarcodeEntrySecurityRole"] = value; }
		}

		/// <summary>
		/// Gets or sets the NationalStockRestrictedLinkingSecurityRole, references securityRole.
		/// </summary>
		public int NationalStockRestrictedLinkingSecurityRole
		{
			get { return HelperObject.ObjectToInt(Row["NationalStockRestrictedLinkingSecurityRole"]); }
			set { Row["NationalStockRestrictedLinkingSecurityRole"] = value; }
		}

		/// <summary>
		/// Gets or sets the PostEndOfDayBalancingJournal.
		/// </summary>
		public bool PostEndOfDayBalancingJournal
		{
			get { return HelperObject.ObjectToBool(Row["PostEndOfDayBalancingJournal"]); }
			set { Row["PostEndOfDayBalancingJournal"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockMarginSummaryReportSecurityRole, references securityRole.
		/// </summary>
		public int StockMarginSummaryReportSecurityRole
		{
			get { return HelperObject.ObjectToInt(Row["StockMarginSummaryReportSecurityRole"]); }
			set { Row["StockMarginSummaryReportSecurityRole"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockLookupUsePayableCode.
		/// </summary>
		public bool StockLookupUsePayableCode
		{
			get { return HelperObject.ObjectToBool(Row["StockLookupUsePayableCode"]); }
			set { Row["StockLookupUsePayableCode"] = value; }
		}

		/// <summary>
		/// Gets or sets the StripStockCodeNpfSuffix.
		/// </summary>
		public bool StripStockCodeNpfSuffix
		{
			get { return HelperObject.ObjectToBool(Row["StripStockCodeNpfSuffix"]); }
			set { Row["StripStockCodeNpfSuffix"] = value; }
		}

		/// <summary>
		/// Gets or sets the RecordPurchasePriceInLocalCurrency.
		/// </summary>
		public bool RecordPurchasePriceInLocalCurrency
		{
			get { return HelperObject.ObjectToBool(Row["RecordPurchasePriceInLocalCurrency"]); }
			set { Row["RecordPurchasePriceInLocalCurrency"] = value; }
		}

		/// <summary>
		/// Gets or sets the ApplyBranchInputSecurityOnStockTransfers.
		/// </summary>
		public bool ApplyBranchInputSecurityOnStockTransfers
		{
			get { return HelperObject.ObjectToBool(Row["ApplyBranchInputSecurityOnStockTransfers"]); }
			set { Row["ApplyBranchInputSecurityOnStockTransfers"] = value; }
		}

		/// <summary>
		/// Gets or sets the DefaultDiscountGroupForRestrictedLinking, references stockDiscountGroup.
		/// </summary>
		public int DefaultDiscountGroupForRestrictedLinking
		{
			get { return HelperObject.ObjectToInt(Row["DefaultDiscountGroupForRestrictedLinking"]); }
			set { Row["DefaultDiscountGroupForRestrictedLinking"] = value; }
		}

		/// <summary>
		/// Gets or sets the DefaultStockGroupForRestrictedLinking, references stockGroup.
		/// </summary>
		public int DefaultStockGroupForRestrictedLinking
		{
			get { return HelperObject.ObjectToInt(Row["DefaultStockGroupForRestrictedLinking"]); }
			set { Row["DefaultStockGroupForRestrictedLinking"] = value; }
		}

		/// <summary>
		/// Gets or sets the StockPolicyForRestrictedLinking.  The default is 0.
		/// </summary>
		public enumStockPolicy StockPolicyForRestrictedLinking
		{
			get { return (enumStockPolicy) HelperObject.ObjectToInt(Row["StockPolicyForRestrictedLinking"]); }
			set { Row["StockPolicyForRestrictedLinking"] = value; }
		}

		/// <summary>
		/// Gets or sets the PurchaseControlForRestrictedLinking.  The default is 0.
		/// </summary>
		public enumStockPurchaseControl PurchaseControlForRestrictedLinking
		{
			get { return (enumStockPurchaseControl) HelperObject.ObjectToInt(Row["PurchaseControlForRestrictedLinking"]); }
			set { Row["PurchaseControlForRestrictedLinking"] = value; }
		}

		/// <summary>
		/// Gets or sets the NationalStockMakeNewStockWhenImporting.
		/// </summary>
		public bool NationalStockMakeNewStockWhenImporting
		{
			get { return HelperObject.ObjectToBool(Row["NationalStockMakeNewStockWhenImporting"]); }
			set { Row["NationalStockMakeNewStockWhenImporting"] = value; }
		}

        ///*****************************
		/// auto generated code ends here
        ///*****************************


		public string GetStockFullDescription(string brand, string descriptionLineOne, string manufactureMarking) {
            // The cast does nothing, because StockFullDescriptionOption is already typed as the
            // enum. Only the two options below build text. Every other value, including an integer
            // with no named member, falls through to the empty string.
            switch ((enumStockFullDescriptionOption) StockFullDescriptionOption) {
                case enumStockFullDescriptionOption.BrandThenDescription:
					// Parts are joined with a single space and never trimmed. For example, brand
					// "Brand" and description "Hex bolt" give "Brand Hex bolt". A null argument
					// concatenates as an empty string, so a null brand gives " Hex bolt" with a
					// leading space.
					return brand + " " + descriptionLineOne;
				case enumStockFullDescriptionOption.BrandThenDescriptionThenManufacture:
					// Brand "Brand", description "Hex bolt" and marking "M6" give "Brand Hex bolt
					// M6". An empty marking still leaves the trailing space, as in "Brand Hex bolt
					// ".
					return brand + " " + descriptionLineOne + " " + manufactureMarking;
            }
			// When the option builds no description, callers get "" rather than null or an
			// exception.
			return "";
		}

        /// <summary>
        /// Each name here must match, character for character, the string that the matching
        /// property passes to the Row indexer. DataRow throws ArgumentException for a column name
        /// its table does not hold, so renaming only one side fails at run time, not at compile
        /// time. The entries follow their own order, not the order of the properties above.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{new VeldazoDBColumn("BalanceSheetClosingGeneralLedgerAccount", SqlDbType.Int),
			new VeldazoDBColumn("FreightInwardsChargeStock", SqlDbType.Int),
			new VeldazoDBColumn("FreightRecoveredStock", SqlDbType.Int),
			new VeldazoDBColumn("StockToUseWhenDeletingStock", SqlDbType.Int),
			new VeldazoDBColumn("StockToUseForNationalStockImport", SqlDbType.Int),
			new VeldazoDBColumn("DefaultDiscountGroup", SqlDbType.Int),
			new VeldazoDBColumn("DefaultStockGroup", SqlDbType.Int),
			new VeldazoDBColumn("DefaultStockCategory", SqlDbType.Int),
			new VeldazoDBColumn("LastBuyInStockNumber", SqlDbType.Int),
			new VeldazoDBColumn("LastStockTransferNumber", SqlDbType.Int),
			new VeldazoDBColumn("MonthEndingDate", SqlDbType.DateTime),
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
			new VeldazoDBColumn("PurchasesGeneralLedgerAccount", SqlDbType.Int),
			new VeldazoDBColumn("SalesGeneralLedgerAccount", SqlDbType.Int),
			new VeldazoDBColumn("StockBrowseCalculateOnShelf", SqlDbType.Bit),
			new VeldazoDBColumn("StockFullDescriptionOption", SqlDbType.Int, 0, false),
			new VeldazoDBColumn("StockGeneralLedgerValuationMethod", SqlDbType.Int, 0, false),
			new VeldazoDBColumn("StockTransferCostMethod", SqlDbType.Int, 0, false),
			new VeldazoDBColumn("StockTransferCheckForNegativeStock", SqlDbType.Bit),
			new VeldazoDBColumn("TradingAccountClosingBalanceGeneralLedgerAccount", SqlDbType.Int),
			new VeldazoDBColumn("TransferInGeneralLedgerAccount", SqlDbType.Int),
			new VeldazoDBColumn("TransferOutGeneralLedgerAccount", SqlDbType.Int),
			new VeldazoDBColumn("NationalStockWebSite", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("NationalStockDatabase", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("NationalStockUserID", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("NationalStockPassword", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("KeyProductIndicatorForStockDays", SqlDbType.Int, 0, false),
			new VeldazoDBColumn("StockDaysForKeyProduct", SqlDbType.Int, 0, false),
			new VeldazoDBColumn("StockDaysForNonKeyProduct", SqlDbType.Int, 0, false),
			new VeldazoDBColumn("StockFileIsManaged", SqlDbType.Bit),
			new VeldazoDBColumn("StockTransferOptionsArePermitted", SqlDbType.Bit),
			new VeldazoDBColumn("StockTransferConfirmByLoggedInUser", SqlDbType.Bit),
			new VeldazoDBColumn("ViewSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("MaintenanceSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("DeleteStockSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("ReportSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("StockTakeDataEntrySecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("StockTakeMaintenanceSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("QuickBinLocationChangeSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("StockTransferMaintenanceSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("StockTransferPriceUpdateSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("StockAdjustmentQuantitySecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("StockAdjustmentAverageCostSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("StockBranchClearanceSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("BinLocationMaintenanceSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("CreateNewStockItemSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("StockGroupMaintenanceSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("StockTakePostAdjustmentsSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("StockValuationReportSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("StockTransferSummaryReportSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("StockBranchAndReceivableAccountReportSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("StockAdjustmentReportSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("NegativeStockReportSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("AverageCostExceptionReportSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("ExpectedToOrderReportSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("StockManagementReportSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("StockBranchReorderMaintenanceSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("StockQuickBarcodeEntrySecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("NationalStockRestrictedLinkingSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("PostEndOfDayBalancingJournal", SqlDbType.Bit),
			new VeldazoDBColumn("StockMarginSummaryReportSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("StockLookupUsePayableCode", SqlDbType.Bit),
			new VeldazoDBColumn("StripStockCodeNpfSuffix", SqlDbType.Bit),
			new VeldazoDBColumn("RecordPurchasePriceInLocalCurrency", SqlDbType.Bit),
			new VeldazoDBColumn("ApplyBranchInputSecurityOnStockTransfers", SqlDbType.Bit),
			new VeldazoDBColumn("DefaultDiscountGroupForRestrictedLinking", SqlDbType.Int),
			new VeldazoDBColumn("DefaultStockGroupForRestrictedLinking", SqlDbType.Int),
			new VeldazoDBColumn("StockPolicyForRestrictedLinking", SqlDbType.Int, 0, false),
			new VeldazoDBColumn("PurchaseControlForRestrictedLinking", SqlDbType.Int, 0, false),
			new VeldazoDBColumn("NationalStockMakeNewStockWhenImporting", SqlDbType.Bit)};
	}
}
