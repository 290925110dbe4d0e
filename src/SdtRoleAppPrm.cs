/*
 * Holds one role-application-permission row under a five-part key: repository, role, application,
 * permission guid and a token. Besides the row's own type, inherit flag and stamps, it carries the
 * permission's name and description, each with a _Z twin. The description and the four stamps have
 * short null flags, and the row owns a child collection of property rows.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The RoleAppPrm business component as a structured type: the row that roleappprm_bc loads, checks
	/// and saves, with the previous values (_Z) and null flags (_N) it keeps between calls.
	/// </summary>
	public class SdtRoleAppPrm : GxSilentTrnSdt
	{
		public SdtRoleAppPrm( )
		{
		}

		public SdtRoleAppPrm( IGxContext context ) : base( context)
		{
		}

		/// <summary>
		/// Forwards all five key parts in declaration order, matching the key properties Repid
		/// through Roleappprmtoken; Load(1, 10, 20, g, t) becomes LoadKey(1, 10, 20, g, t), and an
		/// empty token is passed on as it is.
		/// </summary>
		public void Load( int RepId ,
		                  long RoleId ,
		                  long AppId ,
		                  string AppPrmGUID ,
		                  string RoleAppPrmToken )
		{
			LoadKey( RepId, RoleId, AppId, AppPrmGUID, RoleAppPrmToken);
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Appprmname { get; set; } = "";
		public string gxTpr_Appprmdsc { get; set; } = "";
		public string gxTpr_Roleappprmtype { get; set; } = "";
		public string gxTpr_Roleappprmupduser { get; set; } = "";
		/// <summary>
		/// The inherit flag is a bool with a bool _Z twin and no null flag, so false is both its
		/// default and a value it can hold.
		/// </summary>
		public bool gxTpr_Roleappprminh { get; set; }
		public DateTime gxTpr_Roleappprmcredate { get; set; } = DateTime.MinValue;
		public string gxTpr_Roleappprmcreuser { get; set; } = "";
		public DateTime gxTpr_Roleappprmupddate { get; set; } = DateTime.MinValue;
		public int gxTpr_Repid { get; set; }
		public long gxTpr_Roleid { get; set; }
		public long gxTpr_Appid { get; set; }
		public string gxTpr_Appprmguid { get; set; } = "";
		public string gxTpr_Roleappprmtoken { get; set; } = "";
		public int gxTpr_Repid_Z { get; set; }
		public long gxTpr_Roleid_Z { get; set; }
		public long gxTpr_Appid_Z { get; set; }
		public string gxTpr_Appprmguid_Z { get; set; } = "";
		public string gxTpr_Appprmname_Z { get; set; } = "";
		public string gxTpr_Appprmdsc_Z { get; set; } = "";
		public string gxTpr_Roleappprmtoken_Z { get; set; } = "";
		public string gxTpr_Roleappprmtype_Z { get; set; } = "";
		public bool gxTpr_Roleappprminh_Z { get; set; }
		public DateTime gxTpr_Roleappprmcredate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Roleappprmcreuser_Z { get; set; } = "";
		public DateTime gxTpr_Roleappprmupddate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Roleappprmupduser_Z { get; set; } = "";
		public short gxTpr_Appprmdsc_N { get; set; }
		public short gxTpr_Roleappprmcredate_N { get; set; }
		public short gxTpr_Roleappprmcreuser_N { get; set; }
		public short gxTpr_Roleappprmupddate_N { get; set; }
		public short gxTpr_Roleappprmupduser_N { get; set; }
		public GXBCCollection<SdtRoleAppPrm_Property> gxTpr_Prop { get; set; } = new GXBCCollection<SdtRoleAppPrm_Property>( );
	}
}
