using System;
using System.Data;
using System.Windows.Forms;

namespace Veldazo
{
	/// <summary>
	/// Auto-generated source code for a row of the Department table
	/// </summary>
	public class DepartmentDR: VeldazoDR
	{

		/// <summary>
		/// Constructor for creating a new database independent data row
		/// </summary>
		/// <param name="row">the data row to wrap</param>
		public DepartmentDR(DataRow row)
		{
			// The row is wrapped, not copied. Setters write straight into it.
			Row = row;
		}

		/// <summary>
		/// Constructor for creating a new database independent data row
		/// </summary>
		/// <param name="ds">dataset that the contained table resides in</param>
		public DepartmentDR(DataSet ds) : base(ds)
		{
		}

		/// <summary>
		/// Returns the array of column definitions used to auto-generate SQL to create the table. Used by
		///	<seealso cref="VeldazoDR"/> derived classes
		///	</summary>
		public static VeldazoDBColumn[] DBColumnDefinitions =
		{
			new VeldazoDBColumn("Active",System.Data.SqlDbType.Bit),
			new VeldazoDBColumn("Audit",System.Data.SqlDbType.Int),
			new VeldazoDBColumn("Code",System.Data.SqlDbType.VarChar,70),
			new VeldazoDBColumn("Description",System.Data.SqlDbType.VarChar,255),
			new VeldazoDBColumn("OID",System.Data.SqlDbType.Int,0,false,true),
		};

		/// <summary>
		/// Returns the array of column definitions used to auto-generate SQL to create the table. Used by
		///	<seealso cref="VeldazoDR"/> derived classes
		///	</summary>
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			// This returns the shared static array, not a copy, so edits affect every
			// DepartmentDR.
			get { return DBColumnDefinitions; }
		}

		/// <summary>
		/// Active: Internal Printed:
		/// 	///	determines whether active for selection (refer to active relationship tab)
		/// </summary>
		public bool Active
		{
			get { return HelperObject.ObjectToBool(this.Row["Active"]); }
			set { this.Row["Active"] = value; }
		}

		/// <summary>
		/// Audit: Not printed:
		/// 	///	marks when the record was last changed, via import or on a user basis
		/// </summary>
		public int Audit
		{
			get { return HelperObject.ObjectToInt(this.Row["Audit"]); }
			// Audit is a plain int the caller must set. Nothing in this class updates it when
			// other properties change.
			set { this.Row["Audit"] = value; }
		}

		/// <summary>
		/// Code: Internal Printed:
		/// 	///	unique code for department
		/// </summary>
		public String Code
		{
			// Uniqueness is not checked here. The setter stores any string, and its length is not
			// checked against the 70 in the definition.
			get { return HelperObject.ObjectToString(this.Row["Code"]); }
			set { this.Row["Code"] = value; }
		}

		/// <summary>
		/// Description: Internal Printed:
		/// 	///	description of department
		/// </summary>
		public String Description
		{
			get { return HelperObject.ObjectToString(this.Row["Description"]); }
			set { this.Row["Description"] = value; }
		}

		/// <summary>
		/// Unique identifier for this database record
		/// Identifier field
		/// </summary>
		public int Oid
		{
			get { return HelperObject.ObjectToInt(this.Row["OID"]); }
		}

	}
}
