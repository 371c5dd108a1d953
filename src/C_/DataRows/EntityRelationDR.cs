/*
 * Gives a typed wrapper over a relation row that links Entity to OtherEntity, with a RelationType
 * id and an entry timestamp. Getters convert through HelperObject, and setters write values back
 * into the row.
 */
using System;
using System.Data;

namespace Veldazo
{
	///<summary>Entity Relation</summary>
	public class EntityRelationDR : VeldazoDR {
		
		public EntityRelationDR(DataRow row)
		{
			this.Row = row;
		}
		
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get
			{
				return DBColumnDefinitions;
			}
		}
		
		public DateTime EnteredDateTime
		{
			get { return HelperObject.ObjectToDateTime(this.Row["EnteredDateTime"]); }
			// The timestamp is whatever the caller assigns; nothing here sets it automatically.
			set { this.Row["EnteredDateTime"] = value; }
		}
		
		public int Entity
		{
			get { return HelperObject.ObjectToInt(this.Row["Entity"]); }
			set { this.Row["Entity"] = value; }
		}
		
		public int Oid
		{
			get { return HelperObject.ObjectToInt(this.Row["OID"]); }
		}
		
		public int OtherEntity
		{
			get { return HelperObject.ObjectToInt(this.Row["OtherEntity"]); }
			// Nothing prevents OtherEntity from equalling Entity, and the pair is stored in the
			// order given.
			set { this.Row["OtherEntity"] = value; }
		}
		
		public int RelationType
		{
			get { return HelperObject.ObjectToInt(this.Row["RelationType"]); }
			set { this.Row["RelationType"] = value; }
		}
		
		/// <summary>
		/// Lists no OptimisticLockField column, and the class has no property for one.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
			new VeldazoDBColumn("EnteredDateTime", System.Data.SqlDbType.DateTime),
			new VeldazoDBColumn("Entity", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("OtherEntity", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("RelationType", System.Data.SqlDbType.Int)
		};
	}
}
