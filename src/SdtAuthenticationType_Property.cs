using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Property level of the AuthenticationType business component (authenticationtype_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtAuthenticationType_Property : GxSilentTrnSdt
	{
		public SdtAuthenticationType_Property( )
		{
		}

		public SdtAuthenticationType_Property( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Auttypepropvalue { get; set; } = "";
		public string gxTpr_Auttypepropid { get; set; } = "";
		public string gxTpr_Auttypeproptoken { get; set; } = "";
		public string gxTpr_Auttypepropid_Z { get; set; } = "";
		public string gxTpr_Auttypeproptoken_Z { get; set; } = "";
		public string gxTpr_Auttypepropvalue_Z { get; set; } = "";
		public short gxTpr_Auttypepropvalue_N { get; set; }
		public short gxTpr_Modified { get; set; }
	}
}
