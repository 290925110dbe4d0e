/*
 * Holds one repository country row keyed by repository id and country id. Every column except Mode
 * has a _Z twin, and only the four creation and update stamps have short null flags. Defaults are
 * empty strings and DateTime.MinValue, so a new instance carries no null text.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The RepositoryCountry business component as a structured type: the row that repositorycountry_bc loads, checks
	/// and saves, with the previous values (_Z) and null flags (_N) it keeps between calls.
	/// </summary>
	public class SdtRepositoryCountry : GxSilentTrnSdt
	{
		public SdtRepositoryCountry( )
		{
		}

		public SdtRepositoryCountry( IGxContext context ) : base( context)
		{
		}

		/// <summary>
		/// Forwards the key as LoadKey(RepId, CountryId); the country id is a string, so Load(1,
		/// "AB") passes both values unchanged and in that order.
		/// </summary>
		public void Load( int RepId ,
		                  string CountryId )
		{
			LoadKey( RepId, CountryId);
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Countryname { get; set; } = "";
		public DateTime gxTpr_Repcountryupddate { get; set; } = DateTime.MinValue;
		public string gxTpr_Repcountryupduser { get; set; } = "";
		public DateTime gxTpr_Repcountrycredate { get; set; } = DateTime.MinValue;
		public string gxTpr_Repcountrycreuser { get; set; } = "";
		public int gxTpr_Repid { get; set; }
		public string gxTpr_Countryid { get; set; } = "";
		public int gxTpr_Repid_Z { get; set; }
		public string gxTpr_Countryid_Z { get; set; } = "";
		public string gxTpr_Countryname_Z { get; set; } = "";
		public DateTime gxTpr_Repcountrycredate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Repcountrycreuser_Z { get; set; } = "";
		public DateTime gxTpr_Repcountryupddate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Repcountryupduser_Z { get; set; } = "";
		public short gxTpr_Repcountrycredate_N { get; set; }
		public short gxTpr_Repcountrycreuser_N { get; set; }
		public short gxTpr_Repcountryupddate_N { get; set; }
		public short gxTpr_Repcountryupduser_N { get; set; }
	}
}
