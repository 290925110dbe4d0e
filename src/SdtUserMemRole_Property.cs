using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Property level of the UserMemRole business component (usermemrole_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtUserMemRole_Property : GxSilentTrnSdt
	{
		public SdtUserMemRole_Property( )
		{
		}

		public SdtUserMemRole_Property( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Usermemrolepropvalue { get; set; } = "";
		public string gxTpr_Usermemrolepropid { get; set; } = "";
		public string gxTpr_Usermemroleproptoken { get; set; } = "";
		public string gxTpr_Usermemrolepropid_Z { get; set; } = "";
		public string gxTpr_Usermemroleproptoken_Z { get; set; } = "";
		public string gxTpr_Usermemrolepropvalue_Z { get; set; } = "";
		public short gxTpr_Modified { get; set; }
	}
}
