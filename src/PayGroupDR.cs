/*
 * Wraps one ADO.NET DataRow of a pay group table and exposes its cells as typed properties.
 * DBColumnDefinitions lists the columns, GetColumnDefinitions returns that same array to the base
 * class, and ConstructDataSet builds a one-row table from it. Getters convert the raw cell through
 * HelperObject, and setters write straight back into the row, so every change lives only in the
 * DataRow.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Veldazo
{
	public class PayGroupDR : VeldazoDR
	{
		/// <summary>
		/// Static and shared by every instance. ConstructDataSet and GetColumnDefinitions both read
		/// it, so a column added here also appears in newly built tables.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions =
				new VeldazoDBColumn[]
			{
				new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
				new VeldazoDBColumn("Active", SqlDbType.Bit),
				new VeldazoDBColumn("Code", SqlDbType.VarChar, 70),
				new VeldazoDBColumn("Description", SqlDbType.VarChar, 255),
				new VeldazoDBColumn("Frequency", SqlDbType.Int, 0, false),
				new VeldazoDBColumn("NextPeriodEndDate", SqlDbType.DateTime),
				new VeldazoDBColumn("NextPayDate", SqlDbType.DateTime),
				new VeldazoDBColumn("LastPeriodEndDate", SqlDbType.DateTime),
			};

		#region Constructing DataSets, DataRows and DataTables

		/// <summary>
		/// Keeps a reference to the caller's row, so property setters change that row in place
		/// rather than a copy.
		/// </summary>
		public PayGroupDR(DataRow row)
			: base()
		{
			this.Row = row;
		}

		public PayGroupDR(DataSet ds)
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
			// Read-only: there is no setter, so this value can only come from data already in the
			// row.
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

		public enumFrequency Frequency
		{
			// The int cell is cast to enumFrequency with no range check, so a stored number with
			// no matching member comes back as that bare number.
			get { return (enumFrequency)HelperObject.ObjectToInt(this.Row["Frequency"]); }
			set { this.Row["Frequency"] = value; }
		}

		public DateTime NextPeriodEndDate
		{
			get { return HelperObject.ObjectToDateTime(this.Row["NextPeriodEndDate"]); }
			set { this.Row["NextPeriodEndDate"] = value; }
		}

		public DateTime NextPayDate
		{
			get { return HelperObject.ObjectToDateTime(this.Row["NextPayDate"]); }
			set { this.Row["NextPayDate"] = value; }
		}

		public DateTime LastPeriodEndDate
		{
			get { return HelperObject.ObjectToDateTime(this.Row["LastPeriodEndDate"]); }
			set { this.Row["LastPeriodEndDate"] = value; }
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
			DataTable table = new DataTable("PayGroup");
			AddColumnsToTable(table, PayGroupDR.DBColumnDefinitions);
			// NewRow only shapes a row from the table's columns; Rows.Add attaches it, leaving the
			// table with exactly one row.
			DataRow row = table.NewRow();
			table.Rows.Add(row);
			ds.Tables.Add(table);
			return ds;
		}
		#endregion


	}
}
