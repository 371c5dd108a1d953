using System;
using System.Data;

namespace Veldazo
{
	/// <summary>
	/// Data row for accessing the StaffReportingBranch table in a DataSet.
	/// </summary>
	public class StaffReportingBranchDR : VeldazoDR
	{
		/// <summary>
		/// Wraps a StaffReportingBranch row. Its Staff and Branch Oids have no setters and are set
		/// only via SetStaff and SetBranch, which also fill the display columns.
		/// </summary>
		public StaffReportingBranchDR(DataRow row) {Row = row;} // Constructor

        /// <summary>
        /// Add the non-database columns used for displaying the data in the form.
        /// </summary>
        public static void AddNonDBColumnsToTable(DataTable table)
        {
            AddColumnToTable(table, "StaffCode", typeof(System.String));
            AddColumnToTable(table, "StaffDescription", typeof(System.String));
            AddColumnToTable(table, "BranchCode", typeof(System.String));
            AddColumnToTable(table, "BranchDescription", typeof(System.String));
        }

        public static VeldazoDBColumn[]  DBColumnDefinitions = new VeldazoDBColumn[]
        { 
            new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
            new VeldazoDBColumn("Staff", SqlDbType.Int),
            new VeldazoDBColumn("Branch", SqlDbType.Int)
        };

        public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; }}
        
        public int Oid { get { return HelperObject .ObjectToInt(Row["OID"]); }}
        public int Staff { get { return HelperObject .ObjectToInt(Row["Staff"]); }}
        public int Branch { get { return HelperObject .ObjectToInt(Row["Branch"]); }}

        /// <summary>
        /// Set the staff for this row. 
        /// Does nothing if staffDR == null.
        /// </summary>
        public void SetStaff(StaffDR staffDR)
        {
            if (staffDR != null)
            {
                // Needs StaffCode and StaffDescription from AddNonDBColumnsToTable; a table
                // without them throws ArgumentException here, and SetBranch likewise needs
                // BranchCode and BranchDescription.
                Row["Staff"] = staffDR.Oid;
                Row["StaffCode"] = staffDR.Code;
                Row["StaffDescription"] = staffDR.Description;
            }
        }
        /// <summary>
        /// Set the branch for this row. 
        /// Does nothing if branchDR == null.
        /// </summary>
        public void SetBranch(BranchDR branchDR)
        {
            if (branchDR != null)
            {
                Row["Branch"] = branchDR.Oid;
                Row["BranchCode"] = branchDR.Code;
                Row["BranchDescription"] = branchDR.Description;
            }
        }

        /// <summary>
        /// Get a SQL string for the list of branches for a staff member.
        /// </summary>
        public static string GetStaffBranchSelectionRestriction(DataTable table)
        {
            // A null or empty table yields an empty string, because SQL rejects IN with an empty
            // list.
            if (table == null || table.Rows.Count == 0) {return "";}

            // The leading AND requires an existing WHERE clause. Rows with Branch 2, 5 and 9 give
            // " AND Branch.Oid in (2, 5, 9 ) ".
            string restriction = " AND Branch.Oid in (";
            
            bool firstTime = true;
            
            foreach (DataRow dr in table.Rows)
            {
                StaffReportingBranchDR staffBranchDR = new StaffReportingBranchDR(dr);
                if (firstTime)
                {
                    firstTime = false;
                }
                else
                {
                    restriction += ", ";
                }
                // Branch is an int, so concatenation adds only numeric text.
                restriction += staffBranchDR.Branch;
            }
            
            restriction += " ) ";
            
            return restriction;
        }
	}
}
