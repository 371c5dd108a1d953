/*
 * Wraps one Person DataRow with typed properties and builds display names from its name parts.
 * Address lookups take a whole person DataSet: they read the first row of its Person table, pick
 * one of the person's contact-point OIDs, and scan the optional ContactPoint table for the row
 * with that OID. A contact-point property of 0 is treated as "not set", and the two address
 * getters fall back to each other in opposite order.
 */
using System;
using System.Data;

using System.Data.SqlClient;

namespace Veldazo {
    public class PersonDR : VeldazoDR {
        /// <summary>
        /// The column order here does not follow the property order. Lookups are by name, so the
        /// order only affects how AddColumnsToTable lays out a table built from this list.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = {
            new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
            new VeldazoDBColumn("Active", SqlDbType.Bit),
            new VeldazoDBColumn("Title", SqlDbType.VarChar, 70),
            new VeldazoDBColumn("AddressStatus", SqlDbType.Int, 0, false),
            new VeldazoDBColumn("BirthDate", SqlDbType.DateTime),
            new VeldazoDBColumn("CurrentEmployerAddress", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("CurrentEmployerName", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("CurrentEmployerNumberYears", SqlDbType.Decimal, 0, false),
            new VeldazoDBColumn("CurrentEmployerPhone", SqlDbType.VarChar, 70),
            new VeldazoDBColumn("Dependents", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("DriversLicenseExpiryDate", SqlDbType.DateTime),
            new VeldazoDBColumn("DriversLicenseNo", SqlDbType.VarChar, 70),
            new VeldazoDBColumn("DriversLicenseVersionNo", SqlDbType.VarChar, 5),
            new VeldazoDBColumn("FamilyName", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("Gender", SqlDbType.Int, 0, false),
            new VeldazoDBColumn("GivenName", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("LastMarketingBirthDateLetterDate", SqlDbType.DateTime),
            new VeldazoDBColumn("MaritalStatus", SqlDbType.Int, 0, false),
            new VeldazoDBColumn("MiddleNames", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("Position", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("PreviousEmployerAddress", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("PreviousEmployerName", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("PreviousEmployerNumberYears", SqlDbType.Decimal, 0, false),
            new VeldazoDBColumn("PreviousEmployerPhone", SqlDbType.VarChar, 70),
            new VeldazoDBColumn("Salutation", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("VerificationDateTime", SqlDbType.DateTime),
            new VeldazoDBColumn("VerificationNotes", SqlDbType.VarChar, 70),
            new VeldazoDBColumn("VerificationStaff", SqlDbType.Int),
            new VeldazoDBColumn("DeceasedDate", SqlDbType.DateTime),
            new VeldazoDBColumn("ActualAddressContactPoint", SqlDbType.Int),
            new VeldazoDBColumn("EmailContactPoint", SqlDbType.Int),
            new VeldazoDBColumn("FaxContactPoint", SqlDbType.Int),
            new VeldazoDBColumn("HomePhoneContactPoint", SqlDbType.Int),
            new VeldazoDBColumn("MobilePhoneContactPoint", SqlDbType.Int),
            new VeldazoDBColumn("PostalAddressContactPoint", SqlDbType.Int),
            new VeldazoDBColumn("PreferredTransportContactPoint", SqlDbType.Int),
            new VeldazoDBColumn("WorkPhoneContactPoint", SqlDbType.Int)
        };
        public PersonDR(DataRow row) {
            Row = row;
        }

        /// <summary>
        /// This constructor defers to VeldazoDR's DataSet handling. The static address methods
        /// below build their own PersonDR from Tables["Person"].Rows[0] rather than using it.
        /// </summary>
        public PersonDR(DataSet ds) : base(ds) { }

        public override VeldazoDBColumn[] GetColumnDefinitions {
            get { return DBColumnDefinitions; }
        }

        public bool Active {
            get { return HelperObject.ObjectToBool(Row["Active"]); }
            set { Row["Active"] = value; }
        }

        public int ActualAddressContactPoint {
            get { return HelperObject.ObjectToInt(Row["ActualAddressContactPoint"]); }
            set { Row["ActualAddressContactPoint"] = value; }
        }

        public enumAddressStatus AddressStatus {
            // AddressStatus, Gender and MaritalStatus are each cast from the stored int to an enum
            // declared elsewhere, with no range check.
            get { return (enumAddressStatus)(HelperObject.ObjectToInt(Row["AddressStatus"])); }
            set { Row["AddressStatus"] = value; }
        }

        public DateTime BirthDate {
            get { return HelperObject.ObjectToDateTime(Row["BirthDate"]); }
            set { Row["BirthDate"] = value; }
        }

        public string CurrentEmployerAddress {
            get { return HelperObject.ObjectToString(Row["CurrentEmployerAddress"]); }
            set { Row["CurrentEmployerAddress"] = value; }
        }

        public string CurrentEmployerName {
            get { return HelperObject.ObjectToString(Row["CurrentEmployerName"]); }
            set { Row["CurrentEmployerName"] = value; }
        }

        public decimal CurrentEmployerNumberYears {
            // Both employer-years columns are decimals, so part years such as 2.5 are kept.
            get { return HelperObject.ObjectToDecimal(Row["CurrentEmployerNumberYears"]); }
            set { Row["CurrentEmployerNumberYears"] = value; }
        }

        public string CurrentEmployerPhone {
            get { return HelperObject.ObjectToString(Row["CurrentEmployerPhone"]); }
            set { Row["CurrentEmployerPhone"] = value; }
        }

        public DateTime DeceasedDate {
            get { return HelperObject.ObjectToDateTime(Row["DeceasedDate"]); }
            set { Row["DeceasedDate"] = value; }
        }

        public string Dependents {
            get { return HelperObject.ObjectToString(Row["Dependents"]); }
            set { Row["Dependents"] = value; }
        }

        public DateTime DriversLicenseExpiryDate {
            get { return HelperObject.ObjectToDateTime(Row["DriversLicenseExpiryDate"]); }
            set { Row["DriversLicenseExpiryDate"] = value; }
        }

        public string DriversLicenseNo {
            get { return HelperObject.ObjectToString(Row["DriversLicenseNo"]); }
            set { Row["DriversLicenseNo"] = value; }
        }

        public string DriversLicenseVersionNo {
            get { return HelperObject.ObjectToString(Row["DriversLicenseVersionNo"]); }
            set { Row["DriversLicenseVersionNo"] = value; }
        }

        public int EmailContactPoint {
            get { return HelperObject.ObjectToInt(Row["EmailContactPoint"]); }
            set { Row["EmailContactPoint"] = value; }
        }

        public string FamilyName {
            get { return HelperObject.ObjectToString(Row["FamilyName"]); }
            set { Row["FamilyName"] = value; }
        }

        public int FaxContactPoint {
            get { return HelperObject.ObjectToInt(Row["FaxContactPoint"]); }
            set { Row["FaxContactPoint"] = value; }
        }

        public enumGender Gender {
            get { return (enumGender)(HelperObject.ObjectToInt(Row["Gender"])); }
            set { Row["Gender"] = value; }
        }

        public string GivenName {
            get { return HelperObject.ObjectToString(Row["GivenName"]); }
            set { Row["GivenName"] = value; }
        }

        public int HomePhoneContactPoint {
            get { return HelperObject.ObjectToInt(Row["HomePhoneContactPoint"]); }
            set { Row["HomePhoneContactPoint"] = value; }
        }

        public DateTime LastMarketingBirthDateLetterDate {
            get { return HelperObject.ObjectToDateTime(Row["LastMarketingBirthDateLetterDate"]); }
            set { Row["LastMarketingBirthDateLetterDate"] = value; }
        }

        public enumMaritalStatus MaritalStatus {
            get { return (enumMaritalStatus)(HelperObject.ObjectToInt(Row["MaritalStatus"])); }
            set { Row["MaritalStatus"] = value; }
        }

        public string MiddleNames {
            get { return HelperObject.ObjectToString(Row["MiddleNames"]); }
            set { Row["MiddleNames"] = value; }
        }

        public int MobilePhoneContactPoint {
            get { return HelperObject.ObjectToInt(Row["MobilePhoneContactPoint"]); }
            set { Row["MobilePhoneContactPoint"] = value; }
        }

        public int Oid {
            get { return HelperObject.ObjectToInt(Row["OID"]); }
        }

        public string Position {
            get { return HelperObject.ObjectToString(Row["Position"]); }
            set { Row["Position"] = value; }
        }

        public int PostalAddressContactPoint {
            get { return HelperObject.ObjectToInt(Row["PostalAddressContactPoint"]); }
            set { Row["PostalAddressContactPoint"] = value; }
        }

        public int PreferredTransportContactPoint {
            get { return HelperObject.ObjectToInt(Row["PreferredTransportContactPoint"]); }
            set { Row["PreferredTransportContactPoint"] = value; }
        }

        public string PreviousEmployerAddress {
            get { return HelperObject.ObjectToString(Row["PreviousEmployerAddress"]); }
            set { Row["PreviousEmployerAddress"] = value; }
        }

        public string PreviousEmployerName {
            get { return HelperObject.ObjectToString(Row["PreviousEmployerName"]); }
            set { Row["PreviousEmployerName"] = value; }
        }

        public decimal PreviousEmployerNumberYears {
            get { return HelperObject.ObjectToDecimal(Row["PreviousEmployerNumberYears"]); }
            set { Row["PreviousEmployerNumberYears"] = value; }
        }

        public string PreviousEmployerPhone {
            get { return HelperObject.ObjectToString(Row["PreviousEmployerPhone"]); }
            set { Row["PreviousEmployerPhone"] = value; }
        }

        public string Salutation {
            get { return HelperObject.ObjectToString(Row["Salutation"]); }
            set { Row["Salutation"] = value; }
        }

        public string Title {
            get { return HelperObject.ObjectToString(Row["Title"]); }
            set { Row["Title"] = value; }
        }

        public DateTime VerificationDateTime {
            get { return HelperObject.ObjectToDateTime(Row["VerificationDateTime"]); }
            set { Row["VerificationDateTime"] = value; }
        }

        public string VerificationNotes {
            get { return HelperObject.ObjectToString(Row["VerificationNotes"]); }
            set { Row["VerificationNotes"] = value; }
        }

        public int VerificationStaff {
            get { return HelperObject.ObjectToInt(Row["VerificationStaff"]); }
            set { Row["VerificationStaff"] = value; }
        }

        public int WorkPhoneContactPoint {
            get { return HelperObject.ObjectToInt(Row["WorkPhoneContactPoint"]); }
            set { Row["WorkPhoneContactPoint"] = value; }
        }

        public int CurrentAge {
            // CurrentAge is recomputed from BirthDate on every read; no age is stored in the row.
            get { return HelperDate.GetAge(BirthDate); }
        }

        public string BadgeName {
            get {
                string retString = "";
                // Starting from an empty string, GivenName then FamilyName are appended through
                // HelperString.AddWithSpace. How an empty part is joined is up to that helper.
                retString = HelperString.AddWithSpace(retString, GivenName);
                retString = HelperString.AddWithSpace(retString, FamilyName);
                return retString;
            }
        }

        public string LegalName {
            // LegalName is the fullest form, in the order Title, GivenName, MiddleNames,
            // FamilyName. EnvelopeName below is the same without MiddleNames.
            get {
                string retString = "";
                retString = HelperString.AddWithSpace(retString, Title);
                retString = HelperString.AddWithSpace(retString, GivenName);
                retString = HelperString.AddWithSpace(retString, MiddleNames);
                retString = HelperString.AddWithSpace(retString, FamilyName);
                return retString;
            }
        }

        public string EnvelopeName {
            get {
                string retString = "";
                retString = HelperString.AddWithSpace(retString, Title);
                retString = HelperString.AddWithSpace(retString, GivenName);
                retString = HelperString.AddWithSpace(retString, FamilyName);
                return retString;
            }
        }

        public string SalutationName {
            get {
                // Only IsNullOrEmpty is tested, so a Salutation of spaces still wins and is
                // returned as is.
                if (!string.IsNullOrEmpty(Salutation)) return Salutation;
                if (!string.IsNullOrEmpty(GivenName)) return GivenName;
                // A family name alone is not enough: with Title "Dr", FamilyName "Ng" and both
                // Salutation and GivenName empty, the result is "Dr Ng". With FamilyName "Ng" but
                // no Title, it falls through to the fixed greeting.
                if (!string.IsNullOrEmpty(FamilyName) && !string.IsNullOrEmpty(Title)) return Title + " " + FamilyName;
                return "Sir/Madam";
            }
        }

        public static string GetPostalAddress(DataSet personDS) {
            // The DataSet must hold a table named "Person" with at least one row, and only row 0
            // is read. A missing table gives a null reference, and an empty table throws on
            // Rows[0].
            PersonDR personDR = new PersonDR(personDS.Tables["Person"].Rows[0]);

            // The postal address is preferred. The actual address is used only when
            // PostalAddressContactPoint is 0.
            if (personDR.PostalAddressContactPoint != 0) {
                return GetAddressFromContactPointOid(personDR, personDS, personDR.PostalAddressContactPoint);
            }

            if (personDR.ActualAddressContactPoint != 0) {
                return GetAddressFromContactPointOid(personDR, personDS, personDR.ActualAddressContactPoint);
            }
            // An empty string means neither contact point is set. It is different from the message
            // string that GetAddressFromContactPointOid returns when a set OID has no matching
            // row.
            return "";
        }

        public static string GetActualAddress(DataSet personDS) {
            PersonDR personDR = new PersonDR(personDS.Tables["Person"].Rows[0]);
            // This getter has the reverse priority of GetPostalAddress: the actual address comes
            // first, and postal is the fallback when ActualAddressContactPoint is 0.
            if (personDR.ActualAddressContactPoint != 0) {
                return GetAddressFromContactPointOid(personDR, personDS, personDR.ActualAddressContactPoint);
            }
            if (personDR.PostalAddressContactPoint != 0) {
                return GetAddressFromContactPointOid(personDR, personDS, personDR.PostalAddressContactPoint);
            }
            return "";
        }

        public static string GetAddressFromContactPointOid(PersonDR personDR, DataSet prsonDS, int contactPointOid) {
            // A DataSet loaded without contact points yields an empty string rather than an error.
            if (!prsonDS.Tables.Contains("ContactPoint")) {
                return "";
            }
            // The scan is linear, and the first row whose Oid matches wins. Duplicate OIDs after
            // it are never seen.
            foreach (DataRow row in prsonDS.Tables["ContactPoint"].Rows) {
                ContactPointDR CDR = new ContactPointDR(row);
                if (CDR.Oid == contactPointOid) {
                    return CDR.Address;
                }
            }
            // When no row matches, the result is a readable message instead of an address. For OID
            // 42 and person 7 it is "Contact point 42 not associated with Person.Oid 7". Callers
            // receive it as an ordinary string, and personDR is used only to fill in this text.
            return ("Contact point " + contactPointOid.ToString() + " not associated with Person.Oid " + personDR.Oid.ToString());
        }

        public static ContactPointDR GetContactPointFromDataSet(DataSet personDS, int contactPointOid) {
            if (!personDS.Tables.Contains("ContactPoint")) {
                return null;
            }
            // This is the same lookup as GetAddressFromContactPointOid, but it returns the wrapper
            // so callers can read fields other than Address.
            foreach (DataRow row in personDS.Tables["ContactPoint"].Rows) {
                ContactPointDR CDR = new ContactPointDR(row);
                if (CDR.Oid == contactPointOid) {
                    return CDR;
                }
            }
            // Null covers both a missing ContactPoint table and an OID with no row, so callers
            // cannot tell the two apart from the result.
            return null;
        }
    }
}
