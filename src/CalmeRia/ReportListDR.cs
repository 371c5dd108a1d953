/*
 * Wraps one DataRow of a report list entry and converts its cells to typed values. Stored ints
 * become enumReportName and enumFrequency, and NextDate goes through
 * HelperObject.ObjectToDateTime. Setters write values back into the row as given, and
 * GetColumnDefinitions returns the static column list.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Veldazo;

namespace Veldazo
{
	///
	/// Summary description for ReportListDR.
	///
	public class ReportListDR : VeldazoDR
	{
		public ReportListDR(DataRow row)
		{
			this.Row = row;
		}

		/// <summary>
		/// ReportName is declared as an Int column, which matches the getter reading an int and
		/// casting it to enumReportName. Frequency passes a fourth argument, false, that ReportName
		/// and Branch leave out.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
			{
				new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
				new VeldazoDBColumn("Description", System.Data.SqlDbType.VarChar, 255),
				new VeldazoDBColumn("ReportName", System.Data.SqlDbType.Int),
				new VeldazoDBColumn("Frequency", System.Data.SqlDbType.Int, 0, false),
				new VeldazoDBColumn("NextDate", System.Data.SqlDbType.DateTime),
				new VeldazoDBColumn("Branch", System.Data.SqlDbType.Int),
				new VeldazoDBColumn("OptimisticLockField", System.Data.SqlDbType.Int, 0, false, false)
			};

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get{return DBColumnDefinitions;}
		}


		#region Properties

		public int Oid
		{
			get{return HelperObject.ObjectToInt(this.Row["OID"]);}
		}


		public string Description
		{
			get
			{
				return HelperObject.ObjectToString(this.Row["Description"]);
			}
			set
			{
				this.Row["Description"] = value;
			}
		}


		public enumReportName ReportName
		{
			get
			{
				// C# enum casts do not check range, so any int converts, including values with no
				// named member; a stored 99 comes back as (enumReportName)99.
				return (enumReportName)HelperObject.ObjectToInt(this.Row["ReportName"]);
			}
			set
			{
				// The enum value itself is assigned to the cell, without the int conversion the
				// getter applies when reading.
				this.Row["ReportName"] = value;
			}
		}


		public enumFrequency Frequency
		{
			get
			{
				// The same unchecked cast as ReportName applies, so an unlisted stored int still
				// yields an enumFrequency value.
				return (enumFrequency)HelperObject.ObjectToInt(this.Row["Frequency"]);
			}
			set
			{
				this.Row["Frequency"] = value;
			}
		}


		public DateTime NextDate
		{
			get
			{
				return HelperObject.ObjectToDateTime(this.Row["NextDate"]);
			}
			set
			{
				this.Row["NextDate"] = value;
			}
		}


		public int Branch
		{
			get
			{
				return HelperObject.ObjectToInt(this.Row["Branch"]);
			}
			set
			{
				this.Row["Branch"] = value;
			}
		}


		public int OptimisticLockField
		{
			// The unboxing cast needs an int in the cell; DBNull throws InvalidCastException.
			get{return (int) this.Row["OptimisticLockField"];}
		}


		#endregion


	}
}
