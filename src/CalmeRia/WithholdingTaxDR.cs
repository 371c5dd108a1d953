/*
 * Wraps one withholding-tax row, mapping its columns to typed properties that read and write the
 * bound DataRow directly; the class keeps no state beyond Row.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace Veldazo
{
    public class WithholdingTaxDR:VeldazoDR
    {

        #region DBColumnDefinitions

        public WithholdingTaxDR(DataRow row)
        {
            this.Row = row;
        }

        #region database column definitions

        #endregion
        /// <summary>
        /// Unlike the other definitions in this document, this array lists columns alphabetically,
        /// with OID fourth; properties look columns up by name, so the position does not affect
        /// them.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions =
        {
          new VeldazoDBColumn("Active", SqlDbType.Bit)
        , new VeldazoDBColumn("Code", SqlDbType.VarChar, 70)
        , new VeldazoDBColumn("Description", SqlDbType.VarChar, 255)
        , new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true)
        , new VeldazoDBColumn("Rate", SqlDbType.Decimal, 0, false)
        , new VeldazoDBColumn("Type", SqlDbType.Int, 0, false)
        };

        #region basic methods and properties

        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            get { return DBColumnDefinitions; }
        }
        #endregion
        #region columns

        public bool Active
        {
            get { 
                return HelperObject.ObjectToBool(Row["Active"]);
            }
            set {
                Row["Active"] = value;
            }
        }

        public string Code
        {
            get { return HelperObject.ObjectToString(Row["Code"]);}
            set {Row["Code"] = value;}
        }

        public string Description
        {
            get { return HelperObject.ObjectToString(Row["Description"]); }
            set { Row["Description"] = value; }
        }

        /// <summary>
        /// Read-only: there is no setter, so OID comes only from the row as loaded.
        /// </summary>
        public int Oid
        {
            get { return HelperObject.ObjectToInt(Row["OID"]); }
        }

        public decimal Rate
        {
            get { return HelperObject.ObjectToDecimal(Row["Rate"]); }
            set { Row["Rate"] = value; }
        }

        /// <summary>
        /// The stored integer is cast to enumWithholdingTaxType with no range check, so a number
        /// that matches no member is returned as that number.
        /// </summary>
        public enumWithholdingTaxType Type
        {
            get { return (enumWithholdingTaxType) HelperObject.ObjectToInt(Row["Type"]); }
            set { Row["Type"] = value; }
        }
        #endregion

        #endregion
    }
}
