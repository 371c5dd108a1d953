using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Veldazo;

namespace Veldazo
{
	/// <summary>
	/// Row for a Tax, based on VeldazoDR
	/// </summary>
	public class TaxDR : VeldazoDR
	{


		//
		// Public fields
		//
		// NB Remember to add new DB fields to the DBColumn array below
		//
		#region DBColumnArray
		// NB Remember to add new DB fields/properties/setting for inserting
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
		{
			//Name                          Type			 MaximumLength	NullAllowed
			new VeldazoDBColumn("Active",					SqlDbType.Bit),
			new VeldazoDBColumn("Code",						SqlDbType.VarChar,	70),
			new VeldazoDBColumn("Description",				SqlDbType.VarChar, 255),
			new VeldazoDBColumn("GeneralLedgerAccount1",	SqlDbType.Int),
			new VeldazoDBColumn("GeneralLedgerAccount2",	SqlDbType.Int),
			new VeldazoDBColumn("GeneralLedgerAccount3",	SqlDbType.Int),
			new VeldazoDBColumn("OID",						SqlDbType.Int,   0,                false, true),
			new VeldazoDBColumn("Tax2IncludesTax1",			SqlDbType.Bit),
			new VeldazoDBColumn("Tax3IncludesTax1",			SqlDbType.Bit),
			new VeldazoDBColumn("Tax3IncludesTax2",			SqlDbType.Bit),
			new VeldazoDBColumn("TaxDecimalPlace1",			SqlDbType.Int),
			new VeldazoDBColumn("TaxDecimalPlace2",			SqlDbType.Int),
			new VeldazoDBColumn("TaxDecimalPlace3",			SqlDbType.Int),
			new VeldazoDBColumn("TaxDescription1",			SqlDbType.VarChar,  255),
			new VeldazoDBColumn("TaxDescription2",			SqlDbType.VarChar,  255),
			new VeldazoDBColumn("TaxDescription3",			SqlDbType.VarChar,  255),
			new VeldazoDBColumn("TaxRate1",					SqlDbType.Decimal,			0,					false),
			new VeldazoDBColumn("TaxRate2",					SqlDbType.Decimal,			0,					false),
			new VeldazoDBColumn("TaxRate3",					SqlDbType.Decimal,			0,					false),
			new VeldazoDBColumn("TaxType",					SqlDbType.Int,				0,					false),
		};
		#endregion

		//
		// Constructors, Destructors, and Cloners
		//
		#region Dispose, Finalize, Constructors

		public TaxDR(DataRow row)
		{ // This is used when there is an UpdateableDataTable to get the formal DataRow
			Row = row;
		}

		public TaxDR(DataSet ds) : base(ds)
		{
		}

		#endregion

		#region Overridden fields and methods

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get { return TaxDR.DBColumnDefinitions; }
		}
		#endregion

		//
		// Public Properties
		//
		#region Properties
		/// <summary>
		/// Gets or sets whether or not Tax is active.
		/// </summary>
		public bool Active
		{
			get {return HelperObject.ObjectToBool(Row["Active"]);}
			set {Row["Active"] = value;}
		}
		/// <summary>
		/// Gets or sets the Code of the Tax code.
		/// This is a unique index for a Tax
		/// </summary>
		public string Code
		{
			get {return HelperObject.ObjectToString(Row["Code"]);}
			set {Row["Code"] = value;}
		}
		
		/// <summary>
		/// Gets or sets the Description of the Tax.
		/// </summary>
		public string Description
		{
			get {return HelperObject.ObjectToString(Row["Description"]);}
			set {Row["Description"] = value;}
		}

		/// <summary>
		/// Gets or sets the first GeneralLedgerAccount for a Tax
		/// </summary>
		public int GeneralLedgerAccount1
		{
			get {return HelperObject.ObjectToInt(Row["GeneralLedgerAccount1"]);}
			set {Row["GeneralLedgerAccount1"] = value;}
		}
		/// <summary>
		/// Gets or sets the second GeneralLedgerAccount for a Tax
		/// </summary>
		public int GeneralLedgerAccount2
		{
			get {return HelperObject.ObjectToInt(Row["GeneralLedgerAccount2"]);}
			set {Row["GeneralLedgerAccount2"] = value;}
		}
		/// <summary>
		/// Gets or sets the third GeneralLedgerAccount for a Tax
		/// </summary>
		public int GeneralLedgerAccount3
		{
			get {return HelperObject.ObjectToInt(Row["GeneralLedgerAccount3"]);}
			set {Row["GeneralLedgerAccount3"] = value;}
		}

