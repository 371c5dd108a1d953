/*
 * Wraps one DataRow of a general ledger report line and exposes its columns as typed properties,
 * reading through HelperObject conversions and writing straight back into the row.
 * DBColumnDefinitions describes the stored columns, and AddNonDBColumnsToTable adds four string
 * columns that are not in that list and only live in the in-memory table. That table change has to
 * happen before any of the four code properties is read or written, because the DataRow indexer
 * throws when the named column is missing. CheckValidAndSetLastError runs a few field checks,
 * gathers the messages into LastError and throws if any check failed.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Veldazo
{
    public class GeneralLedgerReportLineDR : VeldazoDR
    {
        /// <summary>
        /// Keeps the row by reference, so every setter below changes the row inside its owning
        /// DataTable rather than a copy.
        /// </summary>
        public GeneralLedgerReportLineDR(DataRow row)
        {
            Row = row;
        }

        /// <summary>
        /// Call this once per table before building records that use the code properties; a second
        /// call on the same table throws DuplicateNameException because the column names already
        /// exist.
        /// </summary>
        public static void AddNonDBColumnsToTable(DataTable table)
        {
            table.Columns.Add(new DataColumn("StartAccountCode", typeof(string)));
            table.Columns.Add(new DataColumn("EndAccountCode", typeof(string)));
            table.Columns.Add(new DataColumn("StartAccountTypeCode", typeof(string)));
            table.Columns.Add(new DataColumn("EndAccountTypeCode", typeof(string)));
        }

        /// <summary>
        /// Returns the shared static array, so every record of this type hands back the same column
        /// list instance.
        /// </summary>
        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            get { return DBColumnDefinitions; }
        }

        #region Columns

        /// <summary>
        /// Each name here is also the string the matching property uses to index Row, so renaming a
        /// column means changing both places and the table schema.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
            new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
            new VeldazoDBColumn("GeneralLedgerReport", SqlDbType.Int),
            new VeldazoDBColumn("SortOrder", SqlDbType.Int, 0, false),
            new VeldazoDBColumn("Notes", SqlDbType.VarChar, 254),
            new VeldazoDBColumn("CommandType", SqlDbType.Int, 0, false),
            new VeldazoDBColumn("Description", SqlDbType.VarChar, 254),
            new VeldazoDBColumn("StartAccount", SqlDbType.Int),
            new VeldazoDBColumn("EndAccount", SqlDbType.Int),
            new VeldazoDBColumn("StartAccountType", SqlDbType.Int),
            new VeldazoDBColumn("EndAccountType", SqlDbType.Int),
            new VeldazoDBColumn("IncludeAccountType", SqlDbType.Int),
            new VeldazoDBColumn("IncludeAccountGroup", SqlDbType.Int, 0, false),
            new VeldazoDBColumn("IncludeBranch", SqlDbType.Int),
            new VeldazoDBColumn("IncludeDepartment", SqlDbType.Int),
            new VeldazoDBColumn("IncludeCompany", SqlDbType.Int),
            new VeldazoDBColumn("IncludeDebits", SqlDbType.Bit),
            new VeldazoDBColumn("IncludeCredits", SqlDbType.Bit),
            new VeldazoDBColumn("AddToTotal", SqlDbType.Int),
            new VeldazoDBColumn("GetFromTotal", SqlDbType.Int),
            new VeldazoDBColumn("SwapSignWhenPrinting", SqlDbType.Bit) };

        /// <summary>
        /// Read-only on purpose in this class: there is no setter, so the key can only come from
        /// the row as loaded.
        /// </summary>
        public int Oid
        {
            get { return HelperObject.ObjectToInt(Row["OID"]); }
        }

        public int GeneralLedgerReport
        {
            get { return HelperObject.ObjectToInt(Row["GeneralLedgerReport"]); }
            set { Row["GeneralLedgerReport"] = value; }
        }

        public int SortOrder
        {
            get { return HelperObject.ObjectToInt(Row["SortOrder"]); }
            set { Row["SortOrder"] = value; }
        }

        /// <summary>
        /// The stored int is cast to the enum without a range check, so a value outside the defined
        /// members still comes back as that number typed as the enum.
        /// </summary>
        public enumGeneralLedgerReportCommandType CommandType
        {
            get { return (enumGeneralLedgerReportCommandType)HelperObject.ObjectToInt(Row["CommandType"]); }
            set { Row["CommandType"] = value; }
        }

        public string Notes
        {
            get { return HelperObject.ObjectToString(Row["Notes"]); }
            set { Row["Notes"] = value; }
        }

        public string Description
        {
            get { return HelperObject.ObjectToString(Row["Description"]); }
            set { Row["Description"] = value; }
        }

        public int StartAccount
        {
            get { return HelperObject.ObjectToInt(Row["StartAccount"]); }
            set { Row["StartAccount"] = value; }
        }

        public int EndAccount
        {
            get { return HelperObject.ObjectToInt(Row["EndAccount"]); }
            set { Row["EndAccount"] = value; }
        }

        public int StartAccountType
        {
            get { return HelperObject.ObjectToInt(Row["StartAccountType"]); }
            set { Row["StartAccountType"] = value; }
        }

        public int EndAccountType
        {
            get { return HelperObject.ObjectToInt(Row["EndAccountType"]); }
            set { Row["EndAccountType"] = value; }
        }

        public int IncludeAccountType
        {
            get { return HelperObject.ObjectToInt(Row["IncludeAccountType"]); }
            set { Row["IncludeAccountType"] = value; }
        }

        /// <summary>
        /// Same unchecked int-to-enum cast as CommandType; the setter writes the enum value itself
        /// into the row.
        /// </summary>
        public enumGeneralLedgerAccountGroupSelector IncludeAccountGroup
        {
            get { return (enumGeneralLedgerAccountGroupSelector)HelperObject.ObjectToInt(Row["IncludeAccountGroup"]); }
            set { Row["IncludeAccountGroup"] = value; }
        }

        public int IncludeBranch
        {
            get { return HelperObject.ObjectToInt(Row["IncludeBranch"]); }
            set { Row["IncludeBranch"] = value; }
        }

        public int IncludeDepartment
        {
            get { return HelperObject.ObjectToInt(Row["IncludeDepartment"]); }
            set { Row["IncludeDepartment"] = value; }
        }

        public int IncludeCompany
        {
            get { return HelperObject.ObjectToInt(Row["IncludeCompany"]); }
            set { Row["IncludeCompany"] = value; }
        }

        /// <summary>
        /// IncludeDebits and IncludeCredits are separate flags, so a line can select debits,
        /// credits, both or neither.
        /// </summary>
        public bool IncludeDebits
        {
            get { return HelperObject.ObjectToBool(Row["IncludeDebits"]); }
            set { Row["IncludeDebits"] = value; }
        }

        public bool IncludeCredits
        {
            get { return HelperObject.ObjectToBool(Row["IncludeCredits"]); }
            set { Row["IncludeCredits"] = value; }
        }

        public int AddToTotal
        {
            get { return HelperObject.ObjectToInt(Row["AddToTotal"]); }
            set { Row["AddToTotal"] = value; }
        }

        public int GetFromTotal
        {
            get { return HelperObject.ObjectToInt(Row["GetFromTotal"]); }
            set { Row["GetFromTotal"] = value; }
        }

        public bool SwapSignWhenPrinting
        {
            get { return HelperObject.ObjectToBool(Row["SwapSignWhenPrinting"]); }
            set { Row["SwapSignWhenPrinting"] = value; }
        }
        #endregion

        #region Non DB Columns

        /// <summary>
        /// This and the next three properties only work on tables prepared by
        /// AddNonDBColumnsToTable; they are not among DBColumnDefinitions.
        /// </summary>
        public string StartAccountCode
        {
            get { return HelperObject.ObjectToString(Row["StartAccountCode"]); }
            set { Row["StartAccountCode"] = value; }
        }

        public string EndAccountCode
        {
            get { return HelperObject.ObjectToString(Row["EndAccountCode"]); }
            set { Row["EndAccountCode"] = value; }
        }

        public string StartAccountTypeCode
        {
            get { return HelperObject.ObjectToString(Row["StartAccountTypeCode"]); }
            set { Row["StartAccountTypeCode"] = value; }
        }

        public string EndAccountTypeCode
        {
            get { return HelperObject.ObjectToString(Row["EndAccountTypeCode"]); }
            set { Row["EndAccountTypeCode"] = value; }
        }
        #endregion

        /// <summary>
        /// Runs all three checks before deciding, so one call reports every problem at once instead
        /// of stopping at the first.
        /// </summary>
        public void CheckValidAndSetLastError()
        {
            // Clears the previous result so messages from an earlier call do not carry over into
            // this one.
            LastError = "";
            // Accepts 0 through 10 inclusive; for example, AddToTotal = 12 adds this message while
            // 0 and 10 both pass.
            if (AddToTotal < 0 || AddToTotal > 10)  LastError = HelperString.AddWithComma(LastError, "Add to total can only be between 1 and 10");
            if (GetFromTotal < 0 || GetFromTotal > 10) LastError = HelperString.AddWithComma(LastError, "Get from total can only be between 1 and 10");
            // IsNullOrEmpty rejects both null and the empty string, but whitespace-only notes
            // still pass.
            if (String.IsNullOrEmpty(Notes)) LastError = HelperString.AddWithComma(LastError, "Notes must be entered");

            // Throws only when at least one message was added; e.g. GetFromTotal = 11 with empty
            // Notes gives an exception whose text holds both messages joined by AddWithComma.
            if (!String.IsNullOrEmpty(LastError))  throw new Exception(LastError);
        }
    }
}
