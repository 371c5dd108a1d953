/*
 * Wraps one DataRow of the CollateralType table and exposes each column as a typed property:
 * getters convert the stored cell through HelperObject, and setters write the value straight into
 * the row. DBColumnDefinitions is the one column list used both by ConstructDataSet, when it
 * builds a new table, and by GetColumnDefinitions, for callers holding an instance.
 * ConstructDataSet adds the schema columns first, then the non-schema columns, then one blank row,
 * so a new record starts as a one-row table inside its own DataSet.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Veldazo
{
	public class CollateralTypeDR : VeldazoDR
	{
		public CollateralTypeDR(DataRow row)
		{
			this.Row = row;
		}
		public CollateralTypeDR(DataTable dt)
			: base(dt)
		{

		}
		public CollateralTypeDR(DataSet ds)
			: base(ds)
		{

		}

		//Columns not in schema - additions must only be made in this function
		public static void AddNonDBColumnsToTable(DataTable table)
		{

		}

		/// <summary>
		/// Builds a fresh DataSet holding a "CollateralType" table with the defined columns and a
		/// single new row; nothing is read from a database here.
		/// </summary>
		public static DataSet ConstructDataSet()
		{
			DataSet ds = new DataSet();

			DataTable dt = new DataTable("CollateralType");
			AddColumnsToTable(dt, DBColumnDefinitions);
			AddNonDBColumnsToTable(dt);

			ds.Tables.Add(dt);
			// The blank row is added after the table joins the DataSet and is the only row, so its
			// cells start with whatever defaults the column setup gave them.
			dt.Rows.Add(dt.NewRow());

			return ds;
		}

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get
			{
				return CollateralTypeDR.DBColumnDefinitions;
			}
		}

		//Accessors
		public int AcceptableSecurityDocumentType
		{
			get
			{
				return HelperObject.ObjectToInt(Row["AcceptableSecurityDocumentType"]);
			}
			set
			{
				Row["AcceptableSecurityDocumentType"] = value;
			}
		}

		public bool Active
		{
			get
			{
				return HelperObject.ObjectToBool(Row["Active"]);
			}
			set
			{
				Row["Active"] = value;
			}
		}

		public int Audit
		{
			get
			{
				return HelperObject.ObjectToInt(Row["Audit"]);
			}
			set
			{
				Row["Audit"] = value;
			}
		}

		public string Code
		{
			get
			{
				return HelperObject.ObjectToString(Row["Code"]);
			}
			set
			{
				Row["Code"] = value;
			}
		}

		public string Description
		{
			get
			{
				return HelperObject.ObjectToString(Row["Description"]);
			}
			set
			{
				Row["Description"] = value;
			}
		}

		public bool DescriptionInputAllowed
		{
			get
			{
				return HelperObject.ObjectToBool(Row["DescriptionInputAllowed"]);
			}
			set
			{
				Row["DescriptionInputAllowed"] = value;
			}
		}

		public decimal EarlyTerminationDischargeFee
		{
			get
			{
				return HelperObject.ObjectToDecimal(Row["EarlyTerminationDischargeFee"]);
			}
			set
			{
				Row["EarlyTerminationDischargeFee"] = value;
			}
		}

		/// <summary>
		/// Read-only: this class offers no setter for OID, so it never writes that column.
		/// </summary>
		public int Oid
		{
			get
			{
				return HelperObject.ObjectToInt(Row["OID"]);
			}
		}

		public int OptimisticLockField
		{
			get
			{
				// Unlike the other getters, this one unboxes the cell directly, so the cell must
				// hold a boxed int; DBNull or another numeric type throws InvalidCastException.
				return (int)Row["OptimisticLockField"];
			}
		}

		public int PreferedSecurityDocumentType
		{
			get
			{
				return HelperObject.ObjectToInt(Row["PreferedSecurityDocumentType"]);
			}
			set
			{
				Row["PreferedSecurityDocumentType"] = value;
			}
		}

		public int Ranking
		{
			get
			{
				return HelperObject.ObjectToInt(Row["Ranking"]);
			}
			set
			{
				Row["Ranking"] = value;
			}
		}

		public enumCollateralRegister Register
		{
			get
			{
				// Any stored integer is cast to the enum, including a value with no named member.
				return (enumCollateralRegister) HelperObject.ObjectToInt(Row["Register"]);
			}
			set
			{
				Row["Register"] = value;
			}
		}

		public enumCollateralType Type
		{
			get
			{
				return (enumCollateralType) HelperObject.ObjectToInt(Row["Type"]);
			}
			set
			{
				Row["Type"] = value;
			}
		}

		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
		{
			new VeldazoDBColumn("AcceptableSecurityDocumentType", SqlDbType.Int),
			new VeldazoDBColumn("Active", SqlDbType.Bit),
			new VeldazoDBColumn("Audit", SqlDbType.Int),
			new VeldazoDBColumn("Code", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("Description", SqlDbType.VarChar, 6000),
			new VeldazoDBColumn("DescriptionInputAllowed", SqlDbType.Bit),
			new VeldazoDBColumn("EarlyTerminationDischargeFee", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
			new VeldazoDBColumn("PreferedSecurityDocumentType", SqlDbType.Int),
			new VeldazoDBColumn("Ranking", SqlDbType.Int),
			new VeldazoDBColumn("Register", SqlDbType.Int, 0, false),
			new VeldazoDBColumn("Type", SqlDbType.Int, 0, false),
		};
	}
}
