/*
 * Wraps one row of a fixed-asset transaction table as typed properties. Setting Quantity, Price or
 * DiscountPercent stores the value and then rebuilds a HelperMath.LineCalculator from the row. The
 * calculator's GrossAmount, DiscountAmount, DiscountedPrice and ExcludingTaxAmount are written
 * back into the same row, and those four columns have only getters. CheckValidAndSetLastError
 * throws when no transaction date is set, and FixedAssetDR.ConstructDataSet builds the table from
 * this class's column list.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Veldazo
{
    public class FixedAssetTransactionDR : VeldazoDR
    {
        /// <summary>
        /// Holds the calculator from the latest SetNewCalculator call. It stays null until one of
        /// the three input setters runs, and only the results copied into the row are read from it.
        /// </summary>
        HelperMath.LineCalculator lineCalculator;

        /// <summary>
        /// The only constructor wraps an existing row, so the row's table must already carry these
        /// columns, such as the one ConstructDataSet builds.
        /// </summary>
        public FixedAssetTransactionDR( DataRow row )
        {
            Row = row;
        }

        #region class constants and variables

        /// <summary>
        /// Stored columns for the transaction table. The four derived amount columns are saved as
        /// well, so stored totals are whatever SetNewCalculator last wrote.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
        {
            new VeldazoDBColumn( "OID",						    SqlDbType.Int,		    0,      false,      true ),
            new VeldazoDBColumn( "FixedAsset",				    SqlDbType.Int           ),
            new VeldazoDBColumn( "TransactionDate",			    SqlDbType.DateTime      ),
            new VeldazoDBColumn( "FixedAssetTransactionType",	SqlDbType.Int,		    0,      false),
            new VeldazoDBColumn( "Reference",				    SqlDbType.VarChar,	    70      ),
            new VeldazoDBColumn( "Description",				    SqlDbType.VarChar,	    255     ),
            new VeldazoDBColumn( "Quantity",				    SqlDbType.Decimal,	    0,      false),
            new VeldazoDBColumn( "Price",					    SqlDbType.Decimal,	    0,      false),
            new VeldazoDBColumn( "DiscountPercent",				SqlDbType.Decimal,	    0,      false),
            new VeldazoDBColumn( "GrossAmount",				    SqlDbType.Decimal,	    0,      false),
            new VeldazoDBColumn( "DiscountAmount",				SqlDbType.Decimal,	    0,      false),
            new VeldazoDBColumn( "DiscountedPrice",				SqlDbType.Decimal,	    0,      false),
            new VeldazoDBColumn( "ExcludingTaxAmount",			SqlDbType.Decimal,	    0,      false),
            new VeldazoDBColumn( "GeneralLedgerJournal",	    SqlDbType.Int           )
        };

        #endregion

        #region class methods and properties

        /// <summary>
        /// FixedAssetTransactionTypeString is only added to the table here; no accessor in this
        /// class reads or writes it.
        /// </summary>
        public static void AddNonDBColumnsToTable( DataTable table )
        {
            AddColumnToTable( table, "FixedAssetTransactionTypeString",  typeof( string ) );
        }

        /// <summary>
        /// Reads Quantity, Price and DiscountPercent back from the row, so each setter must store
        /// its new value before calling this. Every tax argument is zero or false, no fixed
        /// discount amount is passed, and three decimal places are requested. As a result, the four
        /// outputs depend only on the three inputs and overwrite their columns on every call.
        /// </summary>
        private void SetNewCalculator()
        {
            decimal exchangeRate = 0;
            decimal discountAmount = 0;
            int decimalPlaces = 3;
            int taxCodeNumberOfComponents = 0;
            int taxCodeRoundingMethod = 0;
            int taxCodeTaxInclOrExcl = 0;
            bool taxCodeGstIsSeparate = false;
            bool taxCodeCompoundIsSeparate = false;
            bool taxCodeCompound = false;

            lineCalculator = new HelperMath.LineCalculator(
                Quantity,
                Price,
                DiscountPercent,
                discountAmount,
                taxCodeNumberOfComponents,
                exchangeRate,
                taxCodeRoundingMethod,
                taxCodeGstIsSeparate,
                exchangeRate,
                taxCodeTaxInclOrExcl,
                taxCodeCompoundIsSeparate,
                taxCodeCompound,
                decimalPlaces );

            // The totals are stored here rather than computed in the getters. A row whose inputs
            // change without going through these setters keeps its old totals.
            Row[ "GrossAmount" ] = lineCalculator.GrossAmount;
            Row[ "DiscountAmount" ] = lineCalculator.DiscountAmount;
            Row[ "DiscountedPrice" ] = lineCalculator.DiscountedPrice;
            Row[ "ExcludingTaxAmount" ] = lineCalculator.ExcludingTaxAmount;
        }

        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            get
            {
                return DBColumnDefinitions;
            }
        }
        public int Oid
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "OID" ] );
            }
        }
        public int FixedAsset
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "FixedAsset" ] );
            }
            set
            {
                Row[ "FixedAsset" ] = value;
            }
        }
        public DateTime TransactionDate
        {
            get
            {
                return HelperObject.ObjectToDateTime( Row[ "TransactionDate" ] );
            }
            set
            {
                Row[ "TransactionDate" ] = value;
            }
        }
        /// <summary>
        /// The int column is cast to the enum, so a number with no matching member comes back as
        /// its raw value.
        /// </summary>
        public enumFixedAssetTransactionType FixedAssetTransactionType
        {
            get
            {
                return ( enumFixedAssetTransactionType ) HelperObject.ObjectToInt( Row[ "FixedAssetTransactionType" ] );
            }
            set
            {
                Row[ "FixedAssetTransactionType" ] = value;
            }
        }
        public string Reference
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "Reference" ] );
            }
            set
            {
                Row[ "Reference" ] = value;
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
        /// The column is written before SetNewCalculator because that method reads the inputs back
        /// from Row. Reversing the two lines would compute the totals from the previous quantity.
        /// </summary>
        public decimal Quantity
        {
            get
            {
                return HelperObject.ObjectToDecimal( Row[ "Quantity" ] );
            }
            set
            {
                Row[ "Quantity" ] = value;
                SetNewCalculator();
            }
        }
        /// <summary>
        /// Same order as Quantity: store the price, then recompute the four totals.
        /// </summary>
        public decimal Price
        {
            get
            {
                return HelperObject.ObjectToDecimal( Row[ "Price" ] );
            }
            set
            {
                Row[ "Price" ] = value;
                SetNewCalculator();
            }
        }
        /// <summary>
        /// Same order again: the percent is stored before the totals are rebuilt from it.
        /// </summary>
        public decimal DiscountPercent
        {
            get
            {
                return HelperObject.ObjectToDecimal( Row[ "DiscountPercent" ] );
            }
            set
            {
                Row[ "DiscountPercent" ] = value;
                SetNewCalculator();
            }
        }
        public int GeneralLedgerJournal
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "GeneralLedgerJournal" ] );
            }
            set
            {
                Row[ "GeneralLedgerJournal" ] = value;
            }
        }
        /// <summary>
        /// Read-only. Only SetNewCalculator changes this column.
        /// </summary>
        public decimal GrossAmount
        {
            get
            {
                return HelperObject.ObjectToDecimal( Row[ "GrossAmount" ] );
            }
        }
        public decimal DiscountAmount
        {
            get
            {
                return HelperObject.ObjectToDecimal( Row[ "DiscountAmount" ] );
            }
        }
        public decimal DiscountedPrice
        {
            get
            {
                return HelperObject.ObjectToDecimal( Row[ "DiscountedPrice" ] );
            }
        }
        public decimal ExcludingTaxAmount
        {
            get
            {
                return HelperObject.ObjectToDecimal( Row[ "ExcludingTaxAmount" ] );
            }
        }

        /// <summary>
        /// Follows the same reset, collect and throw steps as FixedAssetDR. Only the date is
        /// tested, and a DateTime.MinValue from the getter counts as not entered. Amounts, quantity
        /// and the FixedAsset key are not checked.
        /// </summary>
        public void CheckValidAndSetLastError()
        {
            LastError = "";

            if ( TransactionDate == DateTime.MinValue )
            {
                LastError = HelperString.AddWithComma( LastError, "A transaction date must be entered" );
            }

            if ( !string.IsNullOrEmpty(LastError) )
            {
                throw new Exception( LastError );
            }
        }

        #endregion
    }

}
