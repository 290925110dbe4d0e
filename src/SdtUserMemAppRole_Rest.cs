using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Rest level of the UserMemAppRole business component (usermemapprole_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtUserMemAppRole_Rest : GxSilentTrnSdt
	{
		public SdtUserMemAppRole_Rest( )
		{
		}

		public SdtUserMemAppRole_Rest( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Usermemapproleresttoken { get; set; } = "";
		public string gxTpr_Usermemapproleresttoken_Z { get; set; } = "";
		public short gxTpr_Modified { get; set; }
	}
}
