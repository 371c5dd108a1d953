/*
 * Wraps one DataRow of the StockProposal table, giving typed get/set access to each stored column
 * and read-only access to display-only lookup columns. DBColumnDefinitions describes the stored
 * columns and is returned through GetColumnDefinitions to the base class. AddNonDBColumnsToTable
 * adds the extra string columns that the lookup getters read. ConstructDataSet combines both into
 * a new DataSet holding one empty StockProposal row, and the DataSet constructor hands such a set
 * to the base class. Getters convert through HelperObject, while setters write the value straight
 * into the row.
 */
using System;
using System.Data;

namespace Veldazo
{
	public class StockProposalDR : VeldazoDR
	{
        /// <summary>
        /// Lists the stored columns alphabetically; each name must match the row's column name
        /// exactly, since every property indexes Row by the same string.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
		{
		new VeldazoDBColumn("BinLocation", SqlDbType.Int),
		new VeldazoDBColumn("Branch", SqlDbType.Int),
		new VeldazoDBColumn("Brand", SqlDbType.VarChar, 255),
		new VeldazoDBColumn("BuyingInstructions", SqlDbType.VarChar, 255),
		new VeldazoDBColumn("Code", SqlDbType.VarChar, 70),
		new VeldazoDBColumn("CostPrice", SqlDbType.Decimal, 0, false),
		new VeldazoDBColumn("DescriptionLineOne", SqlDbType.VarChar, 255),
		new VeldazoDBColumn("DiscountGroup", SqlDbType.Int),
		new VeldazoDBColumn("ManufactureMarking", SqlDbType.VarChar, 255),
		new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
		new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
		new VeldazoDBColumn("Quantity", SqlDbType.Decimal, 0, false),
		new VeldazoDBColumn("RequestedByStaff", SqlDbType.Int),
		new VeldazoDBColumn("SellingPrice", SqlDbType.Decimal, 0, false),
		new VeldazoDBColumn("StockBranchBinLocationSortOrder", SqlDbType.Int),
		new VeldazoDBColumn("StockGroup", SqlDbType.Int),
		new VeldazoDBColumn("Supplier", SqlDbType.Int),
		new VeldazoDBColumn("UnitDescription", SqlDbType.VarChar, 70)
		};
		/// <summary>
		/// Wraps an existing row, so writes through the setters change that row inside its own
		/// table.
		/// </summary>
		public StockProposalDR(DataRow row)
		{
			Row = row;
		}

		public StockProposalDR(DataSet dataSet)
			: base(dataSet)
		{
		}

		//*********************
        public static void AddNonDBColumnsToTable(DataTable table)
		{
            // No setter in this class writes these columns, so they stay at their default on a row
            // built by ConstructDataSet until something fills them.
            table.Columns.Add(new DataColumn("DiscountGroupCode", typeof(string)));
            table.Columns.Add(new DataColumn("StockGroupCode", typeof(string)));
            table.Columns.Add(new DataColumn("BinLocationCode", typeof(string)));
            table.Columns.Add(new DataColumn("BranchCode", typeof(string)));
            table.Columns.Add(new DataColumn("StaffCode", typeof(string)));
            table.Columns.Add(new DataColumn("SupplierDescription", typeof(string)));
		}

		//***********************************
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get { return DBColumnDefinitions; }
		}

		//*********************
		/* Properties for fields/columns on stockproposal              */
		//*********************
		public int BinLocation
		{
			get { return HelperObject.ObjectToInt(Row["BinLocation"]); }
			set { Row["BinLocation"] = value; }
		}

		public int Branch
		{
			get { return HelperObject.ObjectToInt(Row["Branch"]); }
			set { Row["Branch"] = value; }
		}

		public string Brand
		{
			get { return HelperObject.ObjectToString(Row["Brand"]); }
			set { Row["Brand"] = value; }
		}

		public string BuyingInstructions
		{
			get { return HelperObject.ObjectToString(Row["BuyingInstructions"]); }
			set { Row["BuyingInstructions"] = value; }
		}

