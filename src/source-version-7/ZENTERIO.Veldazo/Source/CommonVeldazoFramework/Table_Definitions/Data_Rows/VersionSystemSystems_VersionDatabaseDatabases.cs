/*
 * Wraps a row with two int columns, Databases and Systems, under its own read-only OID. Both
 * columns are settable and written to Row as given. Like the other version rows, it can be built
 * around an existing row or through the base DataSet constructor, and GetColumnDefinitions returns
 * the shared static column array.
 */
using System.Data;

namespace Veldazo
{
	public class VersionSystemSystems_VersionDatabaseDatabasesDR : VeldazoDR
	{
		#region Static Column Definition

		public static VeldazoDBColumn[] DBColumnDefinitions =
		new VeldazoDBColumn[] {
      new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
      new VeldazoDBColumn("Databases", SqlDbType.Int),
      new VeldazoDBColumn("Systems", SqlDbType.Int),
    };
		#endregion

		#region Constructors

		public VersionSystemSystems_VersionDatabaseDatabasesDR(DataRow row)
		{
			Row = row;
		}

		public VersionSystemSystems_VersionDatabaseDatabasesDR(DataSet ds) : base(ds)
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

    public int Oid
    {
      get
      {
        return HelperObject.ObjectToInt(Row["OID"]);
      }
    }

    public int Databases
    {
      get
      {
        return HelperObject.ObjectToInt(Row["Databases"]);
      }
      set
      {
        Row["Databases"] = value;
      }
    }

    public int Systems
    {
      get
      {
        return HelperObject.ObjectToInt(Row["Systems"]);
      }
      set
      {
        Row["Systems"] = value;
      }
    }

		#endregion
	}
}
