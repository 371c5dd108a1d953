/*
 * Wraps one consignment billing line DataRow and adds display-only stock, tax and amount columns
 * to its table. SetTax copies a tax code's settings into those columns, and SetStock copies stock
 * details and an optional client-specific code. The amount properties build a
 * HelperMath.LineCalculator from Quantity, Price, DiscountPercent and the stored tax values, and
 * SetNewCalculator writes its results back into the row. CheckValidAndSetLastError rejects a line
 * that has no stock or no tax.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Veldazo
{
	public class ConsignmentBillingLineDR : VeldazoDR
	{
		#region private fields

		/// <summary>
		/// Cached calculator for the current inputs. It stays null until an amount property is read
		/// or Quantity, Price, DiscountPercent or SetTax runs. Writing those columns straight into
		/// Row does not reset it, so amounts can lag until one of those setters runs.
		/// </summary>
		private HelperMath.LineCalculator lineCalculator;
		#endregion

		#region constructors

		/// <summary>
		/// Adds no columns, so the row's table must already hold both the DBColumnDefinitions
		/// columns and the AddNonDBColumnsToTable columns. Otherwise the DataRow indexer throws on
		/// the first missing name.
		/// </summary>
		public ConsignmentBillingLineDR(DataRow row)
		{
			Row = row;
		}
		#endregion

		#region static methods

		/// <summary>
		/// These columns are in-memory only and are not part of DBColumnDefinitions. They hold tax
		/// settings written by SetTax, stock details written by SetStock, and amounts written by
		/// SetNewCalculator.
		/// </summary>
		public static void AddNonDBColumnsToTable(DataTable table)
		{
			AddColumnToTable(table, "TaxRate1", typeof(decimal));
			AddColumnToTable(table, "TaxRate2", typeof(decimal));
			AddColumnToTable(table, "TaxRate3", typeof(decimal));
			AddColumnToTable(table, "TaxDecimalPlace1", typeof(decimal));
			AddColumnToTable(table, "TaxDecimalPlace2", typeof(decimal));
			AddColumnToTable(table, "TaxDecimalPlace3", typeof(decimal));
			AddColumnToTable(table, "Tax2IncludesTax1", typeof(bool));
			AddColumnToTable(table, "Tax3IncludesTax1", typeof(bool));
			AddColumnToTable(table, "Tax3IncludesTax2", typeof(bool));

			AddColumnToTable(table, "StockCode", typeof(string));
			AddColumnToTable(table, "StockPowerbaseCode", typeof(string));
			AddColumnToTable(table, "StockBrand", typeof(string));
			AddColumnToTable(table, "StockFullDescription", typeof(string));
			AddColumnToTable(table, "StockDescriptionLineOne", typeof(string));
			AddColumnToTable(table, "StockManufactureMarking", typeof(string));
			AddColumnToTable(table, "StockUnitDescription", typeof(string));
			AddColumnToTable(table, "StockStockControl", typeof(enumStockControl));
			AddColumnToTable(table, "StockCodeDescriptionAndClientNotes", typeof(string));
			AddColumnToTable(table, "ReceivableStockClientCode", typeof(string));

			AddColumnToTable(table, "ExcludingTaxAmount", typeof(decimal));
			AddColumnToTable(table, "IncludingTaxAmount", typeof(decimal));
			AddColumnToTable(table, "DiscountedPrice", typeof(decimal));
			AddColumnToTable(table, "GrossAmount", typeof(decimal));
			AddColumnToTable(table, "DiscountAmount", typeof(decimal));
			AddColumnToTable(table, "TaxAmount1", typeof(decimal));
			AddColumnToTable(table, "TaxAmount2", typeof(decimal));
			AddColumnToTable(table, "TaxAmount3", typeof(decimal));
			AddColumnToTable(table, "TotalTaxAmount", typeof(decimal));
		}

		/// <summary>
		/// Rebuilds the calculator from the row and copies its results into the amount columns. The
		/// tax inputs are whatever SetTax last wrote to the tax columns.
		/// </summary>
		private void SetNewCalculator()
		{
			decimal taxRate1 = HelperObject.ObjectToDecimal(Row["TaxRate1"]);
			decimal taxRate2 = HelperObject.ObjectToDecimal(Row["TaxRate2"]);
			decimal taxRate3 = HelperObject.ObjectToDecimal(Row["TaxRate3"]);
			int taxDecimalPlace1 = HelperObject.ObjectToInt(Row["TaxDecimalPlace1"]);
			int taxDecimalPlace2 = HelperObject.ObjectToInt(Row["TaxDecimalPlace2"]);
			int taxDecimalPlace3 = HelperObject.ObjectToInt(Row["TaxDecimalPlace3"]);
			bool tax2IncludesTax1 = HelperObject.ObjectToBool(Row["Tax2IncludesTax1"]);
			bool tax3IncludesTax1 = HelperObject.ObjectToBool(Row["Tax3IncludesTax1"]);
			bool tax3IncludesTax2 = HelperObject.ObjectToBool(Row["Tax3IncludesTax2"]);

			// The field is assigned before the property reads below. That lets GrossAmount and the
			// tax getters find it non-null and return values, rather than calling back into this
			// method.
			lineCalculator = new HelperMath.LineCalculator(Quantity, Price, DiscountPercent,
				taxRate1, taxDecimalPlace1, taxRate2, taxDecimalPlace2, tax2IncludesTax1, taxRate3, taxDecimalPlace3, tax3IncludesTax1, tax3IncludesTax2, 3);

			Row["ExcludingTaxAmount"] = lineCalculator.ExcludingTaxAmount;
			Row["IncludingTaxAmount"] = lineCalculator.IncludingTaxAmount;
			Row["DiscountedPrice"] = lineCalculator.DiscountedPrice;
			Row["GrossAmount"] = this.GrossAmount;
			Row["DiscountAmount"] = this.DiscountAmount;
			Row["TaxAmount1"] = this.TaxAmount1;
			Row["TaxAmount2"] = this.TaxAmount2;
			Row["TaxAmount3"] = this.TaxAmount3;
			// Summed here the same way as TotalTaxAmount. For example, taxes of 1.50, 0.25 and 0
			// store 1.75.
			Row["TotalTaxAmount"] = (this.TaxAmount1 + this.TaxAmount2 + this.TaxAmount3);
		}

		#endregion

		#region properties

		/// <summary>
		/// Each amount getter builds the calculator on first use. So the first read on a new
		/// wrapper also fills every amount column in the row.
		/// </summary>
		public decimal GrossAmount
		{
			get
			{
				if (lineCalculator == null) { SetNewCalculator(); }
				return lineCalculator.GrossAmount;
			}
		}

		public decimal DiscountAmount
		{
			get
			{
				if (lineCalculator == null) { SetNewCalculator(); }
				return lineCalculator.DiscountAmount;
			}
		}

		public decimal DiscountedPrice
		{
			get
			{
				if (lineCalculator == null) { SetNewCalculator(); }
				return lineCalculator.DiscountedPrice;
			}
		}

		public decimal ExcludingTaxAmount
		{
			get
			{
				if (lineCalculator == null) { SetNewCalculator(); }
				return lineCalculator.ExcludingTaxAmount;
			}
		}

		public decimal TaxAmount1
		{
			get
			{
				if (lineCalculator == null) { SetNewCalculator(); }
				return lineCalculator.TaxAmount1;
			}
		}

		public decimal TaxAmount2
		{
			get
			{
				if (lineCalculator == null) { SetNewCalculator(); }
				return lineCalculator.TaxAmount2;
			}
		}

		public decimal TaxAmount3
		{
			get
			{
				if (lineCalculator == null) { SetNewCalculator(); }
				return lineCalculator.TaxAmount3;
			}
		}

		public decimal TotalTaxAmount { get { return TaxAmount1 + TaxAmount2 + TaxAmount3; } }


		public decimal IncludingTaxAmount
		{
			get
			{
				if (lineCalculator == null) { SetNewCalculator(); }
				return lineCalculator.IncludingTaxAmount;
			}
		}

		/// <summary>
		/// Uses the custom format "#.00", so 12.5 gives "12.50" and 0.5 gives ".50". A zero
		/// discount gives an empty string instead of ".00".
		/// </summary>
		public string DiscountPercentPresentation
		{
			get
			{
				if (DiscountPercent != 0) { return DiscountPercent.ToString("#.00"); }
				return "";
			}
		}

		#endregion

		#region overridden properties and methods

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get { return DBColumnDefinitions; }
		}

		#endregion

		#region column value properties

		public int Oid { get { return HelperObject.ObjectToInt(Row["OID"]); } }
		public int ConsignmentNote { get { return HelperObject.ObjectToInt(Row["ConsignmentNote"]); } set { Row["ConsignmentNote"] = value; } }
		public int SortOrder
		{
			get { return HelperObject.ObjectToInt(Row["SortOrder"]); }
			set { Row["SortOrder"] = value; }
		}
		public int Stock { get { return HelperObject.ObjectToInt(Row["Stock"]); } }
		public string ClientNotes { get { return HelperObject.ObjectToString(Row["ClientNotes"]); } set { Row["ClientNotes"] = value; } }
		/// <summary>
		/// Setting Quantity, Price or DiscountPercent rebuilds the calculator at once, so the
		/// amount columns follow each change.
		/// </summary>
		public decimal Quantity
		{
			get { return HelperObject.ObjectToDecimal(Row["Quantity"]); }
			set { Row["Quantity"] = value; SetNewCalculator(); }
		}
		public decimal Price
		{
			get { return HelperObject.ObjectToDecimal(Row["Price"]); }
			set { Row["Price"] = value; SetNewCalculator(); }
		}
		public decimal DiscountPercent
		{
			get { return HelperObject.ObjectToDecimal(Row["DiscountPercent"]); }
			set { Row["DiscountPercent"] = value; SetNewCalculator(); }
		}
		public int Tax { get { return HelperObject.ObjectToInt(Row["Tax"]); } }

		public decimal Weight
		{
			get { return HelperObject.ObjectToDecimal(Row["Weight"]); }
			set { Row["Weight"] = value; }
		}
		public decimal Volume
		{
			get { return HelperObject.ObjectToDecimal(Row["Volume"]); }
			set { Row["Volume"] = value; }
		}
		#endregion

		#region other methods

		/// <summary>
		/// Copies the tax key and every rate setting into the row, then recalculates. A null tax
		/// code is ignored, leaving the earlier Tax and amounts in place.
		/// </summary>
		public void SetTax(TaxDR taxDR)
		{
			if (taxDR != null)
			{
				Row["Tax"] = taxDR.Oid;
				Row["TaxRate1"] = taxDR.TaxRate1;
				Row["TaxRate2"] = taxDR.TaxRate2;
				Row["TaxRate3"] = taxDR.TaxRate3;
				Row["TaxDecimalPlace1"] = taxDR.TaxDecimalPlace1;
				Row["TaxDecimalPlace2"] = taxDR.TaxDecimalPlace2;
				Row["TaxDecimalPlace3"] = taxDR.TaxDecimalPlace3;
				Row["Tax2IncludesTax1"] = taxDR.Tax2IncludesTax1;
				Row["Tax3IncludesTax1"] = taxDR.Tax3IncludesTax1;
				Row["Tax3IncludesTax2"] = taxDR.Tax3IncludesTax2;

				SetNewCalculator();
			}
		}

		/// <summary>
		/// Takes the first ReceivableStock row whose ReceivableAccount equals receivableAccountOid,
		/// if that table exists. With no table or no match, the client code column gets an empty
		/// string and the stock's own code goes into the combined text.
		/// </summary>
		public void SetStock(DataSet stockDS, int receivableAccountOid, bool convertToUpperCase)
		{
			StockDR stockDR = new StockDR(stockDS);
			ReceivableStockDR receivableStockDR = null;
			if (stockDS.Tables.Contains("ReceivableStock"))
			{
				ReceivableStockDR newReceivableStockDR;
				foreach (DataRow row in stockDS.Tables["ReceivableStock"].Rows)
				{
					newReceivableStockDR = new ReceivableStockDR(row);
					if (newReceivableStockDR.ReceivableAccount == receivableAccountOid)
					{
						receivableStockDR = newReceivableStockDR;
						break;
					}
				}
			}
			if (stockDR != null)
			{
				Row["Stock"] = stockDR.Oid;

				Row["StockCode"] = stockDR.Code;
				Row["StockPowerbaseCode"] = stockDR.PowerbaseCode;
				Row["StockBrand"] = stockDR.Brand;
				Row["StockFullDescription"] = stockDR.FullDescription;
				Row["StockDescriptionLineOne"] = stockDR.DescriptionLineOne;
				Row["StockManufactureMarking"] = stockDR.ManufactureMarking;
				Row["StockUnitDescription"] = stockDR.UnitDescription;
				Row["StockStockControl"] = stockDR.StockControl;
				// ClientNotes is read from the row here, so notes must be set before SetStock for
				// them to appear.
				Row["StockCodeDescriptionAndClientNotes"] = GetStockCodeDescriptionAndClientNotes(stockDR, receivableStockDR, convertToUpperCase);

				if (receivableStockDR != null)
				{
					Row["ReceivableStockClientCode"] = receivableStockDR.ClientCode;
				}
				else
				{
					Row["ReceivableStockClientCode"] = "";
				}
			}
		}

		/// <summary>
		/// The client code, when present, replaces the stock code. For example, code "AB1" and
		/// description "Bolt" with no notes give "AB1  Bolt". Adding notes "Zinc" gives "AB1
		/// Bolt\r\nZinc". With convertToUpperCase, the whole string including the notes is
		/// upper-cased.
		/// </summary>
		private string GetStockCodeDescriptionAndClientNotes(StockDR stockDR, ReceivableStockDR receivableStockDR, bool convertToUpperCase)
		{
			string returnString = "";
			string stockCode = stockDR.Code;
			if (receivableStockDR != null)
			{
				stockCode = receivableStockDR.ClientCode;
			}
			if (string.IsNullOrEmpty(ClientNotes))
			{
				returnString = stockCode + "  " + stockDR.FullDescription;
			}
			else
			{
				returnString = stockCode + "  " + stockDR.FullDescription + "\r\n" + ClientNotes;
			}
			if (convertToUpperCase)
			{
				return returnString.ToUpper();
			}
			return returnString;
		}

		/// <summary>
		/// Resets LastError and adds a message for each key that equals zero. If any message was
		/// added, it throws an Exception carrying all of them, and LastError keeps that text. With
		/// both keys set, it returns normally with LastError empty.
		/// </summary>
		public void CheckValidAndSetLastError()
		{
			LastError = "";
			if (Stock == 0) { LastError = HelperString.AddLine(LastError, "The Stock must be set"); }
			if (Tax == 0) { LastError = HelperString.AddLine(LastError, "The Tax Code must be set"); }
			if (LastError.Length > 0) { throw new Exception(LastError); }
		}

		#endregion

		#region constructing and populating a consignment billing line DataSet

		/// <summary>
		/// Returns a DataSet holding one ConsignmentBillingLine table with a single blank row.
		/// </summary>
		public static DataSet ConstructDataSet()
		{
			DataSet ds = new DataSet();
			DataTable dataTable = ConstructDataTable();
			ds.Tables.Add(dataTable);
			dataTable.Rows.Add(dataTable.NewRow());
			return ds;
		}

		/// <summary>
		/// Database columns are added first and in-memory columns second, so the table has every
		/// name that the properties index.
		/// </summary>
		public static DataTable ConstructDataTable()
		{
			DataTable dataTable = new DataTable("ConsignmentBillingLine");
			AddColumnsToTable(dataTable, DBColumnDefinitions);
			AddNonDBColumnsToTable(dataTable);

			return dataTable;
		}

		/// <summary>
		/// The persisted column list, returned by GetColumnDefinitions and used by
		/// ConstructDataTable. Each name must match the string used by its column value property.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
				new VeldazoDBColumn("OID"						,SqlDbType.Int, 0, false, true)
				,new VeldazoDBColumn("ConsignmentNote"			,SqlDbType.Int)
				,new VeldazoDBColumn("SortOrder"                ,SqlDbType.Int, 0, false)
				,new VeldazoDBColumn("Stock"					,SqlDbType.Int)
				,new VeldazoDBColumn("ClientNotes"              ,SqlDbType.VarChar, 254)
				,new VeldazoDBColumn("Quantity"					,SqlDbType.Decimal, 0, false)
				,new VeldazoDBColumn("Price"					,SqlDbType.Decimal, 0, false)
				,new VeldazoDBColumn("DiscountPercent"          ,SqlDbType.Decimal, 0, false)
				,new VeldazoDBColumn("Tax"						,SqlDbType.Int)
				,new VeldazoDBColumn("Weight"					,SqlDbType.Decimal)
				,new VeldazoDBColumn("Volume"					,SqlDbType.Decimal)
			};

		#endregion
	}
}
