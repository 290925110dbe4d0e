using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Language level of the Role business component (role_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtRole_Language : GxSilentTrnSdt
	{
		public SdtRole_Language( )
		{
		}

		public SdtRole_Language( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Rolenamelng { get; set; } = "";
		public string gxTpr_Roledsclng { get; set; } = "";
		public string gxTpr_Rolelngid { get; set; } = "";
		public string gxTpr_Rolelngid_Z { get; set; } = "";
		public string gxTpr_Rolenamelng_Z { get; set; } = "";
		public string gxTpr_Roledsclng_Z { get; set; } = "";
		public short gxTpr_Rolenamelng_N { get; set; }
		public short gxTpr_Roledsclng_N { get; set; }
		public short gxTpr_Modified { get; set; }
	}
}
