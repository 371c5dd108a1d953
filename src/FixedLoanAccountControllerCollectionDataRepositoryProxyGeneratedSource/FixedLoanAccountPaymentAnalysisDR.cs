using System;
using System.Data;
using Veldazo;

namespace Veldazo
{
    /// <summary>
    /// Typed wrapper over one payment analysis row: an amount together with the nullable int
    /// columns FixedLoanAccountItem and FixedLoanAccountPayment.
    /// </summary>
    public class FixedLoanAccountPaymentAnalysisDR:VeldazoDR
    {
		public FixedLoanAccountPaymentAnalysisDR( DataRow row )
        {
			Row = row;
		}
		
		
		public override VeldazoDBColumn[] GetColumnDefinitions	{	get	{	return DBColumnDefinitions; }	
		}
		
        
        /// <summary>
        /// The Amount column is a read/write property.
        /// Data Type: decimal                       
        /// Size: 0                     
        /// Nullable: false                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public decimal Amount
        {
                get { return HelperObject.ObjectToDecimal(this.Row["Amount"]); }
                set { this.Row["Amount"] = value; }
        }
        /// <summary>
        /// The FixedLoanAccountItem column is a read/write property.
        /// Data Type: int                       
        /// Size: 0                     
        /// Nullable: true                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public int FixedLoanAccountItem
        {
                // Nullable in the table but int here. A null cannot be written back, and what a
                // read returns for it depends on ObjectToInt.
                get { return HelperObject.ObjectToInt(this.Row["FixedLoanAccountItem"]); }
                set { this.Row["FixedLoanAccountItem"] = value; }
        }
        /// <summary>
        /// The FixedLoanAccountPayment column is a read/write property.
        /// Data Type: int                       
        /// Size: 0                     
        /// Nullable: true                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public int FixedLoanAccountPayment
        {
                get { return HelperObject.ObjectToInt(this.Row["FixedLoanAccountPayment"]); }
                set { this.Row["FixedLoanAccountPayment"] = value; }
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
			// Unlike the other getters this is a direct cast, so a DBNull or non-int value throws
			// InvalidCastException. With no setter, the lock value is never changed through this
			// wrapper.
			get { return (int)this.Row["OptimisticLockField"]; }
        }

        

        /// <summary>
        /// OID alone has a fifth argument of true. OptimisticLockField passes false there, and it
        /// is the only column the docs put in the concurrency check.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
            {
                new VeldazoDBColumn("Amount", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("FixedLoanAccountItem", SqlDbType.Int),
                new VeldazoDBColumn("FixedLoanAccountPayment", SqlDbType.Int),
                new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
                new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false)
            };
    }
}
