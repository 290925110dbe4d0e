using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Language level of the AppMenuOption business component (appmenuoption_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtAppMenuOption_Language : GxSilentTrnSdt
	{
		public SdtAppMenuOption_Language( )
		{
		}

		public SdtAppMenuOption_Language( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Appmnuoptnamelng { get; set; } = "";
		public string gxTpr_Appmnuoptdsclng { get; set; } = "";
		public string gxTpr_Appmnuoptlngid { get; set; } = "";
		public string gxTpr_Appmnuoptlngid_Z { get; set; } = "";
		public string gxTpr_Appmnuoptnamelng_Z { get; set; } = "";
		public string gxTpr_Appmnuoptdsclng_Z { get; set; } = "";
		public short gxTpr_Appmnuoptnamelng_N { get; set; }
		public short gxTpr_Appmnuoptdsclng_N { get; set; }
		public short gxTpr_Modified { get; set; }
	}
}
