/*
 * Wraps a row with four columns, Active, Code, Description and OID, as typed properties. OID is
 * read-only through Oid, while the other three have setters that write straight into Row. A
 * wrapper can be built around an existing row or from a DataSet, which picks its row through the
 * base constructor. GetColumnDefinitions returns the shared static column array.
 */
using System.Data;

namespace Veldazo
{
	public class VersionSystemDR : VeldazoDR
	{
		#region Static Column Definition

		public static VeldazoDBColumn[] DBColumnDefinitions =
		new VeldazoDBColumn[] {
      new VeldazoDBColumn("Active", SqlDbType.Bit),
      new VeldazoDBColumn("Code", SqlDbType.VarChar, 70),
      new VeldazoDBColumn("Description", SqlDbType.VarChar, 255),
      new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
    };
		#endregion

		#region Constructors

		public VersionSystemDR(DataRow row)
		{
			Row = row;
		}

		public VersionSystemDR(DataSet ds) : base(ds)
		{
		}

		#endregion

		#region Properties

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get
			{
				return DBColumnDefinitions;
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
        return HelperObject.ObjectToInt(Row["OID"]);
      }
    }
		#endregion
	}
}
