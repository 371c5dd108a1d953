/*
 * Exposes one payable account type record, held in a DataRow, through typed properties that each
 * read or write the row column of the same name via the HelperObject conversions.
 * DBColumnDefinitions lists the nine stored columns, and the GetColumnDefinitions override hands
 * that same static array to VeldazoDR code. Oid is the only property here without a setter.
 */
using System.Data;
using System.Windows.Forms;
namespace Veldazo 
{
	/// <summary>
	/// This class is the payable (supplied) account type data-row extension class for VELDAZO.
	/// </summary>

	public class PayableAccountTypeDR : VeldazoDR
	{
		// Constructors

		public PayableAccountTypeDR(DataRow row)
		{
			// Wraps an existing row; every property reads and writes this row in place, so changes
			// land in the row's own table.
			Row = row;
		}

		/// <summary>
		/// Leaves row setup to the VeldazoDR constructor that takes the DataSet.
		/// </summary>
		public PayableAccountTypeDR(DataSet ds)
			: base(ds)
	 	{
	 	}

		// Static Column Definitions

		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
		{
			new VeldazoDBColumn("CreditAccountTransactionType", SqlDbType.Int),
			new VeldazoDBColumn("DeliveryNoteWatermarkPathAndFilename", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("InvoiceAccountTransactionType", SqlDbType.Int),
			new VeldazoDBColumn("JournalAccountTransactionType", SqlDbType.Int),
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, false),
			new VeldazoDBColumn("PurchaseOrderWatermarkPathAndFilename", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("PurchaseOrderPageHeaderNote", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("PromptPaymentAccountTransactionType", SqlDbType.Int),
			new VeldazoDBColumn("OverridePurchasesGeneralLedgerAccount", SqlDbType. Int),
		};

		// Properties

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			// Returns the shared static array itself, so any change to it is seen by every
			// instance.
			get {return DBColumnDefinitions;}
		}

		public int CreditAccountTransactionType
		{
			get {return HelperObject.ObjectToInt(Row["CreditAccountTransactionType"]);}
	 		set {Row["CreditAccountTransactionType"] = value;}
		}

		public string DeliveryNoteWatermarkPathAndFilename
		{
			get {return HelperObject.ObjectToString(Row["DeliveryNoteWatermarkPathAndFilename"]);}
	 		set {Row["DeliveryNoteWatermarkPathAndFilename"] = value;}
		}

		public int InvoiceAccountTransactionType
		{
			get {return HelperObject.ObjectToInt(Row["InvoiceAccountTransactionType"]);}
	 		set {Row["InvoiceAccountTransactionType"] = value;}
		}

		public int JournalAccountTransactionType
		{
			get {return HelperObject.ObjectToInt(Row["JournalAccountTransactionType"]);}
	 		set {Row["JournalAccountTransactionType"] = value;}
		}

		public int PromptPaymentAccountTransactionType
		{
			get {return HelperObject.ObjectToInt(Row["PromptPaymentAccountTransactionType"]);}
	 		set {Row["PromptPaymentAccountTransactionType"] = value;}
		}

		public int Oid	
		{
			// Read-only here; unlike the other columns, OID is listed in DBColumnDefinitions with
			// extra constructor arguments.
			get{return HelperObject.ObjectToInt(Row["OID"]);}
		}

		public string PurchaseOrderWatermarkPathAndFilename
		{
			get {return HelperObject.ObjectToString(Row["PurchaseOrderWatermarkPathAndFilename"]);}
	 		set {Row["PurchaseOrderWatermarkPathAndFilename"] = value;}
		}

		public string PurchaseOrderPageHeaderNote
		{
			get {return HelperObject.ObjectToString(Row["PurchaseOrderPageHeaderNote"]);}
	 		set {Row["PurchaseOrderPageHeaderNote"] = value;}
		}

		public int OverridePurchasesGeneralLedgerAccount
		{
			// Stored as an Int column like the transaction type fields and read back through
			// ObjectToInt.
			get {return HelperObject.ObjectToInt(Row["OverridePurchasesGeneralLedgerAccount"]);}
	 		set {Row["OverridePurchasesGeneralLedgerAccount"] = value;}
		}

	}
}
