/*
 * Holds one role-membership row that links a parent role to a child role within a repository,
 * keyed by repository id, parent id and child id. Besides its own creation and update stamps, it
 * carries child-role columns named like SdtRole's guid, external id, name, security policy id and
 * stamps, with a child suffix. Every column except Mode has a _Z twin. Short null flags cover each
 * child column other than its guid, plus the membership's four stamps.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The RoleMemRole business component as a structured type: the row that rolememrole_bc loads, checks
	/// and saves, with the previous values (_Z) and null flags (_N) it keeps between calls.
	/// </summary>
	public class SdtRoleMemRole : GxSilentTrnSdt
	{
		public SdtRoleMemRole( )
		{
		}

		public SdtRoleMemRole( IGxContext context ) : base( context)
		{
		}

		/// <summary>
		/// Parent comes before child both in the parameters and in the LoadKey call; Load(1, 7, 9)
		/// passes parent 7 and child 9, while Load(1, 9, 7) passes the reverse pair.
		/// </summary>
		public void Load( int RepId ,
		                  long RoleMemRoleParent ,
		                  long RoleMemRoleChild )
		{
			LoadKey( RepId, RoleMemRoleParent, RoleMemRoleChild);
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Roleguidchild { get; set; } = "";
		public string gxTpr_Roleextidchild { get; set; } = "";
		public string gxTpr_Rolenamechild { get; set; } = "";
		/// <summary>
		/// Unlike SdtRole, this class has no SetNull helper for the child's security policy id, so
		/// Rolesecpolidchild_N changes only through its own property.
		/// </summary>
		public int gxTpr_Rolesecpolidchild { get; set; }
		public DateTime gxTpr_Rolecredatechild { get; set; } = DateTime.MinValue;
		public string gxTpr_Rolecreuserchild { get; set; } = "";
		public DateTime gxTpr_Roleupddatechild { get; set; } = DateTime.MinValue;
		public string gxTpr_Roleupduserchild { get; set; } = "";
		public DateTime gxTpr_Rolememroleupddate { get; set; } = DateTime.MinValue;
		public string gxTpr_Rolememroleupduser { get; set; } = "";
		public DateTime gxTpr_Rolememrolecredate { get; set; } = DateTime.MinValue;
		public string gxTpr_Rolememrolecreuser { get; set; } = "";
		public int gxTpr_Repid { get; set; }
		public long gxTpr_Rolememroleparent { get; set; }
		public long gxTpr_Rolememrolechild { get; set; }
		public int gxTpr_Repid_Z { get; set; }
		public long gxTpr_Rolememroleparent_Z { get; set; }
		public long gxTpr_Rolememrolechild_Z { get; set; }
		public string gxTpr_Roleguidchild_Z { get; set; } = "";
		public string gxTpr_Roleextidchild_Z { get; set; } = "";
		public string gxTpr_Rolenamechild_Z { get; set; } = "";
		public int gxTpr_Rolesecpolidchild_Z { get; set; }
		public DateTime gxTpr_Rolecredatechild_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Rolecreuserchild_Z { get; set; } = "";
		public DateTime gxTpr_Roleupddatechild_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Roleupduserchild_Z { get; set; } = "";
		public DateTime gxTpr_Rolememrolecredate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Rolememrolecreuser_Z { get; set; } = "";
		public DateTime gxTpr_Rolememroleupddate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Rolememroleupduser_Z { get; set; } = "";
		public short gxTpr_Roleextidchild_N { get; set; }
		public short gxTpr_Rolenamechild_N { get; set; }
		public short gxTpr_Rolesecpolidchild_N { get; set; }
		public short gxTpr_Rolecredatechild_N { get; set; }
		public short gxTpr_Rolecreuserchild_N { get; set; }
		public short gxTpr_Roleupddatechild_N { get; set; }
		public short gxTpr_Roleupduserchild_N { get; set; }
		public short gxTpr_Rolememrolecredate_N { get; set; }
		public short gxTpr_Rolememrolecreuser_N { get; set; }
		public short gxTpr_Rolememroleupddate_N { get; set; }
		public short gxTpr_Rolememroleupduser_N { get; set; }
	}
}
