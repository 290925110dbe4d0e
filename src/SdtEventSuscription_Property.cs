using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Property level of the EventSuscription business component (eventsuscription_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtEventSuscription_Property : GxSilentTrnSdt
	{
		public SdtEventSuscription_Property( )
		{
		}

		public SdtEventSuscription_Property( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Evesuspropvalue { get; set; } = "";
		public string gxTpr_Evesuspropid { get; set; } = "";
		public string gxTpr_Evesusproptoken { get; set; } = "";
		public string gxTpr_Evesuspropid_Z { get; set; } = "";
		public string gxTpr_Evesusproptoken_Z { get; set; } = "";
		public string gxTpr_Evesuspropvalue_Z { get; set; } = "";
		public short gxTpr_Evesuspropvalue_N { get; set; }
		public short gxTpr_Modified { get; set; }
	}
}
