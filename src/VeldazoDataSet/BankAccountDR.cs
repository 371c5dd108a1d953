/*
 * Wraps one DataRow of a BankAccount table so callers can read and write its columns as typed
 * properties. Every getter goes through a HelperObject conversion, and every setter writes
 * straight into the row. Beyond plain column access, it builds display strings from the bank,
 * branch, account and suffix numbers, checks those numbers in IsValid, and splits a free-typed
 * account number into the four parts in Parse. ConstructDataSet builds a one-table DataSet from
 * DBColumnDefinitions holding a single row with default number parts. GetColumnDefinitions hands
 * that same static array to the base class.
 */
using System;
using System.Data;

namespace Veldazo
{
	public class BankAccountDR : VeldazoDR
	{
		/// <summary>
		/// Keeps a reference to the given row rather than a copy, so property writes change that
		/// row and its RowState and Original/Current versions follow the edits.
		/// </summary>
		public BankAccountDR(DataRow row)
		{
			Row = row;
		}

		public BankAccountDR(DataSet ds) : base(ds)
		{}
		public BankAccountDR(DataTable dt) : base(dt)
		{}

		/// <summary>
		/// Returns the static array, so every instance shares one column list.
		/// </summary>
		public override VeldazoDBColumn[] GetColumnDefinitions 
		{
			get{return DBColumnDefinitions;} 
		}


		public string AccountName
		{
			get{return HelperObject.ObjectToString(Row["AccountName"]);} 
			set{Row["AccountName"]=value;}
		}
  
		public string AccountNo
		{
			get{return HelperObject.ObjectToString(Row["AccountNo"]);} 
			set{Row["AccountNo"]=value;}
		}
  
		public int Audit
		{
			get{return HelperObject.ObjectToInt(Row["Audit"]);} 
			set{Row["Audit"]=value;}
		}
  
		public string BankName
		{
			get{return HelperObject.ObjectToString(Row["BankName"]);} 
			set{Row["BankName"]=value;}
		}
  
		public string BankNo
		{
			get{return HelperObject.ObjectToString(Row["BankNo"]);} 
			set{Row["BankNo"]=value;}
		}
  
		public string BranchName
		{
			get{return HelperObject.ObjectToString(Row["BranchName"]);} 
			set{Row["BranchName"]=value;}
		}
  
		public string BranchNo
		{
			get{return HelperObject.ObjectToString(Row["BranchNo"]);} 
			set{Row["BranchNo"]=value;}
		}
  
		public int Currency
		{
			get{return HelperObject.ObjectToInt(Row["Currency"]);} 
			set{Row["Currency"]=value;}
		}

		//Read Only
		public int Oid
		{
			// No setter: OID is declared with the five-argument VeldazoDBColumn constructor as a
			// non-null identity column, so it is not set through this wrapper.
			get{return HelperObject.ObjectToInt(Row["OID"]);}
		}
  
		public string SuffixNo
		{
			get{return HelperObject.ObjectToString(Row["SuffixNo"]);} 
			set{Row["SuffixNo"]=value;}
		}
  
		public int Staff
		{
			get{return HelperObject.ObjectToInt(Row["Staff"]);} 
			set{Row["Staff"]=value;}
		}
  
		public int Entity
		{
			get{return HelperObject.ObjectToInt(Row["Entity"]);} 
			set{Row["Entity"]=value;}
		}


