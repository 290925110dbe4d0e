using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the MultiValue level of the User_Attribute business component (user_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtUser_Attribute_MultiValue : GxSilentTrnSdt
	{
		public SdtUser_Attribute_MultiValue( )
		{
		}

		public SdtUser_Attribute_MultiValue( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public short gxTpr_Modified { get; set; }
		public string gxTpr_Userattmvid { get; set; } = "";
		public string gxTpr_Userattmvval { get; set; } = "";
		public string gxTpr_Userattmvid_Z { get; set; } = "";
		public string gxTpr_Userattmvval_Z { get; set; } = "";
		public short gxTpr_Userattmvval_N { get; set; }
	}
}
