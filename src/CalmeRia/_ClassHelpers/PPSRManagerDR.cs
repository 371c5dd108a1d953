/*
 * Wraps one DataRow of PPSR manager settings. The settings are two flags, five role numbers, a
 * vehicle search type, file paths, an endpoint string, user and security-party identifiers with
 * their passwords, and registration wording. Unlike the other PPSR wrappers, it has no
 * AddNonDBColumnsToTable hook and no OptimisticLockField column. It offers a DataSet constructor
 * that hands the set to the base class as well as the DataRow one.
 */
using System.Data;

using System.Data.SqlClient;

namespace Veldazo {
    public class PPSRManagerDR : VeldazoDR {
        /// <summary>
        /// The lengths differ by column: the NVarChar columns hold 100 characters, while the
        /// credential columns are VarChar of 70. RegistrationWording is the widest at 2000. A value
        /// written through a property is not trimmed to these sizes by this class.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = {
            new VeldazoDBColumn("AllowTransferWithNoFinanceStatement", SqlDbType.Bit),
            new VeldazoDBColumn("CertificateFilePathname", SqlDbType.VarChar, 254),
            new VeldazoDBColumn("CheckAllCollateralIsOnFinanceStatement", SqlDbType.Bit),
            new VeldazoDBColumn("DischargeSecurityRole", SqlDbType.Int),
            new VeldazoDBColumn("ManualDischargeSecurityRole", SqlDbType.Int),
            new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
            new VeldazoDBColumn("PostStatementSecurityRole", SqlDbType.Int),
            new VeldazoDBColumn("PPSRVehicleSearchType", SqlDbType.Int),
            new VeldazoDBColumn("ProductionURL", SqlDbType.NVarChar, 100),
            new VeldazoDBColumn("RegisterUserId", SqlDbType.NVarChar, 100),
            new VeldazoDBColumn("RegisterUserPassword", SqlDbType.VarChar, 70),
            new VeldazoDBColumn("RenewSecurityRole", SqlDbType.Int),
            new VeldazoDBColumn("ResponsePathFilename", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("SecurityPartyGroupId", SqlDbType.NVarChar, 100),
            new VeldazoDBColumn("SecurityPartyPassword", SqlDbType.VarChar, 70),
            new VeldazoDBColumn("RegistrationWording", SqlDbType.VarChar, 2000)
        };
        /// <summary>
        /// This constructor only stores the row. Nothing here checks that the row's table actually
        /// has the columns listed above.
        /// </summary>
        public PPSRManagerDR(DataRow row) {
            Row = row;
        }

        /// <summary>
        /// Everything about finding the row inside the DataSet is left to the VeldazoDR constructor
        /// that takes a DataSet.
        /// </summary>
        public PPSRManagerDR(DataSet ds) : base(ds) { }

        public override VeldazoDBColumn[] GetColumnDefinitions {
            get { return DBColumnDefinitions; }
        }

        public bool AllowTransferWithNoFinanceStatement {
            // Both bool settings go through HelperObject.ObjectToBool, so how an empty Bit cell
            // reads is decided by that helper.
            get { return HelperObject.ObjectToBool(Row["AllowTransferWithNoFinanceStatement"]); }
            set { Row["AllowTransferWithNoFinanceStatement"] = value; }
        }

        public string CertificateFilePathname {
            get { return HelperObject.ObjectToString(Row["CertificateFilePathname"]); }
            set { Row["CertificateFilePathname"] = value; }
        }

        public bool CheckAllCollateralIsOnFinanceStatement {
            get { return HelperObject.ObjectToBool(Row["CheckAllCollateralIsOnFinanceStatement"]); }
            set { Row["CheckAllCollateralIsOnFinanceStatement"] = value; }
        }

        /// <summary>
        /// The four role properties, DischargeSecurityRole, ManualDischargeSecurityRole,
        /// PostStatementSecurityRole and RenewSecurityRole, are plain ints. This class attaches no
        /// meaning to any value, including 0.
        /// </summary>
        public int DischargeSecurityRole {
            get { return HelperObject.ObjectToInt(Row["DischargeSecurityRole"]); }
            set { Row["DischargeSecurityRole"] = value; }
        }

        public int ManualDischargeSecurityRole {
            get { return HelperObject.ObjectToInt(Row["ManualDischargeSecurityRole"]); }
            set { Row["ManualDischargeSecurityRole"] = value; }
        }

        public int Oid {
            // OID has a getter but no setter, so the key can only change by writing Row["OID"]
            // directly.
            get { return HelperObject.ObjectToInt(Row["OID"]); }
        }

        public int PostStatementSecurityRole {
            get { return HelperObject.ObjectToInt(Row["PostStatementSecurityRole"]); }
            set { Row["PostStatementSecurityRole"] = value; }
        }

        public int PPSRVehicleSearchType {
            // PPSRVehicleSearchType is exposed as a raw int, not an enum. Any mapping to named
            // search types happens in calling code.
            get { return HelperObject.ObjectToInt(Row["PPSRVehicleSearchType"]); }
            set { Row["PPSRVehicleSearchType"] = value; }
        }

        public string ProductionURL {
            get { return HelperObject.ObjectToString(Row["ProductionURL"]); }
            set { Row["ProductionURL"] = value; }
        }

        public string RegisterUserId {
            get { return HelperObject.ObjectToString(Row["RegisterUserId"]); }
            set { Row["RegisterUserId"] = value; }
        }

        public string RegisterUserPassword {
            // Credentials pass through as stored strings, read with ObjectToString and written
            // back unchanged.
            get { return HelperObject.ObjectToString(Row["RegisterUserPassword"]); }
            set { Row["RegisterUserPassword"] = value; }
        }

        public int RenewSecurityRole {
            get { return HelperObject.ObjectToInt(Row["RenewSecurityRole"]); }
            set { Row["RenewSecurityRole"] = value; }
        }

        public string ResponsePathFilename {
            get { return HelperObject.ObjectToString(Row["ResponsePathFilename"]); }
            set { Row["ResponsePathFilename"] = value; }
        }

        public string SecurityPartyGroupId {
            get { return HelperObject.ObjectToString(Row["SecurityPartyGroupId"]); }
            set { Row["SecurityPartyGroupId"] = value; }
        }

        public string SecurityPartyPassword {
            get { return HelperObject.ObjectToString(Row["SecurityPartyPassword"]); }
            set { Row["SecurityPartyPassword"] = value; }
        }

        public string RegistrationWording {
            // RegistrationWording is the only 2000-length column. It is read and written like the
            // shorter strings, with no line-break or length handling here.
            get { return HelperObject.ObjectToString(Row["RegistrationWording"]); }
            set { Row["RegistrationWording"] = value; }
        }
    }
}
