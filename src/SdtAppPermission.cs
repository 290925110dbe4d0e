/*
 * Models one permission of an application, keyed by repository, application and a permission guid
 * string rather than a numeric id. It records the name, description, current environment id and
 * order, program name and parameters, token type guid, default type and an auto flag. Creation and
 * update audit fields complete the row. Properties default inline, and the Prop and Lng child
 * collections start empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The AppPermission business component as a structured type: the row that apppermission_bc loads, checks
	/// and saves, with the previous values (_Z) and null flags (_N) it keeps between calls.
	/// </summary>
	public class SdtAppPermission : GxSilentTrnSdt
	{
		public SdtAppPermission( )
		{
		}

		public SdtAppPermission( IGxContext context ) : base( context)
		{
		}

		/// <summary>
		/// Sends the key to the inherited LoadKey in parameter order. The last part is the guid
		/// string, unlike SdtAppEnvironment and SdtAppMenu, whose last key part is a long id.
		/// </summary>
		public void Load( int RepId ,
		                  long AppId ,
		                  string AppPrmGUID )
		{
			LoadKey( RepId, AppId, AppPrmGUID);
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Appprmname { get; set; } = "";
		public string gxTpr_Appprmdsc { get; set; } = "";
		/// <summary>
		/// The current environment id is a long and its order an int. These match the types of
		/// Appenvid and Appenvorder in SdtAppEnvironment.
		/// </summary>
		public long gxTpr_Appprmcurenvid { get; set; }
		public int gxTpr_Appprmcurenvorder { get; set; }
		public string gxTpr_Appprmpgmname { get; set; } = "";
		public string gxTpr_Appprmpgmpar { get; set; } = "";
		/// <summary>
		/// A string, the same type as the guid that keys SdtAppPrmTokenType.
		/// </summary>
		public string gxTpr_Appprmtokentypeguid { get; set; } = "";
		public string gxTpr_Appprmupduser { get; set; } = "";
		public string gxTpr_Appprmdeftype { get; set; } = "";
		public bool gxTpr_Appprmisgxauto { get; set; }
		public DateTime gxTpr_Appprmcredate { get; set; } = DateTime.MinValue;
		public string gxTpr_Appprmcreuser { get; set; } = "";
		public DateTime gxTpr_Appprmupddate { get; set; } = DateTime.MinValue;
		public int gxTpr_Repid { get; set; }
		public long gxTpr_Appid { get; set; }
		public string gxTpr_Appprmguid { get; set; } = "";
		public int gxTpr_Repid_Z { get; set; }
		public long gxTpr_Appid_Z { get; set; }
		public string gxTpr_Appprmguid_Z { get; set; } = "";
		public string gxTpr_Appprmname_Z { get; set; } = "";
		public string gxTpr_Appprmdsc_Z { get; set; } = "";
		public long gxTpr_Appprmcurenvid_Z { get; set; }
		public int gxTpr_Appprmcurenvorder_Z { get; set; }
		public string gxTpr_Appprmpgmname_Z { get; set; } = "";
		public string gxTpr_Appprmpgmpar_Z { get; set; } = "";
		public string gxTpr_Appprmdeftype_Z { get; set; } = "";
		public bool gxTpr_Appprmisgxauto_Z { get; set; }
		public string gxTpr_Appprmtokentypeguid_Z { get; set; } = "";
		public DateTime gxTpr_Appprmcredate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Appprmcreuser_Z { get; set; } = "";
		public DateTime gxTpr_Appprmupddate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Appprmupduser_Z { get; set; } = "";
		/// <summary>
		/// Description, current environment id, program name and parameters, token type guid and
		/// the four audit fields have null flags. Name, default type, the auto flag and the key
		/// fields do not.
		/// </summary>
		public short gxTpr_Appprmdsc_N { get; set; }
		public short gxTpr_Appprmcurenvid_N { get; set; }
		public short gxTpr_Appprmpgmname_N { get; set; }
		public short gxTpr_Appprmpgmpar_N { get; set; }
		public short gxTpr_Appprmtokentypeguid_N { get; set; }
		public short gxTpr_Appprmcredate_N { get; set; }
		public short gxTpr_Appprmcreuser_N { get; set; }
		public short gxTpr_Appprmupddate_N { get; set; }
		public short gxTpr_Appprmupduser_N { get; set; }
		public GXBCCollection<SdtAppPermission_Property> gxTpr_Prop { get; set; } = new GXBCCollection<SdtAppPermission_Property>( );
		public GXBCCollection<SdtAppPermission_Language> gxTpr_Lng { get; set; } = new GXBCCollection<SdtAppPermission_Language>( );
	}
}
