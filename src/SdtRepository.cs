/*
 * Holds one repository row keyed by the int RepId: names, version strings, default role and policy
 * ids, user-registration requirement flags, timeouts, audit fields and three child collections.
 * Load passes RepId to the inherited LoadKey. Seven optional columns carry an _N short. The IsNull
 * helpers read only that flag, while the SetNull helper writes the flag and zeroes the value
 * together, which keeps the two in step.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The Repository business component as a structured type: the row that repository_bc loads, checks
	/// and saves, with the previous values (_Z) and null flags (_N) it keeps between calls.
	/// </summary>
	public class SdtRepository : GxSilentTrnSdt
	{
		/// <summary>
		/// The body is empty. Defaults come from the property initializers, including the three
		/// child collections, which are created whichever constructor runs.
		/// </summary>
		public SdtRepository( )
		{
		}

		public SdtRepository( IGxContext context ) : base( context)
		{
		}

		/// <summary>
		/// RepId is the only key part, unlike SdtOauthGrantUserApp, whose Load also needs
		/// OGUserAppCode.
		/// </summary>
		public void Load( int RepId )
		{
			LoadKey( RepId);
		}

		/// <summary>
		/// Returns true only when the flag is exactly 1, and the id is never read. A Repdefroleid
		/// of 0 with flag 0 reports not null; a flag of 1 reports null whatever the id holds.
		/// </summary>
		public bool gxTv_SdtRepository_Repdefroleid_IsNull( )
		{
			return ( gxTpr_Repdefroleid_N == 1 );
		}

		/// <summary>
		/// The same rule holds for the security policy id: only gxTpr_Repdefsecpolid_N equal to 1
		/// counts as null.
		/// </summary>
		public bool gxTv_SdtRepository_Repdefsecpolid_IsNull( )
		{
			return ( gxTpr_Repdefsecpolid_N == 1 );
		}

		/// <summary>
		/// Sets the flag and the value in one call. Example: with Repdefsecpolid 5 and flag 0,
		/// after this call the flag is 1, the id is 0, and gxTv_SdtRepository_Repdefsecpolid_IsNull
		/// returns true.
		/// </summary>
		public void gxTv_SdtRepository_Repdefsecpolid_SetNull( )
		{
			gxTpr_Repdefsecpolid_N = 1;
			// Zeroing the value keeps a stale id from surviving next to a null flag, so a later
			// read of gxTpr_Repdefsecpolid yields 0, not the old id.
			gxTpr_Repdefsecpolid = 0;
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Repver { get; set; } = "";
		public string gxTpr_Repupg { get; set; } = "";
		public string gxTpr_Repnamespace { get; set; } = "";
		public string gxTpr_Repname { get; set; } = "";
		public string gxTpr_Repdsc { get; set; } = "";
		public string gxTpr_Repdefauttypename { get; set; } = "";
		public string gxTpr_Repuserremmetype { get; set; } = "";
		/// <summary>
		/// This timeout is a short, so it holds at most 32767; the other members named as timeouts
		/// below are ints.
		/// </summary>
		public short gxTpr_Repuserremmetimeout { get; set; }
		public string gxTpr_Repuseremailsecadm { get; set; } = "";
		public bool gxTpr_Repcanreguser { get; set; }
		public bool gxTpr_Repgiveanoses { get; set; }
		public string gxTpr_Repanouserguid { get; set; } = "";
		/// <summary>
		/// Repanousersdroleid and Repdefroleid are longs while Repdefsecpolid is an int. Copying a
		/// role id into the policy id needs an explicit narrowing cast.
		/// </summary>
		public long gxTpr_Repanousersdroleid { get; set; }
		public long gxTpr_Repdefroleid { get; set; }
		public int gxTpr_Repdefsecpolid { get; set; }
		public string gxTpr_Repupduser { get; set; } = "";
		public string gxTpr_Repguid { get; set; } = "";
		public string gxTpr_Repuseridentification { get; set; } = "";
		public bool gxTpr_Repallowoauthaccess { get; set; }
		public string gxTpr_Repgenaud { get; set; } = "";
		public string gxTpr_Repgensessta { get; set; } = "";
		public bool gxTpr_Repuseremailunique { get; set; }
		public bool gxTpr_Repkeepsesonlyoriip { get; set; }
		public string gxTpr_Repuseracttype { get; set; } = "";
		public int gxTpr_Repuseracttimeout { get; set; }
		public int gxTpr_Repuserrecpwdkeytimeout { get; set; }
		public short gxTpr_Repuserchrminlog { get; set; }
		public short gxTpr_Repuserattloglockuser { get; set; }
		public short gxTpr_Repuserattloglocksession { get; set; }
		public int gxTpr_Repusersessioncachetimeout { get; set; }
		public int gxTpr_Repusertimetounblock { get; set; }
		/// <summary>
		/// The Repuserreq flags start false like every bool here. Each is a separate column with
		/// its own _Z copy.
		/// </summary>
		public bool gxTpr_Repuserreqpwd { get; set; }
		public bool gxTpr_Repuserreqemail { get; set; }
		public bool gxTpr_Repuserreqfirstname { get; set; }
		public bool gxTpr_Repuserreqlastname { get; set; }
		public bool gxTpr_Repuserreqbir { get; set; }
		public bool gxTpr_Repuserreqgen { get; set; }
		public bool gxTpr_Repuserreqphone { get; set; }
		public bool gxTpr_Repuserreqaddress { get; set; }
		public bool gxTpr_Repuserreqcity { get; set; }
		public bool gxTpr_Repuserreqstate { get; set; }
		public bool gxTpr_Repuserreqcountry { get; set; }
		public bool gxTpr_Repuserreqpostcode { get; set; }
		public bool gxTpr_Repuserreqlng { get; set; }
		public bool gxTpr_Repuserreqtimezone { get; set; }
		public bool gxTpr_Repuserreqphoto { get; set; }
		/// <summary>
		/// Dates start at DateTime.MinValue because a DateTime cannot be null.
		/// </summary>
		public DateTime gxTpr_Repcredate { get; set; } = DateTime.MinValue;
		public string gxTpr_Repcreuser { get; set; } = "";
		public DateTime gxTpr_Repupddate { get; set; } = DateTime.MinValue;
		/// <summary>
		/// This is the key column, but Load takes the key as a parameter and does not read this
		/// property.
		/// </summary>
		public int gxTpr_Repid { get; set; }
		/// <summary>
		/// The _Z members are independent properties with the same defaults as their current
		/// values; assigning a current value never updates its _Z copy.
		/// </summary>
		public int gxTpr_Repid_Z { get; set; }
		public string gxTpr_Repguid_Z { get; set; } = "";
		public string gxTpr_Repver_Z { get; set; } = "";
		public string gxTpr_Repupg_Z { get; set; } = "";
		public string gxTpr_Repnamespace_Z { get; set; } = "";
		public string gxTpr_Repname_Z { get; set; } = "";
		public string gxTpr_Repdsc_Z { get; set; } = "";
		public string gxTpr_Repdefauttypename_Z { get; set; } = "";
		public string gxTpr_Repuseridentification_Z { get; set; } = "";
		public bool gxTpr_Repallowoauthaccess_Z { get; set; }
		public string gxTpr_Repgenaud_Z { get; set; } = "";
		public string gxTpr_Repgensessta_Z { get; set; } = "";
		public bool gxTpr_Repuseremailunique_Z { get; set; }
		public bool gxTpr_Repkeepsesonlyoriip_Z { get; set; }
		public string gxTpr_Repuseracttype_Z { get; set; } = "";
		public int gxTpr_Repuseracttimeout_Z { get; set; }
		public string gxTpr_Repuserremmetype_Z { get; set; } = "";
		public short gxTpr_Repuserremmetimeout_Z { get; set; }
		public int gxTpr_Repuserrecpwdkeytimeout_Z { get; set; }
		public short gxTpr_Repuserchrminlog_Z { get; set; }
		public short gxTpr_Repuserattloglockuser_Z { get; set; }
		public short gxTpr_Repuserattloglocksession_Z { get; set; }
		public int gxTpr_Repusersessioncachetimeout_Z { get; set; }
		public string gxTpr_Repuseremailsecadm_Z { get; set; } = "";
		public int gxTpr_Repusertimetounblock_Z { get; set; }
		public bool gxTpr_Repcanreguser_Z { get; set; }
		public bool gxTpr_Repgiveanoses_Z { get; set; }
		public string gxTpr_Repanouserguid_Z { get; set; } = "";
		public long gxTpr_Repanousersdroleid_Z { get; set; }
		public long gxTpr_Repdefroleid_Z { get; set; }
		public int gxTpr_Repdefsecpolid_Z { get; set; }
		public bool gxTpr_Repuserreqpwd_Z { get; set; }
		public bool gxTpr_Repuserreqemail_Z { get; set; }
		public bool gxTpr_Repuserreqfirstname_Z { get; set; }
		public bool gxTpr_Repuserreqlastname_Z { get; set; }
		public bool gxTpr_Repuserreqbir_Z { get; set; }
		public bool gxTpr_Repuserreqgen_Z { get; set; }
		public bool gxTpr_Repuserreqphone_Z { get; set; }
		public bool gxTpr_Repuserreqaddress_Z { get; set; }
		public bool gxTpr_Repuserreqcity_Z { get; set; }
		public bool gxTpr_Repuserreqstate_Z { get; set; }
		public bool gxTpr_Repuserreqcountry_Z { get; set; }
		public bool gxTpr_Repuserreqpostcode_Z { get; set; }
		public bool gxTpr_Repuserreqlng_Z { get; set; }
		public bool gxTpr_Repuserreqtimezone_Z { get; set; }
		public bool gxTpr_Repuserreqphoto_Z { get; set; }
		public DateTime gxTpr_Repcredate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Repcreuser_Z { get; set; } = "";
		public DateTime gxTpr_Repupddate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Repupduser_Z { get; set; } = "";
		/// <summary>
		/// Only seven columns have an _N flag, all shorts starting at 0. Only Repdefroleid and
		/// Repdefsecpolid have IsNull helpers, and only Repdefsecpolid has a SetNull helper.
		/// </summary>
		public short gxTpr_Repdsc_N { get; set; }
		public short gxTpr_Repdefauttypename_N { get; set; }
		public short gxTpr_Repuseremailsecadm_N { get; set; }
		public short gxTpr_Repanouserguid_N { get; set; }
		public short gxTpr_Repanousersdroleid_N { get; set; }
		/// <summary>
		/// gxTv_SdtRepository_Repdefroleid_IsNull reads this flag. Setting it to 1 directly leaves
		/// gxTpr_Repdefroleid unchanged, since no helper here zeroes that id.
		/// </summary>
		public short gxTpr_Repdefroleid_N { get; set; }
		/// <summary>
		/// The Repdefsecpolid IsNull helper reads this flag and its SetNull helper writes it. Any
		/// value other than 1, such as 2, reports not null.
		/// </summary>
		public short gxTpr_Repdefsecpolid_N { get; set; }
		/// <summary>
		/// The three child collections are created by their initializers without a context.
		/// gxTpr_Num, gxTpr_Prop and gxTpr_Lng are therefore empty but not null right after either
		/// constructor, and entries can be added directly.
		/// </summary>
		public GXBCCollection<SdtRepository_Numerator> gxTpr_Num { get; set; } = new GXBCCollection<SdtRepository_Numerator>( );
		public GXBCCollection<SdtRepository_Property> gxTpr_Prop { get; set; } = new GXBCCollection<SdtRepository_Property>( );
		public GXBCCollection<SdtRepository_Language> gxTpr_Lng { get; set; } = new GXBCCollection<SdtRepository_Language>( );
	}
}
