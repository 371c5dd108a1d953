/*
 * Wraps a single row of a "TradeInvoice" table in typed properties and builds the DataSet used to
 * edit one invoice: the invoice row plus a line table and a payment table. SetAllTotalsOnInvoice
 * reads the line and payment tables and writes InvoiceAmount, PaidAmount and OutstandingAmount
 * back onto the invoice row. Each line's IncludingTaxAmount must already have been computed by
 * TradeInvoiceLineDR before the totals are taken. CheckValidAndSetLastError checks the header
 * fields and throws with every failed message collected in LastError.
 */
using System;
using System.Data;
using HelperString = Veldazo.HelperString;
using HelperSQL = Veldazo.HelperSQL;
using HelperObject = Veldazo.HelperObject;
namespace Veldazo
{
	public class TradeInvoiceDR : VeldazoDR
	{
		#region DBColumnDefinitions
		/// <summary>
		/// Stored columns of the invoice table; ConstructDataTable passes them to
		/// VeldazoDR.AddColumnsToTable, and GetColumnDefinitions hands the same array to the base
		/// class.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
		new VeldazoDBColumn ("Active", System.Data.SqlDbType.Bit),
		new VeldazoDBColumn ("ClientNotes", System.Data.SqlDbType.VarChar, 2000),
		new VeldazoDBColumn ("ClientOrderNo", System.Data.SqlDbType.VarChar, 70),
		new VeldazoDBColumn ("Code", System.Data.SqlDbType.VarChar, 70),
		new VeldazoDBColumn ("DueDate", System.Data.SqlDbType.DateTime),
		new VeldazoDBColumn ("InternalNotes", System.Data.SqlDbType.VarChar, 2000),
		new VeldazoDBColumn ("InvoiceAmount", System.Data.SqlDbType.Decimal, 0, false),
		new VeldazoDBColumn ("InvoiceDate", System.Data.SqlDbType.DateTime),
		new VeldazoDBColumn ("OID", System.Data.SqlDbType.Int, 0, false, true),
		new VeldazoDBColumn ("OptimisticLockField", System.Data.SqlDbType.Int, 0, false, false),
		new VeldazoDBColumn ("OutstandingAmount", System.Data.SqlDbType.Decimal, 0, false),
		new VeldazoDBColumn ("PaidAmount", System.Data.SqlDbType.Decimal, 0, false),
		new VeldazoDBColumn ("QuoteValidTillDate", System.Data.SqlDbType.DateTime),
		new VeldazoDBColumn ("ReceivableAccount", System.Data.SqlDbType.Int),
		new VeldazoDBColumn ("Status", System.Data.SqlDbType.Int, 0, false),
		new VeldazoDBColumn ("SummaryOnly", System.Data.SqlDbType.Bit),
		new VeldazoDBColumn ("TradeClient", System.Data.SqlDbType.Int),
		new VeldazoDBColumn ("Type", System.Data.SqlDbType.Int, 0, false)
			};
		public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }
		#endregion

		/// <summary>
		/// Binds to an existing row; every accessor below reads and writes through Row, so edits
		/// land in that row's current values.
		/// </summary>
		public TradeInvoiceDR(System.Data.DataRow row) { this.Row = row; }
        /// <summary>
        /// Choosing which row of the set to bind is left to the VeldazoDR constructor;
        /// SetAllTotalsOnInvoice depends on it reaching the invoice row.
        /// </summary>
        public TradeInvoiceDR(System.Data.DataSet ds) : base(ds){}
		#region Column Accessors
		public bool Active { get { return HelperObject.ObjectToBool(Row["Active"]);}
			set { Row["Active"] = value;} }
		public string ClientNotes { get { return HelperObject.ObjectToString(Row["ClientNotes"]);}
			set { Row["ClientNotes"] = value;} }
		public string ClientOrderNo { get { return HelperObject.ObjectToString(Row["ClientOrderNo"]);}
			set { Row["ClientOrderNo"] = value;} }
		public string Code { get { return HelperObject.ObjectToString(Row["Code"]);}
			set { Row["Code"] = value;} }
		public System.DateTime DueDate { get { return HelperObject.ObjectToDateTime(Row["DueDate"]);}
			set { Row["DueDate"] = value;} }
		public string InternalNotes { get { return HelperObject.ObjectToString(Row["InternalNotes"]);}
			set { Row["InternalNotes"] = value;} }
		public decimal InvoiceAmount { get { return HelperObject.ObjectToDecimal(Row["InvoiceAmount"]);}
			set { Row["InvoiceAmount"] = value;} }
		public System.DateTime InvoiceDate { get { return HelperObject.ObjectToDateTime(Row["InvoiceDate"]);}
			set { Row["InvoiceDate"] = value;} }
		/// <summary>
		/// Read-only here: the key column has no setter, so code working through this class cannot
		/// change it.
		/// </summary>
		public int Oid { get { return HelperObject.ObjectToInt(Row["OID"]);} }
		/// <summary>
		/// A direct cast rather than a HelperObject conversion, so the column must hold a boxed
		/// int; DBNull throws InvalidCastException.
		/// </summary>
		public int OptimisticLockField { get { return (int)Row["OptimisticLockField"];} }
		public decimal OutstandingAmount { get { return HelperObject.ObjectToDecimal(Row["OutstandingAmount"]);}
			set { Row["OutstandingAmount"] = value;} }
		public decimal PaidAmount { get { return HelperObject.ObjectToDecimal(Row["PaidAmount"]);}
			set { Row["PaidAmount"] = value;} }
		public System.DateTime QuoteValidTillDate { get { return HelperObject.ObjectToDateTime(Row["QuoteValidTillDate"]);}
			set { Row["QuoteValidTillDate"] = value;} }
		public int ReceivableAccount { get { return HelperObject.ObjectToInt(Row["ReceivableAccount"]);}
			set { Row["ReceivableAccount"] = value;} }
		/// <summary>
		/// Stored as an int and cast to the enum on read; the setter puts the enum value into the
		/// row as is.
		/// </summary>
		public enumTradeInvoiceStatus Status { get { return (enumTradeInvoiceStatus) HelperObject.ObjectToInt(Row["Status"]);}
			set { Row["Status"] = value;} }
		public bool SummaryOnly { get { return HelperObject.ObjectToBool(Row["SummaryOnly"]);}
			set { Row["SummaryOnly"] = value;} }
		public int TradeClient { get { return HelperObject.ObjectToInt(Row["TradeClient"]);}
			set { Row["TradeClient"] = value;} }
		public enumTradeInvoiceType Type { get { return (enumTradeInvoiceType) HelperObject.ObjectToInt(Row["Type"]);}
			set { Row["Type"] = value;} }
		#endregion
		/// <summary>
		/// Resets LastError, appends one line per failed check, then throws one Exception with all
		/// messages, so the caller sees every problem at once. For example, TradeClient 0 and an
		/// empty Code give a two-line message. If every check passes it returns normally.
		/// </summary>
		public void CheckValidAndSetLastError()
		{
			LastError = "";
			// A client id of 0 is treated as not set.
			if (this.TradeClient == 0)
				LastError = HelperString.AddLine(LastError,"A Valid Client must be set");
			if (this.Code.Length == 0)
				LastError = HelperString.AddLine(LastError,"The Code must be entered");
			// An invoice date equal to DateTime.MinValue counts as missing.
			if (this.InvoiceDate == System.DateTime.MinValue)
				LastError = HelperString.AddLine(LastError, "A Valid Date must be entered");
			if (LastError.Length > 0) throw new Exception(LastError);
		}

		/// <summary>
		/// Returns three tables: "TradeInvoice" holding one blank row, then empty
		/// "TradeInvoiceLine" and "TradeInvoicePaymentLine". These names are the ones
		/// SetAllTotalsOnInvoice looks up, so they must stay in step.
		/// </summary>
		public static System.Data.DataSet ConstructDataSet()
		{
			DataSet dataSet = new System.Data.DataSet();
			DataTable dataTable = ConstructDataTable();
			// The blank row is added so that accessors bound to this set have an invoice row to
			// write to.
			DataRow row = dataTable.NewRow();
			dataTable.Rows.Add(row);
			dataSet.Tables.Add(dataTable);
			dataSet.Tables.Add(TradeInvoiceLineDR.ConstructDataTable());
			dataSet.Tables.Add(TradeInvoicePaymentLineDR.ConstructDataTable());
			return dataSet;
		}
		public static System.Data.DataTable ConstructDataTable()
		{
			DataTable dataTable = new System.Data.DataTable("TradeInvoice");
			VeldazoDR.AddColumnsToTable(dataTable, TradeInvoiceDR.DBColumnDefinitions);
			return dataTable;
		}
		/// <summary>
		/// Sums IncludingTaxAmount over the live lines into InvoiceAmount and Amount over the live
		/// payments into PaidAmount, then sets OutstandingAmount to their difference. Example:
		/// lines of 110 and 55 and one payment of 100 give 165, 100 and 65. Overpayment leaves a
		/// negative outstanding amount. Both child tables must exist in the set; a missing one
		/// returns null and the foreach throws.
		/// </summary>
		public static void SetAllTotalsOnInvoice(DataSet set)
		{
			TradeInvoiceDR DR = new TradeInvoiceDR(set);
			// Zeroed first so calling this again recomputes the total instead of adding to the old
			// one.
			DR.InvoiceAmount  = 0;
			DataTable dataTable = set.Tables["TradeInvoiceLine"];
			foreach (DataRow row in dataTable.Rows)
			{
				// A row marked Deleted throws DeletedRowInaccessibleException when its current
				// values are read, and it should not count toward the total anyway.
				if (row.RowState == DataRowState.Deleted) 
					continue; // ignore
				TradeInvoiceLineDR dr = new TradeInvoiceLineDR(row);
				// The running total is kept in the invoice row itself, read back and rewritten on
				// each line.
				DR.InvoiceAmount  = DR.InvoiceAmount + dr.IncludingTaxAmount;
			}
			// Payment
			DR.PaidAmount  = 0;
			// The same variable is reused for the payment table; the loop below mirrors the line
			// loop.
			dataTable = set.Tables["TradeInvoicePaymentLine"];
			foreach (DataRow row in dataTable.Rows)
			{
				if (row.RowState == DataRowState.Deleted) 
					continue; // ignore
				TradeInvoicePaymentLineDR dr = new TradeInvoicePaymentLineDR(row);
				DR.PaidAmount = DR.PaidAmount + dr.Amount;
			}
			// Computed only after both sums are complete, so it always matches the two stored
			// totals.
			DR.OutstandingAmount = DR.InvoiceAmount - DR.PaidAmount;
		}
	}
}
