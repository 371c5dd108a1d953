/*
 * Wraps one ContactPoint row and formats it as a multi-line or single-line address. When the row's
 * table has no Address column, both constructors add the in-memory Address, CountryDescription,
 * SingleLineAddress and TypeDescription columns, so wrapping any row prepares the whole table.
 * Address caches its multi-line text in the row on first use, while SingleLineAddress is rebuilt
 * on every read. Static helpers scan a table for an OID and return that row's address text or
 * wrapper.
 */
using System;
using System.Data;

namespace Veldazo
{
	public class ContactPointDR : VeldazoDR
	{
		#region constructors

		/// <summary>
		/// A null row skips the column check, and any later property read on that wrapper throws.
		/// </summary>
		public ContactPointDR(DataRow row)
		{
			Row = row;
			if (row != null)
			{
				// Only Address is tested as the marker for all four in-memory columns. This keeps
				// a second wrapper on the same table from adding them again.
				if (!Row.Table.Columns.Contains("Address"))
				{
					AddNonDBColumnsToTable(row.Table);
				}
			}
		}

		public ContactPointDR(DataSet ds)
			: base(ds)
		{
			if (!Row.Table.Columns.Contains("Address"))
			{
				AddNonDBColumnsToTable(Row.Table);
			}
		}

		#endregion

		#region static methods

		/// <summary>
		/// These columns are in-memory only. The address builders read CountryDescription, but this
		/// class fills only Address.
		/// </summary>
		public static void AddNonDBColumnsToTable(DataTable table)
		{	
			AddColumnToTable(table, "Address", typeof(string));
			AddColumnToTable(table, "CountryDescription", typeof(string));

			AddColumnToTable(table, "SingleLineAddress", typeof(string));
			AddColumnToTable(table, "TypeDescription", typeof(string));
		}

		#endregion

		#region overridden properties, methods, constructors and operators

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get { return DBColumnDefinitions; }
		}
		#endregion

		#region column value properties

		public bool Active 
		{ 
			get { return HelperObject.ObjectToBool(Row["Active"]); } 
			set { Row["Active"] = value; } 
		}
        
		public int Audit 
		{ 
			get { return HelperObject.ObjectToInt(Row["Audit"]); } 
			set { Row["Audit"] = value; } 
		}
        
		public string City 
		{ 
			get { return HelperObject.ObjectToString(Row["City"]); } 
			set { Row["City"] = value; } 
		}
        
		public int Country 
		{ 
			get { return HelperObject.ObjectToInt(Row["Country"]); } 
			set { Row["Country"] = value; } 
		}
        
		public string DeliveryAddress 
		{ 
			get { return HelperObject.ObjectToString(Row["DeliveryAddress"]); } 
			set { Row["DeliveryAddress"] = value; } 
		}
        
		public string Description 
		{ 
			get { return HelperObject.ObjectToString(Row["Description"]); } 
			set { Row["Description"] = value; } 
		}
        
		public DateTime EnteredDate 
		{ 
			get { return HelperObject.ObjectToDateTime(Row["EnteredDate"]); } 
			set { Row["EnteredDate"] = value; } 
		}
        
		public decimal NumberYears 
		{ 
			get { return HelperObject.ObjectToDecimal(Row["NumberYears"]); } 
			set { Row["NumberYears"] = value; } 
		}
        
		public int Oid 
		{ 
			get { return HelperObject.ObjectToInt(Row["OID"]); } 
		}
        
		public string PostCode 
		{ 
			get { return HelperObject.ObjectToString(Row["PostCode"]); } 
			set { Row["PostCode"] = value; } 
		}
        
		public string Street 
		{ 
			get { return HelperObject.ObjectToString(Row["Street"]); } 
			set { Row["Street"] = value; } 
		}
        
		public string Suburb 
		{ 
			get { return HelperObject.ObjectToString(Row["Suburb"]); } 
			set { Row["Suburb"] = value; } 
		}
        
        /// <summary>
        /// Stored in an int column and cast back to the enum on read.
        /// </summary>
        public enumContactPointType Type
		{
			get { return (enumContactPointType)HelperObject.ObjectToInt(Row["Type"]); }
			set { Row["Type"] = value; }
		}
        
		public int Entity 
		{ 
			get { return HelperObject.ObjectToInt(Row["Entity"]); } 
			set { Row["Entity"] = value; } 
		}
        
		public int Staff 
		{ 
			get { return HelperObject.ObjectToInt(Row["Staff"]); } 
			set { Row["Staff"] = value; } 
		}
        
