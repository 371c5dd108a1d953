/*
 * Wraps one pay item DataRow in the same pattern as the other DR classes: a static column array, a
 * read-only Oid, typed get/set properties over the row, and a ConstructDataSet that builds a
 * one-row PayItem table. Most columns hold integers that the properties cast to enums, named for
 * the calculation method, access level, where quantity and rate come from, and three add-to slots
 * each for quantity and amount. The last five columns are plain ints named as general ledger
 * accounts and are passed through without conversion.
 */
using System.Data;
using System.Windows.Forms;

namespace Veldazo
{
	public class PayItemDR : VeldazoDR
	{
		/// <summary>
		/// Each property indexes this.Row by the column name, so every name here must match the
		/// string its property uses. A mismatch makes that property throw an ArgumentException from
		/// the DataRow indexer when it runs.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions =
				new VeldazoDBColumn[]
			{
				new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
				new VeldazoDBColumn("Active", SqlDbType.Bit),
				new VeldazoDBColumn("Code", SqlDbType.VarChar, 70),
				new VeldazoDBColumn("Description", SqlDbType.VarChar, 255),
				new VeldazoDBColumn("SortOrder", SqlDbType.Int, 0, false),
				new VeldazoDBColumn("Unit", SqlDbType.Int, 0, false),
				new VeldazoDBColumn("CalcMethod", SqlDbType.Int, 0, false),
				new VeldazoDBColumn("AccessLevel", SqlDbType.Int, 0, false),
				new VeldazoDBColumn("GetQuantityFrom", SqlDbType.Int, 0, false),
				new VeldazoDBColumn("GetRateFrom", SqlDbType.Int, 0, false),
				new VeldazoDBColumn("AddQuantityTo1", SqlDbType.Int, 0, false),
				new VeldazoDBColumn("AddQuantityTo2", SqlDbType.Int, 0, false),
				new VeldazoDBColumn("AddQuantityTo3", SqlDbType.Int, 0, false),
				new VeldazoDBColumn("AddAmountTo1", SqlDbType.Int, 0, false),
				new VeldazoDBColumn("AddAmountTo2", SqlDbType.Int, 0, false),
				new VeldazoDBColumn("AddAmountTo3", SqlDbType.Int, 0, false),
				new VeldazoDBColumn("GeneralLedgerAccount", SqlDbType.Int),
				new VeldazoDBColumn("SecondaryExpenseGeneralLedgerAccount", SqlDbType.Int),
				new VeldazoDBColumn("SecondaryClearingGeneralLedgerAccount", SqlDbType.Int),
				new VeldazoDBColumn("ESCTGeneralLedgerAccount", SqlDbType.Int),
				new VeldazoDBColumn("ESCTClearingGeneralLedgerAccount", SqlDbType.Int),

			};


		#region Constructing DataSets, DataRows and DataTables

		/// <summary>
		/// Takes an existing row by reference, so setters on this object edit the caller's row
		/// directly.
		/// </summary>
		public PayItemDR(DataRow row)
			: base()
		{
			this.Row = row;
		}

		public PayItemDR(DataSet ds)
			: base(ds)
		{
			// row set in base
		}

		#endregion

		#region Get DB Column Definitions
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get { return DBColumnDefinitions; }
		}
		#endregion

		#region Oid

		public int Oid
		{
			// No setter: the key is only ever read from the row.
			get { return HelperObject.ObjectToInt(this.Row["OID"]); }
		}

		#endregion

		#region Methods

		#endregion

		#region Properties

		public bool Active
		{
			get { return HelperObject.ObjectToBool(this.Row["Active"]); }
			set { this.Row["Active"] = value; }
		}

		public string Code
		{
			get { return HelperObject.ObjectToString(this.Row["Code"]); }
			set { this.Row["Code"] = value; }
		}

		public string Description
		{
			get { return HelperObject.ObjectToString(this.Row["Description"]); }
			set { this.Row["Description"] = value; }
		}

		public int SortOrder
		{
			// Stored and returned as a plain int with no enum cast.
			get { return HelperObject.ObjectToInt(this.Row["SortOrder"]); }
			set { this.Row["SortOrder"] = value; }
		}

		public enumPayUnit Unit
		{
			// Casting the int to enumPayUnit does not validate it. A value such as 99 would come
			// back as (enumPayUnit)99 instead of raising an error.
			get { return (enumPayUnit)HelperObject.ObjectToInt(this.Row["Unit"]); }
			set { this.Row["Unit"] = value; }
		}

		public enumPayItemCalcMethod CalcMethod
		{
			get { return (enumPayItemCalcMethod)HelperObject.ObjectToInt(this.Row["CalcMethod"]); }
			set { this.Row["CalcMethod"] = value; }
		}

