namespace Veldazo
{
using System;
using System.Data;

	/// <summary>
	/// This is the Data Row class for the LoanApplicationVariableField table. It has been setup
	/// specifically for this table and allows you to access columns by name and in doing so
	/// allows for the naming convention to change without causing problems with reference to
	/// to the underlying database.
	/// </summary>
	public class LoanApplicationVariableFieldDR : VeldazoDR
	{
		/// <summary>
		/// Constructor, containing the data row of the LoanApplicationVariableField
		/// </summary>
		/// <param name="row">The record to load</param>
		public LoanApplicationVariableFieldDR( DataRow row )
		{
			// Each accessor below indexes this row by a column name from DBColumnDefinitions, so
			// the row's table must contain all of them.
			this.Row = row;
		}

		/// <summary>
		/// Returns the Schema for the this table, used by all classes in the Parent interface.
		/// </summary>
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get
			{
				// Every instance returns the same static array, so the schema is shared.
				return DBColumnDefinitions;
			}
		}

		#region Schema of the LoanApplicationVariableField Table
		/// <summary>
		/// Schema of this table, returned by GetColumnDefinitions
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
			{
				new VeldazoDBColumn( "AccountVariableField", SqlDbType.Int ),
				new VeldazoDBColumn( "CalculationMethod", SqlDbType.Int, 0, false ),
				new VeldazoDBColumn( "LoanApplicationType", SqlDbType.Int ),
				new VeldazoDBColumn( "Matrix", SqlDbType.Int ),
				new VeldazoDBColumn( "MatrixRangeFinderUsesDepositAmount", SqlDbType.Bit ),
				new VeldazoDBColumn( "MatrixRangeFinderUsesFinanceCharge", SqlDbType.Bit ),
				new VeldazoDBColumn( "MatrixRangeFinderUsesInitialAmount", SqlDbType.Bit ),
				new VeldazoDBColumn( "MatrixRangeFinderUsesMaintenanceAmount", SqlDbType.Bit ),
				new VeldazoDBColumn( "MatrixRangeFinderUsesOtherCharge", SqlDbType.Bit ),
				new VeldazoDBColumn( "MatrixRangeFinderUsesRefinanceAmount", SqlDbType.Bit ),
				new VeldazoDBColumn( "MatrixRangeFinderUsesTermInYears", SqlDbType.Bit ),
				new VeldazoDBColumn( "MatrixUsesDepositAmount", SqlDbType.Bit ),
				new VeldazoDBColumn( "MatrixUsesFinanceCharge", SqlDbType.Bit ),
				new VeldazoDBColumn( "MatrixUsesInitialAmount", SqlDbType.Bit ),
				new VeldazoDBColumn( "MatrixUsesMaintenanceAmount", SqlDbType.Bit ),
				new VeldazoDBColumn( "MatrixUsesOtherCharge", SqlDbType.Bit ),
				new VeldazoDBColumn( "MatrixUsesRefinanceAmount", SqlDbType.Bit ),
				new VeldazoDBColumn( "MatrixUsesTermInYears", SqlDbType.Bit ),
				new VeldazoDBColumn( "OID", SqlDbType.Int, 0, false, /* IsMainKey */ true ),
				new VeldazoDBColumn( "OptimisticLockField", SqlDbType.Int, 0, false, /* IsMainKey */ false ),
				new VeldazoDBColumn( "StandardAmount", SqlDbType.Decimal, 0, false ),
			};
		#endregion

