/*
 * Wraps one DataRow whose columns, listed in DBColumnDefinitions, hold an access role, certificate
 * and XSL file names, login values and a V2 URL. Each column is exposed as a typed property that
 * reads through HelperObject and writes straight into the row. GetColumnDefinitions returns the
 * static array, so the base class and every instance see the same column list. OID and
 * OptimisticLockField have getters only.
 */
using System.Data;

namespace Veldazo
{
	public class BaycorpManagerDR : VeldazoDR
	{
		/// <summary>
		/// The row's table must already hold every column named below, since each property indexes
		/// the row by name.
		/// </summary>
		public BaycorpManagerDR(DataRow row)
		{
			Row = row;
		}

		public override VeldazoDBColumn[] GetColumnDefinitions 
		{get{return DBColumnDefinitions;} }
		#region public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{...}
		/// <summary>
		/// OptimisticLockField uses the five-argument constructor with identity false, so it is
		/// non-null but, unlike OID, not an identity column.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{
			new VeldazoDBColumn("BaycorpAccessRole", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("CertificateFilename", System.Data.SqlDbType.NVarChar, 100),
			new VeldazoDBColumn("CompanyXSLFilename", System.Data.SqlDbType.NVarChar, 100),
			new VeldazoDBColumn("CompanyXSLFilenameV2", System.Data.SqlDbType.NVarChar, 100),
			new VeldazoDBColumn("IndividualXSLFilename", System.Data.SqlDbType.NVarChar, 100),
			new VeldazoDBColumn("IndividualXSLFilenameV2", System.Data.SqlDbType.NVarChar, 100),
			new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("OptimisticLockField", System.Data.SqlDbType.Int, 0, false, false),
			new VeldazoDBColumn("Password", System.Data.SqlDbType.VarChar, 70),
			new VeldazoDBColumn("SecurityCode", System.Data.SqlDbType.VarChar, 70),
			new VeldazoDBColumn("SubscriberIdentifier", System.Data.SqlDbType.VarChar, 70),
			new VeldazoDBColumn("UserID", System.Data.SqlDbType.VarChar, 70),
			new VeldazoDBColumn("V2URL", System.Data.SqlDbType.NVarChar, 100)};
		#endregion

		public int BaycorpAccessRole
		{
			get{return HelperObject.ObjectToInt(Row["BaycorpAccessRole"]);} 
			set{Row["BaycorpAccessRole"]=value;}
		}
  
		public string CertificateFilename
		{
			get{return HelperObject.ObjectToString(Row["CertificateFilename"]);} 
			set{Row["CertificateFilename"]=value;}
		}
  
		public string CompanyXSLFilename
		{
			get{return HelperObject.ObjectToString(Row["CompanyXSLFilename"]);} 
			set{Row["CompanyXSLFilename"]=value;}
		}
  
		public string CompanyXSLFilenameV2
		{
			get{return HelperObject.ObjectToString(Row["CompanyXSLFilenameV2"]);} 
			set{Row["CompanyXSLFilenameV2"]=value;}
		}
  
		public string IndividualXSLFilename
		{
			get{return HelperObject.ObjectToString(Row["IndividualXSLFilename"]);} 
			set{Row["IndividualXSLFilename"]=value;}
		}
  
		public string IndividualXSLFilenameV2
		{
			get{return HelperObject.ObjectToString(Row["IndividualXSLFilenameV2"]);} 
			set{Row["IndividualXSLFilenameV2"]=value;}
		}

		//Read Only
		public int Oid
		{
			get{return HelperObject.ObjectToInt(Row["OID"]);}
		}

		//Read Only
		public int OptimisticLockField
		{
			// Uses a direct cast rather than HelperObject.ObjectToInt, so the column must hold an
			// int; a DBNull value throws InvalidCastException.
			get{return (int)Row["OptimisticLockField"];}
		}

		public string Password
		{
			get{return HelperObject.ObjectToString(Row["Password"]);} 
			set{Row["Password"]=value;}
		}
  
		public string SecurityCode
		{
			get{return HelperObject.ObjectToString(Row["SecurityCode"]);} 
			set{Row["SecurityCode"]=value;}
		}
  
		public string SubscriberIdentifier
		{
			get{return HelperObject.ObjectToString(Row["SubscriberIdentifier"]);} 
			set{Row["SubscriberIdentifier"]=value;}
		}
  
		public string UserID
		{
			get{return HelperObject.ObjectToString(Row["UserID"]);} 
			set{Row["UserID"]=value;}
		}
  
		public string V2URL
		{
			get{return HelperObject.ObjectToString(Row["V2URL"]);} 
			set{Row["V2URL"]=value;}
		}
	}
}
