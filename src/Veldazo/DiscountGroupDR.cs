using System;
using System.Data;
using System.Windows.Forms;
using Veldazo;

namespace Veldazo
{
	/// <summary>
	/// Row for a DiscountGroup, based on VeldazoDR
	/// </summary>
	public class DiscountGroupDR : VeldazoDR
	{
		//
		// Public fields
		//
		// NB Remember to add new DB fields to the DBColumn array below
		//
		#region DBColumn array
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
		{
			//Name                          Type			 MaximumLength	NullAllowed
			new VeldazoDBColumn("OID",						SqlDbType.Int,   0,                false, true),
            new VeldazoDBColumn("Active",					SqlDbType.Bit),
			new VeldazoDBColumn("Code",						SqlDbType.VarChar,	70),
			new VeldazoDBColumn("Description",				SqlDbType.VarChar, 255),
            new VeldazoDBColumn("Rebate", SqlDbType.Int),
            new VeldazoDBColumn("NpfMaintained", SqlDbType.Bit),
			new VeldazoDBColumn("NpfCoatbridgeCode",     SqlDbType.VarChar, 70),
            new VeldazoDBColumn("NpfMeanDiscountPercent", SqlDbType.Decimal),
            new VeldazoDBColumn("NpfModeDiscountPercent", SqlDbType.Decimal),
            new VeldazoDBColumn("NpfLowDiscountPercent", SqlDbType.Decimal),
            new VeldazoDBColumn("NpfHighDiscountPercent", SqlDbType.Decimal),
            new VeldazoDBColumn("YearEndAdjustPercent", SqlDbType.Decimal, 0, false),
            new VeldazoDBColumn("Audit", SqlDbType.Int)
		};
		#endregion

		//
		// Constructors, Destructors, and Cloners
		//
		#region Dispose, Finalize, Constructors
		public DiscountGroupDR(DataRow row)
		{
			// The row's table must contain each column a property reads, including the PC and
			// PayableContracts columns if those properties are used.
			Row = row;
		}

		public DiscountGroupDR(DataSet ds) : base(ds)
		{
		}

        public DiscountGroupDR(DataTable dt)
            : base(dt)
        {
        }


		#endregion

        #region Overridden fields and methods
        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            get { return DiscountGroupDR.DBColumnDefinitions; }
        }
        #endregion

		// Public Properties
		//
		#region Properties

		public int Oid
		{
			// Reads the column named by the first definition, so OID must stay at index 0; moving
			// another entry there makes Oid read that column instead.
			get { return HelperObject.ObjectToInt(Row[DiscountGroupDR.DBColumnDefinitions[0].GetColumnName]); }
			//NB Should never set the Oid, not an editable field
		}

		/// <summary>
		/// Gets or sets whether or not DiscountGroup is active.
		/// </summary>
		public bool Active
		{
			get {return HelperObject.ObjectToBool(Row["Active"]);}
			set {Row["Active"] = value;}
		}
		/// <summary>
		/// Gets or sets the Code of the DiscountGroup code.
		/// This is a unique index for a DiscountGroup
		/// </summary>
		public string Code
		{
			get {return HelperObject.ObjectToString(Row["Code"]);}
			set {Row["Code"] = value;}
		}
		
		/// <summary>
		/// Gets or sets the Description of the Discount.
		/// </summary>
		public string Description
		{
			get {return HelperObject.ObjectToString(Row["Description"]);}
			set {Row["Description"] = value;}
		}

        /// <summary>
        /// Gets or sets the rebate percent for this discount group
        /// </summary>
        public int Rebate
        {
            get { return HelperObject.ObjectToInt(Row["Rebate"]); }
            set { Row["Rebate"] = value; }
        }

        /// <summary>
        /// Gets or sets the audit value for this discount group
        /// </summary>
        public int Audit
        {
            get { return HelperObject.ObjectToInt(Row["Audit"]); }
            set { Row["Audit"] = value; }
        }

        /// <summary>
        /// Gets or sets the NPF Mean Discount
        /// </summary>
        public decimal NpfMeanDiscountPercent
        {
            get { return HelperObject.ObjectToDecimal(Row["NpfMeanDiscountPercent"]); }
            set { Row["NpfMeanDiscountPercent"] = value; }
        }

        /// <summary>
        /// Gets or sets the NPF Mode Discount
        /// </summary>
        public decimal NpfModeDiscountPercent
        {
            get { return HelperObject.ObjectToDecimal(Row["NpfModeDiscountPercent"]); }
            set { Row["NpfModeDiscountPercent"] = value; }
        }

        /// <summary>
        /// Gets or sets the NPF Low Discount
        /// </summary>
        public decimal NpfLowDiscountPercent
        {
            get { return HelperObject.ObjectToDecimal(Row["NpfLowDiscountPercent"]); }
            set { Row["NpfLowDiscountPercent"] = value; }
        }

