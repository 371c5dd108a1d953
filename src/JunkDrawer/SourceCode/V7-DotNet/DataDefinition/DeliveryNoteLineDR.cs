using System;
using System.Data;
using System.Windows.Forms;

namespace Veldazo
{
	/// <summary>
	/// Auto-generated source code for a row of the DeliveryNoteLine table
	/// </summary>
	public class DeliveryNoteLineDR: VeldazoDR
	{

		/// <summary>
		/// Adds the columns that are not stored in the database onto the table
		///	</summary>
		///	<param name="table">The table to add blank columns onto</param>
		public static void AddNonDBColumnsToTable(DataTable table)
		{
			// Non-database columns. SetPurchaseOrderLineAndStock is the only code in this class
			// that fills them. They must exist on the table before that method or any matching
			// getter runs, or the DataRow indexer throws ArgumentException.
			AddColumnToTable(table, "PurchaseOrderLinePrice", typeof(decimal));
			AddColumnToTable(table, "PurchaseOrderLineDiscountedPrice", typeof(decimal));
			AddColumnToTable(table, "PurchaseOrderLineDiscountPercent", typeof(decimal));
			AddColumnToTable(table, "PurchaseOrderLineSupplierNotes", typeof(String));
			AddColumnToTable(table, "PurchaseOrderLineTax", typeof(int));
			AddColumnToTable(table, "PurchaseOrderLineSupplierContractRef", typeof(String));
			AddColumnToTable(table, "PurchaseOrderLineOverridePurchasesGeneralLedgerAccount", typeof(int));
			AddColumnToTable(table, "PurchaseOrderLineRebate", typeof(int));
			AddColumnToTable(table, "Stock", typeof(int));
			AddColumnToTable(table, "StockCode", typeof(String));
			AddColumnToTable(table, "StockFullDescription", typeof(String));
			AddColumnToTable(table, "StockUnitDescription", typeof(String));
			AddColumnToTable(table, "ExcludingTaxAmount", typeof(decimal));
			AddColumnToTable(table, "TotalTaxAmount", typeof(decimal));
			AddColumnToTable(table, "IncludingTaxAmount", typeof(decimal));
		}

		/// <summary>
		/// Sets the related Purchase Order Line and Stock records
		/// </summary>
		/// <param name="purchaseOrderLineDR">The ordered line. Can be null if this isn't an ordered item</param>
		/// <param name="stockDR">The stock being ordered, if purchaseOrderDR is null</param>
		/// <param name="taxDR">The purchase order line tax code, if purchaseOrderDR is null or if stock is only being set</param>
		public void SetPurchaseOrderLineAndStock(PurchaseOrderLineDR purchaseOrderLineDR, StockDR stockDR, TaxDR taxDR)
		{
			// With no purchase order line, only the stock branch can run and taxDR is not read at
			// all. If stockDR is also null, the row is left unchanged.
			if (purchaseOrderLineDR != null)
			{
				// This check runs before any write, so a mismatch throws with the row untouched.
				// taxDR is dereferenced here, so it must be non-null whenever a purchase order
				// line is given.
				if (purchaseOrderLineDR.Tax != taxDR.Oid)
				{
					throw new System.Exception("DeliveryNoteLine.SetPurchaseOrderLineAndStock() called with inconsistent tax code on already created delivery note and Purchase Order line");
				}

				PurchaseOrderLine = purchaseOrderLineDR.Oid;
				// Stock is provisional at this point. A non-null stockDR below overwrites it, so
				// the stock passed in wins over the order line's stock.
				Row["Stock"] = purchaseOrderLineDR.Stock;

				// These copy the order line's values as they are at this moment. Later edits to
				// the order line are not followed.
				Row["PurchaseOrderLinePrice"] = purchaseOrderLineDR.Price;
				Row["PurchaseOrderLineDiscountPercent"] = purchaseOrderLineDR.DiscountPercent;
				Row["PurchaseOrderLineSupplierNotes"] = purchaseOrderLineDR.SupplierNotes;
				Row["PurchaseOrderLineTax"] = purchaseOrderLineDR.Tax;
				Row["PurchaseOrderLineSupplierContractRef"] = purchaseOrderLineDR.SupplierContractRef;
				Row["PurchaseOrderLineOverridePurchasesGeneralLedgerAccount"] = purchaseOrderLineDR.OverridePurchasesGeneralLedgerAccount;
				Row["PurchaseOrderLineRebate"] = purchaseOrderLineDR.Rebate;

				// The calculator uses the Quantity already on this row, so Quantity must be set
				// before this call. Changing Quantity afterwards does not recompute the stored
				// price and amounts.
				HelperMath.LineCalculator lc = 
					new HelperMath.LineCalculator(this.Quantity,purchaseOrderLineDR.Price,purchaseOrderLineDR.DiscountPercent, 
					taxDR.TaxRate1, taxDR.TaxDecimalPlace1,taxDR.TaxRate2, taxDR.TaxDecimalPlace2,taxDR.Tax2IncludesTax1,
					taxDR.TaxRate3, taxDR.TaxDecimalPlace3,taxDR.Tax3IncludesTax1,taxDR.Tax3IncludesTax2, 3);

				// The discounted price and amounts come from the calculator, not from the order
				// line. They therefore reflect this line's quantity and the given tax rates.
				Row["PurchaseOrderLineDiscountedPrice"] = lc.DiscountedPrice;
				Row["ExcludingTaxAmount"] = lc.ExcludingTaxAmount;
				Row["TotalTaxAmount"] = lc.TotalTaxAmount;
				Row["IncludingTaxAmount"] = lc.IncludingTaxAmount;
			}
			
			if (stockDR != null)
			{
				// Only this branch sets StockCode and the two descriptions. A call with an order
				// line but no stockDR leaves them unset.
				Row["Stock"] = stockDR.Oid;
				Row["StockCode"] = stockDR.Code;
				Row["StockFullDescription"] = stockDR.FullDescription;
				Row["StockUnitDescription"] = stockDR.UnitDescription;
			}
		}

