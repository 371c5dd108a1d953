using System;
using System.Data;
using Veldazo;

namespace Veldazo
{
    /// <summary>
    /// Typed wrapper over one fixed loan account payment row: a payment number and date, a Posted
    /// flag, and the nullable int column FixedLoanAccount.
    /// </summary>
    public class FixedLoanAccountPaymentDR:VeldazoDR
    {
		public FixedLoanAccountPaymentDR( DataRow row )
        {
			Row = row;
		}
		
		
		public override VeldazoDBColumn[] GetColumnDefinitions	{	get	{	return DBColumnDefinitions; }	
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
                // Nullable int column typed int. A stored null reads back as whatever ObjectToInt
                // returns, and the setter cannot write DBNull.
                get { return HelperObject.ObjectToInt(this.Row["FixedLoanAccount"]); }
                set { this.Row["FixedLoanAccount"] = value; }
        }
        /// <summary>
        /// The Number column is a read/write property.
        /// Data Type: int                       
        /// Size: 0                     
        /// Nullable: false                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public int Number
        {
                get { return HelperObject.ObjectToInt(this.Row["Number"]); }
                set { this.Row["Number"] = value; }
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
			// Direct cast rather than a HelperObject call, so a DBNull or non-int value throws
			// InvalidCastException. There is no setter.
			get { return (int)this.Row["OptimisticLockField"]; }
        }
        /// <summary>
        /// The PaymentDate column is a read/write property.
        /// Data Type: DateTime                       
        /// Size: 0                     
        /// Nullable: false                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public DateTime PaymentDate
        {
                get { return HelperObject.ObjectToDateTime(this.Row["PaymentDate"]); }
                set { this.Row["PaymentDate"] = value; }
        }
        /// <summary>
        /// The Posted column is a read/write property.
        /// Data Type: bool                       
        /// Size: 0                     
        /// Nullable: false                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public bool Posted
        {
                // Reads go through ObjectToBool, so the property always yields true or false,
                // whatever the column holds.
                get { return HelperObject.ObjectToBool(this.Row["Posted"]); }
                set { this.Row["Posted"] = value; }
        }
        

        /// <summary>
        /// OID alone gets a fifth argument of true. Number uses the four-argument form with false,
        /// like the non-nullable decimal columns in the other wrappers.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
            {
                new VeldazoDBColumn("FixedLoanAccount", SqlDbType.Int),
                new VeldazoDBColumn("Number", SqlDbType.Int, 0, false),
                new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
                new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
                new VeldazoDBColumn("PaymentDate", SqlDbType.DateTime),
                new VeldazoDBColumn("Posted", SqlDbType.Bit)
            };
    }
}
