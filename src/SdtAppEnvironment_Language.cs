using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Language level of the AppEnvironment business component (appenvironment_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtAppEnvironment_Language : GxSilentTrnSdt
	{
		public SdtAppEnvironment_Language( )
		{
		}

		public SdtAppEnvironment_Language( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Appenvnamelng { get; set; } = "";
		public string gxTpr_Appenvdsclng { get; set; } = "";
		public string gxTpr_Appenvlngid { get; set; } = "";
		public string gxTpr_Appenvlngid_Z { get; set; } = "";
		public string gxTpr_Appenvnamelng_Z { get; set; } = "";
		public string gxTpr_Appenvdsclng_Z { get; set; } = "";
		public short gxTpr_Appenvnamelng_N { get; set; }
		public short gxTpr_Appenvdsclng_N { get; set; }
		public short gxTpr_Modified { get; set; }
	}
}
