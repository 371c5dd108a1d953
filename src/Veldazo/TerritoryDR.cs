using System;
using System.Data;
using System.Windows.Forms;
using Veldazo;

namespace Veldazo
{
	/// <summary>
	/// Row for a Territory, based on VeldazoDR
	/// </summary>
	public class TerritoryDR : VeldazoDR
	{
		//
		// Public fields
		//
		public static VeldazoDBColumn[] DBColumnDefinitions = new VeldazoDBColumn[]
		{//Name							 Type			   MaximumLength	NullAllowed
			new VeldazoDBColumn("Active",					SqlDbType.Bit),
			new VeldazoDBColumn("Code",						SqlDbType.VarChar,	70),
			new VeldazoDBColumn("Description",				SqlDbType.VarChar,  255),
			new VeldazoDBColumn("OID",						SqlDbType.Int,   0,                false, true)
		};
		//
		// Constructors, Destructors, and Cloners
		//
		#region Constructors
		public TerritoryDR(DataRow row)
		{ // This is used when there is an UpdateableDataTable to get the formal DataRow
			// This is the only constructor, so every instance wraps a row created outside this
			// class. That row's table must have every column a property reads.
			Row = row;
		}

		#endregion

		#region Overridden fields and methods

		public override VeldazoDBColumn[] GetColumnDefinitions
		{
			// Returns the shared static array; editing an element affects every instance.
			get { return TerritoryDR.DBColumnDefinitions; }
		}
		#endregion

		//
		// Public Properties
		//
		#region Properties
		/// <summary>
		/// Gets or sets whether or not Territory is active.
		/// </summary>
		public bool Active
		{
			get {return HelperObject.ObjectToBool(Row["Active"]);} 
			set {Row["Active"] = value;}
		}
		/// <summary>
		/// Gets or sets the Code of the Territory code.
		/// This is a unique index for a Territory
		/// </summary>
		public string Code
		{
			get {return HelperObject.ObjectToString(Row["Code"]);} 
			set {Row["Code"] = value;}
		}
		
		/// <summary>
		/// Gets or sets the Description of the Territory.
		/// </summary>
		public string Description
		{
			get {return HelperObject.ObjectToString(Row["Description"]);} 
			set {Row["Description"] = value;}
		}

		/// <summary>
		/// Gets the OID of this Territory.
		/// </summary>
		public int Oid
		{
			// Read by name, so OID being last in DBColumnDefinitions does not matter here. There
			// is no setter.
			get {return HelperObject.ObjectToInt(Row["OID"]);} 
		}
		#endregion
	}
}
