/*
 * Wraps one purchase-order DataRow with typed properties: getters convert raw cells through
 * HelperObject, and setters write the value straight back into the row. The static
 * DBColumnDefinitions array describes the persisted columns and is what GetColumnDefinitions
 * returns. AddNonDBColumnsToTable adds five more columns that are not in that array, and the
 * read-only properties over four of them only work on tables that received those columns.
 * ConstructDataSet combines both to build a purchase-order DataSet with line, allocation and
 * delivery-note tables. GetPurchaseOrderNo and GetDeliveryAddress build display strings from this
 * row plus related records passed in by the caller.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace Veldazo
{
    public class PurchaseOrderDR : VeldazoDR
    {
        /// <summary>
        /// Wraps an existing row; every property reads and writes that row directly, so changes
        /// land in its owning DataTable.
        /// </summary>
        public PurchaseOrderDR( DataRow row )
        {
            Row = row;
        }

        public PurchaseOrderDR( DataSet ds )
            : base( ds )
        {
        }

        /// <summary>
        /// Adds columns that are not part of DBColumnDefinitions; call it on any table whose rows
        /// will be read through PackingSlipNos or the three total properties, or those getters
        /// throw ArgumentException from the DataRow indexer.
        /// </summary>
        public static void AddNonDBColumnsToTable( DataTable table )
        {
            // The first four columns are added directly with DataTable.Columns.Add, so calling
            // this twice on one table throws DuplicateNameException.
            table.Columns.Add( new DataColumn( "PackingSlipNos", typeof( string ) ) );
            table.Columns.Add( new DataColumn( "TotalExcludingTaxAmount", typeof( decimal ) ) );
            table.Columns.Add( new DataColumn( "TotalTaxAmount", typeof( decimal ) ) );
            table.Columns.Add( new DataColumn( "TotalIncludingTaxAmount", typeof( decimal ) ) );
            // Supplier goes through the inherited helper rather than Columns.Add, and no property
            // in this class reads it.
            AddColumnToTable( table, "Supplier", typeof( string ) );
        }

        /// <summary>
        /// Returns the shared static array, not a copy, so a change to an entry affects every
        /// PurchaseOrderDR.
        /// </summary>
        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            get
            {
                return DBColumnDefinitions;
            }
        }

        public Int32 Branch
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "Branch" ] );
            }
            set
            {
                Row[ "Branch" ] = value;
            }
        }

        public string Code
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "Code" ] );
            }
            set
            {
                Row[ "Code" ] = value;
            }
        }

        public DateTime ExpectedDeliveryDate
        {
            get
            {
                return HelperObject.ObjectToDateTime( Row[ "ExpectedDeliveryDate" ] );
            }
            set
            {
                Row[ "ExpectedDeliveryDate" ] = value;
            }
        }

        public DateTime ExpectedPaymentDate
        {
            get
            {
                return HelperObject.ObjectToDateTime( Row[ "ExpectedPaymentDate" ] );
            }
            set
            {
                Row[ "ExpectedPaymentDate" ] = value;
            }
        }

        public string InternalNotes
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "InternalNotes" ] );
            }
            set
            {
                Row[ "InternalNotes" ] = value;
            }
        }

        public DateTime LastReceivedDeliveryNoteDateTime
        {
            get
            {
                return HelperObject.ObjectToDateTime( Row[ "LastReceivedDeliveryNoteDateTime" ] );
            }
            set
            {
                Row[ "LastReceivedDeliveryNoteDateTime" ] = value;
            }
        }

        public string LastSupplierDeliveryNote
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "LastSupplierDeliveryNote" ] );
            }
            set
            {
                Row[ "LastSupplierDeliveryNote" ] = value;
            }
        }

        public Int32 Oid
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "OID" ] );
            }
        }

        public Int32 OptimisticLockField
        {
            get
            {
                // Unlike the other getters, this is a direct unboxing cast: the cell must hold a
                // boxed Int32, and DBNull or any other type throws InvalidCastException. There is
                // no setter, so the value is only read through this class.
                return ( Int32 )Row[ "OptimisticLockField" ];
            }
        }

        public DateTime OrderDate
        {
            get
            {
                return HelperObject.ObjectToDateTime( Row[ "OrderDate" ] );
            }
            set
            {
                Row[ "OrderDate" ] = value;
            }
        }

        public Int32 PayableAccount
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "PayableAccount" ] );
            }
            set
            {
                Row[ "PayableAccount" ] = value;
            }
        }

        public Int32 Communication
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "Communication" ] );
            }
            set
            {
                Row[ "Communication" ] = value;
            }
        }

        public enumPurchaseOrderDeliveryType PurchaseOrderDeliveryType
        {
            get
            {
                // Any stored integer converts to the enum, including values with no named member.
                return ( enumPurchaseOrderDeliveryType )HelperObject.ObjectToInt( Row[ "PurchaseOrderDeliveryType" ] );
            }
            set
            {
                Row[ "PurchaseOrderDeliveryType" ] = value;
            }
        }

        public string PurchaseOrderNo
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "PurchaseOrderNo" ] );
            }
            set
            {
                Row[ "PurchaseOrderNo" ] = value;
            }
        }

        public enumPurchaseOrderStatus PurchaseOrderStatus
        {
            get
            {
                // As with the delivery type, an integer with no named member still converts
                // without error.
                return ( enumPurchaseOrderStatus )HelperObject.ObjectToInt( Row[ "PurchaseOrderStatus" ] );
            }
            set
            {
                Row[ "PurchaseOrderStatus" ] = value;
            }
        }

        public string SpecialDeliveryAddress
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "SpecialDeliveryAddress" ] );
            }
            set
            {
                Row[ "SpecialDeliveryAddress" ] = value;
            }
        }

        public Int32 Staff
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "Staff" ] );
            }
            set
            {
                Row[ "Staff" ] = value;
            }
        }

        public string SupplierContractRef
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "SupplierContractRef" ] );
            }
            set
            {
                Row[ "SupplierContractRef" ] = value;
            }
        }

        public string SupplierNotes
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "SupplierNotes" ] );
            }
            set
            {
                Row[ "SupplierNotes" ] = value;
            }
        }

        public Int32 TransportContactPoint
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "TransportContactPoint" ] );
            }
            set
            {
                Row[ "TransportContactPoint" ] = value;
            }
        }

        public DateTime TransportDateTime
        {
            get
            {
                return HelperObject.ObjectToDateTime( Row[ "TransportDateTime" ] );
            }
            set
            {
                Row[ "TransportDateTime" ] = value;
            }
        }

        public Int32 ReceivableAccount
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "ReceivableAccount" ] );
            }
            set
            {
                Row[ "ReceivableAccount" ] = value;
            }
        }

        public string ReceivableClientOrderNo
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "ReceivableClientOrderNo" ] );
            }
            set
            {
                Row[ "ReceivableClientOrderNo" ] = value;
            }
        }

        public Int32 SalesOrder
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "SalesOrder" ] );
            }
            set
            {
                Row[ "SalesOrder" ] = value;
            }
        }

        public Int32 SalesQuote
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "SalesQuote" ] );
            }
            set
            {
                Row[ "SalesQuote" ] = value;
            }
        }

        public Int32 Truck
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "Truck" ] );
            }
            set
            {
                Row[ "Truck" ] = value;
            }
        }

        public string PurchaseOrderStatusString
        {
            get
            {
                // Enum.ToString gives the member name, or the plain number when the stored value
                // matches no member.
                return PurchaseOrderStatus.ToString();
            }
        }

        public string PackingSlipNos
        {
            get
            {
                // Read-only: the value is filled in by whoever populates the row, not by this
                // class.
                return HelperObject.ObjectToString( Row[ "PackingSlipNos" ] );
            }
        }

        public decimal TotalExcludingTaxAmount
        {
            get
            {
                // These three totals have no setters and no matching persisted column; they are
                // read from the non-DB columns.
                return HelperObject.ObjectToDecimal( Row[ "TotalExcludingTaxAmount" ] );
            }
        }

        public decimal TotalTaxAmount
        {
            get
            {
                return HelperObject.ObjectToDecimal( Row[ "TotalTaxAmount" ] );
            }
        }

        public decimal TotalIncludingTaxAmount
        {
            get
            {
                return HelperObject.ObjectToDecimal( Row[ "TotalIncludingTaxAmount" ] );
            }
        }

        public string ReceivableClientOrderedBy
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "ReceivableClientOrderedBy" ] );
            }
            set
            {
                Row[ "ReceivableClientOrderedBy" ] = value;
            }
        }

        // only to be called after Branch is set
        public string GetPurchaseOrderNo( PayableManagerDR payableManagerDR, BranchDR branchDR, StaffDR staffDR )
        {
            // Concatenates up to three codes with no separator. For example, branch code "SYD",
            // Code "1042" and staff code "JB" with the ExternalStaffCode style give "SYD1042JB";
            // with any other style, or with staffDR null, the result is "SYD1042".
            string purchaseOrderNo = "";
            // A null branchDR simply leaves the branch prefix out instead of failing.
            if ( branchDR != null )
            {
                purchaseOrderNo += branchDR.Code;
            }
            purchaseOrderNo += Code;
            // The && short-circuits, so payableManagerDR is only dereferenced when staffDR is
            // non-null; a null payableManagerDR with a non-null staffDR throws
            // NullReferenceException.
            if ( staffDR != null && payableManagerDR.PurchaseOrderCodeStyle == enumPurchaseOrderCodeStyle.ExternalStaffCode )
            {
                purchaseOrderNo += staffDR.Code;
            }
            return purchaseOrderNo;
        }

        public string GetDeliveryAddress( BranchDR branchDR )
        {
            // The result is settled in two stages: first the address itself, then the delivery
            // type, which can overwrite it with a fixed message.
            string deliveryAddress = "";
            // A non-empty special address wins over the branch address. branchDR is only
            // dereferenced on the else path, so it may be null when SpecialDeliveryAddress is set.
            if ( !string.IsNullOrEmpty( SpecialDeliveryAddress ) )
            {
                deliveryAddress = SpecialDeliveryAddress;
            }
            else
            {
                deliveryAddress = branchDR.ActualAddress;
            }
            // These checks run after the address is chosen, so they override it whatever was
            // found. For example, a special address "12 Dock Rd" with type
            // TransportClientToDeliver returns "Do Not Deliver - Client Will Collect".
            if ( PurchaseOrderDeliveryType == enumPurchaseOrderDeliveryType.TransportNotRequired )
            {
                deliveryAddress = "Do Not Deliver - Will Collect";
            }
            // Both checks compare the same property, so at most one of them can match.
            if ( PurchaseOrderDeliveryType == enumPurchaseOrderDeliveryType.TransportClientToDeliver )
            {
                deliveryAddress = "Do Not Deliver - Client Will Collect";
            }
            return deliveryAddress;
        }

        public static DataSet ConstructDataSet()
        {
            // Builds four tables. The PurchaseOrder header table is seeded with one row from
            // NewRow, which is created after all its columns are added, so that row has every DB
            // and non-DB column. The line, allocation and delivery-note tables start empty. No
            // DataRelations or constraints are created between the tables.
            DataSet ds = new DataSet();
            DataTable table = new DataTable( "PurchaseOrder" );
            // Persisted columns come first and the non-DB columns after, for each table, using
            // each class's own static definitions.
            VeldazoDR.AddColumnsToTable( table, DBColumnDefinitions );
            AddNonDBColumnsToTable( table );
            ds.Tables.Add( table );
            // NewRow only creates the row, so Rows.Add is needed for it to belong to the table.
            table.Rows.Add( table.NewRow() );

            table = new DataTable( "PurchaseOrderLine" );
            VeldazoDR.AddColumnsToTable( table, PurchaseOrderLineDR.DBColumnDefinitions );
            PurchaseOrderLineDR.AddNonDBColumnsToTable( table );
            ds.Tables.Add( table );

            table = new DataTable( "PurchaseOrderLineAllocation" );
            VeldazoDR.AddColumnsToTable( table, PurchaseOrderLineAllocationDR.DBColumnDefinitions );
            PurchaseOrderLineAllocationDR.AddNonDBColumnsToTable( table );
            ds.Tables.Add( table );

            table = new DataTable( "DeliveryNote" );
            VeldazoDR.AddColumnsToTable( table, DeliveryNoteDR.DBColumnDefinitions );
            DeliveryNoteDR.AddNonDBColumnsToTable( table );
            ds.Tables.Add( table );

            return ds;
        }

        /// <summary>
        /// Lists 27 persisted columns in the same order as the properties above. The five columns
        /// added by AddNonDBColumnsToTable are deliberately absent. The lengths given here, such as
        /// 70 for Code and 100 for PurchaseOrderNo, are not checked by the string setters, which
        /// store whatever they are given.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions =
            new VeldazoDBColumn[] {
                new VeldazoDBColumn( "Branch", SqlDbType.Int ),
                new VeldazoDBColumn( "Code", SqlDbType.VarChar, 70 ),
                new VeldazoDBColumn( "ExpectedDeliveryDate", SqlDbType.DateTime ),
                new VeldazoDBColumn( "ExpectedPaymentDate", SqlDbType.DateTime ),
                new VeldazoDBColumn( "InternalNotes", SqlDbType.VarChar, 255 ),
                new VeldazoDBColumn( "LastReceivedDeliveryNoteDateTime", SqlDbType.DateTime ),
                new VeldazoDBColumn( "LastSupplierDeliveryNote", SqlDbType.VarChar, 70 ),
                new VeldazoDBColumn( "OID", SqlDbType.Int, 0, false, true ),
                new VeldazoDBColumn( "OptimisticLockField", SqlDbType.Int, 0, false, false ),
                new VeldazoDBColumn( "OrderDate", SqlDbType.DateTime ),
                new VeldazoDBColumn( "PayableAccount", SqlDbType.Int ),
                new VeldazoDBColumn( "Communication", SqlDbType.Int ),
                new VeldazoDBColumn( "PurchaseOrderDeliveryType", SqlDbType.Int, 0, false ),
                new VeldazoDBColumn( "PurchaseOrderNo", SqlDbType.NVarChar, 100 ),
                new VeldazoDBColumn( "PurchaseOrderStatus", SqlDbType.Int, 0, false ),
                new VeldazoDBColumn( "SpecialDeliveryAddress", SqlDbType.VarChar, 255 ),
                new VeldazoDBColumn( "Staff", SqlDbType.Int ),
                new VeldazoDBColumn( "SupplierContractRef", SqlDbType.VarChar, 70 ),
                new VeldazoDBColumn( "SupplierNotes", SqlDbType.VarChar, 1024 ),
                new VeldazoDBColumn( "TransportContactPoint", SqlDbType.Int ),
                new VeldazoDBColumn( "TransportDateTime", SqlDbType.DateTime ),
                new VeldazoDBColumn( "ReceivableAccount", SqlDbType.Int ),
                new VeldazoDBColumn( "ReceivableClientOrderNo", SqlDbType.VarChar, 70 ),
                new VeldazoDBColumn( "SalesOrder", SqlDbType.Int ),
                new VeldazoDBColumn( "SalesQuote", SqlDbType.Int ),
                new VeldazoDBColumn( "Truck", SqlDbType.Int ),
                new VeldazoDBColumn( "ReceivableClientOrderedBy", SqlDbType.VarChar, 70 )
            };
    }
}
