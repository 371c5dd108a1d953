/*
 * Wraps one ADO.NET DataRow holding a truck record in typed properties, and defines the schema
 * that truck tables carry. The static DBColumnDefinitions array lists the database-backed columns.
 * ConstructDataSet turns that list, the extra MakeModelDescription column and the
 * FleetServiceHistoryDR columns into a two-table DataSet with one blank truck row. Each property
 * reads its cell through a HelperObject conversion and, where it has a setter, writes the value
 * straight back into the same cell. The class keeps no values of its own, so edits land in the
 * shared row. Every property needs the row's table to already have the named column.
 */
using Veldazo;
using System;
using System.Data;
using System.Windows.Forms;

namespace Veldazo
{
    /// <summary>
    /// Typed view over a truck row. The row itself is held in the inherited Row member. This class
    /// adds the truck column list, a DataSet factory and one accessor per column.
    /// </summary>
    public class TruckDR : VeldazoDR
    {
        /// <summary>
        /// Stores the caller's row as Row without copying it, so every setter below edits that row
        /// and its table directly. Nothing checks which table the row belongs to. If the row lacks
        /// a column, the matching property throws the DataRow indexer's ArgumentException only when
        /// that property is first read or written, not here.
        /// </summary>
        public TruckDR(DataRow row) { Row = row; }
        /// <summary>
        /// Hands the DataSet to the matching VeldazoDR constructor. Nothing truck-specific happens
        /// here, so how Row gets set in this case is up to the base class.
        /// </summary>
        public TruckDR(DataSet ds) : base(ds) { }
        /// <summary>
        /// Same as the DataSet overload, but for a single DataTable. Truck-specific columns are not
        /// added or checked here.
        /// </summary>
        public TruckDR(DataTable dt) : base(dt) { }

        /// <summary>
        /// Adds the columns that a truck table carries but that are not listed in
        /// DBColumnDefinitions. ConstructDataSet calls it right after the database columns are
        /// added. Any other code that builds a truck table must call it too, or reading
        /// MakeModelDescription throws because the column is missing.
        /// </summary>
        public static void AddNonDBColumnsToTable(DataTable table)
        {
            // The only extra column is a string. Nothing in this class writes to it; the
            // MakeModelDescription property below only reads it, so any value must be put there by
            // code outside this class.
            AddColumnToTable(table, "MakeModelDescription", typeof(string));
        }

