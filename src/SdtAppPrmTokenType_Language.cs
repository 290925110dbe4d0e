using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Language level of the AppPrmTokenType business component (appprmtokentype_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtAppPrmTokenType_Language : GxSilentTrnSdt
	{
		public SdtAppPrmTokenType_Language( )
		{
		}

		public SdtAppPrmTokenType_Language( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Appprmtokentypenamelng { get; set; } = "";
		public string gxTpr_Appprmtokentypedsclng { get; set; } = "";
		public string gxTpr_Appprmtokentypelngid { get; set; } = "";
		public string gxTpr_Appprmtokentypelngid_Z { get; set; } = "";
		public string gxTpr_Appprmtokentypenamelng_Z { get; set; } = "";
		public string gxTpr_Appprmtokentypedsclng_Z { get; set; } = "";
		public short gxTpr_Appprmtokentypedsclng_N { get; set; }
		public short gxTpr_Modified { get; set; }
	}
}