		public int Branch 
		{ 
			get { return HelperObject.ObjectToInt(Row["Branch"]); } 
			set { Row["Branch"] = value; } 
		}
        
		public int Company 
		{ 
			get { return HelperObject.ObjectToInt(Row["Company"]); } 
			set { Row["Company"] = value; } 
		}
        
		public int Person 
		{ 
			get { return HelperObject.ObjectToInt(Row["Person"]); } 
			set { Row["Person"] = value; } 
		}
        #endregion

		#region properties

		/// <summary>
		/// Returns the stored text when it is non-empty; otherwise it builds and stores the
		/// address. Later edits to Street, City or the other parts do not show until SetAddressRow
		/// is called again.
		/// </summary>
		public string Address
		{
			get 
			{
				if (Row.Table.Columns.Contains("Address"))
				{
					string storedString = HelperObject.ObjectToString(Row["Address"]);
					if (!string.IsNullOrEmpty(storedString)) { return storedString; }
				}
				return SetAddressRow();
			}
		}

		/// <summary>
		/// Puts one part per line using HelperString.AddLine: DeliveryAddress, Street, Suburb, then
		/// City and PostCode joined with a space. The result is written into Row["Address"] as well
		/// as returned, so the table needs that column.
		/// </summary>
		public string SetAddressRow()
		{
			string returnString = "";

			returnString = HelperString.AddLine(returnString, DeliveryAddress);
			returnString = HelperString.AddLine(returnString, Street);
			returnString = HelperString.AddLine(returnString, Suburb);
			string cityAndPostCode = City;
			cityAndPostCode = HelperString.AddWithSpace(cityAndPostCode, PostCode);
			returnString = HelperString.AddLine(returnString, cityAndPostCode);
			// The country line is added only for Street points whose Country is neither 0 nor 1,
			// and only when the table has a CountryDescription column.
			if (Type == enumContactPointType.Street)
			{
				if (Country != 0 && Country != 1)
				{
					if (Row.Table.Columns.Contains("CountryDescription"))
					{
						returnString = HelperString.AddLine(returnString, HelperObject.ObjectToString(Row["CountryDescription"]));
					}
				}
			}
			Row["Address"] = returnString;
			return returnString;
		}

		/// <summary>
		/// Built with HelperString.AddWithComma from the same parts as Address. An inactive point
		/// gets the prefix "(Inactive)", or "(GNA-Inactive)" when its type is Street. The text is
		/// rebuilt on every read and this getter never stores it.
		/// </summary>
		public string SingleLineAddress
		{
			get
			{
				string returnString = "";
				if (!Active)
				{
					returnString += "(";
					if (Type == enumContactPointType.Street)
					{
						returnString += "GNA-";
					}
					returnString += "Inactive)";
				}
				returnString = HelperString.AddWithComma(returnString, DeliveryAddress);
				returnString = HelperString.AddWithComma(returnString, Street);
				returnString = HelperString.AddWithComma(returnString, Suburb);
				string cityAndPostCode = City;
				cityAndPostCode = HelperString.AddWithSpace(cityAndPostCode, PostCode);
				returnString = HelperString.AddWithComma(returnString, cityAndPostCode);
				if (Type == enumContactPointType.Street)
				{
					if (Country != 0 && Country != 1)
					{
						if (Row.Table.Columns.Contains("CountryDescription"))
						{
							returnString = HelperString.AddWithComma(returnString, HelperObject.ObjectToString(Row["CountryDescription"]));
						}
					}
				}
				return returnString;
			}
		}

		#endregion

		#region functions
		/// <summary>
		/// Street maps to Print, Fax to Fax and Email to Email; every other type gives Unknown.
		/// </summary>
		public enumCommunicationTransportMethod GetCommunicationTransportMethod()
		{
			if (Type == enumContactPointType.Street) { return enumCommunicationTransportMethod.Print; }
			if (Type == enumContactPointType.Fax) { return enumCommunicationTransportMethod.Fax; }
			if (Type == enumContactPointType.Email) { return enumCommunicationTransportMethod.Email; }
			return enumCommunicationTransportMethod.Unknown;
		}

		/// <summary>
		/// Returns an empty string when the DataSet has no ContactPoint table.
		/// </summary>
		public static string GetAddress(DataSet set, int oid)
		{
			if (set.Tables.Contains("ContactPoint"))
			{
				return GetAddress(set.Tables["ContactPoint"], oid);
			}
			return "";
		}

