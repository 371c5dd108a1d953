/*
 * Wraps a row holding an int VersionSystem value, a source include-file specification, a
 * destination path and an IncludeSubDirectories flag, plus the read-only OID. Getters convert each
 * cell through HelperObject, and setters store values into Row unchanged. The 255-character widths
 * declared in DBColumnDefinitions are not applied by these setters.
 */
using System.Data;

namespace Veldazo
{
	public class VersionSystemIncludeFileDR : VeldazoDR
	{
		#region Static Column Definition

		public static VeldazoDBColumn[] DBColumnDefinitions =
		new VeldazoDBColumn[] {
      new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
      new VeldazoDBColumn("VersionSystem", SqlDbType.Int),
      new VeldazoDBColumn("SourceIncludeFileSpecification", SqlDbType.VarChar, 255),
      new VeldazoDBColumn("DestinationPath", SqlDbType.VarChar, 255),
      new VeldazoDBColumn("IncludeSubDirectories", SqlDbType.Bit, 0, false),
    };
		#endregion

		#region Constructors

		/// <summary>
		/// Whichever constructor is used, Row must end up as a row with all five columns, because
		/// every property indexes it by column name.
		/// </summary>
		public VersionSystemIncludeFileDR(DataRow row)
		{
			Row = row;
		}

		public VersionSystemIncludeFileDR(DataSet ds) : base(ds)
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

    public int VersionSystem
    {
      get
      {
        return HelperObject.ObjectToInt(Row["VersionSystem"]);
      }
      set
      {
        Row["VersionSystem"] = value;
      }
    }

    public string SourceIncludeFileSpecification
    {
      get
      {
        return HelperObject.ObjectToString(Row["SourceIncludeFileSpecification"]);
      }
      set
      {
        Row["SourceIncludeFileSpecification"] = value;
      }
    }

    public string DestinationPath
    {
      get
      {
        return HelperObject.ObjectToString(Row["DestinationPath"]);
      }
      set
      {
        Row["DestinationPath"] = value;
      }
    }

    public bool IncludeSubDirectories
    {
      get
      {
        return HelperObject.ObjectToBool(Row["IncludeSubDirectories"]);
      }
      set
      {
        Row["IncludeSubDirectories"] = value;
      }
    }

		#endregion
	}
}
