using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Property level of the UserMemAppRole business component (usermemapprole_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtUserMemAppRole_Property : GxSilentTrnSdt
	{
		public SdtUserMemAppRole_Property( )
		{
		}

		public SdtUserMemAppRole_Property( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Usermemapprolepropvalue { get; set; } = "";
		public string gxTpr_Usermemapprolepropid { get; set; } = "";
		public string gxTpr_Usermemapproleproptoken { get; set; } = "";
		public string gxTpr_Usermemapprolepropid_Z { get; set; } = "";
		public string gxTpr_Usermemapproleproptoken_Z { get; set; } = "";
		public string gxTpr_Usermemapprolepropvalue_Z { get; set; } = "";
		public short gxTpr_Modified { get; set; }
	}
}
