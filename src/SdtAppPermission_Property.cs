/*
 * Models one property row attached to a permission. The row is identified by a property id and
 * token and holds a string value plus creation and update audit fields. Defaults are inline, and
 * Modified is a short that starts at zero.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Property level of the AppPermission business component (apppermission_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtAppPermission_Property : GxSilentTrnSdt
	{
		public SdtAppPermission_Property( )
		{
		}

		public SdtAppPermission_Property( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Appprmpropupduser { get; set; } = "";
		public DateTime gxTpr_Appprmpropupddate { get; set; } = DateTime.MinValue;
		public string gxTpr_Appprmpropvalue { get; set; } = "";
		public string gxTpr_Appprmpropcreuser { get; set; } = "";
		public DateTime gxTpr_Appprmpropcredate { get; set; } = DateTime.MinValue;
		public string gxTpr_Appprmpropid { get; set; } = "";
		public string gxTpr_Appprmproptoken { get; set; } = "";
		public string gxTpr_Appprmpropid_Z { get; set; } = "";
		public string gxTpr_Appprmproptoken_Z { get; set; } = "";
		public string gxTpr_Appprmpropvalue_Z { get; set; } = "";
		public DateTime gxTpr_Appprmpropcredate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Appprmpropcreuser_Z { get; set; } = "";
		public DateTime gxTpr_Appprmpropupddate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Appprmpropupduser_Z { get; set; } = "";
		/// <summary>
		/// Only the four audit fields have null flags; the id, token and value have none.
		/// </summary>
		public short gxTpr_Appprmpropcredate_N { get; set; }
		public short gxTpr_Appprmpropcreuser_N { get; set; }
		public short gxTpr_Appprmpropupddate_N { get; set; }
		public short gxTpr_Appprmpropupduser_N { get; set; }
		/// <summary>
		/// This type has no Load method of its own. The parent SdtAppPermission holds instances of
		/// it in its Prop collection.
		/// </summary>
		public short gxTpr_Modified { get; set; }
	}
}
