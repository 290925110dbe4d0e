using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Property level of the SecurityPolicy business component (securitypolicy_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtSecurityPolicy_Property : GxSilentTrnSdt
	{
		public SdtSecurityPolicy_Property( )
		{
		}

		public SdtSecurityPolicy_Property( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Secpolpropvalue { get; set; } = "";
		public string gxTpr_Secpolpropid { get; set; } = "";
		public string gxTpr_Secpolproptoken { get; set; } = "";
		public string gxTpr_Secpolpropid_Z { get; set; } = "";
		public string gxTpr_Secpolproptoken_Z { get; set; } = "";
		public string gxTpr_Secpolpropvalue_Z { get; set; } = "";
		public short gxTpr_Modified { get; set; }
	}
}