		#region Public Properties
		/// <summary>
		/// Access the AccountVariableField field
		/// </summary>
		public int AccountVariableField
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["AccountVariableField"]);
			}
			set
			{
				this.Row["AccountVariableField"] = value;
			}
		}

		/// <summary>
		/// Access the CalculationMethod field
		/// </summary>
		public enumLoanApplicationVariableFieldCalculationMethod CalculationMethod
		{
			get
			{
				// The stored int is cast without validation. A value with no named member of
				// enumLoanApplicationVariableFieldCalculationMethod comes back as that raw number.
				return (enumLoanApplicationVariableFieldCalculationMethod)HelperObject.ObjectToInt(this.Row["CalculationMethod"]);
			}
			set
			{
				this.Row["CalculationMethod"] = value;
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
		/// Access the Matrix field
		/// </summary>
		public int Matrix
		{
			get
			{
				// Stored as a plain int. Nothing here checks that a Matrix row with this value
				// exists.
				return HelperObject.ObjectToInt(this.Row["Matrix"]);
			}
			set
			{
				this.Row["Matrix"] = value;
			}
		}

		/// <summary>
		/// Access the MatrixRangeFinderUsesDepositAmount field
		/// </summary>
		public bool MatrixRangeFinderUsesDepositAmount
		{
			get
			{
				// Each MatrixRangeFinderUses flag has its own column, separate from the MatrixUses
				// flag with the same suffix. Setting one never changes its counterpart, so the two
				// sets must be kept in step by the caller if they are meant to agree.
				return HelperObject.ObjectToBool(this.Row["MatrixRangeFinderUsesDepositAmount"]);
			}
			set
			{
				this.Row["MatrixRangeFinderUsesDepositAmount"] = value;
			}
		}

		/// <summary>
		/// Access the MatrixRangeFinderUsesFinanceCharge field
		/// </summary>
		public bool MatrixRangeFinderUsesFinanceCharge
		{
			get
			{
				return HelperObject.ObjectToBool(this.Row["MatrixRangeFinderUsesFinanceCharge"]);
			}
			set
			{
				this.Row["MatrixRangeFinderUsesFinanceCharge"] = value;
			}
		}

		/// <summary>
		/// Access the MatrixRangeFinderUsesInitialAmount field
		/// </summary>
		public bool MatrixRangeFinderUsesInitialAmount
		{
			get
			{
				return HelperObject.ObjectToBool(this.Row["MatrixRangeFinderUsesInitialAmount"]);
			}
			set
			{
				this.Row["MatrixRangeFinderUsesInitialAmount"] = value;
			}
		}

		/// <summary>
		/// Access the MatrixRangeFinderUsesMaintenanceAmount field
		/// </summary>
		public bool MatrixRangeFinderUsesMaintenanceAmount
		{
			get
			{
				return HelperObject.ObjectToBool(this.Row["MatrixRangeFinderUsesMaintenanceAmount"]);
			}
			set
			{
				this.Row["MatrixRangeFinderUsesMaintenanceAmount"] = value;
			}
		}

		/// <summary>
		/// Access the MatrixRangeFinderUsesOtherCharge field
		/// </summary>
		public bool MatrixRangeFinderUsesOtherCharge
		{
			get
			{
				return HelperObject.ObjectToBool(this.Row["MatrixRangeFinderUsesOtherCharge"]);
			}
			set
			{
				this.Row["MatrixRangeFinderUsesOtherCharge"] = value;
			}
		}

		/// <summary>
		/// Access the MatrixRangeFinderUsesRefinanceAmount field
		/// </summary>
		public bool MatrixRangeFinderUsesRefinanceAmount
		{
			get
			{
				return HelperObject.ObjectToBool(this.Row["MatrixRangeFinderUsesRefinanceAmount"]);
			}
			set
			{
				this.Row["MatrixRangeFinderUsesRefinanceAmount"] = value;
			}
		}

		/// <summary>
		/// Access the MatrixRangeFinderUsesTermInYears field
		/// </summary>
		public bool MatrixRangeFinderUsesTermInYears
		{
			get
			{
				return HelperObject.ObjectToBool(this.Row["MatrixRangeFinderUsesTermInYears"]);
			}
			set
			{
				this.Row["MatrixRangeFinderUsesTermInYears"] = value;
			}
		}

		/// <summary>
		/// Access the MatrixUsesDepositAmount field
		/// </summary>
		public bool MatrixUsesDepositAmount
		{
			// These MatrixUses flags are stored one per column and are not derived from, or
			// checked against, the MatrixRangeFinderUses flags above.
			get
			{
				return HelperObject.ObjectToBool(this.Row["MatrixUsesDepositAmount"]);
			}
			set
			{
				this.Row["MatrixUsesDepositAmount"] = value;
			}
		}

		/// <summary>
		/// Access the MatrixUsesFinanceCharge field
		/// </summary>
		public bool MatrixUsesFinanceCharge
		{
			get
			{
				return HelperObject.ObjectToBool(this.Row["MatrixUsesFinanceCharge"]);
			}
			set
			{
				this.Row["MatrixUsesFinanceCharge"] = value;
			}
		}

		/// <summary>
		/// Access the MatrixUsesInitialAmount field
		/// </summary>
		public bool MatrixUsesInitialAmount
		{
			get
			{
				return HelperObject.ObjectToBool(this.Row["MatrixUsesInitialAmount"]);
			}
			set
			{
				this.Row["MatrixUsesInitialAmount"] = value;
			}
		}

		/// <summary>
		/// Access the MatrixUsesMaintenanceAmount field
		/// </summary>
		public bool MatrixUsesMaintenanceAmount
		{
			get
			{
				return HelperObject.ObjectToBool(this.Row["MatrixUsesMaintenanceAmount"]);
			}
			set
			{
				this.Row["MatrixUsesMaintenanceAmount"] = value;
			}
		}

		/// <summary>
		/// Access the MatrixUsesOtherCharge field
		/// </summary>
		public bool MatrixUsesOtherCharge
		{
			get
			{
				return HelperObject.ObjectToBool(this.Row["MatrixUsesOtherCharge"]);
			}
			set
			{
				this.Row["MatrixUsesOtherCharge"] = value;
			}
		}

		/// <summary>
		/// Access the MatrixUsesRefinanceAmount field
		/// </summary>
		public bool MatrixUsesRefinanceAmount
		{
			get
			{
				return HelperObject.ObjectToBool(this.Row["MatrixUsesRefinanceAmount"]);
			}
			set
			{
				this.Row["MatrixUsesRefinanceAmount"] = value;
			}
		}

		/// <summary>
		/// Access the MatrixUsesTermInYears field
		/// </summary>
		public bool MatrixUsesTermInYears
		{
			get
			{
				return HelperObject.ObjectToBool(this.Row["MatrixUsesTermInYears"]);
			}
			set
			{
				this.Row["MatrixUsesTermInYears"] = value;
			}
		}

		/// <summary>
		/// Access the MainKeyField field
		/// </summary>
		public int Oid
		{
			get
			{
				// The key can only be read. There is no setter.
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
				// Direct cast, unlike the HelperObject calls. DBNull or a non-int value throws
				// InvalidCastException instead of being converted.
				return (int)this.Row["OptimisticLockField"];
			}
		}

		/// <summary>
		/// Access the StandardAmount field
		/// </summary>
		public decimal StandardAmount
		{
			get
			{
				// Stored as given. This setter does no rounding and no range check.
				return HelperObject.ObjectToDecimal(this.Row["StandardAmount"]);
			}
			set
			{
				this.Row["StandardAmount"] = value;
			}
		}

		#endregion
	}
}
