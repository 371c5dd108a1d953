/*
 * Wraps one DataRow of an application reason, with an active flag, a code of up to 70 characters,
 * a description of up to 255 and a read-only OID, and hands the matching column list to the
 * VeldazoDR base.
 */
using System;
using System.Data;

namespace Veldazo
{
	public class ApplicationReasonDR : VeldazoDR
	{
		/// <summary>
		/// Only a DataRow constructor exists; unlike AccountTypeDR, there is no DataSet overload.
		/// </summary>
		public ApplicationReasonDR(DataRow row)
		{
			Row = row;
		}

		public System.Boolean Active
		{
			get {return HelperObject.ObjectToBool(Row["Active"]);}
			set {Row["Active"] = value;}
		}

		public System.String Code
		{
			get {return HelperObject.ObjectToString(Row["Code"]);}
			set {Row["Code"] = value;}
		}

		public System.String Description
		{
			get {return HelperObject.ObjectToString(Row["Description"]);}
			set {Row["Description"] = value;}
		}

		public System.Int32 Oid
		{
			get {return HelperObject.ObjectToInt(Row["OID"]);}
		}

		public static VeldazoDBColumn[] DBColumnDefinitions =new VeldazoDBColumn[]  {
			new VeldazoDBColumn("Active", SqlDbType.Bit),
			new VeldazoDBColumn("Code", SqlDbType.VarChar,70),
			new VeldazoDBColumn("Description", SqlDbType.VarChar,255),
			new VeldazoDBColumn("OID", SqlDbType.Int,0, false, true)
			};


		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get {return DBColumnDefinitions;}
		}
	}
}
