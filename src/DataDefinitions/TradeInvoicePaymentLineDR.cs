/*
 * Wraps a row of the "TradeInvoicePaymentLine" table, which records a payment amount, date and
 * notes against an invoice. TradeInvoiceDR.ConstructDataSet adds this table to the invoice set,
 * and SetAllTotalsOnInvoice sums Amount over its live rows into the invoice's PaidAmount.
 * CheckValidAndSetLastError checks only the payment date.
 */
using System;
using System.Data;
using HelperString = Veldazo.HelperString;
using HelperSQL = Veldazo.HelperSQL;
using HelperObject = Veldazo.HelperObject;
namespace Veldazo
{
	public class TradeInvoicePaymentLineDR : VeldazoDR
	{
		#region DBColumnDefinitions
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
		new VeldazoDBColumn ("Amount", System.Data.SqlDbType.Decimal, 0, false),
		new VeldazoDBColumn ("Notes", System.Data.SqlDbType.VarChar, 255),
		new VeldazoDBColumn ("OID", System.Data.SqlDbType.Int, 0, false, true),
		new VeldazoDBColumn ("OptimisticLockField", System.Data.SqlDbType.Int, 0, false, false),
		new VeldazoDBColumn ("PaymentDate", System.Data.SqlDbType.DateTime),
		new VeldazoDBColumn ("TradeInvoice", System.Data.SqlDbType.Int)
			};
		public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }
		#endregion
		/// <summary>
		/// Adds nothing, so the payment table holds only its stored columns.
		/// </summary>
		public static void AddNonDBColumnsToTable(DataTable table)
		{
		}

		/// <summary>
		/// Only a row constructor; rows come from the table built by ConstructDataTable.
		/// </summary>
		public TradeInvoicePaymentLineDR(System.Data.DataRow row) { this.Row = row; }

		#region Column Accessors
		public decimal Amount { get { return HelperObject.ObjectToDecimal(Row["Amount"]);}
			set { Row["Amount"] = value;} }
		public string Notes { get { return HelperObject.ObjectToString(Row["Notes"]);}
			set { Row["Notes"] = value;} }
		public int Oid { get { return HelperObject.ObjectToInt(Row["OID"]);} }
		/// <summary>
		/// A direct cast, so the column must hold a boxed int; DBNull throws InvalidCastException.
		/// </summary>
		public int OptimisticLockField { get { return (int)Row["OptimisticLockField"];} }
		public System.DateTime PaymentDate { get { return HelperObject.ObjectToDateTime(Row["PaymentDate"]);}
			set { Row["PaymentDate"] = value;} }
		public int TradeInvoice { get { return HelperObject.ObjectToInt(Row["TradeInvoice"]);}
			set { Row["TradeInvoice"] = value;} }


		#endregion
		/// <summary>
		/// Only the date is checked: a payment equal to DateTime.MinValue throws, while an Amount
		/// of 0 or less passes.
		/// </summary>
		public void CheckValidAndSetLastError()
		{
			LastError = "";
			if (this.PaymentDate == System.DateTime.MinValue)
				LastError = HelperString.AddLine(LastError, "A Payment Date must be entered");
			if (LastError.Length > 0) throw new Exception(LastError);
		}
		/// <summary>
		/// The table name must match the one TradeInvoiceDR.SetAllTotalsOnInvoice looks up.
		/// </summary>
		public static System.Data.DataTable ConstructDataTable()
		{
			DataTable dataTable = new System.Data.DataTable("TradeInvoicePaymentLine");
			VeldazoDR.AddColumnsToTable(dataTable, DBColumnDefinitions);
			AddNonDBColumnsToTable(dataTable);
			return dataTable;
		}

	}
}
