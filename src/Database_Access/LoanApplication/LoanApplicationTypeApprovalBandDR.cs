namespace Veldazo
{
using System;
using System.Data;

	/// <summary>
	/// This is the Data Row class for the LoanApplicationTypeApprovalBand table. It has been setup
	/// specifically for this table and allows you to access columns by name and in doing so
	/// allows for the naming convention to change without causing problems with reference to
	/// to the underlying database.
	/// </summary>
	public class LoanApplicationTypeApprovalBandDR : VeldazoDR
	{
		/// <summary>
		/// Constructor, containing the data row of the LoanApplicationTypeApprovalBand
		/// </summary>
		/// <param name="row">The record to load</param>
		public LoanApplicationTypeApprovalBandDR( DataRow row )
		{
			// The band's accessors read and write this row by column name, so its table must hold
			// every column in DBColumnDefinitions.
			this.Row = row;
		}

		/// <summary>
		/// Returns the Schema for the this table, used by all classes in the Parent interface.
		/// </summary>
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get
			{
				// Every instance returns the same static array, so the schema is shared, not per
				// row.
				return DBColumnDefinitions;
			}
		}

		#region Schema of the LoanApplicationTypeApprovalBand Table
		/// <summary>
		/// Schema of this table, returned by GetColumnDefinitions
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
			{
				new VeldazoDBColumn( "BandCeiling", SqlDbType.Decimal, 0, false ),
				new VeldazoDBColumn( "LoanApplicationType", SqlDbType.Int ),
				new VeldazoDBColumn( "OID", SqlDbType.Int, 0, false, /* IsMainKey */ true ),
				new VeldazoDBColumn( "OptimisticLockField", SqlDbType.Int, 0, false, /* IsMainKey */ false ),
				new VeldazoDBColumn( "SecurityRoleLoanApprove", SqlDbType.Int ),
				new VeldazoDBColumn( "SecurityRoleLoanSecond", SqlDbType.Int ),
				new VeldazoDBColumn( "SecurityRolePayoutApprove", SqlDbType.Int ),
				new VeldazoDBColumn( "SecurityRolePayoutSecond", SqlDbType.Int ),
			};
		#endregion

		#region Public Properties
		/// <summary>
		/// Access the BandCeiling field
		/// </summary>
		public decimal BandCeiling
		{
			get
			{
				// Stored and returned as a single value. Nothing here orders bands or compares
				// this ceiling with other rows that have the same LoanApplicationType.
				return HelperObject.ObjectToDecimal(this.Row["BandCeiling"]);
			}
			set
			{
				this.Row["BandCeiling"] = value;
			}
		}

		/// <summary>
		/// Access the LoanApplicationType field
		/// </summary>
		public int LoanApplicationType
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["LoanApplicationType"]);
			}
			set
			{
				this.Row["LoanApplicationType"] = value;
			}
		}

		/// <summary>
		/// Access the MainKeyField field
		/// </summary>
		public int Oid
		{
			get
			{
				// The key has no setter and can only be read through this wrapper.
				return HelperObject.ObjectToInt(this.Row["OID"]);
			}
		}

		/// <summary>
		/// Access the OptimisticLockField field
		/// </summary>
		public int OptimisticLockField
		{
			get
			{
				// Direct cast, unlike the HelperObject calls. A DBNull or non-int cell throws
				// InvalidCastException rather than being converted.
				return (int)this.Row["OptimisticLockField"];
			}
		}

		/// <summary>
		/// Access the SecurityRoleLoanApprove field
		/// </summary>
		public int SecurityRoleLoanApprove
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["SecurityRoleLoanApprove"]);
			}
			set
			{
				this.Row["SecurityRoleLoanApprove"] = value;
			}
		}

		/// <summary>
		/// Access the SecurityRoleLoanSecond field
		/// </summary>
		public int SecurityRoleLoanSecond
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["SecurityRoleLoanSecond"]);
			}
			set
			{
				this.Row["SecurityRoleLoanSecond"] = value;
			}
		}

		/// <summary>
		/// Access the SecurityRolePayoutApprove field
		/// </summary>
		public int SecurityRolePayoutApprove
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["SecurityRolePayoutApprove"]);
			}
			set
			{
				this.Row["SecurityRolePayoutApprove"] = value;
			}
		}

		/// <summary>
		/// Access the SecurityRolePayoutSecond field
		/// </summary>
		public int SecurityRolePayoutSecond
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["SecurityRolePayoutSecond"]);
			}
			set
			{
				this.Row["SecurityRolePayoutSecond"] = value;
			}
		}

		#endregion
	}
}
