/*
 * Models one menu of an application, keyed by repository, application and menu id. It holds a
 * guid, token, name, description, a long-valued option field and creation and update audit fields.
 * All properties default inline, with dates at DateTime.MinValue. The Prop and Lng child
 * collections hold property rows and per-language rows, and both start empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The AppMenu business component as a structured type: the row that appmenu_bc loads, checks
	/// and saves, with the previous values (_Z) and null flags (_N) it keeps between calls.
	/// </summary>
	public class SdtAppMenu : GxSilentTrnSdt
	{
		public SdtAppMenu( )
		{
		}

		public SdtAppMenu( IGxContext context ) : base( context)
		{
		}

		/// <summary>
		/// Hands the key to the inherited LoadKey in parameter order. AppId and AppMnuId are both
		/// long, so the compiler cannot catch them being swapped.
		/// </summary>
		public void Load( int RepId ,
		                  long AppId ,
		                  long AppMnuId )
		{
			LoadKey( RepId, AppId, AppMnuId);
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Appmnuguid { get; set; } = "";
		public string gxTpr_Appmnutoken { get; set; } = "";
		public string gxTpr_Appmnuname { get; set; } = "";
		public string gxTpr_Appmnudsc { get; set; } = "";
		public string gxTpr_Appmnuupduser { get; set; } = "";
		public long gxTpr_Appmnuseropt { get; set; }
		public DateTime gxTpr_Appmnucredate { get; set; } = DateTime.MinValue;
		public string gxTpr_Appmnucreuser { get; set; } = "";
		public DateTime gxTpr_Appmnuupddate { get; set; } = DateTime.MinValue;
		public int gxTpr_Repid { get; set; }
		public long gxTpr_Appid { get; set; }
		public long gxTpr_Appmnuid { get; set; }
		public int gxTpr_Repid_Z { get; set; }
		public long gxTpr_Appid_Z { get; set; }
		public long gxTpr_Appmnuid_Z { get; set; }
		public string gxTpr_Appmnuguid_Z { get; set; } = "";
		public string gxTpr_Appmnutoken_Z { get; set; } = "";
		public string gxTpr_Appmnuname_Z { get; set; } = "";
		public string gxTpr_Appmnudsc_Z { get; set; } = "";
		public long gxTpr_Appmnuseropt_Z { get; set; }
		public DateTime gxTpr_Appmnucredate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Appmnucreuser_Z { get; set; } = "";
		public DateTime gxTpr_Appmnuupddate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Appmnuupduser_Z { get; set; } = "";
		/// <summary>
		/// Only the name and description carry null flags here. Every other field, including
		/// Appmnuseropt, has none.
		/// </summary>
		public short gxTpr_Appmnuname_N { get; set; }
		public short gxTpr_Appmnudsc_N { get; set; }
		public GXBCCollection<SdtAppMenu_Property> gxTpr_Prop { get; set; } = new GXBCCollection<SdtAppMenu_Property>( );
		public GXBCCollection<SdtAppMenu_Language> gxTpr_Lng { get; set; } = new GXBCCollection<SdtAppMenu_Language>( );
	}
}
