using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The Country business component as a structured type: the row that country_bc loads, checks
	/// and saves, with the previous values (_Z) and null flags (_N) it keeps between calls.
	/// </summary>
	public class SdtCountry : GxSilentTrnSdt
	{
		/// <summary>
		/// Neither constructor sets anything itself. The defaults come from the property
		/// initializers below, which run as part of construction before the constructor body.
		/// </summary>
		public SdtCountry( )
		{
		}

		public SdtCountry( IGxContext context ) : base( context)
		{
		}

		/// <summary>
		/// Passes the id to the inherited LoadKey as the only key value, and nothing else is done
		/// here.
		/// </summary>
		public void Load( string CountryId )
		{
			LoadKey( CountryId);
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Countryname { get; set; } = "";
		public string gxTpr_Country_iso_3 { get; set; } = "";
		/// <summary>
		/// DateTime cannot be null, so the date properties start at DateTime.MinValue, and code
		/// testing for an unset date has to compare against that value.
		/// </summary>
		public DateTime gxTpr_Countryupddate { get; set; } = DateTime.MinValue;
		public string gxTpr_Countryupduser { get; set; } = "";
		public DateTime gxTpr_Countrycredate { get; set; } = DateTime.MinValue;
		public string gxTpr_Countrycreuser { get; set; } = "";
		public string gxTpr_Countryid { get; set; } = "";
		public string gxTpr_Countryid_Z { get; set; } = "";
		public string gxTpr_Countryname_Z { get; set; } = "";
		public string gxTpr_Country_iso_3_Z { get; set; } = "";
		public DateTime gxTpr_Countrycredate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Countrycreuser_Z { get; set; } = "";
		public DateTime gxTpr_Countryupddate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Countryupduser_Z { get; set; } = "";
		/// <summary>
		/// The _N flags are short and start at zero. Only the id, the two dates and the two users
		/// have one, while the name and iso_3 have none.
		/// </summary>
		public short gxTpr_Countryid_N { get; set; }
		public short gxTpr_Countrycredate_N { get; set; }
		public short gxTpr_Countrycreuser_N { get; set; }
		public short gxTpr_Countryupddate_N { get; set; }
		public short gxTpr_Countryupduser_N { get; set; }
		/// <summary>
		/// The Lng collection of language rows is created empty with the object, so it can be
		/// iterated or added to without a null check.
		/// </summary>
		public GXBCCollection<SdtCountry_Language> gxTpr_Lng { get; set; } = new GXBCCollection<SdtCountry_Language>( );
	}
}
