/*
 * Wraps one DataRow of database-wide settings and exposes each column as a typed property. Getters
 * convert the raw row value through HelperObject, and setters write the value straight back into
 * the same row. The static DBColumnDefinitions array pairs each column name with its SqlDbType
 * and, for text columns, a length, and GetColumnDefinitions hands that array to code holding the
 * VeldazoDR base type. Every property goes through the inherited Row, so Row must be set, by
 * either constructor, before any property is touched. Oid and OptimisticLockField have getters
 * only.
 */
namespace Veldazo {
  using System;
  using System.Data;
  using System.Data.SqlClient;
  using Veldazo;
  
  public class DatabaseManagerDR : VeldazoDR {
    /// <summary>
    /// Stores the given row as Row; from then on every getter and setter below reads or writes
    /// whatever that row holds.
    /// </summary>
    public DatabaseManagerDR(DataRow row) {
      this.Row = row;
    }
    /// <summary>
    /// On this path the class sets nothing itself; filling Row from the DataSet is left to the
    /// VeldazoDR constructor.
    /// </summary>
    public DatabaseManagerDR(DataSet ds) : 
          base(ds) {
    }
    /// <summary>
    /// Returns the static DBColumnDefinitions array itself, so all instances report the same list
    /// and a change to an element through this result is seen by every instance.
    /// </summary>
    public override VeldazoDBColumn[] GetColumnDefinitions {
      get {
        return DBColumnDefinitions;
      }
    }
    /// <summary>
    /// Pattern shared by the int properties: the getter converts through HelperObject.ObjectToInt
    /// rather than casting, and the setter boxes the int into the column as given. The setter
    /// changes only the in-memory row.
    /// </summary>
    public int AccountPointsManagementSecurityRole {
      get {
        return HelperObject.ObjectToInt(this.Row["AccountPointsManagementSecurityRole"]);
      }
      set {
        this.Row["AccountPointsManagementSecurityRole"] = value;
      }
    }
    /// <summary>
    /// Declared SqlDbType.Int in DBColumnDefinitions; no range or existence check is made here on
    /// the number stored.
    /// </summary>
    public int AddressLabelPrinter {
      get {
        return HelperObject.ObjectToInt(this.Row["AddressLabelPrinter"]);
      }
      set {
        this.Row["AddressLabelPrinter"] = value;
      }
    }
    /// <summary>
    /// Pattern shared by the string properties: read through HelperObject.ObjectToString and
    /// written back unchanged. This one is declared VarChar(255), and neither accessor checks or
    /// trims the length.
    /// </summary>
    public string BackUpPathAndFilename {
      get {
        return HelperObject.ObjectToString(this.Row["BackUpPathAndFilename"]);
      }
      set {
        this.Row["BackUpPathAndFilename"] = value;
      }
    }
    /// <summary>
    /// VarChar(255); a single string, and this class neither validates nor splits it.
    /// </summary>
    public string ConfigurationIssueEmailAddress {
      get {
        return HelperObject.ObjectToString(this.Row["ConfigurationIssueEmailAddress"]);
      }
      set {
        this.Row["ConfigurationIssueEmailAddress"] = value;
      }
    }
    /// <summary>
    /// Pattern shared by the bool properties: a Bit column read through HelperObject.ObjectToBool,
    /// with the setter storing the bool directly.
    /// </summary>
    public bool ContactPointCanDelete {
      get {
        return HelperObject.ObjectToBool(this.Row["ContactPointCanDelete"]);
      }
      set {
        this.Row["ContactPointCanDelete"] = value;
      }
    }
    /// <summary>
    /// Plain int held in the row; nothing in this class compares it or acts on it.
    /// </summary>
    public int DatabaseVersionNumber {
      get {
        return HelperObject.ObjectToInt(this.Row["DatabaseVersionNumber"]);
      }
      set {
        this.Row["DatabaseVersionNumber"] = value;
      }
    }
    /// <summary>
    /// VarChar(70), like the other format strings here; this class stores the text and never
    /// applies it as a format.
    /// </summary>
    public string DateFormatString {
      get {
        return HelperObject.ObjectToString(this.Row["DateFormatString"]);
      }
      set {
        this.Row["DateFormatString"] = value;
      }
    }
    /// <summary>
    /// The Default* ints are declared SqlDbType.Int and handled the same way: converted on read,
    /// stored as given on write.
    /// </summary>
    public int DefaultBranch {
      get {
        return HelperObject.ObjectToInt(this.Row["DefaultBranch"]);
      }
      set {
        this.Row["DefaultBranch"] = value;
      }
    }
    public int DefaultCompany {
      get {
        return HelperObject.ObjectToInt(this.Row["DefaultCompany"]);
      }
      set {
        this.Row["DefaultCompany"] = value;
      }
    }
    public int DefaultCountry {
      get {
        return HelperObject.ObjectToInt(this.Row["DefaultCountry"]);
      }
      set {
        this.Row["DefaultCountry"] = value;
      }
    }
    public int DefaultCurrency {
      get {
        return HelperObject.ObjectToInt(this.Row["DefaultCurrency"]);
      }
      set {
        this.Row["DefaultCurrency"] = value;
      }
    }
    public int DefaultDepartment {
      get {
        return HelperObject.ObjectToInt(this.Row["DefaultDepartment"]);
      }
      set {
        this.Row["DefaultDepartment"] = value;
      }
    }
    public int DefaultUser {
      get {
        return HelperObject.ObjectToInt(this.Row["DefaultUser"]);
      }
      set {
        this.Row["DefaultUser"] = value;
      }
    }
    public int DefaultStaff {
      get {
        return HelperObject.ObjectToInt(this.Row["DefaultStaff"]);
      }
      set {
        this.Row["DefaultStaff"] = value;
      }
    }
    /// <summary>
    /// VarChar(255); one string, with no parsing done here.
    /// </summary>
    public string EndOfDayReportListEmail {
      get {
        return HelperObject.ObjectToString(this.Row["EndOfDayReportListEmail"]);
      }
      set {
        this.Row["EndOfDayReportListEmail"] = value;
      }
    }
    public string EndOfDayReportListEmailSenderName {
      get {
        return HelperObject.ObjectToString(this.Row["EndOfDayReportListEmailSenderName"]);
      }
      set {
        this.Row["EndOfDayReportListEmailSenderName"] = value;
      }
    }
    /// <summary>
    /// Pattern shared by the DateTime properties: read through HelperObject.ObjectToDateTime and
    /// stored as given. SqlDbType.DateTime covers a narrower range than .NET DateTime, and the
    /// setter does not check that range, so a value such as DateTime.MinValue passes through this
    /// property unchanged.
    /// </summary>
    public DateTime EndOfDayLastRunTime {
      get {
        return HelperObject.ObjectToDateTime(this.Row["EndOfDayLastRunTime"]);
      }
      set {
        this.Row["EndOfDayLastRunTime"] = value;
      }
    }
    /// <summary>
    /// Declared DateTime, not a time-only type, so the whole date and time value is stored even
    /// where only part of it may be used.
    /// </summary>
    public DateTime EndOfDayStartTime {
      get {
        return HelperObject.ObjectToDateTime(this.Row["EndOfDayStartTime"]);
      }
      set {
        this.Row["EndOfDayStartTime"] = value;
      }
    }
    /// <summary>
    /// Bit column; the getter reads it through ObjectToBool, and the setter writes the bool as is.
    /// </summary>
    public bool EntityCodeEditable {
      get {
        return HelperObject.ObjectToBool(this.Row["EntityCodeEditable"]);
      }
      set {
        this.Row["EntityCodeEditable"] = value;
      }
    }
    /// <summary>
    /// VarChar(255) path string, passed through unchanged in both directions.
    /// </summary>
    public string ErrorLogPathAndFilename {
      get {
        return HelperObject.ObjectToString(this.Row["ErrorLogPathAndFilename"]);
      }
      set {
        this.Row["ErrorLogPathAndFilename"] = value;
      }
    }
    /// <summary>
    /// DateTime column, read and written like the other DateTime properties.
    /// </summary>
    public DateTime LastBackupDatetime {
      get {
        return HelperObject.ObjectToDateTime(this.Row["LastBackupDatetime"]);
      }
      set {
        this.Row["LastBackupDatetime"] = value;
      }
    }
    /// <summary>
    /// VarChar(70), the same width as DateFormatString.
    /// </summary>
    public string LegalDateFormatString {
      get {
        return HelperObject.ObjectToString(this.Row["LegalDateFormatString"]);
      }
      set {
        this.Row["LegalDateFormatString"] = value;
      }
    }
    /// <summary>
    /// Declared VarChar(254), one shorter than the 255-wide path columns.
    /// </summary>
    public string Name {
      get {
        return HelperObject.ObjectToString(this.Row["Name"]);
      }
      set {
        this.Row["Name"] = value;
      }
    }
    /// <summary>
    /// Get-only: the row column is named "OID" in upper case, and its entry in DBColumnDefinitions
    /// takes extra arguments that no editable column uses. This class gives no way to set it.
    /// </summary>
    public int Oid {
      get {
        return HelperObject.ObjectToInt(this.Row["OID"]);
      }
    }
    /// <summary>
    /// Uses a direct (int) unboxing cast instead of ObjectToInt, so the column must hold a boxed
    /// Int32. DBNull or a boxed long here throws InvalidCastException instead of being converted.
    /// </summary>
    public int OptimisticLockField {
      get {
        return ((int)(this.Row["OptimisticLockField"]));
      }
    }
    /// <summary>
    /// The only NVarChar column in DBColumnDefinitions, 100 wide; all the other text columns are
    /// VarChar.
    /// </summary>
    public string OriginalDatabaseName {
      get {
        return HelperObject.ObjectToString(this.Row["OriginalDatabaseName"]);
      }
      set {
        this.Row["OriginalDatabaseName"] = value;
      }
    }
    /// <summary>
    /// Stored as given, with no range check, so a negative or very large count reaches the row
    /// unchanged. QuantityDecimalPlaces behaves the same way.
    /// </summary>
    public int PriceDecimalPlaces {
      get {
        return HelperObject.ObjectToInt(this.Row["PriceDecimalPlaces"]);
      }
      set {
        this.Row["PriceDecimalPlaces"] = value;
      }
    }
    public int QuantityDecimalPlaces {
      get {
        return HelperObject.ObjectToInt(this.Row["QuantityDecimalPlaces"]);
      }
      set {
        this.Row["QuantityDecimalPlaces"] = value;
      }
    }
    /// <summary>
    /// VarChar(70) format string, stored as text only.
    /// </summary>
    public string RateFormatString {
      get {
        return HelperObject.ObjectToString(this.Row["RateFormatString"]);
      }
      set {
        this.Row["RateFormatString"] = value;
      }
    }
    /// <summary>
    /// VarChar(255) path, unchanged by either accessor.
    /// </summary>
    public string SplashScreenImagePathAndFilename {
      get {
        return HelperObject.ObjectToString(this.Row["SplashScreenImagePathAndFilename"]);
      }
      set {
        this.Row["SplashScreenImagePathAndFilename"] = value;
      }
    }
    public string TimeFormatString {
      get {
        return HelperObject.ObjectToString(this.Row["TimeFormatString"]);
      }
      set {
        this.Row["TimeFormatString"] = value;
      }
    }
    /// <summary>
    /// Int column, read and written like the Default* settings.
    /// </summary>
    public int WebInterfaceStaff {
      get {
        return HelperObject.ObjectToInt(this.Row["WebInterfaceStaff"]);
      }
      set {
        this.Row["WebInterfaceStaff"] = value;
      }
    }
    /// <summary>
    /// Bit column; the Saturday property below is a separate, independent flag.
    /// </summary>
    public bool ExcludeSundayEODRun {
      get {
        return HelperObject.ObjectToBool(this.Row["ExcludeSundayEODRun"]);
      }
      set {
        this.Row["ExcludeSundayEODRun"] = value;
      }
    }
    public bool ExcludeSaturdayEODRun {
      get {
        return HelperObject.ObjectToBool(this.Row["ExcludeSaturdayEODRun"]);
      }
      set {
        this.Row["ExcludeSaturdayEODRun"] = value;
      }
    }
    /// <summary>
    /// DateTime column, handled like EndOfDayStartTime.
    /// </summary>
    public DateTime EndOfDayPreferredStartTime {
      get {
        return HelperObject.ObjectToDateTime(this.Row["EndOfDayPreferredStartTime"]);
      }
      set {
        this.Row["EndOfDayPreferredStartTime"] = value;
      }
    }
    /// <summary>
    /// VarChar(255) held as one string; whatever it contains, this class does not parse it.
    /// </summary>
    public string OtherDatabaseNames {
      get {
        return HelperObject.ObjectToString(this.Row["OtherDatabaseNames"]);
      }
      set {
        this.Row["OtherDatabaseNames"] = value;
      }
    }
    /// <summary>
    /// VarChar(70); the prefix text is stored and returned exactly as given.
    /// </summary>
    public string ThisDatabaseAccountPrefixForTransfers {
      get {
        return HelperObject.ObjectToString(this.Row["ThisDatabaseAccountPrefixForTransfers"]);
      }
      set {
        this.Row["ThisDatabaseAccountPrefixForTransfers"] = value;
      }
    }
    /// <summary>
    /// Bit column, independent of ShowCodeInAllLookups below; the two are read and written
    /// separately.
    /// </summary>
    public bool OnlyShowBrowseInAllLookups {
      get {
        return HelperObject.ObjectToBool(this.Row["OnlyShowBrowseInAllLookups"]);
      }
      set {
        this.Row["OnlyShowBrowseInAllLookups"] = value;
      }
    }
    public bool ShowCodeInAllLookups {
      get {
        return HelperObject.ObjectToBool(this.Row["ShowCodeInAllLookups"]);
      }
      set {
        this.Row["ShowCodeInAllLookups"] = value;
      }
    }
    /// <summary>
    /// Bit column read through ObjectToBool.
    /// </summary>
    public bool BranchHasCorrespondingRegionWithSameCode {
      get {
        return HelperObject.ObjectToBool(this.Row["BranchHasCorrespondingRegionWithSameCode"]);
      }
      set {
        this.Row["BranchHasCorrespondingRegionWithSameCode"] = value;
      }
    }
    /// <summary>
    /// Its DBColumnDefinitions entry passes the extra arguments 0 and false, unlike the other Bit
    /// columns.
    /// </summary>
    public bool UseFirstBranchUsedPerSessionAsDefault {
      get {
        return HelperObject.ObjectToBool(this.Row["UseFirstBranchUsedPerSessionAsDefault"]);
      }
      set {
        this.Row["UseFirstBranchUsedPerSessionAsDefault"] = value;
      }
    }
    /// <summary>
    /// The *SecurityRole properties are all declared SqlDbType.Int and follow the same pattern:
    /// converted on read, stored as given. This class holds only the number and checks no
    /// permission.
    /// </summary>
    public int BankAccountManagementSecurityRole {
      get {
        return HelperObject.ObjectToInt(this.Row["BankAccountManagementSecurityRole"]);
      }
      set {
        this.Row["BankAccountManagementSecurityRole"] = value;
      }
    }
    /// <summary>
    /// Int column; same conversion as the other role properties.
    /// </summary>
    public int BackOfficeAdministratorSecurityRole {
      get {
        return HelperObject.ObjectToInt(this.Row["BackOfficeAdministratorSecurityRole"]);
      }
      set {
        this.Row["BackOfficeAdministratorSecurityRole"] = value;
      }
    }
    public int BranchAdministratorSecurityRole {
      get {
        return HelperObject.ObjectToInt(this.Row["BranchAdministratorSecurityRole"]);
      }
      set {
        this.Row["BranchAdministratorSecurityRole"] = value;
      }
    }
    public int BranchManagerSecurityRole {
      get {
        return HelperObject.ObjectToInt(this.Row["BranchManagerSecurityRole"]);
      }
      set {
        this.Row["BranchManagerSecurityRole"] = value;
      }
    }
    public int ConfigurationSecurityRole {
      get {
        return HelperObject.ObjectToInt(this.Row["ConfigurationSecurityRole"]);
      }
      set {
        this.Row["ConfigurationSecurityRole"] = value;
      }
    }
    public int CreditControllerSecurityRole {
      get {
        return HelperObject.ObjectToInt(this.Row["CreditControllerSecurityRole"]);
      }
      set {
        this.Row["CreditControllerSecurityRole"] = value;
      }
    }
    public int DatabaseMaintenanceSecurityRole {
      get {
        return HelperObject.ObjectToInt(this.Row["DatabaseMaintenanceSecurityRole"]);
      }
      set {
        this.Row["DatabaseMaintenanceSecurityRole"] = value;
      }
    }
    /// <summary>
    /// Int column, read through ObjectToInt.
    /// </summary>
    public int DirectorOwnerSecurityRole {
      get {
        return HelperObject.ObjectToInt(this.Row["DirectorOwnerSecurityRole"]);
      }
      set {
        this.Row["DirectorOwnerSecurityRole"] = value;
      }
    }
    public int FaxHelperSecurityRole {
      get {
        return HelperObject.ObjectToInt(this.Row["FaxHelperSecurityRole"]);
      }
      set {
        this.Row["FaxHelperSecurityRole"] = value;
      }
    }
    /// <summary>
    /// Int column; the getter reads it through ObjectToInt, and the setter stores the int
    /// unchanged.
    /// </summary>
    public int PowerbaseImportHelperSecurityRole {
      get {
        return HelperObject.ObjectToInt(this.Row["PowerbaseImportHelperSecurityRole"]);
      }
      set {
        this.Row["PowerbaseImportHelperSecurityRole"] = value;
      }
    }
    public int GroupAccountTransactionSecurityRole {
      get {
        return HelperObject.ObjectToInt(this.Row["GroupAccountTransactionSecurityRole"]);
      }
      set {
        this.Row["GroupAccountTransactionSecurityRole"] = value;
      }
    }
    public int EntityGroupManagementSecurityRole {
      get {
        return HelperObject.ObjectToInt(this.Row["EntityGroupManagementSecurityRole"]);
      }
      set {
        this.Row["EntityGroupManagementSecurityRole"] = value;
      }
    }
    public int EntityMaintenanceSecurityRole {
      get {
        return HelperObject.ObjectToInt(this.Row["EntityMaintenanceSecurityRole"]);
      }
      set {
        this.Row["EntityMaintenanceSecurityRole"] = value;
      }
    }
    public int StaffMaintenanceSecurityRole {
      get {
        return HelperObject.ObjectToInt(this.Row["StaffMaintenanceSecurityRole"]);
      }
      set {
        this.Row["StaffMaintenanceSecurityRole"] = value;
      }
    }
    public int ReportSecurityRole {
      get {
        return HelperObject.ObjectToInt(this.Row["ReportSecurityRole"]);
      }
      set {
        this.Row["ReportSecurityRole"] = value;
      }
    }
    public int FollowUpSecurityRole {
      get {
        return HelperObject.ObjectToInt(this.Row["FollowUpSecurityRole"]);
      }
      set {
        this.Row["FollowUpSecurityRole"] = value;
      }
    }
    public int DirectDebitSecurityRole {
      get {
        return HelperObject.ObjectToInt(this.Row["DirectDebitSecurityRole"]);
      }
      set {
        this.Row["DirectDebitSecurityRole"] = value;
      }
    }
    /// <summary>
    /// Plain int, declared SqlDbType.Int; nothing here compares it with DatabaseVersionNumber or
    /// TransportDesktopVersionNumber.
    /// </summary>
    public int TradeDesktopVersionNumber {
      get {
        return HelperObject.ObjectToInt(this.Row["TradeDesktopVersionNumber"]);
      }
      set {
        this.Row["TradeDesktopVersionNumber"] = value;
      }
    }
    public int TradeDesktopFinancialsSecurityRole {
      get {
        return HelperObject.ObjectToInt(this.Row["TradeDesktopFinancialsSecurityRole"]);
      }
      set {
        this.Row["TradeDesktopFinancialsSecurityRole"] = value;
      }
    }
    public int TradeDesktopSecurityRole {
      get {
        return HelperObject.ObjectToInt(this.Row["TradeDesktopSecurityRole"]);
      }
      set {
        this.Row["TradeDesktopSecurityRole"] = value;
      }
    }
    public int TradePDASecurityRole {
      get {
        return HelperObject.ObjectToInt(this.Row["TradePDASecurityRole"]);
      }
      set {
        this.Row["TradePDASecurityRole"] = value;
      }
    }
    /// <summary>
    /// VarChar(255) path, matching SplashScreenImagePathAndFilename in width.
    /// </summary>
    public string SplashScreenTradeDesktopPathAndFilename {
      get {
        return HelperObject.ObjectToString(this.Row["SplashScreenTradeDesktopPathAndFilename"]);
      }
      set {
        this.Row["SplashScreenTradeDesktopPathAndFilename"] = value;
      }
    }
    public string HtmlQuickSummaryPathAndFilename {
      get {
        return HelperObject.ObjectToString(this.Row["HtmlQuickSummaryPathAndFilename"]);
      }
      set {
        this.Row["HtmlQuickSummaryPathAndFilename"] = value;
      }
    }
    public int TransportDesktopVersionNumber {
      get {
        return HelperObject.ObjectToInt(this.Row["TransportDesktopVersionNumber"]);
      }
      set {
        this.Row["TransportDesktopVersionNumber"] = value;
      }
    }
    /// <summary>
    /// The Wholesaler* strings are read through ObjectToString and stored unchanged. The web-site
    /// entry is 255 wide and the other three are 70 wide.
    /// </summary>
    public string WholesalerWebSite {
      get {
        return HelperObject.ObjectToString(this.Row["WholesalerWebSite"]);
      }
      set {
        this.Row["WholesalerWebSite"] = value;
      }
    }
    public string WholesalerDatabase {
      get {
        return HelperObject.ObjectToString(this.Row["WholesalerDatabase"]);
      }
      set {
        this.Row["WholesalerDatabase"] = value;
      }
    }
    public string WholesalerUserID {
      get {
        return HelperObject.ObjectToString(this.Row["WholesalerUserID"]);
      }
      set {
        this.Row["WholesalerUserID"] = value;
      }
    }
    /// <summary>
    /// VarChar(70) string, passed through both accessors unchanged like the other Wholesaler
    /// columns.
    /// </summary>
    public string WholesalerPassword {
      get {
        return HelperObject.ObjectToString(this.Row["WholesalerPassword"]);
      }
      set {
        this.Row["WholesalerPassword"] = value;
      }
    }
    /// <summary>
    /// VarChar(255) name string, stored as given.
    /// </summary>
    public string GeneralLedgerProcessCubeJobName {
      get {
        return HelperObject.ObjectToString(this.Row["GeneralLedgerProcessCubeJobName"]);
      }
      set {
        this.Row["GeneralLedgerProcessCubeJobName"] = value;
      }
    }
    public int UserMaintenanceSecurityRole {
      get {
        return HelperObject.ObjectToInt(this.Row["UserMaintenanceSecurityRole"]);
      }
      set {
        this.Row["UserMaintenanceSecurityRole"] = value;
      }
    }
    /// <summary>
    /// Int column; the getter converts through ObjectToInt, and the setter stores the value
    /// directly.
    /// </summary>
    public int InterDatabaseRebate {
      get {
        return HelperObject.ObjectToInt(this.Row["InterDatabaseRebate"]);
      }
      set {
        this.Row["InterDatabaseRebate"] = value;
      }
    }
    /// <summary>
    /// Column schema for this row type. Each entry's name must match, exactly, the string a
    /// property indexes, since GetColumnDefinitions reports this list for the same row. The entry
    /// order differs from the property order. The field is public, static and not readonly, so it
    /// can be reassigned for all instances at once.
    /// </summary>
    public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
            new VeldazoDBColumn("AddressLabelPrinter", SqlDbType.Int),
            new VeldazoDBColumn("BackUpPathAndFilename", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("ConfigurationIssueEmailAddress", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("ContactPointCanDelete", SqlDbType.Bit),
            new VeldazoDBColumn("DatabaseVersionNumber", SqlDbType.Int),
            new VeldazoDBColumn("DateFormatString", SqlDbType.VarChar, 70),
            new VeldazoDBColumn("DefaultBranch", SqlDbType.Int),
            new VeldazoDBColumn("DefaultCompany", SqlDbType.Int),
            new VeldazoDBColumn("DefaultCountry", SqlDbType.Int),
            new VeldazoDBColumn("DefaultCurrency", SqlDbType.Int),
            new VeldazoDBColumn("DefaultDepartment", SqlDbType.Int),
            new VeldazoDBColumn("DefaultUser", SqlDbType.Int),
            new VeldazoDBColumn("DefaultStaff", SqlDbType.Int),
            new VeldazoDBColumn("EndOfDayLastRunTime", SqlDbType.DateTime),
            new VeldazoDBColumn("EndOfDayStartTime", SqlDbType.DateTime),
            new VeldazoDBColumn("EndOfDayReportListEmail", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("EndOfDayReportListEmailSenderName", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("EntityCodeEditable", SqlDbType.Bit),
            new VeldazoDBColumn("LastBackupDatetime", SqlDbType.DateTime),
            new VeldazoDBColumn("LegalDateFormatString", SqlDbType.VarChar, 70),
            new VeldazoDBColumn("ErrorLogPathAndFilename", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("Name", SqlDbType.VarChar, 254),
            new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
            new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
            new VeldazoDBColumn("OriginalDatabaseName", SqlDbType.NVarChar, 100),
            new VeldazoDBColumn("PriceDecimalPlaces", SqlDbType.Int),
            new VeldazoDBColumn("QuantityDecimalPlaces", SqlDbType.Int),
            new VeldazoDBColumn("RateFormatString", SqlDbType.VarChar, 70),
            new VeldazoDBColumn("SplashScreenImagePathAndFilename", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("TimeFormatString", SqlDbType.VarChar, 70),
            new VeldazoDBColumn("WebInterfaceStaff", SqlDbType.Int),
            new VeldazoDBColumn("ExcludeSundayEODRun", SqlDbType.Bit),
            new VeldazoDBColumn("ExcludeSaturdayEODRun", SqlDbType.Bit),
            new VeldazoDBColumn("EndOfDayPreferredStartTime", SqlDbType.DateTime),
            new VeldazoDBColumn("OtherDatabaseNames", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("ThisDatabaseAccountPrefixForTransfers", SqlDbType.VarChar, 70),
            new VeldazoDBColumn("OnlyShowBrowseInAllLookups", SqlDbType.Bit),
            new VeldazoDBColumn("UseFirstBranchUsedPerSessionAsDefault", SqlDbType.Bit, 0, false),
            new VeldazoDBColumn("ConfigurationSecurityRole", SqlDbType.Int),
            new VeldazoDBColumn("CreditControllerSecurityRole", SqlDbType.Int),
            new VeldazoDBColumn("AccountPointsManagementSecurityRole", SqlDbType.Int),
            new VeldazoDBColumn("BranchAdministratorSecurityRole", SqlDbType.Int),
            new VeldazoDBColumn("BranchManagerSecurityRole", SqlDbType.Int),
            new VeldazoDBColumn("BankAccountManagementSecurityRole", SqlDbType.Int),
            new VeldazoDBColumn("BackOfficeAdministratorSecurityRole", SqlDbType.Int),
            new VeldazoDBColumn("DatabaseMaintenanceSecurityRole", SqlDbType.Int),
            new VeldazoDBColumn("DirectorOwnerSecurityRole", SqlDbType.Int),
            new VeldazoDBColumn("FaxHelperSecurityRole", SqlDbType.Int),
            new VeldazoDBColumn("EntityGroupManagementSecurityRole", SqlDbType.Int),
            new VeldazoDBColumn("EntityMaintenanceSecurityRole", SqlDbType.Int),
            new VeldazoDBColumn("GroupAccountTransactionSecurityRole", SqlDbType.Int),
            new VeldazoDBColumn("PowerbaseImportHelperSecurityRole", SqlDbType.Int),
            new VeldazoDBColumn("StaffMaintenanceSecurityRole", SqlDbType.Int),
            new VeldazoDBColumn("ReportSecurityRole", SqlDbType.Int),
            new VeldazoDBColumn("FollowUpSecurityRole", SqlDbType.Int),
            new VeldazoDBColumn("DirectDebitSecurityRole", SqlDbType.Int),
            new VeldazoDBColumn("UserMaintenanceSecurityRole", SqlDbType.Int),
            new VeldazoDBColumn("TradeDesktopVersionNumber", SqlDbType.Int),
            new VeldazoDBColumn("TradeDesktopSecurityRole", SqlDbType.Int),
            new VeldazoDBColumn("TradePDASecurityRole", SqlDbType.Int),
            new VeldazoDBColumn("TradeDesktopFinancialsSecurityRole", SqlDbType.Int),
            new VeldazoDBColumn("SplashScreenTradeDesktopPathAndFilename", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("HtmlQuickSummaryPathAndFilename", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("TransportDesktopVersionNumber", SqlDbType.Int),
            new VeldazoDBColumn("WholesalerWebSite", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("WholesalerDatabase", SqlDbType.VarChar, 70),
            new VeldazoDBColumn("WholesalerUserID", SqlDbType.VarChar, 70),
            new VeldazoDBColumn("WholesalerPassword", SqlDbType.VarChar, 70),
            new VeldazoDBColumn("GeneralLedgerProcessCubeJobName", SqlDbType.VarChar, 255),
            new VeldazoDBColumn("ShowCodeInAllLookups", SqlDbType.Bit),
            new VeldazoDBColumn("BranchHasCorrespondingRegionWithSameCode", SqlDbType.Bit),
            new VeldazoDBColumn("InterDatabaseRebate", SqlDbType.Int)};
  }
}
