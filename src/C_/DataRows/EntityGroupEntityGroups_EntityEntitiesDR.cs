/*
 * Gives a typed view over a link row that pairs an entity group id with an entity id. It also
 * exposes read-only OID and lock values, and its setters write straight into the row.
 */
using System;
using System.Data;

namespace Veldazo
{
	///<summary>md_EntityGroupEntityGroups_EntityEntities</summary>
	public class EntityGroupEntityGroups_EntityEntitiesDR : VeldazoDR {
		
		public EntityGroupEntityGroups_EntityEntitiesDR(DataRow row)
		{
			this.Row = row;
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

		public int Entities
		{
			get { return HelperObject.ObjectToInt(this.Row["Entities"]); }
			set { this.Row["Entities"] = value; }
		}
		
		public int EntityGroups
		{
			get { return HelperObject.ObjectToInt(this.Row["EntityGroups"]); }
			set { this.Row["EntityGroups"] = value; }
		}
		
		public int Oid
		{
			get { return HelperObject.ObjectToInt(this.Row["OID"]); }
		}
		
		public int OptimisticLockField
		{
			// Requires a boxed Int32 in the cell; a DBNull throws InvalidCastException.
			get { return (Int32)this.Row["OptimisticLockField"]; }
		}
		
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
			new VeldazoDBColumn("Entities", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("EntityGroups", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("OptimisticLockField", System.Data.SqlDbType.Int, 0, false, false)
		};
	}
}
