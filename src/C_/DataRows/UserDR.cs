/*
 * Wraps a user row: identity, flags, colour settings stored as ARGB ints, a password column with a
 * derived hashed copy, and a linked staff id. Staff code and description are display columns that
 * AddNonDBColumnsToTable adds to the table; they are not among the stored columns. Static helpers
 * fill in defaults for a new user. The warning colours are fixed constants that never touch the
 * row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace Veldazo
{
	///<summary>User</summary>
	public class UserDR : VeldazoDR {

		public UserDR(DataRow row)
		{
			this.Row = row;
		}
		
		public UserDR(DataSet ds) : base(ds)
		{
		}

		/// <summary>
		/// Adds the two staff display columns. DataColumnCollection.Add throws
		/// DuplicateNameException if the table already has them, so call this once per table.
		/// </summary>
		public static void AddNonDBColumnsToTable(DataTable table)
		{
			table.Columns.Add(new DataColumn("StaffCode", typeof(string)));
			table.Columns.Add(new DataColumn("StaffDescription", typeof(string)));
		}

        public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get
			{
				return DBColumnDefinitions;
			}
		}

		public bool Active
		{
			get { return HelperObject.ObjectToBool(this.Row["Active"]); }
			set { this.Row["Active"] = value; }
		}
		
		public int Audit
		{
			get { return HelperObject.ObjectToInt(this.Row["Audit"]); }
			set { this.Row["Audit"] = value; }
		}
		
		public int BorderBackColour
		{
			get { return HelperObject.ObjectToInt(this.Row["BorderBackColour"]); }
			set { this.Row["BorderBackColour"] = value; }
		}
		
		public int BorderForeColour
		{
			get { return HelperObject.ObjectToInt(this.Row["BorderForeColour"]); }
			set { this.Row["BorderForeColour"] = value; }
		}
		
		public string Code
		{
			get { return HelperObject.ObjectToString(this.Row["Code"]); }
			set { this.Row["Code"] = value; }
		}
		
		public string Description
		{
			get { return HelperObject.ObjectToString(this.Row["Description"]); }
			set { this.Row["Description"] = value; }
		}
		
		public bool IsAdmin
		{
			get { return HelperObject.ObjectToBool(this.Row["IsAdmin"]); }
			set { this.Row["IsAdmin"] = value; }
		}
		
		public int Oid
		{
			get { return HelperObject.ObjectToInt(this.Row["OID"]); }
		}
		
		public int OptimisticLockField
		{
			get { return (Int32)this.Row["OptimisticLockField"]; }
		}
		
		public string Password
		{
			get { return HelperObject.ObjectToString(this.Row["Password"]); }
			set 
			{ 
				this.Row["Password"] = value;
				// Reads Password back from the row after storing it, decrypts that value and
				// hashes the result into AdvertisingPassword, so the row must be written first.
				// Setting AdvertisingPassword directly afterwards overwrites this derived value.
				this.AdvertisingPassword = HelperSecurity.HashPassword(HelperSecurity.Decrypt(this.Password));
			}
		}
		
		public string AdvertisingPassword
		{
			get { return HelperObject.ObjectToString(this.Row["AdvertisingPassword"]); }
			set 
			{ 
				this.Row["AdvertisingPassword"] = value;
			}
		}
		
		public int Staff
		{
			get { return HelperObject.ObjectToInt(this.Row["Staff"]); }
			set { this.Row["Staff"] = value; }
		}
		
		public int StyleBackColour
		{
			get { return HelperObject.ObjectToInt(this.Row["StyleBackColour"]); }
			set { this.Row["StyleBackColour"] = value; }
		}
		
		public int StyleForeColour
		{
			get { return HelperObject.ObjectToInt(this.Row["StyleForeColour"]); }
			set { this.Row["StyleForeColour"] = value; }
		}
		
		public int WarningLevel1Colour
		{
			get 
			{ 
				// Fixed colours that rise from orange to orange-red to red across the three
				// warning levels. They are not stored in the row and ignore the user's colour
				// settings.
				return System.Drawing.Color.Orange.ToArgb();
            }
		}
		
		public int WarningLevel2Colour
		{
			get
			{
				return System.Drawing.Color.OrangeRed.ToArgb();
            }
		}
		
		public int WarningLevel3Colour
		{
			get
			{
				return System.Drawing.Color.Red.ToArgb();
            }
		}

				
		public string StaffCode
		{
			// Needs the StaffCode column from AddNonDBColumnsToTable; on a table without it, the
			// DataRow indexer throws ArgumentException.
			get { return HelperObject.ObjectToString(this.Row["StaffCode"]); }
			set { this.Row["StaffCode"] = value; }
		}

		public string StaffDescription
		{
			get { return HelperObject.ObjectToString(this.Row["StaffDescription"]); }
			set { this.Row["StaffDescription"] = value; }
		}


		public static void SetDefaultFieldsForNewUser(UserDR userDR) 
		{
			// Sets Active before applying the colours; all other fields keep whatever the row
			// already holds.
			userDR.Active = true;
			SetUserColours(userDR);
        }

		public static void SetUserColours(UserDR userDR) 
		{
			// Writes the ARGB values for black fore and white back style colours and dark magenta
			// fore and light gray back border colours, overwriting any colours already on the row.
			userDR.StyleForeColour = System.Drawing.Color.Black.ToArgb();
			userDR.StyleBackColour = System.Drawing.Color.White.ToArgb();
			userDR.BorderForeColour = System.Drawing.Color.DarkMagenta.ToArgb();
			userDR.BorderBackColour = System.Drawing.Color.LightGray.ToArgb();
		}


		/// <summary>
		/// The two staff display columns are absent here; Password and AdvertisingPassword both
		/// allow 70 characters.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[] {
			new VeldazoDBColumn("Active", SqlDbType.Bit),
			new VeldazoDBColumn("Audit", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("BorderBackColour", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("BorderForeColour", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("Code", System.Data.SqlDbType.VarChar, 70),
			new VeldazoDBColumn("Description", System.Data.SqlDbType.VarChar, 255),
			new VeldazoDBColumn("IsAdmin", SqlDbType.Bit),
			new VeldazoDBColumn("OID", System.Data.SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("OptimisticLockField", System.Data.SqlDbType.Int, 0, false, false),
			new VeldazoDBColumn("Password", System.Data.SqlDbType.VarChar, 70),
			new VeldazoDBColumn("AdvertisingPassword", System.Data.SqlDbType.VarChar, 70),
			new VeldazoDBColumn("Staff", System.Data.SqlDbType.Int),
			new VeldazoDBColumn("StyleBackColour", System.Data.SqlDbType.Int, 0, false),
			new VeldazoDBColumn("StyleForeColour", System.Data.SqlDbType.Int, 0, false)
		};
	}
}
