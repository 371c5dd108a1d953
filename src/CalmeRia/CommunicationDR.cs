/*
 * Wraps one Communication row and builds new, pre-filled communication records. ConstructDataSet
 * creates a DataSet with a one-row Communication table, holding the schema columns plus three
 * extra description columns, and an empty CommunicationAttachment table. It then fills defaults
 * from the optional staff, entity and person datasets and from the MemoType of the manager record.
 * Entity and person are applied in that order to the same transport fields, so a person's contact
 * point overwrites an entity's. The accessors read through HelperObject conversions and write raw
 * values back into Row.
 */
using System;
using System.Data;

namespace Veldazo
{
	public class CommunicationDR : VeldazoDR
	{
		public CommunicationDR(DataRow row)
		{
			this.Row = row;
		}
		public CommunicationDR(DataSet ds)
			: base(ds)
		{

		}
		public CommunicationDR(DataTable dt)
			: base(dt)
		{

		}

		//Columns not in schema - additions must only be made in this function
		public static void AddNonDBColumnsToTable(DataTable table)
		{
			// These three string columns exist only in memory; they are not in DBColumnDefinitions
			// and no accessor in this class reads them.
			AddColumnToTable(table, "StaffDescription", typeof(string));
			AddColumnToTable(table, "EnteredByStaffDescription", typeof(string));
			AddColumnToTable(table, "OwnedByStaffDescription", typeof(string));
		}

