using System;
using System.Data;
using Veldazo;

namespace Veldazo
{
    /// <summary>
    /// Typed wrapper over one fixed loan account manager row: a closure tolerance, a bank rate, two
    /// group columns, five security role columns and a month end date.
    /// </summary>
    public class FixedLoanAccountManagerDR:VeldazoDR
    {
		public FixedLoanAccountManagerDR( DataRow row )
        {
			Row = row;
		}
		
		
		public override VeldazoDBColumn[] GetColumnDefinitions	{	get	{	return DBColumnDefinitions; }	
		}
		
        
        /// <summary>
        /// The AccountClosureTolerance column is a read/write property.
        /// Data Type: decimal                       
        /// Size: 0                     
        /// Nullable: false                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public decimal AccountClosureTolerance
        {
                get { return HelperObject.ObjectToDecimal(this.Row["AccountClosureTolerance"]); }
                set { this.Row["AccountClosureTolerance"] = value; }
        }
        /// <summary>
        /// The AccountTypeGroup column is a read/write property.
        /// Data Type: int                       
        /// Size: 0                     
        /// Nullable: true                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public int AccountTypeGroup
        {
                get { return HelperObject.ObjectToInt(this.Row["AccountTypeGroup"]); }
                set { this.Row["AccountTypeGroup"] = value; }
        }
        /// <summary>
        /// The BankRate column is a read/write property.
        /// Data Type: decimal                       
        /// Size: 0                     
        /// Nullable: false                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public decimal BankRate
        {
                // This BankRate is a separate column from FixedLoanAccountDR.BankRate. A write
                // here changes only this row.
                get { return HelperObject.ObjectToDecimal(this.Row["BankRate"]); }
                set { this.Row["BankRate"] = value; }
        }
        /// <summary>
        /// The BorrowersGroup column is a read/write property.
        /// Data Type: int                       
        /// Size: 0                     
        /// Nullable: true                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public int BorrowersGroup
        {
                get { return HelperObject.ObjectToInt(this.Row["BorrowersGroup"]); }
                set { this.Row["BorrowersGroup"] = value; }
        }
        /// <summary>
        /// The EarlyTerminationDocumentCreateSecurityRole column is a read/write property.
        /// Data Type: int                       
        /// Size: 0                     
        /// Nullable: true                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public int EarlyTerminationDocumentCreateSecurityRole
        {
                // All five security role columns are nullable ints. Each read returns an int from
                // ObjectToInt, and each setter can only store an int, never DBNull.
                get { return HelperObject.ObjectToInt(this.Row["EarlyTerminationDocumentCreateSecurityRole"]); }
                set { this.Row["EarlyTerminationDocumentCreateSecurityRole"] = value; }
        }
        /// <summary>
        /// The EarlyTerminationSecurityRole column is a read/write property.
        /// Data Type: int                       
        /// Size: 0                     
        /// Nullable: true                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public int EarlyTerminationSecurityRole
        {
                get { return HelperObject.ObjectToInt(this.Row["EarlyTerminationSecurityRole"]); }
                set { this.Row["EarlyTerminationSecurityRole"] = value; }
        }
        /// <summary>
        /// The FixedLoanAccountReadSecurityRole column is a read/write property.
        /// Data Type: int                       
        /// Size: 0                     
        /// Nullable: true                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public int FixedLoanAccountReadSecurityRole
        {
                get { return HelperObject.ObjectToInt(this.Row["FixedLoanAccountReadSecurityRole"]); }
                set { this.Row["FixedLoanAccountReadSecurityRole"] = value; }
        }
        /// <summary>
        /// The FixedLoanAccountUpdateSecurityRole column is a read/write property.
        /// Data Type: int                       
        /// Size: 0                     
        /// Nullable: true                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public int FixedLoanAccountUpdateSecurityRole
        {
                get { return HelperObject.ObjectToInt(this.Row["FixedLoanAccountUpdateSecurityRole"]); }
                set { this.Row["FixedLoanAccountUpdateSecurityRole"] = value; }
        }
        /// <summary>
        /// The FixedLoanMaintenanceSecurityRole column is a read/write property.
        /// Data Type: int                       
        /// Size: 0                     
        /// Nullable: true                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public int FixedLoanMaintenanceSecurityRole
        {
                get { return HelperObject.ObjectToInt(this.Row["FixedLoanMaintenanceSecurityRole"]); }
                set { this.Row["FixedLoanMaintenanceSecurityRole"] = value; }
        }
        /// <summary>
        /// The MonthEndDate column is a read/write property.
        /// Data Type: DateTime                       
        /// Size: 0                     
        /// Nullable: false                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public DateTime MonthEndDate
        {
                // Read through ObjectToDateTime, so what a missing value becomes is decided there
                // rather than surfacing as DBNull.
                get { return HelperObject.ObjectToDateTime(this.Row["MonthEndDate"]); }
                set { this.Row["MonthEndDate"] = value; }
        }
        /// <summary>
        /// The Oid column is a read only property.
        /// Data Type: int                       
        /// Size: 0                     
        /// Nullable: false                      
        /// Is Identity: true                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public int Oid
        {
			get { return HelperObject.ObjectToInt(this.Row["OID"]); }
        }
        /// <summary>
        /// The OptimisticLockField column is an exposed database attribute.
        /// Data Type: Int32                     
        /// Size: 0                     
        /// Nullable: false                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: true                   
        /// </summary>       
        public int OptimisticLockField
        {
			// Direct cast, so this throws InvalidCastException if the column holds DBNull or a
			// non-int. There is no setter.
			get { return (int)this.Row["OptimisticLockField"]; }
        }

        

        /// <summary>
        /// Listed alphabetically, like the other wrappers. The fifth argument is true only for OID,
        /// which the docs mark as identity.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
            {
                new VeldazoDBColumn("AccountClosureTolerance", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("AccountTypeGroup", SqlDbType.Int),
                new VeldazoDBColumn("BankRate", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("BorrowersGroup", SqlDbType.Int),
                new VeldazoDBColumn("EarlyTerminationDocumentCreateSecurityRole", SqlDbType.Int),
                new VeldazoDBColumn("EarlyTerminationSecurityRole", SqlDbType.Int),
                new VeldazoDBColumn("FixedLoanAccountReadSecurityRole", SqlDbType.Int),
                new VeldazoDBColumn("FixedLoanAccountUpdateSecurityRole", SqlDbType.Int),
                new VeldazoDBColumn("FixedLoanMaintenanceSecurityRole", SqlDbType.Int),
                new VeldazoDBColumn("MonthEndDate", SqlDbType.DateTime),
                new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
                new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false)
            };
    }
}
