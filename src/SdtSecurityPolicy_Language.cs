using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Language level of the SecurityPolicy business component (securitypolicy_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtSecurityPolicy_Language : GxSilentTrnSdt
	{
		public SdtSecurityPolicy_Language( )
		{
		}

		public SdtSecurityPolicy_Language( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Secpolnamelng { get; set; } = "";
		public string gxTpr_Secpoldsclng { get; set; } = "";
		public string gxTpr_Secpollngid { get; set; } = "";
		public string gxTpr_Secpollngid_Z { get; set; } = "";
		public string gxTpr_Secpolnamelng_Z { get; set; } = "";
		public string gxTpr_Secpoldsclng_Z { get; set; } = "";
		public short gxTpr_Secpoldsclng_N { get; set; }
		public short gxTpr_Modified { get; set; }
	}
}
