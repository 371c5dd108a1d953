/*
 * Wraps one recipient row of a report list. It holds the stored Staff, ContactPoint and Branch
 * keys together with display columns copied from the linked staff, contact point and branch rows.
 * AddNonDBColumnsToTable must add those display columns to the table before SetStaff,
 * SetContactPoint or SetBranch touch a row, because the DataRow indexer throws ArgumentException
 * for an unknown column name. Each Set method writes a key and its display cells together so the
 * two stay in step.
 */
using System.Data;
using System.Windows.Forms;
using Veldazo;

namespace Veldazo
{
	///
	/// Summary description for ReportListRecipientDR.
	///
	public class ReportListRecipientDR : VeldazoDR
	{
		public ReportListRecipientDR(DataRow row)
		{
			this.Row = row;
		}


        
		/// <summary>
		/// None of the six columns added here appear in DBColumnDefinitions. They are the ones the
		/// read-only StaffCode through BranchDescription properties read.
		/// </summary>
		public static void AddNonDBColumnsToTable(DataTable table)
		{
			AddColumnToTable(table, "StaffCode", typeof(string));
			AddColumnToTable(table, "StaffDescription", typeof(string));
			AddColumnToTable(table, "StaffBranch", typeof(int));
			AddColumnToTable(table, "ContactPointAddress", typeof(string));
			AddColumnToTable(table, "BranchCode", typeof(string));
			AddColumnToTable(table, "BranchDescription", typeof(string));
		}


		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
			{
				new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
				new VeldazoDBColumn("OptimisticLockField", System.Data.SqlDbType.Int, 0, false, false),
				new VeldazoDBColumn("ReportList", System.Data.SqlDbType.Int),
				new VeldazoDBColumn("Staff", System.Data.SqlDbType.Int),
				new VeldazoDBColumn("ContactPoint", System.Data.SqlDbType.Int),
				new VeldazoDBColumn("Branch", System.Data.SqlDbType.Int)
			};

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get{return DBColumnDefinitions;}
		}


		#region Properties

		public int Oid
		{
			get{return HelperObject.ObjectToInt(this.Row["OID"]);}
		}


		public int OptimisticLockField
		{
			get{return (int) this.Row["OptimisticLockField"];}
		}

		public int ReportList
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["ReportList"]);
			}
			set
			{
				this.Row["ReportList"] = value;
			}
		}


		public int Staff
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["Staff"]);
			}
			set
			{
				this.Row["Staff"] = value;
			}
		}


		public int ContactPoint
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["ContactPoint"]);
			}
			set
			{
				this.Row["ContactPoint"] = value;
			}
		}


		public int Branch
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["Branch"]);
			}
			set
			{
				this.Row["Branch"] = value;
			}
		}


		/// <summary>
		/// These display values have no setter; in this class they are written only by the Set
		/// methods at the end.
		/// </summary>
		public string StaffCode
		{
			get{return HelperObject.ObjectToString(this.Row["StaffCode"]);}
		}


		public string StaffDescription
		{
			get{return HelperObject.ObjectToString(this.Row["StaffDescription"]);}
		}


		public int StaffBranch
		{
			get{return HelperObject.ObjectToInt(this.Row["StaffBranch"]);}
		}


		public string ContactPointAddress
		{
			get{return HelperObject.ObjectToString(this.Row["ContactPointAddress"]);}
		}


		public string BranchCode
		{
			get{return HelperObject.ObjectToString(this.Row["BranchCode"]);}
		}


		public string BranchDescription
		{
			get{return HelperObject.ObjectToString(this.Row["BranchDescription"]);}
		}


		#endregion

		/// <summary>
		/// Clears all four staff cells first, so a null staffDR leaves Staff at 0, StaffBranch at 0
		/// and both text cells empty. For a staffDR with Oid 12, Staff becomes 12 and the display
		/// cells take its Code, Description and Branch.
		/// </summary>
		public void SetStaff(StaffDR staffDR)
		{
			this.Row["Staff"] = 0;
			this.Row["StaffCode"] = "";
			this.Row["StaffDescription"] = "";
			this.Row["StaffBranch"] = 0;
			if(staffDR != null)
			{
				this.Row["Staff"] = staffDR.Oid;
				this.Row["StaffCode"] = staffDR.Code;
				this.Row["StaffDescription"] = staffDR.Description;
				this.Row["StaffBranch"] = staffDR.Branch;
			}
		}

		/// <summary>
		/// Uses the same clear-then-fill order: a null contact point leaves ContactPoint at 0 and
		/// ContactPointAddress empty.
		/// </summary>
		public void SetContactPoint(ContactPointDR contactPointDR)
		{
			this.Row["ContactPoint"] = 0;
			this.Row["ContactPointAddress"] = "";
			if(contactPointDR != null)
			{
				this.Row["ContactPoint"] = contactPointDR.Oid;
				this.Row["ContactPointAddress"] = contactPointDR.Address;
			}
		}

		/// <summary>
		/// BranchCode and BranchDescription come from the branch passed here. They are separate
		/// from StaffBranch, which SetStaff copies from the staff row, so the two branch values can
		/// differ.
		/// </summary>
		public void SetBranch(BranchDR branchDR)
		{
			this.Row["Branch"] = 0;
			this.Row["BranchCode"] = "";
			this.Row["BranchDescription"] = "";
			if(branchDR != null)
			{
				this.Row["Branch"] = branchDR.Oid;
				this.Row["BranchCode"] = branchDR.Code;
				this.Row["BranchDescription"] = branchDR.Description;
			}
		}
	}
}
