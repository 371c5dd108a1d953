using System;
using System.Data;
using System.Windows.Forms;
using Veldazo;

namespace Veldazo
{
	/// <summary>
	/// Row for a TradeClient, based on VeldazoDR
	/// </summary>
	public class TradeClientDR : VeldazoDR
	{
		//
		// Public fields
		//
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
		{
			//Name                          Type			 MaximumLength	NullAllowed
			new VeldazoDBColumn("Active",					SqlDbType.Bit),
			new VeldazoDBColumn("ActualAddress",			SqlDbType.VarChar,	255),
			new VeldazoDBColumn("Code",						SqlDbType.VarChar,	70),
			new VeldazoDBColumn("EmailAddress",				SqlDbType.VarChar,  70),
			new VeldazoDBColumn("Fax",						SqlDbType.VarChar,	70),
			new VeldazoDBColumn("HomePhone",				SqlDbType.VarChar,	70),
			new VeldazoDBColumn("InternalNotes",			SqlDbType.VarChar, 1024),
			new VeldazoDBColumn("InvoiceDiscount",			SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("InvoiceMarkup",			SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("LastModifiedDateTime",		SqlDbType.DateTime),
			new VeldazoDBColumn("MobilePhone",				SqlDbType.VarChar,  70),
			new VeldazoDBColumn("Name",						SqlDbType.VarChar, 255),
			new VeldazoDBColumn("OID",						SqlDbType.Int,   0,                false, true),
			new VeldazoDBColumn("OptimisticLockField",		SqlDbType.Int,   0,                false, false),
			new VeldazoDBColumn("PostalAddress",			SqlDbType.VarChar, 255),
			new VeldazoDBColumn("ReceivableAccount",		SqlDbType.Int),
			new VeldazoDBColumn("WorkPhone",				SqlDbType.VarChar,  70)
		};

		//
		// Constructors, Destructors, and Cloners
		//

		public TradeClientDR(DataRow row)
		{ // This is used when there is an UpdateableDataTable to get the formal DataRow
			// The row's table must include every column a property reads, OptimisticLockField
			// among them.
			Row = row;
		}

		public TradeClientDR(DataSet ds) : base(ds)
		{
        }

		#region Overridden fields and methods

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			// Returns the shared static array itself; editing an element changes the definitions
			// for every instance.
			get { return TradeClientDR.DBColumnDefinitions; }
		}
		#endregion

		//
		// Public Properties
		//
		#region Properties
		/// <summary>
		/// Gets or sets whether or not TradeClient is active.
		/// </summary>
		public bool Active
		{
			get {return HelperObject.ObjectToBool(Row["Active"]);} 
			set {Row["Active"] = value;}
		}
		/// <summary>
		/// Gets or sets the Actual Address
		/// </summary>
		public string ActualAddress
		{
			get {return HelperObject.ObjectToString(Row["ActualAddress"]);} 
			set {Row["ActualAddress"] = value;}
		}
		/// <summary>
		/// Gets or sets the Code of the TradeClient code.
		/// This is a unique index for a TradeClient
		/// </summary>
		public string Code
		{
			get {return HelperObject.ObjectToString(Row["Code"]);} 
			set {Row["Code"] = value;}
		}
		
		/// <summary>
		/// Gets or sets the Email Address of the TradeClient.
		/// </summary>
		public string EmailAddress
		{
			get {return HelperObject.ObjectToString(Row["EmailAddress"]);} 
			set {Row["EmailAddress"] = value;}
		}

        /// <summary>
		/// Gets or sets the Fax number of the TradeClient.
		/// </summary>
		public string Fax
		{
			get {return HelperObject.ObjectToString(Row["Fax"]);} 
			set {Row["Fax"] = value;}
		}
		/// <summary>
		/// Gets or sets the Home Phone number of the TradeClient.
		/// </summary>
		public string HomePhone
		{
			get {return HelperObject.ObjectToString(Row["HomePhone"]);} 
			set {Row["HomePhone"] = value;}
		}
		/// <summary>
		/// Gets or sets the InternalNotes of the TradeClient.
		/// </summary>
		public string InternalNotes
		{
			get {return HelperObject.ObjectToString(Row["InternalNotes"]);} 
			set {Row["InternalNotes"] = value;}
		}
		/// <summary>
		/// Gets or sets the InvoiceDiscount
		/// </summary>
		public decimal InvoiceDiscount
		{
			// InvoiceDiscount and InvoiceMarkup are defined with NullAllowed false.
			get {return HelperObject.ObjectToDecimal(Row["InvoiceDiscount"]);} 
			set {Row["InvoiceDiscount"] = value;}
		}
		/// <summary>
		/// Gets or sets the InvoiceMarkup of the TradeClient.
		/// </summary>
		public decimal InvoiceMarkup
		{
			get {return HelperObject.ObjectToDecimal(Row["InvoiceMarkup"]);} 
			set {Row["InvoiceMarkup"] = value;}
		}
		/// <summary>
		/// Gets or sets the LastModifiedDateTime
		/// </summary>
		public DateTime LastModifiedDateTime
		{
			get {return HelperObject.ObjectToDateTime(Row["LastModifiedDateTime"]);} 
			set {Row["LastModifiedDateTime"] = value;}
		}
		/// <summary>
		/// Gets or sets the Mobile Phone number of the TradeClient.
		/// </summary>
		public string MobilePhone
		{
			get {return HelperObject.ObjectToString(Row["MobilePhone"]);} 
			set {Row["MobilePhone"] = value;}
		}
		/// <summary>
		/// Gets or sets the Name of the Trade Client
		/// </summary>
		public string Name
		{
			get {return HelperObject.ObjectToString(Row["Name"]);} 
			set {Row["Name"] = value;}
		}
		/// <summary>
		/// Gets the OID of this TradeClient.
		/// </summary>
		public int Oid
		{
			// Read-only, like OptimisticLockField.
			get {return HelperObject.ObjectToInt(Row["OID"]);} 
		}
		/// <summary>
		/// Gets the optimistic lock field
		/// </summary>
		public int OptimisticLockField
		{
			// Unlike the other getters, this casts directly instead of going through HelperObject.
			// DBNull or any non-int value throws InvalidCastException, so the column must hold an
			// int, matching its NullAllowed false definition.
			get {return (int) Row["OptimisticLockField"];} 
		}
		/// <summary>
		/// Gets or sets the PostalAddress.
		/// </summary>
		public string PostalAddress
		{
			get {return HelperObject.ObjectToString(Row["PostalAddress"]);} 
			set {Row["PostalAddress"] = value;}
		}
		/// <summary>
		/// Gets or sets the ReceivableAccount (OID of the related account)
		/// </summary>
		public int ReceivableAccount
		{
			get {return HelperObject.ObjectToInt(Row["ReceivableAccount"]);} 
			set {Row["ReceivableAccount"] = value;}
		}
		/// <summary>
		/// Gets or sets the Work Phone number of the TradeClient.
		/// </summary>
		public string WorkPhone
		{
			get {return HelperObject.ObjectToString(Row["WorkPhone"]);} 
			set {Row["WorkPhone"] = value;}
		}
        #endregion
    }
}
