using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Prop level of the UserRepository business component (userrepository_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtUserRepository_Prop : GxSilentTrnSdt
	{
		public SdtUserRepository_Prop( )
		{
		}

		public SdtUserRepository_Prop( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Userreppropvalue { get; set; } = "";
		public string gxTpr_Userreppropid { get; set; } = "";
		public string gxTpr_Userrepproptoken { get; set; } = "";
		public string gxTpr_Userreppropid_Z { get; set; } = "";
		public string gxTpr_Userrepproptoken_Z { get; set; } = "";
		public string gxTpr_Userreppropvalue_Z { get; set; } = "";
		public short gxTpr_Userreppropvalue_N { get; set; }
		public short gxTpr_Modified { get; set; }
	}
}
