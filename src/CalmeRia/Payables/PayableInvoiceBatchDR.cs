/*
 * Wraps one payable invoice batch DataRow in typed properties and builds the DataSet that holds a
 * batch together with its lines. ConstructDataSet assembles a header table from
 * DBColumnDefinitions with one blank row, plus a line table whose schema comes from
 * PayableInvoiceBatchLineDR, so rows of that table can be wrapped by that class. Every getter
 * reads its column through a HelperObject conversion and every setter writes the value straight
 * into Row, with no caching or checks in between.
 */
using System;
using System.Data;


namespace Veldazo
{
    /// <summary>
    /// All members work through the inherited Row, so several wrappers over the same DataRow see
    /// each other's changes at once.
    /// </summary>
    public class PayableInvoiceBatchDR : VeldazoDR
    {
        /// <summary>
        /// The properties index Row by column name, so the row's table must contain every column in
        /// DBColumnDefinitions; the DataRow indexer throws for a name the table lacks.
        /// </summary>
        public PayableInvoiceBatchDR(DataRow row)
        {
            base.Row = row;
        }

        public PayableInvoiceBatchDR(DataSet ds) : base(ds)
        {
        }

        /// <summary>
        /// Stored batch columns, read by VeldazoDR.AddColumnsToTable in ConstructDataSet and
        /// returned by GetColumnDefinitions. A new property needs its column listed here as well,
        /// or its Row lookup fails on tables built by ConstructDataSet.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{
			new VeldazoDBColumn("OID",							SqlDbType.Int,0,false, true),
			new VeldazoDBColumn("BatchNumber",					SqlDbType.Int),
			new VeldazoDBColumn("Branch",						SqlDbType.Int),
			new VeldazoDBColumn("InvoiceDate",					SqlDbType.DateTime),
			new VeldazoDBColumn("DueDate",						SqlDbType.DateTime),
			new VeldazoDBColumn("PayableAccount",				SqlDbType.Int),
			new VeldazoDBColumn("PurchaseOrderDetails",			SqlDbType.VarChar,256),
			new VeldazoDBColumn("RoundingAmount",				SqlDbType.Decimal,0,false),
			new VeldazoDBColumn("SupplierInvoiceNo",			SqlDbType.VarChar,70),
            new VeldazoDBColumn("OurReference",					SqlDbType.VarChar, 70),
            new VeldazoDBColumn("Amount",						SqlDbType.Decimal,0,false),
            new VeldazoDBColumn("PayableInvoice",                SqlDbType.Int),
            new VeldazoDBColumn("EnteredByUser", SqlDbType.Int),
            new VeldazoDBColumn("EnteredByDateTime", SqlDbType.DateTime),
            new VeldazoDBColumn("ApprovedByUser", SqlDbType.Int),
            new VeldazoDBColumn("ApprovedByDateTime", SqlDbType.DateTime),
            new VeldazoDBColumn("UrgentPayment", SqlDbType.Bit)
		};

        /// <summary>
        /// Adds nothing, since every batch column is stored; ConstructDataSet still calls it at the
        /// same step as the line table's version.
        /// </summary>
        public static void AddNonDBColumnsToTable(DataTable table)
        {
            // none
        }

        /// <summary>
        /// Returns a new DataSet with two tables, PayableInvoiceBatch holding exactly one new row
        /// and PayableInvoiceBatchLine holding none, so line rows are added later by the caller.
        /// </summary>
        public static DataSet ConstructDataSet()
        {
            DataSet result = new DataSet();

            DataTable payableInvoiceBatchTable = new DataTable("PayableInvoiceBatch");
            // Stored columns go in first and non-DB columns second, the same order used for the
            // line table below.
            VeldazoDR.AddColumnsToTable(payableInvoiceBatchTable, PayableInvoiceBatchDR.DBColumnDefinitions);
            PayableInvoiceBatchDR.AddNonDBColumnsToTable(payableInvoiceBatchTable);
            result.Tables.Add(payableInvoiceBatchTable);

            // Create basic record
            payableInvoiceBatchTable.Rows.Add(payableInvoiceBatchTable.NewRow());

            // No DataRelation is created between the two tables, so nothing in the DataSet checks
            // that a line row's PayableInvoiceBatch value matches the batch row.
            DataTable payableInvoiceLineTable = new DataTable("PayableInvoiceBatchLine");
            VeldazoDR.AddColumnsToTable(payableInvoiceLineTable, PayableInvoiceBatchLineDR.DBColumnDefinitions);
            PayableInvoiceBatchLineDR.AddNonDBColumnsToTable(payableInvoiceLineTable);
            result.Tables.Add(payableInvoiceLineTable);

            return result;
        }

