/*
 * Wraps a row that links an entity to a person, with a typed person-kind enum. It also has an
 * optional Name column that is not part of the stored column list. Name is guarded so the wrapper
 * works on tables with or without that extra column.
 */
using System;
using System.Data;

namespace Veldazo
{
	///<summary>Entity X Person</summary>
	public class EntityXPersonDR : VeldazoDR {
		
		public EntityXPersonDR(DataRow row)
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
		
		public int Entity
		{
			get { return HelperObject.ObjectToInt(this.Row["Entity"]); }
			set { this.Row["Entity"] = value; }
		}
		
		public int Oid
		{
			get { return HelperObject.ObjectToInt(this.Row["OID"]); }
		}
		
		public int OptimisticLockField
		{
			get { return (Int32)this.Row["OptimisticLockField"]; }
		}
		
		public int Person
		{
			get { return HelperObject.ObjectToInt(this.Row["Person"]); }
			set { this.Row["Person"] = value; }
		}
		
		public enumPersonType Type
		{
			get { return (enumPersonType)HelperObject.ObjectToInt(this.Row["Type"]); }
			set { this.Row["Type"] = value; }
		}
		
		public string Name
		{
			// Returns an empty string when the row has no table or the table lacks a Name column,
			// instead of letting the indexer throw.
			get
			{
				string tmpStr = "";
				if ((this.Row.Table != null))
				{
					if (this.Row.Table.Columns.Contains("Name"))
					{
						tmpStr = HelperObject.ObjectToString(this.Row["Name"]);
					}
				}
				return tmpStr;
			}
			set
			{
				// Under the same conditions an assignment is silently dropped, so a value set on a
				// table without Name is lost.
				if ((this.Row.Table != null))
				{
					if (this.Row.Table.Columns.Contains("Name"))
					{
						this.Row["Name"] = value;
					}
				}
			}
		}
		
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
			new VeldazoDBColumn("Entity", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("OptimisticLockField", System.Data.SqlDbType.Int, 0, false, false),
			new VeldazoDBColumn("Person", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("Type", System.Data.SqlDbType.Int, 0, false)
		};
	}
}