		/// <summary>
		/// Gets the OID of this Tax.
		/// </summary>
		public int Oid
		{
			get {return HelperObject.ObjectToInt(Row["OID"]);}
		}
		/// <summary>
		/// Gets or sets the boolean (AutoIncludeTax2) for Tax2 calculations.
		/// </summary>
		public bool Tax2IncludesTax1
		{
			get {return HelperObject.ObjectToBool(Row["Tax2IncludesTax1"]);}
			set {Row["Tax2IncludesTax1"] = value;}
		}

		/// <summary>
		/// Gets or sets the boolean (AutoIncludeTax3Tax1) for Tax3 calculations.
		/// </summary>
		public bool Tax3IncludesTax1
		{
			get {return HelperObject.ObjectToBool(Row["Tax3IncludesTax1"]);}
			set {Row["Tax3IncludesTax1"] = value;}
		}
		/// <summary>
		/// Gets or sets the boolean (AutoIncludeTax3Tax2) for Tax3 calculations.
		/// </summary>
		public bool Tax3IncludesTax2
		{
			get {return HelperObject.ObjectToBool(Row["Tax3IncludesTax2"]);}
			set {Row["Tax3IncludesTax2"] = value;}
		}
		/// <summary>
		/// Gets or sets the number of decimal places for rounding
		/// </summary>
		public int TaxDecimalPlace1
		{
			get {return HelperObject.ObjectToInt(Row["TaxDecimalPlace1"]);}
			set {Row["TaxDecimalPlace1"] = value;}
		}
		/// <summary>
		/// Gets or sets the number of decimal places for rounding
		/// </summary>
		public int TaxDecimalPlace2
		{
			get {return HelperObject.ObjectToInt(Row["TaxDecimalPlace2"]);}
			set {Row["TaxDecimalPlace2"] = value;}
		}
		/// <summary>
		/// Gets or sets the number of decimal places for rounding
		/// </summary>
		public int TaxDecimalPlace3
		{
			get {return HelperObject.ObjectToInt(Row["TaxDecimalPlace3"]);}
			set {Row["TaxDecimalPlace3"] = value;}
		}
		/// <summary>
		/// Gets or sets the tax description for Tax1.
		/// </summary>
		public string TaxDescription1
		{
			get {return HelperObject.ObjectToString(Row["TaxDescription1"]);}
			set {Row["TaxDescription1"] = value;}
		}
		/// <summary>
		/// Gets or sets the tax description for Tax2.
		/// </summary>
		public string TaxDescription2
		{
			get {return HelperObject.ObjectToString(Row["TaxDescription2"]);}
			set {Row["TaxDescription2"] = value;}
		}
		/// <summary>
		/// Gets or sets the tax description for Tax3.
		/// </summary>
		public string TaxDescription3
		{
			get {return HelperObject.ObjectToString(Row["TaxDescription3"]);}
			set {Row["TaxDescription3"] = value;}
		}
		/// <summary>
		/// Gets or sets the tax rate of Tax1.
		/// </summary>
		public decimal TaxRate1
		{
			get {return HelperObject.ObjectToDecimal(Row["TaxRate1"]);}
			set {Row["TaxRate1"] = value;}
		}

		/// <summary>
		/// Gets or sets the tax rate of Tax2.
		/// </summary>
		public decimal TaxRate2
		{
			get {return HelperObject.ObjectToDecimal(Row["TaxRate2"]);}
			set {Row["TaxRate2"] = value;}
		}

		/// <summary>
		/// Gets or sets the tax rate of Tax3.
		/// </summary>
		public decimal TaxRate3
		{
			get {return HelperObject.ObjectToDecimal(Row["TaxRate3"]);}
			set {Row["TaxRate3"] = value;}
		}

