/*
 * Typed wrapper over a single row whose columns are counters, communication type ids, security
 * role ids, directory paths and mail and proxy connection values, each read through HelperObject
 * and written back raw. CommunicationDR.ConstructDataSet reads MemoType from an instance of this
 * class to set the type of each new communication. The class has a parameterless constructor that
 * defers to the base and a DataRow constructor, and no method of its own that builds a table.
 */
using System.Data;

namespace Veldazo
{
	public class CommunicationManagerDR : VeldazoDR
	{
		/// <summary>
		/// Gives the base no table or row, unlike the DataRow constructor below, which assigns Row
		/// directly.
		/// </summary>
		public CommunicationManagerDR()
			: base()
		{

		}
		public CommunicationManagerDR(DataRow row)
		{
			this.Row = row;
		}

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get
			{
				return CommunicationManagerDR.DBColumnDefinitions;
			}
		}

		/// <summary>
		/// There is no OptimisticLockField column here, unlike the other record types in these
		/// files, and OID is the only column without a setter.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
		{
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("EndOfDayMaxNumberOfMarketingLetters", SqlDbType.Int),
			new VeldazoDBColumn("OutboundCommunicationType", SqlDbType.Int),
			new VeldazoDBColumn("PPSRVehicleSearchType", SqlDbType.Int),
			new VeldazoDBColumn("NoMarketingEntityGroup", SqlDbType.Int),
			new VeldazoDBColumn("EnteredUserCanUpdate", SqlDbType.Bit),
			new VeldazoDBColumn("LastCommunicationNoUsed", SqlDbType.Int),
			new VeldazoDBColumn("MemoType", SqlDbType.Int),
			new VeldazoDBColumn("ScannedDocumentType", SqlDbType.Int),
			new VeldazoDBColumn("TermsAndConditionsCommunicationType", SqlDbType.Int),
			new VeldazoDBColumn("ScannedDocumentDirectoryPath", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("TempDirectoryPath", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("FaxDiallingPrefix", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("ProxyUserID", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("ProxyPassword", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("DocumentImportServer", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("DocumentImportPort", SqlDbType.Int),
			new VeldazoDBColumn("DocumentImportEmailUser", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("DocumentImportEmailPassword", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("CreateAndProcessBulkMailingSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("DocumentImportSecurityRole", SqlDbType.Int),
		};

		//Accessors
		public int EndOfDayMaxNumberOfMarketingLetters
		{
			get
			{
				return HelperObject.ObjectToInt(Row["EndOfDayMaxNumberOfMarketingLetters"]);
			}
			set
			{
				Row["EndOfDayMaxNumberOfMarketingLetters"] = value;
			}
		}

		public bool EnteredUserCanUpdate
		{
			get
			{
				return HelperObject.ObjectToBool(Row["EnteredUserCanUpdate"]);
			}
			set
			{
				Row["EnteredUserCanUpdate"] = value;
			}
		}

		public int LastCommunicationNoUsed
		{
			get
			{
				// The accessor only reads and writes the stored number; nothing in this class
				// increments it, so advancing it means reading, adding and writing back through
				// this property.
				return HelperObject.ObjectToInt(Row["LastCommunicationNoUsed"]);
			}
			set
			{
				Row["LastCommunicationNoUsed"] = value;
			}
		}

		public int MemoType
		{
			get
			{
				// CommunicationDR.ConstructDataSet copies this value into the CommunicationType of
				// each new communication.
				return HelperObject.ObjectToInt(Row["MemoType"]);
			}
			set
			{
				Row["MemoType"] = value;
			}
		}

		public int NoMarketingEntityGroup
		{
			get
			{
				return HelperObject.ObjectToInt(Row["NoMarketingEntityGroup"]);
			}
			set
			{
				Row["NoMarketingEntityGroup"] = value;
			}
		}

		public int Oid
		{
			get
			{
				return HelperObject.ObjectToInt(Row["OID"]);
			}
		}

		public int OutboundCommunicationType
		{
			get
			{
				return HelperObject.ObjectToInt(Row["OutboundCommunicationType"]);
			}
			set
			{
				Row["OutboundCommunicationType"] = value;
			}
		}

		public int PPSRVehicleSearchType
		{
			get
			{
				return HelperObject.ObjectToInt(Row["PPSRVehicleSearchType"]);
			}
			set
			{
				Row["PPSRVehicleSearchType"] = value;
			}
		}

		public string ScannedDocumentDirectoryPath
		{
			get
			{
				return HelperObject.ObjectToString(Row["ScannedDocumentDirectoryPath"]);
			}
			set
			{
				// Stored as given; the setter adds no trailing separator and does no length check
				// against the 255 in the definition.
				Row["ScannedDocumentDirectoryPath"] = value;
			}
		}

		public int ScannedDocumentType
		{
			get
			{
				return HelperObject.ObjectToInt(Row["ScannedDocumentType"]);
			}
			set
			{
				Row["ScannedDocumentType"] = value;
			}
		}

		public int TermsAndConditionsCommunicationType
		{
			get
			{
				return HelperObject.ObjectToInt(Row["TermsAndConditionsCommunicationType"]);
			}
			set
			{
				Row["TermsAndConditionsCommunicationType"] = value;
			}
		}

		public string TempDirectoryPath
		{
			get
			{
				return HelperObject.ObjectToString(Row["TempDirectoryPath"]);
			}
			set
			{
				Row["TempDirectoryPath"] = value;
			}
		}

		public string FaxDiallingPrefix
		{
			get
			{
				return HelperObject.ObjectToString(Row["FaxDiallingPrefix"]);
			}
			set
			{
				Row["FaxDiallingPrefix"] = value;
			}
		}

		public string ProxyUserID
		{
			get
			{
				return HelperObject.ObjectToString(Row["ProxyUserID"]);
			}
			set
			{
				Row["ProxyUserID"] = value;
			}
		}

		public string ProxyPassword
		{
			get
			{
				return HelperObject.ObjectToString(Row["ProxyPassword"]);
			}
			set
			{
				// Held as a plain string in the row like the other text settings; this class
				// applies no transformation of its own on read or write.
				Row["ProxyPassword"] = value;
			}
		}

		public string DocumentImportServer
		{
			get
			{
				return HelperObject.ObjectToString(Row["DocumentImportServer"]);
			}
			set
			{
				Row["DocumentImportServer"] = value;
			}
		}

		public int DocumentImportPort
		{
			get
			{
				// The port is kept in an int column; an empty cell reads as whatever
				// HelperObject.ObjectToInt yields for it.
				return HelperObject.ObjectToInt(Row["DocumentImportPort"]);
			}
			set
			{
				Row["DocumentImportPort"] = value;
			}
		}

		public string DocumentImportEmailUser
		{
			get
			{
				// The document import user and password are separate string columns (255 and 70
				// characters in the definition), set independently with no check that both are
				// present.
				return HelperObject.ObjectToString(Row["DocumentImportEmailUser"]);
			}
			set
			{
				Row["DocumentImportEmailUser"] = value;
			}
		}

		public string DocumentImportEmailPassword
		{
			get
			{
				return HelperObject.ObjectToString(Row["DocumentImportEmailPassword"]);
			}
			set
			{
				Row["DocumentImportEmailPassword"] = value;
			}
		}

		public int CreateAndProcessBulkMailingSecurityRole
		{
			get
			{
				// Role ids are plain integers; this class does not check them against any role
				// table.
				return HelperObject.ObjectToInt(Row["CreateAndProcessBulkMailingSecurityRole"]);
			}
			set
			{
				Row["CreateAndProcessBulkMailingSecurityRole"] = value;
			}
		}

		public int DocumentImportSecurityRole
		{
			get
			{
				return HelperObject.ObjectToInt(Row["DocumentImportSecurityRole"]);
			}
			set
			{
				Row["DocumentImportSecurityRole"] = value;
			}
		}
	}
}
