using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Language level of the AppMenu business component (appmenu_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtAppMenu_Language : GxSilentTrnSdt
	{
		public SdtAppMenu_Language( )
		{
		}

		public SdtAppMenu_Language( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Appmnunamelng { get; set; } = "";
		public string gxTpr_Appmnudsclng { get; set; } = "";
		public string gxTpr_Appmnulngid { get; set; } = "";
		public string gxTpr_Appmnulngid_Z { get; set; } = "";
		public string gxTpr_Appmnunamelng_Z { get; set; } = "";
		public string gxTpr_Appmnudsclng_Z { get; set; } = "";
		public short gxTpr_Appmnunamelng_N { get; set; }
		public short gxTpr_Appmnudsclng_N { get; set; }
		public short gxTpr_Modified { get; set; }
	}
}