		public string Code
		{
			get { return HelperObject.ObjectToString(Row["Code"]); }
			set { Row["Code"] = value; }
		}

		public decimal CostPrice
		{
			get { return HelperObject.ObjectToDecimal(Row["CostPrice"]); }
			set { Row["CostPrice"] = value; }
		}

		public string DescriptionLineOne
		{
			get { return HelperObject.ObjectToString(Row["DescriptionLineOne"]); }
			set { Row["DescriptionLineOne"] = value; }
		}

		public int DiscountGroup
		{
			get { return HelperObject.ObjectToInt(Row["DiscountGroup"]); }
			set { Row["DiscountGroup"] = value; }
		}

		public string ManufactureMarking
		{
			get { return HelperObject.ObjectToString(Row["ManufactureMarking"]); }
			set { Row["ManufactureMarking"] = value; }
		}

		public int Oid
		{
			// OID has no setter, so the identity is only read through this class.
			get { return HelperObject.ObjectToInt(Row["OID"]); }
		}

		public int OptimisticLockField
		{
			// Unlike the other getters, this one casts directly, so the column must hold a boxed
			// int; a DBNull value throws InvalidCastException.
			get { return (int) Row["OptimisticLockField"]; }
		}

		public decimal Quantity
		{
			get { return HelperObject.ObjectToDecimal(Row["Quantity"]); }
			set { Row["Quantity"] = value; }
		}

		public int RequestedByStaff
		{
			get { return HelperObject.ObjectToInt(Row["RequestedByStaff"]); }
			set { Row["RequestedByStaff"] = value; }
		}

		public decimal SellingPrice
		{
			get { return HelperObject.ObjectToDecimal(Row["SellingPrice"]); }
			set { Row["SellingPrice"] = value; }
		}

		public int StockBranchBinLocationSortOrder
		{
			get { return HelperObject.ObjectToInt(Row["StockBranchBinLocationSortOrder"]); }
			set { Row["StockBranchBinLocationSortOrder"] = value; }
		}

		public int StockGroup
		{
			get { return HelperObject.ObjectToInt(Row["StockGroup"]); }
			set { Row["StockGroup"] = value; }
		}

		public int Supplier
		{
			get { return HelperObject.ObjectToInt(Row["Supplier"]); }
			set { Row["Supplier"] = value; }
		}

		public string UnitDescription
		{
			get { return HelperObject.ObjectToString(Row["UnitDescription"]); }
			set { Row["UnitDescription"] = value; }
		}

        //*********************
        /* Properties for non-DB fields/columns on stockproposal       */
        //*********************
        public string DiscountGroupCode
		{
			// Reading any of these on a table built without AddNonDBColumnsToTable throws, because
			// the DataRow indexer rejects an unknown column name.
			get { return HelperObject.ObjectToString(Row["DiscountGroupCode"]); }
		}

		public string StockGroupCode
		{
			get { return HelperObject.ObjectToString(Row["StockGroupCode"]); }
		}

		public string BinLocationCode
		{
			get { return HelperObject.ObjectToString(Row["BinLocationCode"]); }
		}

		public string BranchCode
		{
			get { return HelperObject.ObjectToString(Row["BranchCode"]); }
		}
		public string StaffCode
		{
			get { return HelperObject.ObjectToString(Row["StaffCode"]); }
		}
		public string SupplierDescription
		{
			get { return HelperObject.ObjectToString(Row["SupplierDescription"]); }
		}
		
		//****************************
        public static DataSet ConstructDataSet()
		{
			DataSet ds = new DataSet();
			DataTable table = new DataTable("StockProposal");
			// Stored columns go in before the display columns; then the table is attached and
			// given one new row, so callers can edit Tables[0].Rows[0] at once.
			AddColumnsToTable(table, DBColumnDefinitions);
			AddNonDBColumnsToTable(table);
			ds.Tables.Add(table);
			// NewRow fills each column with its default value, which is DBNull unless the column
			// definition sets another.
			table.Rows.Add(table.NewRow());
			return ds;
		}
		//***********************************

	}
}
