using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Property level of the AppMenu business component (appmenu_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtAppMenu_Property : GxSilentTrnSdt
	{
		public SdtAppMenu_Property( )
		{
		}

		public SdtAppMenu_Property( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Appmnupropvalue { get; set; } = "";
		public string gxTpr_Appmnupropid { get; set; } = "";
		public string gxTpr_Appmnuproptoken { get; set; } = "";
		public string gxTpr_Appmnupropid_Z { get; set; } = "";
		public string gxTpr_Appmnuproptoken_Z { get; set; } = "";
		public string gxTpr_Appmnupropvalue_Z { get; set; } = "";
		public short gxTpr_Appmnupropvalue_N { get; set; }
		public short gxTpr_Modified { get; set; }
	}
}