		/// <summary>
		/// Gets or sets the [enumerated] tax type.
		/// </summary>
		public int TaxType
		{
			get {return HelperObject.ObjectToInt(Row["TaxType"]);}
			set {Row["TaxType"] = value;}
		}
 
		#endregion

		//
		// Public static methods
		//
		#region ConstructDataSet

		public static DataSet ConstructDataSet()
		{
			DataSet ds = new DataSet();
			// The table is named "V7Tax". No field is given a value before the blank row is added.
			DataTable dt = new DataTable("V7Tax");
			AddColumnsToTable(dt, DBColumnDefinitions);
			DataRow dr = dt.NewRow();
			dt.Rows.Add(dr);
			ds.Tables.Add(dt);
			return ds;
		}

        #endregion

        #region CalculateTax

        /// <summary>
        /// Rates are percentages. Each tax is rounded to its own decimal places, and later taxes
        /// build on the rounded earlier ones. For 100 at rate1 10 and rate2 5 with
        /// Tax2IncludesTax1, tax1 is 10 and tax2 is 5% of 110, which is 5.5.
        /// </summary>
        public void CalculateTax(decimal excludingTaxAmount, ref decimal tax1, ref decimal tax2, ref decimal tax3)
        {
            tax1 = tax2 = tax3 = 0;
            // decimal.Round rounds half to even, so 0.125 at two places gives 0.12. A
            // decimal-places value outside 0 to 28 throws ArgumentOutOfRangeException.
            tax1 = decimal.Round(excludingTaxAmount * TaxRate1 / 100.0M, TaxDecimalPlace1);
            decimal tax2base = excludingTaxAmount;
            if (Tax2IncludesTax1) tax2base += tax1;
            tax2 = decimal.Round(tax2base * TaxRate2 / 100.0M, TaxDecimalPlace2);
            decimal tax3base = excludingTaxAmount;
            if (Tax3IncludesTax1) tax3base += tax1;
            // Tax3 may compound on tax1, tax2, both or neither. Tax2 here already holds any tax1
            // it compounded on.
            if (Tax3IncludesTax2) tax3base += tax2;
            tax3 = decimal.Round(tax3base * TaxRate3 / 100.0M, TaxDecimalPlace3);
        }

        /// <summary>
        /// Calculates the tax components from a tax-inclusive amount
        /// </summary>
        /// <param name="includingTaxAmount">Amount including tax - the original amount</param>
        /// <param name="net">The net amount, ie excluding tax</param>
        /// <param name="tax1">The tax on the net amount for taxcode1</param>
        /// <param name="tax2">The tax on the net amount for taxcode2</param>
        /// <param name="tax3">The tax on the net amount for taxcode3</param>
        public void CalculateNetTax(decimal includingTaxAmount, out decimal net, out decimal tax1, out decimal tax2, out decimal tax3)
        {
            tax1 = tax2 = tax3 = net = 0;
            // This is the gross multiplier for a net of 1. A cross term is added below for each
            // compounding flag.
            decimal totalTax = 1m + TaxRate1 / 100.0m + TaxRate2 / 100.0m + TaxRate3 / 100.0m;
            if (Tax2IncludesTax1)
                totalTax = totalTax + TaxRate1 / 100.0m * TaxRate2 / 100.0m;
            if (Tax3IncludesTax1)
                totalTax = totalTax + TaxRate1 / 100.0m * TaxRate3 / 100.0m;
            if (Tax3IncludesTax2)
            {
                // Tax3 on tax2 needs the rate2 times rate3 term. If tax2 itself was charged on
                // tax1, the rate1 times rate2 times rate3 term is also needed.
                totalTax = totalTax + TaxRate2 / 100.0m * TaxRate3 / 100.0m;
                if (Tax2IncludesTax1)
                    totalTax = totalTax + TaxRate1 / 100.0m * TaxRate2 / 100.0m * TaxRate3 / 100.0m;
            }
            // Worked example: rate1 10, rate2 5, Tax2IncludesTax1 gives a multiplier of 1 + 0.10 +
            // 0.05 + 0.005 = 1.155, so 115.50 gives a net of 100. This first net is unrounded and
            // only feeds the tax calculation.
            net = includingTaxAmount / totalTax;
            CalculateTax(net, ref tax1, ref tax2, ref tax3);
            // Net is taken as what is left after the rounded taxes, so net plus the three taxes
            // equals includingTaxAmount.
            net = includingTaxAmount - tax1 - tax2 - tax3;
        }

