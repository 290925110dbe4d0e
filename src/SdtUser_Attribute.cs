using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Attribute level of the User business component (user_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtUser_Attribute : GxSilentTrnSdt
	{
		public SdtUser_Attribute( )
		{
		}

		public SdtUser_Attribute( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public short gxTpr_Modified { get; set; }
		public string gxTpr_Userattid { get; set; } = "";
		public bool gxTpr_Userattismv { get; set; }
		public string gxTpr_Userattval { get; set; } = "";
		public string gxTpr_Useratttoken { get; set; } = "";
		public string gxTpr_Userattid_Z { get; set; } = "";
		public bool gxTpr_Userattismv_Z { get; set; }
		public string gxTpr_Useratttoken_Z { get; set; } = "";
		public string gxTpr_Userattval_Z { get; set; } = "";
		public short gxTpr_Useratttoken_N { get; set; }
		public short gxTpr_Userattval_N { get; set; }
		public GXBCCollection<SdtUser_Attribute_MultiValue> gxTpr_Multivalue { get; set; } = new GXBCCollection<SdtUser_Attribute_MultiValue>( );
	}
}
