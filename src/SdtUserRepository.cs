/*
 * Carries a user's settings within one repository, keyed by user GUID and repository id. It holds
 * the security policy, main role, Userrepqstuserid and Userreprecpwdans values, audit stamps and a
 * Prop child collection. Load passes the two-part key to the base LoadKey. The two SetNull helpers
 * clear the main role and security policy ids.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The UserRepository business component as a structured type: the row that userrepository_bc loads, checks
	/// and saves, with the previous values (_Z) and null flags (_N) it keeps between calls.
	/// </summary>
	public class SdtUserRepository : GxSilentTrnSdt
	{
		public SdtUserRepository( )
		{
		}

		public SdtUserRepository( IGxContext context ) : base( context)
		{
		}

		public void Load( string UserGUID ,
		                  int RepId )
		{
			LoadKey( UserGUID, RepId);
		}

		/// <summary>
		/// Sets the null flag to 1 and the value to 0 together, so a cleared main role reads as 0
		/// and _N tells it apart from a stored zero. Assigning gxTpr_Userrepmainroleid directly
		/// leaves the flag as it was.
		/// </summary>
		public void gxTv_SdtUserRepository_Userrepmainroleid_SetNull( )
		{
			gxTpr_Userrepmainroleid_N = 1;
			gxTpr_Userrepmainroleid = 0;
		}

		/// <summary>
		/// Same pattern for the security policy id. These two are the only helpers for the nine _N
		/// fields in this class.
		/// </summary>
		public void gxTv_SdtUserRepository_Userrepsecpolid_SetNull( )
		{
			gxTpr_Userrepsecpolid_N = 1;
			gxTpr_Userrepsecpolid = 0;
		}

		public string gxTpr_Mode { get; set; } = "";
		public int gxTpr_Userrepsecpolid { get; set; }
		public long gxTpr_Userrepmainroleid { get; set; }
		public int gxTpr_Userrepqstuserid { get; set; }
		public string gxTpr_Userreprecpwdans { get; set; } = "";
		public string gxTpr_Userrepupduser { get; set; } = "";
		public DateTime gxTpr_Userrepcredate { get; set; } = DateTime.MinValue;
		public string gxTpr_Userrepcreuser { get; set; } = "";
		public DateTime gxTpr_Userrepupddate { get; set; } = DateTime.MinValue;
		public string gxTpr_Userguid { get; set; } = "";
		public int gxTpr_Repid { get; set; }
		public string gxTpr_Userguid_Z { get; set; } = "";
		public int gxTpr_Repid_Z { get; set; }
		public int gxTpr_Userrepsecpolid_Z { get; set; }
		public long gxTpr_Userrepmainroleid_Z { get; set; }
		public int gxTpr_Userrepqstuserid_Z { get; set; }
		public string gxTpr_Userreprecpwdans_Z { get; set; } = "";
		public DateTime gxTpr_Userrepcredate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Userrepcreuser_Z { get; set; } = "";
		public DateTime gxTpr_Userrepupddate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Userrepupduser_Z { get; set; } = "";
		/// <summary>
		/// Unlike the membership types, Userguid has a null flag here, while Repid does not.
		/// </summary>
		public short gxTpr_Userguid_N { get; set; }
		public short gxTpr_Userrepsecpolid_N { get; set; }
		public short gxTpr_Userrepmainroleid_N { get; set; }
		public short gxTpr_Userrepqstuserid_N { get; set; }
		public short gxTpr_Userreprecpwdans_N { get; set; }
		public short gxTpr_Userrepcredate_N { get; set; }
		public short gxTpr_Userrepcreuser_N { get; set; }
		public short gxTpr_Userrepupddate_N { get; set; }
		public short gxTpr_Userrepupduser_N { get; set; }
		public GXBCCollection<SdtUserRepository_Prop> gxTpr_Prop { get; set; } = new GXBCCollection<SdtUserRepository_Prop>( );
	}
}
