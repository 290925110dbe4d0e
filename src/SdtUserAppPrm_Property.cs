/*
 * Holds one row of the Property level under UserAppPrm and is the element type of SdtUserAppPrm's
 * Prop collection: a value, an id and a token, audit stamps, a _Z copy of each of these, _N flags
 * for the value and the four stamps, and a Modified flag. It has no methods, and both constructors
 * leave every default to the property initializers.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Property level of the UserAppPrm business component (userappprm_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtUserAppPrm_Property : GxSilentTrnSdt
	{
		public SdtUserAppPrm_Property( )
		{
		}

		public SdtUserAppPrm_Property( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Userappprmpropupduser { get; set; } = "";
		public DateTime gxTpr_Userappprmpropupddate { get; set; } = DateTime.MinValue;
		public string gxTpr_Userappprmpropvalue { get; set; } = "";
		public string gxTpr_Userappprmpropcreuser { get; set; } = "";
		public DateTime gxTpr_Userappprmpropcredate { get; set; } = DateTime.MinValue;
		public string gxTpr_Userappprmpropid { get; set; } = "";
		public string gxTpr_Userappprmproptoken { get; set; } = "";
		public string gxTpr_Userappprmpropid_Z { get; set; } = "";
		public string gxTpr_Userappprmproptoken_Z { get; set; } = "";
		public string gxTpr_Userappprmpropvalue_Z { get; set; } = "";
		public DateTime gxTpr_Userappprmpropcredate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Userappprmpropcreuser_Z { get; set; } = "";
		public DateTime gxTpr_Userappprmpropupddate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Userappprmpropupduser_Z { get; set; } = "";
		/// <summary>
		/// Userappprmpropid and Userappprmproptoken have no _N flag; every flag here, Modified
		/// included, is a short that starts at 0.
		/// </summary>
		public short gxTpr_Userappprmpropvalue_N { get; set; }
		public short gxTpr_Userappprmpropcredate_N { get; set; }
		public short gxTpr_Userappprmpropcreuser_N { get; set; }
		public short gxTpr_Userappprmpropupddate_N { get; set; }
		public short gxTpr_Userappprmpropupduser_N { get; set; }
		public short gxTpr_Modified { get; set; }
	}
}
