/*
 * Wraps one fixed-asset type row, mapping its columns to typed properties, and builds a single-row
 * DataSet shaped by the same column list. ConstructDataSet and GetColumnDefinitions both read
 * DBColumnDefinitions, so a column added there appears in both the built table and the reported
 * schema.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldazo
{
    public class FixedAssetTypeDR:VeldazoDR
    {

        #region DBColumnDefinitions

        public FixedAssetTypeDR(DataRow row)
        {
            this.Row = row;
        }

        #region database column definitions

        #endregion
        /// <summary>
        /// Shared schema: ConstructDataSet passes it to AddColumnsToTable, and each property below
        /// looks up a column by one of these names.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions =
        {
          new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true)
        , new VeldazoDBColumn("Active", SqlDbType.Bit)
        , new VeldazoDBColumn("Code", SqlDbType.VarChar, 70)
        , new VeldazoDBColumn("Description", SqlDbType.VarChar, 70)
        , new VeldazoDBColumn("FixedAssetGroup", System.Data.SqlDbType.Int, 0, false)
        , new VeldazoDBColumn("DepreciationMethod", System.Data.SqlDbType.Int, 0, false)
        , new VeldazoDBColumn("DepreciationRate", System.Data.SqlDbType.Decimal)
        };

        #region basic methods and properties

        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            get { return DBColumnDefinitions; }
        }
        #endregion
        #region columns

        public int Oid
        {
            get { return HelperObject.ObjectToInt(Row["OID"]); }
        }

        public bool Active
        {
            get { return HelperObject.ObjectToBool(Row["Active"]); } 
            set { Row["Active"] = value; }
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

        public enumFixedAssetGroup FixedAssetGroup
        {
            // The stored integer is cast to the enum with no range check, so a number that matches
            // no member still comes back as that number typed as enumFixedAssetGroup.
            get { return (enumFixedAssetGroup)HelperObject.ObjectToInt(Row["FixedAssetGroup"]); }
            set { Row["FixedAssetGroup"] = value; }
        }

        public enumDepreciationMethod DepreciationMethod
        {
            get { return (enumDepreciationMethod)HelperObject.ObjectToInt(Row["DepreciationMethod"]); }
            set { Row["DepreciationMethod"] = value; }
        }

        public decimal DepreciationRate
        {
            get { return HelperObject.ObjectToDecimal(Row["DepreciationRate"]); }
            set { Row["DepreciationRate"] = value; }
        }
        #endregion
        #region constructors

        /// <summary>
        /// Produces a DataSet holding one table named FixedAssetType with one new row already
        /// added, so a caller can wrap that row with the DataRow constructor and fill it in; the
        /// row starts with whatever column defaults AddColumnsToTable sets.
        /// </summary>
        public static DataSet ConstructDataSet()
        {
            DataSet result = new DataSet();
            DataTable table = new DataTable("FixedAssetType");

            AddColumnsToTable(table, DBColumnDefinitions);

            // NewRow only creates a row matching the table's schema; Rows.Add is the step that
            // attaches it to the table.
            DataRow row = table.NewRow();
            table.Rows.Add(row);
            result.Tables.Add(table);
            return result;
        }
        #endregion
        #endregion
    }
}
