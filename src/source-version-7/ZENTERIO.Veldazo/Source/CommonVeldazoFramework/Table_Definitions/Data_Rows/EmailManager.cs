/*
 * Maps one row of an EmailManager table onto typed properties for a default sender, a primary and
 * a secondary POP3 mailbox and an SMTP server. The static column list drives both schema creation
 * in ConstructDataSet and the GetColumnDefinitions override, so the names in that list, the
 * table's column names and the indexer strings in each property must stay identical. Getters
 * convert the raw cell through HelperObject helpers, while setters store the value straight into
 * the row. Oid and OptimisticLockField have no setter, so those two columns can only be changed by
 * writing to the row directly.
 */
using System.Data;

namespace Veldazo
{
	/// <summary>
	/// Every property below reads and writes the wrapped Row by column name. Renaming an entry in
	/// DBColumnDefinitions without renaming the matching property strings makes that property
	/// throw, because the DataRow indexer rejects unknown column names.
	/// </summary>
	public class EmailManagerDR : VeldazoDR
	{
		//------------------------- Static Column Definition ---------------------

		public static VeldazoDBColumn[] DBColumnDefinitions =
		new VeldazoDBColumn[] {
      new VeldazoDBColumn("DefaultEmailAddress", SqlDbType.VarChar, 255),
      new VeldazoDBColumn("DefaultEmailSenderName", SqlDbType.VarChar, 255),
      new VeldazoDBColumn("IncomingEmailCommunicationType", SqlDbType.Int),
      new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
      new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
      new VeldazoDBColumn("POP3Host", SqlDbType.VarChar, 255),
      new VeldazoDBColumn("POP3Password", SqlDbType.VarChar, 70),
      new VeldazoDBColumn("POP3Port", SqlDbType.Int),
      new VeldazoDBColumn("POP3UserName", SqlDbType.VarChar, 255),
      new VeldazoDBColumn("SecondaryPOP3Host", SqlDbType.VarChar, 255),
      new VeldazoDBColumn("SecondaryPOP3Password", SqlDbType.VarChar, 70),
      new VeldazoDBColumn("SecondaryPOP3Port", SqlDbType.Int),
      new VeldazoDBColumn("SecondaryPOP3UserName", SqlDbType.VarChar, 255),
      new VeldazoDBColumn("SMTPHost", SqlDbType.VarChar, 255),
      new VeldazoDBColumn("SMTPPort", SqlDbType.Int),
      new VeldazoDBColumn("SMTPUserName", SqlDbType.VarChar, 255),
      new VeldazoDBColumn("SMTPPassword", SqlDbType.VarChar, 255),
      new VeldazoDBColumn("SMTPEnableSSL", SqlDbType.Bit),
    };
		//------------------------- Constructors ---------------------

		public EmailManagerDR(DataRow row)
		{
			// The row must carry the columns listed in DBColumnDefinitions. A row from a different
			// table is not rejected here; it fails on the first property access instead.
			Row = row;
		}

		//----------------------- Methods ---------------------

		public static DataSet ConstructDataSet()
		{
			// Builds a fresh DataSet whose only table is named EmailManager and holds exactly one
			// empty row. That row can then be wrapped by the DataRow constructor as
			// ds.Tables[0].Rows[0].
			DataSet ds = new DataSet();
			DataTable dt = new DataTable("EmailManager");

			AddColumnsToTable(dt, DBColumnDefinitions);

			// NewRow only creates a detached row with the table's schema. The Add on the next line
			// attaches it, and only then can it be reached through dt.Rows.
			DataRow row = dt.NewRow();
			dt.Rows.Add(row);
			ds.Tables.Add(dt);
			return ds;
		}

		//-------------------------- Properties ------------------

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get
			{
				// Returns the shared static array itself, so every instance sees the same
				// definitions, and changing an element affects all of them.
				return DBColumnDefinitions;
			}
		}

    public string DefaultEmailAddress
    {
      get
      {
        return HelperObject.ObjectToString(Row["DefaultEmailAddress"]);
      }
      set
      {
        Row["DefaultEmailAddress"] = value;
      }
    }

    public string DefaultEmailSenderName
    {
      get
      {
        return HelperObject.ObjectToString(Row["DefaultEmailSenderName"]);
      }
      set
      {
        Row["DefaultEmailSenderName"] = value;
      }
    }

    public int IncomingEmailCommunicationType
    {
      get
      {
        return HelperObject.ObjectToInt(Row["IncomingEmailCommunicationType"]);
      }
      set
      {
        Row["IncomingEmailCommunicationType"] = value;
      }
    }

    public int Oid
    {
      get
      {
        return HelperObject.ObjectToInt(Row["OID"]);
      }
    }

    public int OptimisticLockField
    {
      get
      {
        // Unlike the other getters, this casts directly, so it throws if the cell does not hold a
        // boxed int, for example when it is DBNull.
        return (int)Row["OptimisticLockField"];
      }
    }

    public string POP3Host
    {
      get
      {
        return HelperObject.ObjectToString(Row["POP3Host"]);
      }
      set
      {
        Row["POP3Host"] = value;
      }
    }

    public string POP3Password
    {
      get
      {
        return HelperObject.ObjectToString(Row["POP3Password"]);
      }
      set
      {
        Row["POP3Password"] = value;
      }
    }

    public int POP3Port
    {
      get
      {
        return HelperObject.ObjectToInt(Row["POP3Port"]);
      }
      set
      {
        Row["POP3Port"] = value;
      }
    }

    public string POP3UserName
    {
      get
      {
        return HelperObject.ObjectToString(Row["POP3UserName"]);
      }
      set
      {
        Row["POP3UserName"] = value;
      }
    }

    public string SecondaryPOP3Host
    {
      get
      {
        return HelperObject.ObjectToString(Row["SecondaryPOP3Host"]);
      }
      set
      {
        Row["SecondaryPOP3Host"] = value;
      }
    }

    public string SecondaryPOP3Password
    {
      get
      {
        return HelperObject.ObjectToString(Row["SecondaryPOP3Password"]);
      }
      set
      {
        Row["SecondaryPOP3Password"] = value;
      }
    }

    public int SecondaryPOP3Port
    {
      get
      {
        return HelperObject.ObjectToInt(Row["SecondaryPOP3Port"]);
      }
      set
      {
        Row["SecondaryPOP3Port"] = value;
      }
    }

    public string SecondaryPOP3UserName
    {
      get
      {
        return HelperObject.ObjectToString(Row["SecondaryPOP3UserName"]);
      }
      set
      {
        Row["SecondaryPOP3UserName"] = value;
      }
    }

    public string SMTPHost
    {
      get
      {
        return HelperObject.ObjectToString(Row["SMTPHost"]);
      }
      set
      {
        Row["SMTPHost"] = value;
      }
    }

    public int SMTPPort
    {
      get
      {
        return HelperObject.ObjectToInt(Row["SMTPPort"]);
      }
      set
      {
        Row["SMTPPort"] = value;
      }
    }

    public string SMTPUserName
    {
      get
      {
        return HelperObject.ObjectToString(Row["SMTPUserName"]);
      }
      set
      {
        Row["SMTPUserName"] = value;
      }
    }

    public string SMTPPassword
    {
      get
      {
        return HelperObject.ObjectToString(Row["SMTPPassword"]);
      }
      set
      {
        Row["SMTPPassword"] = value;
      }
    }

    public bool SMTPEnableSSL
    {
      get
      {
        return HelperObject.ObjectToBool(Row["SMTPEnableSSL"]);
      }
      set
      {
        Row["SMTPEnableSSL"] = value;
      }
    }
	}
}
