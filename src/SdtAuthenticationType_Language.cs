using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Language level of the AuthenticationType business component (authenticationtype_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtAuthenticationType_Language : GxSilentTrnSdt
	{
		public SdtAuthenticationType_Language( )
		{
		}

		public SdtAuthenticationType_Language( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Auttypenamelng { get; set; } = "";
		public string gxTpr_Auttypedsclng { get; set; } = "";
		public string gxTpr_Auttypelngid { get; set; } = "";
		public string gxTpr_Auttypelngid_Z { get; set; } = "";
		public string gxTpr_Auttypenamelng_Z { get; set; } = "";
		public string gxTpr_Auttypedsclng_Z { get; set; } = "";
		public short gxTpr_Auttypenamelng_N { get; set; }
		public short gxTpr_Auttypedsclng_N { get; set; }
		public short gxTpr_Modified { get; set; }
	}
}
