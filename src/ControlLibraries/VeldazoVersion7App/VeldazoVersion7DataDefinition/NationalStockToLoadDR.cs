using System;
using System.Data;
using Veldazo;

namespace Veldazo
{
    /// <summary>
    /// Summary description for NationalStockToLoadDR.
    /// </summary>
    public class NationalStockToLoadDR : VeldazoDR
    {
        /// <summary>
        /// Unlike NationalStockToCheckDR, NationalStockGroup and NationalStockDiscountGroup are Int
        /// here. ReplacementAlternateCode exists only in this table.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{	
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("LoadDate", SqlDbType.DateTime),
			new VeldazoDBColumn("NationalSupplier", SqlDbType.Int, 0, false),
			new VeldazoDBColumn("Code", SqlDbType.VarChar, 70, false),
			new VeldazoDBColumn("Description", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("ReplacementDescription", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("Brand", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("ManufactureMarking", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("UnitDescription", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("Price", SqlDbType.Decimal),
			new VeldazoDBColumn("DiscountPercent", SqlDbType.Decimal),
			new VeldazoDBColumn("BuyPrice", SqlDbType.Decimal),
			new VeldazoDBColumn("InitialAvailabilityDate", SqlDbType.DateTime),
			new VeldazoDBColumn("ObsoleteDate", SqlDbType.DateTime),
			new VeldazoDBColumn("EnteredDateTime", SqlDbType.DateTime),
			new VeldazoDBColumn("Barcode", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("NationalStockGroup", SqlDbType.Int),
			new VeldazoDBColumn("NationalStockDiscountGroup", SqlDbType.Int),
			new VeldazoDBColumn("StandardisedCode", SqlDbType.VarChar, 70, false),
            new VeldazoDBColumn("IsBuyPriceOnly", SqlDbType.Bit),
			new VeldazoDBColumn("ReplacementAlternateCode", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("SupplierDeclarationOfConformityURL", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("PointOfSaleNotes", SqlDbType.VarChar, 255)};


        /// <summary>
        /// Wrap the row in the constructor.
        /// </summary>
        public NationalStockToLoadDR(DataRow row)
        {
            // Setters write into this row. Reading the two code properties also needs the non-DB
            // columns on its table.
            Row = row;
        }

        /// <summary>
        /// Create a new database record in the constructor and store the data set to be used.
        /// </summary>
        public NationalStockToLoadDR(DataSet ds) : base(ds)
        {
        }

        /// <summary>
        /// Returns the table definitions for columns that are not actually DB columns.
        /// They still need to be added to the table in order to appear in the DataGrid.
        /// Make static so the Private List Grids can call without instantiating.
        /// </summary>
        /// <param name="table"></param>
        public static void AddNonDBColumnsToTable(DataTable table)
        {
            // These names must match the strings NationalStockGroupCode and
            // NationalStockDiscountGroupCode index with. The columns stay out of
            // DBColumnDefinitions.
            VeldazoDR.AddColumnToTable(table, "NationalStockGroupCode", typeof(string));
            VeldazoDR.AddColumnToTable(table, "NationalStockDiscountGroupCode", typeof(string));
        }


        #region PublicMethods

		
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get
			{
                // This returns only the DB columns. The two code columns added by
                // AddNonDBColumnsToTable are left out.
                return DBColumnDefinitions;
			}
		}
		


        #endregion PublicMethods

        #region DROverrides


		public int Oid
		{
			// This is read only; OID is never set through this wrapper.
			get{return HelperObject.ObjectToInt(Row["OID"]);}
		}
		
		public DateTime LoadDate
		{
			get{return HelperObject.ObjectToDateTime(Row["LoadDate"]);}
			set{Row["LoadDate"] = value;}
		}
		
		public int NationalSupplier
		{
			get{return HelperObject.ObjectToInt(Row["NationalSupplier"]);}
			// The value passes through ObjectToIntOrDBNULL before storing, as do the two group
			// setters below.
			set{Row["NationalSupplier"] = HelperObject.ObjectToIntOrDBNULL(value);}
		}
		
		public string Code
		{
            get { return HelperObject.ObjectToString(Row["Code"]); }
            set { Row["Code"] = value; }
		}
		
		public string Description
		{
            get { return HelperObject.ObjectToString(Row["Description"]); }
            set { Row["Description"] = value; }
		}
		
		public string ReplacementDescription
		{
            get { return HelperObject.ObjectToString(Row["ReplacementDescription"]); }
            set { Row["ReplacementDescription"] = value; }
		}
		
		public string Brand
		{
            get { return HelperObject.ObjectToString(Row["Brand"]); }
            set { Row["Brand"] = value; }
		}
		
		public string ManufactureMarking
		{
            get { return HelperObject.ObjectToString(Row["ManufactureMarking"]); }
            set { Row["ManufactureMarking"] = value; }
		}
		
		public string UnitDescription
		{
            get { return HelperObject.ObjectToString(Row["UnitDescription"]); }
            set { Row["UnitDescription"] = value; }
		}
		
		public decimal Price
		{
			get{return HelperObject.ObjectToDecimal(Row["Price"]);}
			set{Row["Price"] = value;}
		}
		
		public decimal DiscountPercent
		{
			get{return HelperObject.ObjectToDecimal(Row["DiscountPercent"]);}
			set{Row["DiscountPercent"] = value;}
		}
		
		public decimal BuyPrice
		{
			get{return HelperObject.ObjectToDecimal(Row["BuyPrice"]);}
			set{Row["BuyPrice"] = value;}
		}
		
		public DateTime InitialAvailabilityDate
		{
			get{return HelperObject.ObjectToDateTime(Row["InitialAvailabilityDate"]);}
			set{Row["InitialAvailabilityDate"] = value;}
		}
		
		public DateTime ObsoleteDate
		{
			get{return HelperObject.ObjectToDateTime(Row["ObsoleteDate"]);}
			set{Row["ObsoleteDate"] = value;}
		}
		
		public DateTime EnteredDateTime
		{
			get{return HelperObject.ObjectToDateTime(Row["EnteredDateTime"]);}
			set{Row["EnteredDateTime"] = value;}
		}
		
		public string Barcode
		{
            get { return HelperObject.ObjectToString(Row["Barcode"]); }
            set { Row["Barcode"] = value; }
		}
		
		public int NationalStockGroup
		{
            get { return HelperObject.ObjectToInt(Row["NationalStockGroup"]); }
			// Stored through ObjectToIntOrDBNULL, the same as NationalSupplier and
			// NationalStockDiscountGroup.
			set{Row["NationalStockGroup"] = HelperObject.ObjectToIntOrDBNULL(value);}
		}
		
		public int NationalStockDiscountGroup
		{
            get { return HelperObject.ObjectToInt(Row["NationalStockDiscountGroup"]); }
			// This matches NationalStockGroup: an int read through ObjectToInt and written through
			// ObjectToIntOrDBNULL.
			set{Row["NationalStockDiscountGroup"] = HelperObject.ObjectToIntOrDBNULL(value);}
		}

		public string StandardisedCode
		{
            get { return HelperObject.ObjectToString(Row["StandardisedCode"]); }
            set { Row["StandardisedCode"] = value; }
		}
		
		public bool IsBuyPriceOnly
		{
			get{return HelperObject.ObjectToBool(Row["IsBuyPriceOnly"]);}
			set{Row["IsBuyPriceOnly"] = value;}
		}


        /// <summary>
        /// The description of the NationalStockGroup associated with this product.
        /// This is not a DB column, but is included in the table and can be used
        /// to populate a DataGrid as it appears to be a normal column.
        /// </summary>
        public string NationalStockGroupCode
        {
            // This reads a column that exists only after AddNonDBColumnsToTable. Without it the
            // DataRow indexer throws ArgumentException.
            get { return HelperObject.ObjectToString(Row["NationalStockGroupCode"]); }
        }


        /// <summary>
        /// The Description of the NationalStockDiscountGroup associated with this product.
        /// This is not a DB column, but is included in the table and can be used
        /// to populate a DataGrid as it appears to be a normal column.
        /// </summary>
        public string NationalStockDiscountGroupCode
        {
            // This has the same precondition as NationalStockGroupCode, and is read only as well.
            get { return HelperObject.ObjectToString(Row["NationalStockDiscountGroupCode"]); }
        }

        
		/// <summary>
		/// This is VarChar 70 and exists only in this table, not in NationalStockToCheckDR.
		/// </summary>
		public string ReplacementAlternateCode
		{
            get { return HelperObject.ObjectToString(Row["ReplacementAlternateCode"]); }
            set { Row["ReplacementAlternateCode"] = value; }
		}

		public string SupplierDeclarationOfConformityURL
		{
            get { return HelperObject.ObjectToString(Row["SupplierDeclarationOfConformityURL"]); }
            set { Row["SupplierDeclarationOfConformityURL"] = value; }
		}

		public string PointOfSaleNotes
		{
            get { return HelperObject.ObjectToString(Row["PointOfSaleNotes"]); }
            set { Row["PointOfSaleNotes"] = value; }
		}
		
        #endregion DROverrides

		
		
		#region GetNewRow

		
		//
		// Gets a new data set containing a new row.
		//
		static public DataSet ConstructDataSet()
		{		
			DataSet dataSet = new DataSet();
            DataTable table = new DataTable("NationalStockToLoad");

             // After tables, columns and constraints have been defined then it must
             // be committed to the given DataSet using below method

            VeldazoDR.AddColumnsToTable(table, NationalStockToLoadDR.DBColumnDefinitions);

            // This runs after the DB columns are added, so the two code columns come last in the
            // table.
            AddNonDBColumnsToTable(table);
	
			dataSet.Tables.Add(table);
			
			// The single NationalStockToLoad table holds no rows when returned.
			return dataSet;
		}

        #endregion GetNewRow
		
	} // class NationalStockToLoadDR

} // namespace Veldazo
