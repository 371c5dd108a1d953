/*
 * Wraps one DataRow of an account type record, giving typed read and write access to each of its
 * columns and publishing the column list the VeldazoDR base works with. Each getter reads Row by
 * column name and turns the stored object into the property type through a HelperObject converter.
 * Each setter writes the value back into the same column, so edits change only the in-memory
 * DataRow. The static DBColumnDefinitions array names the same columns with their SQL types and
 * sizes, and GetColumnDefinitions returns it. An instance is built either around an existing row
 * or from a DataSet handed to the base constructor.
 */
using System;
using System.Data;

namespace Veldazo
{
	/// <summary>
	/// The column names used in the indexers must match the names in DBColumnDefinitions exactly; a
	/// name the row's table does not have surfaces only at run time, as an ArgumentException from
	/// the DataRow indexer.
	/// </summary>
	public class AccountTypeDR : VeldazoDR
	{
		/// <summary>
		/// Integer properties all follow one pattern: reads go through HelperObject.ObjectToInt,
		/// while writes box the int straight into the cell without any range or reference check.
		/// </summary>
		public System.Int32 AccountTypeGroup
		{
			get {return HelperObject.ObjectToInt(Row["AccountTypeGroup"]);}
			// Assigning through the DataRow indexer changes the row in memory; for a row attached
			// to a table this follows the usual ADO.NET row-state rules, so an Unchanged row
			// becomes Modified.
			set {Row["AccountTypeGroup"] = value;}
		}

		public System.Int32 AccTypNum
		{
			get {return HelperObject.ObjectToInt(Row["AccTypNum"]);}
			set {Row["AccTypNum"] = value;}
		}

		/// <summary>
		/// Bit columns are read through HelperObject.ObjectToBool and written back as a plain bool.
		/// </summary>
		public System.Boolean Active
		{
			get {return HelperObject.ObjectToBool(Row["Active"]);}
			set {Row["Active"] = value;}
		}

		public System.Int32 Audit
		{
			get {return HelperObject.ObjectToInt(Row["Audit"]);}
			set {Row["Audit"] = value;}
		}

		/// <summary>
		/// Code is declared VarChar 70 in DBColumnDefinitions, but the setter performs no length
		/// check against that size.
		/// </summary>
		public System.String Code
		{
			get {return HelperObject.ObjectToString(Row["Code"]);}
			set {Row["Code"] = value;}
		}

		public System.Int32 DefaultAccountInterestProfile
		{
			get {return HelperObject.ObjectToInt(Row["DefaultAccountInterestProfile"]);}
			set {Row["DefaultAccountInterestProfile"] = value;}
		}

		public System.Int32 DefaultBranch
		{
			get {return HelperObject.ObjectToInt(Row["DefaultBranch"]);}
			set {Row["DefaultBranch"] = value;}
		}

		public System.Int32 DefaultCashPaymentAccountTransactionType
		{
			get {return HelperObject.ObjectToInt(Row["DefaultCashPaymentAccountTransactionType"]);}
			set {Row["DefaultCashPaymentAccountTransactionType"] = value;}
		}

		public System.Int32 DefaultCashReceiptAccountTransactionType
		{
			get {return HelperObject.ObjectToInt(Row["DefaultCashReceiptAccountTransactionType"]);}
			set {Row["DefaultCashReceiptAccountTransactionType"] = value;}
		}

		public System.Int32 DefaultCompany
		{
			get {return HelperObject.ObjectToInt(Row["DefaultCompany"]);}
			set {Row["DefaultCompany"] = value;}
		}

		public System.Int32 DefaultCurrency
		{
			get {return HelperObject.ObjectToInt(Row["DefaultCurrency"]);}
			set {Row["DefaultCurrency"] = value;}
		}

		public System.Int32 DefaultDepartment
		{
			get {return HelperObject.ObjectToInt(Row["DefaultDepartment"]);}
			set {Row["DefaultDepartment"] = value;}
		}

		public System.Int32 DefaultTax
		{
			get {return HelperObject.ObjectToInt(Row["DefaultTax"]);}
			set {Row["DefaultTax"] = value;}
		}

		public System.String Description
		{
			get {return HelperObject.ObjectToString(Row["Description"]);}
			set {Row["Description"] = value;}
		}

