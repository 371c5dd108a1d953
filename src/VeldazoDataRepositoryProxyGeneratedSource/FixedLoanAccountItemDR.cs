using System;
using System.Data;
using Veldazo;

namespace Veldazo
{
    /// <summary>
    /// Typed wrapper over one fixed loan account item row: an amount with the nullable int columns
    /// AccountVariableField and FixedLoanAccount.
    /// </summary>
    public class FixedLoanAccountItemDR:VeldazoDR
    {
		public FixedLoanAccountItemDR( DataRow row )
        {
			Row = row;
		}
		
		
		public override VeldazoDBColumn[] GetColumnDefinitions	{	get	{	return DBColumnDefinitions; }	
		}
		
        
        /// <summary>
        /// The AccountVariableField column is a read/write property.
        /// Data Type: int                       
        /// Size: 0                     
        /// Nullable: true                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public int AccountVariableField
        {
                // Nullable int column read as int. A stored null cannot be distinguished from the
                // converted value, and the setter cannot write DBNull.
                get { return HelperObject.ObjectToInt(this.Row["AccountVariableField"]); }
                set { this.Row["AccountVariableField"] = value; }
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
        /// The FixedLoanAccount column is a read/write property.
        /// Data Type: int                       
        /// Size: 0                     
        /// Nullable: true                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public int FixedLoanAccount
        {
                get { return HelperObject.ObjectToInt(this.Row["FixedLoanAccount"]); }
                set { this.Row["FixedLoanAccount"] = value; }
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
			// This is a direct cast rather than a HelperObject call, so the column must hold a
			// non-null int or the read throws InvalidCastException. The property is read-only.
			get { return (int)this.Row["OptimisticLockField"]; }
        }

        

        /// <summary>
        /// Same shape as the other row wrappers: OID is marked by a fifth argument of true, and
        /// OptimisticLockField passes false there.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
            {
                new VeldazoDBColumn("AccountVariableField", SqlDbType.Int),
                new VeldazoDBColumn("Amount", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("FixedLoanAccount", SqlDbType.Int),
                new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
                new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false)
            };
    }
}
