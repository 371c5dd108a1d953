/*
 * Maps one recurring receivable invoice record onto a DataRow: typed properties convert values on
 * read and write them straight into the row on set. ConstructDataSet builds a new DataSet with one
 * table and one blank row. That table holds the DBColumnDefinitions columns plus four extra string
 * columns. GetColumnDefinitions exposes the same static column list through the base type.
 */
using System;
using System.Data;

namespace Veldazo
{
	public class ReceivableRecurringInvoiceDR : VeldazoDR
	{
		public ReceivableRecurringInvoiceDR(DataRow row)
		{
			// Setters write through Row, so changes land in the wrapped row of its table.
			Row = row;
		}
		
		public ReceivableRecurringInvoiceDR(DataSet ds) : base(ds)
		{
		}
		
		public static new void AddNonDBColumnsToTable(DataTable table)
		{
			// These four string columns are not in DBColumnDefinitions; ConstructDataSet adds them
			// after the database columns, so the table carries both sets.
			table.Columns.Add(new DataColumn("ReceivableAccountCode", typeof(string)));
			table.Columns.Add(new DataColumn("ReceivableAccountDescription", typeof(string)));
			table.Columns.Add(new DataColumn("BranchCode", typeof(string)));
			table.Columns.Add(new DataColumn("DepartmentCode", typeof(string)));
		}
		
		public new static VeldazoDBColumn[] DBColumnDefinitions =
		{
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("ReceivableAccount", SqlDbType.Int),
			new VeldazoDBColumn("NextDate", SqlDbType.DateTime),
			new VeldazoDBColumn("Frequency", SqlDbType.Int, 0, false),
			new VeldazoDBColumn("RemainingPayments", SqlDbType.Int, 0, false),
			new VeldazoDBColumn("Reference", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("Description", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("Branch", SqlDbType.Int),
			new VeldazoDBColumn("Department", SqlDbType.Int),
			new VeldazoDBColumn("GeneralLedgerAccount", SqlDbType.Int),
			new VeldazoDBColumn("Quantity", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("Price", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("ClientNotes", SqlDbType.VarChar, 2000)
		};
							
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			// Returns the one static array shared by every instance, so changing an element
			// affects all of them.
			get{ return DBColumnDefinitions; }
		}

		public int Oid
		{
			// Has no setter, so OID can only be read through this wrapper.
			get{ return HelperObject.ObjectToInt(Row["OID"]); }
		}

		public int ReceivableAccount
		{
			get{ return HelperObject.ObjectToInt(Row["ReceivableAccount"]); }
			set{ Row["ReceivableAccount"] = value; }
		}

		public DateTime NextDate
		{
			get{ return HelperObject.ObjectToDateTime(Row["NextDate"]); }
			set{ Row["NextDate"] = value; }
		}

		public enumFrequency Frequency
		{
			// The stored value is read as an int and cast to enumFrequency; a number with no
			// matching member still casts without error.
			get{ return (enumFrequency)HelperObject.ObjectToInt(Row["Frequency"]); }
			set{ Row["Frequency"] = value; }
		}

		public int RemainingPayments
		{
			get{ return HelperObject.ObjectToInt(Row["RemainingPayments"]); }
			set{ Row["RemainingPayments"] = value; }
		}

		public string Reference
		{
			get{ return HelperObject.ObjectToString(Row["Reference"]); }
			set{ Row["Reference"] = value; }
		}

		public string Description
		{
			get{ return HelperObject.ObjectToString(Row["Description"]); }
			set{ Row["Description"] = value; }
		}

		public int Branch
		{
			get{ return HelperObject.ObjectToInt(Row["Branch"]); }
			set{ Row["Branch"] = value; }
		}

		public int Department
		{
			get{ return HelperObject.ObjectToInt(Row["Department"]); }
			set{ Row["Department"] = value; }
		}

		public int GeneralLedgerAccount
		{
			get{ return HelperObject.ObjectToInt(Row["GeneralLedgerAccount"]); }
			set{ Row["GeneralLedgerAccount"] = value; }
		}

		public decimal Quantity
		{
			get{ return HelperObject.ObjectToDecimal(Row["Quantity"]); }
			set{ Row["Quantity"] = value; }
		}

		public decimal Price
		{
			get{ return HelperObject.ObjectToDecimal(Row["Price"]); }
			set{ Row["Price"] = value; }
		}

		public string ClientNotes
		{
			get{ return HelperObject.ObjectToString(Row["ClientNotes"]); }
			set{ Row["ClientNotes"] = value; }
		}
		
		public static new DataSet ConstructDataSet()
		{
			DataSet result = new DataSet();
			DataTable table = new DataTable("ReceivableRecurringInvoice");
			// The database columns are added first, then the extra ones.
			AddColumnsToTable(table, DBColumnDefinitions);	//from VeldazoDR
			AddNonDBColumnsToTable(table);
			result.Tables.Add(table);
			
			// One empty row is added, so a new DataSet already holds a record to fill in at
			// Tables[0].Rows[0].
			DataRow row = table.NewRow();
			table.Rows.Add(row);
					
			return result;
		}
	}
}
