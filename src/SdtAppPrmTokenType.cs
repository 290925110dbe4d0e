/*
 * Models a token type defined for an application, keyed by repository, application and a guid
 * string, with a name, description and audit fields. The Ele collection holds ordered element rows
 * that carry a name, description, host and service name. The Lng collection holds per-language
 * name and description rows, and both collections start empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The AppPrmTokenType business component as a structured type: the row that appprmtokentype_bc loads, checks
	/// and saves, with the previous values (_Z) and null flags (_N) it keeps between calls.
	/// </summary>
	public class SdtAppPrmTokenType : GxSilentTrnSdt
	{
		public SdtAppPrmTokenType( )
		{
		}

		public SdtAppPrmTokenType( IGxContext context ) : base( context)
		{
		}

		/// <summary>
		/// Forwards repository, application and the guid string to the inherited LoadKey in that
		/// order.
		/// </summary>
		public void Load( int RepId ,
		                  long AppId ,
		                  string AppPrmTokenTypeGUID )
		{
			LoadKey( RepId, AppId, AppPrmTokenTypeGUID);
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Appprmtokentypename { get; set; } = "";
		public string gxTpr_Appprmtokentypedsc { get; set; } = "";
		public DateTime gxTpr_Appprmtokentypeupddate { get; set; } = DateTime.MinValue;
		public string gxTpr_Appprmtokentypeupduser { get; set; } = "";
		public DateTime gxTpr_Appprmtokentypecredate { get; set; } = DateTime.MinValue;
		public string gxTpr_Appprmtokentypecreuser { get; set; } = "";
		public int gxTpr_Repid { get; set; }
		public long gxTpr_Appid { get; set; }
		public string gxTpr_Appprmtokentypeguid { get; set; } = "";
		public int gxTpr_Repid_Z { get; set; }
		public long gxTpr_Appid_Z { get; set; }
		public string gxTpr_Appprmtokentypeguid_Z { get; set; } = "";
		public string gxTpr_Appprmtokentypename_Z { get; set; } = "";
		public string gxTpr_Appprmtokentypedsc_Z { get; set; } = "";
		public DateTime gxTpr_Appprmtokentypecredate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Appprmtokentypecreuser_Z { get; set; } = "";
		public DateTime gxTpr_Appprmtokentypeupddate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Appprmtokentypeupduser_Z { get; set; } = "";
		/// <summary>
		/// The guid, although part of the key, has a null flag here, while the name does not.
		/// </summary>
		public short gxTpr_Appprmtokentypeguid_N { get; set; }
		public short gxTpr_Appprmtokentypedsc_N { get; set; }
		public short gxTpr_Appprmtokentypecredate_N { get; set; }
		public short gxTpr_Appprmtokentypecreuser_N { get; set; }
		public short gxTpr_Appprmtokentypeupddate_N { get; set; }
		public short gxTpr_Appprmtokentypeupduser_N { get; set; }
		public GXBCCollection<SdtAppPrmTokenType_Elements> gxTpr_Ele { get; set; } = new GXBCCollection<SdtAppPrmTokenType_Elements>( );
		public GXBCCollection<SdtAppPrmTokenType_Language> gxTpr_Lng { get; set; } = new GXBCCollection<SdtAppPrmTokenType_Language>( );
	}
}
