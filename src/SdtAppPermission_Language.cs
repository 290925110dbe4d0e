using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Language level of the AppPermission business component (apppermission_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtAppPermission_Language : GxSilentTrnSdt
	{
		public SdtAppPermission_Language( )
		{
		}

		public SdtAppPermission_Language( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Appprmnamelng { get; set; } = "";
		public string gxTpr_Appprmdsclng { get; set; } = "";
		public string gxTpr_Appprmlngid { get; set; } = "";
		public string gxTpr_Appprmlngid_Z { get; set; } = "";
		public string gxTpr_Appprmnamelng_Z { get; set; } = "";
		public string gxTpr_Appprmdsclng_Z { get; set; } = "";
		public short gxTpr_Modified { get; set; }
	}
}
