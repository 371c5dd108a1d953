namespace Veldazo
{
using System.Data;

	/// <summary>
	/// This is the Data Row class for the LoanApplicationTypeExtraReplacement table. It has been setup
	/// specifically for this table and allows you to access columns by name and in doing so
	/// allows for the naming convention to change without causing problems with reference to
	/// to the underlying database.
	/// </summary>
	public class LoanApplicationTypeExtraReplacementDR : VeldazoDR
	{
		/// <summary>
		/// Constructor, containing the data row of the LoanApplicationTypeExtraReplacement
		/// </summary>
		/// <param name="row">The record to load</param>
		public LoanApplicationTypeExtraReplacementDR( DataRow row )
		{
			// Accessors below read and write this row by column name, so its table needs every
			// column listed in DBColumnDefinitions.
			this.Row = row;
		}

		/// <summary>
		/// Returns the Schema for the this table, used by all classes in the Parent interface.
		/// </summary>
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get
			{
				// Returns the static array that every instance shares.
				return DBColumnDefinitions;
			}
		}

		#region Schema of the LoanApplicationTypeExtraReplacement Table
		/// <summary>
		/// Schema of this table, returned by GetColumnDefinitions
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
			{
				new VeldazoDBColumn( "Active", SqlDbType.Bit ),
				new VeldazoDBColumn( "Code", SqlDbType.VarChar, 70 ),
				new VeldazoDBColumn( "Description", SqlDbType.VarChar, 255 ),
				new VeldazoDBColumn( "Group", SqlDbType.VarChar, 70 ),
				new VeldazoDBColumn( "LoanApplicationType", SqlDbType.Int ),
				new VeldazoDBColumn( "OID", SqlDbType.Int, 0, false, /* IsMainKey */ true ),
				new VeldazoDBColumn( "OptimisticLockField", SqlDbType.Int, 0, false, /* IsMainKey */ false ),
			};
		#endregion

		#region Public Properties
		/// <summary>
		/// Access the Active field
		/// </summary>
		public bool Active
		{
			get
			{
				return HelperObject.ObjectToBool(this.Row["Active"]);
			}
			set
			{
				// Only the flag is stored. None of the accessors here filter or refuse values
				// based on it.
				this.Row["Active"] = value;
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
		/// Access the Group field
		/// </summary>
		public string Group
		{
			get
			{
				return HelperObject.ObjectToString(this.Row["Group"]);
			}
			set
			{
				this.Row["Group"] = value;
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
				// The key has no setter and is read-only through this wrapper.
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
				// Direct cast, unlike the HelperObject conversions. A DBNull or non-int cell
				// throws InvalidCastException.
				return (int)this.Row["OptimisticLockField"];
			}
		}

		#endregion
	}
}
