namespace Veldazo
{
	/// <summary>
	/// Prices, margins and line amounts; the tax maths are TaxDR's own
	/// </summary>
	public static class HelperMath
	{
		/// <summary>
		/// The margin as a percentage of the price, 0 when the price is 0
		/// </summary>
		public static decimal Margin(decimal price, decimal cost)
		{
			if (price == 0m)
				return 0m;
			return (price - cost) / price * 100m;
		}
		public static decimal GetDiscountedPrice(decimal price, decimal discountPercent, int decimalPlaces)
		{
			return decimal.Round(price * (100m - discountPercent) / 100m, decimalPlaces);
		}
		/// <summary>
		/// The tax components and the net amount of a tax-inclusive amount, as TaxDR.CalculateNetTax
		/// </summary>
		public static void CalculateNetTax(decimal amount, out decimal netAmount, out decimal taxAmount1, out decimal taxAmount2, out decimal taxAmount3,
			decimal taxRate1, int taxDecimalPlace1, decimal taxRate2, int taxDecimalPlace2, bool tax2IncludesTax1,
			decimal taxRate3, int taxDecimalPlace3, bool tax3IncludesTax1, bool tax3IncludesTax2)
		{
			TaxDR taxDR = GetTaxDR(taxRate1, taxDecimalPlace1, taxRate2, taxDecimalPlace2, tax2IncludesTax1, taxRate3, taxDecimalPlace3, tax3IncludesTax1, tax3IncludesTax2);
			taxDR.CalculateNetTax(amount, out netAmount, out taxAmount1, out taxAmount2, out taxAmount3);
		}
		private static TaxDR GetTaxDR(decimal taxRate1, int taxDecimalPlace1, decimal taxRate2, int taxDecimalPlace2, bool tax2IncludesTax1,
			decimal taxRate3, int taxDecimalPlace3, bool tax3IncludesTax1, bool tax3IncludesTax2)
		{
			TaxDR taxDR = new TaxDR(TaxDR.ConstructDataSet());
			taxDR.TaxRate1 = taxRate1;
			taxDR.TaxDecimalPlace1 = taxDecimalPlace1;
			taxDR.TaxRate2 = taxRate2;
			taxDR.TaxDecimalPlace2 = taxDecimalPlace2;
			taxDR.Tax2IncludesTax1 = tax2IncludesTax1;
			taxDR.TaxRate3 = taxRate3;
			taxDR.TaxDecimalPlace3 = taxDecimalPlace3;
			taxDR.Tax3IncludesTax1 = tax3IncludesTax1;
			taxDR.Tax3IncludesTax2 = tax3IncludesTax2;
			return taxDR;
		}

		/// <summary>
		/// The amounts of a document line: gross = quantity x price, less the discount, then the tax on the amount excluding tax.
		/// Amounts are rounded to 2 places, the discounted price to the price's decimal places.
		/// </summary>
		public class LineCalculator
		{
			private const int AmountDecimalPlaces = 2;

			public LineCalculator(decimal quantity, decimal price, decimal discountPercent,
				decimal taxRate1, int taxDecimalPlace1, decimal taxRate2, int taxDecimalPlace2, bool tax2IncludesTax1,
				decimal taxRate3, int taxDecimalPlace3, bool tax3IncludesTax1, bool tax3IncludesTax2, int decimalPlaces)
			{
				DiscountedPrice = GetDiscountedPrice(price, discountPercent, decimalPlaces);
				GrossAmount = decimal.Round(quantity * price, AmountDecimalPlaces);
				DiscountAmount = decimal.Round(GrossAmount * discountPercent / 100m, AmountDecimalPlaces);
				ExcludingTaxAmount = GrossAmount - DiscountAmount;
				decimal tax1 = 0m, tax2 = 0m, tax3 = 0m;
				GetTaxDR(taxRate1, taxDecimalPlace1, taxRate2, taxDecimalPlace2, tax2IncludesTax1, taxRate3, taxDecimalPlace3, tax3IncludesTax1, tax3IncludesTax2)
					.CalculateTax(ExcludingTaxAmount, ref tax1, ref tax2, ref tax3);
				TaxAmount1 = tax1;
				TaxAmount2 = tax2;
				TaxAmount3 = tax3;
				TotalTaxAmount = tax1 + tax2 + tax3;
				IncludingTaxAmount = ExcludingTaxAmount + TotalTaxAmount;
			}
			public decimal GrossAmount { get; private set; }
			public decimal DiscountAmount { get; private set; }
			public decimal DiscountedPrice { get; private set; }
			public decimal ExcludingTaxAmount { get; private set; }
			public decimal TaxAmount1 { get; private set; }
			public decimal TaxAmount2 { get; private set; }
			public decimal TaxAmount3 { get; private set; }
			public decimal TotalTaxAmount { get; private set; }
			public decimal IncludingTaxAmount { get; private set; }
		}
	}
}
