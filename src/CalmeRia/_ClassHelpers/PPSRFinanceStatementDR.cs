/*
 * Wraps the PPSRFinanceStatement row, the header record that debtor and collateral rows point to
 * through their PPSRFinanceStatement int columns. Most properties read through HelperObject
 * conversions and write the value straight into the row. ConstructDataSet builds an empty
 * three-table DataSet from the column lists of this class, PPSRDebtorDR and PPSRCollateralDR,
 * ready to be filled in or bound.
 */
using System;
using System.Data;

using System.Data.SqlClient;

namespace Veldazo {
    public class PPSRFinanceStatementDR : VeldazoDR {
        /// <summary>
        /// This list is the master table's schema inside ConstructDataSet. Adding a column here
        /// without a matching property leaves the column reachable only through Row.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = {
            new VeldazoDBColumn("ActionRequired", SqlDbType.Int, 0, false),
            new VeldazoDBColumn("Active", SqlDbType.Bit),
            new VeldazoDBColumn("Audit", SqlDbType.Int),
            new VeldazoDBColumn("BillingTransactionNo", SqlDbType.Int),
            new VeldazoDBColumn("Code", SqlDbType.VarChar, 70),
            new VeldazoDBColumn("DebtorPin", SqlDbType.VarChar, 70),
            new VeldazoDBColumn("Description", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("DischargedDateTime", SqlDbType.DateTime),
            new VeldazoDBColumn("DischargeRequestDateTime", SqlDbType.DateTime),
            new VeldazoDBColumn("ExpiryDate", SqlDbType.DateTime),
            new VeldazoDBColumn("FinanceStatementPin", SqlDbType.VarChar, 70),
            new VeldazoDBColumn("Id", SqlDbType.VarChar, 70),
            new VeldazoDBColumn("LastPostedDateTime", SqlDbType.DateTime),
            new VeldazoDBColumn("ManualDischargeDateTime", SqlDbType.DateTime),
            new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
            new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
            new VeldazoDBColumn("PPSRErrorMessage", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("RenewDate", SqlDbType.DateTime),
            new VeldazoDBColumn("RenewRequestDate", SqlDbType.DateTime),
            new VeldazoDBColumn("StartDate", SqlDbType.DateTime),
            new VeldazoDBColumn("Status", SqlDbType.Int, 0, false),
            new VeldazoDBColumn("VerNo", SqlDbType.VarChar, 70)
        };
        public PPSRFinanceStatementDR(DataRow row) {
            Row = row;
        }

        public static void AddNonDBColumnsToTable(DataTable table) {
        }

        public override VeldazoDBColumn[] GetColumnDefinitions {
            get { return DBColumnDefinitions; }
        }

        public enumPPSRFinanceStatementActionRequired ActionRequired {
            // The ActionRequired value is cast from the stored int to an enum declared outside
            // this class. Unlike the debtor enum, its members are not visible here.
            get { return (enumPPSRFinanceStatementActionRequired)(HelperObject.ObjectToInt(Row["ActionRequired"])); }
            set { Row["ActionRequired"] = value; }
        }

        public bool Active {
            get { return HelperObject.ObjectToBool(Row["Active"]); }
            set { Row["Active"] = value; }
        }

        public int Audit {
            get { return HelperObject.ObjectToInt(Row["Audit"]); }
            set { Row["Audit"] = value; }
        }

        public int BillingTransactionNo {
            get { return HelperObject.ObjectToInt(Row["BillingTransactionNo"]); }
            set { Row["BillingTransactionNo"] = value; }
        }

        public string Code {
            get { return HelperObject.ObjectToString(Row["Code"]); }
            set { Row["Code"] = value; }
        }

        public string DebtorPin {
            get { return HelperObject.ObjectToString(Row["DebtorPin"]); }
            set { Row["DebtorPin"] = value; }
        }

        public string Description {
            get { return HelperObject.ObjectToString(Row["Description"]); }
            set { Row["Description"] = value; }
        }

        public DateTime DischargedDateTime {
            // Every DateTime property reads through HelperObject.ObjectToDateTime, so what an
            // empty date column reads back as depends on that helper, not on this class.
            get { return HelperObject.ObjectToDateTime(Row["DischargedDateTime"]); }
            set { Row["DischargedDateTime"] = value; }
        }

        public DateTime DischargeRequestDateTime {
            get { return HelperObject.ObjectToDateTime(Row["DischargeRequestDateTime"]); }
            set { Row["DischargeRequestDateTime"] = value; }
        }

        public DateTime ExpiryDate {
            get { return HelperObject.ObjectToDateTime(Row["ExpiryDate"]); }
            set { Row["ExpiryDate"] = value; }
        }

        public string FinanceStatementPin {
            get { return HelperObject.ObjectToString(Row["FinanceStatementPin"]); }
            set { Row["FinanceStatementPin"] = value; }
        }

        public string Id {
            get { return HelperObject.ObjectToString(Row["Id"]); }
            set { Row["Id"] = value; }
        }

        public DateTime LastPostedDateTime {
            get { return HelperObject.ObjectToDateTime(Row["LastPostedDateTime"]); }
            set { Row["LastPostedDateTime"] = value; }
        }

        public DateTime ManualDischargeDateTime {
            get { return HelperObject.ObjectToDateTime(Row["ManualDischargeDateTime"]); }
            set { Row["ManualDischargeDateTime"] = value; }
        }

        public int Oid {
            get { return HelperObject.ObjectToInt(Row["OID"]); }
        }

        public int OptimisticLockField {
            // This is a plain unbox, so it throws on DBNull. In a DataSet from ConstructDataSet,
            // the single new row holds whatever default AddColumnsToTable gives this column.
            get { return ((int)Row["OptimisticLockField"]); }
        }

        public string PPSRErrorMessage {
            get { return HelperObject.ObjectToString(Row["PPSRErrorMessage"]); }
            set { Row["PPSRErrorMessage"] = value; }
        }

        public DateTime RenewDate {
            get { return HelperObject.ObjectToDateTime(Row["RenewDate"]); }
            set { Row["RenewDate"] = value; }
        }

        public DateTime RenewRequestDate {
            get { return HelperObject.ObjectToDateTime(Row["RenewRequestDate"]); }
            set { Row["RenewRequestDate"] = value; }
        }

        public DateTime StartDate {
            get { return HelperObject.ObjectToDateTime(Row["StartDate"]); }
            set { Row["StartDate"] = value; }
        }

        public enumPPSRFinanceStatementStatus Status {
            // The Status value is cast from the stored int without a range check, like
            // ActionRequired.
            get { return (enumPPSRFinanceStatementStatus)(HelperObject.ObjectToInt(Row["Status"])); }
            set { Row["Status"] = value; }
        }

        public string VerNo {
            get { return HelperObject.ObjectToString(Row["VerNo"]); }
            set { Row["VerNo"] = value; }
        }

        /// <summary>
        /// This builds the DataSet in a fixed order: master first, then debtor, then collateral.
        /// Each table gets its columns before anything else touches it. Callers can reach the
        /// tables by name as ds.Tables["PPSRFinanceStatement"], "PPSRDebtor" and "PPSRCollateral".
        /// </summary>
        public static DataSet ConstructDataSet() {
            DataSet ds = new DataSet();
            // create the master table
            DataTable table;
            table = new DataTable("PPSRFinanceStatement");
            // The columns must exist before the row is created at the Rows.Add call below, because
            // NewRow shapes the row from the table's current columns.
            AddColumnsToTable(table, DBColumnDefinitions);
            AddNonDBColumnsToTable(table);
            ds.Tables.Add(table);
            // Only the master table gets a row. The result is exactly one blank finance statement
            // row that a PPSRFinanceStatementDR can wrap as Rows[0]. The debtor and collateral
            // tables start empty.
            table.Rows.Add(table.NewRow());
            // debtor
            table = new DataTable("PPSRDebtor");
            // The child tables use the other classes' static column lists and their own
            // AddNonDBColumnsToTable hooks, which are empty today, so the three schemas stay
            // defined in one place each.
            AddColumnsToTable(table, PPSRDebtorDR.DBColumnDefinitions);
            PPSRDebtorDR.AddNonDBColumnsToTable(table);
            ds.Tables.Add(table);
            // collateral
            table = new DataTable("PPSRCollateral");
            AddColumnsToTable(table, PPSRCollateralDR.DBColumnDefinitions);
            PPSRCollateralDR.AddNonDBColumnsToTable(table);
            // No DataRelation is added. The link from child rows to the master row is held only as
            // plain int values in their PPSRFinanceStatement columns.
            ds.Tables.Add(table);
            return ds;
        }
    }
}
