/*
 * Summarises one stock item at one branch. It pairs a StockBranchDR, which supplies codes,
 * descriptions, prices and rebate percentages, with two Analysis buckets of movement quantities:
 * one for the opening position and one for the period. Quantity totals add the opening and period
 * buckets, and value totals multiply those sums by the average cost the caller sets. The
 * StockBranchDR must be assigned before any branch, stock, price or rebate property is read,
 * because those properties dereference it directly and the constructor leaves it null.
 */
using Veldazo;

namespace Veldazo
{
	public class StockBranchSummaryDR
	{
		/// <summary>
		/// Holds quantities per movement type; the trailing codes beside each field mark the
		/// direction that bucket carries.
		/// </summary>
		public class Analysis
		{ 
			public decimal ReceivedIn;        //GRN+
			public decimal Purchased;         //DI+
			public decimal TransferIn;        //TIA+
			public decimal TransferOutTransit;//TIA-
			public decimal TransferOutConfirmed;//TIC-
			public decimal Sold;              //DIS-
			public decimal Adjustment;        // ADJ+/-
			public decimal DispatchedOut;
			/// <summary>
			/// Adds every bucket with a plus sign, so buckets that reduce stock must already hold
			/// negative values; for example ReceivedIn 10, Sold -3 and Adjustment -1 give 6.
			/// </summary>
			public decimal OnShelf
			{
				get 
				{
					return ReceivedIn + Purchased + TransferIn + TransferOutTransit + TransferOutConfirmed +
						Sold + Adjustment + DispatchedOut;
				}
			}
			/// <summary>
			/// Leaves out ReceivedIn, TransferOutTransit and DispatchedOut; for example Purchased
			/// 10, TransferIn 2 and Sold -4 give 8 whatever the received or in-transit figures are.
			/// </summary>
			public decimal Accounting
			{
				get
				{
					return Purchased + TransferIn + TransferOutConfirmed + Sold + Adjustment;
				}
			}
		}
		//************************
		StockBranchDR stockBranch;
		public StockBranchDR StockBranchDR
		{
			set{stockBranch = value;}
			get{return stockBranch;}
		}
		//***************
		protected Analysis openingQuantity;
		public Analysis OpeningQuantity
		{
			set{openingQuantity = value;}
			get{return openingQuantity;}
		}
		//************************
		protected Analysis periodQuantity;
		public Analysis PeriodQuantity
		{
			set { periodQuantity = value; }
			get { return periodQuantity; }
		}
		//**********************
		public decimal OnShelfQuantity
		{
			// The constructor creates both buckets, but if a caller sets either one to null, this
			// and the other totals throw NullReferenceException.
			get {return OpeningQuantity.OnShelf + PeriodQuantity.OnShelf;}
		}
		//*****************
		public decimal OnShelfValue
		{
			// Uses whatever AverageCost was last set; it stays 0 until set, which makes every
			// value total 0.
			get { return OnShelfQuantity * ThisAverageCost; }
		}
		//***********
		public decimal ReceivedInQuantity
		{
			get {return OpeningQuantity.ReceivedIn + PeriodQuantity.ReceivedIn;}
		}
		//**************
		public decimal AccountingQuantity
		{
			get{return OpeningQuantity.Accounting + PeriodQuantity.Accounting;}
		}
		//***********************
		public decimal AccountingValue
		{
			get{return AccountingQuantity* ThisAverageCost; }
		}
		//************************
		protected decimal ThisAverageCost;
		public decimal AverageCost
		{
			set { ThisAverageCost = value; }
			get {return ThisAverageCost;}
		}
		//***********************
		#region Rebate and Year End Properties
		public decimal RebatePcnt
		{
			get
			{
				return HelperObject.ObjectToDecimal(stockBranch.Row["RebatePercent"]);
			}
		}
		public decimal UnqualifiedRebatePercent
		{
			get
			{
				return HelperObject.ObjectToDecimal(stockBranch.Row["UnqualifiedRebatePercent"]);
			}
		}
		public decimal QualifiedRebatePercent
		{
			get
			{
				return HelperObject.ObjectToDecimal(stockBranch.Row["QualifiedRebatePercent"]);
			}
		}
		public decimal MarketingRebatePercent
		{
			get
			{
				return HelperObject.ObjectToDecimal(stockBranch.Row["MarketingRebatePercent"]);
			}
		}
		public decimal PointsRebatePercent
		{
			get
			{
				return HelperObject.ObjectToDecimal(stockBranch.Row["PointsRebatePercent"]);
			}
		}
		public decimal RebatedAccountingValue
		{
			get
			{
				// Scales the accounting value down by the rebate percentage: 5 units at cost 20
				// with a 10 percent rebate give 5 * 20 * 90 / 100 = 90.
				return AccountingQuantity * AverageCost * (100.0m - RebatePcnt) / 100.0m ;
			}
		}
		public decimal SellingPrice
		{
			get
			{
				return stockBranch.StockSellingPrice;
			}
		}
		public decimal YearPcnt
		{
			get { return stockBranch.YearEndAdjustPercent; }
		}
		public decimal YearEndAdjustedAccountingValue
		{
			get 
			{
				// Values stock at selling price rather than average cost, reduced by the year-end
				// percentage: 25 percent on a price of 8 for 5 units gives 0.75 * 8 * 5 = 30.
				return ((100.0m - YearPcnt) / 100.0m) * stockBranch.StockSellingPrice * AccountingQuantity; 
			}
		}
		#endregion
		//*********************
		/* Properties to access through fields on the stockBranchDR*/
		public int BranchOid
		{
			get{return stockBranch.Branch;}
		}
		public string BranchCode
		{
			get {return stockBranch.BranchCode;}
		}
		public string BranchDescription
		{
			get {return stockBranch.BranchDescription;}
		}
		public string BranchCodeAndDescription
		{
			// Joins code and description with " - ", giving for example "B01 - Main".
			get{return stockBranch.BranchCode + " - " + stockBranch.BranchDescription;}
		}
		public int StockOid
		{
			get {return stockBranch.Stock;}
		}
		public string StockCode
		{
			get {return stockBranch.StockCode;}
		}
		public string StockCategoryCode
		{
			get {return stockBranch.StockCategoryCode;}
		}
		public string StockCategoryCodeAndDescription
		{
			get{return stockBranch.StockCategoryCode + " - " + stockBranch.StockCategoryDescription;}
		}
		public string StockGroupCode
		{
			get {return stockBranch.StockGroupCode;}
		}
		public string StockGroupCodeAndDescription
		{
			get{return stockBranch.StockGroupCode + " - " + stockBranch.StockGroupDescription;}
		}
		
		public string DescriptionLineOne
		{
			get {return stockBranch.StockDescriptionLineOne;}
		}
		//****************
		public StockBranchSummaryDR()
		{
			// Starts both buckets at zero so the totals work before any figures are loaded.
			openingQuantity = new Analysis();
			periodQuantity = new Analysis();
		}
		
	}
}
