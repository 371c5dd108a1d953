/*
 * Wraps one DataRow of a branch table as typed properties and adds two static helpers that build
 * SQL WHERE fragments restricting a branch column. DBColumnDefinitions lists the stored columns,
 * while AddNonDBColumnsToTable adds a Phone column that is not among them, and the Phone property
 * depends on that column. The two clause builders take either a single branch OID or a DataTable
 * of staff-to-branch rows, reading each row's Branch through StaffReportingBranchDR or
 * StaffInputBranchDR.
 */
using System.Data;

namespace Veldazo
{
	public class BranchDR : VeldazoDR
	{
		public BranchDR(DataRow row) {Row = row;}

		public BranchDR(DataSet ds) : base(ds){}
		
		/// <summary>
		/// Must run on the table before Phone is read; without this column, Row["Phone"] throws
		/// ArgumentException from the DataRow indexer.
		/// </summary>
		public static void AddNonDBColumnsToTable(DataTable table)
		{
			VeldazoDR.AddColumnToTable(table,"Phone",typeof(string));
		}
		
		public override VeldazoDBColumn[] GetColumnDefinitions {get{return DBColumnDefinitions;} }
		#region public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{...}
		/// <summary>
		/// Most columns use the two- or three-argument constructors and so are nullable with audit
		/// required; only OID is non-null, as the identity column.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{
			new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("Code", System.Data.SqlDbType.VarChar, 70),
			new VeldazoDBColumn("Description", System.Data.SqlDbType.VarChar, 255),
			new VeldazoDBColumn("Active", System.Data.SqlDbType.Bit),
			new VeldazoDBColumn("ActivateEODReporting", System.Data.SqlDbType.Bit),
			new VeldazoDBColumn("ActualAddressContactPoint", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("AddressLabelPrinter", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("Audit", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("BranchManager", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("BranchName", System.Data.SqlDbType.VarChar, 255),
			new VeldazoDBColumn("CashRegisterShare", System.Data.SqlDbType.VarChar, 255),
			new VeldazoDBColumn("PostalAddressContactPoint", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("SalesOrderPostingBranch", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("OverrideReceivableInvoiceStandardMessage", System.Data.SqlDbType.VarChar, 1000),
			new VeldazoDBColumn("OverrideReceivableStatementStandardMessage", System.Data.SqlDbType.VarChar, 1000),
			new VeldazoDBColumn("PostalAddress", System.Data.SqlDbType.VarChar, 1000),
			new VeldazoDBColumn("ActualAddress", System.Data.SqlDbType.VarChar, 1000),
			new VeldazoDBColumn("ContactDetails", System.Data.SqlDbType.VarChar, 1000),
			new VeldazoDBColumn("DefaultCashBookBankAccount", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("SalesOrderCoordinatorStaff", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("Company", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("AccountsReceivableFromSenderName", System.Data.SqlDbType.VarChar, 255),
			new VeldazoDBColumn("AccountsReceivableFromEmailAddress", System.Data.SqlDbType.VarChar, 255)};
		#endregion

		#region Column Properties

		public bool ActivateEODReporting
		{
			get{return HelperObject.ObjectToBool(Row["ActivateEODReporting"]);} 
			set{Row["ActivateEODReporting"]=value;}
		}
  
		public bool Active
		{
			get{return HelperObject.ObjectToBool(Row["Active"]);} 
			set{Row["Active"]=value;}
		}
  
		public int ActualAddressContactPoint
		{
			get{return HelperObject.ObjectToInt(Row["ActualAddressContactPoint"]);} 
			set{Row["ActualAddressContactPoint"]=value;}
		}
  
		public int AddressLabelPrinter
		{
			get{return HelperObject.ObjectToInt(Row["AddressLabelPrinter"]);} 
			set{Row["AddressLabelPrinter"]=value;}
		}
  
		public int Audit
		{
			get{return HelperObject.ObjectToInt(Row["Audit"]);} 
			set{Row["Audit"]=value;}
		}
  
		public int BranchManager
		{
			get{return HelperObject.ObjectToInt(Row["BranchManager"]);} 
			set{Row["BranchManager"]=value;}
		}

		public int SalesOrderCoordinatorStaff
		{
			get{return HelperObject.ObjectToInt(Row["SalesOrderCoordinatorStaff"]);} 
			set{Row["SalesOrderCoordinatorStaff"]=value;}
		}
  
		public string BranchName
		{
			get{return HelperObject.ObjectToString(Row["BranchName"]);} 
			set{Row["BranchName"]=value;}
		}
  
		public string CashRegisterShare
		{
			get{return HelperObject.ObjectToString(Row["CashRegisterShare"]);} 
			set{Row["CashRegisterShare"]=value;}
		}
  
		public string Code
		{
			get{return HelperObject.ObjectToString(Row["Code"]);} 
			set{Row["Code"]=value;}
		}
  
		public string Description
		{
			get{return HelperObject.ObjectToString(Row["Description"]);} 
			set{Row["Description"]=value;}
		}

		//Read Only
		public int Oid
		{get{return HelperObject.ObjectToInt(Row["OID"]);}}
  
		public int PostalAddressContactPoint
		{
			get{return HelperObject.ObjectToInt(Row["PostalAddressContactPoint"]);} 
			set{Row["PostalAddressContactPoint"]=value;}
		}
  
		public int SalesOrderPostingBranch
		{
			get{return HelperObject.ObjectToInt(Row["SalesOrderPostingBranch"]);} 
			set{Row["SalesOrderPostingBranch"]=value;}
		}
  
		public string OverrideReceivableInvoiceStandardMessage
		{
			get{return HelperObject.ObjectToString(Row["OverrideReceivableInvoiceStandardMessage"]);} 
			set{Row["OverrideReceivableInvoiceStandardMessage"]=value;}
		}
  
		public string OverrideReceivableStatementStandardMessage
		{
			get{return HelperObject.ObjectToString(Row["OverrideReceivableStatementStandardMessage"]);} 
			set{Row["OverrideReceivableStatementStandardMessage"]=value;}
		}

		/// <summary>
		/// ActualAddress, PostalAddress and ContactDetails are declared columns but have getters
		/// only here, so this wrapper cannot change them.
		/// </summary>
		public string ActualAddress
		{
			get{return HelperObject.ObjectToString(Row["ActualAddress"]);} 
		}
  
		public string PostalAddress
		{
			get{return HelperObject.ObjectToString(Row["PostalAddress"]);} 
		}
  
		public string ContactDetails
		{
			get{return HelperObject.ObjectToString(Row["ContactDetails"]);} 
		}

		/// <summary>
		/// Reads the non-database Phone column added by AddNonDBColumnsToTable.
		/// </summary>
		public string Phone
		{
			get{return HelperObject.ObjectToString(Row["Phone"]);}
		}

		public int DefaultCashBookBankAccount
		{
			get{return HelperObject.ObjectToInt(Row["DefaultCashBookBankAccount"]);} 
			set{Row["DefaultCashBookBankAccount"]=value;}
		}
  
		public int Company
		{
			get{return HelperObject.ObjectToInt(Row["Company"]);} 
			set{Row["Company"]=value;}
		}
  
		public string AccountsReceivableFromSenderName
		{
			get{return HelperObject.ObjectToString(Row["AccountsReceivableFromSenderName"]);} 
			set{Row["AccountsReceivableFromSenderName"]=value;}
		}
  
		public string AccountsReceivableFromEmailAddress
		{
			get{return HelperObject.ObjectToString(Row["AccountsReceivableFromEmailAddress"]);} 
			set{Row["AccountsReceivableFromEmailAddress"]=value;}
		}
		#endregion

		#region Select (existance) Clauses

		/// <summary>
		/// A nonzero branchOid wins and yields prefixSQL = oid, for example "b.Branch = 5".
		/// Otherwise the Branch value of each row in staffReportingBranchDT is listed, so rows with
		/// 3 and 7 give "b.Branch IN (3, 7 ) ". A null or empty table returns string.Empty, so the
		/// caller must handle having no filter at all. Duplicate Branch values stay in the list.
		/// </summary>
		public static string GetStaffReportingBranchWhereClause(string prefixSQL,int branchOid,DataTable staffReportingBranchDT)
		{
			if (branchOid != 0)
			{
				return prefixSQL  + " = " + branchOid;
			}

			DataTable dt = staffReportingBranchDT;

			if (dt == null || dt.Rows.Count == 0)
			{
				return string.Empty;
			}

			string staffBranchClause = prefixSQL + " IN (" ;
			bool isFirst = true;
			// isFirst puts the comma separator before every value except the first.
			foreach (DataRow row in dt.Rows)
			{
				StaffReportingBranchDR staffReportingBranchDR = new StaffReportingBranchDR(row);
				if (isFirst)
				{
					isFirst = false;
				}
				else
				{
					staffBranchClause += ", ";
				}
				staffBranchClause += staffReportingBranchDR.Branch;
			}
			staffBranchClause += " ) ";

			return staffBranchClause;
		}

		/// <summary>
		/// Same logic as GetStaffReportingBranchWhereClause, except that each row is read through
		/// StaffInputBranchDR.
		/// </summary>
		public static string GetStaffInputBranchWhereClause(string prefixSQL,int branchOid,DataTable staffInputBranchDT)
		{
			if (branchOid != 0)
			{
				return prefixSQL  + " = " + branchOid;
			}

			DataTable dt = staffInputBranchDT;

			// A branchOid of 0 means no single branch, so the table decides; a null or empty table
			// means no clause.
			if (dt == null || dt.Rows.Count == 0)
			{
				return string.Empty;
			}

			string staffBranchClause = prefixSQL + " IN (" ;
			bool isFirst = true;
			foreach (DataRow row in dt.Rows)
			{
				StaffInputBranchDR staffInputBranchDR = new StaffInputBranchDR(row);
				if (isFirst)
				{
					isFirst = false;
				}
				else
				{
					staffBranchClause += ", ";
				}
				staffBranchClause += staffInputBranchDR.Branch;
			}
			staffBranchClause += " ) ";

			return staffBranchClause;
		}

		#endregion


	}
}
