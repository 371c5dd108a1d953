/*
 * Typed wrapper over one Company row, plus three in-memory string columns (ActualAddress,
 * PostalAddress and ContactDetails) that are not in DBColumnDefinitions. AddNonDBColumnsToTable
 * must run on a table before those three getters are used, since they index the row by column
 * name. The schema columns hold the contact point ids as integers, and this class only reads the
 * three text columns, never writes them.
 */
using System.Data;
using System.Windows.Forms;

namespace Veldazo
{
	public class CompanyDR : VeldazoDR
	{
		public CompanyDR(DataRow row)
		{
			this.Row = row;
		}
		public CompanyDR(DataSet ds)
			: base(ds)
		{

		}
		public CompanyDR(DataTable dt)
			: base(dt)
		{

		}

		//Columns not in schema - additions must only be made in this function
		public static void AddNonDBColumnsToTable(DataTable table)
		{
			// Adds the columns with DataColumnCollection.Add directly, so calling this twice on
			// one table throws DuplicateNameException for the repeated name.
			table.Columns.Add(new DataColumn("ActualAddress", typeof(string)));
			table.Columns.Add(new DataColumn("PostalAddress", typeof(string)));
			table.Columns.Add(new DataColumn("ContactDetails", typeof(string)));
		}

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get
			{
				return CompanyDR.DBColumnDefinitions;
			}
		}

		//Accessors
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

		public int ActualAddressContactPoint
		{
			get
			{
				// Holds an integer id; the ActualAddress text is a separate column, and this class
				// does not derive it from this id.
				return HelperObject.ObjectToInt(Row["ActualAddressContactPoint"]);
			}
			set
			{
				Row["ActualAddressContactPoint"] = value;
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

		public int Oid
		{
			get
			{
				// Read-only: no setter exists for OID.
				return HelperObject.ObjectToInt(Row["OID"]);
			}
		}

		public int PostalAddressContactPoint
		{
			get
			{
				return HelperObject.ObjectToInt(Row["PostalAddressContactPoint"]);
			}
			set
			{
				Row["PostalAddressContactPoint"] = value;
			}
		}

		public string TaxDepartmentNo
		{
			get
			{
				return HelperObject.ObjectToString(Row["TaxDepartmentNo"]);
			}
			set
			{
				Row["TaxDepartmentNo"] = value;
			}
		}

		public string ActualAddress
		{
			get
			{
				// Reads a non-schema column; on a row whose table never got
				// AddNonDBColumnsToTable, indexing by this name throws ArgumentException.
				return HelperObject.ObjectToString(Row["ActualAddress"]);
			}
		}

		public string PostalAddress
		{
			get
			{
				return HelperObject.ObjectToString(Row["PostalAddress"]);
			}
		}

		public string ContactDetails
		{
			get
			{
				return HelperObject.ObjectToString(Row["ContactDetails"]);
			}
		}

		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
		{
			new VeldazoDBColumn("Active", SqlDbType.Bit),
			new VeldazoDBColumn("ActualAddressContactPoint", SqlDbType.Int),
			new VeldazoDBColumn("Audit", SqlDbType.Int),
			new VeldazoDBColumn("Code", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("Description", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("PostalAddressContactPoint", SqlDbType.Int),
			new VeldazoDBColumn("TaxDepartmentNo", SqlDbType.VarChar, 255),
		};
	}
}
