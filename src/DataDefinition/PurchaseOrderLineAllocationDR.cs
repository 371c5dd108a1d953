/*
 * Wraps one row that ties a purchase order line to a sales order line and a receivable account.
 * The row carries receivable price, discount, margin and quantities beside the sales order line's
 * required and supplied quantities. The static column list defines the stored columns, while
 * AddNonDBColumnsToTable adds display-only text columns outside that list. SetSalesOrderLine is
 * the only writer of SalesOrderLine here and also fills one of those display columns, so the table
 * needs them added first.
 */
using System;
using System.Data;


namespace Veldazo
{
	public class PurchaseOrderLineAllocationDR : VeldazoDR
	{
		public PurchaseOrderLineAllocationDR(DataRow row)
		{
			Row = row;
		}

		/// <summary>
		/// These three string columns are not in DBColumnDefinitions, so they exist only in memory.
		/// Call this on the table before SetSalesOrderLine is used, because writing SalesOrderCode
		/// to a row without that column throws.
		/// </summary>
		public static void AddNonDBColumnsToTable(DataTable table)
		{
			table.Columns.Add(new DataColumn("SalesOrderCode", typeof(System.String)));
			table.Columns.Add(new DataColumn("ReceivableAccountDescription", typeof(System.String)));
			table.Columns.Add(new DataColumn("ReceivableAccountSalesOrderCode", typeof(System.String)));
		}

		//-------------------
		//properties
		//-------------------

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get
			{
				return DBColumnDefinitions;
			}
		}

		/// <summary>
		/// OID and OptimisticLockField have no setters, so this wrapper never changes them.
		/// </summary>
		public int Oid
		{
			get { return HelperObject.ObjectToInt(Row["OID"]); }
		}
		public int OptimisticLockField
		{
			get { return HelperObject.ObjectToInt(Row["OptimisticLockField"]); }
		}
		
		public int PurchaseOrderLine
		{
			get { return HelperObject.ObjectToInt(Row["PurchaseOrderLine"]); }
			set { Row["PurchaseOrderLine"] = value; }
		}

		public int ReceivableAccount
		{
			get { return HelperObject.ObjectToInt(Row["ReceivableAccount"]); }
			set { Row["ReceivableAccount"] = value; }
		}

		public string ReceivableClientOrderNo
		{
			get { return HelperObject.ObjectToString(Row["ReceivableClientOrderNo"]); }
			set { Row["ReceivableClientOrderNo"] = value; }
		}

		public decimal ReceivableDiscountPercent
		{
			get { return HelperObject.ObjectToDecimal(Row["ReceivableDiscountPercent"]); }
			set { Row["ReceivableDiscountPercent"] = value; }
		}
		public decimal ReceivableMargin
		{
			get { return HelperObject.ObjectToDecimal(Row["ReceivableMargin"]); }
			set { Row["ReceivableMargin"] = value; }
		}
		public decimal ReceivablePrice
		{
			get { return HelperObject.ObjectToDecimal(Row["ReceivablePrice"]); }
			set { Row["ReceivablePrice"] = value; }
		}
		public decimal ReceivableQuantityRequired
		{
			get { return HelperObject.ObjectToDecimal(Row["ReceivableQuantityRequired"]); }
			set { Row["ReceivableQuantityRequired"] = value; }
		}
		public decimal ReceivableQuantitySupplied
		{
			get { return HelperObject.ObjectToDecimal(Row["ReceivableQuantitySupplied"]); }
			set { Row["ReceivableQuantitySupplied"] = value; }
		}

		public int ReceivableSalesOrder
		{
			get { return HelperObject.ObjectToInt(Row["ReceivableSalesOrder"]); }
			set { Row["ReceivableSalesOrder"] = value; }
		}

		
		/// <summary>
		/// No setter; SetSalesOrderLine writes this column together with the matching display code.
		/// </summary>
		public int SalesOrderLine
		{
			get { return HelperObject.ObjectToInt(Row["SalesOrderLine"]); }
		}
		
		/// <summary>
		/// These quantities are declared in DBColumnDefinitions, so they are stored on the
		/// allocation row itself.
		/// </summary>
		public decimal SalesOrderLineQuantityRequired
		{
			get { return HelperObject.ObjectToDecimal(Row["SalesOrderLineQuantityRequired"]); }
			set { Row["SalesOrderLineQuantityRequired"] = value; }
		}
		public decimal SalesOrderLineQuantitySupplied
		{
			get { return HelperObject.ObjectToDecimal(Row["SalesOrderLineQuantitySupplied"]); }
			set { Row["SalesOrderLineQuantitySupplied"] = value; }
		}

		/// <summary>
		/// Stores the sales order line OID and copies the sales order's Code into the display
		/// column. With a null salesOrderDR the OID is still stored and the code becomes empty, so
		/// (null, 42) leaves SalesOrderLine 42 and SalesOrderCode "".
		/// </summary>
		public void SetSalesOrderLine(SalesOrderDR salesOrderDR, int salesOrderLineOid)
		{
			Row["SalesOrderLine"] = salesOrderLineOid;
			if (salesOrderDR == null)
			{
				Row["SalesOrderCode"] = "";
			}
			else
			{
				Row["SalesOrderCode"] = salesOrderDR.Code;
			}
		}

		//-------------------
		//static
		//-------------------
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
			new VeldazoDBColumn("PurchaseOrderLine", SqlDbType.Int),
			new VeldazoDBColumn("SalesOrderLine", SqlDbType.Int),
			new VeldazoDBColumn("SalesOrderLineQuantityRequired", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("SalesOrderLineQuantitySupplied", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("ReceivableAccount", SqlDbType.Int),
			new VeldazoDBColumn("ReceivableClientOrderNo", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("ReceivableDiscountPercent", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("ReceivableMargin", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("ReceivablePrice", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("ReceivableQuantityRequired", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("ReceivableQuantitySupplied", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("ReceivableSalesOrder", SqlDbType.Int)
		};
	}
}
