using System;
using System.Data;
using Xunit;

namespace Veldazo.Tests
{
	public class SalesTests
	{
		[Fact]
		public void J07_QuoteLineIsPricedFromItsTaxQuantityPriceAndDiscount()
		{
			SalesQuoteLineDR lineDR = Make.QuoteLine();
			lineDR.SetTax(Make.Tax(1, 15m));
			lineDR.Quantity = 2m;
			lineDR.Price = 50m;
			lineDR.DiscountPercent = 10m;

			Assert.Equal(100.00m, lineDR.GrossAmount);
			Assert.Equal(10.00m, lineDR.DiscountAmount);
			Assert.Equal(45.00m, lineDR.DiscountedPrice);
			Assert.Equal(90.00m, lineDR.ExcludingTaxAmount);
			Assert.Equal(13.50m, lineDR.TotalTaxAmount);
			Assert.Equal(103.50m, lineDR.IncludingTaxAmount);
			Exception ex = Assert.Throws<Exception>(() => lineDR.CheckValidAndSetLastError());
			Assert.Equal("The Stock must be set", ex.Message);
		}
	}
}
