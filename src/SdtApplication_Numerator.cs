using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Numerator level of the Application business component (application_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtApplication_Numerator : GxSilentTrnSdt
	{
		public SdtApplication_Numerator( )
		{
		}

		public SdtApplication_Numerator( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public long gxTpr_Appnumlast { get; set; }
		public DateTime gxTpr_Appnumdate { get; set; } = DateTime.MinValue;
		public string gxTpr_Appnumid { get; set; } = "";
		public string gxTpr_Appnumid_Z { get; set; } = "";
		public long gxTpr_Appnumlast_Z { get; set; }
		public DateTime gxTpr_Appnumdate_Z { get; set; } = DateTime.MinValue;
		public short gxTpr_Modified { get; set; }
	}
}