		/// <summary>
		/// Joins the two names with one space; an empty BranchName leaves a trailing space.
		/// </summary>
		public string BankAndBranchName
		{
			get
			{
				return this.BankName + " " + this.BranchName;
			}
		}
		/// <summary>
		/// Uses the stored parts as they are, without padding; for example 12, 3456, 1234567 and 00
		/// give 12-3456-1234567-00.
		/// </summary>
		public string ThreeDashFormat
		{
			get
			{
				return this.BankNo + "-" + this.BranchNo + "-"
							+ this.AccountNo + "-" + this.SuffixNo;
			}
		}
		/// <summary>
		/// Passes the parts through HelperString.PadLeftTruncate with widths 2, 4, 8 and 3 and
		/// joins them with dashes.
		/// </summary>
		public string LeadingZero2483Format
		{
			get
			{
				string leadingZeroBankAccountNumber = "";
				leadingZeroBankAccountNumber += HelperString.PadLeftTruncate(BankNo,2,'0');
				leadingZeroBankAccountNumber += "-" + HelperString.PadLeftTruncate(BranchNo,4,'0');
				leadingZeroBankAccountNumber += "-" + HelperString.PadLeftTruncate(AccountNo,8,'0');
				leadingZeroBankAccountNumber += "-" + HelperString.PadLeftTruncate(SuffixNo,3,'0');
				return leadingZeroBankAccountNumber;
			}
		}
		/// <summary>
		/// Like LeadingZero2483Format, but with an account width of 7 instead of 8 and no
		/// separators; the widths 2, 4, 7 and 3 add up to 16.
		/// </summary>
		public string LeadingZero16DigitFormat
		{
			get
			{
				string leadingZeroBankAccountNumber = "";
				leadingZeroBankAccountNumber += HelperString.PadLeftTruncate(BankNo,2,'0');
				leadingZeroBankAccountNumber += HelperString.PadLeftTruncate(BranchNo,4,'0');
				leadingZeroBankAccountNumber += HelperString.PadLeftTruncate(AccountNo,7,'0');
				leadingZeroBankAccountNumber += HelperString.PadLeftTruncate(SuffixNo,3,'0');
				return leadingZeroBankAccountNumber;
			}
		}
		/// <summary>
		/// Adds one line to errorText and returns false when val is null, empty, longer than size,
		/// or fails HelperString.IsNumeric. For example, BankNo "123" with size 2 fails on length.
		/// A passing value leaves errorText untouched.
		/// </summary>
		private bool checkDigitsAndSize(ref string errorText, string val, string description, int size)
		{
			bool ok = true;
			if (val == null || val.Length < 1 || val.Length > size)
				ok = false;
			else
				if (!HelperString.IsNumeric(val))
					ok = false;
			
			if (!ok)
				errorText = HelperString.AddLine(errorText,
					"An "
					+ description + " must be entered, numeric and less than "
					+ size + " characters");

			return ok;
		}
		/// <summary>
		/// Runs every check even after a failure, so errorText collects all messages. errorText is
		/// passed by ref and appended to, so callers should start it empty or with text they want
		/// kept. A Currency of 0 counts as unset.
		/// </summary>
		public bool IsValid (ref string errorText)
		{
			bool ok = true;
			if (this.Currency == 0)
			{
				errorText = HelperString.AddLine(errorText, "A Bank Account must have a Currency");
				ok = false;
			}
			if (!this.checkDigitsAndSize(ref errorText, this.AccountNo, "Account No", 8))
				ok = false;
			if (!this.checkDigitsAndSize(ref errorText, this.BankNo, "Bank No", 2))
				ok = false;
			if (!this.checkDigitsAndSize(ref errorText, this.BranchNo, "Branch No", 4))
				ok = false;
			if (!this.checkDigitsAndSize(ref errorText, this.SuffixNo, "Suffix No", 4))
				ok = false;		
			
			return ok;
		}
		
