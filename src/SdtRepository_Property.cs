using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Property level of the Repository business component (repository_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtRepository_Property : GxSilentTrnSdt
	{
		public SdtRepository_Property( )
		{
		}

		public SdtRepository_Property( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Reppropval { get; set; } = "";
		public string gxTpr_Reppropid { get; set; } = "";
		public string gxTpr_Repproptoken { get; set; } = "";
		public string gxTpr_Reppropid_Z { get; set; } = "";
		public string gxTpr_Repproptoken_Z { get; set; } = "";
		public string gxTpr_Reppropval_Z { get; set; } = "";
		public short gxTpr_Reppropval_N { get; set; }
		public short gxTpr_Modified { get; set; }
	}
}
