/*
 * Wraps a ConsignmentQuote DataRow and exposes each stored column as a typed property.
 * ConstructDataSet builds a one-row DataSet for a new quote. The table has only database columns,
 * because AddNonDBColumnsToTable adds nothing, but the construction steps match the other
 * wrappers.
 */
using System;
using System.Data;

namespace Veldazo
{
	public class ConsignmentQuoteDR : VeldazoDR
	{
		#region constructors

		public ConsignmentQuoteDR(DataRow row)
		{
			Row = row;
		}

		/// <summary>
		/// Row is set by the base constructor, and this constructor adds no columns of its own.
		/// </summary>
		public ConsignmentQuoteDR(DataSet ds)
			: base(ds)
		{
		}

		#endregion

		#region static methods

		public static void AddNonDBColumnsToTable(DataTable table)
		{
		}

		#endregion

		#region overridden properties and methods

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get { return DBColumnDefinitions; }
		}
		#endregion

		#region properties
		/// <summary>
		/// Oid has no setter, so this wrapper only reads the key. The other properties read and
		/// write their column directly, with no checks.
		/// </summary>
		public int Oid { get { return HelperObject.ObjectToInt(Row["OID"]); } }
		public string Code { get { return HelperObject.ObjectToString(Row["Code"]); } set { Row["Code"] = value; } }
		public DateTime EnteredDateTime { get { return HelperObject.ObjectToDateTime(Row["EnteredDateTime"]); } set { Row["EnteredDateTime"] = value; } }
		public int EnteredByStaff { get { return HelperObject.ObjectToInt(Row["EnteredByStaff"]); } set { Row["EnteredByStaff"] = value; } }
		public int Branch { get { return HelperObject.ObjectToInt(Row["Branch"]); } set { Row["Branch"] = value; } }
		public int ReceivableAccount { get { return HelperObject.ObjectToInt(Row["ReceivableAccount"]); } set { Row["ReceivableAccount"] = value; } }
		public string Description { get { return HelperObject.ObjectToString(Row["Description"]); } set { Row["Description"] = value; } }
		public string InternalNotes { get { return HelperObject.ObjectToString(Row["InternalNotes"]); } set { Row["InternalNotes"] = value; } }
		public decimal Price { get { return HelperObject.ObjectToDecimal(Row["Price"]); } set { Row["Price"] = value; } }
		public DateTime ExpiryDate { get { return HelperObject.ObjectToDateTime(Row["ExpiryDate"]); } set { Row["ExpiryDate"] = value; } }

		#endregion

		#region constructing and populating a consignment quote DataSet

		/// <summary>
		/// Builds the table from DBColumnDefinitions, adds one blank row, and then attaches the
		/// table, so callers get a single empty quote to fill.
		/// </summary>
		public static DataSet ConstructDataSet()
		{
			DataSet ds = new DataSet();
			DataTable dataTable = new DataTable("ConsignmentQuote");
			AddColumnsToTable(dataTable, DBColumnDefinitions);
			AddNonDBColumnsToTable(dataTable);
			DataRow newRow = dataTable.NewRow();
			dataTable.Rows.Add(newRow);
			ds.Tables.Add(dataTable);
			return ds;
		}

		#endregion

		/// <summary>
		/// The persisted column list returned by GetColumnDefinitions. Each name must match the
		/// string used by its property, and the VarChar sizes are passed to VeldazoDBColumn as
		/// given.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
                new VeldazoDBColumn("OID"                   , SqlDbType.Int, 0, false, true),
				new VeldazoDBColumn("Code"                  , SqlDbType.VarChar, 70),
                new VeldazoDBColumn("EnteredDateTime"       , SqlDbType.DateTime),
                new VeldazoDBColumn("EnteredByStaff"        , SqlDbType.Int),
                new VeldazoDBColumn("Branch"                , SqlDbType.Int),
                new VeldazoDBColumn("ReceivableAccount"     , SqlDbType.Int),
                new VeldazoDBColumn("Description"           , SqlDbType.VarChar, 255),
                new VeldazoDBColumn("InternalNotes"         , SqlDbType.VarChar, 255),
                new VeldazoDBColumn("Price"                 , SqlDbType.Decimal),
                new VeldazoDBColumn("ExpiryDate"            , SqlDbType.DateTime)
        };

	}
}
