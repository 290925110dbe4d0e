/*
 * Holds one AuthenticationType row as auto-properties, with Property and Language child
 * collections. Load forwards a repository id and a type name to the inherited LoadKey. Unlike
 * SdtApplication, only the description has a null flag. Every string starts empty and every date
 * at DateTime.MinValue.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The AuthenticationType business component as a structured type: the row that authenticationtype_bc loads, checks
	/// and saves, with the previous values (_Z) and null flags (_N) it keeps between calls.
	/// </summary>
	public class SdtAuthenticationType : GxSilentTrnSdt
	{
		public SdtAuthenticationType( )
		{
		}

		public SdtAuthenticationType( IGxContext context ) : base( context)
		{
		}

		/// <summary>
		/// The key is an int repository id plus a string name rather than a number. For example,
		/// Load(1, "X") hands LoadKey RepId 1 and AutTypeName "X" in that order.
		/// </summary>
		public void Load( int RepId ,
		                  string AutTypeName )
		{
			LoadKey( RepId, AutTypeName);
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Auttypetype { get; set; } = "";
		public string gxTpr_Auttypefunc { get; set; } = "";
		public string gxTpr_Auttypedsc { get; set; } = "";
		public string gxTpr_Auttypeupduser { get; set; } = "";
		public bool gxTpr_Auttypeisena { get; set; }
		public DateTime gxTpr_Auttypecredate { get; set; } = DateTime.MinValue;
		public string gxTpr_Auttypecreuser { get; set; } = "";
		public DateTime gxTpr_Auttypeupddate { get; set; } = DateTime.MinValue;
		public int gxTpr_Repid { get; set; }
		public string gxTpr_Auttypename { get; set; } = "";
		public int gxTpr_Repid_Z { get; set; }
		public string gxTpr_Auttypename_Z { get; set; } = "";
		public string gxTpr_Auttypetype_Z { get; set; } = "";
		public string gxTpr_Auttypefunc_Z { get; set; } = "";
		public bool gxTpr_Auttypeisena_Z { get; set; }
		public string gxTpr_Auttypedsc_Z { get; set; } = "";
		public DateTime gxTpr_Auttypecredate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Auttypecreuser_Z { get; set; } = "";
		public DateTime gxTpr_Auttypeupddate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Auttypeupduser_Z { get; set; } = "";
		/// <summary>
		/// This is the only null flag in the type; the other fields, including Auttypeisena, have
		/// none.
		/// </summary>
		public short gxTpr_Auttypedsc_N { get; set; }
		/// <summary>
		/// Both child levels start as empty collections, so neither is null on a new instance.
		/// </summary>
		public GXBCCollection<SdtAuthenticationType_Property> gxTpr_Prop { get; set; } = new GXBCCollection<SdtAuthenticationType_Property>( );
		public GXBCCollection<SdtAuthenticationType_Language> gxTpr_Lng { get; set; } = new GXBCCollection<SdtAuthenticationType_Language>( );
	}
}
