/*
 * Carries one user's membership in a role within an application, with the role's copied details,
 * audit stamps, and Property and Rest child rows. The key is user GUID, repository, application
 * and role. Load hands that key to the GxSilentTrnSdt base's LoadKey, and callers then read or
 * edit the gxTpr_ properties.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The UserMemAppRole business component as a structured type: the row that usermemapprole_bc loads, checks
	/// and saves, with the previous values (_Z) and null flags (_N) it keeps between calls.
	/// </summary>
	public class SdtUserMemAppRole : GxSilentTrnSdt
	{
		public SdtUserMemAppRole( )
		{
		}

		public SdtUserMemAppRole( IGxContext context ) : base( context)
		{
		}

		/// <summary>
		/// The key order is user GUID, repository id, application id, role id. The two long ids
		/// share a type, so the compiler will not catch them swapped.
		/// </summary>
		public void Load( string UserGUID ,
		                  int RepId ,
		                  long UserMemAppRoleAppId ,
		                  long UserMemAppRoleRoleId )
		{
			LoadKey( UserGUID, RepId, UserMemAppRoleAppId, UserMemAppRoleRoleId);
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Usermemapproleroleguid { get; set; } = "";
		public string gxTpr_Usermemapproleroleextid { get; set; } = "";
		public string gxTpr_Usermemapprolerolename { get; set; } = "";
		public string gxTpr_Usermemapproleroledsc { get; set; } = "";
		public int gxTpr_Usermemapprolerolesecpolid { get; set; }
		/// <summary>
		/// DateTime fields start at DateTime.MinValue, so an unset date reads as year 1 rather than
		/// as a missing value.
		/// </summary>
		public DateTime gxTpr_Usermemapproleupddate { get; set; } = DateTime.MinValue;
		public string gxTpr_Usermemapproleupduser { get; set; } = "";
		public DateTime gxTpr_Usermemapprolecredate { get; set; } = DateTime.MinValue;
		public string gxTpr_Usermemapprolecreuser { get; set; } = "";
		/// <summary>
		/// Userguid, Repid, Usermemapproleappid and Usermemapproleroleid are the four values Load
		/// passes. Each has a _Z twin below but no _N flag here.
		/// </summary>
		public string gxTpr_Userguid { get; set; } = "";
		public int gxTpr_Repid { get; set; }
		public long gxTpr_Usermemapproleappid { get; set; }
		public long gxTpr_Usermemapproleroleid { get; set; }
		public string gxTpr_Userguid_Z { get; set; } = "";
		public int gxTpr_Repid_Z { get; set; }
		public long gxTpr_Usermemapproleappid_Z { get; set; }
		public long gxTpr_Usermemapproleroleid_Z { get; set; }
		public string gxTpr_Usermemapproleroleguid_Z { get; set; } = "";
		public string gxTpr_Usermemapproleroleextid_Z { get; set; } = "";
		public string gxTpr_Usermemapprolerolename_Z { get; set; } = "";
		public string gxTpr_Usermemapproleroledsc_Z { get; set; } = "";
		public int gxTpr_Usermemapprolerolesecpolid_Z { get; set; }
		public DateTime gxTpr_Usermemapprolecredate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Usermemapprolecreuser_Z { get; set; } = "";
		public DateTime gxTpr_Usermemapproleupddate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Usermemapproleupduser_Z { get; set; } = "";
		/// <summary>
		/// Only the eight non-key role and audit fields have _N flags. Usermemapproleroleguid has
		/// none.
		/// </summary>
		public short gxTpr_Usermemapproleroleextid_N { get; set; }
		public short gxTpr_Usermemapprolerolename_N { get; set; }
		public short gxTpr_Usermemapproleroledsc_N { get; set; }
		public short gxTpr_Usermemapprolerolesecpolid_N { get; set; }
		public short gxTpr_Usermemapprolecredate_N { get; set; }
		public short gxTpr_Usermemapprolecreuser_N { get; set; }
		public short gxTpr_Usermemapproleupddate_N { get; set; }
		public short gxTpr_Usermemapproleupduser_N { get; set; }
		/// <summary>
		/// Both child collections are created when the object is built, so gxTpr_Prop and
		/// gxTpr_Rest stay non-null until a caller assigns null.
		/// </summary>
		public GXBCCollection<SdtUserMemAppRole_Property> gxTpr_Prop { get; set; } = new GXBCCollection<SdtUserMemAppRole_Property>( );
		public GXBCCollection<SdtUserMemAppRole_Rest> gxTpr_Rest { get; set; } = new GXBCCollection<SdtUserMemAppRole_Rest>( );
	}
}
