/*
 * Wraps one consignment note row in typed accessors, builds the three-table DataSet a note is
 * edited in, and recomputes the note's derived fields before saving. ConstructDataSet creates a
 * note table holding one blank row, plus empty sector and billing line tables whose columns come
 * from their own row classes. PopulateCalculatedField reads the sector and billing rows of such a
 * set and derives several things: the note's status, money totals, weight and volume, each
 * sector's share of the bill, and the overall route. It chains each sector's origin to the
 * previous sector's destination. Deleted child rows are skipped throughout.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Veldazo;

namespace Veldazo
{
	/// <summary>
	/// DataRow for ConsignmentNote
	/// </summary>
	public class ConsignmentNoteDR : VeldazoDR
	{
		/// <summary>
		/// Wraps an existing row; every setter below writes straight into it, so changes land in
		/// whatever table owns the row.
		/// </summary>
		public ConsignmentNoteDR(DataRow row)
		{
			Row = row;
		}

		/// <summary>
		/// PopulateCalculatedField builds its note wrapper this way, from the DataSet rather than
		/// from a row.
		/// </summary>
		public ConsignmentNoteDR(DataSet ds)
			: base(ds)
		{
		}

		//Database column definitions
		public static VeldazoDBColumn[] DBColumnDefinitions = {
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("Status", SqlDbType.Int, 0, false),
			new VeldazoDBColumn("Code", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("EnteredDateTime", SqlDbType.DateTime),
			new VeldazoDBColumn("EnteredByStaff", SqlDbType.Int),
			new VeldazoDBColumn("Branch", SqlDbType.Int),
			new VeldazoDBColumn("ReceivableAccount", SqlDbType.Int),
			new VeldazoDBColumn("ReceivableInvoice", SqlDbType.Int),
			new VeldazoDBColumn("MonthlyInvoice", SqlDbType.Bit),
			new VeldazoDBColumn("ClientOrderNo", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("Weight", SqlDbType.Decimal),
			new VeldazoDBColumn("Volume", SqlDbType.Decimal),
			new VeldazoDBColumn("ContainerNo", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("ContainerSealNo", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("Description", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("InternalNotes", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("UnderBond", SqlDbType.Bit),
			new VeldazoDBColumn("DamagedGoods", SqlDbType.Bit),
			new VeldazoDBColumn("PickUpRequestedDateTime", SqlDbType.DateTime),
			new VeldazoDBColumn("DeliveryRequestedDateTime", SqlDbType.DateTime),
			new VeldazoDBColumn("OriginationDateTime", SqlDbType.DateTime),
			new VeldazoDBColumn("OriginationAddress", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("DestinationDateTime", SqlDbType.DateTime),
			new VeldazoDBColumn("DestinationAddress", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("ExcludingTaxAmount", SqlDbType.Decimal),
			new VeldazoDBColumn("IncludingTaxAmount", SqlDbType.Decimal),
		};
		
		//Construct the typed dataset
		public static DataSet ConstructDataSet()
		{
			DataSet dataSet = new DataSet();

			DataTable dataTable;

			//ConsignmentNote
			dataTable = new DataTable("ConsignmentNote");
			// The note table's columns come only from DBColumnDefinitions, so an accessor whose
			// column is missing from that array fails at its Row lookup.
			AddColumnsToTable(dataTable, DBColumnDefinitions);
			AddNonDBColumnsToTable(dataTable);
			// The note table starts with one empty row for the note itself; the sector and billing
			// line tables have no rows yet.
			dataTable.Rows.Add(dataTable.NewRow());
			dataSet.Tables.Add(dataTable);

			//ConsignmentTransportSector
			dataTable = new DataTable("ConsignmentTransportSector");
			// Child tables also get their rows' display-only columns, which
			// PopulateCalculatedField reads and writes by name.
			AddColumnsToTable(dataTable, ConsignmentTransportSectorDR.DBColumnDefinitions);
			ConsignmentTransportSectorDR.AddNonDBColumnsToTable(dataTable);
			dataSet.Tables.Add(dataTable);

			//ConsignmentBillingLine
			dataTable = new DataTable("ConsignmentBillingLine");
			AddColumnsToTable(dataTable, ConsignmentBillingLineDR.DBColumnDefinitions);
			ConsignmentBillingLineDR.AddNonDBColumnsToTable(dataTable);
			dataSet.Tables.Add(dataTable);

			return dataSet;
		}

		/// <summary>
		/// Adds nothing: the note table has only database columns, unlike the sector table.
		/// </summary>
		public static void AddNonDBColumnsToTable(DataTable table)
		{
		}

		/// <summary>
		/// Every instance returns the same static array.
		/// </summary>
		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get 
			{ 
				return DBColumnDefinitions; 
			}
		}

		//Column accessors

		public int Oid
		{
			// Read-only; nothing in this class writes OID.
			get { return HelperObject.ObjectToInt(Row["OID"]); }
		}

		public enumConsignmentNoteStatus Status
		{
			// Stored as the enum's int value and rebuilt by PopulateCalculatedField on every call.
			get { return (enumConsignmentNoteStatus)HelperObject.ObjectToInt(Row["Status"]); }
			set { Row["Status"] = value; }
		}

		public string Code
		{
			// Like the other accessors, the getter converts through HelperObject and the setter
			// stores the value unconverted.
			get { return HelperObject.ObjectToString(Row["Code"]); }
			set { Row["Code"] = value; }
		}

		public DateTime EnteredDateTime
		{
			get { return HelperObject.ObjectToDateTime(Row["EnteredDateTime"]); }
			set { Row["EnteredDateTime"] = value; }
		}

		public int EnteredByStaff
		{
			get { return HelperObject.ObjectToInt(Row["EnteredByStaff"]); }
			set { Row["EnteredByStaff"] = value; }
		}

		public int Branch
		{
			get { return HelperObject.ObjectToInt(Row["Branch"]); }
			set { Row["Branch"] = value; }
		}

		public int ReceivableAccount
		{
			get { return HelperObject.ObjectToInt(Row["ReceivableAccount"]); }
			set { Row["ReceivableAccount"] = value; }
		}

		public int ReceivableInvoice
		{
			get { return HelperObject.ObjectToInt(Row["ReceivableInvoice"]); }
			set { Row["ReceivableInvoice"] = value; }
		}

		public bool MonthlyInvoice
		{
			get { return HelperObject.ObjectToBool(Row["MonthlyInvoice"]); }
			set { Row["MonthlyInvoice"] = value; }
		}

		public string ClientOrderNo
		{
			get { return HelperObject.ObjectToString(Row["ClientOrderNo"]); }
			set { Row["ClientOrderNo"] = value; }
		}

		public DateTime OriginationDateTime
		{
			get { return HelperObject.ObjectToDateTime(Row["OriginationDateTime"]); }
			set { Row["OriginationDateTime"] = value; }
		}

		public string OriginationAddress
		{
			get { return HelperObject.ObjectToString(Row["OriginationAddress"]); }
			set { Row["OriginationAddress"] = value; }
		}

		public DateTime DestinationDateTime
		{
			get { return HelperObject.ObjectToDateTime(Row["DestinationDateTime"]); }
			set { Row["DestinationDateTime"] = value; }
		}

		public string DestinationAddress
		{
			get { return HelperObject.ObjectToString(Row["DestinationAddress"]); }
			set { Row["DestinationAddress"] = value; }
		}

		public decimal Weight
		{
			// PopulateCalculatedField replaces this only when the billing lines' weights sum to
			// non-zero.
			get { return HelperObject.ObjectToDecimal(Row["Weight"]); }
			set { Row["Weight"] = value; }
		}

		public decimal Volume
		{
			get { return HelperObject.ObjectToDecimal(Row["Volume"]); }
			set { Row["Volume"] = value; }
		}

		public string ContainerNo
		{
			get { return HelperObject.ObjectToString(Row["ContainerNo"]); }
			set { Row["ContainerNo"] = value; }
		}

		public string ContainerSealNo
		{
			get { return HelperObject.ObjectToString(Row["ContainerSealNo"]); }
			set { Row["ContainerSealNo"] = value; }
		}

		public string Description
		{
			get { return HelperObject.ObjectToString(Row["Description"]); }
			set
			{
				Row["Description"] = value;
			}
		}

		public string InternalNotes
		{
			get { return HelperObject.ObjectToString(Row["InternalNotes"]); }
			set
			{
				Row["InternalNotes"] = value;
			}
		}

		public bool UnderBond
		{
			get { return HelperObject.ObjectToBool(Row["UnderBond"]); }
			set { Row["UnderBond"] = value; }
		}

		public bool DamagedGoods
		{
			get { return HelperObject.ObjectToBool(Row["DamagedGoods"]); }
			set { Row["DamagedGoods"] = value; }
		}

		public DateTime PickUpRequestedDateTime
		{
			get { return HelperObject.ObjectToDateTime(Row["PickUpRequestedDateTime"]); }
			set { Row["PickUpRequestedDateTime"] = value; }
		}

		public DateTime DeliveryRequestedDateTime
		{
			get { return HelperObject.ObjectToDateTime(Row["DeliveryRequestedDateTime"]); }
			set { Row["DeliveryRequestedDateTime"] = value; }
		}

		public decimal ExcludingTaxAmount
		{
			// Recomputed from the billing lines on each PopulateCalculatedField call.
			get { return HelperObject.ObjectToDecimal(Row["ExcludingTaxAmount"]); }
			set { Row["ExcludingTaxAmount"] = value; }
		}
		
		public decimal IncludingTaxAmount
		{
			get { return HelperObject.ObjectToDecimal(Row["IncludingTaxAmount"]); }
			set { Row["IncludingTaxAmount"] = value; }
		}

		/// <summary>
		/// Calculated fields to be calculated before saving
		/// </summary>
		public static void PopulateCalculatedField(DataSet dataSet)
		{
			// The method reads the sector and billing line tables by name, so a set without them
			// fails at the first lookup.
			ConsignmentNoteDR noteDR = new ConsignmentNoteDR(dataSet);

			// Status is rebuilt from scratch, each later check overriding the earlier one, so the
			// furthest stage reached wins: New, PickedUp, Delivered, Billed, then Invoiced.
			noteDR.Status = enumConsignmentNoteStatus.New;
			DataTable table = dataSet.Tables["ConsignmentTransportSector"];
			// Select() returns only current rows. With no live sectors this stays false and the
			// note cannot reach Delivered or Billed; otherwise it starts true and any sector
			// without a destination time clears it.
			bool allDeliveriesEntered = table.Select().Length > 0;
			foreach (DataRow row in table.Rows)
			{
				// Reading a column of a deleted row throws, so every loop in this method skips
				// deleted rows.
				if (row.RowState != DataRowState.Deleted)
				{
					ConsignmentTransportSectorDR transportSectorDR = new ConsignmentTransportSectorDR(row);
					// One sector with an origination time is enough for PickedUp.
					if (transportSectorDR.OriginationDateTime != DateTime.MinValue)
						noteDR.Status = enumConsignmentNoteStatus.PickedUp;
					if (transportSectorDR.DestinationDateTime == DateTime.MinValue)
						allDeliveriesEntered = false;
				}
			}
			if (allDeliveriesEntered)
			{
				noteDR.Status = enumConsignmentNoteStatus.Delivered;

				// Check for billing data
				table = dataSet.Tables["ConsignmentBillingLine"];
				// Billed needs all deliveries entered and at least one live billing line.
				if (table.Select().Length > 0)
					noteDR.Status = enumConsignmentNoteStatus.Billed;
			}
			// A non-zero invoice link overrides every other status.
			if (noteDR.ReceivableInvoice != 0)
				noteDR.Status = enumConsignmentNoteStatus.Invoiced;

			// Filled only while unset, so later calls keep the first value.
			if (noteDR.EnteredDateTime == DateTime.MinValue)
				noteDR.EnteredDateTime = DateTime.Now;

			noteDR.OriginationDateTime = DateTime.MinValue;
			noteDR.OriginationAddress = "";
			noteDR.DestinationDateTime = DateTime.MinValue;
			noteDR.DestinationAddress = "";

			// Calculate totals by summing the lines
			decimal totalExcludingTaxAmount = 0;
			decimal totalIncludingTaxAmount = 0;
			decimal actualWeight = 0;
			decimal actualVolume = 0;
			table = dataSet.Tables["ConsignmentBillingLine"];
			foreach (DataRow row in table.Rows)
			{
				if (row.RowState != DataRowState.Deleted)
				{
					ConsignmentBillingLineDR consignmentBillingLineDR = new ConsignmentBillingLineDR(row);

					// Amounts are summed from the row columns, weight and volume through the line
					// wrapper.
					totalExcludingTaxAmount += HelperObject.ObjectToDecimal(row["ExcludingTaxAmount"]);
					totalIncludingTaxAmount += HelperObject.ObjectToDecimal(row["IncludingTaxAmount"]);

					actualWeight += consignmentBillingLineDR.Weight;
					actualVolume += consignmentBillingLineDR.Volume;
				}
			}
			// Example: lines weighing 2.5 and 1.5 set Weight to 4; if the lines sum to 0 the note
			// keeps its own value.
			if (actualWeight != 0)
				noteDR.Weight = actualWeight;
			if (actualVolume != 0)
				noteDR.Volume = actualVolume;

			// Totals always replace the note's amounts, so with no live billing lines both become
			// 0.
			noteDR.ExcludingTaxAmount = totalExcludingTaxAmount;
			noteDR.IncludingTaxAmount = totalIncludingTaxAmount;

			// Calculate the billing share of each sector
			decimal totalWeighting = 0;
			table = dataSet.Tables["ConsignmentTransportSector"];
			foreach (DataRow row in table.Rows)
			{
				if (row.RowState != DataRowState.Deleted)
				{
					ConsignmentTransportSectorDR transportSectorDR = new ConsignmentTransportSectorDR(row);

					// ShareOfBillWeighting defaults to 1 if not set
					if (transportSectorDR.ShareOfBillingWeighting == 0)
						transportSectorDR.ShareOfBillingWeighting = 1;

					// The sum uses the weighting after a zero has been replaced by 1, and that 1
					// is written back into the sector row.
					totalWeighting += transportSectorDR.ShareOfBillingWeighting;
				}
			}
			// The bill is split on the tax-exclusive total only.
			decimal total = totalExcludingTaxAmount;
			decimal totalShare = 0;
			table = dataSet.Tables["ConsignmentTransportSector"];
			foreach (DataRow row in table.Rows)
			{
				if (row.RowState != DataRowState.Deleted)
				{
					ConsignmentTransportSectorDR transportSectorDR = new ConsignmentTransportSectorDR(row);

					decimal share = 0;
					if (total != 0)
					{
						// Each share is the sector's fraction of the total, rounded to cents with
						// Decimal.Round's default banker's rounding. Example: a total of 100 and
						// three sectors weighted 1 give 33.33 each, and the missing 0.01 is
						// handled below. A zero total gives every sector 0 and skips the division.
						share = Decimal.Round(total * transportSectorDR.ShareOfBillingWeighting / totalWeighting, 2);
					}
					totalShare += share;
					transportSectorDR.ShareOfBilling = share;
				}
			}
			// The rounding gap, positive or negative, goes to the first live sector in table row
			// order, not SortOrder, so the shares add up exactly to the total; in the example
			// above that sector gets 33.34.
			decimal remainder = total - totalShare;
			if (remainder != 0)
			{
				foreach (DataRow row in table.Rows)
				{
					if (row.RowState != DataRowState.Deleted)
					{
						ConsignmentTransportSectorDR transportSectorDR = new ConsignmentTransportSectorDR(row);

						transportSectorDR.ShareOfBilling += remainder;
						break;
					}
				}
			}

			// Recalculate the fields from the first origin to the last destination
			table = dataSet.Tables["ConsignmentTransportSector"];
			// Sorting the table's DefaultView leaves that shared view sorted by SortOrder for
			// anything else bound to it.
			DataView view = table.DefaultView;
			view.Sort = "SortOrder";
			ConsignmentTransportSectorDR lastConsignmentTransportSectorDR = null;
			// Clears the note's route fields so they are rebuilt only from live sectors; with no
			// sectors they stay MinValue and empty.
			noteDR.PickUpRequestedDateTime = DateTime.MinValue;
			noteDR.DeliveryRequestedDateTime = DateTime.MinValue;
			noteDR.OriginationDateTime = DateTime.MinValue;
			noteDR.OriginationAddress = "";
			noteDR.DestinationDateTime = DateTime.MinValue;
			noteDR.DestinationAddress = "";
			foreach (DataRowView dataRowView in view)
			{
				DataRow row = dataRowView.Row;
				if (row.RowState != DataRowState.Deleted)
				{
					ConsignmentTransportSectorDR transportSectorDR = new ConsignmentTransportSectorDR(row);

					// From the second sector on, the origin fields are overwritten with the
					// previous sector's destination fields. Each leg therefore starts where the
					// one before ended, and only the first sector keeps its own origin.
					if (lastConsignmentTransportSectorDR != null)
					{
						transportSectorDR.OriginationAddress = lastConsignmentTransportSectorDR.DestinationAddress;
						transportSectorDR.Row["OriginationContactPoint"] = lastConsignmentTransportSectorDR.DestinationContactPoint;
						transportSectorDR.Row["OriginationContactPointAddress"] = lastConsignmentTransportSectorDR.Row["DestinationContactPointAddress"];
						transportSectorDR.Row["OriginationDisplayAddress"] = lastConsignmentTransportSectorDR.Row["DestinationDisplayAddress"];
					}

					// MinValue on the note counts as not yet set, so the first sector seeds each
					// date. After that the note keeps the earliest pick-up and origination times
					// and the latest delivery and destination times.
					if (noteDR.PickUpRequestedDateTime == DateTime.MinValue
						|| transportSectorDR.PickUpRequestedDateTime < noteDR.PickUpRequestedDateTime)
						noteDR.PickUpRequestedDateTime = transportSectorDR.PickUpRequestedDateTime;

					if (noteDR.DeliveryRequestedDateTime == DateTime.MinValue
						|| transportSectorDR.DeliveryRequestedDateTime > noteDR.DeliveryRequestedDateTime)
						noteDR.DeliveryRequestedDateTime = transportSectorDR.DeliveryRequestedDateTime;

					if (noteDR.OriginationDateTime == DateTime.MinValue
						|| transportSectorDR.OriginationDateTime < noteDR.OriginationDateTime)
						noteDR.OriginationDateTime = transportSectorDR.OriginationDateTime;
					// The origin address comes from the first sector in SortOrder whose display
					// address is non-empty.
					if (noteDR.OriginationAddress == "")
						noteDR.OriginationAddress = HelperObject.ObjectToString(transportSectorDR.Row["OriginationDisplayAddress"]);

					if (noteDR.DestinationDateTime == DateTime.MinValue
						|| transportSectorDR.DestinationDateTime > noteDR.DestinationDateTime)
						noteDR.DestinationDateTime = transportSectorDR.DestinationDateTime;
					// Overwritten for every sector, so the last one in SortOrder supplies the
					// destination.
					noteDR.DestinationAddress = HelperObject.ObjectToString(transportSectorDR.Row["DestinationDisplayAddress"]);

					lastConsignmentTransportSectorDR = transportSectorDR;
				}
			}
		}
	}
}
