/*
 * Wraps a row holding a code, description, unit description, cost and selling prices and a
 * receivable account in typed properties. It can bind to a single row or to a DataSet, where
 * choosing the row is left to the VeldazoDR constructor. No validation or table-building code is
 * defined here.
 */
using System;
using System.Data;
using HelperString = Veldazo.HelperString;
using HelperSQL = Veldazo.HelperSQL;
using HelperObject = Veldazo.HelperObject;
	namespace Veldazo
{
	public class TradeStockDR : VeldazoDR
	{
		#region DBColumnDefinitions
				/// <summary>
				/// Stored columns; GetColumnDefinitions returns this array to the base class.
				/// </summary>
				public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
		new VeldazoDBColumn ("OptimisticLockField", System.Data.SqlDbType.Int, 0, false, false),
		new VeldazoDBColumn ("OID", System.Data.SqlDbType.Int, 0, false, true),
		new VeldazoDBColumn ("ReceivableAccount", System.Data.SqlDbType.Int),
		new VeldazoDBColumn ("Code", System.Data.SqlDbType.VarChar, 70),
		new VeldazoDBColumn ("Description", System.Data.SqlDbType.VarChar, 255),
		new VeldazoDBColumn ("CostPrice", System.Data.SqlDbType.Decimal, 0, false),
		new VeldazoDBColumn ("SellingPrice", System.Data.SqlDbType.Decimal, 0, false),
		new VeldazoDBColumn ("UnitDescription", System.Data.SqlDbType.VarChar, 70)
			};
		public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }
		#endregion
		public TradeStockDR(System.Data.DataRow row) { this.Row = row; }
        /// <summary>
        /// Binding to the set's row is handled by the VeldazoDR constructor.
        /// </summary>
        public TradeStockDR(System.Data.DataSet ds) : base(ds){}
		#region Column Accessors
		public string Code { get { return HelperObject.ObjectToString(Row["Code"]);}
			set { Row["Code"] = value;} }
		public decimal CostPrice { get { return HelperObject.ObjectToDecimal(Row["CostPrice"]);}
			set { Row["CostPrice"] = value;} }
		public string Description { get { return HelperObject.ObjectToString(Row["Description"]);}
			set { Row["Description"] = value;} }
		public int Oid { get { return HelperObject.ObjectToInt(Row["OID"]);} }
		/// <summary>
		/// A direct cast, so the column must hold a boxed int; DBNull throws InvalidCastException.
		/// </summary>
		public int OptimisticLockField { get { return (int)Row["OptimisticLockField"];} }
		public int ReceivableAccount { get { return HelperObject.ObjectToInt(Row["ReceivableAccount"]);}
			set { Row["ReceivableAccount"] = value;} }
		/// <summary>
		/// A plain stored value; nothing here copies it into invoice lines.
		/// </summary>
		public decimal SellingPrice { get { return HelperObject.ObjectToDecimal(Row["SellingPrice"]);}
			set { Row["SellingPrice"] = value;} }
		public string UnitDescription { get { return HelperObject.ObjectToString(Row["UnitDescription"]);}
			set { Row["UnitDescription"] = value;} }
		#endregion
	}
}
