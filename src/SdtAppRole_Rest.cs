using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Rest level of the AppRole business component (approle_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtAppRole_Rest : GxSilentTrnSdt
	{
		public SdtAppRole_Rest( )
		{
		}

		public SdtAppRole_Rest( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Approleresttoken { get; set; } = "";
		public string gxTpr_Approleresttoken_Z { get; set; } = "";
		public short gxTpr_Modified { get; set; }
	}
}