        #endregion

        #region Validation of GST/IRD number

        private static bool CheckValidIRDUsingMod(string stringIRDNo, ref int IRDNo)
        {
            // Thin wrapper over HelperNZIRD.IsIRDStringValid; its out value lands in IRDNo.
            return HelperNZIRD.IsIRDStringValid(stringIRDNo,out IRDNo);
        }

        /// <summary>
        /// Accepts one or two numbers. Dashes are removed, so "12-345-678" reads as one number.
        /// Spaces, commas and slashes become tab separators, and doubled separators are collapsed.
        /// </summary>
        public static bool CheckValidIRD(string stringIRDNo, ref int firstIRDNo, ref int secondIRDNo)
        {
            bool result = true;
            // Null or empty fails here, before Replace, which would throw on null.
            if (string.IsNullOrEmpty(stringIRDNo)) return false;
            //Doesn't crash on empty string
            stringIRDNo = stringIRDNo.Replace("-", "");
            stringIRDNo = stringIRDNo.Replace(",", " ");
            stringIRDNo = stringIRDNo.Replace("  ", " ");
            stringIRDNo = stringIRDNo.Replace("  ", " ");
            stringIRDNo = stringIRDNo.Replace(", ", " ");
            stringIRDNo = stringIRDNo.Replace(" ", "\t");
            stringIRDNo = stringIRDNo.Replace("/", "\t");
            stringIRDNo = stringIRDNo.Replace("\t\t", "\t");
            stringIRDNo = stringIRDNo.Replace("\t\t", "\t");
            int count = HelperString.FieldCount(stringIRDNo);
            // More than two numbers fails without checking any of them, leaving both ref values
            // unchanged.
            if (count > 2) result = false;
            if (count == 2)
            {
                // Both numbers are checked even if the first fails, so both ref values are
                // written. Either failure makes the whole result false.
                if (!CheckValidIRDUsingMod(HelperString.Field(stringIRDNo, 0), ref firstIRDNo)) result = false;
                if (!CheckValidIRDUsingMod(HelperString.Field(stringIRDNo, 1), ref secondIRDNo)) result = false;
            }
            if (count == 1)
            {
                result = CheckValidIRDUsingMod(HelperString.Field(stringIRDNo, 0), ref firstIRDNo);
            }
            return result;
        }

        /// <summary>
        /// Unlike CheckValidIRD, spaces and commas are removed rather than treated as separators,
        /// so "12 345 678" or "12,345,678" is read as one number.
        /// </summary>
        public static bool CheckSingleValidIRD(string stringIRDNo, ref int firstIRDNo)
        {
            bool result = true;
            if (string.IsNullOrEmpty(stringIRDNo)) return false;
            //Doesn't crash on empty string
            stringIRDNo = stringIRDNo.Replace("-", "");
            stringIRDNo = stringIRDNo.Replace(",", " ");
            stringIRDNo = stringIRDNo.Replace("  ", " ");
            stringIRDNo = stringIRDNo.Replace("  ", " ");
            stringIRDNo = stringIRDNo.Replace(", ", " ");
            stringIRDNo = stringIRDNo.Replace(" ", "");
            int count = HelperString.FieldCount(stringIRDNo);
            // Input that still splits into more than one field fails without touching firstIRDNo.
            if (count > 1) result = false;
            if (count == 1)
            {
                result = CheckValidIRDUsingMod(HelperString.Field(stringIRDNo, 0), ref firstIRDNo);
            }
            return result;
        }

