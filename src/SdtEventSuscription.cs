/*
 * Holds one EventSuscription row as auto-properties, with its Property child rows kept in the
 * gxTpr_Prop collection. The only behaviour defined here is Load, which passes the two key values
 * to the inherited LoadKey. Every string starts as "" and every date as DateTime.MinValue, so a
 * new instance shows no nulls in those fields until a caller assigns one.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The EventSuscription business component as a structured type: the row that eventsuscription_bc loads, checks
	/// and saves, with the previous values (_Z) and null flags (_N) it keeps between calls.
	/// </summary>
	public class SdtEventSuscription : GxSilentTrnSdt
	{
		public SdtEventSuscription( )
		{
		}

		/// <summary>
		/// Passes the caller's context to the base type; fields still take their inline initial
		/// values.
		/// </summary>
		public SdtEventSuscription( IGxContext context ) : base( context)
		{
		}

		/// <summary>
		/// LoadKey gets RepId first and EveSusId second, in the same order as these parameters; the
		/// inherited implementation decides what gets filled in.
		/// </summary>
		public void Load( int RepId ,
		                  string EveSusId )
		{
			LoadKey( RepId, EveSusId);
		}

		/// <summary>
		/// Row mode as a string, empty on a new instance until something sets it.
		/// </summary>
		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Evesusmethodname { get; set; } = "";
		public string gxTpr_Evesusstatus { get; set; } = "";
		public string gxTpr_Evesusdsc { get; set; } = "";
		public string gxTpr_Evesusentity { get; set; } = "";
		public string gxTpr_Evesusaction { get; set; } = "";
		public string gxTpr_Evesusclassname { get; set; } = "";
		public string gxTpr_Evesusfilename { get; set; } = "";
		/// <summary>
		/// Dates start at DateTime.MinValue, both here and in the _Z copies.
		/// </summary>
		public DateTime gxTpr_Evesusupddate { get; set; } = DateTime.MinValue;
		public string gxTpr_Evesusupduser { get; set; } = "";
		public DateTime gxTpr_Evesuscredate { get; set; } = DateTime.MinValue;
		public string gxTpr_Evesuscreuser { get; set; } = "";
		/// <summary>
		/// The int and string key fields start at 0 and "".
		/// </summary>
		public int gxTpr_Repid { get; set; }
		public string gxTpr_Evesusid { get; set; } = "";
		public int gxTpr_Repid_Z { get; set; }
		public string gxTpr_Evesusid_Z { get; set; } = "";
		public string gxTpr_Evesusdsc_Z { get; set; } = "";
		public string gxTpr_Evesusstatus_Z { get; set; } = "";
		public string gxTpr_Evesusentity_Z { get; set; } = "";
		public string gxTpr_Evesusaction_Z { get; set; } = "";
		public string gxTpr_Evesusclassname_Z { get; set; } = "";
		public string gxTpr_Evesusfilename_Z { get; set; } = "";
		public string gxTpr_Evesusmethodname_Z { get; set; } = "";
		public DateTime gxTpr_Evesuscredate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Evesuscreuser_Z { get; set; } = "";
		public DateTime gxTpr_Evesusupddate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Evesusupduser_Z { get; set; } = "";
		/// <summary>
		/// The null flags are shorts that start at 0, and only the two create and two update audit
		/// fields have one.
		/// </summary>
		public short gxTpr_Evesuscredate_N { get; set; }
		public short gxTpr_Evesuscreuser_N { get; set; }
		public short gxTpr_Evesusupddate_N { get; set; }
		public short gxTpr_Evesusupduser_N { get; set; }
		/// <summary>
		/// Starts as an empty collection of SdtEventSuscription_Property rows; the setter is
		/// public, so a caller can replace the whole list.
		/// </summary>
		public GXBCCollection<SdtEventSuscription_Property> gxTpr_Prop { get; set; } = new GXBCCollection<SdtEventSuscription_Property>( );
	}
}