        /// <summary>
        /// Gets or sets the NPF High Discount
        /// </summary>
        public decimal NpfHighDiscountPercent
        {
            get { return HelperObject.ObjectToDecimal(Row["NpfHighDiscountPercent"]); }
            set { Row["NpfHighDiscountPercent"] = value; }
        }

        /// <summary>
        /// Gets or sets whether NPF Discounts are to be Maintained
        /// </summary>
        public bool NpfMaintained
        {
            get { return HelperObject.ObjectToBool(Row["NpfMaintained"]); }
            set { Row["NpfMaintained"] = value; } 
        }

        /// <summary>
        /// Gets the Coatbridge code for this discount group
        /// </summary>
        public string NpfCoatbridgeCode
        {
            // No setter: this class never writes the code.
            get { return HelperObject.ObjectToString(Row["NpfCoatbridgeCode"]); }
        }

		/// <summary>
		/// Gets or Sets the year end adjustment percent  
		/// </summary>
		public decimal YearEndAdjustPercent
		{
			get { return HelperObject.ObjectToDecimal(Row["YearEndAdjustPercent"]); }
			set { Row["YearEndAdjustPercent"] = value; }
		}

        /// <summary>
        /// Gets whether the maintainer has any payable contract discount groups for this discount group
        /// </summary>
        public int PayableContracts
        {
            // PayableContracts and the PC properties below read columns absent from
            // DBColumnDefinitions. They work only on rows whose table has those columns; on a
            // table from ConstructDataSet the indexer throws ArgumentException.
            get { return HelperObject.ObjectToInt(Row["PayableContracts"]); }
        }

        /// <summary>
        /// Gets the discount percent per the PC discount group table
        /// </summary>
        public decimal PCDiscountPercent
        {
            get { return HelperObject.ObjectToDecimal(Row["PCDiscountPercent"]); }
        }

        /// <summary>
        /// Gets the contract ref per the PC discount group table
        /// </summary>
        public string PCContractRef
        {
            get { return HelperObject.ObjectToString(Row["PCContractRef"]); }
        }

        /// <summary>
        /// Gets the minimum order quantity per the PC discount group table
        /// </summary>
        public decimal PCMinimumOrderQuantity
        {
            get { return HelperObject.ObjectToDecimal(Row["PCMinimumOrderQuantity"]); }
        }

        /// <summary>
        /// Gets the internal notes per the PC discount group table
        /// </summary>
        public string PCInternalNotes
        {
            get { return HelperObject.ObjectToString(Row["PCInternalNotes"]); }
        }
 
 
		#endregion

		//
		// Public static methods
		//
		#region ConstructDataSet
		public static DataSet ConstructDataSet()
		{
			DataSet ds = new DataSet();
			DataTable dt = new DataTable("DiscountGroup");
			AddColumnsToTable(dt, DBColumnDefinitions);
			ds.Tables.Add(dt);
			DataRow dr = dt.NewRow();
			DiscountGroupDR discountGroupDR = new DiscountGroupDR(dr);
			// New discount groups start active.
			discountGroupDR.Active = true;
			dt.Rows.Add(dr);
			return ds;
		}

#endregion
        #region Discount group code to numerical discount conversion

        /// <summary>
        /// Converts a two character Coatbridge Code to a discount percent.
        /// </summary>
        public static decimal GetCoatbridgeDiscountFromCode(string coatbridgeCode)
        {
            // Null, empty or any length other than two gives 0 rather than throwing.
            if (string.IsNullOrEmpty(coatbridgeCode)) return (decimal)0;
            if (coatbridgeCode.Length != 2) return (decimal)0;
            string discountString = "";
            // Each character is mapped separately and the two results are joined before parsing,
            // so mapped characters '4' and '5' give 45.
            discountString += NationalStockDiscountGroupDR.GetCoatbridgeCharacterFromDigit(coatbridgeCode[0]);
            discountString += NationalStockDiscountGroupDR.GetCoatbridgeCharacterFromDigit(coatbridgeCode[1]);
            // decimal.Parse throws FormatException if the mapped text is not numeric.
            return decimal.Parse(discountString);
        }

        /// <summary>
        /// Converts a decimal discount percent to a two character Coatbridge code.
        /// </summary>
        public static string GetCoatbridgeCodeFromDiscount(decimal discountPercent)
        {
            // Zero, negative values, and 100 or above have no code and give an empty string.
            if (discountPercent <= 0 || discountPercent >= 100) return "";
            // The "00" format rounds to a whole number and pads to two digits: 7 gives "07", 42.4
            // gives "42".
            string discountString = discountPercent.ToString("00");
            string coatbridgeCode = "";
            coatbridgeCode += NationalStockDiscountGroupDR.GetCoatbridgeDigitFromCharacter(discountString[0]);
            coatbridgeCode += NationalStockDiscountGroupDR.GetCoatbridgeDigitFromCharacter(discountString[1]);
            return coatbridgeCode;
        }

        #endregion

    }
}
