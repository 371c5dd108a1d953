/*
 * Wraps a row of an Entity table as typed properties and adds helpers that resolve the entity's
 * contact-point references against a ContactPoint table; these references are int Oids held in
 * columns such as PostalAddressContactPoint or WorkPhoneContactPoint. ConstructDataSet builds the
 * DataSet shape the static helpers expect: an Entity table with one blank row, plus empty
 * ContactPoint, EntityXPerson and EntityGroupEntityGroups_EntityEntities tables. The static
 * lookups find tables by those exact names, skip deleted rows and treat a contact-point Oid of 0
 * as no reference. The instance Get methods instead pass the Oid and a caller-supplied table to
 * ContactPointDR.
 */
using System;
using System.Data;

namespace Veldazo
{
	/// <summary>
	/// Each property indexes Row by a string from DBColumnDefinitions. Oid and GoneNoAddress are
	/// the only properties without a setter, so those two columns are read-only through this
	/// wrapper.
	/// </summary>
	public class EntityDR : VeldazoDR
	{
		//------------------------- Static Column Definition ---------------------

		public static VeldazoDBColumn[] DBColumnDefinitions =
		new VeldazoDBColumn[] {
      new VeldazoDBColumn("Active", SqlDbType.Bit),
      new VeldazoDBColumn("Audit", SqlDbType.Int),
      new VeldazoDBColumn("Branch", SqlDbType.Int),
      new VeldazoDBColumn("CliNum", SqlDbType.Int),
      new VeldazoDBColumn("Code", SqlDbType.VarChar, 70),
      new VeldazoDBColumn("CollateralXEntity", SqlDbType.Int),
      new VeldazoDBColumn("CompanyOrganisationName", SqlDbType.VarChar, 255),
      new VeldazoDBColumn("CompanyOrganisationNo", SqlDbType.VarChar, 70),
      new VeldazoDBColumn("Country", SqlDbType.Int),
      new VeldazoDBColumn("CreditRating", SqlDbType.Int, 0, false),
      new VeldazoDBColumn("CreditRatingChangeDate", SqlDbType.DateTime),
      new VeldazoDBColumn("CreditRatingNotes", SqlDbType.VarChar, 255),
      new VeldazoDBColumn("Description", SqlDbType.VarChar, 255),
      new VeldazoDBColumn("EnteredDateTime", SqlDbType.DateTime),
      new VeldazoDBColumn("ExternalIdentityNo", SqlDbType.VarChar, 70),
      new VeldazoDBColumn("GoneNoAddress", SqlDbType.Bit),
      new VeldazoDBColumn("InternalNotes", SqlDbType.VarChar, 2000),
      new VeldazoDBColumn("LastCreditRating", SqlDbType.Int, 0, false),
      new VeldazoDBColumn("LastMarketingLetter", SqlDbType.Int),
      new VeldazoDBColumn("LastMarketingLetterDate", SqlDbType.DateTime),
      new VeldazoDBColumn("LoanApplicationXEntity", SqlDbType.Int),
      new VeldazoDBColumn("NationalEntity", SqlDbType.Bit),
      new VeldazoDBColumn("NextMarketingLetter", SqlDbType.Int),
      new VeldazoDBColumn("NextMarketingLetterDate", SqlDbType.DateTime),
      new VeldazoDBColumn("Occupation", SqlDbType.Int),
      new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
      new VeldazoDBColumn("Organisation", SqlDbType.Int),
      new VeldazoDBColumn("Password", SqlDbType.VarChar, 70),
      new VeldazoDBColumn("PreferredTransportContactPoint", SqlDbType.Int),
      new VeldazoDBColumn("PrimaryContact", SqlDbType.Int),
      new VeldazoDBColumn("SecondaryCode", SqlDbType.VarChar, 70),
      new VeldazoDBColumn("Staff", SqlDbType.Int),
      new VeldazoDBColumn("TaxDepartmentNo", SqlDbType.VarChar, 70),
      new VeldazoDBColumn("TradingName", SqlDbType.VarChar, 255),
      new VeldazoDBColumn("Type", SqlDbType.Int, 0, false),
      new VeldazoDBColumn("VerificationDateTime", SqlDbType.DateTime),
      new VeldazoDBColumn("VerificationNotes", SqlDbType.VarChar, 70),
      new VeldazoDBColumn("VerificationStaff", SqlDbType.Int),
      new VeldazoDBColumn("WithholdingTax", SqlDbType.Int),
      new VeldazoDBColumn("ActualAddressContactPoint", SqlDbType.Int),
      new VeldazoDBColumn("EmailContactPoint", SqlDbType.Int),
      new VeldazoDBColumn("FaxContactPoint", SqlDbType.Int),
      new VeldazoDBColumn("HomePhoneContactPoint", SqlDbType.Int),
      new VeldazoDBColumn("MobilePhoneContactPoint", SqlDbType.Int),
      new VeldazoDBColumn("PostalAddressContactPoint", SqlDbType.Int),
      new VeldazoDBColumn("WorkPhoneContactPoint", SqlDbType.Int),
      new VeldazoDBColumn("DateTradingAgreementSigned", SqlDbType.DateTime),
      new VeldazoDBColumn("WebAddress", SqlDbType.VarChar, 255),
    };

