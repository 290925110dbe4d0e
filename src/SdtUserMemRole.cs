/*
 * Carries one user's membership in a repository role, with the role's copied name, description,
 * external id and security policy, plus audit stamps and a Property child collection. The key is
 * user GUID, repository and role id. It has the same shape as SdtUserMemAppRole but without the
 * application id and without a Rest level. Load passes its three key values to the base LoadKey.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The UserMemRole business component as a structured type: the row that usermemrole_bc loads, checks
	/// and saves, with the previous values (_Z) and null flags (_N) it keeps between calls.
	/// </summary>
	public class SdtUserMemRole : GxSilentTrnSdt
	{
		public SdtUserMemRole( )
		{
		}

		public SdtUserMemRole( IGxContext context ) : base( context)
		{
		}

		/// <summary>
		/// The key order is user GUID, repository id, role id, matching the gxTpr_Userguid,
		/// gxTpr_Repid and gxTpr_Usermemroleroleid properties.
		/// </summary>
		public void Load( string UserGUID ,
		                  int RepId ,
		                  long UserMemRoleRoleId )
		{
			LoadKey( UserGUID, RepId, UserMemRoleRoleId);
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Usermemroleroleguid { get; set; } = "";
		public string gxTpr_Usermemroleroledsc { get; set; } = "";
		public string gxTpr_Usermemroleroleextid { get; set; } = "";
		public string gxTpr_Usermemrolerolename { get; set; } = "";
		public int gxTpr_Usermemrolerolesecpolid { get; set; }
		public DateTime gxTpr_Usermemroleupddate { get; set; } = DateTime.MinValue;
		public string gxTpr_Usermemroleupduser { get; set; } = "";
		public DateTime gxTpr_Usermemrolecredate { get; set; } = DateTime.MinValue;
		public string gxTpr_Usermemrolecreuser { get; set; } = "";
		public string gxTpr_Userguid { get; set; } = "";
		public int gxTpr_Repid { get; set; }
		public long gxTpr_Usermemroleroleid { get; set; }
		public string gxTpr_Userguid_Z { get; set; } = "";
		public int gxTpr_Repid_Z { get; set; }
		public long gxTpr_Usermemroleroleid_Z { get; set; }
		public string gxTpr_Usermemroleroleguid_Z { get; set; } = "";
		public string gxTpr_Usermemroleroledsc_Z { get; set; } = "";
		public string gxTpr_Usermemroleroleextid_Z { get; set; } = "";
		public string gxTpr_Usermemrolerolename_Z { get; set; } = "";
		public int gxTpr_Usermemrolerolesecpolid_Z { get; set; }
		public DateTime gxTpr_Usermemrolecredate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Usermemrolecreuser_Z { get; set; } = "";
		public DateTime gxTpr_Usermemroleupddate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Usermemroleupduser_Z { get; set; } = "";
		/// <summary>
		/// As in SdtUserMemAppRole, the role GUID and the three key fields have no _N flag, while
		/// the other eight fields do.
		/// </summary>
		public short gxTpr_Usermemroleroledsc_N { get; set; }
		public short gxTpr_Usermemroleroleextid_N { get; set; }
		public short gxTpr_Usermemrolerolename_N { get; set; }
		public short gxTpr_Usermemrolerolesecpolid_N { get; set; }
		public short gxTpr_Usermemrolecredate_N { get; set; }
		public short gxTpr_Usermemrolecreuser_N { get; set; }
		public short gxTpr_Usermemroleupddate_N { get; set; }
		public short gxTpr_Usermemroleupduser_N { get; set; }
		/// <summary>
		/// Created eagerly without a context, so the collection is non-null from construction.
		/// </summary>
		public GXBCCollection<SdtUserMemRole_Property> gxTpr_Prop { get; set; } = new GXBCCollection<SdtUserMemRole_Property>( );
	}
}
