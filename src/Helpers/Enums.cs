// The enums that the files of src/ use and src/ did not hold: every member the code names.
// The numbers are stored in the database and are not visible in src/. Members follow the order the
// code shows; where the code tests that a value is set, or names only some of the options, 0 stays
// free for "not set". The PPSR action-required enums follow PPSRDebtorDR.enumActionRequired.
// enumTableNames stands in VeldazoDBAccess, the namespace Application/SalesQuote.cs names.
namespace Veldazo
{
	/// <summary>
	/// Members take 0 to 7 in the order written: JustOpened is 0, JustAboutToClose 1 and
	/// AnniversaryDateButFarTo 7, so a new member belongs at the end if stored numbers are to keep
	/// their meaning.
	/// </summary>
	public enum enumAccountAge { JustOpened, JustAboutToClose, JustClosed, AfterClose, ApplyToAnniversary, MonthPlus3, MonthPlus6, AnniversaryDateButFarTo }
	/// <summary>
	/// No members: a variable of this type can still hold 0, its default, or any number cast to it,
	/// and ToString then gives the digits, not a name.
	/// </summary>
	public enum enumAccountAgeSelection { }
	public enum enumAccountEntityMarketingType { }
	public enum enumAccountImpairmentStatus { }
	public enum enumAccountInterestProfileType { }
	/// <summary>
	/// Month2Only is 0, so a field left at its default reads as Month2Only rather than as unset;
	/// Month6PlusUnallocated is 4.
	/// </summary>
	public enum enumAccountOverdueSelection { Month2Only, Month2PlusUnallocated, Month3PlusUnallocated, Month4PlusUnallocated, Month6PlusUnallocated }
	public enum enumAccountOverdueStatus { }
	public enum enumAccountPointTransactionType { }
	public enum enumAccountTransactionAllocationType { }
	public enum enumAccountTransactionAnalysis { }
	public enum enumAccountTransactionInputType { }
	/// <summary>
	/// Starting at 1 means the default, 0, names no member, so Enum.IsDefined on a fresh value is
	/// false; IncomeStatement is 2.
	/// </summary>
	public enum enumAccountTransactionLedger { BalanceSheet = 1, IncomeStatement = 2 }
	public enum enumAccumulationType { }
	public enum enumAddressStatus { }
	public enum enumAddressStatusSelection { }
	public enum enumAssociatedEntityType { }
	public enum enumBrakeType { }
	public enum enumBudgetType { }
	public enum enumCashBookBankAccountImportFormat { }
	public enum enumCashBookStatementTransactionBankTransactionType { }
	public enum enumChargerType { }
	public enum enumCollateralRegister { }
	public enum enumCollateralType { }
	/// <summary>
	/// Unknown is 0 and so is what an uninitialised field holds; Print is 2, Email 3 and Fax 4.
	/// </summary>
	public enum enumCommunicationTransportMethod { Unknown, NoPreference, Print, Email, Fax }
	public enum enumConsignmentNoteStatus { New, PickedUp, Delivered, Billed, Invoiced }
	/// <summary>
	/// Street is 0, Fax 1 and Email 2, numbers that differ from enumCommunicationTransportMethod,
	/// where Fax is 4 and Email 3, so converting between the two must go by name, not by casting
	/// the number.
	/// </summary>
	public enum enumContactPointType { Street, Fax, Email }
	public enum enumCreditRating { }
	public enum enumDepreciationMethod { StraightLineNoResidual, ReducingBalanceNoResidual }
	public enum enumDriveChainType { }
	public enum enumDriveControlType { }
	public enum enumEntityType { }
	public enum enumFixedAssetGroup { }
	/// <summary>
	/// Sold is 1 and the only member; any other stored status, 0 included, casts to an unnamed
	/// value.
	/// </summary>
	public enum enumFixedAssetStatus { Sold = 1 }
	public enum enumFixedAssetTransactionType { }
	public enum enumFixedLoanEarlyTerminationMethod { }
	public enum enumFrequency { }
	public enum enumFuelType { }
	public enum enumGender { }
	public enum enumGeneralLedgerAccountGroup { }
	public enum enumGeneralLedgerAccountGroupSelector { }
	public enum enumGeneralLedgerInputIndicator { }
	public enum enumGeneralLedgerJournalInstigator { }
	public enum enumGeneralLedgerReportCommandType { }
	public enum enumGeneralLedgerReportLayout { }
	public enum enumGeneralLedgerReportOutputLineType { }
	public enum enumGreasingFrequency { }
	public enum enumInvestmentGroup { }
	public enum enumInvestmentStatus { }
	public enum enumInvestmentTransactionType { }
	public enum enumJobCostingStatus { }
	public enum enumLoanApplicationStatus { }
	public enum enumLoanApplicationVariableFieldCalculationMethod { }
	public enum enumMaritalStatus { }
	public enum enumMastType { }
	public enum enumNationalBuyPriceOnlyCalculationType { }
	/// <summary>
	/// Six members numbered 0 to 5; NegotiatedThenLastPurchaseThenLastReceived is 5, and inserting
	/// one mid-list would renumber every member after it.
	/// </summary>
	public enum enumNonContractDefaultBuyPriceMethod { BestOfAllPrices, LastPurchasePrice, LastPurchaseThenStandard, LastPurchaseThenLastReceived, NegotiatedThenLastPurchase, NegotiatedThenLastPurchaseThenLastReceived }
	public enum enumOwnedBy { }
	/// <summary>
	/// Steps of 100 leave the numbers between members unused; a stored 150 casts to a value with no
	/// name, and == against any member is false.
	/// </summary>
	public enum enumPPSRCollateralActionRequired { NoActionRequired = 0, Add = 100, Amend = 200, Remove = 300 }
	/// <summary>
	/// Same names and numbers as enumPPSRCollateralActionRequired, so casting one to the other
	/// keeps the meaning, e.g. Amend 200 becomes Amend 200.
	/// </summary>
	public enum enumPPSRFinanceStatementActionRequired { NoActionRequired = 0, Add = 100, Amend = 200, Remove = 300 }
	public enum enumPPSRFinanceStatementStatus { }
	public enum enumPayExtraIndicator { }
	public enum enumPayFullTimePartTime { }
	public enum enumPayItemAccessLevel { }
	public enum enumPayItemAdd { }
	/// <summary>
	/// Only the first member is set: the later ones count on by one, so MixedWage is 2, TaxCode 3,
	/// WT 4 and InternalTransfer 8.
	/// </summary>
	public enum enumPayItemCalcMethod { AtRateMultipliedByDuration = 1, MixedWage, TaxCode, WT, Allocation, Savings, BankPayment, InternalTransfer }
	public enum enumPayItemGet { }
	public enum enumPayPermanentCasual { }
	public enum enumPaySalaryWage { }
	public enum enumPayUnit { }
	public enum enumPayableContractType { StandardPrice, SpecificPrice }
	public enum enumPayableInvoiceCostAdjustmentMethod { }
	/// <summary>
	/// Nine members, from CurrentMonthPlusOne at 0 to PayWithProof at 8; Days07FromInvoiceDate is
	/// 2.
	/// </summary>
	public enum enumPayablePaymentTerms { CurrentMonthPlusOne, CurrentMonthPlusTwo, Days07FromInvoiceDate, Days60FromInvoiceDate, Days90FromInvoiceDate, Days120FromInvoiceDate, DayOfNextMonthPlus00, DayOfNextMonthPlus01, PayWithProof }
	public enum enumPaymentAction { }
	public enum enumPaymentMethod { }
	public enum enumPersonType { }
	public enum enumPointsType { }
	public enum enumPurchaseOrderCodeStyle { ExternalStaffCode = 1 }
	/// <summary>
	/// TransportClientToDeliver is given 2 explicitly, the value it would also get by counting on
	/// from 1.
	/// </summary>
	public enum enumPurchaseOrderDeliveryType { TransportNotRequired = 1, TransportClientToDeliver = 2 }
	public enum enumPurchaseOrderStatus { }
	public enum enumReceivableAccountExportFileFormat { }
	public enum enumReceivableAccountInvoiceCreateTime { }
	public enum enumReceivableAccountInvoiceDeliverTime { }
	public enum enumReceivableAccountPackingSlipFormat { }
	public enum enumReceivableAccountPackingSlipTime { }
	/// <summary>
	/// EOM is 0, the default, and S45 is 5.
	/// </summary>
	public enum enumReceivableAccountPaymentTerms { EOM, COD, CWD, S15, S28, S45 }
	public enum enumReceivableAccountStockCodeFormat { Powerbase = 1 }
	public enum enumReceivableContractMethod { }
	public enum enumReceivableCostPriceForDiscountedPriceCalculation { }
	public enum enumReceivableInvoiceCreationDatePolicy { }
	public enum enumReceivablePointsCalculationMethod { }
	public enum enumReportName { }
	public enum enumSalesCommissionType { }
	public enum enumSalesOrderBackOrderPackingSlipWatermarkText { }
	/// <summary>
	/// The numbers rise in the order written, so NotInvoiced, at 0, is the default.
	/// </summary>
	public enum enumSalesOrderInvoiceStatus { NotInvoiced, PartiallyInvoiced, CompletelyInvoiced }
	public enum enumSalesOrderMarginStatus { NoApprovalRequired, AutoApproved, Approved }
	public enum enumSalesOrderPackingSlipStatus { NoPackingSlips, OutstandingDelivery, AllPackingSlipsAreInvoiced }
	/// <summary>
	/// Pending is 0 and Completed 3.
	/// </summary>
	public enum enumSalesOrderStatus { Pending, Active, Partial, Completed }
	public enum enumSalesOrderType { }
	public enum enumSalesQuoteLineType { }
	public enum enumSalesQuoteLossReason { }
	public enum enumSalesQuotePresentationOption { }
	public enum enumSalesQuoteProbability { }
	public enum enumSalesQuoteStatus { }
	public enum enumSalesQuoteType { }
	public enum enumSource { }
	public enum enumSteeringType { }
	public enum enumStockAdjustmentType { }
	public enum enumStockControl { }
	public enum enumStockFullDescriptionOption { BrandThenDescription, BrandThenDescriptionThenManufacture }
	public enum enumStockGeneralLedgerValuationMethod { }
	public enum enumStockKeyProductIndicator { }
	public enum enumStockLifeCycle { }
	public enum enumStockMarginReportCostMethod { }
	public enum enumStockPolicy { }
	public enum enumStockPurchaseAuthorisation { }
	public enum enumStockPurchaseControl { }
	public enum enumStockTransferCostMethod { }
	public enum enumStockTransferStatus { }
	public enum enumSystemType { }
	public enum enumTopIndicator { }
	public enum enumTradeInvoiceStatus { }
	public enum enumTradeInvoiceType { }
	public enum enumTruckInOut { }
	public enum enumTruckType { }
	public enum enumTyreType { }
	public enum enumValueStatus { }
	public enum enumWithholdingTaxType { }
}

namespace VeldazoDBAccess
{
	/// <summary>
	/// SalesQuote is 0 through ReceivableStock at 3; ToString gives the member's name, so
	/// enumTableNames.SalesQuoteLine.ToString() is the same text as the "SalesQuoteLine" key
	/// Program.cs uses.
	/// </summary>
	public enum enumTableNames { SalesQuote, SalesQuoteLine, SalesQuoteFileAttachment, ReceivableStock }
}