		/// <summary>
		/// Clears all four parts first, so an input matching none of the cases below leaves them
		/// empty rather than holding earlier values. A null accountNumber throws
		/// NullReferenceException at the first Replace.
		/// </summary>
		public void Parse(string accountNumber)
		{
			BankNo = "";
			BranchNo = "";
			AccountNo = "";
			SuffixNo = "";

			// Turns each accepted separator into a space; the replaces of runs of spaces that
			// follow shrink gaps of several spaces to one.
			accountNumber = accountNumber.Replace("-"," ");
			accountNumber = accountNumber.Replace("::"," ");
			accountNumber = accountNumber.Replace(":"," ");
			accountNumber = accountNumber.Replace("/"," ");
			accountNumber = accountNumber.Replace(@"\", " ");
			accountNumber = accountNumber.Replace("   "," ");
			accountNumber = accountNumber.Replace("  "," ");
			accountNumber = accountNumber.Replace("  "," ");
			// Spaces become tabs, and this tab-separated string is what HelperString.FieldCount
			// and Field receive below.
			accountNumber = accountNumber.Replace(" ", "\t");
			accountNumber = accountNumber.Replace("-", "\t");

			
			long numberOfParts = HelperString.FieldCount(accountNumber); 

			// Four parts map in order to bank, branch, account and suffix.
			if (numberOfParts == 4)
			{
				BankNo = HelperString.Field(accountNumber,0);
				BranchNo = HelperString.Field(accountNumber,1);
				AccountNo = HelperString.Field(accountNumber,2);
				SuffixNo = HelperString.Field(accountNumber,3);
			}
			// With three parts, a six-character first part is split 2+4 into bank and branch (for
			// example 123456 gives 12 and 3456); any other length is taken as the branch alone.
			if (numberOfParts == 3)
			{
				string bankAndBranchNo = HelperString.Field(accountNumber,0);
				if (bankAndBranchNo.Length == 6)
				{
					BankNo = bankAndBranchNo.Substring(0, 2);
					BranchNo = bankAndBranchNo.Substring(2, 4);
				}
				else
				{
					BankNo = "";
					BranchNo = bankAndBranchNo;
				}
				AccountNo = HelperString.Field(accountNumber,1);
				SuffixNo = HelperString.Field(accountNumber,2);
			}
			// Two parts are read as branch and account, with bank and suffix left empty.
			if (numberOfParts == 2)
			{
				BankNo = "";
				BranchNo = HelperString.Field(accountNumber,0);
				AccountNo = HelperString.Field(accountNumber,1);
				SuffixNo = "";
			}
			// A single unbroken number is cut by length. Up to 10 characters is the account only.
			// 11 to 14 gives six characters to the branch and the rest to the account. 15 and 16
			// split 2/4/7 with a 2- or 3-digit suffix. 17 and 18 split 2/4/8 with the suffix
			// after. Lengths over 18 leave all parts empty.
			if (numberOfParts == 1)
			{
				if (accountNumber.Length <= 10)
					AccountNo = accountNumber;
				else
					if (accountNumber.Length < 15)
				{
					BranchNo = accountNumber.Substring(0, 6);
					AccountNo = accountNumber.Substring(6);
				}
				else
					if (accountNumber.Length == 15)
				{
					BankNo = accountNumber.Substring(0, 2);
					BranchNo = accountNumber.Substring(2, 4);
					AccountNo = accountNumber.Substring(6, 7);
					SuffixNo = accountNumber.Substring(13, 2);
				}
				else
					if (accountNumber.Length == 16)
				{
					BankNo = accountNumber.Substring(0, 2);
					BranchNo = accountNumber.Substring(2, 4);
					AccountNo = accountNumber.Substring(6, 7);
					SuffixNo = accountNumber.Substring(13, 3);
				}
				else
					if (accountNumber.Length == 17)
				{
					// A 17-digit number not starting with 0 gets a leading zero, making 18 digits
					// and a 4-digit suffix: 12345612345678001 becomes 012345612345678001, giving
					// bank 01, branch 2345, account 61234567 and suffix 8001. A 17-digit number
					// that already starts with 0 splits 2/4/8/3.
					string test = accountNumber.Substring(0, 1);
					if (test != "0")
					{
						accountNumber = "0" + accountNumber;
						BankNo = accountNumber.Substring(0, 2);
						BranchNo = accountNumber.Substring(2, 4);
						AccountNo = accountNumber.Substring(6, 8);
						SuffixNo = accountNumber.Substring(14, 4);
					}
					else
					{
						BankNo = accountNumber.Substring(0, 2);
						BranchNo = accountNumber.Substring(2, 4);
						AccountNo = accountNumber.Substring(6, 8);
						SuffixNo = accountNumber.Substring(14, 3);
					}
				}
				else
					if (accountNumber.Length == 18)
				{
					BankNo = accountNumber.Substring(0, 2);
					BranchNo = accountNumber.Substring(2, 4);
					AccountNo = accountNumber.Substring(6, 8);
					SuffixNo = accountNumber.Substring(14, 4);
				}
				
			}

			// An 8-digit account or a 4-digit suffix that starts with zero loses that one zero;
			// for example account 01234567 becomes 1234567 and suffix 0001 becomes 001.
			if (AccountNo.Length == 8 && AccountNo[0] == '0')
				AccountNo = AccountNo.Substring(1);
			if (SuffixNo.Length == 4 && SuffixNo[0] == '0')
				SuffixNo = SuffixNo.Substring(1);
			// Any part longer than 10 characters is cleared, keeping it within the VarChar length
			// of 10 declared for these four columns.
			if (BankNo.Length > 10)
				BankNo = "";
			if (BranchNo.Length > 10)
				BranchNo = "";
			if (AccountNo.Length > 10)
				AccountNo = "";
			if (SuffixNo.Length > 10)
				SuffixNo = "";

		}

		//Database Structure - Data Access Mehod
		public static new DataSet ConstructDataSet()
		{
			// Hides the base ConstructDataSet with new. The table name and columns come from
			// DBColumnDefinitions, and the single row is added to the table before the wrapper
			// writes defaults into it.
			DataSet ds = new DataSet();

			DataTable table = new DataTable("BankAccount");
			
			AddColumnsToTable(table, DBColumnDefinitions);

			DataRow row = table.NewRow();
			table.Rows.Add(row);
			BankAccountDR thisDR = new BankAccountDR(row);

			// Default parts for a new account. AccountNo starts empty, so IsValid fails on it
			// until one is entered.
			thisDR.BankNo = "00";
			thisDR.BranchNo = "0000";
			thisDR.AccountNo = "";
			thisDR.SuffixNo = "00";

			ds.Tables.Add(table);

			return ds;
		}
		
		#region public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{...}
		/// <summary>
		/// Shared by every BankAccountDR. OID uses the five-argument constructor (non-null,
		/// identity), the four number columns are VarChar 10, and the rest default to nullable with
		/// audit required.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{
			new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("BankName", System.Data.SqlDbType.VarChar, 128),
			new VeldazoDBColumn("BranchName", System.Data.SqlDbType.VarChar, 128),
			new VeldazoDBColumn("AccountName", System.Data.SqlDbType.VarChar, 128),
			new VeldazoDBColumn("BankNo", System.Data.SqlDbType.VarChar, 10),
			new VeldazoDBColumn("BranchNo", System.Data.SqlDbType.VarChar, 10),
			new VeldazoDBColumn("AccountNo", System.Data.SqlDbType.VarChar, 10),
			new VeldazoDBColumn("SuffixNo", System.Data.SqlDbType.VarChar, 10),
			new VeldazoDBColumn("Staff", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("Entity", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("Audit", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("Currency", System.Data.SqlDbType.Int)};
		#endregion

	}
}
