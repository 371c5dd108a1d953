namespace Veldazo
{
using System;
using System.Data;

	/// <summary>
	/// This is the Data Row class for the LoanApplicationType table. It has been setup
	/// specifically for this table and allows you to access columns by name and in doing so
	/// allows for the naming convention to change without causing problems with reference to
	/// to the underlying database.
	/// </summary>
	public class LoanApplicationTypeDR : VeldazoDR
	{
		/// <summary>
		/// Constructor, containing the data row of the LoanApplicationType
		/// </summary>
		/// <param name="row">The record to load</param>
		public LoanApplicationTypeDR( DataRow row )
		{
			// All accessors below index this row by the column names in DBColumnDefinitions, so
			// the row's table must contain each of them.
			this.Row = row;
		}

		/// <summary>
		/// Returns the Schema for the this table, used by all classes in the Parent interface.
		/// </summary>
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get
			{
				// Returns the shared static array, so a change to one definition affects every
				// instance of this type.
				return DBColumnDefinitions;
			}
		}

		#region Schema of the LoanApplicationType Table
		/// <summary>
		/// Schema of this table, returned by GetColumnDefinitions
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
			{
				new VeldazoDBColumn( "AccountType", SqlDbType.Int ),
				new VeldazoDBColumn( "Code", SqlDbType.VarChar, 70 ),
				new VeldazoDBColumn( "Company", SqlDbType.Int ),
				new VeldazoDBColumn( "Currency", SqlDbType.Int ),
				new VeldazoDBColumn( "DealerComplianceLetter", SqlDbType.Int ),
				new VeldazoDBColumn( "DealerNonComplianceLetter", SqlDbType.Int ),
				new VeldazoDBColumn( "DefualtPaymentPeriod", SqlDbType.Int, 0, false ),
				new VeldazoDBColumn( "Description", SqlDbType.VarChar, 255 ),
				new VeldazoDBColumn( "EntityApprovalLetter", SqlDbType.Int ),
				new VeldazoDBColumn( "InterestRate", SqlDbType.Decimal, 0, false ),
				new VeldazoDBColumn( "LoanAgreementLetter", SqlDbType.Int ),
				new VeldazoDBColumn( "LoanApplicationCodePrefix", SqlDbType.VarChar, 70 ),
				new VeldazoDBColumn( "LoanApplicationCoverLetter", SqlDbType.Int ),
				new VeldazoDBColumn( "LoanApplicationNextNumber", SqlDbType.Int ),
				new VeldazoDBColumn( "LoanApplicationQuoteLetter", SqlDbType.Int ),
				new VeldazoDBColumn( "LoanApplicationSummaryLetter", SqlDbType.Int ),
				new VeldazoDBColumn( "OID", SqlDbType.Int, 0, false, /* IsMainKey */ true ),
				new VeldazoDBColumn( "OptimisticLockField", SqlDbType.Int, 0, false, /* IsMainKey */ false ),
				new VeldazoDBColumn( "SettlementEntityGroup", SqlDbType.Int ),
				new VeldazoDBColumn( "UpLiftRate", SqlDbType.Decimal, 0, false ),
				new VeldazoDBColumn( "WithdrawnEntityGroup", SqlDbType.Int ),
			};
		#endregion

		#region Public Properties
		/// <summary>
		/// Access the AccountType field
		/// </summary>
		public int AccountType
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["AccountType"]);
			}
			set
			{
				this.Row["AccountType"] = value;
			}
		}

		/// <summary>
		/// Access the Code field
		/// </summary>
		public string Code
		{
			get
			{
				return HelperObject.ObjectToString(this.Row["Code"]);
			}
			set
			{
				this.Row["Code"] = value;
			}
		}

		/// <summary>
		/// Access the Company field
		/// </summary>
		public int Company
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["Company"]);
			}
			set
			{
				this.Row["Company"] = value;
			}
		}

		/// <summary>
		/// Access the Currency field
		/// </summary>
		public int Currency
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["Currency"]);
			}
			set
			{
				this.Row["Currency"] = value;
			}
		}

		/// <summary>
		/// Access the DealerComplianceLetter field
		/// </summary>
		public int DealerComplianceLetter
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["DealerComplianceLetter"]);
			}
			set
			{
				this.Row["DealerComplianceLetter"] = value;
			}
		}

		/// <summary>
		/// Access the DealerNonComplianceLetter field
		/// </summary>
		public int DealerNonComplianceLetter
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["DealerNonComplianceLetter"]);
			}
			set
			{
				this.Row["DealerNonComplianceLetter"] = value;
			}
		}

		/// <summary>
		/// Access the DefualtPaymentPeriod field
		/// </summary>
		public enumFrequency DefualtPaymentPeriod
		{
			get
			{
				// The stored int is cast to enumFrequency without validation. An integer with no
				// named member comes back as that raw value rather than failing.
				return (enumFrequency)HelperObject.ObjectToInt(this.Row["DefualtPaymentPeriod"]);
			}
			set
			{
				// The key must match the schema entry character for character. Changing the
				// spelling in only one place makes both accessors throw.
				this.Row["DefualtPaymentPeriod"] = value;
			}
		}

		/// <summary>
		/// Access the Description field
		/// </summary>
		public string Description
		{
			get
			{
				return HelperObject.ObjectToString(this.Row["Description"]);
			}
			set
			{
				this.Row["Description"] = value;
			}
		}

		/// <summary>
		/// Access the EntityApprovalLetter field
		/// </summary>
		public int EntityApprovalLetter
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["EntityApprovalLetter"]);
			}
			set
			{
				this.Row["EntityApprovalLetter"] = value;
			}
		}

		/// <summary>
		/// Access the InterestRate field
		/// </summary>
		public decimal InterestRate
		{
			get
			{
				return HelperObject.ObjectToDecimal(this.Row["InterestRate"]);
			}
			set
			{
				this.Row["InterestRate"] = value;
			}
		}

		/// <summary>
		/// Access the LoanAgreementLetter field
		/// </summary>
		public int LoanAgreementLetter
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["LoanAgreementLetter"]);
			}
			set
			{
				this.Row["LoanAgreementLetter"] = value;
			}
		}

		/// <summary>
		/// Access the LoanApplicationCodePrefix field
		/// </summary>
		public string LoanApplicationCodePrefix
		{
			get
			{
				return HelperObject.ObjectToString(this.Row["LoanApplicationCodePrefix"]);
			}
			set
			{
				// Declared VarChar 70 in this schema, against 255 for the column of the same name
				// in LoanApplicationManagerDR. This setter checks neither length.
				this.Row["LoanApplicationCodePrefix"] = value;
			}
		}

		/// <summary>
		/// Access the LoanApplicationCoverLetter field
		/// </summary>
		public int LoanApplicationCoverLetter
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["LoanApplicationCoverLetter"]);
			}
			set
			{
				this.Row["LoanApplicationCoverLetter"] = value;
			}
		}

		/// <summary>
		/// Access the LoanApplicationNextNumber field
		/// </summary>
		public int LoanApplicationNextNumber
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["LoanApplicationNextNumber"]);
			}
			set
			{
				// Stored as given. Nothing here increments it or checks it against the value
				// already in the row.
				this.Row["LoanApplicationNextNumber"] = value;
			}
		}

		/// <summary>
		/// Access the LoanApplicationQuoteLetter field
		/// </summary>
		public int LoanApplicationQuoteLetter
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["LoanApplicationQuoteLetter"]);
			}
			set
			{
				this.Row["LoanApplicationQuoteLetter"] = value;
			}
		}

		/// <summary>
		/// Access the LoanApplicationSummaryLetter field
		/// </summary>
		public int LoanApplicationSummaryLetter
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["LoanApplicationSummaryLetter"]);
			}
			set
			{
				this.Row["LoanApplicationSummaryLetter"] = value;
			}
		}

		/// <summary>
		/// Access the MainKeyField field
		/// </summary>
		public int Oid
		{
			get
			{
				// The key is read-only through this wrapper.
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
				// Direct cast, unlike the HelperObject calls around it. DBNull or a non-int value
				// throws InvalidCastException.
				return (int)this.Row["OptimisticLockField"];
			}
		}

		/// <summary>
		/// Access the SettlementEntityGroup field
		/// </summary>
		public int SettlementEntityGroup
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["SettlementEntityGroup"]);
			}
			set
			{
				this.Row["SettlementEntityGroup"] = value;
			}
		}

		/// <summary>
		/// Access the UpLiftRate field
		/// </summary>
		public decimal UpLiftRate
		{
			get
			{
				return HelperObject.ObjectToDecimal(this.Row["UpLiftRate"]);
			}
			set
			{
				// Stored as given, with no range check here, the same as InterestRate.
				this.Row["UpLiftRate"] = value;
			}
		}

		/// <summary>
		/// Access the WithdrawnEntityGroup field
		/// </summary>
		public int WithdrawnEntityGroup
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["WithdrawnEntityGroup"]);
			}
			set
			{
				this.Row["WithdrawnEntityGroup"] = value;
			}
		}

		#endregion
	}
}