		/// <summary>
		/// Constructor for creating a new database independent data row
		/// </summary>
		/// <param name="row">the data row to wrap</param>
		public DeliveryNoteLineDR(DataRow row)
		{
			// The row is wrapped, not copied. Writes go straight into this DataRow.
			Row = row;
		}

		/// <summary>
		/// Returns the array of column definitions used to auto-generate SQL to create the table. Used by
		///	<seealso cref="VeldazoDR"/> derived classes
		///	</summary>
		public static VeldazoDBColumn[] DBColumnDefinitions =
		{
			new VeldazoDBColumn("OptimisticLockField",System.Data.SqlDbType.Int,0,false,false),
			new VeldazoDBColumn("OID",System.Data.SqlDbType.Int,0,false,true),
			new VeldazoDBColumn("DeliveryNote",System.Data.SqlDbType.Int),
			new VeldazoDBColumn("PurchaseOrderLine",System.Data.SqlDbType.Int),
			new VeldazoDBColumn("Quantity",System.Data.SqlDbType.Decimal,0,false),
		};

		/// <summary>
		/// Returns the array of column definitions used to auto-generate SQL to create the table. Used by
		///	<seealso cref="VeldazoDR"/> derived classes
		///	</summary>
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			// This returns the shared static array, not a copy. Changes to it affect every
			// DeliveryNoteLineDR.
			get { return DBColumnDefinitions; }
		}

		/// <summary>
		/// DeliveryNote: Not printed:
		/// 	///	delivery note this line belongs to
		/// </summary>
		public int DeliveryNote
		{
			get { return HelperObject.ObjectToInt(this.Row["DeliveryNote"]); }
			set { this.Row["DeliveryNote"] = value; }
		}

		/// <summary>
		/// Unique identifier for this database record
		/// Identifier field
		/// </summary>
		public int Oid
		{
			get { return HelperObject.ObjectToInt(this.Row["OID"]); }
		}

		/// <summary>
		/// Database performance optimizing field used to compare if this record has changed since queried from the database
		/// Optimistic Lock Field
		/// </summary>
		public int OptimisticLockField
		{
			// This is a direct cast, not a HelperObject conversion. The column must hold a boxed
			// int, or InvalidCastException is thrown.
			get { return ((int)(this.Row["OptimisticLockField"])); }
		}

		/// <summary>
		/// Source Document Row: Not printed:
		/// 	/// reference back to the row it came from</summary>
		public int PurchaseOrderLine
		{
			get { return HelperObject.ObjectToInt(this.Row["PurchaseOrderLine"]); }
			// Setting this does not refresh the copied PurchaseOrderLine columns, Stock or the
			// amounts. Only SetPurchaseOrderLineAndStock brings them into step.
			set { this.Row["PurchaseOrderLine"] = value; }
		}

		/// <summary>
		/// Quantity:
		/// 	///	quantity of stock delivered</summary>
		public decimal Quantity
		{
			get { return HelperObject.ObjectToDecimal(this.Row["Quantity"]); }
			set { this.Row["Quantity"] = value; }
		}

