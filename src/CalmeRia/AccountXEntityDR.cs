/*
 * Wraps a DataRow that links an account to an entity with a typed association, exposing Account,
 * Entity and Type as read-write properties and OID as read-only, together with the column list the
 * VeldazoDR base asks for.
 */
using System;
using System.Data;

namespace Veldazo
{
	public class AccountXEntityDR : VeldazoDR
	{
		public System.Int32 Account
		{
			get {return HelperObject.ObjectToInt(Row["Account"]);}
			set {Row["Account"] = value;}
		}

		public System.Int32 Entity
		{
			get {return HelperObject.ObjectToInt(Row["Entity"]);}
			set {Row["Entity"] = value;}
		}

		public System.Int32 Oid
		{
			get {return HelperObject.ObjectToInt(Row["OID"]);}
		}

		/// <summary>
		/// The getter reads the cell as an int and casts it to enumAssociatedEntityType; any int
		/// casts without error, even one that no enum member names.
		/// </summary>
		public enumAssociatedEntityType Type
		{
			get {return (enumAssociatedEntityType)HelperObject.ObjectToInt(Row["Type"]);}
			set {Row["Type"] = value;}
		}

		public static VeldazoDBColumn[] DBColumnDefinitions =new VeldazoDBColumn[]  {
			new VeldazoDBColumn("Account", SqlDbType.Int),
			new VeldazoDBColumn("Entity", SqlDbType.Int),
			new VeldazoDBColumn("OID", SqlDbType.Int,0, false, true),
			new VeldazoDBColumn("Type", SqlDbType.Int,0, false)
			};


		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get {return DBColumnDefinitions;}
		}

		public AccountXEntityDR(DataRow row)
		{
			Row = row;
		}
		
	}
}
