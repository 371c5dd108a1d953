/*
 * Wraps one row of a table pairing a branch with a TillCloseDateTime value, plus branch code and
 * description columns beside the DB columns; each property reads or writes the wrapped row
 * directly.
 */
using System;
using System.Data;

using Veldazo;

namespace Veldazo
{
    public class CashBookTillCloseDR : VeldazoDR
    {
        public static VeldazoDBColumn[] DBColumnDefinitions = { 
            new VeldazoDBColumn( "Branch", SqlDbType.Int),
            new VeldazoDBColumn( "OID", SqlDbType.Int, 0, false, true ),
            new VeldazoDBColumn( "OptimisticLockField", SqlDbType.Int, 0,  false, false),
            new VeldazoDBColumn( "TillCloseDateTime", SqlDbType.DateTime),
        };

        public CashBookTillCloseDR( DataRow row )
        {
            Row = row;
        }

        /// <summary>
        /// BranchCode and BranchDescription sit outside DBColumnDefinitions, so
        /// GetColumnDefinitions does not report them, and this class only reads them.
        /// </summary>
        public static void AddNonDBColumnsToTable( DataTable table )
        {
            AddColumnToTable( table, "BranchCode", typeof( System.String ) );
            AddColumnToTable( table, "BranchDescription", typeof( System.String ) );
        }

        public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }

        public int Branch
        {
            set { Row["Branch"] = value; }
            get { return HelperObject.ObjectToInt( Row["Branch"] ); }
        }
        public int Oid { get { return HelperObject.ObjectToInt( Row["OID"] ); } }

        /// <summary>
        /// Direct cast, so a DBNull value throws InvalidCastException.
        /// </summary>
        public int OptimisticLockField { get { return (int)Row["OptimisticLockField"]; } }

        public DateTime TillCloseDateTime
        {
            set { Row["TillCloseDateTime"] = value; }
            get { return HelperObject.ObjectToDateTime( Row["TillCloseDateTime"] ); }
        }

        public string BranchCode
        {
            // read only field
            get { return HelperObject.ObjectToString( Row["BranchCode"] ); }
        }

        public string BranchDescription
        {
            // read only field
            get { return HelperObject.ObjectToString( Row["BranchDescription"] ); }
        }
    }
}
