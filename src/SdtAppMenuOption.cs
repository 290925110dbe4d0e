/*
 * Models one option inside an application menu, keyed by four parts: repository, application, menu
 * and option id. Besides name, description, type, order and resource, it holds references to a
 * related application, a related menu and a related permission given by guid and parameter. It
 * also carries creation and update audit fields. Properties default inline to empty, zero or
 * DateTime.MinValue, and the Lng and Prop child collections start empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The AppMenuOption business component as a structured type: the row that appmenuoption_bc loads, checks
	/// and saves, with the previous values (_Z) and null flags (_N) it keeps between calls.
	/// </summary>
	public class SdtAppMenuOption : GxSilentTrnSdt
	{
		public SdtAppMenuOption( )
		{
		}

		public SdtAppMenuOption( IGxContext context ) : base( context)
		{
		}

		/// <summary>
		/// Passes all four key parts to the inherited LoadKey in parameter order. Three of them are
		/// long, so a call that mixes up the application, menu or option id still compiles.
		/// </summary>
		public void Load( int RepId ,
		                  long AppId ,
		                  long AppMnuId ,
		                  long AppMnuOptId )
		{
			LoadKey( RepId, AppId, AppMnuId, AppMnuOptId);
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Appmnuoptguid { get; set; } = "";
		public string gxTpr_Appmnuoptname { get; set; } = "";
		public string gxTpr_Appmnuoptdsc { get; set; } = "";
		/// <summary>
		/// The related application, menu and permission fields sit apart from the key. In
		/// particular, Appmnuoptrelmnuid is a separate value from Appmnuid, which is the key part
		/// naming the menu this option belongs to.
		/// </summary>
		public long gxTpr_Appmnuoptrelappid { get; set; }
		public string gxTpr_Appmnuoptresource { get; set; } = "";
		public string gxTpr_Appmnuoptrelprmpar { get; set; } = "";
		public long gxTpr_Appmnuoptrelmnuid { get; set; }
		public DateTime gxTpr_Appmnuoptupddate { get; set; } = DateTime.MinValue;
		public string gxTpr_Appmnuoptupduser { get; set; } = "";
		public int gxTpr_Appmnuoptorder { get; set; }
		public string gxTpr_Appmnuopttype { get; set; } = "";
		public string gxTpr_Appmnuoptrelprmguid { get; set; } = "";
		public DateTime gxTpr_Appmnuoptcredate { get; set; } = DateTime.MinValue;
		public string gxTpr_Appmnuoptcreuser { get; set; } = "";
		public int gxTpr_Repid { get; set; }
		public long gxTpr_Appid { get; set; }
		public long gxTpr_Appmnuid { get; set; }
		public long gxTpr_Appmnuoptid { get; set; }
		public int gxTpr_Repid_Z { get; set; }
		public long gxTpr_Appid_Z { get; set; }
		public long gxTpr_Appmnuid_Z { get; set; }
		public long gxTpr_Appmnuoptid_Z { get; set; }
		public string gxTpr_Appmnuoptguid_Z { get; set; } = "";
		public string gxTpr_Appmnuoptname_Z { get; set; } = "";
		public string gxTpr_Appmnuoptdsc_Z { get; set; } = "";
		public string gxTpr_Appmnuopttype_Z { get; set; } = "";
		public long gxTpr_Appmnuoptrelappid_Z { get; set; }
		public string gxTpr_Appmnuoptrelprmguid_Z { get; set; } = "";
		public string gxTpr_Appmnuoptresource_Z { get; set; } = "";
		public string gxTpr_Appmnuoptrelprmpar_Z { get; set; } = "";
		public long gxTpr_Appmnuoptrelmnuid_Z { get; set; }
		public int gxTpr_Appmnuoptorder_Z { get; set; }
		public DateTime gxTpr_Appmnuoptcredate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Appmnuoptcreuser_Z { get; set; } = "";
		public DateTime gxTpr_Appmnuoptupddate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Appmnuoptupduser_Z { get; set; } = "";
		/// <summary>
		/// Eleven null flags cover the name, description, the five related-entity and resource
		/// fields, and the four audit fields. The guid, type, order and key fields have no flag.
		/// </summary>
		public short gxTpr_Appmnuoptname_N { get; set; }
		public short gxTpr_Appmnuoptdsc_N { get; set; }
		public short gxTpr_Appmnuoptrelappid_N { get; set; }
		public short gxTpr_Appmnuoptrelprmguid_N { get; set; }
		public short gxTpr_Appmnuoptresource_N { get; set; }
		public short gxTpr_Appmnuoptrelprmpar_N { get; set; }
		public short gxTpr_Appmnuoptrelmnuid_N { get; set; }
		public short gxTpr_Appmnuoptcredate_N { get; set; }
		public short gxTpr_Appmnuoptcreuser_N { get; set; }
		public short gxTpr_Appmnuoptupddate_N { get; set; }
		public short gxTpr_Appmnuoptupduser_N { get; set; }
		/// <summary>
		/// Both child collections are created with the instance, so neither is null on a new
		/// object.
		/// </summary>
		public GXBCCollection<SdtAppMenuOption_Language> gxTpr_Lng { get; set; } = new GXBCCollection<SdtAppMenuOption_Language>( );
		public GXBCCollection<SdtAppMenuOption_Property> gxTpr_Prop { get; set; } = new GXBCCollection<SdtAppMenuOption_Property>( );
	}
}
