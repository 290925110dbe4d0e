using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Property level of the Role business component (role_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtRole_Property : GxSilentTrnSdt
	{
		public SdtRole_Property( )
		{
		}

		public SdtRole_Property( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Rolepropvalue { get; set; } = "";
		public string gxTpr_Rolepropid { get; set; } = "";
		public string gxTpr_Roleproptoken { get; set; } = "";
		public string gxTpr_Rolepropid_Z { get; set; } = "";
		public string gxTpr_Roleproptoken_Z { get; set; } = "";
		public string gxTpr_Rolepropvalue_Z { get; set; } = "";
		public short gxTpr_Rolepropvalue_N { get; set; }
		public short gxTpr_Modified { get; set; }
	}
}
