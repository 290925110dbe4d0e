/*
 * Holds one repository connection row in memory, keyed by repository id and connection name. Each
 * column also has a copy under a _Z name, the challenge columns have short null flags, and the row
 * owns a child collection of address rows. Properties start at empty strings, DateTime.MinValue,
 * zero or false, so a fresh instance has no null strings and a non-null address list. Load is the
 * only method declared here, and it hands the key to the inherited LoadKey.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The RepositoryConnection business component as a structured type: the row that repositoryconnection_bc loads, checks
	/// and saves, with the previous values (_Z) and null flags (_N) it keeps between calls.
	/// </summary>
	public class SdtRepositoryConnection : GxSilentTrnSdt
	{
		public SdtRepositoryConnection( )
		{
		}

		public SdtRepositoryConnection( IGxContext context ) : base( context)
		{
		}

		/// <summary>
		/// Passes the two key parts to LoadKey in declaration order, repository id first: Load(3,
		/// "main") becomes LoadKey(3, "main"), so the argument order must match in both places.
		/// </summary>
		public void Load( int RepId ,
		                  string RepConName )
		{
			LoadKey( RepId, RepConName);
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Repguid { get; set; } = "";
		public string gxTpr_Repconuser { get; set; } = "";
		public string gxTpr_Repconpwd { get; set; } = "";
		public string gxTpr_Repconlng { get; set; } = "";
		public string gxTpr_Repconkey { get; set; } = "";
		public int gxTpr_Repconchaexpire { get; set; }
		public string gxTpr_Repconchasrv { get; set; } = "";
		public DateTime gxTpr_Repconchadate { get; set; } = DateTime.MinValue;
		public string gxTpr_Repconcha { get; set; } = "";
		public DateTime gxTpr_Repconupddate { get; set; } = DateTime.MinValue;
		public string gxTpr_Repconupduser { get; set; } = "";
		public string gxTpr_Repcontype { get; set; } = "";
		public bool gxTpr_Repconsrvspecify { get; set; }
		public DateTime gxTpr_Repconcredate { get; set; } = DateTime.MinValue;
		public string gxTpr_Repconcreuser { get; set; } = "";
		public int gxTpr_Repid { get; set; }
		public string gxTpr_Repconname { get; set; } = "";
		/// <summary>
		/// The _Z properties keep a second value per column next to the current one; nothing in
		/// this class copies between them, so both sides are set from outside the class.
		/// </summary>
		public int gxTpr_Repid_Z { get; set; }
		public string gxTpr_Repguid_Z { get; set; } = "";
		public string gxTpr_Repconname_Z { get; set; } = "";
		public string gxTpr_Repconuser_Z { get; set; } = "";
		public string gxTpr_Repconpwd_Z { get; set; } = "";
		public string gxTpr_Repconlng_Z { get; set; } = "";
		public string gxTpr_Repcontype_Z { get; set; } = "";
		public string gxTpr_Repconkey_Z { get; set; } = "";
		public int gxTpr_Repconchaexpire_Z { get; set; }
		public bool gxTpr_Repconsrvspecify_Z { get; set; }
		public string gxTpr_Repconchasrv_Z { get; set; } = "";
		public DateTime gxTpr_Repconchadate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Repconcha_Z { get; set; } = "";
		public DateTime gxTpr_Repconcredate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Repconcreuser_Z { get; set; } = "";
		public DateTime gxTpr_Repconupddate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Repconupduser_Z { get; set; } = "";
		/// <summary>
		/// Null flags are short rather than bool, and only the three challenge columns (server,
		/// date, value) have them; no other column in this type has a null flag.
		/// </summary>
		public short gxTpr_Repconchasrv_N { get; set; }
		public short gxTpr_Repconchadate_N { get; set; }
		public short gxTpr_Repconcha_N { get; set; }
		/// <summary>
		/// Created empty with each instance, so address rows can be added without a null check
		/// unless null is later assigned through the setter.
		/// </summary>
		public GXBCCollection<SdtRepositoryConnection_Address> gxTpr_Addresslist { get; set; } = new GXBCCollection<SdtRepositoryConnection_Address>( );
	}
}