		/// <summary>
		/// Returns the Address of the first row whose OID matches. A null table, an oid of 0 or no
		/// match each give an empty string. Wrapping each row also adds the in-memory columns to
		/// the table if they are missing.
		/// </summary>
		public static string GetAddress(DataTable contactTable, int oid)
		{
			if (contactTable == null) { return ""; }
			if (oid == 0) { return ""; }
			ContactPointDR contactPointDR;
			foreach (DataRow row in contactTable.Rows)
			{
				contactPointDR = new ContactPointDR(row);
				if (oid == contactPointDR.Oid)
				{
					return contactPointDR.Address;
				}
			}
			return "";
		}

		public static string GetSingleLineAddress(DataSet set, int oid)
		{
			if (set.Tables.Contains("ContactPoint"))
			{
				return GetSingleLineAddress(set.Tables["ContactPoint"], oid);
			}
			return "";
		}

		/// <summary>
		/// Runs the same search as GetAddress but returns SingleLineAddress.
		/// </summary>
		public static string GetSingleLineAddress(DataTable contactTable, int oid)
		{
			if (contactTable == null) { return ""; }
			if (oid == 0) { return ""; }
			ContactPointDR contactPointDR;
			foreach (DataRow row in contactTable.Rows)
			{
				contactPointDR = new ContactPointDR(row);
				if (oid == contactPointDR.Oid)
				{
					return contactPointDR.SingleLineAddress;
				}
			}
			return "";
		}

		/// <summary>
		/// Returns null for a null table, a table not named exactly ContactPoint, or no matching
		/// row. There is no guard for an oid of 0 here, so 0 is compared like any other value.
		/// </summary>
		public static ContactPointDR GetContactPointDRFromOid(DataTable dataTable, int contactPointOid)
		{
			if (dataTable == null) { return null; }
			if (dataTable.TableName != "ContactPoint") { return null; }
			ContactPointDR contactPointDR;
			foreach (DataRow row in dataTable.Rows)
			{
				contactPointDR = new ContactPointDR(row);
				if (contactPointDR.Oid == contactPointOid)
				{
					return contactPointDR;
				}
			}
			return null;
		}

		#endregion

		#region constructing and populating a contact point DataSet
		/// <summary>
		/// Builds a one-row table with database columns only. The in-memory columns are added once
		/// a ContactPointDR wraps the row.
		/// </summary>
		public static DataSet ConstructDataSet()
		{
			DataSet ds = new DataSet();
			DataTable dataTable = new DataTable("ContactPoint");
			AddColumnsToTable(dataTable, DBColumnDefinitions);
			DataRow newRow = dataTable.NewRow();
			dataTable.Rows.Add(newRow);
			ds.Tables.Add(dataTable);
			return ds;
		}
		#endregion

		/// <summary>
		/// The persisted column list returned by GetColumnDefinitions. The four in-memory columns
		/// are not listed because AddNonDBColumnsToTable adds them separately.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
				new VeldazoDBColumn("OID"               , SqlDbType.Int, 0, false, true)
                ,new VeldazoDBColumn("Active"             , SqlDbType.Bit)
				,new VeldazoDBColumn("Type"               , SqlDbType.Int)
				,new VeldazoDBColumn("Description"        , SqlDbType.VarChar, 255)
				,new VeldazoDBColumn("DeliveryAddress"    , SqlDbType.VarChar, 255)
                ,new VeldazoDBColumn("Audit"              , SqlDbType.Int)
                ,new VeldazoDBColumn("City"               , SqlDbType.VarChar, 70)
                ,new VeldazoDBColumn("Country"            , SqlDbType.Int)
				,new VeldazoDBColumn("EnteredDate"        , SqlDbType.DateTime)
                ,new VeldazoDBColumn("NumberYears"        , SqlDbType.Decimal, 0, false)
                ,new VeldazoDBColumn("PostCode"           , SqlDbType.VarChar, 70)
                ,new VeldazoDBColumn("Street"             , SqlDbType.VarChar, 70)
                ,new VeldazoDBColumn("Suburb"             , SqlDbType.VarChar, 70)
                ,new VeldazoDBColumn("Entity"             , SqlDbType.Int)
                ,new VeldazoDBColumn("Staff"              , SqlDbType.Int)
                ,new VeldazoDBColumn("Branch"             , SqlDbType.Int)
                ,new VeldazoDBColumn("Company"            , SqlDbType.Int)
                ,new VeldazoDBColumn("Person"             , SqlDbType.Int)
			};
	}
}