        #region "interface methods"

        /// <summary>
        /// Returns the shared static array itself, so changing its elements through this property
        /// changes them for every instance.
        /// </summary>
        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            get { return DBColumnDefinitions; }
        }

        #endregion

        #region "properties"

        /// <summary>
        /// No setter, so OID changes only through Row itself.
        /// </summary>
        public int Oid
        {
            get
            {
                return HelperObject.ObjectToInt(Row["OID"]);
            }
        }

        public int BatchNumber
        {
            get
            {
                return HelperObject.ObjectToInt(Row["BatchNumber"]);
            }
            set
            {
                Row["BatchNumber"] = value;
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

        /// <summary>
        /// The setter stores the DateTime unchanged; an unset date reads back as whatever
        /// HelperObject.ObjectToDateTime returns for an empty column value.
        /// </summary>
        public DateTime InvoiceDate
        {
            get
            {
                return HelperObject.ObjectToDateTime(Row["InvoiceDate"]);
            }
            set
            {
                Row["InvoiceDate"] = value;
            }
        }

        public DateTime DueDate
        {
            get
            {
                return HelperObject.ObjectToDateTime(Row["DueDate"]);
            }
            set
            {
                Row["DueDate"] = value;
            }
        }

        public int PayableAccount
        {
            get
            {
                return HelperObject.ObjectToInt(Row["PayableAccount"]);
            }
            set
            {
                Row["PayableAccount"] = value;
            }
        }

        public string PurchaseOrderDetails
        {
            get
            {
                return HelperObject.ObjectToString(Row["PurchaseOrderDetails"]);
            }
            set
            {
                Row["PurchaseOrderDetails"] = value;
            }
        }

        public decimal RoundingAmount
        {
            get
            {
                return HelperObject.ObjectToDecimal(Row["RoundingAmount"]);
            }
            set
            {
                Row["RoundingAmount"] = value;
            }
        }

        /// <summary>
        /// Stored as entered; this class neither derives it from the line rows nor adds
        /// RoundingAmount to it.
        /// </summary>
        public decimal Amount
        {
            get
            {
                return HelperObject.ObjectToDecimal(Row["Amount"]);
            }
            set
            {
                Row["Amount"] = value;
            }
        }

        public string SupplierInvoiceNo
        {
            get
            {
                return HelperObject.ObjectToString(Row["SupplierInvoiceNo"]);
            }
            set
            {
                Row["SupplierInvoiceNo"] = value;
            }
        }

        public string OurReference
        {
            get
            {
                return HelperObject.ObjectToString(Row["OurReference"]);
            }
            set
            {
                Row["OurReference"] = value;
            }
        }

        public int PayableInvoice
        {
            get
            {
                return HelperObject.ObjectToInt(Row["PayableInvoice"]);
            }
            set
            {
                Row["PayableInvoice"] = value;
            }
        }

        /// <summary>
        /// User and time live in separate columns with separate setters; setting EnteredByUser does
        /// not stamp EnteredByDateTime, and the same holds for the approval pair below.
        /// </summary>
        public int EnteredByUser
        {
            get
            {
                return HelperObject.ObjectToInt(Row["EnteredByUser"]);
            }
            set
            {
                Row["EnteredByUser"] = value;
            }
        }

        public DateTime EnteredByDateTime
        {
            get
            {
                return HelperObject.ObjectToDateTime(Row["EnteredByDateTime"]);
            }
            set
            {
                Row["EnteredByDateTime"] = value;
            }
        }

        public int ApprovedByUser
        {
            get
            {
                return HelperObject.ObjectToInt(Row["ApprovedByUser"]);
            }
            set
            {
                Row["ApprovedByUser"] = value;
            }
        }

        public DateTime ApprovedByDateTime
        {
            get
            {
                return HelperObject.ObjectToDateTime(Row["ApprovedByDateTime"]);
            }
            set
            {
                Row["ApprovedByDateTime"] = value;
            }
        }

        /// <summary>
        /// Stores the bool as given into the Bit column; the getter converts it back through
        /// HelperObject.ObjectToBool.
        /// </summary>
        public bool UrgentPayment
        {
            get
            {
                return HelperObject.ObjectToBool(Row["UrgentPayment"]);
            }
            set
            {
                Row["UrgentPayment"] = value;
            }
        }
        #endregion
    }
}
