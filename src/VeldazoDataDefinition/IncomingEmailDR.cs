/*
 * Wraps an incoming email row and builds display strings for its addresses from the
 * IncomingEmailAddress table of the same DataSet. The To, Cc and Reply-To strings come from
 * SetFromTable, which picks address rows by their role flags. The From string and
 * GetBestReplyAddress match address rows by Oid against FromAddress. The four address string
 * columns are not database columns, so AddNonDBColumnsToTable must run on the table before their
 * getters or setters touch a row; otherwise the DataRow indexer throws ArgumentException.
 */
using System.Data;

namespace Veldazo
{
    public class IncomingEmailDR : VeldazoDR
    {
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{
            new VeldazoDBColumn("Actioned", System.Data.SqlDbType.Bit),
            new VeldazoDBColumn("FromAddress", System.Data.SqlDbType.Int),
            new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, false)
            };

        public IncomingEmailDR(System.Data.DataRow row)
        {
            this.Row = row;
        }

        public IncomingEmailDR(System.Data.DataTable dt)
            : base(dt)
        {
        }
        /// <summary>
        /// Calls DataColumnCollection.Add directly, so calling this twice on the same table throws
        /// DuplicateNameException.
        /// </summary>
        public static void AddNonDBColumnsToTable(DataTable table)
        {
            table.Columns.Add(new DataColumn("ToAddressString", typeof(string)));
            table.Columns.Add(new DataColumn("FromAddressString", typeof(string)));
            table.Columns.Add(new DataColumn("ReplyAddressString", typeof(string)));
            table.Columns.Add(new DataColumn("CcAddressString", typeof(string)));
        }


        public override VeldazoDBColumn[] GetColumnDefinitions
        { get { return DBColumnDefinitions; } }


        public bool Actioned
        {
            get { return HelperObject.ObjectToBool(this.Row["Actioned"]); }
            set { this.Row["Actioned"] = value; }
        }

        public int FromAddress
        {
            get { return HelperObject.ObjectToInt(this.Row["FromAddress"]); }
            set { this.Row["FromAddress"] = value; }
        }

        public int Oid
        {
            get { return HelperObject.ObjectToInt(this.Row["OID"]); }
        }
        public string ToAddressString
        {
            get { return HelperObject.ObjectToString(this.Row["ToAddressString"]); }
            set { this.Row["ToAddressString"] = value; }
        }
        public string FromAddressString
        {
            get { return HelperObject.ObjectToString(this.Row["FromAddressString"]); }
            set { this.Row["FromAddressString"] = value; }
        }
        public string ReplyAddressString
        {
            get { return HelperObject.ObjectToString(this.Row["ReplyAddressString"]); }
            set { this.Row["ReplyAddressString"] = value; }
        }
        public string CcAddressString
        {
            get { return HelperObject.ObjectToString(this.Row["CcAddressString"]); }
            set { this.Row["CcAddressString"] = value; }
        }
        /// <summary>
        /// Walks every address row and keeps a row if any requested role flag on it is non-zero, so
        /// the flags are ORed. For example, with to and cc both true, a row flagged only as Cc is
        /// included. Each kept row is rendered as DisplayName followed by Address in square
        /// brackets. The pieces are joined through HelperString.AddWithComma in table order. If no
        /// row matches, the result is an empty string.
        /// </summary>
        private string SetFromTable(DataTable table, bool to, bool cc, bool reply)
        {
            string result="";
            IncomingEmailAddressDR lIncomingEmailAddressDR;
            foreach (DataRow lDataRow in table.Rows)
            {
                lIncomingEmailAddressDR = new IncomingEmailAddressDR(lDataRow);
                bool lAdd = false;
                if(to&&(lIncomingEmailAddressDR.IncomingEmailToAddress!=0))
                {
                    lAdd=true;
                }
                if(cc&&(lIncomingEmailAddressDR.IncomingEmailCcAddress!=0))
                {
                    lAdd=true;
                }
                if(reply&&(lIncomingEmailAddressDR.IncomingEmailReplyToAddress!=0))
                {
                    lAdd=true;
                }
                if (lAdd)
                {
                    result = HelperString.AddWithComma(result,lIncomingEmailAddressDR.DisplayName+"[" + lIncomingEmailAddressDR.Address + "]");
                }
            }
            return result;
        }
        /// <summary>
        /// Overwrites ToAddressString with the To recipients. The Cc and Reply-To setters below
        /// follow the same pattern, each passing only its own flag.
        /// </summary>
        public void SetToAddressString(DataSet dataset)
        {
            DataTable lDataTable = dataset.Tables["IncomingEmailAddress"];
            this.ToAddressString = SetFromTable(lDataTable, true, false, false);
        }
        /// <summary>
        /// Takes the first address row whose Oid equals FromAddress and stops there. If no row
        /// matches, FromAddressString stays empty because it is cleared before the loop.
        /// </summary>
        public void SetFromAddressString(DataSet dataset)
        {
            DataTable lDataTable = dataset.Tables["IncomingEmailAddress"];
            this.FromAddressString = "";
            IncomingEmailAddressDR lIncomingEmailAddressDR;
            foreach (DataRow lDataRow in lDataTable.Rows)
            {
                lIncomingEmailAddressDR = new IncomingEmailAddressDR(lDataRow);
                if (lIncomingEmailAddressDR.Oid == FromAddress)
                {
                    this.FromAddressString = lIncomingEmailAddressDR.DisplayName + "[" + lIncomingEmailAddressDR.Address + "]";
                    break;
                }
            }
        }

        public void SetCcAddressString(DataSet dataset)
        {
            DataTable lDataTable = dataset.Tables["IncomingEmailAddress"];
            this.CcAddressString = SetFromTable(lDataTable, false, true, false);
        }
        public void SetReplyAddressString(DataSet dataset)
        {
            DataTable lDataTable = dataset.Tables["IncomingEmailAddress"];
            this.ReplyAddressString = SetFromTable(lDataTable, false, false, true);
        }
        /// <summary>
        /// Returns the Address of the first row, in table order, that has a non-empty address and a
        /// non-zero Reply-To flag. Otherwise it returns the address of the last row whose Oid
        /// matches the From address, and that address may itself be empty. If nothing matches, it
        /// returns an empty string.
        /// </summary>
        public string GetBestReplyAddress(DataSet dataset)
        {
            // The From match uses the first row of the dataset's IncomingEmail table, not this
            // instance's row. An empty IncomingEmail table makes Rows[0] throw
            // IndexOutOfRangeException.
            IncomingEmailDR lIncomingEmailDR = new IncomingEmailDR(dataset.Tables["IncomingEmail"].Rows[0]);
            DataTable lDataTable = dataset.Tables["IncomingEmailAddress"];
            string result = "";
            IncomingEmailAddressDR lIncomingEmailAddressDR;
            foreach (DataRow lDataRow in lDataTable.Rows)
            {
                lIncomingEmailAddressDR = new IncomingEmailAddressDR(lDataRow);
                if (lIncomingEmailAddressDR.Address.Length > 0)
                {
                    if (lIncomingEmailAddressDR.IncomingEmailReplyToAddress != 0)
                    {
                        return lIncomingEmailAddressDR.Address;
                    }
                }
                if (lIncomingEmailAddressDR.Oid == lIncomingEmailDR.FromAddress)
                {
                    result = lIncomingEmailAddressDR.Address;
                }
            }
            return result;
        }
    }
}
