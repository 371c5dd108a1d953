/*
 * Typed wrapper over a CommunicationAttachment row; CommunicationDR.ConstructDataSet takes
 * DBColumnDefinitions from here to build the empty attachment table that sits beside a new
 * communication.
 */
using System.Data;

namespace Veldazo
{
	public class CommunicationAttachmentDR : VeldazoDR
	{
		public CommunicationAttachmentDR(DataRow row)
		{
			this.Row = row;
		}
		public CommunicationAttachmentDR(DataTable dt)
			: base(dt)
		{

		}

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get
			{
				return CommunicationAttachmentDR.DBColumnDefinitions;
			}
		}

		//Accessors
		public int Communication
		{
			get
			{
				return HelperObject.ObjectToInt(Row["Communication"]);
			}
			set
			{
				Row["Communication"] = value;
			}
		}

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
				// Here the lock field goes through HelperObject.ObjectToInt rather than a direct
				// cast, so it follows that helper's handling of empty cells.
				return HelperObject.ObjectToInt(Row["OptimisticLockField"]);
			}
		}

		public string PathAndFilename
		{
			get
			{
				return HelperObject.ObjectToString(Row["PathAndFilename"]);
			}
			// The definition gives 255 characters, but this setter does no length check of its
			// own.
			set
			{
				Row["PathAndFilename"] = value;
			}
		}

		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
		{
			new VeldazoDBColumn("Communication", SqlDbType.Int),
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0 , false, false),
			new VeldazoDBColumn("PathAndFilename", SqlDbType.VarChar, 255),
		};
	}
}
