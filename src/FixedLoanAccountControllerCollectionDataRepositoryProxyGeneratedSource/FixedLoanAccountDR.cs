using System;
using System.Data;
using Veldazo;

namespace Veldazo
{
    /// <summary>
    /// Typed wrapper over one fixed loan account row. Each property reads or writes the column of
    /// the same name, and DBColumnDefinitions lists those columns for the base class.
    /// </summary>
    public class FixedLoanAccountDR:VeldazoDR
    {
		public FixedLoanAccountDR( DataRow row )
        {
			Row = row;
		}
		
		
		/// <summary>
		/// Returns the static array, so every instance shares one definition list. Changing an
		/// element changes it for all rows.
		/// </summary>
		public override VeldazoDBColumn[] GetColumnDefinitions	{	get	{	return DBColumnDefinitions; }	
		}
		
        
        /// <summary>
        /// The AdministrationCharge column is a read/write property.
        /// Data Type: decimal                       
        /// Size: 0                     
        /// Nullable: false                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public decimal AdministrationCharge
        {
                // Reads go through HelperObject.ObjectToDecimal, so the property never returns
                // null. What a DBNull turns into is decided there.
                get { return HelperObject.ObjectToDecimal(this.Row["AdministrationCharge"]); }
                // The setter boxes the value straight into the row. The DataRow indexer throws if
                // the column is missing or the value cannot be converted to the column's type.
                set { this.Row["AdministrationCharge"] = value; }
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
                get { return HelperObject.ObjectToDecimal(this.Row["BankRate"]); }
                set { this.Row["BankRate"] = value; }
        }
        /// <summary>
        /// The ChurnDays column is a read/write property.
        /// Data Type: int                       
        /// Size: 0                     
        /// Nullable: true                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public int ChurnDays
        {
                // ChurnDays is nullable in the table but typed int here. A null cannot be told
                // apart from whatever ObjectToInt returns for it, and the setter can never write
                // DBNull back.
                get { return HelperObject.ObjectToInt(this.Row["ChurnDays"]); }
                set { this.Row["ChurnDays"] = value; }
        }
        /// <summary>
        /// The DepositAmount column is a read/write property.
        /// Data Type: decimal                       
        /// Size: 0                     
        /// Nullable: false                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public decimal DepositAmount
        {
                get { return HelperObject.ObjectToDecimal(this.Row["DepositAmount"]); }
                set { this.Row["DepositAmount"] = value; }
        }
        /// <summary>
        /// The DirectDebitUseSchedule column is a read/write property.
        /// Data Type: bool                       
        /// Size: 0                     
        /// Nullable: true                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public bool DirectDebitUseSchedule
        {
                // Same for this nullable bit column: reads fold a null into a bool, and the setter
                // cannot restore a null.
                get { return HelperObject.ObjectToBool(this.Row["DirectDebitUseSchedule"]); }
                set { this.Row["DirectDebitUseSchedule"] = value; }
        }
        /// <summary>
        /// The FinanceCharge column is a read/write property.
        /// Data Type: decimal                       
        /// Size: 0                     
        /// Nullable: false                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public decimal FinanceCharge
        {
                get { return HelperObject.ObjectToDecimal(this.Row["FinanceCharge"]); }
                set { this.Row["FinanceCharge"] = value; }
        }
        /// <summary>
        /// The InitialAmount column is a read/write property.
        /// Data Type: decimal                       
        /// Size: 0                     
        /// Nullable: false                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public decimal InitialAmount
        {
                get { return HelperObject.ObjectToDecimal(this.Row["InitialAmount"]); }
                set { this.Row["InitialAmount"] = value; }
        }
        /// <summary>
        /// The Interest column is a read/write property.
        /// Data Type: decimal                       
        /// Size: 0                     
        /// Nullable: false                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public decimal Interest
        {
                get { return HelperObject.ObjectToDecimal(this.Row["Interest"]); }
                set { this.Row["Interest"] = value; }
        }
        /// <summary>
        /// The InternalRateReturn column is a read/write property.
        /// Data Type: decimal                       
        /// Size: 0                     
        /// Nullable: false                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public decimal InternalRateReturn
        {
                get { return HelperObject.ObjectToDecimal(this.Row["InternalRateReturn"]); }
                set { this.Row["InternalRateReturn"] = value; }
        }
        /// <summary>
        /// The LoanApplicationIRR column is a read/write property.
        /// Data Type: decimal                       
        /// Size: 0                     
        /// Nullable: false                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public decimal LoanApplicationIRR
        {
                // This column and InternalRateReturn are stored separately. Writing one leaves the
                // other unchanged.
                get { return HelperObject.ObjectToDecimal(this.Row["LoanApplicationIRR"]); }
                set { this.Row["LoanApplicationIRR"] = value; }
        }
        /// <summary>
        /// The LossDays column is a read/write property.
        /// Data Type: int                       
        /// Size: 0                     
        /// Nullable: true                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public int LossDays
        {
                // LossDays has the same nullable-int handling as ChurnDays.
                get { return HelperObject.ObjectToInt(this.Row["LossDays"]); }
                set { this.Row["LossDays"] = value; }
        }
        /// <summary>
        /// The LossRate column is a read/write property.
        /// Data Type: decimal                       
        /// Size: 0                     
        /// Nullable: false                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public decimal LossRate
        {
                get { return HelperObject.ObjectToDecimal(this.Row["LossRate"]); }
                set { this.Row["LossRate"] = value; }
        }
        /// <summary>
        /// The MaintenanceAmount column is a read/write property.
        /// Data Type: decimal                       
        /// Size: 0                     
        /// Nullable: false                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public decimal MaintenanceAmount
        {
                get { return HelperObject.ObjectToDecimal(this.Row["MaintenanceAmount"]); }
                set { this.Row["MaintenanceAmount"] = value; }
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
			// The key is "OID" as listed in DBColumnDefinitions, not the property's own spelling.
			// There is no setter because the column is an identity value assigned by the database.
			get { return HelperObject.ObjectToInt(this.Row["OID"]); }
        }
        /// <summary>
        /// The OtherCharge column is a read/write property.
        /// Data Type: decimal                       
        /// Size: 0                     
        /// Nullable: false                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public decimal OtherCharge
        {
                get { return HelperObject.ObjectToDecimal(this.Row["OtherCharge"]); }
                set { this.Row["OtherCharge"] = value; }
        }
        /// <summary>
        /// The PaymentFrequency column is a read/write property.
        /// Data Type: int                       
        /// Size: 0                     
        /// Nullable: false                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public enumFrequency PaymentFrequency
        {
                // The int is cast to enumFrequency without a range check, so an undefined number
                // passes through unchanged.
                get { return (enumFrequency) HelperObject.ObjectToInt(this.Row["PaymentFrequency"]); }
                // The value is written as the boxed enum, and the getter reads it back through
                // ObjectToInt.
                set { this.Row["PaymentFrequency"] = value; }
        }
        /// <summary>
        /// The PaymentInterestRate column is a read/write property.
        /// Data Type: decimal                       
        /// Size: 0                     
        /// Nullable: false                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public decimal PaymentInterestRate
        {
                get { return HelperObject.ObjectToDecimal(this.Row["PaymentInterestRate"]); }
                set { this.Row["PaymentInterestRate"] = value; }
        }
        /// <summary>
        /// The PerPayCharge column is a read/write property.
        /// Data Type: decimal                       
        /// Size: 0                     
        /// Nullable: false                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public decimal PerPayCharge
        {
                get { return HelperObject.ObjectToDecimal(this.Row["PerPayCharge"]); }
                set { this.Row["PerPayCharge"] = value; }
        }
        /// <summary>
        /// The RefinanceAmount column is a read/write property.
        /// Data Type: decimal                       
        /// Size: 0                     
        /// Nullable: false                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public decimal RefinanceAmount
        {
                get { return HelperObject.ObjectToDecimal(this.Row["RefinanceAmount"]); }
                set { this.Row["RefinanceAmount"] = value; }
        }
        /// <summary>
        /// The SettlementDate column is a read/write property.
        /// Data Type: DateTime                       
        /// Size: 0                     
        /// Nullable: true                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public DateTime SettlementDate
        {
                // SettlementDate is nullable in the table, but with a DateTime property an unset
                // date cannot be written back as null.
                get { return HelperObject.ObjectToDateTime(this.Row["SettlementDate"]); }
                set { this.Row["SettlementDate"] = value; }
        }
        /// <summary>
        /// The TerminationAmount column is a read/write property.
        /// Data Type: decimal                       
        /// Size: 0                     
        /// Nullable: false                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public decimal TerminationAmount
        {
                get { return HelperObject.ObjectToDecimal(this.Row["TerminationAmount"]); }
                set { this.Row["TerminationAmount"] = value; }
        }
        /// <summary>
        /// The WriteOffAmount column is a read/write property.
        /// Data Type: decimal                       
        /// Size: 0                     
        /// Nullable: false                      
        /// Is Identity: false                   
        /// Is in Concurrency Check: false                   
        /// </summary>       
        public decimal WriteOffAmount
        {
                get { return HelperObject.ObjectToDecimal(this.Row["WriteOffAmount"]); }
                set { this.Row["WriteOffAmount"] = value; }
        }
        

