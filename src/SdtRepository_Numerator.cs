using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Numerator level of the Repository business component (repository_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtRepository_Numerator : GxSilentTrnSdt
	{
		public SdtRepository_Numerator( )
		{
		}

		public SdtRepository_Numerator( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public long gxTpr_Repnumlast { get; set; }
		public DateTime gxTpr_Repnumdate { get; set; } = DateTime.MinValue;
		public string gxTpr_Repnumid { get; set; } = "";
		public string gxTpr_Repnumid_Z { get; set; } = "";
		public long gxTpr_Repnumlast_Z { get; set; }
		public DateTime gxTpr_Repnumdate_Z { get; set; } = DateTime.MinValue;
		public short gxTpr_Modified { get; set; }
	}
}
