using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Property level of the Application business component (application_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtApplication_Property : GxSilentTrnSdt
	{
		public SdtApplication_Property( )
		{
		}

		public SdtApplication_Property( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Apppropvalue { get; set; } = "";
		public string gxTpr_Apppropid { get; set; } = "";
		public string gxTpr_Appproptoken { get; set; } = "";
		public string gxTpr_Apppropid_Z { get; set; } = "";
		public string gxTpr_Appproptoken_Z { get; set; } = "";
		public string gxTpr_Apppropvalue_Z { get; set; } = "";
		public short gxTpr_Apppropvalue_N { get; set; }
		public short gxTpr_Modified { get; set; }
	}
}
