/*
 * Gives typed access to one DataRow of an account type group record. Each property reads a column
 * by name through a HelperObject converter and writes the raw value back into the same column.
 * DBColumnDefinitions lists those columns with their SQL types and sizes, and GetColumnDefinitions
 * hands that list to callers of the VeldazoDR base. A row can be wrapped directly or taken as the
 * first row of the first table of a DataSet.
 */
using System;
using System.Data;

namespace Veldazo
{
	public class AccountTypeGroupDR : VeldazoDR
	{
		/// <summary>
		/// Bit column read through HelperObject.ObjectToBool; the setter stores the bool unchanged.
		/// </summary>
		public System.Boolean Active
		{
			get {return HelperObject.ObjectToBool(Row["Active"]);}
			set {Row["Active"] = value;}
		}

		public System.Int32 BalanceSheetCurrentGeneralLedgerAccount
		{
			get {return HelperObject.ObjectToInt(Row["BalanceSheetCurrentGeneralLedgerAccount"]);}
			set {Row["BalanceSheetCurrentGeneralLedgerAccount"] = value;}
		}

		public System.Int32 BalanceSheetFutureGeneralLedgerAccount
		{
			get {return HelperObject.ObjectToInt(Row["BalanceSheetFutureGeneralLedgerAccount"]);}
			set {Row["BalanceSheetFutureGeneralLedgerAccount"] = value;}
		}

		/// <summary>
		/// Code is declared VarChar 70 and Description VarChar 255; neither setter checks length.
		/// </summary>
		public System.String Code
		{
			get {return HelperObject.ObjectToString(Row["Code"]);}
			set {Row["Code"] = value;}
		}

		public System.Int32 DefaultCashBookBankAccount
		{
			get {return HelperObject.ObjectToInt(Row["DefaultCashBookBankAccount"]);}
			set {Row["DefaultCashBookBankAccount"] = value;}
		}

		public System.Int32 DefaultAccountType
		{
			get {return HelperObject.ObjectToInt(Row["DefaultAccountType"]);}
			set {Row["DefaultAccountType"] = value;}
		}

		public System.String Description
		{
			get {return HelperObject.ObjectToString(Row["Description"]);}
			set {Row["Description"] = value;}
		}

		public System.Int32 NewAccountCodeNextNumber
		{
			get {return HelperObject.ObjectToInt(Row["NewAccountCodeNextNumber"]);}
			set {Row["NewAccountCodeNextNumber"] = value;}
		}

		public System.String NewAccountCodePrefix
		{
			get {return HelperObject.ObjectToString(Row["NewAccountCodePrefix"]);}
			set {Row["NewAccountCodePrefix"] = value;}
		}

		/// <summary>
		/// Read-only; the property is Oid but the column is "OID" in upper case.
		/// </summary>
		public System.Int32 Oid
		{
			get {return HelperObject.ObjectToInt(Row["OID"]);}
		}

		/// <summary>
		/// Uses a direct unboxing cast rather than HelperObject, so a DBNull or non-Int32 cell
		/// throws InvalidCastException.
		/// </summary>
		public System.Int32 OptimisticLockField
		{
			get {return (System.Int32)Row["OptimisticLockField"];}
		}

		public System.Int32 RemittancePaperType
		{
			get {return HelperObject.ObjectToInt(Row["RemittancePaperType"]);}
			set {Row["RemittancePaperType"] = value;}
		}

		/// <summary>
		/// Stored as text of up to 255 characters; nothing here checks that the path exists or is
		/// well formed.
		/// </summary>
		public System.String RemittanceWatermarkPathAndFilename
		{
			get {return HelperObject.ObjectToString(Row["RemittanceWatermarkPathAndFilename"]);}
			set {Row["RemittanceWatermarkPathAndFilename"] = value;}
		}

		public System.Int32 StatementPaperType
		{
			get {return HelperObject.ObjectToInt(Row["StatementPaperType"]);}
			set {Row["StatementPaperType"] = value;}
		}

		/// <summary>
		/// Declared VarChar 1000, so it can hold far longer text than the 70-character analysis
		/// descriptions below.
		/// </summary>
		public System.String StatementStandardMessage
		{
			get {return HelperObject.ObjectToString(Row["StatementStandardMessage"]);}
			set {Row["StatementStandardMessage"] = value;}
		}

