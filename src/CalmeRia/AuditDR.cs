/*
 * Wraps one audit DataRow holding two DateTime and two integer user columns, one pair for entry
 * and one for last modification, plus a read-only OID. Properties convert cells through
 * HelperObject, and DBColumnDefinitions gives the VeldazoDR base the matching SQL types.
 */
using System;
using System.Data;

namespace Veldazo
{
	public class AuditDR : VeldazoDR
	{
		/// <summary>
		/// DateTime columns are read through HelperObject.ObjectToDateTime; setters store the
		/// DateTime exactly as given, with no time-zone conversion.
		/// </summary>
		public System.DateTime EnteredDateTime
		{
			get {return HelperObject.ObjectToDateTime(Row["EnteredDateTime"]);}
			set {Row["EnteredDateTime"] = value;}
		}

		public System.Int32 EnteredUser
		{
			get {return HelperObject.ObjectToInt(Row["EnteredUser"]);}
			set {Row["EnteredUser"] = value;}
		}

		public System.DateTime LastModifiedDateTime
		{
			get {return HelperObject.ObjectToDateTime(Row["LastModifiedDateTime"]);}
			set {Row["LastModifiedDateTime"] = value;}
		}

		public System.Int32 LastModifiedUser
		{
			get {return HelperObject.ObjectToInt(Row["LastModifiedUser"]);}
			set {Row["LastModifiedUser"] = value;}
		}

		/// <summary>
		/// Read-only; the column is named "OID" in upper case.
		/// </summary>
		public System.Int32 Oid
		{
			get {return HelperObject.ObjectToInt(Row["OID"]);}
		}

		public static VeldazoDBColumn[] DBColumnDefinitions =new VeldazoDBColumn[]  {
			new VeldazoDBColumn("EnteredDateTime", SqlDbType.DateTime),
			new VeldazoDBColumn("EnteredUser", SqlDbType.Int),
			new VeldazoDBColumn("LastModifiedDateTime", SqlDbType.DateTime),
			new VeldazoDBColumn("LastModifiedUser", SqlDbType.Int),
			new VeldazoDBColumn("OID", SqlDbType.Int,0, false, true)
			};


		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get {return DBColumnDefinitions;}
		}

		public AuditDR(DataRow row)
		{
			Row = row;
		}
		
	}
}