        /// <summary>
        /// Lets code that holds only a VeldazoDR reach the truck column list through the override.
        /// It returns the shared static array itself, not a copy, so changing an element changes
        /// the definitions for every TruckDR and for every table built from them afterwards.
        /// </summary>
        public override VeldazoDBColumn[] GetColumnDefinitions { get { return DBColumnDefinitions; } }
        /// <summary>
        /// Builds an in-memory DataSet shaped for one truck and its service history. Nothing is
        /// read from a database here. Tables[0] is "Truck", with one blank row. Tables[1] is
        /// "FleetServiceHistory", with no rows. The order is fixed by the two Tables.Add calls.
        /// </summary>
        public static DataSet ConstructDataSet()
        {
            DataSet r = new DataSet();

            // The database columns go in first and the non-database column second. This keeps the
            // order that AddNonDBColumnsToTable follows wherever it is used, so the same schema
            // results whichever path builds the table.
            DataTable table = new DataTable("Truck");
            AddColumnsToTable(table, DBColumnDefinitions);
            AddNonDBColumnsToTable(table);
            // NewRow only creates a detached row that matches the table's columns, and Rows.Add
            // attaches it. The table therefore holds exactly one row, with no values assigned in
            // this method. Whatever AddColumnsToTable sets up decides each cell's starting
            // content.
            DataRow row = table.NewRow();
            table.Rows.Add(row);
            // The truck table is added to the DataSet first, so it sits at index 0 and can also be
            // found by its name "Truck".
            r.Tables.Add(table);

            
            // Built with the same two-step pattern as the truck table, using
            // FleetServiceHistoryDR's own static column list and extra columns. No rows are added,
            // so the history starts empty. No DataRelation is created between the two tables here.
            DataTable table2 = new DataTable("FleetServiceHistory");
            AddColumnsToTable(table2, FleetServiceHistoryDR.DBColumnDefinitions);
            FleetServiceHistoryDR.AddNonDBColumnsToTable(table2);
            r.Tables.Add(table2);
            
            // The caller owns the returned set. Each call builds fresh tables and a fresh blank
            // row, so two calls never share rows.
            return r;
        }
        /// <summary>
        /// Database column list for the truck table, shared by GetColumnDefinitions and
        /// ConstructDataSet. Each entry gives a column name and a SqlDbType. VarChar entries add a
        /// third argument of 70, 255 or 2000, while the other types either leave it out or pass 0
        /// followed by one or two flags. Each property below indexes Row by one of these names, so
        /// renaming an entry here without renaming the matching string below breaks that property
        /// at run time, not at compile time.
        /// </summary>
        public static VeldazoDBColumn[] DBColumnDefinitions = {      new VeldazoDBColumn("OID",System.Data.SqlDbType.Int,0,false,true), 
        new VeldazoDBColumn("Active",System.Data.SqlDbType.Bit),
                                                             new VeldazoDBColumn("OwnedByUs",System.Data.SqlDbType.Bit),
                                                             new VeldazoDBColumn("Code",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("Type",System.Data.SqlDbType.Int,0,false),
                                                             new VeldazoDBColumn("Description",System.Data.SqlDbType.VarChar,255),
                                                             new VeldazoDBColumn("Make",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("Model",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("ModelYear",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("VinOrSerialNo",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("RegistrationNo",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("TareWeight",System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("CapacityKg",System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("LoadCentreMm",System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("DriveChainType",System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("DriveControlType",System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("BrakeType",System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("SteeringType",System.Data.SqlDbType.Int),                                                                                                                       
                                                             new VeldazoDBColumn("MachineHours",System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("LastMachineHoursReadingDate",System.Data.SqlDbType.DateTime),

                                                             new VeldazoDBColumn("LeaseStartDate",System.Data.SqlDbType.DateTime),
                                                             new VeldazoDBColumn("LeaseEndDate",System.Data.SqlDbType.DateTime),
                                                             new VeldazoDBColumn("LeaseInvoicedToDate",System.Data.SqlDbType.DateTime),
                                                             new VeldazoDBColumn("LeaseLastSalesOrder",System.Data.SqlDbType.Int,0,true),
                                                             new VeldazoDBColumn("LeaseReceivableAccount",System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("LeaseRate",System.Data.SqlDbType.Decimal),
                                                             new VeldazoDBColumn("LeaseRateFrequency",System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("LeaseSalesOrderNotes",System.Data.SqlDbType.VarChar,2000),
                                                             new VeldazoDBColumn("LeaseSalesOrderNo",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("FuelType",System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("EngineOilSpecifications",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("EngineOilQuantity", System.Data.SqlDbType.Decimal),
                                                             new VeldazoDBColumn("DifferentialOilSpecifications",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("DifferentialOilQuantity", System.Data.SqlDbType.Decimal),
                                                             new VeldazoDBColumn("TransmissionOilSpecifications",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("TransmissionOilQuantity", System.Data.SqlDbType.Decimal),
                                                             new VeldazoDBColumn("HydraulicOilSpecifications",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("HydraulicOilQuantity", System.Data.SqlDbType.Decimal),
                                                             new VeldazoDBColumn("CoolantSpecifications",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("CoolantQuantity", System.Data.SqlDbType.Decimal),
                                                             new VeldazoDBColumn("OilFilterSpecifications",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("FuelFilterSpecifications",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("AirCleanerSpecifications",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("TransmissionFilterSpecifications",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("HydraulicFilterSpecifications",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("FanbeltSpecifications",System.Data.SqlDbType.VarChar,70),

                                                             new VeldazoDBColumn("MastMake",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("MastModel",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("MastLoweredHeight",System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("MastLiftHeight",System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("MastFreeLift",System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("MastType",System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("Forks",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("SideShift",System.Data.SqlDbType.Bit),
                                                             new VeldazoDBColumn("Attachments",System.Data.SqlDbType.VarChar,2000),
                                                             new VeldazoDBColumn("EngineMake",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("EngineModel",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("EngineCylinderCount",System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("BatteryMake",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("BatteryModel",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("BatterySerialNumber",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("BatteryVoltage",System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("BatteryAmpHour",System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("BatteryYear",System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("ChargerMake",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("ChargerModel",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("ChargerSerialNumber",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("ChargerHours",System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("ChargerType",System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("TyreDriveSize",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("TyreSteerSize",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("TyreDriveType",System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("TyreSteerType",System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("Notes",System.Data.SqlDbType.VarChar,2000),

                                                             new VeldazoDBColumn("LastOdometerReading", System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("LastOdometerReadingDate", System.Data.SqlDbType.DateTime),
                                                             new VeldazoDBColumn("NextGreaseDate", System.Data.SqlDbType.DateTime),
                                                             new VeldazoDBColumn("NextFilterDate", System.Data.SqlDbType.DateTime),
                                                             new VeldazoDBColumn("NextGearboxAndDiffDate", System.Data.SqlDbType.DateTime),
                                                             new VeldazoDBColumn("NextWofCofDate", System.Data.SqlDbType.DateTime),
                                                             new VeldazoDBColumn("NextRegistrationDate", System.Data.SqlDbType.DateTime),

                                                             new VeldazoDBColumn("HasWofCof", System.Data.SqlDbType.Bit),
                                                             new VeldazoDBColumn("OdometerDueKm", System.Data.SqlDbType.Int),

                                                             new VeldazoDBColumn("Service1", System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("Service2", System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("Service3", System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("Service4", System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("Service5", System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("Service6", System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("Service7", System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("Service8", System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("Branch",System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("Location",System.Data.SqlDbType.VarChar,255),
                                                             new VeldazoDBColumn("InOut",System.Data.SqlDbType.Int,0,false),
                                                             new VeldazoDBColumn("PPSRExpiryDate",System.Data.SqlDbType.DateTime),
                                                             new VeldazoDBColumn("LastServiceMachineHours",System.Data.SqlDbType.Int,0,false),
                                                             new VeldazoDBColumn("LastServiceDate",System.Data.SqlDbType.DateTime),
                                                             new VeldazoDBColumn("LastServiceType",System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("LastServiceSalesOrder",System.Data.SqlDbType.Int),
                                                             new VeldazoDBColumn("TyresIncludedInLease",System.Data.SqlDbType.Bit),
                                                             new VeldazoDBColumn("LeaseAnnualHoursLimit",System.Data.SqlDbType.Int,0,false),
                                                             new VeldazoDBColumn("LeaseInternalNotes",System.Data.SqlDbType.VarChar,2000),
                                                             new VeldazoDBColumn("LeaseNumber",System.Data.SqlDbType.VarChar,70),
                                                             new VeldazoDBColumn("BatteryExpiryDate",System.Data.SqlDbType.DateTime),
                                                             new VeldazoDBColumn("NextServiceDate",System.Data.SqlDbType.DateTime),
                                                             new VeldazoDBColumn("NextServiceMachineHours",System.Data.SqlDbType.Int,0,false),
                                                             new VeldazoDBColumn("GreasingFrequency",System.Data.SqlDbType.Int,0,false),
                                                             new VeldazoDBColumn("AverageDailyMachineHours",System.Data.SqlDbType.Decimal),
                                                             new VeldazoDBColumn("LastMachineHoursSalesOrder",System.Data.SqlDbType.Int),
                                                         };

        //daBase Columns.
        public int Oid { get { return Veldazo.HelperObject.ObjectToInt(Row["OID"]); } }
        /// <summary>
        /// Boolean columns are read through ObjectToBool and written as the given bool. Like the
        /// other value-type setters, these can never put DBNull back into the cell; clearing it
        /// needs a direct write of DBNull.Value to Row. The Oid property just above has no setter,
        /// so the key column can only change through Row itself.
        /// </summary>
        public bool Active { get { return Veldazo.HelperObject.ObjectToBool(Row["Active"]); } set { Row["Active"] = value; } }
        public bool OwnedByUs { get { return Veldazo.HelperObject.ObjectToBool(Row["OwnedByUs"]); } set { Row["OwnedByUs"] = value; } }

        /// <summary>
        /// String getters go through ObjectToString, and setters store the string as given.
        /// </summary>
        public string Code { get { return Veldazo.HelperObject.ObjectToString(Row["Code"]); } set { Row["Code"] = value; } }
        /// <summary>
        /// Enum properties read the cell as an int and cast it to the enum. A C# cast does not
        /// check the number, so a stored value with no matching member comes back as an unnamed
        /// enum value rather than failing. The setter stores the enum value itself in the cell. The
        /// same pattern applies to every enum property below.
        /// </summary>
        public enumTruckType Type { get { return (enumTruckType)Veldazo.HelperObject.ObjectToInt(Row["Type"]); } set { Row["Type"] = value; } }
        public string Description { get { return Veldazo.HelperObject.ObjectToString(Row["Description"]); } set { Row["Description"] = value; } }
        /// <summary>
        /// Unlike the other string getters, this one uses an `as string` cast instead of
        /// ObjectToString. A DBNull or any non-string cell therefore reads back as null, so callers
        /// must handle null here even where the other text properties hand back a converted value.
        /// </summary>
        public string RegistrationNo { get { return Row["RegistrationNo"] as string; } set { Row["RegistrationNo"] = value; } }

        /// <summary>
        /// Odometer reading and the reading date are two separate cells, and neither setter updates
        /// the other. Code recording a new reading has to set both itself.
        /// </summary>
        public int LastOdometerReading { get { return Veldazo.HelperObject.ObjectToInt(Row["LastOdometerReading"]); } set { Row["LastOdometerReading"] = value; } }
        /// <summary>
        /// Date getters go through ObjectToDateTime and setters store the DateTime as given.
        /// Because the property type is a non-nullable DateTime, any "no date" case is decided
        /// inside ObjectToDateTime, not here. Writing back a value read from an empty cell stores a
        /// real DateTime instead of leaving the cell empty.
        /// </summary>
        public DateTime LastOdometerReadingDate { get { return Veldazo.HelperObject.ObjectToDateTime(Row["LastOdometerReadingDate"]); } set { Row["LastOdometerReadingDate"] = value; } }
        /// <summary>
        /// The Next...Date properties are plain stored values. Nothing in this class works them out
        /// from greasing frequency, odometer or machine hours, so the code that changes those
        /// inputs must also write these dates.
        /// </summary>
        public DateTime NextGreaseDate { get { return Veldazo.HelperObject.ObjectToDateTime(Row["NextGreaseDate"]); } set { Row["NextGreaseDate"] = value; } }
        public DateTime NextFilterDate { get { return Veldazo.HelperObject.ObjectToDateTime(Row["NextFilterDate"]); } set { Row["NextFilterDate"] = value; } }
        public DateTime NextGearboxAndDiffDate { get { return Veldazo.HelperObject.ObjectToDateTime(Row["NextGearboxAndDiffDate"]); } set { Row["NextGearboxAndDiffDate"] = value; } }
        public DateTime NextWofCofDate { get { return Veldazo.HelperObject.ObjectToDateTime(Row["NextWofCofDate"]); } set { Row["NextWofCofDate"] = value; } }
        public DateTime NextRegistrationDate { get { return Veldazo.HelperObject.ObjectToDateTime(Row["NextRegistrationDate"]); } set { Row["NextRegistrationDate"] = value; } }

        /// <summary>
        /// Coolant specification text and coolant quantity live in separate cells. The quantity is
        /// converted through ObjectToDecimal and stored as a decimal.
        /// </summary>
        public string CoolantSpecifications { get { return Veldazo.HelperObject.ObjectToString(Row["CoolantSpecifications"]); } set { Row["CoolantSpecifications"] = value; } }
        public decimal CoolantQuantity { get { return Veldazo.HelperObject.ObjectToDecimal(Row["CoolantQuantity"]); } set { Row["CoolantQuantity"] = value; } }

        /// <summary>
        /// Filter specifications are free text stored one per column. The string setters pass the
        /// value through as given, and nothing in this class checks a length.
        /// </summary>
        public string OilFilterSpecifications { get { return Veldazo.HelperObject.ObjectToString(Row["OilFilterSpecifications"]); } set { Row["OilFilterSpecifications"] = value; } }
        public string FuelFilterSpecifications { get { return Veldazo.HelperObject.ObjectToString(Row["FuelFilterSpecifications"]); } set { Row["FuelFilterSpecifications"] = value; } }
        public string TransmissionFilterSpecifications { get { return Veldazo.HelperObject.ObjectToString(Row["TransmissionFilterSpecifications"]); } set { Row["TransmissionFilterSpecifications"] = value; } }
        public string HydraulicFilterSpecifications { get { return Veldazo.HelperObject.ObjectToString(Row["HydraulicFilterSpecifications"]); } set { Row["HydraulicFilterSpecifications"] = value; } }

        public string AirCleanerSpecifications { get { return Veldazo.HelperObject.ObjectToString(Row["AirCleanerSpecifications"]); } set { Row["AirCleanerSpecifications"] = value; } }
        public string FanbeltSpecifications { get { return Veldazo.HelperObject.ObjectToString(Row["FanbeltSpecifications"]); } set { Row["FanbeltSpecifications"] = value; } }
        /// <summary>
        /// Quantities are decimals read through ObjectToDecimal. The matching specification text
        /// for each fluid is a separate string property further down, so the two halves of one
        /// fluid entry are set independently.
        /// </summary>
        public decimal EngineOilQuantity { get { return Veldazo.HelperObject.ObjectToDecimal(Row["EngineOilQuantity"]); } set { Row["EngineOilQuantity"] = value; } }
        public decimal TransmissionOilQuantity { get { return Veldazo.HelperObject.ObjectToDecimal(Row["TransmissionOilQuantity"]); } set { Row["TransmissionOilQuantity"] = value; } }
        public decimal HydraulicOilQuantity { get { return Veldazo.HelperObject.ObjectToDecimal(Row["HydraulicOilQuantity"]); } set { Row["HydraulicOilQuantity"] = value; } }
        public decimal DifferentialOilQuantity { get { return Veldazo.HelperObject.ObjectToDecimal(Row["DifferentialOilQuantity"]); } set { Row["DifferentialOilQuantity"] = value; } }
        public string EngineOilSpecifications { get { return Veldazo.HelperObject.ObjectToString(Row["EngineOilSpecifications"]); } set { Row["EngineOilSpecifications"] = value; } }
        public string TransmissionOilSpecifications { get { return Veldazo.HelperObject.ObjectToString(Row["TransmissionOilSpecifications"]); } set { Row["TransmissionOilSpecifications"] = value; } }
        public string HydraulicOilSpecifications { get { return Veldazo.HelperObject.ObjectToString(Row["HydraulicOilSpecifications"]); } set { Row["HydraulicOilSpecifications"] = value; } }
        public string DifferentialOilSpecifications { get { return Veldazo.HelperObject.ObjectToString(Row["DifferentialOilSpecifications"]); } set { Row["DifferentialOilSpecifications"] = value; } }




        /// <summary>
        /// ModelYear is a string column, not an int, so it can hold any text. Code comparing years
        /// must parse it itself.
        /// </summary>
        public string ModelYear { get { return Veldazo.HelperObject.ObjectToString(Row["ModelYear"]); } set { Row["ModelYear"] = value; } }
        public string Make { get { return Veldazo.HelperObject.ObjectToString(Row["Make"]); } set { Row["Make"] = value; } }
        public string Model { get { return Veldazo.HelperObject.ObjectToString(Row["Model"]); } set { Row["Model"] = value; } }
        public string VinOrSerialNo { get { return Veldazo.HelperObject.ObjectToString(Row["VinOrSerialNo"]); } set { Row["VinOrSerialNo"] = value; } }

        /// <summary>
        /// HasWofCof is a flag stored next to NextWofCofDate and OdometerDueKm. None of these
        /// setters reads or changes the others.
        /// </summary>
        public bool HasWofCof { get { return Veldazo.HelperObject.ObjectToBool(Row["HasWofCof"]); } set { Row["HasWofCof"] = value; } }
        public int OdometerDueKm { get { return Veldazo.HelperObject.ObjectToInt(Row["OdometerDueKm"]); } set { Row["OdometerDueKm"] = value; } }
        /// <summary>
        /// FuelType uses the unqualified HelperObject name, which resolves to the same class
        /// because this file is inside the Veldazo namespace.
        /// </summary>
        public enumFuelType FuelType { get { return (enumFuelType)HelperObject.ObjectToInt(Row["FuelType"]); } set { Row["FuelType"] = value; } }
        /// <summary>
        /// The lease columns are independent stored values. Nothing here checks that the end date
        /// is after the start date, or that the invoiced-to date lies between them.
        /// </summary>
        public DateTime LeaseStartDate { get { return Veldazo.HelperObject.ObjectToDateTime(Row["LeaseStartDate"]); } set { Row["LeaseStartDate"] = value; } }
        public DateTime LeaseEndDate { get { return Veldazo.HelperObject.ObjectToDateTime(Row["LeaseEndDate"]); } set { Row["LeaseEndDate"] = value; } }
        public DateTime LeaseInvoicedToDate { get { return Veldazo.HelperObject.ObjectToDateTime(Row["LeaseInvoicedToDate"]); } set { Row["LeaseInvoicedToDate"] = value; } }
        /// <summary>
        /// The lease sales-order number is an int, while LeaseSalesOrderNo further down is a
        /// separate string column. Both exist and are set separately.
        /// </summary>
        public int LeaseLastSalesOrder { get { return Veldazo.HelperObject.ObjectToInt(Row["LeaseLastSalesOrder"]); } set { Row["LeaseLastSalesOrder"] = value; } }
        public int LeaseReceivableAccount { get { return Veldazo.HelperObject.ObjectToInt(Row["LeaseReceivableAccount"]); } set { Row["LeaseReceivableAccount"] = value; } }
        /// <summary>
        /// LeaseRate is a decimal with no unit attached. The period it covers is held only in
        /// LeaseRateFrequency, so the two must be read together.
        /// </summary>
        public decimal LeaseRate { get { return Veldazo.HelperObject.ObjectToDecimal(Row["LeaseRate"]); } set { Row["LeaseRate"] = value; } }
        /// <summary>
        /// Frequency for LeaseRate, cast from the stored int like the other enum properties, so
        /// unknown numbers pass through unchecked.
        /// </summary>
        public enumFrequency LeaseRateFrequency { get { return (enumFrequency)Veldazo.HelperObject.ObjectToInt(Row["LeaseRateFrequency"]); } set { Row["LeaseRateFrequency"] = value; } }
        public string LeaseSalesOrderNotes { get { return Veldazo.HelperObject.ObjectToString(Row["LeaseSalesOrderNotes"]); } set { Row["LeaseSalesOrderNotes"] = value; } }
        public string LeaseSalesOrderNo { get { return Veldazo.HelperObject.ObjectToString(Row["LeaseSalesOrderNo"]); } set { Row["LeaseSalesOrderNo"] = value; } }
        /// <summary>
        /// Mast dimensions are stored as whole numbers, and this class does no unit conversion or
        /// range checking.
        /// </summary>
        public int MastLoweredHeight { get { return Veldazo.HelperObject.ObjectToInt(Row["MastLoweredHeight"]); } set { Row["MastLoweredHeight"] = value; } }
        public int MastLiftHeight { get { return Veldazo.HelperObject.ObjectToInt(Row["MastLiftHeight"]); } set { Row["MastLiftHeight"] = value; } }
        public int MastFreeLift { get { return Veldazo.HelperObject.ObjectToInt(Row["MastFreeLift"]); } set { Row["MastFreeLift"] = value; } }
        public string MastMake { get { return Veldazo.HelperObject.ObjectToString(Row["MastMake"]); } set { Row["MastMake"] = value; } }
        public string MastModel { get { return Veldazo.HelperObject.ObjectToString(Row["MastModel"]); } set { Row["MastModel"] = value; } }
        /// <summary>
        /// MastType is an enum cast from the stored int, following the same unchecked cast as Type.
        /// </summary>
        public enumMastType MastType { get { return (enumMastType)Veldazo.HelperObject.ObjectToInt(Row["MastType"]); } set { Row["MastType"] = value; } }
        public string Forks { get { return Veldazo.HelperObject.ObjectToString(Row["Forks"]); } set { Row["Forks"] = value; } }
        /// <summary>
        /// SideShift is the only bool among the mast and fork columns.
        /// </summary>
        public bool SideShift { get { return Veldazo.HelperObject.ObjectToBool(Row["SideShift"]); } set { Row["SideShift"] = value; } }
        public string Attachments { get { return Veldazo.HelperObject.ObjectToString(Row["Attachments"]); } set { Row["Attachments"] = value; } }
        public string EngineMake { get { return Veldazo.HelperObject.ObjectToString(Row["EngineMake"]); } set { Row["EngineMake"] = value; } }
        public string EngineModel { get { return Veldazo.HelperObject.ObjectToString(Row["EngineModel"]); } set { Row["EngineModel"] = value; } }
        public int EngineCylinderCount { get { return Veldazo.HelperObject.ObjectToInt(Row["EngineCylinderCount"]); } set { Row["EngineCylinderCount"] = value; } }
        /// <summary>
        /// Battery details are plain columns. BatteryYear is an int, whereas the truck's ModelYear
        /// is a string.
        /// </summary>
        public string BatteryMake { get { return Veldazo.HelperObject.ObjectToString(Row["BatteryMake"]); } set { Row["BatteryMake"] = value; } }
        public string BatteryModel { get { return Veldazo.HelperObject.ObjectToString(Row["BatteryModel"]); } set { Row["BatteryModel"] = value; } }
        public string BatterySerialNumber { get { return Veldazo.HelperObject.ObjectToString(Row["BatterySerialNumber"]); } set { Row["BatterySerialNumber"] = value; } }
        public int BatteryVoltage { get { return Veldazo.HelperObject.ObjectToInt(Row["BatteryVoltage"]); } set { Row["BatteryVoltage"] = value; } }
        public int BatteryAmpHour { get { return Veldazo.HelperObject.ObjectToInt(Row["BatteryAmpHour"]); } set { Row["BatteryAmpHour"] = value; } }
        public int BatteryYear { get { return Veldazo.HelperObject.ObjectToInt(Row["BatteryYear"]); } set { Row["BatteryYear"] = value; } }
        /// <summary>
        /// Charger columns sit next to the battery columns but have no link to them. ChargerHours
        /// is a separate counter from MachineHours.
        /// </summary>
        public string ChargerMake { get { return Veldazo.HelperObject.ObjectToString(Row["ChargerMake"]); } set { Row["ChargerMake"] = value; } }
        public string ChargerModel { get { return Veldazo.HelperObject.ObjectToString(Row["ChargerModel"]); } set { Row["ChargerModel"] = value; } }
        public string ChargerSerialNumber { get { return Veldazo.HelperObject.ObjectToString(Row["ChargerSerialNumber"]); } set { Row["ChargerSerialNumber"] = value; } }
        public int ChargerHours { get { return Veldazo.HelperObject.ObjectToInt(Row["ChargerHours"]); } set { Row["ChargerHours"] = value; } }
        public enumChargerType ChargerType { get { return (enumChargerType)Veldazo.HelperObject.ObjectToInt(Row["ChargerType"]); } set { Row["ChargerType"] = value; } }
        /// <summary>
        /// Tyre sizes are free-text strings, while tyre types are enums. Drive and steer tyres each
        /// have their own pair of columns.
        /// </summary>
        public string TyreDriveSize { get { return Veldazo.HelperObject.ObjectToString(Row["TyreDriveSize"]); } set { Row["TyreDriveSize"] = value; } }
        public string TyreSteerSize { get { return Veldazo.HelperObject.ObjectToString(Row["TyreSteerSize"]); } set { Row["TyreSteerSize"] = value; } }
        /// <summary>
        /// Drive and steer tyre types share the enumTruckTyre enum but are stored and cast
        /// independently.
        /// </summary>
        public enumTyreType TyreDriveType { get { return (enumTyreType)Veldazo.HelperObject.ObjectToInt(Row["TyreDriveType"]); } set { Row["TyreDriveType"] = value; } }
        public enumTyreType TyreSteerType { get { return (enumTyreType)Veldazo.HelperObject.ObjectToInt(Row["TyreSteerType"]); } set { Row["TyreSteerType"] = value; } }
        /// <summary>
        /// Weight, capacity and load-centre values are whole numbers, converted through ObjectToInt
        /// with no unit checking.
        /// </summary>
        public int TareWeight { get { return Veldazo.HelperObject.ObjectToInt(Row["TareWeight"]); } set { Row["TareWeight"] = value; } }
        public int CapacityKg { get { return Veldazo.HelperObject.ObjectToInt(Row["CapacityKg"]); } set { Row["CapacityKg"] = value; } }
        public int LoadCentreMm { get { return Veldazo.HelperObject.ObjectToInt(Row["LoadCentreMm"]); } set { Row["LoadCentreMm"] = value; } }
        /// <summary>
        /// The drivetrain and control enums each cast their own int column. Changing one enum's
        /// numbering changes how stored rows read back.
        /// </summary>
        public enumDriveChainType DriveChainType { get { return (enumDriveChainType)Veldazo.HelperObject.ObjectToInt(Row["DriveChainType"]); } set { Row["DriveChainType"] = value; } }
        public enumDriveControlType DriveControlType { get { return (enumDriveControlType)Veldazo.HelperObject.ObjectToInt(Row["DriveControlType"]); } set { Row["DriveControlType"] = value; } }
        public enumBrakeType BrakeType { get { return (enumBrakeType)Veldazo.HelperObject.ObjectToInt(Row["BrakeType"]); } set { Row["BrakeType"] = value; } }
        public enumSteeringType SteeringType { get { return (enumSteeringType)Veldazo.HelperObject.ObjectToInt(Row["SteeringType"]); } set { Row["SteeringType"] = value; } }

        /// <summary>
        /// Notes is free text, with a VarChar width of 2000 in the column list above. The setter
        /// stores whatever string it is given.
        /// </summary>
        public string Notes { get { return Veldazo.HelperObject.ObjectToString(Row["Notes"]); } set { Row["Notes"] = value; } }

        /// <summary>
        /// Eight numbered service columns, each a plain int. Nothing in this class gives them
        /// meaning or links them to LastServiceType or the service history table.
        /// </summary>
        public int Service1 { get { return Veldazo.HelperObject.ObjectToInt(Row["Service1"]); } set { Row["Service1"] = value; } }
        public int Service2 { get { return Veldazo.HelperObject.ObjectToInt(Row["Service2"]); } set { Row["Service2"] = value; } }
        public int Service3 { get { return Veldazo.HelperObject.ObjectToInt(Row["Service3"]); } set { Row["Service3"] = value; } }
        public int Service4 { get { return Veldazo.HelperObject.ObjectToInt(Row["Service4"]); } set { Row["Service4"] = value; } } 
        public int Service5 { get { return Veldazo.HelperObject.ObjectToInt(Row["Service5"]); } set { Row["Service5"] = value; } }
        public int Service6 { get { return Veldazo.HelperObject.ObjectToInt(Row["Service6"]); } set { Row["Service6"] = value; } }
        public int Service7 { get { return Veldazo.HelperObject.ObjectToInt(Row["Service7"]); } set { Row["Service7"] = value; } }
        public int Service8 { get { return Veldazo.HelperObject.ObjectToInt(Row["Service8"]); } set { Row["Service8"] = value; } }

        /// <summary>
        /// Read-only because its column comes from AddNonDBColumnsToTable and is not in
        /// DBColumnDefinitions. On a row from a table built without that call, reading it throws
        /// ArgumentException from the DataRow indexer.
        /// </summary>
        public string MakeModelDescription { get { return Veldazo.HelperObject.ObjectToString(Row["MakeModelDescription"]); } }
        /// <summary>
        /// Branch is stored as an int, while Location is a separate free-text column. Neither
        /// setter checks the other.
        /// </summary>
        public int Branch { get { return Veldazo.HelperObject.ObjectToInt(Row["Branch"]); } set { Row["Branch"] = value; } }
        public string Location { get { return Veldazo.HelperObject.ObjectToString(Row["Location"]); } set { Row["Location"] = value; } }
        /// <summary>
        /// MachineHours and its reading date are separate cells and have to be updated together.
        /// AverageDailyMachineHours further down is also stored, not worked out from these.
        /// </summary>
        public int MachineHours { get { return Veldazo.HelperObject.ObjectToInt(Row["MachineHours"]); } set { Row["MachineHours"] = value; } }
        public DateTime LastMachineHoursReadingDate { get { return Veldazo.HelperObject.ObjectToDateTime(Row["LastMachineHoursReadingDate"]); } set { Row["LastMachineHoursReadingDate"] = value; } }
        /// <summary>
        /// InOut is cast from the stored int to enumTruckInOut, with the same unchecked cast as the
        /// other enums.
        /// </summary>
        public enumTruckInOut InOut { get { return (enumTruckInOut)Veldazo.HelperObject.ObjectToInt(Row["InOut"]); } set { Row["InOut"] = value; } }

        /// <summary>
        /// Another stored date, read through ObjectToDateTime with the same empty-cell handling as
        /// the other dates.
        /// </summary>
        public DateTime PPSRExpiryDate { get { return Veldazo.HelperObject.ObjectToDateTime(Row["PPSRExpiryDate"]); } set { Row["PPSRExpiryDate"] = value; } }

        /// <summary>
        /// The last-service columns record the hours, date, type and sales order of one service.
        /// They are written independently, so a partial update leaves them inconsistent with one
        /// another.
        /// </summary>
        public int LastServiceMachineHours { get { return Veldazo.HelperObject.ObjectToInt(Row["LastServiceMachineHours"]); } set { Row["LastServiceMachineHours"] = value; } }
        public DateTime LastServiceDate { get { return Veldazo.HelperObject.ObjectToDateTime(Row["LastServiceDate"]); } set { Row["LastServiceDate"] = value; } }
        public int LastServiceType { get { return Veldazo.HelperObject.ObjectToInt(Row["LastServiceType"]); } set { Row["LastServiceType"] = value; } }
        public int LastServiceSalesOrder { get { return Veldazo.HelperObject.ObjectToInt(Row["LastServiceSalesOrder"]); } set { Row["LastServiceSalesOrder"] = value; } }

        /// <summary>
        /// Lease terms that add to the earlier lease columns. Nothing here enforces the annual
        /// hours limit against MachineHours.
        /// </summary>
        public bool TyresIncludedInLease { get { return Veldazo.HelperObject.ObjectToBool(Row["TyresIncludedInLease"]); } set { Row["TyresIncludedInLease"] = value; } }
        public int LeaseAnnualHoursLimit { get { return Veldazo.HelperObject.ObjectToInt(Row["LeaseAnnualHoursLimit"]); } set { Row["LeaseAnnualHoursLimit"] = value; } }
        public string LeaseInternalNotes { get { return Veldazo.HelperObject.ObjectToString(Row["LeaseInternalNotes"]); } set { Row["LeaseInternalNotes"] = value; } }
        public string LeaseNumber { get { return Veldazo.HelperObject.ObjectToString(Row["LeaseNumber"]); } set { Row["LeaseNumber"] = value; } }
        /// <summary>
        /// Battery expiry is stored away from the other battery columns in the column list, but it
        /// reads the same way as every other date property.
        /// </summary>
        public DateTime BatteryExpiryDate { get { return Veldazo.HelperObject.ObjectToDateTime(Row["BatteryExpiryDate"]); } set { Row["BatteryExpiryDate"] = value; } }

        /// <summary>
        /// The next-service hours and date are stored targets. This class does not derive them from
        /// LastServiceMachineHours, LastServiceDate or GreasingFrequency.
        /// </summary>
        public int NextServiceMachineHours { get { return Veldazo.HelperObject.ObjectToInt(Row["NextServiceMachineHours"]); } set { Row["NextServiceMachineHours"] = value; } }
        public DateTime NextServiceDate { get { return Veldazo.HelperObject.ObjectToDateTime(Row["NextServiceDate"]); } set { Row["NextServiceDate"] = value; } }
        /// <summary>
        /// GreasingFrequency is cast from its int column to enumGreasingFrequency, with no check
        /// that the number is a defined member.
        /// </summary>
        public enumGreasingFrequency GreasingFrequency { get { return (enumGreasingFrequency)Veldazo.HelperObject.ObjectToInt(Row["GreasingFrequency"]); } set { Row["GreasingFrequency"] = value; } }
        /// <summary>
        /// The average is stored as a decimal, and nothing in this class works it out from
        /// MachineHours readings. Writing MachineHours does not refresh it.
        /// </summary>
        public Decimal AverageDailyMachineHours { get { return HelperObject.ObjectToDecimal(Row["AverageDailyMachineHours"]); } set { Row["AverageDailyMachineHours"] = value; } }

        /// <summary>
        /// An int sales-order reference tied to the latest machine-hours reading, kept in a column
        /// separate from LastServiceSalesOrder and LeaseLastSalesOrder.
        /// </summary>
        public int LastMachineHoursSalesOrder { get { return Veldazo.HelperObject.ObjectToInt(Row["LastMachineHoursSalesOrder"]); } set { Row["LastMachineHoursSalesOrder"] = value; } }

    }
}
