/*
 * Exposes one row of a "FollowUp" table as typed properties. ConstructDataSet builds a one-table
 * DataSet from DBColumnDefinitions and adds one blank row. The constructors attach to a given row
 * or, through the base class, to a DataSet. Getters convert column values through HelperObject,
 * and setters write straight back into the same row.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Veldazo
{
    public class FollowUpDR : VeldazoDR
    {

        /// <summary>
        /// The row's table must already hold every column the properties name, or reading or
        /// writing a missing column throws.
        /// </summary>
        public FollowUpDR(DataRow row)
        {
            Row = row;
        }
        public FollowUpDR(DataSet ds) : base(ds)
        {
        }
        public static new DataSet ConstructDataSet()
        {
            DataSet ds = new DataSet();
            DataTable dt = new DataTable("FollowUp");
            // Columns are added before NewRow, because NewRow takes its schema from the table's
            // columns at that moment.
            AddColumnsToTable(dt, DBColumnDefinitions);
            DataRow row = dt.NewRow();
            FollowUpDR newObject = new FollowUpDR(row);
            // NewRow only creates the row; adding it here leaves exactly one row in the FollowUp
            // table.
            dt.Rows.Add(row);
            ds.Tables.Add(dt);
            return ds;
        }

        /// <summary>
        /// Declared with new, this hides the base member, so reading it through the base type
        /// yields the base list; the GetColumnDefinitions override returns this list even from a
        /// VeldazoDR reference.
        /// </summary>
        public static new VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
            new VeldazoDBColumn("Account",SqlDbType.Int),
            new VeldazoDBColumn("EnteredByStaff",SqlDbType.Int),
            new VeldazoDBColumn("EnteredDateTime",SqlDbType.DateTime),
            new VeldazoDBColumn("FollowUpDate",SqlDbType.DateTime),
            new VeldazoDBColumn("OID",SqlDbType.Int,0,false,true),
            new VeldazoDBColumn("OptimisticLockField",SqlDbType.Int,0,false,false),
            new VeldazoDBColumn("OverrideDescription",SqlDbType.VarChar,255),
            new VeldazoDBColumn("OverrideFollowUpStaff",SqlDbType.Int),
            new VeldazoDBColumn("SalesQuote",SqlDbType.Int)          
        };

        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            get
            {
                return DBColumnDefinitions;
            }
        }

        public int Account
        {
            get
            {
                return HelperObject.ObjectToInt(Row["Account"]);
            }
            set
            {
                Row["Account"] = value;
            }
        }
        public int EnteredByStaff
        {
            get
            {
                return HelperObject.ObjectToInt(Row["EnteredByStaff"]);
            }
            set
            {
                Row["EnteredByStaff"] = value;
            }
        }
        public DateTime EnteredDateTime
        {
            get
            {
                return HelperObject.ObjectToDateTime(Row["EnteredDateTime"]);
            }
            set
            {
                Row["EnteredDateTime"] = value;
            }
        }
        public DateTime FollowUpDate
        {
            get
            {
                return HelperObject.ObjectToDateTime(Row["FollowUpDate"]);
            }
            set
            {
                Row["FollowUpDate"] = value;
            }
        }
        /// <summary>
        /// Oid has no setter; it changes only by writing the OID column of Row directly.
        /// </summary>
        public int Oid
        {
            get
            {
                return HelperObject.ObjectToInt(Row["OID"]);
            }
        }
        public int OptimisticLockField
        {
            get
            {
                // This unboxes directly rather than going through HelperObject, so only a boxed
                // int works; DBNull throws InvalidCastException.
                return (int)Row["OptimisticLockField"];
            }
        }
        public string OverrideDescription
        {
            get
            {
                return HelperObject.ObjectToString(Row["OverrideDescription"]);
            }
            set
            {
                Row["OverrideDescription"] = value;
            }
        }
        public int OverrideFollowUpStaff
        {
            get
            {
                return HelperObject.ObjectToInt(Row["OverrideFollowUpStaff"]);
            }
            set
            {
                Row["OverrideFollowUpStaff"] = value;
            }
        }
        public int SalesQuote
        {
            get
            {
                return HelperObject.ObjectToInt(Row["SalesQuote"]);
            }
            set
            {
                Row["SalesQuote"] = value;
            }
        }
    }
}