		public System.String StatementWatermarkPathAndFilename
		{
			get {return HelperObject.ObjectToString(Row["StatementWatermarkPathAndFilename"]);}
			set {Row["StatementWatermarkPathAndFilename"] = value;}
		}

		/// <summary>
		/// The four TransactionAnalysis descriptions are independent VarChar 70 columns with
		/// identical handling; each needs its own entry in DBColumnDefinitions.
		/// </summary>
		public System.String TransactionAnalysis1Description
		{
			get {return HelperObject.ObjectToString(Row["TransactionAnalysis1Description"]);}
			set {Row["TransactionAnalysis1Description"] = value;}
		}

		public System.String TransactionAnalysis2Description
		{
			get {return HelperObject.ObjectToString(Row["TransactionAnalysis2Description"]);}
			set {Row["TransactionAnalysis2Description"] = value;}
		}

		public System.String TransactionAnalysis3Description
		{
			get {return HelperObject.ObjectToString(Row["TransactionAnalysis3Description"]);}
			set {Row["TransactionAnalysis3Description"] = value;}
		}

		public System.String TransactionAnalysis4Description
		{
			get {return HelperObject.ObjectToString(Row["TransactionAnalysis4Description"]);}
			set {Row["TransactionAnalysis4Description"] = value;}
		}

		/// <summary>
		/// Audit comes last both among the properties and in DBColumnDefinitions, but its handling
		/// is the same as every other integer column.
		/// </summary>
		public System.Int32 Audit
		{
			get {return HelperObject.ObjectToInt(Row["Audit"]);}
			set {Row["Audit"] = value;}
		}

		/// <summary>
		/// Shared static array, one entry per property; it is returned as is by
		/// GetColumnDefinitions, so changing an element affects every AccountTypeGroupDR.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions =new VeldazoDBColumn[]  {
			new VeldazoDBColumn("Active", SqlDbType.Bit),
			new VeldazoDBColumn("BalanceSheetCurrentGeneralLedgerAccount", SqlDbType.Int),
			new VeldazoDBColumn("BalanceSheetFutureGeneralLedgerAccount", SqlDbType.Int),
			new VeldazoDBColumn("Code", SqlDbType.VarChar,70),
			new VeldazoDBColumn("DefaultCashBookBankAccount", SqlDbType.Int),
			new VeldazoDBColumn("DefaultAccountType", SqlDbType.Int),
			new VeldazoDBColumn("Description", SqlDbType.VarChar,255),
			new VeldazoDBColumn("NewAccountCodeNextNumber", SqlDbType.Int),
			new VeldazoDBColumn("NewAccountCodePrefix", SqlDbType.VarChar,70),
			new VeldazoDBColumn("OID", SqlDbType.Int,0, false, true),
			new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int,0, false, false),
			new VeldazoDBColumn("RemittancePaperType", SqlDbType.Int),
			new VeldazoDBColumn("RemittanceWatermarkPathAndFilename", SqlDbType.VarChar,255),
			new VeldazoDBColumn("StatementPaperType", SqlDbType.Int),
			new VeldazoDBColumn("StatementStandardMessage", SqlDbType.VarChar,1000),
			new VeldazoDBColumn("StatementWatermarkPathAndFilename", SqlDbType.VarChar,255),
			new VeldazoDBColumn("TransactionAnalysis1Description", SqlDbType.VarChar,70),
			new VeldazoDBColumn("TransactionAnalysis2Description", SqlDbType.VarChar,70),
			new VeldazoDBColumn("TransactionAnalysis3Description", SqlDbType.VarChar,70),
			new VeldazoDBColumn("TransactionAnalysis4Description", SqlDbType.VarChar,70),
			new VeldazoDBColumn("Audit", SqlDbType.Int)
			};


		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get {return DBColumnDefinitions;}
		}

		/// <summary>
		/// Stores the row in the base Row property without checking its columns.
		/// </summary>
		public AccountTypeGroupDR(DataRow row)
		{
			Row = row;
		}

		/// <summary>
		/// Takes the first row of the first table and ignores any others. An empty DataSet or an
		/// empty first table throws IndexOutOfRangeException before Row is set. The parameterless
		/// base constructor runs first, unlike AccountTypeDR(DataSet), which passes the set to the
		/// base.
		/// </summary>
		public AccountTypeGroupDR(DataSet ds)
		{
			Row = ds.Tables[0].Rows[0];
		}
		
	}
}
