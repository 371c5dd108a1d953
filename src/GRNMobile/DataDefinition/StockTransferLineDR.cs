/*
 * Wraps one DataRow of a stock transfer line, giving typed access to its quantity, prices, stock
 * id and dates, and read-only access to display columns copied from a StockDR. Setting Quantity or
 * TransferPrice writes the new value, then rebuilds a HelperMath.LineCalculator from both and
 * stores its excluding-tax amount in the Amount column. That column exists only after
 * AddNonDBColumnsToTable has run on the table. SetStock copies a stock item's id and descriptive
 * fields into the row, and IsValid rejects a line whose transfer price is zero.
 */
using System;
using System.Data;

namespace Veldazo
{
	public class StockTransferLineDR : VeldazoDR
	{
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
		{
			new VeldazoDBColumn("Notes", SqlDbType.VarChar, 254),
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
			new VeldazoDBColumn("Quantity", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("RecordedInQuantity", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("RecordedOutQuantity", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("Stock", SqlDbType.Int),
			new VeldazoDBColumn("StockTransfer", SqlDbType.Int),
			new VeldazoDBColumn("TransferPrice", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("TransferOutDateTime", SqlDbType.DateTime),
			new VeldazoDBColumn("TransferInDateTime", SqlDbType.DateTime),
			new VeldazoDBColumn("SystemTransferPrice", SqlDbType.Decimal, 0, false)
		};
		#region Constructor and Line Calculator Stuff
		/// <summary>
		/// Only a row constructor exists, so lines are made by wrapping rows of a table that
		/// already has the columns, such as the line table StockTransferDR.ConstructDataSet builds.
		/// </summary>
		public StockTransferLineDR(DataRow row)
		{
			Row = row;
		}

		private HelperMath.LineCalculator lineCalculator;

		//** Set the calculator whenever one of the inputs changes
		private void SetNewCalculator()
		{
			// Reads Quantity and TransferPrice back from the row, so each setter must write its
			// value first; the other arguments are fixed and passed to the calculator unchanged.
			lineCalculator = new HelperMath.LineCalculator(Quantity, TransferPrice, 0, 0, 2, 0, 2, false, 0, 2, false, false, 3);
			// Throws if the table lacks the Amount column; Amount is updated only here, so writing
			// Quantity or TransferPrice straight into the row leaves Amount stale.
			Row["Amount"] = lineCalculator.ExcludingTaxAmount;
		}
		#endregion
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get { return DBColumnDefinitions; }
		}

		#region Db column properties   
		public string Notes
		{
			get { return HelperObject.ObjectToString(Row["Notes"]); }
			set { Row["Notes"] = value; }
		}

		public int Oid
		{
			get { return HelperObject.ObjectToInt(Row["OID"]); }
		}

		public int OptimisticLockField
		{
			get { return (int) Row["OptimisticLockField"]; }
		}

		public decimal Quantity
		{
			get { return HelperObject.ObjectToDecimal(Row["Quantity"]); }
			// Writing the row before calling SetNewCalculator lets the calculator see the new
			// quantity rather than the old one.
			set { Row["Quantity"] = value; SetNewCalculator();}
		}

		public decimal RecordedInQuantity
		{
			get { return HelperObject.ObjectToDecimal(Row["RecordedInQuantity"]); }
			set { Row["RecordedInQuantity"] = value; }
		}

		public decimal RecordedOutQuantity
		{
			get { return HelperObject.ObjectToDecimal(Row["RecordedOutQuantity"]); }
			set { Row["RecordedOutQuantity"] = value; }
		}

		public int Stock
		{
			get { return HelperObject.ObjectToInt(Row["Stock"]); }
			set { Row["Stock"] = value; }
		}

		public int StockTransfer
		{
			get { return HelperObject.ObjectToInt(Row["StockTransfer"]); }
			set { Row["StockTransfer"] = value; }
		}

		public decimal TransferPrice
		{
			get { return HelperObject.ObjectToDecimal(Row["TransferPrice"]); }
			// Same order as Quantity: the new price is stored before the amount is recomputed.
			set { Row["TransferPrice"] = value; SetNewCalculator();}
		}
		public decimal SystemTransferPrice
		{
			get { return HelperObject.ObjectToDecimal(Row["SystemTransferPrice"]); }
			set { Row["SystemTransferPrice"] = value; }
		}
		#endregion
		#region Non-Db column properties
		public string StockCode
		{
			get { return HelperObject.ObjectToString(Row["StockCode"]); }
		}
		public string StockDescriptionLineOne
		{
			get { return HelperObject.ObjectToString(Row["StockDescriptionLineOne"]); }
		}
		public string StockBrand
		{
			get { return HelperObject.ObjectToString(Row["StockBrand"]); }
		}
		public string StockManufactureMarking
		{
			get { return HelperObject.ObjectToString(Row["StockManufactureMarking"]); }
		}
		public string StockUnitDescription
		{
			get { return HelperObject.ObjectToString(Row["StockUnitDescription"]); }
		}
		public DateTime TransferOutDateTime
		{
			get { return HelperObject.ObjectToDateTime(Row["TransferOutDateTime"]); }
			set { Row["TransferOutDateTime"] = value; }
		}
		public DateTime TransferInDateTime
		{
			get { return HelperObject.ObjectToDateTime(Row["TransferInDateTime"]); }
			set { Row["TransferInDateTime"] = value; }
		}
		/// <summary>
		/// Read-only; it changes only through the Quantity and TransferPrice setters.
		/// </summary>
		public decimal Amount
		{
			get { return HelperObject.ObjectToDecimal(Row["Amount"]); }
		}
		#endregion
		public void SetStock(StockDR stockDR)
		{
			// A null stockDR leaves the row unchanged rather than clearing the stock fields.
			if (stockDR != null){
				Row["Stock"] = stockDR.Oid;
				Row["StockCode"] = stockDR.Code;
				Row["StockDescriptionLineOne"] = stockDR.DescriptionLineOne;
				// StockFullDescription has no property in this class, but it is filled so it can
				// be read from the row by name.
				Row["StockFullDescription"] = stockDR.FullDescription;
				Row["StockBrand"] = stockDR.Brand;
				Row["StockManufactureMarking"] = stockDR.ManufactureMarking;
				Row["StockUnitDescription"] = stockDR.UnitDescription;
			}
		}
		//***********************

        public static void AddNonDBColumnsToTable(DataTable table)
        {
            // These names must match the columns written in SetStock and SetNewCalculator and read
            // by the non-DB getters, or those calls throw.
            VeldazoDR.AddColumnToTable(table, "StockCode", typeof(string));
            VeldazoDR.AddColumnToTable(table, "StockIsMiscStock", typeof(bool));
            VeldazoDR.AddColumnToTable(table, "StockDescriptionLineOne", typeof(string));
            VeldazoDR.AddColumnToTable(table, "StockFullDescription", typeof(string));
            VeldazoDR.AddColumnToTable(table, "StockBrand", typeof(string));
            VeldazoDR.AddColumnToTable(table, "StockManufactureMarking", typeof(string));
            VeldazoDR.AddColumnToTable(table, "StockUnitDescription", typeof(string));
            VeldazoDR.AddColumnToTable(table, "Amount", typeof(decimal));
        }
        //*************
        public void IsValid(){
            LastError = string.Empty;
            bool valid = true;
            // Only an exact zero fails this check; any other value, including a negative price,
            // passes.
            if (TransferPrice == 0){
                valid = false; LastError = HelperString.AddLine(LastError, "Stock transfer lines must have a price entered for the transfer");
            }
            if (!valid){
                // The message text also stays in LastError after the throw.
                throw new Exception(LastError);
            }
        }
	}
}
