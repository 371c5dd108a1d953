/*
 * Wraps one supplier contract row, exposes its stored and display-only columns as typed
 * properties, validates it, and picks a contract from a set by comparing discounted prices. Every
 * selector wraps each candidate row in a PayableContractDR, takes the contract Price or, when that
 * is 0, the stock or national stock price, applies the contract DiscountPercent through
 * HelperMath.GetDiscountedPrice with databaseManagerDR.PriceDecimalPlaces, and keeps the lowest
 * result (the highest in the worst selector). The display-only columns must be added with
 * AddNonDBColumnsToTable before their getters are read, because the DataRow indexer throws for an
 * unknown column name.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace Veldazo 
{

	/// <summary>
	/// This class is the customer payable (bought) contract data-row extension class for VELDAZO.
	/// </summary>

	public class PayableContractDR : VeldazoDR
	{
		// Constructors

		public PayableContractDR(DataRow row)
		{
			// Wraps an existing row; properties read and write it in place.
			Row = row;
		}

		// Static functions

		// AddNonDBColumnsToTable - as per DataRow.cs, but overridden in inherited class
		public static void AddNonDBColumnsToTable(DataTable table)
		{
			// Call once per table; adding the same column name twice to a DataTable throws a
			// DuplicateNameException.
			table.Columns.Add(new DataColumn("BranchCode", typeof(string)));		// view
			table.Columns.Add(new DataColumn("StockCode", typeof(string)));	
			table.Columns.Add(new DataColumn("StockGroupCode", typeof(string)));
			table.Columns.Add(new DataColumn("StockCategoryGroupCode", typeof(string)));
			table.Columns.Add(new DataColumn("DiscountGroupCode", typeof(string)));
			table.Columns.Add(new DataColumn("DetailsOfContract", typeof(string)));
			table.Columns.Add(new DataColumn("PayableAccountDescription", typeof(string)));
			table.Columns.Add(new DataColumn("NettPrice", typeof(decimal))); 
			table.Columns.Add(new DataColumn("RebateAdjustedNettPrice", typeof(decimal))); 
		}

		// Static Column Definitions

		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
		{
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
			new VeldazoDBColumn("PayableAccount", SqlDbType.Int),
			new VeldazoDBColumn("Branch", SqlDbType.Int),
			new VeldazoDBColumn("DiscountGroup", SqlDbType.Int),
			new VeldazoDBColumn("DiscountPercent", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("EffectiveDate", SqlDbType.DateTime),
			new VeldazoDBColumn("ExpiryDate", SqlDbType.DateTime),
			new VeldazoDBColumn("InternalNotes", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("MinimumOrderQuantity", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("EnteredDateTime", SqlDbType.DateTime),
			new VeldazoDBColumn("Price", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("Stock", SqlDbType.Int),
			new VeldazoDBColumn("StockCategory", SqlDbType.Int),
			new VeldazoDBColumn("StockGroup", SqlDbType.Int), 
			new VeldazoDBColumn("SupplierContractRef", SqlDbType.VarChar, 70), 
			new VeldazoDBColumn("SupplierStockCategory", SqlDbType.VarChar, 70), 
			new VeldazoDBColumn("SupplierStockGroup", SqlDbType.VarChar, 70), 
			new VeldazoDBColumn("SupplierDiscountGroup", SqlDbType.VarChar, 70), 
			new VeldazoDBColumn("PayableContractType", SqlDbType.Int), 
			new VeldazoDBColumn("Rebate", SqlDbType.Int), 
		};

		// Properties

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			// Returns the shared static array itself.
			get {return DBColumnDefinitions;}
		}

		public int Branch
		{
			get {return HelperObject.ObjectToInt(Row["Branch"]);}
	 		set {Row["Branch"] = value;}
		}

		public int DiscountGroup
		{
			get {return HelperObject.ObjectToInt(Row["DiscountGroup"]);}
	 		set {Row["DiscountGroup"] = value;}
		}

		public decimal DiscountPercent
		{
			get {return HelperObject.ObjectToDecimal(Row["DiscountPercent"]);}
	 		set {Row["DiscountPercent"] = value;}
		}

		public DateTime EffectiveDate
		{
			get {return HelperObject.ObjectToDateTime(Row["EffectiveDate"]);}
	 		set {Row["EffectiveDate"] = value;}
		}

		public DateTime EnteredDateTime
		{
			get {return HelperObject.ObjectToDateTime(Row["EnteredDateTime"]);}
	 		set {Row["EnteredDateTime"] = value;}
		}

		public DateTime ExpiryDate
		{
			get {return HelperObject.ObjectToDateTime(Row["ExpiryDate"]);}
	 		set {Row["ExpiryDate"] = value;}
		}

		public string InternalNotes
		{
			get {return HelperObject.ObjectToString(Row["InternalNotes"]);}
	 		set {Row["InternalNotes"] = value;}
		}

		public decimal MinimumOrderQuantity
		{
			get {return HelperObject.ObjectToDecimal(Row["MinimumOrderQuantity"]);}
	 		set {Row["MinimumOrderQuantity"] = value;}
		}

		public int Oid	
		{
			get{return HelperObject.ObjectToInt(Row["OID"]);}
		}

		public int OptimisticLockField	
		{
			// Unlike the other getters this casts the boxed value directly, so a DBNull or non-int
			// value throws InvalidCastException instead of going through HelperObject.
			get{return (int)(Row["OptimisticLockField"]);}
		}

		public int PayableAccount
		{
			get {return HelperObject.ObjectToInt(Row["PayableAccount"]);}
	 		set {Row["PayableAccount"] = value;}
		}

		public decimal Price
		{
			get {return HelperObject.ObjectToDecimal(Row["Price"]);}
	 		set {Row["Price"] = value;}
		}

		public int Stock
		{
			get {return HelperObject.ObjectToInt(Row["Stock"]);}
	 		set {Row["Stock"] = value;}
		}

		public int StockCategory
		{
			get {return HelperObject.ObjectToInt(Row["StockCategory"]);}
	 		set {Row["StockCategory"] = value;}
		}

		public int StockGroup
		{
			get {return HelperObject.ObjectToInt(Row["StockGroup"]);}
	 		set {Row["StockGroup"] = value;}
		}

		public string SupplierContractRef
		{
			get {return HelperObject.ObjectToString(Row["SupplierContractRef"]);}
	 		set {Row["SupplierContractRef"] = value;}
		}

		public string SupplierStockCategory
		{
			get {return HelperObject.ObjectToString(Row["SupplierStockCategory"]);}	
			set {Row["SupplierStockCategory"] = value;}
		}

		public string SupplierStockGroup
		{
			get {return HelperObject.ObjectToString(Row["SupplierStockGroup"]);}	
			set {Row["SupplierStockGroup"] = value;}
		}

		public string SupplierDiscountGroup
		{
			get {return HelperObject.ObjectToString(Row["SupplierDiscountGroup"]);}	
			set {Row["SupplierDiscountGroup"] = value;}
		}

		public enumPayableContractType PayableContractType
		{
			// The setter stores the enum into the Int column and the getter casts the int back, so
			// a stored value with no matching enum member still converts without error.
			get {return (enumPayableContractType) HelperObject.ObjectToInt(Row["PayableContractType"]);}	
			set {Row["PayableContractType"] = value;}
		}

		public string BranchCode				// Not saved
	 	{
	 		get {return HelperObject.ObjectToString(Row["BranchCode"]);}
	 	}	

		public string StockCode				// Not saved
	 	{
	 		get {return HelperObject.ObjectToString(Row["StockCode"]);}
	 	}	

		public string StockGroupCode				// Not saved
	 	{
	 		get {return HelperObject.ObjectToString(Row["StockGroupCode"]);}
	 	}	
	 	
		public string StockCategoryGroupCode				// Not saved
	 	{
			get {return HelperObject.ObjectToString(Row["StockCategoryGroupCode"]);}
	 	}	

		public string DiscountGroupCode				// Not saved
	 	{
			get {return HelperObject.ObjectToString(Row["DiscountGroupCode"]);}
	 	}	


		public string DetailsOfContract				// Not saved
	 	{
			get {return HelperObject.ObjectToString(Row["DetailsOfContract"]);}
	 	}	

		public string PayableAccountDescription		// Not saved
	 	{
			get {return HelperObject.ObjectToString(Row["PayableAccountDescription"]);}
	 	}	

		public decimal NettPrice					// Not saved
	 	{
			get {return HelperObject.ObjectToDecimal(Row["NettPrice"]);}
	 	}	

		public decimal RebateAdjustedNettPrice					// Not saved
	 	{
			get {return HelperObject.ObjectToDecimal(Row["RebateAdjustedNettPrice"]);}
	 	}	
	 	
		public int Rebate
		{
			get {return HelperObject.ObjectToInt(Row["Rebate"]);}
	 		set {Row["Rebate"] = value;}
		}
		
		//------ Functions
		
		public void CheckValidAndSetLastError()  
		{
			// Starts empty so messages from an earlier call are dropped; every message below is
			// appended with HelperString.AddLine, and any non-empty result is thrown at the end.
			LastError = "";
			// Becomes true only when exactly one of seven selectors is filled in: Stock,
			// StockGroup, StockCategory or DiscountGroup as non-zero ints, or SupplierStockGroup,
			// SupplierStockCategory or SupplierDiscountGroup as non-empty strings; each block
			// below tests one of those seven single-selector cases.
			bool error = false;

			// Must enter one of stock, stock group or stock category (may enter one, but not both)
			
			if (Stock != 0 && StockGroup == 0 && StockCategory == 0 && DiscountGroup == 0 &&
				string.IsNullOrEmpty(SupplierStockGroup) && string.IsNullOrEmpty(SupplierStockCategory) && string.IsNullOrEmpty(SupplierDiscountGroup))
			{
				error = true;
			}
			
			if (Stock == 0 && StockGroup != 0 && StockCategory == 0 && DiscountGroup == 0 &&
				string.IsNullOrEmpty(SupplierStockGroup) && string.IsNullOrEmpty(SupplierStockCategory) && string.IsNullOrEmpty(SupplierDiscountGroup))
			{
				error = true;
			}
			
			if (Stock == 0 && StockGroup == 0 && StockCategory != 0  && DiscountGroup == 0 &&
				string.IsNullOrEmpty(SupplierStockGroup) && string.IsNullOrEmpty(SupplierStockCategory) && string.IsNullOrEmpty(SupplierDiscountGroup))
			{
				error = true;
			}

			if (Stock == 0 && StockGroup == 0 && StockCategory == 0 && DiscountGroup != 0  &&
				string.IsNullOrEmpty(SupplierStockGroup) && string.IsNullOrEmpty(SupplierStockCategory) && string.IsNullOrEmpty(SupplierDiscountGroup))
			{
				error = true;
			}
						
			 if (Stock == 0 && StockGroup == 0 && StockCategory == 0 && DiscountGroup == 0 &&
				string.IsNullOrEmpty(SupplierStockGroup) == false && string.IsNullOrEmpty(SupplierStockCategory) && string.IsNullOrEmpty(SupplierDiscountGroup))
			{
				error = true;
			}

			if (Stock == 0 && StockGroup == 0 && StockCategory == 0 && DiscountGroup == 0 &&
				string.IsNullOrEmpty(SupplierStockGroup) && string.IsNullOrEmpty(SupplierStockCategory) == false && string.IsNullOrEmpty(SupplierDiscountGroup))
			{
				error = true;
			}

			if (Stock == 0 && StockGroup == 0 && StockCategory == 0 && DiscountGroup == 0 &&
				string.IsNullOrEmpty(SupplierStockGroup) && string.IsNullOrEmpty(SupplierStockCategory) && string.IsNullOrEmpty(SupplierDiscountGroup) == false)
			{
				error = true;
			}

			// Example: Stock 5 with StockGroup 2 matches none of the seven blocks, so error stays
			// false and this message is added; a contract with no selector at all gets the same
			// message.
			if (error == false)
			{
				LastError = HelperString.AddLine(LastError, "Must enter one of Stock, Stock Group, Stock Category, Discount Group, Supplier Category, Supplier Group or Supplier Discount Group"); 
			}

			// Must enter a Supplier Qutoe Number (the suppliers reference so that you can proove the contract)
			
			if (string.IsNullOrEmpty(SupplierContractRef))
			{
				// Each remaining check appends on its own, so one call can report several problems
				// together.
				LastError = HelperString.AddLine(LastError, "Supplier Contract Reference (Their quote number must be entered"); 
				error = false;
			}
			
			// Must enter a supplier
			
			if (PayableAccount == 0)
			{
				LastError = HelperString.AddLine(LastError, "A supplier (payables account) must be entered"); 
				error = false;
			}
			
			// Must enter a price or percentage (and not both)
			
			if (Price != 0 && DiscountPercent != 0)
			{
				// Reached when both Price and DiscountPercent are non-zero; the next block rejects
				// both being zero, so exactly one of them must be set.
				LastError = HelperString.AddLine(LastError, "A Price or a Discount Percent must be entered (but not both)"); 
				error = false;
			}
			
			if (Price == 0 && DiscountPercent == 0)
			{
				LastError = HelperString.AddLine(LastError, "A Price or a Discount Percent must be entered"); 
				error = false;
			}
			
			if (LastError.Length > 0)
			{
				// Throws with all collected messages joined, so a caller sees every problem in one
				// exception.
				throw new Exception(LastError);
			}
		}
		
		// As per business layer table functions (because data-row as a class nolonger but not completely insulated from business-layer table code (still called in a few places)
		public decimal GetBuyPriceGivenAStockDR(StockDR stockDR)
		{
			// Uses the contract's fixed price, falling back to the stock's SellingPrice when that
			// is 0, then applies DiscountPercent; unlike the selectors below it passes a fixed 3
			// instead of PriceDecimalPlaces.
			decimal discounted = Price;
			if (discounted == 0)																				// If entered price 0 then use stock price
			{
				discounted = stockDR.SellingPrice;
			}
				
			discounted = HelperMath.GetDiscountedPrice(discounted, DiscountPercent, 3);
			
			return discounted;
		}

		public static PayableContractDR GetPayableContractBestStandardForStock(DataSet contracts, StockDR stockDR, decimal quantity, DatabaseManagerDR databaseManagerDR)
		{
			// Stays null when no row passes the filters, and that null is returned.
			PayableContractDR bestStandardPayableContractDR = null;
			decimal minDiscounted = 0;

			foreach (DataRow row in contracts.Tables[0].Rows)
			{
				PayableContractDR payableContractDR = new PayableContractDR(row);
				
				bool okToConsider = true;

				if (payableContractDR.PayableContractType != enumPayableContractType.StandardPrice)
				{
					okToConsider = false;
				}

				// A quantity of 0 turns this check off; example: MinimumOrderQuantity 10 excludes
				// the contract for quantity 5 but keeps it for quantity 0 or 10.
				if (payableContractDR.MinimumOrderQuantity > quantity && quantity != 0)				// Only if enough qty
				{
					okToConsider = false;
				}
				
				if (okToConsider)
				{
					decimal discounted = 0;
	
					decimal price = payableContractDR.Price;
					if (price == 0)																	// If stock 0 then use  selling price
					{
						price = stockDR.SellingPrice;
					}
	
					discounted = HelperMath.GetDiscountedPrice(price, payableContractDR.DiscountPercent, databaseManagerDR.PriceDecimalPlaces);
					
					// The first considered contract is taken unconditionally; later ones replace
					// it only when their discounted price is non-zero and lower. Example: results
					// 12.50, 0, 11.00 take 12.50, skip 0, then switch to 11.00.
					if (bestStandardPayableContractDR == null || ((discounted != 0) && (discounted < minDiscounted)))
					{
						bestStandardPayableContractDR = payableContractDR;
						minDiscounted = discounted;
					}
				}
			}
		
			return bestStandardPayableContractDR;
		}

		public static PayableContractDR GetPayableContractBestStandardForStock(DataSet contracts, StockDR stockDR, int outOfBranchOid, out bool choose, DatabaseManagerDR databaseManagerDR) // out <user must choose quote number>
		{
			// Builds a DataView RowFilter expression from the enum's int value, so only
			// StandardPrice contracts are visible.
			string filter = "PayableContractType = " + (int) enumPayableContractType.StandardPrice;
			
			if (outOfBranchOid > 0)
			{
				// An outOfBranchOid of 0 or below leaves the branch unfiltered; otherwise only
				// rows with no branch or with that branch remain.
				filter = filter + " AND (Branch IS NULL OR Branch = " + outOfBranchOid + ")";		// Only global or same branch
			}
			
			// CurrentRows leaves deleted rows out of the view.
			DataView contractDV = new DataView(contracts.Tables[0], filter, string.Empty, DataViewRowState.CurrentRows);

			PayableContractDR bestStandardPayableContractDR = null;

			choose = false;

			// A single match is returned without any price calculation and with choose left false.
			if (contractDV.Count == 1)
			{
				bestStandardPayableContractDR = new PayableContractDR(contractDV[0].Row);
				
				return bestStandardPayableContractDR;
			}

			// ToTable with distinct set to true yields one row per distinct MinimumOrderQuantity;
			// more than one value, or an empty view giving zero rows, sets choose and returns null
			// so the user picks a quote. Example: quantities 0 and 50 give two rows.
			DataTable MinimumOrderQuantityDT = contractDV.ToTable(true, new string[] {"MinimumOrderQuantity"} );
			
			if (MinimumOrderQuantityDT.Rows.Count != 1)
			{
				choose = true;
				return null;
			}

			// Likewise, differing supplier references mean several quotes, so the choice goes back
			// to the caller.
			DataTable SupplierContractRefDT = contractDV.ToTable(true, new string[] {"SupplierContractRef"} );
			
			if (SupplierContractRefDT.Rows.Count != 1)
			{
				choose = true;
				return null;
			}

			decimal minDiscounted = 0;

			// No quantity is checked here; the remaining rows share one minimum quantity and one
			// reference, and the same lowest non-zero rule as the first overload picks among them.
			foreach (DataRowView rowView in contractDV)
			{
				DataRow row = rowView.Row;
				
				PayableContractDR payableContractDR = new PayableContractDR(row);

				decimal discounted = 0;
	
				decimal price = payableContractDR.Price;
				if (price == 0)																	// If stock price is 0 then use  selling price
				{
					price = stockDR.SellingPrice;
				}
	
				discounted = HelperMath.GetDiscountedPrice(price, payableContractDR.DiscountPercent, databaseManagerDR.PriceDecimalPlaces);
					
				if (bestStandardPayableContractDR == null || ((discounted != 0) && (discounted < minDiscounted)))
				{
					bestStandardPayableContractDR = payableContractDR;
					minDiscounted = discounted;
				}
			}
				
			choose = false;
			return bestStandardPayableContractDR;
		}

		public static PayableContractDR GetPayableContractBestStandardForNationalStock(DataTable contractDT, NationalStockDR nationalStockDR, decimal quantity, DatabaseManagerDR databaseManagerDR)
		{
			// A null table yields no contract.
			if (contractDT == null)
			{
				return null;
			}

			PayableContractDR bestStandardPayableContractDR = null;
			decimal minDiscounted = 0;

			// Walks the DefaultView, so any RowFilter or Sort already set on the table's default
			// view limits and orders the candidates.
			foreach (DataRowView rowView in contractDT.DefaultView)
			{
				DataRow row = rowView.Row;
				
				PayableContractDR payableContractDR = new PayableContractDR(row);
				
				bool okToConsider = true;

				if (payableContractDR.PayableContractType != enumPayableContractType.StandardPrice)
				{
					okToConsider = false;
				}

				if (payableContractDR.MinimumOrderQuantity > quantity && quantity != 0)			// Only if enough qty
				{
					okToConsider = false;
				}
				
				if (okToConsider)
				{
					decimal discounted = 0;
	
					decimal price = payableContractDR.Price;
					if (price == 0)															// If price 0 then used  NSL price
					{
						// Falls back to the national stock record's Price rather than a
						// SellingPrice.
						price = nationalStockDR.Price;
					}
	
					discounted = HelperMath.GetDiscountedPrice(price, payableContractDR.DiscountPercent, databaseManagerDR.PriceDecimalPlaces);
					
					if (bestStandardPayableContractDR == null || ((discounted != 0) && (discounted < minDiscounted)))
					{
						bestStandardPayableContractDR = payableContractDR;
						minDiscounted = discounted;
					}
				}
			}
		
			return bestStandardPayableContractDR;
		}

		public static PayableContractDR GetPayableContractWorstStandardForNationalStock(DataTable contractDT, NationalStockDR nationalStockDR, decimal quantity, DatabaseManagerDR databaseManagerDR)
		{
			PayableContractDR worstStandardPayableContractDR = null;
			decimal maxDiscounted = 0;

			foreach (DataRowView rowView in contractDT.DefaultView)
			{
				DataRow row = rowView.Row;
				
				PayableContractDR payableContractDR = new PayableContractDR(row);
				
				bool okToConsider = true;

				if (payableContractDR.PayableContractType != enumPayableContractType.StandardPrice)
				{
					okToConsider = false;
				}

				if (payableContractDR.MinimumOrderQuantity > quantity && quantity != 0)			// Only if enough qty
				{
					okToConsider = false;
				}
				
				if (okToConsider)
				{
					decimal discounted = 0;
	
					decimal price = payableContractDR.Price;
					if (price == 0)																// If price 0 then used  NSL price
					{
						price = nationalStockDR.Price;
					}

					discounted = HelperMath.GetDiscountedPrice(price, payableContractDR.DiscountPercent, databaseManagerDR.PriceDecimalPlaces);
					
					// Mirror of the best selector: the first considered contract is kept, then
					// replaced only by a non-zero discounted price above the current maximum.
					// Example: 8.00, 9.50, 0 ends on 9.50.
					if (worstStandardPayableContractDR == null || ((discounted != 0) && (discounted > maxDiscounted)))		// Find highest price
					{
						worstStandardPayableContractDR = payableContractDR;
						maxDiscounted = discounted;
					}
				}
			}
		
			return worstStandardPayableContractDR;
		}

		public static PayableContractDR GetPayableContractBestStandardOrSpecificForStock(DataSet contracts, StockDR stockDR, decimal quantity, string supplierContractRef, DatabaseManagerDR databaseManagerDR)
		{
			PayableContractDR bestStandardPayableContractDR = null;
			decimal minDiscounted = 0;

			foreach (DataRow row in contracts.Tables[0].Rows)
			{
				PayableContractDR payableContractDR = new PayableContractDR(row);
				
				bool okToConsider = true;

				if (payableContractDR.MinimumOrderQuantity > quantity && quantity != 0)				// Only if enough qty
				{
					okToConsider = false;
				}
	
				// Contract types other than SpecificPrice pass this check, StandardPrice included;
				// a SpecificPrice contract counts only when both references are non-empty and
				// equal, compared case-sensitively.
				if (payableContractDR.PayableContractType == enumPayableContractType.SpecificPrice)
				{
					if (string.IsNullOrEmpty(supplierContractRef) || string.IsNullOrEmpty(payableContractDR.SupplierContractRef) || supplierContractRef != payableContractDR.SupplierContractRef)
					{
						okToConsider = false;
					}
				}

				if (okToConsider)
				{
					decimal discounted = 0;
	
					decimal price = payableContractDR.Price;
					if (price == 0)																	// If stock price is 0 then use  selling price
					{
						price = stockDR.SellingPrice;
					}
	
					discounted = HelperMath.GetDiscountedPrice(price, payableContractDR.DiscountPercent, databaseManagerDR.PriceDecimalPlaces);
					
					if (bestStandardPayableContractDR == null || ((discounted != 0) && (discounted < minDiscounted)))
					{
						bestStandardPayableContractDR = payableContractDR;
						minDiscounted = discounted;
					}
				}
			}
		
			return bestStandardPayableContractDR;
		}

		public static PayableContractDR GetPayableContractBestStandardOrSpecificForStock(DataSet contracts, StockDR stockDR, int outOfBranchOid, decimal quantity, string supplierContractRef, DatabaseManagerDR databaseManagerDR)
		{
			PayableContractDR bestStandardPayableContractDR = null;
			decimal minDiscounted = 0;
			
			string filter = string.Empty;
			
			if (outOfBranchOid > 0)
			{
				// With outOfBranchOid 0 or below the filter stays empty and the view shows every
				// current row.
				filter = " (Branch IS NULL OR Branch = " + outOfBranchOid + ")";		// Only global or same branch
			}

			DataView contractDV = new DataView(contracts.Tables[0], filter, string.Empty, DataViewRowState.CurrentRows);

			foreach (DataRowView rowView in contractDV)
			{
				DataRow row = rowView.Row;
				
				PayableContractDR payableContractDR = new PayableContractDR(row);
				
				bool okToConsider = true;

				if (payableContractDR.MinimumOrderQuantity > quantity && quantity != 0)				// Only if enough qty
				{
					okToConsider = false;
				}
	
				// Same rule as the previous overload: a SpecificPrice contract needs a matching
				// non-empty reference.
				if (payableContractDR.PayableContractType == enumPayableContractType.SpecificPrice)
				{
					if (string.IsNullOrEmpty(supplierContractRef) || string.IsNullOrEmpty(payableContractDR.SupplierContractRef) || supplierContractRef != payableContractDR.SupplierContractRef)
					{
						okToConsider = false;
					}
				}

				if (okToConsider)
				{
					decimal discounted = 0;
	
					decimal price = payableContractDR.Price;
					if (price == 0)																	// If stock price is 0 then use  selling price
					{
						price = stockDR.SellingPrice;
					}
	
					discounted = HelperMath.GetDiscountedPrice(price, payableContractDR.DiscountPercent, databaseManagerDR.PriceDecimalPlaces);
					
					if (bestStandardPayableContractDR == null || ((discounted != 0) && (discounted < minDiscounted)))
					{
						bestStandardPayableContractDR = payableContractDR;
						minDiscounted = discounted;
					}
				}
			}
		
			return bestStandardPayableContractDR;
		}
	}
}