        #endregion

    }

	/// <summary>
	/// Totals before-tax amounts and tax components per tax, keyed by Oid, so stored taxes can be
	/// compared with one recalculation on the totals.
	/// </summary>
	public class TaxArrayAssistant
	{
		/// <summary>
		/// Arraylist of detailed tax information, when we break apart for multiple taxes
		/// </summary>
		private ArrayList taxList;

		public class TaxSummary
		{
			public TaxDR    TaxDR;
			public decimal  BeforeTaxAmount;
			public decimal  TaxAmount1;
			public decimal  TaxAmount2;
			public decimal  TaxAmount3;

			public TaxSummary(TaxDR taxDR, decimal beforeTaxAmount, decimal taxAmount1, decimal taxAmount2, decimal taxAmount3)
			{
				this.TaxDR			 = taxDR;
				this.BeforeTaxAmount = beforeTaxAmount;
				this.TaxAmount1		 = taxAmount1;
				this.TaxAmount2		 = taxAmount2;
				this.TaxAmount3		 = taxAmount3;
			}

			/// <summary>
			/// Recalculated tax minus stored tax on the summed base, so a positive value means less
			/// was stored than recalculation gives. With no TaxDR the recalculation is 0. Rounding
			/// alone can cause a variance: two lines of 0.05 at 10% to two places each store 0.00,
			/// but 0.10 recalculates to 0.01, a variance of 0.01.
			/// </summary>
			public decimal Variance
			{
				get 
				{ 
					decimal taxAmount1Calc = 0, taxAmount2Calc = 0, taxAmount3Calc = 0;
					if (this.TaxDR != null)
					{
						this.TaxDR.CalculateTax(this.BeforeTaxAmount, ref taxAmount1Calc, ref taxAmount2Calc, ref taxAmount3Calc);
					}
					return taxAmount1Calc+taxAmount2Calc+taxAmount3Calc - (this.TaxAmount1 + this.TaxAmount2 + this.TaxAmount3);
				}
			}

			public void AddAmount(decimal beforeTaxAmount, decimal taxAmount1, decimal taxAmount2, decimal taxAmount3)
			{
				this.BeforeTaxAmount += beforeTaxAmount;
				this.TaxAmount1      += taxAmount1;
				this.TaxAmount2      += taxAmount2;
				this.TaxAmount3      += taxAmount3;
			}
		}

		public TaxArrayAssistant()
		{
			this.taxList = new ArrayList();
		}
		public void AddTaxDetails(TaxDR taxDR, decimal beforeTaxAmount, decimal taxAmount1, decimal taxAmount2, decimal taxAmount3)
		{
			foreach (TaxSummary taxSummary in this.taxList)
			{
				// taxDR must not be null: it is dereferenced here whenever the list is non-empty,
				// and a null stored earlier makes this comparison throw.
				if (taxSummary.TaxDR.Oid == taxDR.Oid)
				{
					// The first TaxDR added for an Oid is kept; later ones with the same Oid only
					// add their amounts.
					taxSummary.AddAmount(beforeTaxAmount, taxAmount1, taxAmount2, taxAmount3);
					return;
				}
			}
			// We didn't find it so lets add a new record
			this.taxList.Add(new TaxSummary(taxDR, beforeTaxAmount, taxAmount1, taxAmount2, taxAmount3));
		}

		/// <summary>
		/// Returns the same TaxSummary instances, not copies, so changing them alters this
		/// assistant's totals. Only an exactly zero variance is left out.
		/// </summary>
		public ArrayList GetVariancesInTotals()
		{
			// This will go looking for any TaxClient that when the tax components are rejoined
			// that there is none that give a totally different answer.
			// This can only happen when the user has manually changed any of the calculated values
			// for the tax components and returns an ArrayList of TaxSummary objects
			ArrayList result = new ArrayList();
			decimal variance;
			foreach (TaxSummary taxSummary in this.taxList)
			{
				variance = taxSummary.Variance;
				if (variance != 0)
				{
					result.Add(taxSummary);
				}
			}
			return result;
		}

		public decimal GetTotalOfAllVariances()
		{
			decimal result = 0;
			ArrayList variancesInTotals = this.GetVariancesInTotals();
			if (variancesInTotals != null)
			{
				foreach (TaxSummary taxSummary in variancesInTotals)
				{
					// Variance is recalculated here for each entry.
					result += taxSummary.Variance;
				}
			}

			return result;
		}
	}
}
