/*
 * Exposes a marketing letter rule row as typed properties: enum-valued selections, account type
 * filters, entity group include and exclude ids, a date window, exclusion flags and age bounds.
 * Getters convert through HelperObject and cast the enum properties from the int result, while
 * setters write the value into the row unchanged. DBColumnDefinitions lists the twenty stored
 * columns. Nothing here checks how fields depend on each other, such as whether the dates or ages
 * are in order.
 */
using System;
using System.Data;

namespace Veldazo
{
	///<summary>Entity Marketing Letter</summary>
	public class EntityMarketingLetterDR : VeldazoDR {
		
		public EntityMarketingLetterDR(DataRow row)
		{
			this.Row = row;
		}
		
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get
			{
				// Every instance returns the same static array, so a change to that array affects
				// all rows of this type.
				return DBColumnDefinitions;
			}
		}
		
		public enumAccountAgeSelection AccountAgeSelection
		{
			// The int is cast to the enum without validation, so a stored number with no named
			// member still comes back as this enum type instead of failing.
			get { return (enumAccountAgeSelection)HelperObject.ObjectToInt(this.Row["AccountAgeSelection"]); }
			// Stores the enum value as given rather than first converting it to its int.
			set { this.Row["AccountAgeSelection"] = value; }
		}
		
		public enumAccountEntityMarketingType AccountEntityMarketingType
		{
			get { return (enumAccountEntityMarketingType)HelperObject.ObjectToInt(this.Row["AccountEntityMarketingType"]); }
			set { this.Row["AccountEntityMarketingType"] = value; }
		}
		
		public int AccountType
		{
			get { return HelperObject.ObjectToInt(this.Row["AccountType"]); }
			set { this.Row["AccountType"] = value; }
		}
		
		public int AccountTypeGroup
		{
			get { return HelperObject.ObjectToInt(this.Row["AccountTypeGroup"]); }
			set { this.Row["AccountTypeGroup"] = value; }
		}
		
		public enumCreditRating CreditRating
		{
			get { return (enumCreditRating)HelperObject.ObjectToInt(this.Row["CreditRating"]); }
			set { this.Row["CreditRating"] = value; }
		}
		
		public DateTime EffectiveDate
		{
			get { return HelperObject.ObjectToDateTime(this.Row["EffectiveDate"]); }
			// Nothing here checks the order of EffectiveDate against ExpiryDate.
			set { this.Row["EffectiveDate"] = value; }
		}
		
		public int EntityGroup
		{
			get { return HelperObject.ObjectToInt(this.Row["EntityGroup"]); }
			set { this.Row["EntityGroup"] = value; }
		}
		
		public int ExcludeEntityGroup
		{
			// Holds a group id alongside EntityGroup; both are plain ints, and nothing stops them
			// from naming the same group.
			get { return HelperObject.ObjectToInt(this.Row["ExcludeEntityGroup"]); }
			set { this.Row["ExcludeEntityGroup"] = value; }
		}
		
		public bool ExcludeIfIsLastLetterMaster
		{
			get { return HelperObject.ObjectToBool(this.Row["ExcludeIfIsLastLetterMaster"]); }
			set { this.Row["ExcludeIfIsLastLetterMaster"] = value; }
		}
		
		public bool ExcludeIfEntityIsDesceased
		{
			get { return HelperObject.ObjectToBool(this.Row["ExcludeIfEntityIsDesceased"]); }
			set { this.Row["ExcludeIfEntityIsDesceased"] = value; }
		}
		
		public DateTime ExpiryDate
		{
			get { return HelperObject.ObjectToDateTime(this.Row["ExpiryDate"]); }
			set { this.Row["ExpiryDate"] = value; }
		}
		
		public bool IsABirthdayLetter
		{
			get { return HelperObject.ObjectToBool(this.Row["IsABirthdayLetter"]); }
			set { this.Row["IsABirthdayLetter"] = value; }
		}
		
		public bool IsARenewalLetter
		{
			get { return HelperObject.ObjectToBool(this.Row["IsARenewalLetter"]); }
			set { this.Row["IsARenewalLetter"] = value; }
		}
		
		public int LetterMaster
		{
			get { return HelperObject.ObjectToInt(this.Row["LetterMaster"]); }
			set { this.Row["LetterMaster"] = value; }
		}
		
		public int LetterSelectionOrder
		{
			// A plain int with no range or uniqueness check, so two letters may share the same
			// order value.
			get { return HelperObject.ObjectToInt(this.Row["LetterSelectionOrder"]); }
			set { this.Row["LetterSelectionOrder"] = value; }
		}
		
		public int NoLetterDays
		{
			// A plain int; zero or a negative value is stored as given.
			get { return HelperObject.ObjectToInt(this.Row["NoLetterDays"]); }
			set { this.Row["NoLetterDays"] = value; }
		}
		
		public int Oid
		{
			// There is no setter, so this wrapper never changes the OID.
			get { return HelperObject.ObjectToInt(this.Row["OID"]); }
		}
		
		public enumAddressStatusSelection PersonAddressStatusSelection
		{
			get { return (enumAddressStatusSelection)HelperObject.ObjectToInt(this.Row["PersonAddressStatusSelection"]); }
			set { this.Row["PersonAddressStatusSelection"] = value; }
		}
		
		public int PersonEndAge
		{
			get { return HelperObject.ObjectToInt(this.Row["PersonEndAge"]); }
			// The two age bounds are independent ints; a start age above the end age is stored
			// without complaint.
			set { this.Row["PersonEndAge"] = value; }
		}
		
		public int PersonStartAge
		{
			get { return HelperObject.ObjectToInt(this.Row["PersonStartAge"]); }
			set { this.Row["PersonStartAge"] = value; }
		}
		
		/// <summary>
		/// Describes the stored columns with their SQL types. The four enum-backed Int columns and
		/// OID pass extra arguments, whose meaning is defined in VeldazoDBColumn.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
			new VeldazoDBColumn("AccountAgeSelection", System.Data.SqlDbType.Int, 0, false),
			new VeldazoDBColumn("AccountEntityMarketingType", System.Data.SqlDbType.Int, 0, false),
			new VeldazoDBColumn("AccountType", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("AccountTypeGroup", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("CreditRating", System.Data.SqlDbType.Int, 0, false),
			new VeldazoDBColumn("EffectiveDate", System.Data.SqlDbType.DateTime),
			new VeldazoDBColumn("EntityGroup", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("ExcludeEntityGroup", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("ExcludeIfIsLastLetterMaster", System.Data.SqlDbType.Bit),
			new VeldazoDBColumn("ExcludeIfEntityIsDesceased", System.Data.SqlDbType.Bit),
			new VeldazoDBColumn("ExpiryDate", System.Data.SqlDbType.DateTime),
			new VeldazoDBColumn("IsABirthdayLetter", System.Data.SqlDbType.Bit),
			new VeldazoDBColumn("IsARenewalLetter", System.Data.SqlDbType.Bit),
			new VeldazoDBColumn("LetterMaster", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("LetterSelectionOrder", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("NoLetterDays", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("PersonAddressStatusSelection", System.Data.SqlDbType.Int, 0, false),
			new VeldazoDBColumn("PersonEndAge", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("PersonStartAge", System.Data.SqlDbType.Int)
		};
	}
}
