/*
 * Wraps an investment type row holding an active flag, a code, a description and the investment
 * group enum that InvestmentDR.SetInvestmentType copies onto investments. ConstructDataSet builds
 * a one-table DataSet for editing a single type.
 */
using System.Data;

namespace Veldazo
{
    public class InvestmentTypeDR : VeldazoDR
    {
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{
            new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
            new VeldazoDBColumn("Active", SqlDbType.Bit), 
            new VeldazoDBColumn("Code", SqlDbType.VarChar, 70), 
            new VeldazoDBColumn("Description", System.Data.SqlDbType.VarChar, 70), 
            new VeldazoDBColumn("InvestmentGroup", SqlDbType.Int, 0,false)};

        public InvestmentTypeDR(System.Data.DataRow row)
        {
            this.Row = row;
        }

        public override VeldazoDBColumn[] GetColumnDefinitions
        { get { return DBColumnDefinitions; } }

        public int Oid
        {
            get { return HelperObject.ObjectToInt(this.Row["OID"]); }
        }
        public bool Active
        {
            get { return HelperObject.ObjectToBool(this.Row["Active"]); }
            set { this.Row["Active"] = value; }
        }
        public string Code
        {
            get { return HelperObject.ObjectToString(this.Row["Code"]); }
            set { this.Row["Code"] = value; }
        }
        public string Description
        {
            get { return HelperObject.ObjectToString(this.Row["Description"]); }
            set { this.Row["Description"] = value; }
        }
        /// <summary>
        /// Stored as the enum's integer value. The getter casts the int back without checking that
        /// it names a member.
        /// </summary>
        public enumInvestmentGroup InvestmentGroup
        {
            get { return (enumInvestmentGroup)HelperObject.ObjectToInt(Row["InvestmentGroup"]); }
            set { Row["InvestmentGroup"] = value; }
        }
        /// <summary>
        /// The InvestmentType table gets only the stored columns, with no non-database columns.
        /// Exactly one blank row is added, so the table is ready for entering one new type.
        /// </summary>
        public static DataSet ConstructDataSet()
        {
            DataSet lDataSet = new DataSet();
            DataTable lDataTable;
            DataRow lDataRow;

            lDataTable = new DataTable("InvestmentType");
            AddColumnsToTable(lDataTable, DBColumnDefinitions);
            lDataRow = lDataTable.NewRow();
            lDataTable.Rows.Add(lDataRow);
            lDataSet.Tables.Add(lDataTable);


            return lDataSet;
        }
    }
}
