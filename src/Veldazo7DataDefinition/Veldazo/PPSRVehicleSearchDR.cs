/*
 * Wraps one DataRow and exposes its four columns as typed properties: getters convert the raw cell
 * through HelperObject, and setters write the value straight back into the row. The static
 * DBColumnDefinitions array lists the same four columns and is what GetColumnDefinitions returns.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace Veldazo
{
    public class PPSRVehicleSearchDR : VeldazoDR
    {
        public PPSRVehicleSearchDR( DataRow row )
        {
            Row = row;
        }

        public override VeldazoDBColumn[] GetColumnDefinitions
        {
            get
            {
                return DBColumnDefinitions;
            }
        }

        public string DetailedResponsePathAndFilename
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "DetailedResponsePathAndFilename" ] );
            }
            set
            {
                Row[ "DetailedResponsePathAndFilename" ] = value;
            }
        }

        /// <summary>
        /// Read-only here: the OID column can be read through this wrapper but not assigned through
        /// it.
        /// </summary>
        public Int32 Oid
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "OID" ] );
            }
        }

        public Int32 ReplyCount
        {
            get
            {
                return HelperObject.ObjectToInt( Row[ "ReplyCount" ] );
            }
            set
            {
                Row[ "ReplyCount" ] = value;
            }
        }

        public string ResponsePathAndFilename
        {
            get
            {
                return HelperObject.ObjectToString( Row[ "ResponsePathAndFilename" ] );
            }
            set
            {
                Row[ "ResponsePathAndFilename" ] = value;
            }
        }

        /// <summary>
        /// Each name must match the string the properties above use, because DataRow throws
        /// ArgumentException when indexed by a column the table lacks.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
                new VeldazoDBColumn( "DetailedResponsePathAndFilename", SqlDbType.VarChar, 254 ),
                new VeldazoDBColumn( "OID", SqlDbType.Int, 0, false, false ),
                new VeldazoDBColumn( "ReplyCount", SqlDbType.Int ),
                new VeldazoDBColumn( "ResponsePathAndFilename", SqlDbType.VarChar, 254 )
            };
    }
}
