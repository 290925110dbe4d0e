using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Language level of the Application business component (application_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtApplication_Language : GxSilentTrnSdt
	{
		public SdtApplication_Language( )
		{
		}

		public SdtApplication_Language( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Appnamelng { get; set; } = "";
		public string gxTpr_Appdsclng { get; set; } = "";
		public string gxTpr_Applngid { get; set; } = "";
		public string gxTpr_Applngid_Z { get; set; } = "";
		public string gxTpr_Appnamelng_Z { get; set; } = "";
		public string gxTpr_Appdsclng_Z { get; set; } = "";
		public short gxTpr_Appdsclng_N { get; set; }
		public short gxTpr_Modified { get; set; }
	}
}
