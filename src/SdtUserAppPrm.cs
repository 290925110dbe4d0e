/*
 * Holds one UserAppPrm row in memory: a five-part key (RepId, UserGUID, AppId, AppPrmGUID,
 * UserAppPrmToken), name, description and type fields, audit stamps, a _Z copy of each data field,
 * _N flags for five fields and a Prop collection of SdtUserAppPrm_Property rows. Load passes the
 * key to the base class's LoadKey, and all other access goes straight through the properties. On a
 * new instance the strings are empty, the dates are DateTime.MinValue, and the numbers and
 * Userappprminh are 0 or false.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The UserAppPrm business component as a structured type: the row that userappprm_bc loads, checks
	/// and saves, with the previous values (_Z) and null flags (_N) it keeps between calls.
	/// </summary>
	public class SdtUserAppPrm : GxSilentTrnSdt
	{
		public SdtUserAppPrm( )
		{
		}

		public SdtUserAppPrm( IGxContext context ) : base( context)
		{
		}

		/// <summary>
		/// The arguments go to LoadKey in declaration order; UserGUID, AppPrmGUID and
		/// UserAppPrmToken are all strings, and an int passed as AppId converts to long implicitly,
		/// so a call site that mixes them up still compiles.
		/// </summary>
		public void Load( int RepId ,
		                  string UserGUID ,
		                  long AppId ,
		                  string AppPrmGUID ,
		                  string UserAppPrmToken )
		{
			LoadKey( RepId, UserGUID, AppId, AppPrmGUID, UserAppPrmToken);
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Appprmname { get; set; } = "";
		public string gxTpr_Appprmdsc { get; set; } = "";
		public string gxTpr_Userappprmtype { get; set; } = "";
		public bool gxTpr_Userappprminh { get; set; }
		public DateTime gxTpr_Userappprmupddate { get; set; } = DateTime.MinValue;
		public string gxTpr_Userappprmupduser { get; set; } = "";
		public DateTime gxTpr_Userappprmcredate { get; set; } = DateTime.MinValue;
		public string gxTpr_Userappprmcreuser { get; set; } = "";
		public int gxTpr_Repid { get; set; }
		public string gxTpr_Userguid { get; set; } = "";
		public long gxTpr_Appid { get; set; }
		public string gxTpr_Appprmguid { get; set; } = "";
		public string gxTpr_Userappprmtoken { get; set; } = "";
		public int gxTpr_Repid_Z { get; set; }
		public string gxTpr_Userguid_Z { get; set; } = "";
		public long gxTpr_Appid_Z { get; set; }
		public string gxTpr_Appprmguid_Z { get; set; } = "";
		public string gxTpr_Appprmname_Z { get; set; } = "";
		public string gxTpr_Appprmdsc_Z { get; set; } = "";
		public string gxTpr_Userappprmtoken_Z { get; set; } = "";
		public string gxTpr_Userappprmtype_Z { get; set; } = "";
		public bool gxTpr_Userappprminh_Z { get; set; }
		public DateTime gxTpr_Userappprmcredate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Userappprmcreuser_Z { get; set; } = "";
		public DateTime gxTpr_Userappprmupddate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Userappprmupduser_Z { get; set; } = "";
		/// <summary>
		/// Only Appprmdsc and the four audit stamps have _N flags; the key fields, Appprmname,
		/// Userappprmtype and Userappprminh have none.
		/// </summary>
		public short gxTpr_Appprmdsc_N { get; set; }
		public short gxTpr_Userappprmcredate_N { get; set; }
		public short gxTpr_Userappprmcreuser_N { get; set; }
		public short gxTpr_Userappprmupddate_N { get; set; }
		public short gxTpr_Userappprmupduser_N { get; set; }
		public GXBCCollection<SdtUserAppPrm_Property> gxTpr_Prop { get; set; } = new GXBCCollection<SdtUserAppPrm_Property>( );
	}
}
