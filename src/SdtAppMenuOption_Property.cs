using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Property level of the AppMenuOption business component (appmenuoption_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtAppMenuOption_Property : GxSilentTrnSdt
	{
		public SdtAppMenuOption_Property( )
		{
		}

		public SdtAppMenuOption_Property( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Appmnuoptpropvalue { get; set; } = "";
		public string gxTpr_Appmnuoptpropid { get; set; } = "";
		public string gxTpr_Appmnuoptproptoken { get; set; } = "";
		public string gxTpr_Appmnuoptpropid_Z { get; set; } = "";
		public string gxTpr_Appmnuoptproptoken_Z { get; set; } = "";
		public string gxTpr_Appmnuoptpropvalue_Z { get; set; } = "";
		public short gxTpr_Appmnuoptpropvalue_N { get; set; }
		public short gxTpr_Modified { get; set; }
	}
}
