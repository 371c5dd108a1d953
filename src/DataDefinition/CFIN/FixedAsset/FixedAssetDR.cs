/*
 * Wraps one row of a fixed-asset table as typed properties and builds the DataSet that such rows
 * live in. ConstructDataSet creates a FixedAsset table with the stored columns from
 * DBColumnDefinitions and the extra display columns from AddNonDBColumnsToTable, adds one blank
 * row to it, and then adds an empty FixedAssetTransaction table. Every accessor reads or writes
 * Row directly, so each change lands in the DataRow at once and nothing is buffered in this
 * object. SetFixedAssetType writes a type's key and copies of its details into the same row.
 * CheckValidAndSetLastError gathers every missing required field and throws them together as one
 * message.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Veldazo
{
    /// <summary>
    /// Row must belong to a table that has every column these accessors name, including the
    /// non-database ones. The DataRow string indexer throws when a column is absent, so a table
    /// missing any of them fails on first use of that property.
    /// </summary>
    public class FixedAssetDR : VeldazoDR
    {
        /// <summary>
        /// Wraps an existing row without adding or checking columns, so the row's table must
        /// already have the full column set, such as one built by ConstructDataSet.
        /// </summary>
        public FixedAssetDR( DataRow row )
        {
            // Later reads and writes go straight to this row, so two wrappers over the same
            // DataRow see each other's changes.
            Row = row;
        }

        /// <summary>
        /// Row is not assigned here; what the VeldazoDR constructor does with ds decides which row
        /// the accessors use.
        /// </summary>
        public FixedAssetDR( DataSet ds ) : base( ds )
        {
        }

        #region class constants and variables

        /// <summary>
        /// Stored-column list giving name, SQL type and, for text columns, a size. ConstructDataSet
        /// passes it to VeldazoDR.AddColumnsToTable, and GetColumnDefinitions returns this same
        /// array. The name strings must match the Row lookups below exactly, since a renamed entry
        /// here leaves its accessor pointing at a column that no longer exists.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
        {
            new VeldazoDBColumn( "OID",						SqlDbType.Int,		    0,      false,      true ),
            new VeldazoDBColumn( "FixedAssetStatus",           SqlDbType.Int,          0,      false   ),
            new VeldazoDBColumn( "Code",				        SqlDbType.VarChar,	    70      ),
            new VeldazoDBColumn( "Description",				SqlDbType.VarChar,      70      ),
            new VeldazoDBColumn( "FixedAssetType",		        SqlDbType.Int           ),
            new VeldazoDBColumn( "Company",				    SqlDbType.Int           ),
            new VeldazoDBColumn( "Branch",				        SqlDbType.Int           ),
            new VeldazoDBColumn( "Department",				    SqlDbType.Int           ),
            new VeldazoDBColumn( "Staff",                      SqlDbType.Int           ),
            new VeldazoDBColumn( "InternalNotes",				SqlDbType.VarChar,	    255     ),
            new VeldazoDBColumn( "Make",				        SqlDbType.VarChar,	    70      ),
            new VeldazoDBColumn( "Model",				        SqlDbType.VarChar,	    70      ),
            new VeldazoDBColumn( "Year",				        SqlDbType.Int           ),
            new VeldazoDBColumn( "ChassisNumber",				SqlDbType.VarChar,	    70      ),
            new VeldazoDBColumn( "Vin",				        SqlDbType.VarChar,	    70      ),
            new VeldazoDBColumn( "CurrentLocation",		    SqlDbType.VarChar,	    255     ),
            new VeldazoDBColumn( "ManufacturerDate",		    SqlDbType.DateTime      ),
            new VeldazoDBColumn( "ManufacturersSerialNumber",  SqlDbType.VarChar,	    70      ),
            new VeldazoDBColumn( "InsurerDetails",			    SqlDbType.VarChar,	    255     ),
            new VeldazoDBColumn( "InsuranceExpiryDate",		SqlDbType.DateTime      ),
            new VeldazoDBColumn( "RegistrationExpiryDate",		SqlDbType.DateTime      ),
            new VeldazoDBColumn( "RegistrationNumber",			SqlDbType.VarChar,	    70      ),
            new VeldazoDBColumn( "WOFExpiryDate",				SqlDbType.DateTime      ),
            new VeldazoDBColumn( "Odometer",				    SqlDbType.Int,		    70      ),
            new VeldazoDBColumn( "OdometerDate",				SqlDbType.DateTime      ),
            new VeldazoDBColumn( "WarrantyDetails",			SqlDbType.VarChar,	    255     ),
            new VeldazoDBColumn( "WarrantyExpiryDate",			SqlDbType.DateTime      ),
            new VeldazoDBColumn( "LastCheckDate",				SqlDbType.DateTime      ),
            new VeldazoDBColumn( "DonatedDate",				SqlDbType.DateTime      ),
            new VeldazoDBColumn( "DonatedToNameAndAddress",	SqlDbType.VarChar,	    255     ),
            new VeldazoDBColumn( "WriteoffDate",				SqlDbType.DateTime      ),
            new VeldazoDBColumn( "MissingDate",				SqlDbType.DateTime      ),
            new VeldazoDBColumn( "EnteredDateTime",			SqlDbType.DateTime      ),
            new VeldazoDBColumn( "PurchasePrice",				SqlDbType.Decimal       ),
            new VeldazoDBColumn( "PurchaseDate",				SqlDbType.DateTime      ),
            new VeldazoDBColumn( "SoldPrice",				    SqlDbType.Decimal       ),
            new VeldazoDBColumn( "SoldDate",				    SqlDbType.DateTime      ),
            new VeldazoDBColumn( "DepreciationProvision",		SqlDbType.Decimal       ),
            new VeldazoDBColumn( "PurchaseRealisation",		SqlDbType.Decimal       ),
            new VeldazoDBColumn( "DepreciationProvisionRealisation",	SqlDbType.Decimal       ),
            new VeldazoDBColumn( "LossOrGainOnSale",				    SqlDbType.Decimal       ),
            new VeldazoDBColumn( "CapitalProfitOnSale",				SqlDbType.Decimal       ),
        };

        #endregion

        #region class methods and properties

        /// <summary>
        /// Adds columns that are not in DBColumnDefinitions: the type's code, description,
        /// depreciation method, rate and group, with each enum column paired with a String column
        /// for its name. SetFixedAssetType fills them. If a table lacks them, that method writes
        /// FixedAssetType and then throws on the first of these columns, leaving the row half
        /// updated.
        /// </summary>
        public static void AddNonDBColumnsToTable( DataTable table )
        {
            AddColumnToTable( table, "FixedAssetTypeCode",                      typeof( string ) );
            AddColumnToTable( table, "FixedAssetTypeDescription",               typeof( string ) );
            AddColumnToTable( table, "FixedAssetTypeDepreciationMethod",        typeof( int ) );
            AddColumnToTable( table, "FixedAssetTypeDepreciationMethodString",  typeof( string ) );
            AddColumnToTable( table, "FixedAssetTypeDepreciationRate",          typeof( decimal ) );
            AddColumnToTable( table, "FixedAssetTypeFixedAssetGroup",           typeof( int ) );
            AddColumnToTable( table, "FixedAssetTypeFixedAssetGroupString",     typeof( string ) );
        }

        #endregion

        #region Database accessors

        /// <summary>
        /// Returns the static array, so every instance reports the same definitions, and a change
        /// to that array affects all of them.
        /// </summary>
        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            get
            {
                return DBColumnDefinitions;
            }
        }
        /// <summary>
        /// Read-only key with no setter, so its value comes only from whatever filled the row.
        /// </summary>
        public int Oid
        {
            get
            {
                // The raw cell goes through HelperObject.ObjectToInt rather than a direct cast, so
                // the result is whatever that helper returns for the stored object.
                return HelperObject.ObjectToInt( Row[ "OID" ] );
            }
        }
        /// <summary>
        /// Stored as an int; the getter casts the converted int to the enum, so a number with no
        /// matching member comes back as that raw value instead of failing.
        /// </summary>
        public enumFixedAssetStatus FixedAssetStatus
        {
            get
            {
                return ( enumFixedAssetStatus ) HelperObject.ObjectToInt( Row[ "FixedAssetStatus" ] );
            }
            set
            {
                // The enum value is put into the cell as given; the getter reads it back through
                // ObjectToInt.
                Row[ "FixedAssetStatus" ] = value;
            }
        }
        /// <summary>
        /// CheckValidAndSetLastError rejects a Code that reads back as null or empty.
        /// </summary>
        public string Code
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "Code" ] );
            }
            set
            {
                Row[ "Code" ] = value;
            }
        }
        public string Description
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "Description" ] );
            }
            set
            {
                Row[ "Description" ] = value;
            }
        }
        /// <summary>
        /// No setter. The key changes only through SetFixedAssetType, which also refreshes the
        /// cached type details so they match the key.
        /// </summary>
        public int FixedAssetType
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "FixedAssetType" ] );
            }
        }
        /// <summary>
        /// Company, Branch and Department treat 0 as not chosen. CheckValidAndSetLastError rejects
        /// 0 for each of them, while Staff is never checked.
        /// </summary>
        public int Company
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "Company" ] );
            }
            set
            {
                Row[ "Company" ] = value;
            }
        }
        public int Branch
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "Branch" ] );
            }
            set
            {
                Row[ "Branch" ] = value;
            }
        }
        public int Department
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "Department" ] );
            }
            set
            {
                Row[ "Department" ] = value;
            }
        }
        public int Staff
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "Staff" ] );
            }
            set
            {
                Row[ "Staff" ] = value;
            }
        }
        public string InternalNotes
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "InternalNotes" ] );
            }
            set
            {
                Row[ "InternalNotes" ] = value;
            }
        }
        /// <summary>
        /// Plain stored timestamp. No code here sets it automatically, so callers must assign it.
        /// </summary>
        public DateTime EnteredDateTime
        {
            get
            {
                return HelperObject.ObjectToDateTime( Row[ "EnteredDateTime" ] );
            }
            set
            {
                Row[ "EnteredDateTime" ] = value;
            }
        }
        public string Make
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "Make" ] );
            }
            set
            {
                Row[ "Make" ] = value;
            }
        }
        public string Model
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "Model" ] );
            }
            set
            {
                Row[ "Model" ] = value;
            }
        }
        /// <summary>
        /// Year is stored as a plain int, with no range check here.
        /// </summary>
        public int Year
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "Year" ] );
            }
            set
            {
                Row[ "Year" ] = value;
            }
        }
        public string ChassisNumber
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "ChassisNumber" ] );
            }
            set
            {
                Row[ "ChassisNumber" ] = value;
            }
        }
        public string Vin
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "Vin" ] );
            }
            set
            {
                Row[ "Vin" ] = value;
            }
        }
        public string CurrentLocation
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "CurrentLocation" ] );
            }
            set
            {
                Row[ "CurrentLocation" ] = value;
            }
        }
        /// <summary>
        /// The date properties all read through HelperObject.ObjectToDateTime. None of them is
        /// checked by CheckValidAndSetLastError, so any of them may stay unset.
        /// </summary>
        public DateTime ManufacturerDate
        {
            get
            {
                return HelperObject.ObjectToDateTime( Row[ "ManufacturerDate" ] );
            }
            set
            {
                Row[ "ManufacturerDate" ] = value;
            }
        }
        public string ManufacturersSerialNumber
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "ManufacturersSerialNumber" ] );
            }
            set
            {
                Row[ "ManufacturersSerialNumber" ] = value;
            }
        }
        public string InsurerDetails
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "InsurerDetails" ] );
            }
            set
            {
                Row[ "InsurerDetails" ] = value;
            }
        }
        public DateTime InsuranceExpiryDate
        {
            get
            {
                return HelperObject.ObjectToDateTime( Row[ "InsuranceExpiryDate" ] );
            }
            set
            {
                Row[ "InsuranceExpiryDate" ] = value;
            }
        }
        public DateTime RegistrationExpiryDate
        {
            get
            {
                return HelperObject.ObjectToDateTime( Row[ "RegistrationExpiryDate" ] );
            }
            set
            {
                Row[ "RegistrationExpiryDate" ] = value;
            }
        }
        public string RegistrationNumber
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "RegistrationNumber" ] );
            }
            set
            {
                Row[ "RegistrationNumber" ] = value;
            }
        }
        public DateTime WOFExpiryDate
        {
            get
            {
                return HelperObject.ObjectToDateTime( Row[ "WOFExpiryDate" ] );
            }
            set
            {
                Row[ "WOFExpiryDate" ] = value;
            }
        }
        public int Odometer
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "Odometer" ] );
            }
            set
            {
                Row[ "Odometer" ] = value;
            }
        }
        public DateTime OdometerDate
        {
            get
            {
                return HelperObject.ObjectToDateTime( Row[ "OdometerDate" ] );
            }
            set
            {
                Row[ "OdometerDate" ] = value;
            }
        }
        public string WarrantyDetails
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "WarrantyDetails" ] );
            }
            set
            {
                Row[ "WarrantyDetails" ] = value;
            }
        }
        public DateTime WarrantyExpiryDate
        {
            get
            {
                return HelperObject.ObjectToDateTime( Row[ "WarrantyExpiryDate" ] );
            }
            set
            {
                Row[ "WarrantyExpiryDate" ] = value;
            }
        }
        public DateTime LastCheckDate
        {
            get
            {
                return HelperObject.ObjectToDateTime( Row[ "LastCheckDate" ] );
            }
            set
            {
                Row[ "LastCheckDate" ] = value;
            }
        }
        public DateTime DonatedDate
        {
            get
            {
                return HelperObject.ObjectToDateTime( Row[ "DonatedDate" ] );
            }
            set
            {
                Row[ "DonatedDate" ] = value;
            }
        }
        public string DonatedToNameAndAddress
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "DonatedToNameAndAddress" ] );
            }
            set
            {
                Row[ "DonatedToNameAndAddress" ] = value;
            }
        }
        public DateTime WriteoffDate
        {
            get
            {
                return HelperObject.ObjectToDateTime( Row[ "WriteoffDate" ] );
            }
            set
            {
                Row[ "WriteoffDate" ] = value;
            }
        }
        public DateTime MissingDate
        {
            get
            {
                return HelperObject.ObjectToDateTime( Row[ "MissingDate" ] );
            }
            set
            {
                Row[ "MissingDate" ] = value;
            }
        }
        /// <summary>
        /// Money values use Decimal columns and are read through HelperObject.ObjectToDecimal. No
        /// amount here is derived from another; each is only what a caller stored.
        /// </summary>
        public decimal PurchasePrice
        {
            get
            {
                return HelperObject.ObjectToDecimal( Row[ "PurchasePrice" ] );
            }
            set
            {
                Row[ "PurchasePrice" ] = value;
            }
        }
        public DateTime PurchaseDate
        {
            get
            {
                return HelperObject.ObjectToDateTime( Row[ "PurchaseDate" ] );
            }
            set
            {
                Row[ "PurchaseDate" ] = value;
            }
        }
        public decimal SoldPrice
        {
            get
            {
                return HelperObject.ObjectToDecimal( Row[ "SoldPrice" ] );
            }
            set
            {
                Row[ "SoldPrice" ] = value;
            }
        }
        public DateTime SoldDate
        {
            get
            {
                return HelperObject.ObjectToDateTime( Row[ "SoldDate" ] );
            }
            set
            {
                Row[ "SoldDate" ] = value;
            }
        }
        /// <summary>
        /// The depreciation and sale-result amounts are stored as given. Nothing in this class
        /// computes them from PurchasePrice, SoldPrice or the type's rate.
        /// </summary>
        public decimal DepreciationProvision
        {
            get
            {
                return HelperObject.ObjectToDecimal( Row[ "DepreciationProvision" ] );
            }
            set
            {
                Row[ "DepreciationProvision" ] = value;
            }
        }
        public decimal PurchaseRealisation
        {
            get
            {
                return HelperObject.ObjectToDecimal( Row[ "PurchaseRealisation" ] );
            }
            set
            {
                Row[ "PurchaseRealisation" ] = value;
            }
        }
        public decimal DepreciationProvisionRealisation
        {
            get
            {
                return HelperObject.ObjectToDecimal( Row[ "DepreciationProvisionRealisation" ] );
            }
            set
            {
                Row[ "DepreciationProvisionRealisation" ] = value;
            }
        }
        public decimal LossOrGainOnSale
        {
            get
            {
                return HelperObject.ObjectToDecimal( Row[ "LossOrGainOnSale" ] );
            }
            set
            {
                Row[ "LossOrGainOnSale" ] = value;
            }
        }
        public decimal CapitalProfitOnSale
        {
            get
            {
                return HelperObject.ObjectToDecimal( Row[ "CapitalProfitOnSale" ] );
            }
            set
            {
                Row[ "CapitalProfitOnSale" ] = value;
            }
        }
        #endregion

        #region Other Accessors

        /// <summary>
        /// These read the display columns that SetFixedAssetType fills. None has a setter, so they
        /// change only when that method runs again with another type.
        /// </summary>
        public string FixedAssetTypeCode
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "FixedAssetTypeCode" ] );
            }
        }
        public string FixedAssetTypeDescription
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "FixedAssetTypeDescription" ] );
            }
        }
        /// <summary>
        /// Same enum cast as FixedAssetStatus, so an unknown number comes back as its raw value.
        /// The matching name column is written but has no accessor here.
        /// </summary>
        public enumDepreciationMethod FixedAssetTypeDepreciationMethod
        {
            get
            {
                return ( enumDepreciationMethod ) HelperObject.ObjectToInt( Row[ "FixedAssetTypeDepreciationMethod" ] );
            }
        }
        public enumFixedAssetGroup FixedAssetTypeFixedAssetGroup
        {
            get
            {
                return ( enumFixedAssetGroup ) HelperObject.ObjectToInt( Row[ "FixedAssetTypeFixedAssetGroup" ] );
            }
        }
        public decimal FixedAssetTypeDepreciationRate
        {
            get
            {
                return HelperObject.ObjectToDecimal( Row[ "FixedAssetTypeDepreciationRate" ] );
            }
        }

        #endregion

        /// <summary>
        /// Writes the type key and copies the type's details into the row, so the display columns
        /// can be shown without looking the type up again.
        /// </summary>
        public void SetFixedAssetType( FixedAssetTypeDR fixedAssetTypeDR )
        {
            // A null argument leaves the row untouched, including the FixedAssetType key, and
            // raises no error.
            if ( fixedAssetTypeDR != null )
            {
                // The key is written first. If a later column is missing from the table, the key
                // is already changed when the exception is thrown.
                Row[ "FixedAssetType" ]							    = fixedAssetTypeDR.Oid;
                Row[ "FixedAssetTypeCode" ]						    = fixedAssetTypeDR.Code;
                Row[ "FixedAssetTypeDescription" ]					= fixedAssetTypeDR.Description;
                Row[ "FixedAssetTypeDepreciationMethod" ]			= fixedAssetTypeDR.DepreciationMethod;
                // The String columns hold the enum member's name from ToString. Each is written in
                // the same call as its numeric column, so after this method the pair describe the
                // same value.
                Row[ "FixedAssetTypeDepreciationMethodString" ]		= fixedAssetTypeDR.DepreciationMethod.ToString();
                Row[ "FixedAssetTypeDepreciationRate" ]				= fixedAssetTypeDR.DepreciationRate;
                Row[ "FixedAssetTypeFixedAssetGroup" ]				= fixedAssetTypeDR.FixedAssetGroup;
                Row[ "FixedAssetTypeFixedAssetGroupString" ]		= fixedAssetTypeDR.FixedAssetGroup.ToString();
            }
        }

        /// <summary>
        /// Rebuilds LastError from scratch and throws a single Exception naming every failed rule,
        /// rather than stopping at the first one. For example, an empty Code with Company 0 gives
        /// both messages, joined by HelperString.AddWithComma in check order, and the exception
        /// text equals LastError.
        /// </summary>
        public void CheckValidAndSetLastError()
        {
            // Cleared first so messages from an earlier call do not carry into this one.
            LastError = "";

            if ( string.IsNullOrEmpty(Code) )
            {
                LastError = HelperString.AddWithComma( LastError, "Fixed Asset Code must be entered" );
            }

            // A key of 0 counts as not entered, which is also what the FixedAssetType getter
            // returns when ObjectToInt yields 0.
            if ( FixedAssetType == 0 )
            {
                LastError = HelperString.AddWithComma( LastError, "A Fixed Asset Type must be entered" );
            }

            if ( Company == 0 )
            {
                LastError = HelperString.AddWithComma( LastError, "A Company must be entered" );
            }

            if ( Branch == 0 )
            {
                LastError = HelperString.AddWithComma( LastError, "A Branch must be entered" );
            }

            if ( Department == 0 )
            {
                LastError = HelperString.AddWithComma( LastError, "A Department must be entered" );
            }

            // LastError is not cleared before the throw, so callers can read the same text after
            // catching.
            if ( !string.IsNullOrEmpty(LastError) )
            {
                throw new Exception( LastError );
            }
        }

        #region Standard methods and constructors

        /// <summary>
        /// Builds a fresh DataSet holding a one-row FixedAsset table and an empty
        /// FixedAssetTransaction table, each with both its stored and display columns. It does not
        /// read the database; the caller fills or edits the rows afterward.
        /// </summary>
        public static DataSet ConstructDataSet()
        {
            DataSet dataSet										= new DataSet();

            DataTable dataTable									= new DataTable( "FixedAsset" );

            VeldazoDR.AddColumnsToTable( dataTable, DBColumnDefinitions );
            // The display columns are added before the row is made, so the seed row already has
            // every column that SetFixedAssetType writes.
            AddNonDBColumnsToTable( dataTable );

            // The one blank row gives a wrapper over Tables["FixedAsset"].Rows[0] something to
            // edit. Its cells start as whatever defaults AddColumnsToTable set on the columns.
            DataRow dataRow										= dataTable.NewRow();
            dataTable.Rows.Add( dataRow );
            dataSet.Tables.Add( dataTable );

            // The transaction table reuses FixedAssetTransactionDR's column list and extra column
            // and starts with no rows. No DataRelation links it to the FixedAsset table here.
            dataTable = new DataTable( "FixedAssetTransaction" );

            VeldazoDR.AddColumnsToTable( dataTable, FixedAssetTransactionDR.DBColumnDefinitions );
            FixedAssetTransactionDR.AddNonDBColumnsToTable( dataTable );

            dataSet.Tables.Add( dataTable );

            return dataSet;
        }

        #endregion
    }
}
