namespace Veldazo
{
using System.Data;

	/// <summary>
	/// This is the Data Row class for the LoanApplicationManager table. It has been setup
	/// specifically for this table and allows you to access columns by name and in doing so
	/// allows for the naming convention to change without causing problems with reference to
	/// to the underlying database.
	/// </summary>
	public class LoanApplicationManagerDR : VeldazoDR
	{
		/// <summary>
		/// Constructor, containing the data row of the LoanApplicationManager
		/// </summary>
		/// <param name="row">The record to load</param>
		public LoanApplicationManagerDR( DataRow row )
		{
			// Every accessor below reads and writes this row by column name, so the row's table
			// must have each column listed in DBColumnDefinitions. An unknown name throws from the
			// DataRow indexer.
			this.Row = row;
		}

		/// <summary>
		/// Returns the Schema for the this table, used by all classes in the Parent interface.
		/// </summary>
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get
			{
				// Returns the one static array shared by every instance, so changing an element
				// changes the schema for all rows of this type.
				return DBColumnDefinitions;
			}
		}

		#region Schema of the LoanApplicationManager Table
		/// <summary>
		/// Schema of this table, returned by GetColumnDefinitions
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
			{
				new VeldazoDBColumn( "ConfigurationSecurityRole", SqlDbType.Int ),
				new VeldazoDBColumn( "DateTolerance", SqlDbType.Int ),
				new VeldazoDBColumn( "EnteredStaffAndWebInterfaceOnly", SqlDbType.Bit ),
				new VeldazoDBColumn( "LoanApplicationCodePrefix", SqlDbType.VarChar, 255 ),
				new VeldazoDBColumn( "LoanApplicationMaintenance", SqlDbType.Int ),
				new VeldazoDBColumn( "LoanApplicationNextNumber", SqlDbType.Int ),
				new VeldazoDBColumn( "OID", SqlDbType.Int, 0, false, /* IsMainKey */ true ),
				new VeldazoDBColumn( "OptimisticLockField", SqlDbType.Int, 0, false, /* IsMainKey */ false ),
				new VeldazoDBColumn( "PostApprovalMaintenanceSecurityRole", SqlDbType.Int ),
				new VeldazoDBColumn( "RefinanceCodeLink", SqlDbType.Bit ),
			};
		#endregion

		#region Public Properties
		/// <summary>
		/// Access the ConfigurationSecurityRole field
		/// </summary>
		public int ConfigurationSecurityRole
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["ConfigurationSecurityRole"]);
			}
			set
			{
				this.Row["ConfigurationSecurityRole"] = value;
			}
		}

		/// <summary>
		/// Access the DateTolerance field
		/// </summary>
		public int DateTolerance
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["DateTolerance"]);
			}
			set
			{
				this.Row["DateTolerance"] = value;
			}
		}

		/// <summary>
		/// Access the EnteredStaffAndWebInterfaceOnly field
		/// </summary>
		public bool EnteredStaffAndWebInterfaceOnly
		{
			get
			{
				return HelperObject.ObjectToBool(this.Row["EnteredStaffAndWebInterfaceOnly"]);
			}
			set
			{
				this.Row["EnteredStaffAndWebInterfaceOnly"] = value;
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
				// The value is stored as given. This setter does not check it against the length
				// of 255 declared for the column in DBColumnDefinitions.
				this.Row["LoanApplicationCodePrefix"] = value;
			}
		}

		/// <summary>
		/// Access the LoanApplicationMaintenance field
		/// </summary>
		public int LoanApplicationMaintenance
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["LoanApplicationMaintenance"]);
			}
			set
			{
				this.Row["LoanApplicationMaintenance"] = value;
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
				// Stored as given. Nothing here increments the number, range-checks it or compares
				// it with the value already in the row.
				this.Row["LoanApplicationNextNumber"] = value;
			}
		}

		/// <summary>
		/// Access the MainKeyField field
		/// </summary>
		public int Oid
		{
			get
			{
				// There is no setter, so the key can be read but never assigned through this
				// wrapper.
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
				// This is a direct unboxing cast, unlike the HelperObject conversions used
				// elsewhere. A DBNull or non-int value in this cell throws InvalidCastException
				// instead of being converted.
				return (int)this.Row["OptimisticLockField"];
			}
		}

		/// <summary>
		/// Access the PostApprovalMaintenanceSecurityRole field
		/// </summary>
		public int PostApprovalMaintenanceSecurityRole
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["PostApprovalMaintenanceSecurityRole"]);
			}
			set
			{
				this.Row["PostApprovalMaintenanceSecurityRole"] = value;
			}
		}

		/// <summary>
		/// Access the RefinanceCodeLink field
		/// </summary>
		public bool RefinanceCodeLink
		{
			get
			{
				return HelperObject.ObjectToBool(this.Row["RefinanceCodeLink"]);
			}
			set
			{
				this.Row["RefinanceCodeLink"] = value;
			}
		}

		#endregion
	}
}
