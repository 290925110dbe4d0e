using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Language level of the Repository business component (repository_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtRepository_Language : GxSilentTrnSdt
	{
		public SdtRepository_Language( )
		{
		}

		public SdtRepository_Language( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Repnamelng { get; set; } = "";
		public string gxTpr_Repdsclng { get; set; } = "";
		public string gxTpr_Replngid { get; set; } = "";
		public string gxTpr_Replngid_Z { get; set; } = "";
		public string gxTpr_Repnamelng_Z { get; set; } = "";
		public string gxTpr_Repdsclng_Z { get; set; } = "";
		public short gxTpr_Repnamelng_N { get; set; }
		public short gxTpr_Repdsclng_N { get; set; }
		public short gxTpr_Modified { get; set; }
	}
}
