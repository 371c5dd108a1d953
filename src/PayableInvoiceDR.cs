/*
 * Wraps a supplier invoice row with typed properties over the nine columns in DBColumnDefinitions,
 * and builds a two-table DataSet for a new invoice. ConstructDataSet creates a PayableInvoice
 * table holding one blank row and an empty PayableInvoiceLine table whose columns come from
 * PayableInvoiceLineDR.
 */
using System;
using System.Data;
using System.Windows.Forms;
namespace Veldazo 
{

	/// <summary>
	/// This class is the payable (supplier) invoice data-row extension class for VELDAZO.
	/// </summary>

	public class PayableInvoiceDR : VeldazoDR
	{
		// Constructors

		public PayableInvoiceDR(DataRow row)
		{
			Row = row;
		}

		/// <summary>
		/// Leaves setup to the VeldazoDR constructor taking the DataSet, for example one built by
		/// ConstructDataSet.
		/// </summary>
		public PayableInvoiceDR(DataSet ds)
			: base(ds)
	 	{
	 	}

		// Static functions

		// AddNonDBColumnsToTable - as per DataRow.cs, but overridden in inherited class
		public static void AddNonDBColumnsToTable(DataTable table)
		{
		}

		// Static Column Definitions

		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
		{
			new VeldazoDBColumn("AccountTransaction", SqlDbType.Int),
			new VeldazoDBColumn("Branch", SqlDbType.Int),
			new VeldazoDBColumn("InvoiceDate", SqlDbType.DateTime),
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("PayableAccount", SqlDbType.Int),
			new VeldazoDBColumn("PurchaseOrderDetails", SqlDbType.VarChar, 256),
			new VeldazoDBColumn("RoundingAmount", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("SupplierInvoiceNo", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("UrgentPayment", SqlDbType.Bit),
		};

		// Properties

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get {return DBColumnDefinitions;}
		}

		public int AccountTransaction
		{
			get {return HelperObject.ObjectToInt(Row["AccountTransaction"]);}
	 		set {Row["AccountTransaction"] = value;}
		}

		public int Branch
		{
			get {return HelperObject.ObjectToInt(Row["Branch"]);}
	 		set {Row["Branch"] = value;}
		}

		public DateTime InvoiceDate
		{
			get {return HelperObject.ObjectToDateTime(Row["InvoiceDate"]);}
	 		set {Row["InvoiceDate"] = value;}
		}

		public int Oid	
		{
			get{return HelperObject.ObjectToInt(Row["OID"]);}
		}

		public int PayableAccount
		{
			get {return HelperObject.ObjectToInt(Row["PayableAccount"]);}
	 		set {Row["PayableAccount"] = value;}
		}

		public string PurchaseOrderDetails
		{
			get {return HelperObject.ObjectToString(Row["PurchaseOrderDetails"]);}
	 		set {Row["PurchaseOrderDetails"] = value;}
		}

		public decimal RoundingAmount
		{
			get {return HelperObject.ObjectToDecimal(Row["RoundingAmount"]);}
	 		set {Row["RoundingAmount"] = value;}
		}

		public string SupplierInvoiceNo
		{
			get {return HelperObject.ObjectToString(Row["SupplierInvoiceNo"]);}
	 		set {Row["SupplierInvoiceNo"] = value;}
		}

		public bool UrgentPayment
		{
			get {return HelperObject.ObjectToBool(Row["UrgentPayment"]);}
	 		set {Row["UrgentPayment"] = value;}
		}

		public static DataSet ConstructDataSet()
		{
			DataSet ds = new DataSet();

			DataTable received = new DataTable("PayableInvoice");
			
			// Stored columns are added first, then the non-database ones; this class adds none, so
			// the table holds only the stored columns.
			AddColumnsToTable(received, DBColumnDefinitions);
			AddNonDBColumnsToTable(received);
	
			ds.Tables.Add(received);
			// The header table gets one row from NewRow, so it starts with the columns' default
			// values; the line table starts with no rows.
			received.Rows.Add(received.NewRow());
			
			DataTable receivedLine = new DataTable("PayableInvoiceLine");
			
			// Line columns come from PayableInvoiceLineDR's definitions plus its own non-database
			// columns.
			AddColumnsToTable(receivedLine, PayableInvoiceLineDR.DBColumnDefinitions);
			PayableInvoiceLineDR.AddNonDBColumnsToTable(receivedLine);
	
			ds.Tables.Add(receivedLine);
			
			return ds;
		}
	}
}
