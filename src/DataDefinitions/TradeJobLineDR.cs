/*
 * Wraps a row holding a code, date, job, quantity and receivable account in typed properties.
 * Unlike the invoice classes it has no validation, calculation or table-building code, so the
 * table it binds to is built elsewhere from DBColumnDefinitions.
 */
using System;
using System.Data;
using HelperString = Veldazo.HelperString;
using HelperSQL = Veldazo.HelperSQL;
using HelperObject = Veldazo.HelperObject;
namespace Veldazo
{
	public class TradeJobLineDR : VeldazoDR
	{
		#region DBColumnDefinitions
				public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
		new VeldazoDBColumn ("Code", System.Data.SqlDbType.VarChar, 70),
		new VeldazoDBColumn ("Date", System.Data.SqlDbType.DateTime),
		new VeldazoDBColumn ("Job", System.Data.SqlDbType.VarChar, 70),
		new VeldazoDBColumn ("OID", System.Data.SqlDbType.Int, 0, false, true),
		new VeldazoDBColumn ("OptimisticLockField", System.Data.SqlDbType.Int, 0, false, false),
		new VeldazoDBColumn ("Quantity", System.Data.SqlDbType.Decimal, 0, false),
		new VeldazoDBColumn ("ReceivableAccount", System.Data.SqlDbType.Int)
			};
		public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }
		#endregion
		/// <summary>
		/// Only a row constructor; there is no DataSet constructor or ConstructDataTable here.
		/// </summary>
		public TradeJobLineDR(System.Data.DataRow row) { this.Row = row; }

		#region Column Accessors
		public string Code { get { return HelperObject.ObjectToString(Row["Code"]);}
			set { Row["Code"] = value;} }
		public System.DateTime Date { get { return HelperObject.ObjectToDateTime(Row["Date"]);}
			set { Row["Date"] = value;} }
		/// <summary>
		/// Job is a text column of up to 70 characters, not an int id like the other reference
		/// columns.
		/// </summary>
		public string Job { get { return HelperObject.ObjectToString(Row["Job"]);}
			set { Row["Job"] = value;} }
		public int Oid { get { return HelperObject.ObjectToInt(Row["OID"]);} }
		/// <summary>
		/// A direct cast, so the column must hold a boxed int; DBNull throws InvalidCastException.
		/// </summary>
		public int OptimisticLockField { get { return (int)Row["OptimisticLockField"];} }
		/// <summary>
		/// Plain store with no recalculation, unlike TradeInvoiceLineDR.Quantity.
		/// </summary>
		public decimal Quantity { get { return HelperObject.ObjectToDecimal(Row["Quantity"]);}
			set { Row["Quantity"] = value;} }
		public int ReceivableAccount { get { return HelperObject.ObjectToInt(Row["ReceivableAccount"]);}
			set { Row["ReceivableAccount"] = value;} }
		#endregion
	}
}
