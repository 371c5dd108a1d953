/*
 * Wraps one DataRow of overdue-letter settings as typed properties. Each getter converts the raw
 * cell through HelperObject, and each setter writes the value straight back into the same row, so
 * changes exist only in that row. The static DBColumnDefinitions array names every column the
 * properties use, and GetColumnDefinitions hands that same array to the VeldazoDR base. Oid and
 * OptimisticLockField are the only members without setters.
 */
namespace Veldazo
{
    using System;
    using System.Data;

    public class AccountOverdueLetterDR : VeldazoDR
    {
		/// <summary>
		/// Stores the given row, and every property indexes it by column name. A row missing any
		/// column named in DBColumnDefinitions makes the matching property throw when used.
		/// </summary>
		public AccountOverdueLetterDR(DataRow row)
        {
          Row = row;
        }

		/// <summary>
		/// Returns the shared static array itself, so changing one of its elements affects every
		/// instance of this class.
		/// </summary>
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get{return DBColumnDefinitions;}
		}	
		
		public int AccountTransactionType
		{
			get{return HelperObject.ObjectToInt(Row["AccountTransactionType"]);}
			set{Row["AccountTransactionType"]=value;}
		}
		public bool Active
		{
			get{return HelperObject.ObjectToBool(Row["Active"]);}
			set{Row["Active"]=value;}
		}
		public decimal Amount
		{
			get{return HelperObject.ObjectToDecimal(Row["Amount"]);}
			set{Row["Amount"]=value;}
		}
		public string Code
		{
			get{return HelperObject.ObjectToString(Row["Code"]);}
			set{Row["Code"]=value;}
		}
		public enumCreditRating CreditRating
		{
			// Casts whatever integer ObjectToInt yields to enumCreditRating. C# allows values that
			// match no named member, so callers can get an unnamed rating back.
			get{return (enumCreditRating)HelperObject.ObjectToInt(Row["CreditRating"]);}
			set{Row["CreditRating"]=value;}
		}
		public int DaysBeforeSending
		{
			get{return HelperObject.ObjectToInt(Row["DaysBeforeSending"]);}
			set{Row["DaysBeforeSending"]=value;}
		}
		public string Description
		{
			get{return HelperObject.ObjectToString(Row["Description"]);}
			set{Row["Description"]=value;}
		}
		public int GuarantorEntityLetterMaster
		{
			get{return HelperObject.ObjectToInt(Row["GuarantorEntityLetterMaster"]);}
			set{Row["GuarantorEntityLetterMaster"]=value;}
		}
		public int GuarantorLetterMaster
		{
			get{return HelperObject.ObjectToInt(Row["GuarantorLetterMaster"]);}
			set{Row["GuarantorLetterMaster"]=value;}
		}
		public int JointLetterMaster
		{
			get{return HelperObject.ObjectToInt(Row["JointLetterMaster"]);}
			set{Row["JointLetterMaster"]=value;}
		}
		public int MainLetterMaster
		{
			get{return HelperObject.ObjectToInt(Row["MainLetterMaster"]);}
			set{Row["MainLetterMaster"]=value;}
		}
		public int NextAccountOverdueLetter
		{
			get{return HelperObject.ObjectToInt(Row["NextAccountOverdueLetter"]);}
			set{Row["NextAccountOverdueLetter"]=value;}
		}
		public int Oid
		{
			get{return HelperObject.ObjectToInt(Row["OID"]);}
		}
		public int OptimisticLockField
		{
			// Unlike the other getters, this casts the cell directly rather than going through
			// HelperObject, so a DBNull or non-int value throws InvalidCastException. With no
			// setter, the value can only be changed through the row itself.
			get{return (int)Row["OptimisticLockField"];}
		}
		public int PrimaryLetterMaster
		{
			get{return HelperObject.ObjectToInt(Row["PrimaryLetterMaster"]);}
			set{Row["PrimaryLetterMaster"]=value;}
		}
		public bool SendToGuarantor
		{
			get{return HelperObject.ObjectToBool(Row["SendToGuarantor"]);}
			set{Row["SendToGuarantor"]=value;}
		}
		public bool SendToJoint
		{
			get{return HelperObject.ObjectToBool(Row["SendToJoint"]);}
			set{Row["SendToJoint"]=value;}
		}

        /// <summary>
        /// Has one entry per column, listed alphabetically. The property names match the column
        /// names except Oid, which reads "OID". OID is the only entry given a fifth argument of
        /// true.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
                 new VeldazoDBColumn("AccountTransactionType",SqlDbType.Int)
                ,new VeldazoDBColumn("Active",SqlDbType.Bit)
                ,new VeldazoDBColumn("Amount",SqlDbType.Decimal, 0, false)
                ,new VeldazoDBColumn("Code",SqlDbType.NVarChar, 100)
                ,new VeldazoDBColumn("CreditRating",SqlDbType.Int, 0, false)
                ,new VeldazoDBColumn("DaysBeforeSending",SqlDbType.Int)
                ,new VeldazoDBColumn("Description",SqlDbType.NVarChar, 100)
                ,new VeldazoDBColumn("GuarantorEntityLetterMaster",SqlDbType.Int)
                ,new VeldazoDBColumn("GuarantorLetterMaster",SqlDbType.Int)
                ,new VeldazoDBColumn("JointLetterMaster",SqlDbType.Int)
                ,new VeldazoDBColumn("MainLetterMaster",SqlDbType.Int)
                ,new VeldazoDBColumn("NextAccountOverdueLetter",SqlDbType.Int)
                ,new VeldazoDBColumn("OID",SqlDbType.Int, 0, false, true)
                ,new VeldazoDBColumn("OptimisticLockField",SqlDbType.Int, 0, false, false)
                ,new VeldazoDBColumn("PrimaryLetterMaster",SqlDbType.Int)
                ,new VeldazoDBColumn("SendToGuarantor",SqlDbType.Bit)
                ,new VeldazoDBColumn("SendToJoint",SqlDbType.Bit)
        };

    }
}
