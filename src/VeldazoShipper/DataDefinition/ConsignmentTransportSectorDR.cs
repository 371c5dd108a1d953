/*
 * Wraps one transport sector row of a consignment, with display-only columns beside the database
 * ones. Its methods link the sector to a contact point, truck, driver or payable account. Each Set
 * method first clears the link column and its display columns, then fills them from the given
 * record, so passing null removes the link. CheckValidAndSetLastError rejects rows where both
 * members of an exclusive pair are set. ConsignmentNoteDR reads these rows when recomputing a
 * note, ordering legs by SortOrder and splitting the bill by ShareOfBillingWeighting.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Veldazo;

namespace Veldazo
{
	/// <summary>
	/// DataRow for ConsignmentTransportSector
	/// </summary>
	public class ConsignmentTransportSectorDR : VeldazoDR
	{
		/// <summary>
		/// Wraps an existing row; every accessor and Set method reads or writes it directly.
		/// </summary>
		public ConsignmentTransportSectorDR(DataRow row)
		{
			Row = row;
		}

		//Database column definitions
		public static VeldazoDBColumn[] DBColumnDefinitions = {
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("ConsignmentNote", SqlDbType.Int),
			new VeldazoDBColumn("SortOrder", SqlDbType.Int, 0, false),
			new VeldazoDBColumn("PickUpRequestedDateTime", SqlDbType.DateTime),
			new VeldazoDBColumn("DeliveryRequestedDateTime", SqlDbType.DateTime),
			new VeldazoDBColumn("OriginationAddress", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("OriginationContactPoint", SqlDbType.Int),
			new VeldazoDBColumn("OriginationDateTime", SqlDbType.DateTime),
			new VeldazoDBColumn("DestinationAddress", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("DestinationContactPoint", SqlDbType.Int),
			new VeldazoDBColumn("DestinationDateTime", SqlDbType.DateTime),
			new VeldazoDBColumn("Truck", SqlDbType.Int),
			new VeldazoDBColumn("Driver", SqlDbType.Int),
			new VeldazoDBColumn("PayableAccount", SqlDbType.Int),
			new VeldazoDBColumn("PayableAccountCost", SqlDbType.Decimal),
			new VeldazoDBColumn("ShareOfBillingWeighting", SqlDbType.Decimal),
			new VeldazoDBColumn("ShareOfBilling", SqlDbType.Decimal),
			new VeldazoDBColumn("DeliveryPickupList", SqlDbType.Int, 0, false),
			new VeldazoDBColumn("DeliveryPickupSortOrder", SqlDbType.Int, 0, false)
		};

		/// <summary>
		/// These columns are not in DBColumnDefinitions and hold codes, descriptions and addresses
		/// for display. The Set methods below fill them, and ConsignmentNoteDR copies the display
		/// addresses from one sector to the next.
		/// </summary>
		public static void AddNonDBColumnsToTable(DataTable table)
		{
			//Non-db columns
			AddColumnToTable(table, "OriginationContactPointAddress", typeof(string));
			AddColumnToTable(table, "OriginationDisplayAddress", typeof(string));
			AddColumnToTable(table, "DestinationContactPointAddress", typeof(string));
			AddColumnToTable(table, "DestinationDisplayAddress", typeof(string));
			AddColumnToTable(table, "TruckCode", typeof(string));
			AddColumnToTable(table, "TruckDescription", typeof(string));
			AddColumnToTable(table, "DriverCode", typeof(string));
			AddColumnToTable(table, "DriverDescription", typeof(string));
			AddColumnToTable(table, "PayableAccountCode", typeof(string));
			AddColumnToTable(table, "PayableAccountDescription", typeof(string));
		}

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get { return DBColumnDefinitions; }
		}

		//Column accessors

		public int Oid
		{
			get { return HelperObject.ObjectToInt(Row["OID"]); }
		}

		public int ConsignmentNote
		{
			get { return HelperObject.ObjectToInt(Row["ConsignmentNote"]); }
			set { Row["ConsignmentNote"] = value; }
		}

		public int SortOrder
		{
			get { return HelperObject.ObjectToInt(Row["SortOrder"]); }
			set { Row["SortOrder"] = value; }
		}

		public DateTime PickUpRequestedDateTime
		{
			get { return HelperObject.ObjectToDateTime(Row["PickUpRequestedDateTime"]); }
			set { Row["PickUpRequestedDateTime"] = value; }
		}

		public string OriginationAddress
		{
			get { return HelperObject.ObjectToString(Row["OriginationAddress"]); }
			set
			{
				Row["OriginationAddress"] = value;
			}
		}
		
		/// <summary>
		/// Read-only here; the link is written by SetOriginationContactPoint or directly on the
		/// row, as ConsignmentNoteDR does when chaining sectors.
		/// </summary>
		public int OriginationContactPoint
		{
			get { return HelperObject.ObjectToInt(Row["OriginationContactPoint"]); }
		}
		
		public DateTime OriginationDateTime
		{
			get { return HelperObject.ObjectToDateTime(Row["OriginationDateTime"]); }
			set { Row["OriginationDateTime"] = value; }
		}

		public DateTime DeliveryRequestedDateTime
		{
			get { return HelperObject.ObjectToDateTime(Row["DeliveryRequestedDateTime"]); }
			set { Row["DeliveryRequestedDateTime"] = value; }
		}
		
		public string DestinationAddress
		{
			get { return HelperObject.ObjectToString(Row["DestinationAddress"]); }
			set
			{
				Row["DestinationAddress"] = value;
			}
		}

		public int DestinationContactPoint
		{
			get { return HelperObject.ObjectToInt(Row["DestinationContactPoint"]); }
		}

		public DateTime DestinationDateTime
		{
			get { return HelperObject.ObjectToDateTime(Row["DestinationDateTime"]); }
			set { Row["DestinationDateTime"] = value; }
		}

		/// <summary>
		/// Truck, Driver and PayableAccount have no setters; SetTruck, SetDriver and
		/// SetPayableAccount write them together with their display columns.
		/// </summary>
		public int Truck
		{
			get { return HelperObject.ObjectToInt(Row["Truck"]); }
		}
		
		public int Driver
		{
			get { return HelperObject.ObjectToInt(Row["Driver"]); }
		}

		public int PayableAccount
		{
			get { return HelperObject.ObjectToInt(Row["PayableAccount"]); }
		}

		public decimal PayableAccountCost
		{
			get { return HelperObject.ObjectToDecimal(Row["PayableAccountCost"]); }
			set { Row["PayableAccountCost"] = value; }
		}

		public decimal ShareOfBillingWeighting
		{
			// ConsignmentNoteDR writes 1 here when it finds 0, then splits the bill in proportion
			// to these weightings.
			get { return HelperObject.ObjectToDecimal(Row["ShareOfBillingWeighting"]); }
			set { Row["ShareOfBillingWeighting"] = value; }
		}

		public decimal ShareOfBilling
		{
			// Set by ConsignmentNoteDR to this sector's part of the note's tax-exclusive total,
			// rounded to cents.
			get { return HelperObject.ObjectToDecimal(Row["ShareOfBilling"]); }
			set { Row["ShareOfBilling"] = value; }
		}

		public int DeliveryPickupList
		{
			get { return HelperObject.ObjectToInt(Row["DeliveryPickupList"]); }
			set { Row["DeliveryPickupList"] = value; }
		}
		public int DeliveryPickupSortOrder
		{
			get { return HelperObject.ObjectToInt(Row["DeliveryPickupSortOrder"]); }
			set { Row["DeliveryPickupSortOrder"] = value; }
		}
		/// <summary>
		/// Save the origination contact point to the contact point record and address
		/// </summary>
		/// <param name="contactPointDR"></param>
		public void SetOriginationContactPoint(ContactPointDR contactPointDR)
		{
			// The display address starts as the free-text origination address as it stands at this
			// call, and is replaced by the contact point's address when one is given. A later
			// change to OriginationAddress does not refresh it.
			Row["OriginationDisplayAddress"] = OriginationAddress;
			// Clearing first means a null argument unlinks the contact point rather than leaving
			// the old one in place.
			Row["OriginationContactPoint"] = 0;
			Row["OriginationContactPointAddress"] = "";

			if (contactPointDR != null)
			{
				Row["OriginationContactPoint"] = contactPointDR.Oid;
				Row["OriginationContactPointAddress"] = contactPointDR.Address;
				Row["OriginationDisplayAddress"] = contactPointDR.Address;
			}
		}

		/// <summary>
		/// Save the destination contact point to the contact point record and address
		/// </summary>
		/// <param name="contactPointDR"></param>
		public void SetDestinationContactPoint(ContactPointDR contactPointDR)
		{
			// Same order as the origination method, applied to the destination columns.
			Row["DestinationDisplayAddress"] = DestinationAddress;
			Row["DestinationContactPoint"] = 0;
			Row["DestinationContactPointAddress"] = "";
			if (contactPointDR != null)
			{
				Row["DestinationContactPoint"] = contactPointDR.Oid;
				Row["DestinationContactPointAddress"] = contactPointDR.Address;
				Row["DestinationDisplayAddress"] = contactPointDR.Address;
			}
		}

		public void SetTruck(TruckDR truckDR)
		{
			// Reset to 0 and empty strings so that null unlinks the truck.
			Row["Truck"] = 0;
			Row["TruckCode"] = "";
			Row["TruckDescription"] = "";

			if (truckDR != null)
			{
				Row["Truck"] = truckDR.Oid;
				Row["TruckCode"] = truckDR.Code;
				Row["TruckDescription"] = truckDR.Description;
			}
		}

		public void SetDriver(StaffDR staffDR)
		{
			Row["Driver"] = 0;
			Row["DriverCode"] = "";
			Row["DriverDescription"] = "";
			if (staffDR != null)
			{
				Row["Driver"] = staffDR.Oid;
				Row["DriverCode"] = staffDR.Code;
				Row["DriverDescription"] = staffDR.Description;
			}
		}

		public void SetPayableAccount(EntityDR entityDR, AccountDR accountDR)
		{
			Row["PayableAccount"] = 0;
			Row["PayableAccountCode"] = "";
			Row["PayableAccountDescription"] = "";
			// Both records are needed; if either is null the account stays cleared. The
			// description joins the two with a space, so entity Main and account Freight give Main
			// Freight.
			if ((entityDR != null) && (accountDR != null))
			{
				Row["PayableAccount"] = accountDR.Oid;
				Row["PayableAccountCode"] = accountDR.Code;
				Row["PayableAccountDescription"] = entityDR.Description + ' ' + accountDR.Description;
			}
		}

		public void CheckValidAndSetLastError()
		{
			// Reset first so earlier messages do not linger; each failed check appends one line.
			LastError = "";

			// Each check fires only when both members of a pair are set; a sector with neither
			// passes.
			if (PayableAccount != 0 && Truck != 0)
				LastError = HelperString.AddLine(LastError,
					"A Truck or a Payable Account must be entered but not both");

			if (!string.IsNullOrEmpty(OriginationAddress) && OriginationContactPoint != 0)
				LastError = HelperString.AddLine(LastError,
					"An origination address or contact point must be entered but not both");

			if (!string.IsNullOrEmpty(DestinationAddress) && DestinationContactPoint != 0)
				LastError = HelperString.AddLine(LastError,
					"A destination address or contact point must be entered but not both");

			// All problems are gathered before throwing, so the exception message lists every
			// conflict at once.
			if (LastError.Length > 0)
				throw new Exception(LastError);
		}
	}
}