		//------------------------- Constructors ---------------------

		public EntityDR(DataRow row)
		{
			// Wraps an already loaded row. The DataTable and DataSet overloads below leave the
			// choice of row to the base class.
			Row = row;
		}

		public EntityDR(DataTable dt) : base(dt)
		{
		}

		public EntityDR(DataSet ds) : base(ds)
		{
		}

		//----------------------- Methods ---------------------

		public static void AddNonDBColumnsToTable(DataTable table)
		{
			// These four string columns are not in DBColumnDefinitions and so are not reported by
			// GetColumnDefinitions. ConstructDataSet adds them after the DB columns. Calling this
			// twice on the same table throws, because DataColumnCollection rejects duplicate
			// column names.
			table.Columns.Add(new DataColumn("ActualAddress", typeof(string)));
			table.Columns.Add(new DataColumn("PhoneNumbers", typeof(string)));
			table.Columns.Add(new DataColumn("BranchCode", typeof(string)));
			table.Columns.Add(new DataColumn("BranchDescription", typeof(string)));
		}


		//-------------------------- Properties ------------------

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

    public int ActualAddressContactPoint
    {
      get
      {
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

    public int Branch
    {
      get
      {
        return HelperObject.ObjectToInt(Row["Branch"]);
      }
      set
      {
        Row["Branch"] = value;
      }
    }

    public int CliNum
    {
      get
      {
        return HelperObject.ObjectToInt(Row["CliNum"]);
      }
      set
      {
        Row["CliNum"] = value;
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

    public int CollateralXEntity
    {
      get
      {
        return HelperObject.ObjectToInt(Row["CollateralXEntity"]);
      }
      set
      {
        Row["CollateralXEntity"] = value;
      }
    }

    public string CompanyOrganisationName
    {
      get
      {
        return HelperObject.ObjectToString(Row["CompanyOrganisationName"]);
      }
      set
      {
        Row["CompanyOrganisationName"] = value;
      }
    }

    public string CompanyOrganisationNo
    {
      get
      {
        return HelperObject.ObjectToString(Row["CompanyOrganisationNo"]);
      }
      set
      {
        Row["CompanyOrganisationNo"] = value;
      }
    }

    public int Country
    {
      get
      {
        return HelperObject.ObjectToInt(Row["Country"]);
      }
      set
      {
        Row["Country"] = value;
      }
    }

    public enumCreditRating CreditRating
    {
      get
      {
        // The stored int is cast to enumCreditRating without a range check, so a value with no
        // named member still comes back as that number. Type and LastCreditRating read their enums
        // the same way.
        return (enumCreditRating)HelperObject.ObjectToInt(Row["CreditRating"]);
      }
      set
      {
        Row["CreditRating"] = value;
      }
    }

    public DateTime CreditRatingChangeDate
    {
      get
      {
        return HelperObject.ObjectToDateTime(Row["CreditRatingChangeDate"]);
      }
      set
      {
        Row["CreditRatingChangeDate"] = value;
      }
    }

    public string CreditRatingNotes
    {
      get
      {
        return HelperObject.ObjectToString(Row["CreditRatingNotes"]);
      }
      set
      {
        Row["CreditRatingNotes"] = value;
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

    public int EmailContactPoint
    {
      get
      {
        return HelperObject.ObjectToInt(Row["EmailContactPoint"]);
      }
      set
      {
        Row["EmailContactPoint"] = value;
      }
    }

    public string ExternalIdentityNo
    {
      get
      {
        return HelperObject.ObjectToString(Row["ExternalIdentityNo"]);
      }
      set
      {
        Row["ExternalIdentityNo"] = value;
      }
    }

    public int FaxContactPoint
    {
      get
      {
        return HelperObject.ObjectToInt(Row["FaxContactPoint"]);
      }
      set
      {
        Row["FaxContactPoint"] = value;
      }
    }

    public bool GoneNoAddress
    {
      get
      {
        return HelperObject.ObjectToBool(Row["GoneNoAddress"]);
      }
    }

    public int HomePhoneContactPoint
    {
      get
      {
        return HelperObject.ObjectToInt(Row["HomePhoneContactPoint"]);
      }
      set
      {
        Row["HomePhoneContactPoint"] = value;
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

    public enumCreditRating LastCreditRating
    {
      get
      {
        return (enumCreditRating)HelperObject.ObjectToInt(Row["LastCreditRating"]);
      }
      set
      {
        Row["LastCreditRating"] = value;
      }
    }

    public int LastMarketingLetter
    {
      get
      {
        return HelperObject.ObjectToInt(Row["LastMarketingLetter"]);
      }
      set
      {
        Row["LastMarketingLetter"] = value;
      }
    }

    public DateTime LastMarketingLetterDate
    {
      get
      {
        return HelperObject.ObjectToDateTime(Row["LastMarketingLetterDate"]);
      }
      set
      {
        Row["LastMarketingLetterDate"] = value;
      }
    }

    public int LoanApplicationXEntity
    {
      get
      {
        return HelperObject.ObjectToInt(Row["LoanApplicationXEntity"]);
      }
      set
      {
        Row["LoanApplicationXEntity"] = value;
      }
    }

    public int MobilePhoneContactPoint
    {
      get
      {
        return HelperObject.ObjectToInt(Row["MobilePhoneContactPoint"]);
      }
      set
      {
        Row["MobilePhoneContactPoint"] = value;
      }
    }

    public bool NationalEntity
    {
      get
      {
        return HelperObject.ObjectToBool(Row["NationalEntity"]);
      }
      set
      {
        Row["NationalEntity"] = value;
      }
    }

    public int NextMarketingLetter
    {
      get
      {
        return HelperObject.ObjectToInt(Row["NextMarketingLetter"]);
      }
      set
      {
        Row["NextMarketingLetter"] = value;
      }
    }

    public DateTime NextMarketingLetterDate
    {
      get
      {
        return HelperObject.ObjectToDateTime(Row["NextMarketingLetterDate"]);
      }
      set
      {
        Row["NextMarketingLetterDate"] = value;
      }
    }

    public int Occupation
    {
      get
      {
        return HelperObject.ObjectToInt(Row["Occupation"]);
      }
      set
      {
        Row["Occupation"] = value;
      }
    }

    public int Oid
    {
      get
      {
        return HelperObject.ObjectToInt(Row["OID"]);
      }
    }

    public int Organisation
    {
      get
      {
        return HelperObject.ObjectToInt(Row["Organisation"]);
      }
      set
      {
        Row["Organisation"] = value;
      }
    }

    public string Password
    {
      get
      {
        return HelperObject.ObjectToString(Row["Password"]);
      }
      set
      {
        Row["Password"] = value;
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

    public int PreferredTransportContactPoint
    {
      get
      {
        return HelperObject.ObjectToInt(Row["PreferredTransportContactPoint"]);
      }
      set
      {
        Row["PreferredTransportContactPoint"] = value;
      }
    }

    public int PrimaryContact
    {
      get
      {
        return HelperObject.ObjectToInt(Row["PrimaryContact"]);
      }
      set
      {
        Row["PrimaryContact"] = value;
      }
    }

    public string SecondaryCode
    {
      get
      {
        return HelperObject.ObjectToString(Row["SecondaryCode"]);
      }
      set
      {
        Row["SecondaryCode"] = value;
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

    public string TradingName
    {
      get
      {
        return HelperObject.ObjectToString(Row["TradingName"]);
      }
      set
      {
        Row["TradingName"] = value;
      }
    }

    public enumEntityType Type
    {
      get
      {
        return (enumEntityType)HelperObject.ObjectToInt(Row["Type"]);
      }
      set
      {
        Row["Type"] = value;
      }
    }

    public DateTime VerificationDateTime
    {
      get
      {
        return HelperObject.ObjectToDateTime(Row["VerificationDateTime"]);
      }
      set
      {
        Row["VerificationDateTime"] = value;
      }
    }

    public string VerificationNotes
    {
      get
      {
        return HelperObject.ObjectToString(Row["VerificationNotes"]);
      }
      set
      {
        Row["VerificationNotes"] = value;
      }
    }

    public int VerificationStaff
    {
      get
      {
        return HelperObject.ObjectToInt(Row["VerificationStaff"]);
      }
      set
      {
        Row["VerificationStaff"] = value;
      }
    }

    public int WithholdingTax
    {
      get
      {
        return HelperObject.ObjectToInt(Row["WithholdingTax"]);
      }
      set
      {
        Row["WithholdingTax"] = value;
      }
    }

    public int WorkPhoneContactPoint
    {
      get
      {
        return HelperObject.ObjectToInt(Row["WorkPhoneContactPoint"]);
      }
      set
      {
        Row["WorkPhoneContactPoint"] = value;
      }
    }

    public DateTime DateTradingAgreementSigned
    {
      get
      {
        return HelperObject.ObjectToDateTime(Row["DateTradingAgreementSigned"]);
      }
      set
      {
        Row["DateTradingAgreementSigned"] = value;
      }
    }

    public string WebAddress
    {
      get
      {
        return HelperObject.ObjectToString(Row["WebAddress"]);
      }
      set
      {
        Row["WebAddress"] = value;
      }
    }

		public override string ToString()
		{
			// Any string conversion of an EntityDR yields its Description column.
			return Description;
		}

		//--------------------- Convenience methods ---------------

		public string GetActualAddress(DataTable contactTable)
		{
			// Passes the stored Oid, with the caller's table, to ContactPointDR. The multi-line
			// GetAddress form is used only for the actual and postal addresses; phone, fax, mobile
			// and email use the single-line form.
			return ContactPointDR.GetAddress(contactTable, ActualAddressContactPoint);
		}

		public string GetSingleLineActualAddress(DataTable contactTable)
		{
			return ContactPointDR.GetSingleLineAddress(contactTable, ActualAddressContactPoint);
		}

		public string GetPostalAddress(DataTable contactTable)
		{
			return ContactPointDR.GetAddress(contactTable, PostalAddressContactPoint);
		}

		public string GetSingleLinePostalAddress(DataTable contactTable)
		{
			return ContactPointDR.GetSingleLineAddress(contactTable, PostalAddressContactPoint);
		}

		public string GetWorkPhone(DataTable contactTable)
		{
			return ContactPointDR.GetSingleLineAddress(contactTable, WorkPhoneContactPoint);
		}

		public string GetHomePhone(DataTable contactTable)
		{
			return ContactPointDR.GetSingleLineAddress(contactTable, HomePhoneContactPoint);
		}

		public string GetFax(DataTable contactTable)
		{
			return ContactPointDR.GetSingleLineAddress(contactTable, FaxContactPoint);
		}

		public string GetMobilePhone(DataTable contactTable)
		{
			return ContactPointDR.GetSingleLineAddress(contactTable, MobilePhoneContactPoint);
		}

		public string GetEmail(DataTable contactTable)
		{
			return ContactPointDR.GetSingleLineAddress(contactTable, EmailContactPoint);
		}

		public static DataSet ConstructDataSet()
		{
			// Table names matter here. GetPostalAddress and GetActualAddress read
			// Tables["Entity"].Rows[0], and GetAddressFromContactPointOid and
			// GetContactPointFromDataSet look for "ContactPoint", so renaming either table breaks
			// those lookups.
			DataSet entityContactDS = new DataSet();
			DataTable entityDT = new DataTable("Entity");

			AddColumnsToTable(entityDT, DBColumnDefinitions);
			AddNonDBColumnsToTable(entityDT);
			// Phone and Address are added next to the four columns from AddNonDBColumnsToTable,
			// giving the Entity table six extra string columns beyond DBColumnDefinitions.
			AddColumnToTable(entityDT, "Phone", typeof(string));
			AddColumnToTable(entityDT, "Address", typeof(string));
			// The Rows[0] lookups in this class rely on this single blank row. The other three
			// tables start empty.
			entityDT.Rows.Add(entityDT.NewRow());

			entityContactDS.Tables.Add(entityDT);

			DataTable contactPointDT = new DataTable("ContactPoint");

			// ContactPoint takes both its DB and non-DB columns from ContactPointDR, so the
			// lookups below can wrap its rows in ContactPointDR and read Oid and Address.
			AddColumnsToTable(contactPointDT, ContactPointDR.DBColumnDefinitions);
			ContactPointDR.AddNonDBColumnsToTable(contactPointDT);
			entityContactDS.Tables.Add(contactPointDT);

			DataTable entityXPersonDT = new DataTable("EntityXPerson");

			AddColumnsToTable(entityXPersonDT, EntityXPersonDR.DBColumnDefinitions);
			entityContactDS.Tables.Add(entityXPersonDT);

			DataTable entityGroupXEntityDT = new DataTable("EntityGroupEntityGroups_EntityEntities");
			AddColumnsToTable(entityGroupXEntityDT, EntityGroupEntityGroups_EntityEntitiesDR.DBColumnDefinitions);
			entityContactDS.Tables.Add(entityGroupXEntityDT);

			return entityContactDS;
		}

		/**
How people's addresses are handled: 

An entity has a postal address, a physical address, ie. two contact
points. In the screen view, the postal address is given preference. Hence, if
the entity does not have a postal address, the physical address is given. This
method does the same.
*/

		public static string GetPostalAddress(DataSet entityDS)
		{
			// Requires an Entity table with at least one row and reads only the first row. If the
			// table is missing, the name indexer returns null and the Rows access throws.
			EntityDR entityDR = new EntityDR(entityDS.Tables["Entity"].Rows[0]);
			// The postal address wins over the actual one. With PostalAddressContactPoint 0 and
			// ActualAddressContactPoint 42, the address of contact point 42 is returned; with both
			// 0 the result is an empty string.
			if (entityDR.PostalAddressContactPoint != 0)
			{
				return GetAddressFromContactPointOid(entityDR, entityDS, entityDR.PostalAddressContactPoint);
			}
			else
			{
				if (entityDR.ActualAddressContactPoint != 0)
				{
					return GetAddressFromContactPointOid(entityDR, entityDS, entityDR.ActualAddressContactPoint);
				}

				return "";
			}
		}

		public static string GetActualAddress(DataSet entityDS)
		{
			EntityDR entityDR = new EntityDR(entityDS.Tables["Entity"].Rows[0]);
			// Mirrors GetPostalAddress with the preference reversed. The actual address is used
			// when set, the postal one otherwise, and an empty string when both Oids are 0.
			if (entityDR.ActualAddressContactPoint != 0)
			{
				return GetAddressFromContactPointOid(entityDR, entityDS, entityDR.ActualAddressContactPoint);
			}
			else
			{
				if (entityDR.PostalAddressContactPoint != 0)
				{
					return GetAddressFromContactPointOid(entityDR, entityDS, entityDR.PostalAddressContactPoint);
				}

				return "";
			}
		}

		/**
Phone, fax and mail details:
*/

		public static string GetPhoneFaxAndEmailContactDetails(DataSet entityDS)
		{
			// Unlike the two address helpers, this builds the EntityDR from the DataSet through
			// the base constructor rather than indexing Tables["Entity"].Rows[0].
			EntityDR entityDR = new EntityDR(entityDS);
			string adr = "";

			// Only work phone, fax and email are included, in that order and each with a label;
			// home and mobile phone are left out. For example, work phone 7, fax 0 and email 9
			// give two entries, "Phone …" then "Email …". A reference with no matching
			// ContactPoint row still adds an entry carrying the not-associated message.
			if (entityDR.WorkPhoneContactPoint != 0)
			{
				adr = HelperString.AddLine(adr, "Phone " + EntityDR.GetAddressFromContactPointOid(entityDR, entityDS, entityDR.WorkPhoneContactPoint));
			}

			if (entityDR.FaxContactPoint != 0)
			{
				adr = HelperString.AddLine(adr, "Fax " + EntityDR.GetAddressFromContactPointOid(entityDR, entityDS, entityDR.FaxContactPoint));
			}

			if (entityDR.EmailContactPoint != 0)
			{
				adr = HelperString.AddLine(adr, "Email " + EntityDR.GetAddressFromContactPointOid(entityDR, entityDS, entityDR.EmailContactPoint));
			}

			return adr;
		}

		public static string GetAddressFromContactPointOid(EntityDR entityDR, DataSet entityDS, int contactPointOid)
		{
			// An Oid of 0 means no reference, so no lookup is attempted.
			if (contactPointOid == 0)
			{
				return "";
			}

			// A DataSet built without a ContactPoint table gives an empty string rather than an
			// exception.
			if (!entityDS.Tables.Contains("ContactPoint"))
			{
				return "";
			}

			foreach (DataRow contactPointRow in entityDS.Tables["ContactPoint"].Rows)
			{
				// Deleted rows are skipped because ADO.NET throws when current values are read
				// from a row in the Deleted state.
				if (contactPointRow.RowState == DataRowState.Deleted)
				{
					continue;
				}

				ContactPointDR contactPointDR = new ContactPointDR(contactPointRow);
				if (contactPointDR.Oid == contactPointOid)
				{
					// Returns on the first row with a matching Oid, so any later duplicates are
					// never seen.
					return contactPointDR.Address;
				}
			}
			// A failed match comes back as ordinary text, not as an exception or null. For Oid 42
			// and a Description of "Head office", the result is "Contact point 42 not associated
			// with Head office", and callers can tell it from a real address only by its content.
			return "Contact point " + contactPointOid + " not associated with " +
				entityDR.Description;
		}

		public static ContactPointDR GetContactPointFromDataSet(DataSet entityDS, int contactPointOid)
		{
			// Returns null both when the ContactPoint table is missing and when no live row
			// matches. Unlike GetAddressFromContactPointOid, an Oid of 0 is searched for like any
			// other value.
			if (!entityDS.Tables.Contains("ContactPoint"))
			{
				return null;
			}

			foreach (DataRow contactPointRow in entityDS.Tables["ContactPoint"].Rows)
			{
				if (contactPointRow.RowState != DataRowState.Deleted)
				{
					ContactPointDR contactPointDR = new ContactPointDR(contactPointRow);
					if (contactPointDR.Oid == contactPointOid)
					{
						return contactPointDR;
					}
				}
			}
			return null;
		}
	}
}
