/*
 * Holds one User row in memory as plain auto-properties: login, name, email, address and many
 * other fields, audit stamps, a _Z copy of nearly every field, _N flags for many of them, and an
 * Attribute collection of SdtUser_Attribute rows. Load is the only method; it takes a single key,
 * UserGUID, and passes it to the base class's LoadKey. Every string starts empty, every DateTime
 * at DateTime.MinValue and the Attribute collection empty, while shorts start at 0 and bools at
 * false because they have no initializer.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The User business component as a structured type: the row that user_bc loads, checks
	/// and saves, with the previous values (_Z) and null flags (_N) it keeps between calls.
	/// </summary>
	public class SdtUser : GxSilentTrnSdt
	{
		/// <summary>
		/// Neither constructor sets anything itself; the property initializers supply every
		/// default, and the second constructor also passes its context to the base class.
		/// </summary>
		public SdtUser( )
		{
		}

		public SdtUser( IGxContext context ) : base( context)
		{
		}

		/// <summary>
		/// Takes the whole key as one string and forwards it to LoadKey unchanged, with no checks
		/// of its own.
		/// </summary>
		public void Load( string UserGUID )
		{
			LoadKey( UserGUID);
		}

		/// <summary>
		/// Mode has neither a _Z copy nor an _N flag, and it starts empty.
		/// </summary>
		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Username { get; set; } = "";
		public string gxTpr_Userupduser { get; set; } = "";
		public string gxTpr_Userlogin { get; set; } = "";
		public string gxTpr_Usernamespace { get; set; } = "";
		public string gxTpr_Userauttypename { get; set; } = "";
		public string gxTpr_Userextid { get; set; } = "";
		public string gxTpr_Useremail { get; set; } = "";
		/// <summary>
		/// Userpwd and Userpwdencryption are independent strings that this class never sets from
		/// each other; Userpwd has a _Z copy but no _N flag, while Userpwdencryption has both.
		/// </summary>
		public string gxTpr_Userpwd { get; set; } = "";
		public string gxTpr_Userfirstname { get; set; } = "";
		public string gxTpr_Userlastname { get; set; } = "";
		/// <summary>
		/// DateTime is not nullable here, so each date starts at DateTime.MinValue; where a date
		/// can be null, its _N flag is the separate marker, and Userbirthday has one.
		/// </summary>
		public DateTime gxTpr_Userbirthday { get; set; } = DateTime.MinValue;
		/// <summary>
		/// Userphoto is the one data field without a _Z copy, while its companion Userphoto_gxi has
		/// one; both fields have an _N flag.
		/// </summary>
		public string gxTpr_Userphoto { get; set; } = "";
		public string gxTpr_Userphoto_gxi { get; set; } = "";
		public string gxTpr_Userurlimage { get; set; } = "";
		public string gxTpr_Userurlprof { get; set; } = "";
		public string gxTpr_Userphone { get; set; } = "";
		public string gxTpr_Useraddress { get; set; } = "";
		public string gxTpr_Useraddress2 { get; set; } = "";
		public string gxTpr_Usercity { get; set; } = "";
		public string gxTpr_Userstate { get; set; } = "";
		public string gxTpr_Countryid { get; set; } = "";
		public string gxTpr_Userpostcode { get; set; } = "";
		public string gxTpr_Userlng { get; set; } = "";
		public string gxTpr_Usertimezone { get; set; } = "";
		/// <summary>
		/// Userblklastdate and Userisblk are separate properties, and setting one does not change
		/// the other in this class.
		/// </summary>
		public DateTime gxTpr_Userblklastdate { get; set; } = DateTime.MinValue;
		public string gxTpr_Useractkey { get; set; } = "";
		public DateTime gxTpr_Useractdate { get; set; } = DateTime.MinValue;
		public string gxTpr_Userrecpwdkey { get; set; } = "";
		public DateTime gxTpr_Userrecpwdkeyexp { get; set; } = DateTime.MinValue;
		/// <summary>
		/// These shorts have no initializer, so they start at 0 like every other short in the
		/// class, and the type caps them at 32767.
		/// </summary>
		public short gxTpr_Userrecpwdkeydailynumber { get; set; }
		public short gxTpr_Userrecpwdkeymonthnumber { get; set; }
		public DateTime gxTpr_Userrecpwdkeylastdate { get; set; } = DateTime.MinValue;
		public DateTime gxTpr_Userdatelastauth { get; set; } = DateTime.MinValue;
		public string gxTpr_Userdatareqcompletekey { get; set; } = "";
		public string gxTpr_Userpwdencryption { get; set; } = "";
		/// <summary>
		/// Userenabletwofactorauth and Usertotpenable are the only bools with an _N flag; the other
		/// bools, such as Userisblk and Userisact, have none.
		/// </summary>
		public bool gxTpr_Userenabletwofactorauth { get; set; }
		public short gxTpr_Userotpnumberlocked { get; set; }
		public DateTime gxTpr_Userotplastlockeddate { get; set; } = DateTime.MinValue;
		public short gxTpr_Userotpdailynumbercodes { get; set; }
		public DateTime gxTpr_Userotplastdaterequestcode { get; set; } = DateTime.MinValue;
		public short gxTpr_Userotpfailedattempts { get; set; }
		public bool gxTpr_Usertotpenable { get; set; }
		/// <summary>
		/// Usertotpsecretkey is an ordinary string property; this class stores it, its _Z copy and
		/// its _N flag as given, with no transformation.
		/// </summary>
		public string gxTpr_Usertotpsecretkey { get; set; } = "";
		public short gxTpr_Userfailedloginattempts { get; set; }
		public DateTime gxTpr_Userlastfailedloginattempt { get; set; } = DateTime.MinValue;
		/// <summary>
		/// Userupddate, Usercreuser, Usercredate and Userupduser are plain settable properties that
		/// this class never assigns, so they stay at their defaults until a caller or the base
		/// class sets them.
		/// </summary>
		public DateTime gxTpr_Userupddate { get; set; } = DateTime.MinValue;
		public string gxTpr_Usercreuser { get; set; } = "";
		public string gxTpr_Usergender { get; set; } = "";
		public bool gxTpr_Usernotrcvinf { get; set; }
		public bool gxTpr_Userisblk { get; set; }
		public bool gxTpr_Userisact { get; set; }
		public bool gxTpr_Usernotchgpwd { get; set; }
		public bool gxTpr_Userchgpwdnexlog { get; set; }
		public bool gxTpr_Userpwdnevexp { get; set; }
		public DateTime gxTpr_Userdatelastchgpwd { get; set; } = DateTime.MinValue;
		public bool gxTpr_Userdatareqcomplete { get; set; }
		public bool gxTpr_Userisdevice { get; set; }
		public bool gxTpr_Userisdlt { get; set; }
		public DateTime gxTpr_Usercredate { get; set; } = DateTime.MinValue;
		/// <summary>
		/// Userguid shares its name with Load's UserGUID argument; it has a _Z copy but no _N flag.
		/// </summary>
		public string gxTpr_Userguid { get; set; } = "";
		/// <summary>
		/// The _Z block mirrors each data field above with the same type and default, except Mode,
		/// Userphoto and the Attribute collection, and it does not follow the order of the fields
		/// it copies.
		/// </summary>
		public string gxTpr_Userguid_Z { get; set; } = "";
		public string gxTpr_Usernamespace_Z { get; set; } = "";
		public string gxTpr_Userauttypename_Z { get; set; } = "";
		public string gxTpr_Username_Z { get; set; } = "";
		public string gxTpr_Userlogin_Z { get; set; } = "";
		public string gxTpr_Userextid_Z { get; set; } = "";
		public string gxTpr_Useremail_Z { get; set; } = "";
		public string gxTpr_Userpwd_Z { get; set; } = "";
		public string gxTpr_Userfirstname_Z { get; set; } = "";
		public string gxTpr_Userlastname_Z { get; set; } = "";
		public DateTime gxTpr_Userbirthday_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Usergender_Z { get; set; } = "";
		public string gxTpr_Userurlimage_Z { get; set; } = "";
		public string gxTpr_Userurlprof_Z { get; set; } = "";
		public string gxTpr_Userphone_Z { get; set; } = "";
		public string gxTpr_Useraddress_Z { get; set; } = "";
		public string gxTpr_Useraddress2_Z { get; set; } = "";
		public string gxTpr_Usercity_Z { get; set; } = "";
		public string gxTpr_Userstate_Z { get; set; } = "";
		public string gxTpr_Countryid_Z { get; set; } = "";
		public string gxTpr_Userpostcode_Z { get; set; } = "";
		public string gxTpr_Userlng_Z { get; set; } = "";
		public string gxTpr_Usertimezone_Z { get; set; } = "";
		public bool gxTpr_Usernotrcvinf_Z { get; set; }
		public bool gxTpr_Userisblk_Z { get; set; }
		public DateTime gxTpr_Userblklastdate_Z { get; set; } = DateTime.MinValue;
		public bool gxTpr_Userisact_Z { get; set; }
		public string gxTpr_Useractkey_Z { get; set; } = "";
		public DateTime gxTpr_Useractdate_Z { get; set; } = DateTime.MinValue;
		public bool gxTpr_Usernotchgpwd_Z { get; set; }
		public bool gxTpr_Userchgpwdnexlog_Z { get; set; }
		public bool gxTpr_Userpwdnevexp_Z { get; set; }
		public string gxTpr_Userrecpwdkey_Z { get; set; } = "";
		public DateTime gxTpr_Userrecpwdkeyexp_Z { get; set; } = DateTime.MinValue;
		public short gxTpr_Userrecpwdkeydailynumber_Z { get; set; }
		public short gxTpr_Userrecpwdkeymonthnumber_Z { get; set; }
		public DateTime gxTpr_Userrecpwdkeylastdate_Z { get; set; } = DateTime.MinValue;
		public DateTime gxTpr_Userdatelastchgpwd_Z { get; set; } = DateTime.MinValue;
		public DateTime gxTpr_Userdatelastauth_Z { get; set; } = DateTime.MinValue;
		public bool gxTpr_Userdatareqcomplete_Z { get; set; }
		public string gxTpr_Userdatareqcompletekey_Z { get; set; } = "";
		public bool gxTpr_Userisdevice_Z { get; set; }
		public bool gxTpr_Userisdlt_Z { get; set; }
		public string gxTpr_Userpwdencryption_Z { get; set; } = "";
		public bool gxTpr_Userenabletwofactorauth_Z { get; set; }
		public short gxTpr_Userotpnumberlocked_Z { get; set; }
		public DateTime gxTpr_Userotplastlockeddate_Z { get; set; } = DateTime.MinValue;
		public short gxTpr_Userotpdailynumbercodes_Z { get; set; }
		public DateTime gxTpr_Userotplastdaterequestcode_Z { get; set; } = DateTime.MinValue;
		public short gxTpr_Userotpfailedattempts_Z { get; set; }
		public bool gxTpr_Usertotpenable_Z { get; set; }
		public string gxTpr_Usertotpsecretkey_Z { get; set; } = "";
		public short gxTpr_Userfailedloginattempts_Z { get; set; }
		public DateTime gxTpr_Userlastfailedloginattempt_Z { get; set; } = DateTime.MinValue;
		public DateTime gxTpr_Usercredate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Usercreuser_Z { get; set; } = "";
		public DateTime gxTpr_Userupddate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Userupduser_Z { get; set; } = "";
		public string gxTpr_Userphoto_gxi_Z { get; set; } = "";
		/// <summary>
		/// The _N flags are shorts that start at 0; Userguid, Username, Userlogin, Useremail,
		/// Userpwd, Usergender, Usernamespace and most bools have no flag.
		/// </summary>
		public short gxTpr_Userextid_N { get; set; }
		public short gxTpr_Userfirstname_N { get; set; }
		public short gxTpr_Userlastname_N { get; set; }
		public short gxTpr_Userbirthday_N { get; set; }
		public short gxTpr_Userphoto_N { get; set; }
		public short gxTpr_Userurlimage_N { get; set; }
		public short gxTpr_Userurlprof_N { get; set; }
		public short gxTpr_Userphone_N { get; set; }
		public short gxTpr_Useraddress_N { get; set; }
		public short gxTpr_Useraddress2_N { get; set; }
		public short gxTpr_Usercity_N { get; set; }
		public short gxTpr_Userstate_N { get; set; }
		public short gxTpr_Countryid_N { get; set; }
		public short gxTpr_Userpostcode_N { get; set; }
		public short gxTpr_Userlng_N { get; set; }
		public short gxTpr_Usertimezone_N { get; set; }
		public short gxTpr_Userblklastdate_N { get; set; }
		public short gxTpr_Useractkey_N { get; set; }
		public short gxTpr_Useractdate_N { get; set; }
		public short gxTpr_Userrecpwdkey_N { get; set; }
		public short gxTpr_Userrecpwdkeyexp_N { get; set; }
		public short gxTpr_Userrecpwdkeydailynumber_N { get; set; }
		public short gxTpr_Userrecpwdkeymonthnumber_N { get; set; }
		public short gxTpr_Userrecpwdkeylastdate_N { get; set; }
		public short gxTpr_Userdatelastchgpwd_N { get; set; }
		public short gxTpr_Userdatelastauth_N { get; set; }
		public short gxTpr_Userdatareqcompletekey_N { get; set; }
		public short gxTpr_Userpwdencryption_N { get; set; }
		public short gxTpr_Userenabletwofactorauth_N { get; set; }
		public short gxTpr_Userotpnumberlocked_N { get; set; }
		public short gxTpr_Userotplastlockeddate_N { get; set; }
		public short gxTpr_Userotpdailynumbercodes_N { get; set; }
		public short gxTpr_Userotplastdaterequestcode_N { get; set; }
		public short gxTpr_Userotpfailedattempts_N { get; set; }
		public short gxTpr_Usertotpenable_N { get; set; }
		public short gxTpr_Usertotpsecretkey_N { get; set; }
		public short gxTpr_Userfailedloginattempts_N { get; set; }
		public short gxTpr_Userlastfailedloginattempt_N { get; set; }
		public short gxTpr_Usercredate_N { get; set; }
		public short gxTpr_Usercreuser_N { get; set; }
		public short gxTpr_Userupddate_N { get; set; }
		public short gxTpr_Userupduser_N { get; set; }
		public short gxTpr_Userphoto_gxi_N { get; set; }
		/// <summary>
		/// Attribute starts as an empty collection of SdtUser_Attribute rows and has no _Z copy or
		/// _N flag of its own.
		/// </summary>
		public GXBCCollection<SdtUser_Attribute> gxTpr_Attribute { get; set; } = new GXBCCollection<SdtUser_Attribute>( );
	}
}
