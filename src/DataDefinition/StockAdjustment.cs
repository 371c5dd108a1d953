using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Veldazo;


namespace Veldazo
{
	/// <summary>
	/// Strongly typed DataRowWrapper for 'StockAdjustment'
	/// </summary>
	public class StockAdjustmentDR : VeldazoDR
	{
		/// <summary>
		/// Constructor. Creates a wrapper around a supplied data row
		/// </summary>
		/// <param name="row">Row to be wrapped</param>
		public StockAdjustmentDR(DataRow row)
		{
			// Unlike StockDR, there is no DataSet or DataTable constructor and no
			// ConstructDataSet. Rows must come from an existing table with these columns.
			Row = row;
		}

		/// <summary>
		/// Gets DBColumn definition for the wrapped data row
		/// </summary>
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			// Shared static array, so edits to its elements affect every StockAdjustmentDR.
			get { return DBColumnDefinitions; }
		}
		/// <summary>
		/// Database Table: StockAdjustment, Database Type: int, Int32, maps to integer
		/// </summary>
		public enumStockAdjustmentType AdjustmentType
		{
			get { return (enumStockAdjustmentType)HelperObject.ObjectToInt(Row["AdjustmentType"]); }
			set { Row["AdjustmentType"] = value; }
		}
		/// <summary>
		/// Database Table: StockAdjustment, Database Type: decimal, Decimal, maps to decimal(18,4)
		/// </summary>
		public decimal AdjustQuantity
		{
			get { return HelperObject.ObjectToDecimal(Row["AdjustQuantity"]); }
			set { Row["AdjustQuantity"] = value; }
		}
		/// <summary>
		/// Database Table: StockAdjustment, Database Type: decimal, Decimal, maps to decimal(18,4)
		/// </summary>
		public decimal AdjustValue
		{
			get { return HelperObject.ObjectToDecimal(Row["AdjustValue"]); }
			set { Row["AdjustValue"] = value; }
		}
		/// <summary>
		/// Database Table: StockAdjustment, Database Type: decimal, Decimal, maps to decimal(18,4)
		/// </summary>
		public decimal ChangeQuantity
		{
			get { return HelperObject.ObjectToDecimal(Row["ChangeQuantity"]); }
			set { Row["ChangeQuantity"] = value; }
		}
		/// <summary>
		/// Database Table: StockAdjustment, Database Type: decimal, Decimal, maps to decimal(18,4)
		/// </summary>
		public decimal ChangeValue
		{
			get { return HelperObject.ObjectToDecimal(Row["ChangeValue"]); }
			set { Row["ChangeValue"] = value; }
		}
		/// <summary>
		/// Database Table: StockAdjustment, Database Type: varchar, String, maps to varchar(255)
		/// </summary>
		public string Description
		{
			get { return HelperObject.ObjectToString(Row["Description"]); }
			set { Row["Description"] = value; }
		}
		/// <summary>
		/// Database Table: StockAdjustment, Database Type: int, Int32, maps to integer
		/// </summary>
		public int EnteredByStaff
		{
			get { return HelperObject.ObjectToInt(Row["EnteredByStaff"]); }
			set { Row["EnteredByStaff"] = value; }
		}
		/// <summary>
		/// Database Table: StockAdjustment, Database Type: datetime, DateTime, maps to datetime
		/// </summary>
		public DateTime EnteredDateTime
		{
			get { return HelperObject.ObjectToDateTime(Row["EnteredDateTime"]); }
			set { Row["EnteredDateTime"] = value; }
		}
		/// <summary>
		/// Database Table: StockAdjustment, Database Type: decimal, Decimal, maps to decimal(18,4)
		/// </summary>
		public decimal NewQuantity
		{
			// No relation between the Old, Change, Adjust and New quantity or value columns is
			// enforced here. Each setter writes only its own column.
			get { return HelperObject.ObjectToDecimal(Row["NewQuantity"]); }
			set { Row["NewQuantity"] = value; }
		}
		/// <summary>
		/// Database Table: StockAdjustment, Database Type: decimal, Decimal, maps to decimal(18,4)
		/// </summary>
		public decimal NewValue
		{
			get { return HelperObject.ObjectToDecimal(Row["NewValue"]); }
			set { Row["NewValue"] = value; }
		}
		/// <summary>
		/// Database Table: StockAdjustment, Database Type: int, Int32, maps to integer
		/// </summary>
		public int Oid
		{
			// Read-only; keyed on "OID" in upper case.
			get { return HelperObject.ObjectToInt(Row["OID"]); }
		}
		/// <summary>
		/// Database Table: StockAdjustment, Database Type: decimal, Decimal, maps to decimal(18,4)
		/// </summary>
		public decimal OldQuantity
		{
			get { return HelperObject.ObjectToDecimal(Row["OldQuantity"]); }
			set { Row["OldQuantity"] = value; }
		}
		/// <summary>
		/// Database Table: StockAdjustment, Database Type: decimal, Decimal, maps to decimal(18,4)
		/// </summary>
		public decimal OldValue
		{
			get { return HelperObject.ObjectToDecimal(Row["OldValue"]); }
			set { Row["OldValue"] = value; }
		}
		/// <summary>
		/// Database Table: StockAdjustment, Database Type: int, Int32, maps to integer
		/// </summary>
		public int OptimisticLockField
		{
			// Unlike the other getters, this uses a direct cast instead of HelperObject. The row
			// must hold a boxed int, or an InvalidCastException is thrown, including when the
			// value is DBNull. It is read-only, so only loaded data supplies it.
			get { return (int)Row["OptimisticLockField"]; }
		}
		/// <summary>
		/// Database Table: StockAdjustment, Database Type: int, Int32, maps to integer
		/// </summary>
		public int StockBranch
		{
			get { return HelperObject.ObjectToInt(Row["StockBranch"]); }
			set { Row["StockBranch"] = value; }
		}
		/// <summary>
		/// Database Table: StockAdjustment, Database Type: datetime, DateTime, maps to datetime
		/// </summary>
		public DateTime TransactionDate
		{
			// TransactionDate and TransactionDateTime are separate columns; setting one leaves the
			// other unchanged.
			get { return HelperObject.ObjectToDateTime(Row["TransactionDate"]); }
			set { Row["TransactionDate"] = value; }
		}
		/// <summary>
		/// Database Table: StockAdjustment, Database Type: datetime, DateTime, maps to datetime
		/// </summary>
		public DateTime TransactionDateTime
		{
			get { return HelperObject.ObjectToDateTime(Row["TransactionDateTime"]); }
			set { Row["TransactionDateTime"] = value; }
		}
		/// <summary>
		/// Database Table: StockAdjustment, Database Type: int,
		/// </summary>
		public string AdjustmentTypeString
		{
			// Reads the same column as AdjustmentType and returns the enum member's name. A stored
			// number with no matching member comes back as the digits, for example "7".
			get { return ((enumStockAdjustmentType)HelperObject.ObjectToInt(Row["AdjustmentType"])).ToString(); }
		}


		/// <summary>
		/// Database description of the columns found in the 'StockAdjustment' table
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions =
		{
			new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("Description", System.Data.SqlDbType.VarChar, 255),
			new VeldazoDBColumn("AdjustmentType", System.Data.SqlDbType.Int, 0, false),
			new VeldazoDBColumn("AdjustQuantity", System.Data.SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("AdjustValue", System.Data.SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("ChangeQuantity", System.Data.SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("ChangeValue", System.Data.SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("EnteredByStaff", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("EnteredDateTime", System.Data.SqlDbType.DateTime),
			new VeldazoDBColumn("NewQuantity", System.Data.SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("NewValue", System.Data.SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("OldQuantity", System.Data.SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("OldValue", System.Data.SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("OptimisticLockField", System.Data.SqlDbType.Int, 0, false, false),
			new VeldazoDBColumn("StockBranch", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("TransactionDate", System.Data.SqlDbType.DateTime),
			new VeldazoDBColumn("TransactionDateTime", System.Data.SqlDbType.DateTime),

		};


	} // End of class StockAdjustmentDR

} // End of Veldazo
