using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Elements level of the AppPrmTokenType business component (appprmtokentype_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtAppPrmTokenType_Elements : GxSilentTrnSdt
	{
		public SdtAppPrmTokenType_Elements( )
		{
		}

		public SdtAppPrmTokenType_Elements( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Appprmtokeneledsc { get; set; } = "";
		public string gxTpr_Appprmtokenelewshost { get; set; } = "";
		public string gxTpr_Appprmtokenelwsname { get; set; } = "";
		public int gxTpr_Appprmtokeneleorder { get; set; }
		public string gxTpr_Appprmtokenelename { get; set; } = "";
		public string gxTpr_Appprmtokenelename_Z { get; set; } = "";
		public string gxTpr_Appprmtokeneledsc_Z { get; set; } = "";
		public int gxTpr_Appprmtokeneleorder_Z { get; set; }
		public string gxTpr_Appprmtokenelewshost_Z { get; set; } = "";
		public string gxTpr_Appprmtokenelwsname_Z { get; set; } = "";
		public short gxTpr_Modified { get; set; }
	}
}