		/// <summary>
		/// Stock: Not printed:
		/// 	///	stock item</summary>
		public int Stock
		{
			// There is no setter. SetPurchaseOrderLineAndStock is the only place in this class
			// that writes Stock.
			get { return HelperObject.ObjectToInt(this.Row["Stock"]); }
		}

		/// <summary>
		/// StockCode: Internal Printed:
		/// 	///	Stock code, populated at delivery note creation time incase stock record gets deleted
		/// </summary>
		public String StockCode
		{
			get { return HelperObject.ObjectToString(this.Row["StockCode"]); }
		}

		/// <summary>
		/// StockFullDescription: Not printed:
		/// 	///	Stock description, populated at delivery note creation time incase stock record gets deleted
		/// </summary>
		public String StockFullDescription
		{
			get { return HelperObject.ObjectToString(this.Row["StockFullDescription"]); }
		}

		/// <summary>
		/// StockUnitDescription: Not printed:
		/// 	///	Stock units description (e.g. 3m, 5l, 10h), populated at delivery note creation time incase stock record gets deleted
		/// </summary>
		public String StockUnitDescription
		{
			get { return HelperObject.ObjectToString(this.Row["StockUnitDescription"]); }
		}

		/// <summary>
		/// PurchaseOrderLineSupplierNotes: Not printed: 
		/// 	/// supplier notes of the related purchase order line</summary>
		public String PurchaseOrderLineSupplierNotes
		{
			get { return HelperObject.ObjectToString(this.Row["PurchaseOrderLineSupplierNotes"]); }
		}

		/// <summary>
		/// PurchaseOrderLinePrice: Not printed: 
		/// 	/// price of the related purchase order line</summary>
		public decimal PurchaseOrderLinePrice
		{
			get { return HelperObject.ObjectToDecimal(this.Row["PurchaseOrderLinePrice"]); }
		}

		/// <summary>
		/// PurchaseOrderLineDiscountPercent: Not printed: 
		/// 	/// discount percent of the related purchase order line</summary>
		public decimal PurchaseOrderLineDiscountPercent
		{
			get { return HelperObject.ObjectToDecimal(this.Row["PurchaseOrderLineDiscountPercent"]); }
		}

		/// <summary>
		/// PurchaseOrderLineDiscountedPrice: Not printed: 
		/// 	/// discounted price of the related purchase order line</summary>
		public decimal PurchaseOrderLineDiscountedPrice
		{
			get { return HelperObject.ObjectToDecimal(this.Row["PurchaseOrderLineDiscountedPrice"]); }
		}

		/// <summary>
		/// PurchaseOrderLineTax: Not printed: 
		/// 	/// tax code of the related purchase order line</summary>
		public int PurchaseOrderLineTax
		{
			get { return HelperObject.ObjectToInt(this.Row["PurchaseOrderLineTax"]); }
		}

		/// <summary>
		/// PurchaseOrderLineSupplierContractRef: Not printed: 
		/// 	/// supplier contract reference of the related purchase order line</summary>
		public String PurchaseOrderLineSupplierContractRef
		{
			get { return HelperObject.ObjectToString(this.Row["PurchaseOrderLineSupplierContractRef"]); }
		}

		/// <summary>
		/// PurchaseOrderLineOverridePurchasesGeneralLedgerAccount: Not printed: 
		/// 	/// override purchases general ledger account of the related purchase order line</summary>
		public int PurchaseOrderLineOverridePurchasesGeneralLedgerAccount
		{
			get { return HelperObject.ObjectToInt(this.Row["PurchaseOrderLineOverridePurchasesGeneralLedgerAccount"]); }
		}

		/// <summary>
		/// PurchaseOrderLineRebate: Not printed: 
		/// 	/// rebate of the related purchase order line</summary>
		public int PurchaseOrderLineRebate
		{
			get { return HelperObject.ObjectToInt(this.Row["PurchaseOrderLineRebate"]); }
		}

		/// <summary>
		/// ExcludingTaxAmount: Not printed: 
		/// 	/// line amount excluding tax</summary>
		public decimal ExcludingTaxAmount
		{
			get { return HelperObject.ObjectToDecimal(this.Row["ExcludingTaxAmount"]); }
		}

		/// <summary>
		/// TotalTaxAmount: Not printed: 
		/// 	/// line tax amount</summary>
		public decimal TotalTaxAmount
		{
			get { return HelperObject.ObjectToDecimal(this.Row["TotalTaxAmount"]); }
		}

		/// <summary>
		/// IncludingTaxAmount: Not printed: 
		/// 	/// line amount including tax</summary>
		public decimal IncludingTaxAmount
		{
			get { return HelperObject.ObjectToDecimal(this.Row["IncludingTaxAmount"]); }
		}

	}
}