		/// <summary>
		/// communicationManagerDR is dereferenced unconditionally for MemoType and must not be
		/// null; entityDS, personDS and staffDS may each be null, in which case their step is
		/// skipped.
		/// </summary>
		public static DataSet ConstructDataSet(CommunicationManagerDR communicationManagerDR, DataSet entityDS, DataSet personDS, DataSet staffDS)
		{
			DataSet ds = new DataSet();

			DataTable dt = new DataTable("Communication");
			AddColumnsToTable(dt, DBColumnDefinitions);
			AddNonDBColumnsToTable(dt);
			// The blank row is added before the table is handed to the CommunicationDR
			// constructor, so the table already holds its single row when that constructor runs.
			dt.Rows.Add(dt.NewRow());
			CommunicationDR communicationDR = new CommunicationDR(dt);
			ds.Tables.Add(dt);

			// The attachment table gets only its schema columns and no rows.
			DataTable dt2 = new DataTable("CommunicationAttachment");
			AddColumnsToTable(dt2, CommunicationAttachmentDR.DBColumnDefinitions);
			ds.Tables.Add(dt2);

			communicationDR.Active = true;
			communicationDR.Description = "New";
			communicationDR.EnteredDateTime = DateTime.Now;
			if (staffDS != null)
			{
				StaffDR staffDR = new StaffDR(staffDS);
				communicationDR.EnteredByStaff = staffDR.Oid;
				// The body starts with CR LF followed by the staff signature; for example, a
				// signature "Regards" gives "\r\nRegards".
				communicationDR.BodyNotes = "\r\n" + staffDR.EmailSignature;
			}
			communicationDR.CommunicationType = communicationManagerDR.MemoType;
			if (entityDS != null)
			{
				EntityDR entityDR = new EntityDR(entityDS);
				communicationDR.Entity = entityDR.Oid;
				// The entity branch resets transport first, setting TransportDateTime to
				// DateTime.MinValue and the method to NoPreference; these stay if the entity has
				// no preferred contact point or the lookup returns null.
				communicationDR.TransportDateTime = DateTime.MinValue;
				communicationDR.TransportMethod = enumCommunicationTransportMethod.NoPreference;
				// A zero id skips the contact point lookup.
				if (entityDR.PreferredTransportContactPoint != 0)
				{
					ContactPointDR contactPointDR = EntityDR.GetContactPointFromDataSet(entityDS, entityDR.PreferredTransportContactPoint);
					if (contactPointDR != null)
					{
						// The address is copied for any contact point type, but only Email and Fax
						// also change the method; any other type keeps NoPreference with the
						// address set.
						communicationDR.TransportAddress = contactPointDR.Address;
						if (contactPointDR.Type == enumContactPointType.Email)
						{
							communicationDR.TransportDateTime = DateTime.MinValue;
							communicationDR.TransportMethod = enumCommunicationTransportMethod.Email;
						}
						if (contactPointDR.Type == enumContactPointType.Fax)
						{
							communicationDR.TransportDateTime = DateTime.MinValue;
							communicationDR.TransportMethod = enumCommunicationTransportMethod.Fax;
						}
					}
				}
			}
			// Runs after the entity branch and writes the same transport fields, so when both are
			// given and the person's contact point is found, the person's address and method
			// replace the entity's. For example, an entity Email point and a person Fax point end
			// as Fax with the person's address.
			if (personDS != null)
			{
				PersonDR personDR = new PersonDR(personDS);
				communicationDR.Person = personDR.Oid;
				if (personDR.PreferredTransportContactPoint != 0)
				{
					ContactPointDR contactPointDR = PersonDR.GetContactPointFromDataSet(personDS, personDR.PreferredTransportContactPoint);
					if (contactPointDR != null)
					{
						communicationDR.TransportAddress = contactPointDR.Address;
						// The method is reset to NoPreference only inside this found case, so a
						// person without a usable contact point leaves the entity's transport
						// values in place; TransportDateTime is touched here only for Email or
						// Fax.
						communicationDR.TransportMethod = enumCommunicationTransportMethod.NoPreference;
						if (contactPointDR.Type == enumContactPointType.Email)
						{
							communicationDR.TransportDateTime = DateTime.MinValue;
							communicationDR.TransportMethod = enumCommunicationTransportMethod.Email;
						}
						if (contactPointDR.Type == enumContactPointType.Fax)
						{
							communicationDR.TransportDateTime = DateTime.MinValue;
							communicationDR.TransportMethod = enumCommunicationTransportMethod.Fax;
						}
					}
				}
			}
			// Nothing is saved here; the caller receives the DataSet with the filled row and the
			// empty attachment table.
			return ds;
		}

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get
			{
				return CommunicationDR.DBColumnDefinitions;
			}
		}
		/// <summary>
		/// Column list used by ConstructDataSet and GetColumnDefinitions; every accessor looks its
		/// column up by name, so the accessor order below need not match this list.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
		{
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
			new VeldazoDBColumn("Active", SqlDbType.Bit),
			new VeldazoDBColumn("CommunicationType", SqlDbType.Int),
			new VeldazoDBColumn("DeleteDate", SqlDbType.DateTime),
			new VeldazoDBColumn("Description", SqlDbType.VarChar, 2048),
			new VeldazoDBColumn("BodyNotes", SqlDbType.VarChar, 4000),
			new VeldazoDBColumn("EnteredDateTime", SqlDbType.DateTime),
			new VeldazoDBColumn("EnteredByStaff", SqlDbType.Int),
			new VeldazoDBColumn("OwnedByStaff", SqlDbType.Int),
			new VeldazoDBColumn("OwnedBy", SqlDbType.Int, 0, false),
			new VeldazoDBColumn("InternalNotes", SqlDbType.VarChar, 1024),
			new VeldazoDBColumn("Severity", SqlDbType.Int),
			new VeldazoDBColumn("Staff", SqlDbType.Int),
			new VeldazoDBColumn("Collateral", SqlDbType.Int),
			new VeldazoDBColumn("Account", SqlDbType.Int),
			new VeldazoDBColumn("LoanApplication", SqlDbType.Int),
			new VeldazoDBColumn("Entity", SqlDbType.Int),
			new VeldazoDBColumn("Person", SqlDbType.Int),
			new VeldazoDBColumn("TransportAddress", SqlDbType.VarChar, 250),
			new VeldazoDBColumn("TransportDateTime", SqlDbType.DateTime),
			new VeldazoDBColumn("TransportMethod", SqlDbType.Int, 0, false),
			new VeldazoDBColumn("FollowUpDate", SqlDbType.DateTime),
			new VeldazoDBColumn("CompletedDateTime", SqlDbType.DateTime),
		};

