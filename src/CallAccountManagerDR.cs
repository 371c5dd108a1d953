/*
 * Gives typed access to one DataRow whose columns are listed in DBColumnDefinitions. Each getter
 * converts the raw cell through HelperObject, except OptimisticLockField, which casts directly.
 * Each setter writes the value straight into the wrapped row, so a change is visible in the owning
 * DataTable as soon as it is made. The same static array is returned by the GetColumnDefinitions
 * override for every instance.
 */
using System;
using System.Data;

namespace Veldazo
{
    public class CallAccountManagerDR : VeldazoDR
    {
        public static VeldazoDBColumn[] DBColumnDefinitions =
			new VeldazoDBColumn[] {
                new VeldazoDBColumn("AccountTypeGroup", SqlDbType.Int),
                new VeldazoDBColumn("CallAccountMaintenanceSecurityRole", SqlDbType.Int),
                new VeldazoDBColumn("CallAccountReadSecurityRole", SqlDbType.Int),
                new VeldazoDBColumn("CallAccountUpdateSecurityRole", SqlDbType.Int),
                new VeldazoDBColumn("MonthEndDate", SqlDbType.DateTime),
                new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
                new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false)
			};

        /// <summary>
        /// Keeps a reference to the given row, so all properties below read and write that row
        /// rather than a copy.
        /// </summary>
        public CallAccountManagerDR(DataRow row)
        {
            this.Row = row;
        }

        public static void AddNonDBColumnsToTable(DataTable table)
        {

            //No calculated columns
        }

        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            get { return DBColumnDefinitions; }
        }
        
        public int AccountTypeGroup
        {
            get { return HelperObject.ObjectToInt(Row["AccountTypeGroup"]); }
            set { Row["AccountTypeGroup"] = value; }
        }
        public int CallAccountMaintenanceSecurityRole
        {
            get { return HelperObject.ObjectToInt(Row["CallAccountMaintenanceSecurityRole"]); }
            set { Row["CallAccountMaintenanceSecurityRole"] = value; }
        }
        public int CallAccountReadSecurityRole
        {
            get { return HelperObject.ObjectToInt(Row["CallAccountReadSecurityRole"]); }
            set { Row["CallAccountReadSecurityRole"] = value; }
        }
        public int CallAccountUpdateSecurityRole
        {
            get { return HelperObject.ObjectToInt(Row["CallAccountUpdateSecurityRole"]); }
            set { Row["CallAccountUpdateSecurityRole"] = value; }
        }
        public DateTime MonthEndDate
        {
            get { return HelperObject.ObjectToDateTime(Row["MonthEndDate"]); }
            set { Row["MonthEndDate"] = value; }
        }
        /// <summary>
        /// Oid and OptimisticLockField have no setters, so the only way to change them is through
        /// Row directly.
        /// </summary>
        public int Oid
        {
            get { return HelperObject.ObjectToInt(Row["OID"]); }
        }
        public int OptimisticLockField
        {
            // A plain cast instead of HelperObject: a DBNull cell throws InvalidCastException, so
            // the row must already hold an int here.
            get { return ((int)Row["OptimisticLockField"]); }
        }
    }
}
