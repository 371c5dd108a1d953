/*
 * Wraps one DataRow of an entity group and exposes its columns as typed properties. Getters read
 * through HelperObject conversions, and setters write values straight back into the row. The
 * static column list describes the matching database columns, and GetColumnDefinitions hands that
 * list to VeldazoDR callers.
 */
using System;
using System.Data;

namespace Veldazo
{
	///<summary>Entity Group</summary>
	public class EntityGroupDR : VeldazoDR {
		
		/// <summary>
		/// Takes an existing row and wraps it directly; the other two constructors leave row setup
		/// to the VeldazoDR base.
		/// </summary>
		public EntityGroupDR(DataRow row)
		{
			this.Row = row;
		}
		
		public EntityGroupDR(DataTable dt) : base(dt)
		{
		}
		
		public EntityGroupDR(DataSet ds) : base(ds)
		{
		}
		
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get
			{
				// Every instance returns the same static array, so a change to that array affects
				// all rows of this type.
				return DBColumnDefinitions;
			}
		}
		
		public bool Active
		{
			get { return HelperObject.ObjectToBool(this.Row["Active"]); }
			set { this.Row["Active"] = value; }
		}
		
		public int Audit
		{
			get { return HelperObject.ObjectToInt(this.Row["Audit"]); }
			set { this.Row["Audit"] = value; }
		}
		
		public string Code
		{
			get { return HelperObject.ObjectToString(this.Row["Code"]); }
			set { this.Row["Code"] = value; }
		}
		
		public string Description
		{
			get { return HelperObject.ObjectToString(this.Row["Description"]); }
			set { this.Row["Description"] = value; }
		}
		
		public int Oid
		{
			get { return HelperObject.ObjectToInt(this.Row["OID"]); }
		}
		
		public int OptimisticLockField
		{
			// Casts directly instead of going through a helper, so the cell must hold a boxed
			// Int32; a DBNull here throws InvalidCastException.
			get { return (Int32)this.Row["OptimisticLockField"]; }
		}
		
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
			new VeldazoDBColumn("Active", SqlDbType.Bit),
			new VeldazoDBColumn("Audit", SqlDbType.Int),
			new VeldazoDBColumn("Code", System.Data.SqlDbType.VarChar, 70),
			new VeldazoDBColumn("Description", System.Data.SqlDbType.VarChar, 255),
			new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("OptimisticLockField", System.Data.SqlDbType.Int, 0, false, false)
		};
	}
}
