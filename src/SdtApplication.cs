/*
 * Holds one Application row as auto-properties, with three child collections for its Numerator,
 * Property and Language levels. Load passes a repository id and an application id to the inherited
 * LoadKey, so reading by key is left to the base class. The class has no other logic beyond
 * defaults. Most fields have a _Z twin of the same type, and some also get a short _N flag, so
 * current value, previous value and null state travel together. Every string starts empty and
 * every date at DateTime.MinValue, so a fresh instance holds no null in those fields.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The Application business component as a structured type: the row that application_bc loads, checks
	/// and saves, with the previous values (_Z) and null flags (_N) it keeps between calls.
	/// </summary>
	public class SdtApplication : GxSilentTrnSdt
	{
		/// <summary>
		/// Neither constructor sets any property; all defaults come from the property initializers
		/// below.
		/// </summary>
		public SdtApplication( )
		{
		}

		/// <summary>
		/// Passes the caller's context to the base class; nothing else differs from the
		/// parameterless form.
		/// </summary>
		public SdtApplication( IGxContext context ) : base( context)
		{
		}

		/// <summary>
		/// The key is passed repository first, then application: RepId is an int and AppId a long,
		/// the same types as gxTpr_Repid and gxTpr_Appid. For example, Load(1, 42) hands LoadKey
		/// the key parts 1 and 42 in that order.
		/// </summary>
		public void Load( int RepId ,
		                  long AppId )
		{
			LoadKey( RepId, AppId);
		}

		/// <summary>
		/// Empty by default, and nothing in this class assigns it, so it only changes when set from
		/// outside.
		/// </summary>
		public string gxTpr_Mode { get; set; } = "";
		public int gxTpr_Apporder { get; set; }
		public string gxTpr_Appname { get; set; } = "";
		public string gxTpr_Appdsc { get; set; } = "";
		public long gxTpr_Appcurenvid { get; set; }
		public int gxTpr_Appcurenvorder { get; set; }
		public string gxTpr_Appcomname { get; set; } = "";
		public string gxTpr_Appcopyright { get; set; } = "";
		public long gxTpr_Appparappid { get; set; }
		public long gxTpr_Appbaseappid { get; set; }
		public string gxTpr_Appcliid { get; set; } = "";
		public string gxTpr_Appclisecret { get; set; } = "";
		/// <summary>
		/// DateTime.MinValue is the empty value for every date here, because a DateTime cannot be
		/// null. Whether the date counts as null is carried separately by gxTpr_Appclirevoked_N.
		/// </summary>
		public DateTime gxTpr_Appclirevoked { get; set; } = DateTime.MinValue;
		public bool gxTpr_Appcliallowremoteauth { get; set; }
		public bool gxTpr_Appcliallowgetuserroles { get; set; }
		public bool gxTpr_Appcliallowgetuseradditionaldata { get; set; }
		public string gxTpr_Appclilocalloginurl { get; set; } = "";
		public string gxTpr_Appclisitedomain { get; set; } = "";
		public string gxTpr_Appclisiteurl { get; set; } = "";
		public string gxTpr_Appcliimageurl { get; set; } = "";
		public string gxTpr_Appclienckey { get; set; } = "";
		public string gxTpr_Appcliuserguid { get; set; } = "";
		public string gxTpr_Appclidefprmguid { get; set; } = "";
		public long gxTpr_Apptypeid { get; set; }
		public string gxTpr_Appupduser { get; set; } = "";
		public string gxTpr_Appver { get; set; } = "";
		public string gxTpr_Appguid { get; set; } = "";
		public bool gxTpr_Appretmnuoptwithoutprm { get; set; }
		public bool gxTpr_Appaccessreqprm { get; set; }
		public bool gxTpr_Appisbaseapplication { get; set; }
		public bool gxTpr_Appcliaccessuniquebyuser { get; set; }
		public bool gxTpr_Appcliautoreganomymoususer { get; set; }
		public short gxTpr_Apptype { get; set; }
		public DateTime gxTpr_Appcredate { get; set; } = DateTime.MinValue;
		public string gxTpr_Appcreuser { get; set; } = "";
		public DateTime gxTpr_Appupddate { get; set; } = DateTime.MinValue;
		/// <summary>
		/// These are the two key fields, matching the parameters of Load. Unlike most other fields,
		/// they have no _N flag.
		/// </summary>
		public int gxTpr_Repid { get; set; }
		public long gxTpr_Appid { get; set; }
		/// <summary>
		/// Each _Z property repeats the type of its current-value twin: Repid_Z is an int, Appid_Z
		/// a long, and the dates start at DateTime.MinValue. Each pair can therefore be compared
		/// directly, for example Appname "A" against Appname_Z "B".
		/// </summary>
		public int gxTpr_Repid_Z { get; set; }
		public long gxTpr_Appid_Z { get; set; }
		public string gxTpr_Appguid_Z { get; set; } = "";
		public string gxTpr_Appver_Z { get; set; } = "";
		public string gxTpr_Appname_Z { get; set; } = "";
		public string gxTpr_Appdsc_Z { get; set; } = "";
		public long gxTpr_Appcurenvid_Z { get; set; }
		public int gxTpr_Appcurenvorder_Z { get; set; }
		public string gxTpr_Appcomname_Z { get; set; } = "";
		public string gxTpr_Appcopyright_Z { get; set; } = "";
		public long gxTpr_Appparappid_Z { get; set; }
		public long gxTpr_Appbaseappid_Z { get; set; }
		public bool gxTpr_Appretmnuoptwithoutprm_Z { get; set; }
		public bool gxTpr_Appaccessreqprm_Z { get; set; }
		public int gxTpr_Apporder_Z { get; set; }
		public bool gxTpr_Appisbaseapplication_Z { get; set; }
		public string gxTpr_Appcliid_Z { get; set; } = "";
		public string gxTpr_Appclisecret_Z { get; set; } = "";
		public bool gxTpr_Appcliaccessuniquebyuser_Z { get; set; }
		public DateTime gxTpr_Appclirevoked_Z { get; set; } = DateTime.MinValue;
		public bool gxTpr_Appcliallowremoteauth_Z { get; set; }
		public bool gxTpr_Appcliallowgetuserroles_Z { get; set; }
		public bool gxTpr_Appcliallowgetuseradditionaldata_Z { get; set; }
		public string gxTpr_Appclilocalloginurl_Z { get; set; } = "";
		public string gxTpr_Appclisitedomain_Z { get; set; } = "";
		public string gxTpr_Appclisiteurl_Z { get; set; } = "";
		public string gxTpr_Appcliimageurl_Z { get; set; } = "";
		public string gxTpr_Appclienckey_Z { get; set; } = "";
		public string gxTpr_Appcliuserguid_Z { get; set; } = "";
		public bool gxTpr_Appcliautoreganomymoususer_Z { get; set; }
		public string gxTpr_Appclidefprmguid_Z { get; set; } = "";
		public short gxTpr_Apptype_Z { get; set; }
		public long gxTpr_Apptypeid_Z { get; set; }
		public DateTime gxTpr_Appcredate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Appcreuser_Z { get; set; } = "";
		public DateTime gxTpr_Appupddate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Appupduser_Z { get; set; } = "";
		/// <summary>
		/// Null flags are shorts, not bools, and start at 0. Only some fields have one. Repid,
		/// Appid, Appguid, Appver, Apporder, Appcurenvorder, Appclienckey, Apptype and the boolean
		/// options other than the three Appcliallow fields have none.
		/// </summary>
		public short gxTpr_Appname_N { get; set; }
		public short gxTpr_Appdsc_N { get; set; }
		public short gxTpr_Appcurenvid_N { get; set; }
		public short gxTpr_Appcomname_N { get; set; }
		public short gxTpr_Appcopyright_N { get; set; }
		public short gxTpr_Appparappid_N { get; set; }
		public short gxTpr_Appbaseappid_N { get; set; }
		public short gxTpr_Appcliid_N { get; set; }
		public short gxTpr_Appclisecret_N { get; set; }
		public short gxTpr_Appclirevoked_N { get; set; }
		public short gxTpr_Appcliallowremoteauth_N { get; set; }
		public short gxTpr_Appcliallowgetuserroles_N { get; set; }
		public short gxTpr_Appcliallowgetuseradditionaldata_N { get; set; }
		public short gxTpr_Appclilocalloginurl_N { get; set; }
		public short gxTpr_Appclisitedomain_N { get; set; }
		public short gxTpr_Appclisiteurl_N { get; set; }
		public short gxTpr_Appcliimageurl_N { get; set; }
		public short gxTpr_Appcliuserguid_N { get; set; }
		public short gxTpr_Appclidefprmguid_N { get; set; }
		public short gxTpr_Apptypeid_N { get; set; }
		public short gxTpr_Appcredate_N { get; set; }
		public short gxTpr_Appcreuser_N { get; set; }
		public short gxTpr_Appupddate_N { get; set; }
		public short gxTpr_Appupduser_N { get; set; }
		/// <summary>
		/// Child levels start as empty collections rather than null, so rows can be added or
		/// counted on a new instance straight away. Each row type in them carries its own mode and
		/// Modified flag.
		/// </summary>
		public GXBCCollection<SdtApplication_Numerator> gxTpr_Num { get; set; } = new GXBCCollection<SdtApplication_Numerator>( );
		public GXBCCollection<SdtApplication_Property> gxTpr_Prop { get; set; } = new GXBCCollection<SdtApplication_Property>( );
		public GXBCCollection<SdtApplication_Language> gxTpr_Lng { get; set; } = new GXBCCollection<SdtApplication_Language>( );
	}
}
