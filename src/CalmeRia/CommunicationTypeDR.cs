/*
 * Typed wrapper over one CommunicationType row, with accessors for all sixteen defined columns:
 * text fields, flags, a decimal amount, linked type and group ids, and four security role ids for
 * create, view, update and delete. Getters convert through HelperObject, setters store the raw
 * value, and OID and OptimisticLockField are read-only. It can be built from a DataRow, DataTable
 * or DataSet, but it adds no in-memory columns and builds no tables itself.
 */
using System;
using System.Data;

namespace Veldazo
{
	public class CommunicationTypeDR : VeldazoDR
	{
		public CommunicationTypeDR(DataRow row)
		{
			this.Row = row;
		}
		public CommunicationTypeDR(DataSet ds)
			: base(ds)
		{

		}
		public CommunicationTypeDR(DataTable dt)
			: base(dt)
		{

		}

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			get
			{
				return CommunicationTypeDR.DBColumnDefinitions;
			}
		}

		/// <summary>
		/// Each column here has a matching property below; a new column needs both an entry here
		/// and an accessor to be reachable through a property, since the accessors index the row by
		/// name.
		/// </summary>
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
		{
			new VeldazoDBColumn("AccountTransactionType", SqlDbType.Int),
			new VeldazoDBColumn("Active", SqlDbType.Bit),
			new VeldazoDBColumn("Audit", SqlDbType.Int),
			new VeldazoDBColumn("Code", SqlDbType.VarChar, 70),
			new VeldazoDBColumn("Description", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("InternalNotes", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("MarkAsSent", SqlDbType.Bit),
			new VeldazoDBColumn("OID", SqlDbType.Int, 0, false, true),
			new VeldazoDBColumn("OptimisticLockField", SqlDbType.Int, 0, false, false),
			new VeldazoDBColumn("StoragePath", SqlDbType.VarChar, 255),
			new VeldazoDBColumn("SubscriberEntityGroup", SqlDbType.Int),
			new VeldazoDBColumn("TransactionAmount", SqlDbType.Decimal, 0, false),
			new VeldazoDBColumn("CreateSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("ViewSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("UpdateSecurityRole", SqlDbType.Int),
			new VeldazoDBColumn("DeleteSecurityRole", SqlDbType.Int),
		};

		//Accessors
		public int AccountTransactionType
		{
			get
			{
				return HelperObject.ObjectToInt(Row["AccountTransactionType"]);
			}
			set
			{
				Row["AccountTransactionType"] = value;
			}
		}

		public bool Active
		{
			get
			{
				return HelperObject.ObjectToBool(Row["Active"]);
			}
			set
			{
				Row["Active"] = value;
			}
		}

		public int Audit
		{
			get
			{
				return HelperObject.ObjectToInt(Row["Audit"]);
			}
			set
			{
				Row["Audit"] = value;
			}
		}

		public string Code
		{
			get
			{
				return HelperObject.ObjectToString(Row["Code"]);
			}
			set
			{
				// Code is defined as 70 characters and Description and InternalNotes as 255, but
				// these setters apply no length check of their own.
				Row["Code"] = value;
			}
		}

		public string Description
		{
			get
			{
				return HelperObject.ObjectToString(Row["Description"]);
			}
			set
			{
				Row["Description"] = value;
			}
		}

		public string InternalNotes
		{
			get
			{
				return HelperObject.ObjectToString(Row["InternalNotes"]);
			}
			set
			{
				Row["InternalNotes"] = value;
			}
		}

		public bool MarkAsSent
		{
			get
			{
				return HelperObject.ObjectToBool(Row["MarkAsSent"]);
			}
			set
			{
				// Stored as a bool in the row; this class attaches no behaviour to it.
				Row["MarkAsSent"] = value;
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
				// Unboxed directly, not through HelperObject, so a DBNull or non-int cell throws
				// InvalidCastException.
				return (int)Row["OptimisticLockField"];
			}
		}

		public string StoragePath
		{
			get
			{
				return HelperObject.ObjectToString(Row["StoragePath"]);
			}
			set
			{
				Row["StoragePath"] = value;
			}
		}

		public int SubscriberEntityGroup
		{
			get
			{
				// A group id stored as an int; this class does no lookup to check that it exists.
				return HelperObject.ObjectToInt(Row["SubscriberEntityGroup"]);
			}
			set
			{
				Row["SubscriberEntityGroup"] = value;
			}
		}

		public decimal TransactionAmount
		{
			get
			{
				return HelperObject.ObjectToDecimal(Row["TransactionAmount"]);
			}
			set
			{
				// The setter stores the decimal unchanged; no rounding or scale is applied here.
				Row["TransactionAmount"] = value;
			}
		}

		public int CreateSecurityRole
		{
			get
			{
				// The four role ids are independent integers; setting one leaves the others
				// unchanged, and none is checked against a role list.
				return HelperObject.ObjectToInt(Row["CreateSecurityRole"]);
			}
			set
			{
				Row["CreateSecurityRole"] = value;
			}
		}

		public int ViewSecurityRole
		{
			get
			{
				return HelperObject.ObjectToInt(Row["ViewSecurityRole"]);
			}
			set
			{
				Row["ViewSecurityRole"] = value;
			}
		}

		public int UpdateSecurityRole
		{
			get
			{
				return HelperObject.ObjectToInt(Row["UpdateSecurityRole"]);
			}
			set
			{
				Row["UpdateSecurityRole"] = value;
			}
		}

		public int DeleteSecurityRole
		{
			get
			{
				return HelperObject.ObjectToInt(Row["DeleteSecurityRole"]);
			}
			set
			{
				Row["DeleteSecurityRole"] = value;
			}
		}
	}
}
