/*
 * Wraps a receivable invoice header row, along with display columns for its receivable and bill-to
 * accounts, its linked account transaction and its branch. ConstructDataSet builds a DataSet with
 * two tables: a ReceivableInvoice header table holding one blank row, and an empty
 * ReceivableInvoiceLine table whose schema comes from ReceivableInvoiceLineDR. Both tables get
 * their non-DB columns as well as their DB columns, so the lookup properties on each wrapper can
 * be read without an unknown-column exception. No DataRelation is created between the two tables
 * here; the lines link to the header only through their ReceivableInvoice int column.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Veldazo;

namespace Veldazo
{
    public class ReceivableInvoiceDR : VeldazoDR
    {
        public ReceivableInvoiceDR(DataRow row)
        {
            Row = row;
        }
        public ReceivableInvoiceDR(DataSet ds)
            : base(ds)
        {

        }


        /// <summary>
        /// Most of these columns are strings, but AccountTransactionAmount is typed decimal and
        /// AccountTransactionTransactionDate is typed DateTime, so values stored in them must
        /// convert to those types. Adding the columns twice to one table throws
        /// DuplicateNameException.
        /// </summary>
        public static void AddNonDBColumnsToTable(DataTable table)
        {
            table.Columns.Add(new DataColumn("ReceivableAccountCode", typeof(string)));
            table.Columns.Add(new DataColumn("ReceivableAccountDescription", typeof(string)));
            table.Columns.Add(new DataColumn("BillToReceivableAccountCode", typeof(string)));
            table.Columns.Add(new DataColumn("BillToReceivableAccountDescription", typeof(string)));

            table.Columns.Add(new DataColumn("AccountTransactionOurReference", typeof(string)));
            table.Columns.Add(new DataColumn("AccountTransactionYourReference", typeof(string)));
            table.Columns.Add(new DataColumn("AccountTransactionAmount", typeof(decimal)));
            table.Columns.Add(new DataColumn("AccountTransactionTransactionDate", typeof(DateTime)));

            table.Columns.Add(new DataColumn("BranchCode", typeof(string)));
        }


        /// <summary>
        /// Every Row["..."] key used by the DB-backed properties below must appear in this list, or
        /// the indexer throws ArgumentException for the missing column.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
            {
                new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
                new VeldazoDBColumn("Branch", SqlDbType.Int),
                new VeldazoDBColumn("Staff", SqlDbType.Int),
                new VeldazoDBColumn("AccountTransaction", SqlDbType.Int),
                new VeldazoDBColumn("ReceivableAccount", SqlDbType.Int),
                new VeldazoDBColumn("BillToReceivableAccount", SqlDbType.Int),
                new VeldazoDBColumn("CashSalePaymentDetails", SqlDbType.VarChar, 255),
                new VeldazoDBColumn("ClientNotes", SqlDbType.VarChar, 2000),
                new VeldazoDBColumn("InvoiceDeliveredDateTime", SqlDbType.DateTime),
                new VeldazoDBColumn("OverrideBillToAddress", SqlDbType.VarChar, 255),
                new VeldazoDBColumn("OverrideBillToName", SqlDbType.VarChar, 70),
                new VeldazoDBColumn("PackingSlipNos", SqlDbType.VarChar, 255),
                new VeldazoDBColumn("RoundingAmount", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("MarginApprovedBy", SqlDbType.Int),
                new VeldazoDBColumn("TotalAdvertisingSpotsOnInvoice", SqlDbType.Int)
            };





        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            get { return DBColumnDefinitions; }
        }

        #region Non DB properties
        /// <summary>
        /// AccountTransaction, ReceivableAccount, BillToReceivableAccount, Branch, Staff and
        /// MarginApprovedBy hold int ids of other records. Their display columns (codes,
        /// descriptions, transaction details) are separate non-DB columns.
        /// </summary>
        public int AccountTransaction { get { return HelperObject.ObjectToInt(Row["AccountTransaction"]); } set { Row["AccountTransaction"] = value; } }
        public int BillToReceivableAccount { get { return HelperObject.ObjectToInt(Row["BillToReceivableAccount"]); } set { Row["BillToReceivableAccount"] = value; } }
        public int Branch { get { return HelperObject.ObjectToInt(Row["Branch"]); } set { Row["Branch"] = value; } }
        public int Staff { get { return HelperObject.ObjectToInt(Row["Staff"]); } set { Row["Staff"] = value; } }
        public string CashSalePaymentDetails { get { return HelperObject.ObjectToString(Row["CashSalePaymentDetails"]); } set { Row["CashSalePaymentDetails"] = value; } }
        public string ClientNotes { get { return HelperObject.ObjectToString(Row["ClientNotes"]); } set { Row["ClientNotes"] = value; } }
        public DateTime InvoiceDeliveredDateTime { get { return HelperObject.ObjectToDateTime(Row["InvoiceDeliveredDateTime"]); } set { Row["InvoiceDeliveredDateTime"] = value; } }
        /// <summary>
        /// Read-only: there is no setter for OID on this wrapper.
        /// </summary>
        public int Oid { get { return HelperObject.ObjectToInt(Row["OID"]); } }
        public string OverrideBillToAddress { get { return HelperObject.ObjectToString(Row["OverrideBillToAddress"]); } set { Row["OverrideBillToAddress"] = value; } }
        public string OverrideBillToName { get { return HelperObject.ObjectToString(Row["OverrideBillToName"]); } set { Row["OverrideBillToName"] = value; } }
        public int ReceivableAccount { get { return HelperObject.ObjectToInt(Row["ReceivableAccount"]); } set { Row["ReceivableAccount"] = value; } }
        public decimal RoundingAmount { get { return HelperObject.ObjectToDecimal(Row["RoundingAmount"]); } set { Row["RoundingAmount"] = value; } }
        public string PackingSlipNos { get { return HelperObject.ObjectToString(Row["PackingSlipNos"]); } set { Row["PackingSlipNos"] = value; } }
        public int MarginApprovedBy  { get { return HelperObject.ObjectToInt(Row["MarginApprovedBy"]); } set { Row["MarginApprovedBy"] = value; } }
        
        public int TotalAdvertisingSpotsOnInvoice { get { return HelperObject.ObjectToInt(Row["TotalAdvertisingSpotsOnInvoice"]); } set { Row["TotalAdvertisingSpotsOnInvoice"] = value; } }

        /// <summary>
        /// The account, transaction and branch display properties from here to the end of the
        /// region have no setters, so they only report what is already in the non-DB columns.
        /// </summary>
        public string ReceivableAccountCode { get { return HelperObject.ObjectToString(Row["ReceivableAccountCode"]); } }
        public string ReceivableAccountDescription { get { return HelperObject.ObjectToString(Row["ReceivableAccountDescription"]); } }
        public string BillToReceivableAccountCode { get { return HelperObject.ObjectToString(Row["BillToReceivableAccountCode"]); } }
        public string BillToReceivableAccountDescription { get { return HelperObject.ObjectToString(Row["BillToReceivableAccountDescription"]); } }

        public string AccountTransactionOurReference { get { return HelperObject.ObjectToString(Row["AccountTransactionOurReference"]); } }
        public string AccountTransactionYourReference { get { return HelperObject.ObjectToString(Row["AccountTransactionYourReference"]); } }
        public DateTime AccountTransactionTransactionDate { get { return HelperObject.ObjectToDateTime(Row["AccountTransactionTransactionDate"]); } }
        public decimal AccountTransactionAmount { get { return HelperObject.ObjectToDecimal(Row["AccountTransactionAmount"]); } }

        public string BranchCode { get { return HelperObject.ObjectToString(Row["BranchCode"]); } }
        
        #endregion

        /// <summary>
        /// The order matters: DB columns and then non-DB columns are added to the header table
        /// before its row is created, so the new row has every column.
        /// </summary>
        public static DataSet ConstructDataSet()
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("ReceivableInvoice");
            VeldazoDR.AddColumnsToTable(dt, DBColumnDefinitions);
            AddNonDBColumnsToTable(dt);
            ds.Tables.Add(dt);

            

            // The header row is added with no values set, so each column keeps its default until a
            // caller fills it.
            DataRow row = dt.NewRow();
            dt.Rows.Add(row);


            // Reusing the local dt is harmless because the header table is already in ds.Tables;
            // from here on dt refers only to the line table.
            dt = new DataTable("ReceivableInvoiceLine");
            VeldazoDR.AddColumnsToTable(dt, ReceivableInvoiceLineDR.DBColumnDefinitions);
            ReceivableInvoiceLineDR.AddNonDBColumnsToTable(dt);
            // The line table is added with no rows, so callers add lines themselves.
            ds.Tables.Add(dt);

            return ds;
        }
    }
}
