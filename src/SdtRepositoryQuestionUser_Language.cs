using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Language level of the RepositoryQuestionUser business component (repositoryquestionuser_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtRepositoryQuestionUser_Language : GxSilentTrnSdt
	{
		public SdtRepositoryQuestionUser_Language( )
		{
		}

		public SdtRepositoryQuestionUser_Language( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Qstusernamelng { get; set; } = "";
		public string gxTpr_Qstuserdsclng { get; set; } = "";
		public string gxTpr_Qstuserlngid { get; set; } = "";
		public string gxTpr_Qstuserlngid_Z { get; set; } = "";
		public string gxTpr_Qstusernamelng_Z { get; set; } = "";
		public string gxTpr_Qstuserdsclng_Z { get; set; } = "";
		public short gxTpr_Qstusernamelng_N { get; set; }
		public short gxTpr_Qstuserdsclng_N { get; set; }
		public short gxTpr_Modified { get; set; }
	}
}
