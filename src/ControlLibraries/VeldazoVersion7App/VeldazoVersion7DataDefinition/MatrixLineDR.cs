/*
 * Wraps one DataRow of a matrix line and exposes its band limits, base amount, minimum and maximum
 * amounts, rate and integer Matrix value as typed properties. MatrixDR.ConstructDataSet uses these
 * same DBColumnDefinitions to build its MatrixLine table, so rows from that table fit this
 * wrapper. Decimal getters go through HelperObject.ObjectToDecimal, and every setter writes the
 * value straight into the named cell.
 */
using System;
using System.Data;

namespace Veldazo
{
    public class MatrixLineDR : VeldazoDR
    {

        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{	
                    new VeldazoDBColumn("BandMaximumAmount", SqlDbType.Decimal, 0, false),
					new VeldazoDBColumn("BandMinimumAmount", SqlDbType.Decimal, 0, false),
					new VeldazoDBColumn("BaseAmount", SqlDbType.Decimal, 0, false),
					new VeldazoDBColumn("Matrix", SqlDbType.Int),
					new VeldazoDBColumn("MaximumAmount", SqlDbType.Decimal, 0, false),
					new VeldazoDBColumn("MinimumAmount", SqlDbType.Decimal, 0, false),
					new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
					new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
					new VeldazoDBColumn("Rate", SqlDbType.Decimal, 0, false)};


        /// <summary>
        /// Wrap the row in the constructor.
        /// </summary>
        public MatrixLineDR(DataRow row)
        {
            Row = row;
        }


        #region PublicMethods


        /// <summary>
        /// Returns the shared static array, the same one that MatrixDR.ConstructDataSet passes to
        /// AddColumnsToTable.
        /// </summary>
        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            get
            {
                return DBColumnDefinitions;
            }
        }




        #endregion PublicMethods

        #region DROverrides

        public decimal BandMaximumAmount
        {
            get { return HelperObject.ObjectToDecimal(Row["BandMaximumAmount"]); }
            set { Row["BandMaximumAmount"] = value; }
        }

        public decimal BandMinimumAmount
        {
            get { return HelperObject.ObjectToDecimal(Row["BandMinimumAmount"]); }
            set { Row["BandMinimumAmount"] = value; }
        }

        public decimal BaseAmount
        {
            get { return HelperObject.ObjectToDecimal(Row["BaseAmount"]); }
            set { Row["BaseAmount"] = value; }
        }

        public int Matrix
        {
            get { return HelperObject.ObjectToInt(Row["Matrix"]); }
            set { Row["Matrix"] = value; }
        }

        public decimal MaximumAmount
        {
            get { return HelperObject.ObjectToDecimal(Row["MaximumAmount"]); }
            set { Row["MaximumAmount"] = value; }
        }

        public decimal MinimumAmount
        {
            get { return HelperObject.ObjectToDecimal(Row["MinimumAmount"]); }
            set { Row["MinimumAmount"] = value; }
        }

        /// <summary>
        /// There is no setter, so OID can only be changed through the row itself.
        /// </summary>
        public int Oid
        {
            get { return HelperObject.ObjectToInt(Row["OID"]); }
        }

        public int OptimisticLockField
        {
            // This is a direct unbox, not a helper conversion: the cell must contain a boxed int,
            // and a DBNull value throws InvalidCastException on read.
            get { return (int)Row["OptimisticLockField"]; }
        }

        public decimal Rate
        {
            get { return HelperObject.ObjectToDecimal(Row["Rate"]); }
            set { Row["Rate"] = value; }
        }

        #endregion DROverrides

        #region GetNewRow


        #endregion GetNewRow
    }
}
