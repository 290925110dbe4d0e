/*
 * Holds one property row of the RoleAppPrm level: an id and token pair, a value, creation and
 * update stamps, the row's mode and a short Modified marker. Every column except Mode and Modified
 * has a _Z twin. Unlike its parent type there are no null flags, so an unset date reads as
 * DateTime.MinValue.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Property level of the RoleAppPrm business component (roleappprm_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtRoleAppPrm_Property : GxSilentTrnSdt
	{
		public SdtRoleAppPrm_Property( )
		{
		}

		public SdtRoleAppPrm_Property( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Roleappprmpropupduser { get; set; } = "";
		public string gxTpr_Roleappprmpropvalue { get; set; } = "";
		public DateTime gxTpr_Roleappprmpropupddate { get; set; } = DateTime.MinValue;
		public string gxTpr_Roleappprmpropcreuser { get; set; } = "";
		public DateTime gxTpr_Roleappprmpropcredate { get; set; } = DateTime.MinValue;
		public string gxTpr_Roleappprmpropid { get; set; } = "";
		public string gxTpr_Roleappprmproptoken { get; set; } = "";
		public string gxTpr_Roleappprmpropid_Z { get; set; } = "";
		public string gxTpr_Roleappprmproptoken_Z { get; set; } = "";
		public string gxTpr_Roleappprmpropvalue_Z { get; set; } = "";
		public DateTime gxTpr_Roleappprmpropcredate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Roleappprmpropcreuser_Z { get; set; } = "";
		public DateTime gxTpr_Roleappprmpropupddate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Roleappprmpropupduser_Z { get; set; } = "";
		/// <summary>
		/// Modified is a short rather than a bool; nothing in this class sets it, so it starts at
		/// 0.
		/// </summary>
		public short gxTpr_Modified { get; set; }
	}
}
