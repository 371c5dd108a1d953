// The column names Application/SalesQuote.cs reaches through "using VeldazoDBAccess;", as string
// constants because Row[...] and VeldazoDBColumn take strings. Its table names are in Enums.cs.
namespace VeldazoDBAccess
{
	/// <summary>
	/// Each constant holds its own name as its value, and they are in ordinal, case-sensitive
	/// order, which is why DiscountPercent precedes DiscountedPrice. Being const, each value is
	/// copied into callers at compile time, so changing one needs those callers rebuilt.
	/// </summary>
	public static class enumColumnNames
	{
		public const string AdditionalNotes = "AdditionalNotes";
		public const string Attention = "Attention";
		public const string Branch = "Branch";
		public const string ClientNotes = "ClientNotes";
		public const string ClientReferenceNo = "ClientReferenceNo";
		public const string Code = "Code";
		public const string CostPriceMarginReport = "CostPriceMarginReport";
		/// <summary>
		/// These amount names, with DiscountPercent, match the SalesQuoteLineDR properties
		/// Program.cs sets or prints, and the amounts also match HelperMath.LineCalculator's
		/// properties.
		/// </summary>
		public const string DiscountAmount = "DiscountAmount";
		public const string DiscountPercent = "DiscountPercent";
		public const string DiscountedPrice = "DiscountedPrice";
		/// <summary>
		/// EditLockByUser and EditLockDateTime sit together, as do EnteredByStaff and
		/// EnteredDateTime, because ordinal order groups a shared prefix.
		/// </summary>
		public const string EditLockByUser = "EditLockByUser";
		public const string EditLockDateTime = "EditLockDateTime";
		public const string EnteredByStaff = "EnteredByStaff";
		public const string EnteredDateTime = "EnteredDateTime";
		public const string ExcludingTaxAmount = "ExcludingTaxAmount";
		public const string ExpiryDate = "ExpiryDate";
		public const string FollowUpDate = "FollowUpDate";
		public const string GrossAmount = "GrossAmount";
		public const string IncludingTaxAmount = "IncludingTaxAmount";
		public const string InternalNotes = "InternalNotes";
		public const string LastManualEmailAddress = "LastManualEmailAddress";
		public const string LastManualFaxNumber = "LastManualFaxNumber";
		public const string LineType = "LineType";
		public const string LossReason = "LossReason";
		public const string Margin = "Margin";
		/// <summary>
		/// Program.cs writes the tax row's identifier with the literal "OID", the same text as this
		/// constant.
		/// </summary>
		public const string OID = "OID";
		public const string OptimisticLockField = "OptimisticLockField";
		public const string OverrideNameAndAddress = "OverrideNameAndAddress";
		/// <summary>
		/// The letters A, B and C recur in WonOptionA to WonOptionC below; each set has exactly
		/// three.
		/// </summary>
		public const string OverrideOptionADescription = "OverrideOptionADescription";
		public const string OverrideOptionBDescription = "OverrideOptionBDescription";
		public const string OverrideOptionCDescription = "OverrideOptionCDescription";
		public const string OverridePointsValue = "OverridePointsValue";
		public const string OverrideUnitDescription = "OverrideUnitDescription";
		public const string PathAndFilename = "PathAndFilename";
		public const string PointsCalculationMethod = "PointsCalculationMethod";
		public const string PresentationOption = "PresentationOption";
		/// <summary>
		/// Price and Quantity, with DiscountPercent, are the three inputs Program.cs sets on the
		/// quote line before reading its amounts.
		/// </summary>
		public const string Price = "Price";
		public const string PricingReference = "PricingReference";
		public const string Probability = "Probability";
		public const string ProjectDate = "ProjectDate";
		public const string Quantity = "Quantity";
		public const string ReceivableAccount = "ReceivableAccount";
		public const string ReceivableStockClientCode = "ReceivableStockClientCode";
		public const string ReferencePrice = "ReferencePrice";
		/// <summary>
		/// Equal in text to enumTableNames.SalesQuote.ToString(), yet one names a column and the
		/// other a table, so each lookup must use the matching collection.
		/// </summary>
		public const string SalesQuote = "SalesQuote";
		public const string SectionHeaderForQuote = "SectionHeaderForQuote";
		public const string SortOrder = "SortOrder";
		public const string Status = "Status";
		public const string Stock = "Stock";
		public const string StockBrand = "StockBrand";
		public const string StockCode = "StockCode";
		public const string StockCodeDescriptionAndClientNotes = "StockCodeDescriptionAndClientNotes";
		public const string StockDescriptionLineOne = "StockDescriptionLineOne";
		public const string StockStockControl = "StockStockControl";
		public const string StockUnitDescription = "StockUnitDescription";
		public const string SupplierContractRef = "SupplierContractRef";
		public const string SupplierOverrideDiscountPercent = "SupplierOverrideDiscountPercent";
		public const string SupplierOverridePrice = "SupplierOverridePrice";
		public const string SupplierPayableAccount = "SupplierPayableAccount";
		public const string SupplierRebate = "SupplierRebate";
		public const string Tax = "Tax";
		/// <summary>
		/// These nine names, through TaxRate3, match one for one the nine TaxDR properties
		/// HelperMath.GetTaxDR sets, so each rate's decimal places and include flags share its
		/// number.
		/// </summary>
		public const string Tax2IncludesTax1 = "Tax2IncludesTax1";
		public const string Tax3IncludesTax1 = "Tax3IncludesTax1";
		public const string Tax3IncludesTax2 = "Tax3IncludesTax2";
		public const string TaxDecimalPlace1 = "TaxDecimalPlace1";
		public const string TaxDecimalPlace2 = "TaxDecimalPlace2";
		public const string TaxDecimalPlace3 = "TaxDecimalPlace3";
		public const string TaxRate1 = "TaxRate1";
		public const string TaxRate2 = "TaxRate2";
		public const string TaxRate3 = "TaxRate3";
		public const string TotalTaxAmount = "TotalTaxAmount";
		public const string TransportContactPoint = "TransportContactPoint";
		public const string TransportDateTime = "TransportDateTime";
		public const string Truck = "Truck";
		public const string Type = "Type";
		public const string WonOptionA = "WonOptionA";
		public const string WonOptionB = "WonOptionB";
		public const string WonOptionC = "WonOptionC";
		/// <summary>
		/// WonOrLostDate ends the list because "WonOr" sorts after "WonOp" by ordinal.
		/// </summary>
		public const string WonOrLostDate = "WonOrLostDate";
	}
}
