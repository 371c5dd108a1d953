namespace Veldazo
{
using System;
using System.Data;

	/// <summary>
	/// This is the Data Row class for the LoanApplicationXEntity table. It has been setup
	/// specifically for this table and allows you to access columns by name and in doing so
	/// allows for the naming convention to change without causing problems with reference to
	/// to the underlying database.
	/// </summary>
	public class LoanApplicationXEntityDR : VeldazoDR
	{
		/// <summary>
		/// Constructor, containing the data row of the LoanApplicationXEntity
		/// </summary>
		/// <param name="row">The record to load</param>
		public LoanApplicationXEntityDR( DataRow row )
		{
			// Accessors below go through this row by column name, so its table must hold every
			// column in DBColumnDefinitions.
			this.Row = row;
		}

		/// <summary>
		/// Returns the Schema for the this table, used by all classes in the Parent interface.
		/// </summary>
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get
			{
				// Returns the static array shared by all instances.
				return DBColumnDefinitions;
			}
		}

		#region Schema of the LoanApplicationXEntity Table
		/// <summary>
		/// Schema of this table, returned by GetColumnDefinitions
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
			{
				new VeldazoDBColumn( "Entity", SqlDbType.Int ),
				new VeldazoDBColumn( "LoanApplication", SqlDbType.Int ),
				new VeldazoDBColumn( "OID", SqlDbType.Int, 0, false, /* IsMainKey */ true ),
				new VeldazoDBColumn( "OptimisticLockField", SqlDbType.Int, 0, false, /* IsMainKey */ false ),
				new VeldazoDBColumn( "Type", SqlDbType.Int, 0, false ),
			};
		#endregion

		#region Public Properties
		/// <summary>
		/// Access the Entity field
		/// </summary>
		public int Entity
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["Entity"]);
			}
			set
			{
				this.Row["Entity"] = value;
			}
		}

		/// <summary>
		/// Access the LoanApplication field
		/// </summary>
		public int LoanApplication
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["LoanApplication"]);
			}
			set
			{
				this.Row["LoanApplication"] = value;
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
				// Direct cast. A DBNull or non-int cell throws InvalidCastException rather than
				// being converted.
				return (int)this.Row["OptimisticLockField"];
			}
		}

		/// <summary>
		/// Access the Type field
		/// </summary>
		public enumAssociatedEntityType Type
		{
			get
			{
				// The stored int is cast to enumAssociatedEntityType without validation. An
				// unnamed value comes back as the raw number.
				return (enumAssociatedEntityType)HelperObject.ObjectToInt(this.Row["Type"]);
			}
			set
			{
				this.Row["Type"] = value;
			}
		}

		#endregion
	}
}