        /// <summary>
        /// Column list returned by GetColumnDefinitions, in alphabetical order. OID is the only
        /// entry with a fifth argument of true, matching its identity flag in the property docs.
        /// The field is public, static and not readonly, so replacing the array affects every
        /// instance.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
            {
                new VeldazoDBColumn("AdministrationCharge", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("BankRate", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("ChurnDays", SqlDbType.Int),
                new VeldazoDBColumn("DepositAmount", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("DirectDebitUseSchedule", SqlDbType.Bit),
                new VeldazoDBColumn("FinanceCharge", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("InitialAmount", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("Interest", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("InternalRateReturn", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("LoanApplicationIRR", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("LossDays", SqlDbType.Int),
                new VeldazoDBColumn("LossRate", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("MaintenanceAmount", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
                new VeldazoDBColumn("OtherCharge", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("PaymentFrequency", SqlDbType.Int, 0, false),
                new VeldazoDBColumn("PaymentInterestRate", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("PerPayCharge", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("RefinanceAmount", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("SettlementDate", SqlDbType.DateTime),
                new VeldazoDBColumn("TerminationAmount", SqlDbType.Decimal, 0, false),
                new VeldazoDBColumn("WriteOffAmount", SqlDbType.Decimal, 0, false)
            };
    }
}
