using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Language level of the Country business component (country_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtCountry_Language : GxSilentTrnSdt
	{
		public SdtCountry_Language( )
		{
		}

		public SdtCountry_Language( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Countrynamelng { get; set; } = "";
		public string gxTpr_Countrylngid { get; set; } = "";
		public string gxTpr_Countrylngid_Z { get; set; } = "";
		public string gxTpr_Countrynamelng_Z { get; set; } = "";
		public short gxTpr_Modified { get; set; }
	}
}