		public enumPayItemAccessLevel AccessLevel
		{
			get { return (enumPayItemAccessLevel)HelperObject.ObjectToInt(this.Row["AccessLevel"]); }
			set { this.Row["AccessLevel"] = value; }
		}

		/// <summary>
		/// GetQuantityFrom and GetRateFrom share enumPayItemGet, so both accept the same set of
		/// values and are stored in separate columns.
		/// </summary>
		public enumPayItemGet GetQuantityFrom
		{
			get { return (enumPayItemGet)HelperObject.ObjectToInt(this.Row["GetQuantityFrom"]); }
			set { this.Row["GetQuantityFrom"] = value; }
		}

		public enumPayItemGet GetRateFrom
		{
			get { return (enumPayItemGet)HelperObject.ObjectToInt(this.Row["GetRateFrom"]); }
			set { this.Row["GetRateFrom"] = value; }
		}

		/// <summary>
		/// AddQuantityTo1 to 3 and AddAmountTo1 to 3 are six independent enumPayItemAdd slots. Each
		/// is read and written on its own, and nothing here stops two slots holding the same value.
		/// </summary>
		public enumPayItemAdd AddQuantityTo1
		{
			get { return (enumPayItemAdd)HelperObject.ObjectToInt(this.Row["AddQuantityTo1"]); }
			set { this.Row["AddQuantityTo1"] = value; }
		}

		public enumPayItemAdd AddQuantityTo2
		{
			get { return (enumPayItemAdd)HelperObject.ObjectToInt(this.Row["AddQuantityTo2"]); }
			set { this.Row["AddQuantityTo2"] = value; }
		}

		public enumPayItemAdd AddQuantityTo3
		{
			get { return (enumPayItemAdd)HelperObject.ObjectToInt(this.Row["AddQuantityTo3"]); }
			set { this.Row["AddQuantityTo3"] = value; }
		}

		public enumPayItemAdd AddAmountTo1
		{
			get { return (enumPayItemAdd)HelperObject.ObjectToInt(this.Row["AddAmountTo1"]); }
			set { this.Row["AddAmountTo1"] = value; }
		}

		public enumPayItemAdd AddAmountTo2
		{
			get { return (enumPayItemAdd)HelperObject.ObjectToInt(this.Row["AddAmountTo2"]); }
			set { this.Row["AddAmountTo2"] = value; }
		}

		public enumPayItemAdd AddAmountTo3
		{
			get { return (enumPayItemAdd)HelperObject.ObjectToInt(this.Row["AddAmountTo3"]); }
			set { this.Row["AddAmountTo3"] = value; }
		}

		public int GeneralLedgerAccount
		{
			// Ledger account columns are read as plain ints, so whatever ObjectToInt returns for
			// an empty cell is what callers see.
			get { return HelperObject.ObjectToInt(this.Row["GeneralLedgerAccount"]); }
			set { this.Row["GeneralLedgerAccount"] = value; }
		}

		public int SecondaryExpenseGeneralLedgerAccount
		{
			get { return HelperObject.ObjectToInt(this.Row["SecondaryExpenseGeneralLedgerAccount"]); }
			set { this.Row["SecondaryExpenseGeneralLedgerAccount"] = value; }
		}

		public int SecondaryClearingGeneralLedgerAccount
		{
			get { return HelperObject.ObjectToInt(this.Row["SecondaryClearingGeneralLedgerAccount"]); }
			set { this.Row["SecondaryClearingGeneralLedgerAccount"] = value; }
		}

		public int ESCTGeneralLedgerAccount
		{
			get { return HelperObject.ObjectToInt(this.Row["ESCTGeneralLedgerAccount"]); }
			set { this.Row["ESCTGeneralLedgerAccount"] = value; }
		}

		public int ESCTClearingGeneralLedgerAccount
		{
			get { return HelperObject.ObjectToInt(this.Row["ESCTClearingGeneralLedgerAccount"]); }
			set { this.Row["ESCTClearingGeneralLedgerAccount"] = value; }
		}

		#endregion

		#region Construct DataSet

		/// <summary>
		/// Construct a data set that can be use like original Veldazo row
		/// </summary>
		/// <returns></returns>
		public static DataSet ConstructDataSet()
		{
			DataSet ds = new DataSet();
			DataTable table = new DataTable("PayItem");
			AddColumnsToTable(table, PayItemDR.DBColumnDefinitions);
			// The row must be added to Rows after NewRow, or the table would be built with no rows
			// at all.
			DataRow row = table.NewRow();
			table.Rows.Add(row);
			ds.Tables.Add(table);
			return ds;
		}
		#endregion


	}
}
