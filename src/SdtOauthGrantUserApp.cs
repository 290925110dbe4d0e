/*
 * Holds one grant row keyed by RepId and OGUserAppCode, with its tokens, grant, revoke, expiry and
 * audit dates, status and user fields. Load passes the two key parts to the inherited LoadKey in
 * that order. The current values, the _Z copies and the _N flags are plain auto-properties, so
 * nothing in this class keeps them in step with each other.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The OauthGrantUserApp business component as a structured type: the row that oauthgrantuserapp_bc loads, checks
	/// and saves, with the previous values (_Z) and null flags (_N) it keeps between calls.
	/// </summary>
	public class SdtOauthGrantUserApp : GxSilentTrnSdt
	{
		/// <summary>
		/// The body is empty, unlike the GxUserType classes here. All defaults come from the
		/// property initializers below.
		/// </summary>
		public SdtOauthGrantUserApp( )
		{
		}

		public SdtOauthGrantUserApp( IGxContext context ) : base( context)
		{
		}

		/// <summary>
		/// Both key parts are needed together, and they reach LoadKey in the order RepId, then
		/// OGUserAppCode.
		/// </summary>
		public void Load( int RepId ,
		                  string OGUserAppCode )
		{
			LoadKey( RepId, OGUserAppCode);
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Userguid { get; set; } = "";
		public long gxTpr_Appid { get; set; }
		public string gxTpr_Oguserappsestoken { get; set; } = "";
		public string gxTpr_Oguserapprefreshtoken { get; set; } = "";
		/// <summary>
		/// Every DateTime member starts at DateTime.MinValue because a DateTime cannot be null.
		/// Where a date column is null is recorded in its matching _N short, not in the date.
		/// </summary>
		public DateTime gxTpr_Oguserappgrantdate { get; set; } = DateTime.MinValue;
		public DateTime gxTpr_Oguserapprevokeddate { get; set; } = DateTime.MinValue;
		public DateTime gxTpr_Oguserappexpire { get; set; } = DateTime.MinValue;
		public DateTime gxTpr_Oguserappupddate { get; set; } = DateTime.MinValue;
		public string gxTpr_Oguserappupduser { get; set; } = "";
		public string gxTpr_Appprmguid { get; set; } = "";
		public string gxTpr_Oguserappstatus { get; set; } = "";
		public DateTime gxTpr_Oguserappcredate { get; set; } = DateTime.MinValue;
		public string gxTpr_Oguserappcreuser { get; set; } = "";
		public int gxTpr_Repid { get; set; }
		public string gxTpr_Oguserappcode { get; set; } = "";
		/// <summary>
		/// The _Z members mirror the key and data members with the same defaults. They are separate
		/// properties, so assigning a current value leaves its _Z copy unchanged.
		/// </summary>
		public int gxTpr_Repid_Z { get; set; }
		public string gxTpr_Oguserappcode_Z { get; set; } = "";
		public string gxTpr_Userguid_Z { get; set; } = "";
		public long gxTpr_Appid_Z { get; set; }
		public string gxTpr_Appprmguid_Z { get; set; } = "";
		public string gxTpr_Oguserappsestoken_Z { get; set; } = "";
		public string gxTpr_Oguserapprefreshtoken_Z { get; set; } = "";
		public DateTime gxTpr_Oguserappgrantdate_Z { get; set; } = DateTime.MinValue;
		public DateTime gxTpr_Oguserapprevokeddate_Z { get; set; } = DateTime.MinValue;
		public DateTime gxTpr_Oguserappexpire_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Oguserappstatus_Z { get; set; } = "";
		public DateTime gxTpr_Oguserappcredate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Oguserappcreuser_Z { get; set; } = "";
		public DateTime gxTpr_Oguserappupddate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Oguserappupduser_Z { get; set; } = "";
		/// <summary>
		/// Only nine columns have an _N flag, each a short that starts at 0. Userguid, Appid,
		/// Appprmguid, Oguserappstatus and both key parts have none.
		/// </summary>
		public short gxTpr_Oguserappsestoken_N { get; set; }
		public short gxTpr_Oguserapprefreshtoken_N { get; set; }
		public short gxTpr_Oguserappgrantdate_N { get; set; }
		public short gxTpr_Oguserapprevokeddate_N { get; set; }
		public short gxTpr_Oguserappexpire_N { get; set; }
		public short gxTpr_Oguserappcredate_N { get; set; }
		public short gxTpr_Oguserappcreuser_N { get; set; }
		public short gxTpr_Oguserappupddate_N { get; set; }
		public short gxTpr_Oguserappupduser_N { get; set; }
	}
}
