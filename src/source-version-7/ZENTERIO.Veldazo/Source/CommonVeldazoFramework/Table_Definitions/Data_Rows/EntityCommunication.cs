/*
 * Wraps a DataRow with two int columns. Eitity is a read-write property and OID is read-only
 * through Oid. GetColumnDefinitions returns the static DBColumnDefinitions array, whose names must
 * match the indexer strings used by the properties.
 */
using System.Data;

namespace Veldazo
{
	public class EntityCommunicationDR : VeldazoDR
	{
		#region Static Column Definition

		public static VeldazoDBColumn[] DBColumnDefinitions =
		new VeldazoDBColumn[] {
      new VeldazoDBColumn("Eitity", SqlDbType.Int),
      new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
    };
		#endregion

		#region Constructors

		public EntityCommunicationDR(DataRow row)
		{
			Row = row;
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

    public int Eitity
    {
      get
      {
        return HelperObject.ObjectToInt(Row["Eitity"]);
      }
      set
      {
        Row["Eitity"] = value;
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