		//Accessors
		public int Oid
		{
			get
			{
				return HelperObject.ObjectToInt(Row["OID"]);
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

		public int CommunicationType
		{
			get
			{
				return HelperObject.ObjectToInt(Row["CommunicationType"]);
			}
			set
			{
				Row["CommunicationType"] = value;
			}
		}

		public DateTime DeleteDate
		{
			get
			{
				return HelperObject.ObjectToDateTime(Row["DeleteDate"]);
			}
			set
			{
				Row["DeleteDate"] = value;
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

		public string BodyNotes
		{
			get
			{
				return HelperObject.ObjectToString(Row["BodyNotes"]);
			}
			set
			{
				Row["BodyNotes"] = value;
			}
		}

		public DateTime EnteredDateTime
		{
			get
			{
				return HelperObject.ObjectToDateTime(Row["EnteredDateTime"]);
			}
			set
			{
				Row["EnteredDateTime"] = value;
			}
		}

		public int EnteredByStaff
		{
			get
			{
				return HelperObject.ObjectToInt(Row["EnteredByStaff"]);
			}
			set
			{
				Row["EnteredByStaff"] = value;
			}
		}

		public int OwnedByStaff
		{
			get
			{
				return HelperObject.ObjectToInt(Row["OwnedByStaff"]);
			}
			set
			{
				Row["OwnedByStaff"] = value;
			}
		}

		public enumOwnedBy OwnedBy
		{
			get
			{
				return (enumOwnedBy) HelperObject.ObjectToInt(Row["OwnedBy"]);
			}
			set
			{
				Row["OwnedBy"] = value;
			}
		}

		public string InternalNotes
		{
			get
			{
				return HelperObject.ObjectToString(Row["InternalNotes"]);
			}
			set
			{
				Row["InternalNotes"] = value;
			}
		}

		public int OptimisticLockField
		{
			get
			{
				return HelperObject.ObjectToInt(Row["OptimisticLockField"]);
			}
		}

		public int Severity
		{
			get
			{
				return HelperObject.ObjectToInt(Row["Severity"]);
			}
			set
			{
				Row["Severity"] = value;
			}
		}

		public int Collateral
		{
			get
			{
				return HelperObject.ObjectToInt(Row["Collateral"]);
			}
			set
			{
				Row["Collateral"] = value;
			}
		}

		public int Account
		{
			get
			{
				return HelperObject.ObjectToInt(Row["Account"]);
			}
			set
			{
				Row["Account"] = value;
			}
		}

		public int LoanApplication
		{
			get
			{
				return HelperObject.ObjectToInt(Row["LoanApplication"]);
			}
			set
			{
				Row["LoanApplication"] = value;
			}
		}

		public int Staff
		{
			get
			{
				return HelperObject.ObjectToInt(Row["Staff"]);
			}
			set
			{
				Row["Staff"] = value;
			}
		}

		public int Entity
		{
			get
			{
				return HelperObject.ObjectToInt(Row["Entity"]);
			}
			set
			{
				Row["Entity"] = value;
			}
		}

		public int Person
		{
			get
			{
				return HelperObject.ObjectToInt(Row["Person"]);
			}
			set
			{
				Row["Person"] = value;
			}
		}

		public string TransportAddress
		{
			get
			{
				return HelperObject.ObjectToString(Row["TransportAddress"]);
			}
			set
			{
				Row["TransportAddress"] = value;
			}
		}

		public DateTime TransportDateTime
		{
			get
			{
				return HelperObject.ObjectToDateTime(Row["TransportDateTime"]);
			}
			set
			{
				Row["TransportDateTime"] = value;
			}
		}

		public enumCommunicationTransportMethod TransportMethod
		{
			get
			{
				// Any stored integer is cast to the enum, even one with no named member.
				return (enumCommunicationTransportMethod) HelperObject.ObjectToInt(Row["TransportMethod"]);
			}
			set
			{
				Row["TransportMethod"] = value;
			}
		}
	}
}
