/*
 * Holds one role row keyed by repository id and a long role id. Every column except Mode has a _Z
 * twin, eight columns have short null flags, and the row owns two child collections, one for
 * properties and one for languages. SetNull is the only place where the class itself raises a null
 * flag, and Load hands the key to the inherited LoadKey.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The Role business component as a structured type: the row that role_bc loads, checks
	/// and saves, with the previous values (_Z) and null flags (_N) it keeps between calls.
	/// </summary>
	public class SdtRole : GxSilentTrnSdt
	{
		public SdtRole( )
		{
		}

		public SdtRole( IGxContext context ) : base( context)
		{
		}

		public void Load( int RepId ,
		                  long RoleId )
		{
			LoadKey( RepId, RoleId);
		}

		/// <summary>
		/// Sets the flag and zeroes the value together so that both agree: with Rolesecpolid at 5,
		/// the call leaves Rolesecpolid_N at 1 and Rolesecpolid at 0. The plain auto-property
		/// setter of Rolesecpolid never clears the flag again.
		/// </summary>
		public void gxTv_SdtRole_Rolesecpolid_SetNull( )
		{
			gxTpr_Rolesecpolid_N = 1;
			gxTpr_Rolesecpolid = 0;
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Roleextid { get; set; } = "";
		public string gxTpr_Rolename { get; set; } = "";
		public string gxTpr_Roledsc { get; set; } = "";
		public int gxTpr_Rolesecpolid { get; set; }
		public DateTime gxTpr_Roleupddate { get; set; } = DateTime.MinValue;
		public string gxTpr_Roleupduser { get; set; } = "";
		public string gxTpr_Roleguid { get; set; } = "";
		public DateTime gxTpr_Rolecredate { get; set; } = DateTime.MinValue;
		public string gxTpr_Rolecreuser { get; set; } = "";
		public int gxTpr_Repid { get; set; }
		public long gxTpr_Roleid { get; set; }
		public int gxTpr_Repid_Z { get; set; }
		public long gxTpr_Roleid_Z { get; set; }
		public string gxTpr_Roleguid_Z { get; set; } = "";
		public string gxTpr_Roleextid_Z { get; set; } = "";
		public string gxTpr_Rolename_Z { get; set; } = "";
		public string gxTpr_Roledsc_Z { get; set; } = "";
		public int gxTpr_Rolesecpolid_Z { get; set; }
		public DateTime gxTpr_Rolecredate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Rolecreuser_Z { get; set; } = "";
		public DateTime gxTpr_Roleupddate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Roleupduser_Z { get; set; } = "";
		public short gxTpr_Roleextid_N { get; set; }
		public short gxTpr_Rolename_N { get; set; }
		public short gxTpr_Roledsc_N { get; set; }
		public short gxTpr_Rolesecpolid_N { get; set; }
		public short gxTpr_Rolecredate_N { get; set; }
		public short gxTpr_Rolecreuser_N { get; set; }
		public short gxTpr_Roleupddate_N { get; set; }
		public short gxTpr_Roleupduser_N { get; set; }
		/// <summary>
		/// Both collections are created empty with the instance, and each holds the rows of its own
		/// level.
		/// </summary>
		public GXBCCollection<SdtRole_Property> gxTpr_Prop { get; set; } = new GXBCCollection<SdtRole_Property>( );
		public GXBCCollection<SdtRole_Language> gxTpr_Lng { get; set; } = new GXBCCollection<SdtRole_Language>( );
	}
}
