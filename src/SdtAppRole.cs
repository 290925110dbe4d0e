/*
 * Models the link between an application and a role, keyed by repository, application id and role
 * id. Alongside the key it holds the role's guid, external id, name, description, security policy
 * id and token type guid, plus creation and update audit fields. Properties default inline to
 * empty strings, zeros and DateTime.MinValue. The Rest collection holds SdtAppRole_Rest rows and
 * starts empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The AppRole business component as a structured type: the row that approle_bc loads, checks
	/// and saves, with the previous values (_Z) and null flags (_N) it keeps between calls.
	/// </summary>
	public class SdtAppRole : GxSilentTrnSdt
	{
		public SdtAppRole( )
		{
		}

		public SdtAppRole( IGxContext context ) : base( context)
		{
		}

		/// <summary>
		/// The key parameters are AppRoleAppId and AppRoleRoleId rather than AppId. They go to the
		/// inherited LoadKey after RepId in that order, and because both are long, swapping them
		/// still compiles.
		/// </summary>
		public void Load( int RepId ,
		                  long AppRoleAppId ,
		                  long AppRoleRoleId )
		{
			LoadKey( RepId, AppRoleAppId, AppRoleRoleId);
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Approletokentypeguid { get; set; } = "";
		public string gxTpr_Approleroleguid { get; set; } = "";
		public string gxTpr_Approleroleextid { get; set; } = "";
		public string gxTpr_Approlerolename { get; set; } = "";
		public string gxTpr_Approleroledsc { get; set; } = "";
		/// <summary>
		/// The security policy id is an int, while the application and role ids are long.
		/// </summary>
		public int gxTpr_Approlerolesecpolid { get; set; }
		public DateTime gxTpr_Approleupddate { get; set; } = DateTime.MinValue;
		public string gxTpr_Approleupduser { get; set; } = "";
		public DateTime gxTpr_Approlecredate { get; set; } = DateTime.MinValue;
		public string gxTpr_Approlecreuser { get; set; } = "";
		public int gxTpr_Repid { get; set; }
		public long gxTpr_Approleappid { get; set; }
		public long gxTpr_Approleroleid { get; set; }
		public int gxTpr_Repid_Z { get; set; }
		public long gxTpr_Approleappid_Z { get; set; }
		public long gxTpr_Approleroleid_Z { get; set; }
		public string gxTpr_Approletokentypeguid_Z { get; set; } = "";
		public string gxTpr_Approleroleguid_Z { get; set; } = "";
		public string gxTpr_Approleroleextid_Z { get; set; } = "";
		public string gxTpr_Approlerolename_Z { get; set; } = "";
		public string gxTpr_Approleroledsc_Z { get; set; } = "";
		public int gxTpr_Approlerolesecpolid_Z { get; set; }
		public DateTime gxTpr_Approlecredate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Approlecreuser_Z { get; set; } = "";
		public DateTime gxTpr_Approleupddate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Approleupduser_Z { get; set; } = "";
		/// <summary>
		/// Nine fields carry null flags, including the security policy id. The role guid and the
		/// key fields have none.
		/// </summary>
		public short gxTpr_Approletokentypeguid_N { get; set; }
		public short gxTpr_Approleroleextid_N { get; set; }
		public short gxTpr_Approlerolename_N { get; set; }
		public short gxTpr_Approleroledsc_N { get; set; }
		public short gxTpr_Approlerolesecpolid_N { get; set; }
		public short gxTpr_Approlecredate_N { get; set; }
		public short gxTpr_Approlecreuser_N { get; set; }
		public short gxTpr_Approleupddate_N { get; set; }
		public short gxTpr_Approleupduser_N { get; set; }
		public GXBCCollection<SdtAppRole_Rest> gxTpr_Rest { get; set; } = new GXBCCollection<SdtAppRole_Rest>( );
	}
}
