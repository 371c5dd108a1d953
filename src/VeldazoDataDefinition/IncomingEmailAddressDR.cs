/*
 * Wraps one DataRow of email address data as typed properties, reading and writing the row's
 * columns by name, and exposes DBColumnDefinitions as the column list the base class uses. The
 * three int columns IncomingEmailCcAddress, IncomingEmailReplyToAddress and IncomingEmailToAddress
 * mark which recipient roles the address has. IncomingEmailDR.SetFromTable counts any non-zero
 * value as a role. IncomingEmailDR matches Oid against its FromAddress to find the sender.
 */
using System.Data;

namespace Veldazo
{
    public class IncomingEmailAddressDR : VeldazoDR
    {
        public IncomingEmailAddressDR(System.Data.DataRow row)
        {
            this.Row = row;
        }
        public override VeldazoDBColumn[] GetColumnDefinitions
        { get { return DBColumnDefinitions; } }



        public string Address
        {
            get { return HelperObject.ObjectToString(this.Row["Address"]); }
            set { this.Row["Address"] = value; }
        }
        public string DisplayName
        {
            get { return HelperObject.ObjectToString(this.Row["DisplayName"]); }
            set { this.Row["DisplayName"] = value; }
        }
        /// <summary>
        /// Non-zero means this address is in the Cc list. The Reply-To and To flags below follow
        /// the same rule, and one row may set any number of the three.
        /// </summary>
        public int IncomingEmailCcAddress
        {
            get { return HelperObject.ObjectToInt(this.Row["IncomingEmailCcAddress"]); }
            set { this.Row["IncomingEmailCcAddress"] = value; }
        }
        public int IncomingEmailReplyToAddress
        {
            get { return HelperObject.ObjectToInt(this.Row["IncomingEmailReplyToAddress"]); }
            set { this.Row["IncomingEmailReplyToAddress"] = value; }
        }
        public int IncomingEmailToAddress
        {
            get { return HelperObject.ObjectToInt(this.Row["IncomingEmailToAddress"]); }
            set { this.Row["IncomingEmailToAddress"] = value; }
        }
        public int Oid
        {
            get { return HelperObject.ObjectToInt(this.Row["OID"]); }
        }
        /// <summary>
        /// Unboxes directly instead of going through HelperObject, so the row must hold an int
        /// here. A DBNull value throws InvalidCastException.
        /// </summary>
        public int OptimisticLockField
        {
            get { return (int)(this.Row["OptimisticLockField"]); }
        }

        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]{
            new VeldazoDBColumn("Address", System.Data.SqlDbType.VarChar, 256),
            new VeldazoDBColumn("DisplayName", System.Data.SqlDbType.VarChar, 256),
            new VeldazoDBColumn("IncomingEmailCcAddress", System.Data.SqlDbType.Int),
            new VeldazoDBColumn("IncomingEmailReplyToAddress", System.Data.SqlDbType.Int),
            new VeldazoDBColumn("IncomingEmailToAddress", System.Data.SqlDbType.Int),
            new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
            new VeldazoDBColumn("OptimisticLockField", System.Data.SqlDbType.Int, 0, false, false)
            };
    }
}