		public System.Int32 EarlyTerminationFeeAccountTransactionType
		{
			get {return HelperObject.ObjectToInt(Row["EarlyTerminationFeeAccountTransactionType"]);}
			set {Row["EarlyTerminationFeeAccountTransactionType"] = value;}
		}

		public System.Int32 FirstAccountOverdueLetter
		{
			get {return HelperObject.ObjectToInt(Row["FirstAccountOverdueLetter"]);}
			set {Row["FirstAccountOverdueLetter"] = value;}
		}

		public System.Int32 InterestCreditAccountTransactionType
		{
			get {return HelperObject.ObjectToInt(Row["InterestCreditAccountTransactionType"]);}
			set {Row["InterestCreditAccountTransactionType"] = value;}
		}

		public System.Int32 InterestDebitAccountTransactionType
		{
			get {return HelperObject.ObjectToInt(Row["InterestDebitAccountTransactionType"]);}
			set {Row["InterestDebitAccountTransactionType"] = value;}
		}

		public System.Int32 InterestWithholdingTaxAccountTransactionType
		{
			get {return HelperObject.ObjectToInt(Row["InterestWithholdingTaxAccountTransactionType"]);}
			set {Row["InterestWithholdingTaxAccountTransactionType"] = value;}
		}

		public System.Int32 MissedFirstPaymentAccountOverdueLetter
		{
			get {return HelperObject.ObjectToInt(Row["MissedFirstPaymentAccountOverdueLetter"]);}
			set {Row["MissedFirstPaymentAccountOverdueLetter"] = value;}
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
		/// Oid has no setter and maps to the upper-case column "OID", the one property whose name
		/// differs from its column; its definition passes extra constructor arguments (0, false,
		/// true) that most entries omit.
		/// </summary>
		public System.Int32 Oid
		{
			get {return HelperObject.ObjectToInt(Row["OID"]);}
		}

		/// <summary>
		/// Unlike the other getters this one unboxes the cell with a direct cast, so it throws
		/// InvalidCastException when the cell holds DBNull or any boxed type other than Int32. It
		/// is read-only like Oid.
		/// </summary>
		public System.Int32 OptimisticLockField
		{
			get {return (System.Int32)Row["OptimisticLockField"];}
		}

		public System.Int32 OverrideBalanceSheetCurrentGeneralLedgerAccount
		{
			get {return HelperObject.ObjectToInt(Row["OverrideBalanceSheetCurrentGeneralLedgerAccount"]);}
			set {Row["OverrideBalanceSheetCurrentGeneralLedgerAccount"] = value;}
		}

		public System.Int32 OverrideBalanceSheetFutureGeneralLedgerAccount
		{
			get {return HelperObject.ObjectToInt(Row["OverrideBalanceSheetFutureGeneralLedgerAccount"]);}
			set {Row["OverrideBalanceSheetFutureGeneralLedgerAccount"] = value;}
		}

		/// <summary>
		/// Declared VarChar 1000, the longest text column of this record.
		/// </summary>
		public System.String OverrideStatementStandardMessage
		{
			get {return HelperObject.ObjectToString(Row["OverrideStatementStandardMessage"]);}
			set {Row["OverrideStatementStandardMessage"] = value;}
		}

		/// <summary>
		/// The flag is only stored here; nothing in this class applies it to any amount.
		/// </summary>
		public System.Boolean PresentationShouldSwapSign
		{
			get {return HelperObject.ObjectToBool(Row["PresentationShouldSwapSign"]);}
			set {Row["PresentationShouldSwapSign"] = value;}
		}

		public System.Int32 TransferAccountTransactionType
		{
			get {return HelperObject.ObjectToInt(Row["TransferAccountTransactionType"]);}
			set {Row["TransferAccountTransactionType"] = value;}
		}

		public System.Int32 WriteoffAccountTransactionType
		{
			get {return HelperObject.ObjectToInt(Row["WriteoffAccountTransactionType"]);}
			set {Row["WriteoffAccountTransactionType"] = value;}
		}

		public System.Int32 DirectDebitDiscountAccountTransactionType
		{
			get {return HelperObject.ObjectToInt(Row["DirectDebitDiscountAccountTransactionType"]);}
			set {Row["DirectDebitDiscountAccountTransactionType"] = value;}
		}

		public System.Boolean Secured
		{
			get {return HelperObject.ObjectToBool(Row["Secured"]);}
			set {Row["Secured"] = value;}
		}

		/// <summary>
		/// Holds one entry per property, with SQL types matching the property types: Int for
		/// System.Int32, Bit for Boolean and VarChar with a size for strings. The array is public,
		/// static and writable, so it is one shared instance for every AccountTypeDR, and adding a
		/// property means adding its entry here as well.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions =new VeldazoDBColumn[]  {
			new VeldazoDBColumn("AccountTypeGroup", SqlDbType.Int),
			new VeldazoDBColumn("AccTypNum", SqlDbType.Int),
			new VeldazoDBColumn("Active", SqlDbType.Bit),
			new VeldazoDBColumn("Audit", SqlDbType.Int),
			new VeldazoDBColumn("Code", SqlDbType.VarChar,70),
			new VeldazoDBColumn("DefaultAccountInterestProfile", SqlDbType.Int),
			new VeldazoDBColumn("DefaultBranch", SqlDbType.Int),
			new VeldazoDBColumn("DefaultCashPaymentAccountTransactionType", SqlDbType.Int),
			new VeldazoDBColumn("DefaultCashReceiptAccountTransactionType", SqlDbType.Int),
			new VeldazoDBColumn("DefaultCompany", SqlDbType.Int),
			new VeldazoDBColumn("DefaultCurrency", SqlDbType.Int),
			new VeldazoDBColumn("DefaultDepartment", SqlDbType.Int),
			new VeldazoDBColumn("DefaultTax", SqlDbType.Int),
			new VeldazoDBColumn("Description", SqlDbType.VarChar,255),
			new VeldazoDBColumn("EarlyTerminationFeeAccountTransactionType", SqlDbType.Int),
			new VeldazoDBColumn("FirstAccountOverdueLetter", SqlDbType.Int),
			new VeldazoDBColumn("InterestCreditAccountTransactionType", SqlDbType.Int),
			new VeldazoDBColumn("InterestDebitAccountTransactionType", SqlDbType.Int),
			new VeldazoDBColumn("InterestWithholdingTaxAccountTransactionType", SqlDbType.Int),
			new VeldazoDBColumn("MissedFirstPaymentAccountOverdueLetter", SqlDbType.Int),
			new VeldazoDBColumn("NewAccountCodeNextNumber", SqlDbType.Int),
			new VeldazoDBColumn("NewAccountCodePrefix", SqlDbType.VarChar,70),
			new VeldazoDBColumn("OID", SqlDbType.Int,0, false, true),
			new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int,0, false, false),
			new VeldazoDBColumn("OverrideBalanceSheetCurrentGeneralLedgerAccount", SqlDbType.Int),
			new VeldazoDBColumn("OverrideBalanceSheetFutureGeneralLedgerAccount", SqlDbType.Int),
			new VeldazoDBColumn("OverrideStatementStandardMessage", SqlDbType.VarChar,1000),
			new VeldazoDBColumn("PresentationShouldSwapSign", SqlDbType.Bit),
			new VeldazoDBColumn("TransferAccountTransactionType", SqlDbType.Int),
			new VeldazoDBColumn("WriteoffAccountTransactionType", SqlDbType.Int),
			new VeldazoDBColumn("DirectDebitDiscountAccountTransactionType", SqlDbType.Int),
			new VeldazoDBColumn("Secured", SqlDbType.Bit)
			};


		/// <summary>
		/// Returns the same static array on every call rather than a copy, so code holding a
		/// VeldazoDR reference gets this table's list without knowing the concrete type.
		/// </summary>
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get {return DBColumnDefinitions;}
		}

		/// <summary>
		/// Stores the given row in the base Row property; no column is checked here, so a row
		/// missing a column fails only when that property is first used.
		/// </summary>
		public AccountTypeDR(DataRow row)
		{
			Row = row;
		}

		/// <summary>
		/// All the work of turning the DataSet into a row is left to the VeldazoDR(DataSet)
		/// constructor; AccountTypeGroupDR instead picks the row itself.
		/// </summary>
		public AccountTypeDR(DataSet ds): base(ds)
		{
		}
		
	}
}
