/*
 * Holds one SecurityPolicy row in memory as plain auto-properties: the current field values, a _Z
 * copy of each data field, _N flags for the six fields that can be null, and two child
 * collections, Prop and Lng, whose elements are SdtSecurityPolicy_Property and
 * SdtSecurityPolicy_Language rows. Load is the only method; it hands the two-part key to the base
 * class's LoadKey, and everything else is read and written straight through the properties.
 * Strings start empty, dates at DateTime.MinValue, numbers at zero and both collections empty, so
 * a new instance holds no null string or collection unless a caller assigns one.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The SecurityPolicy business component as a structured type: the row that securitypolicy_bc loads, checks
	/// and saves, with the previous values (_Z) and null flags (_N) it keeps between calls.
	/// </summary>
	public class SdtSecurityPolicy : GxSilentTrnSdt
	{
		public SdtSecurityPolicy( )
		{
		}

		public SdtSecurityPolicy( IGxContext context ) : base( context)
		{
		}

		/// <summary>
		/// Passes RepId and then SecPolId to LoadKey in that order; both are int, so a call site
		/// that swaps them still compiles and passes the wrong pair.
		/// </summary>
		public void Load( int RepId ,
		                  int SecPolId )
		{
			LoadKey( RepId, SecPolId);
		}

		public string gxTpr_Mode { get; set; } = "";
		public int gxTpr_Secpolfrecminchangepwd { get; set; }
		public string gxTpr_Secpolname { get; set; } = "";
		public string gxTpr_Secpoldsc { get; set; } = "";
		public string gxTpr_Secpolupduser { get; set; } = "";
		public string gxTpr_Secpolguid { get; set; } = "";
		public short gxTpr_Secpolactsesperuser { get; set; }
		public int gxTpr_Secpolsestimeout { get; set; }
		public int gxTpr_Secpoloauthtokenexpire { get; set; }
		public short gxTpr_Secpoloauthtokenmaxrenew { get; set; }
		public int gxTpr_Secpoloauthgrantexpire { get; set; }
		public short gxTpr_Secpolperchgpwd { get; set; }
		public short gxTpr_Secpolminlenpwd { get; set; }
		public short gxTpr_Secpolamocharnumericpwd { get; set; }
		public short gxTpr_Secpolamocharuppercasepwd { get; set; }
		public short gxTpr_Secpolamocharspecialpwd { get; set; }
		public short gxTpr_Secpolamohispwd { get; set; }
		public DateTime gxTpr_Secpolcredate { get; set; } = DateTime.MinValue;
		public string gxTpr_Secpolcreuser { get; set; } = "";
		public DateTime gxTpr_Secpolupddate { get; set; } = DateTime.MinValue;
		public int gxTpr_Repid { get; set; }
		public int gxTpr_Secpolid { get; set; }
		/// <summary>
		/// The _Z block repeats every data field above, with the same types and defaults, except
		/// Mode and the two collections, which have no _Z copy.
		/// </summary>
		public int gxTpr_Repid_Z { get; set; }
		public int gxTpr_Secpolid_Z { get; set; }
		public string gxTpr_Secpolguid_Z { get; set; } = "";
		public short gxTpr_Secpolactsesperuser_Z { get; set; }
		public int gxTpr_Secpolsestimeout_Z { get; set; }
		public int gxTpr_Secpoloauthtokenexpire_Z { get; set; }
		public short gxTpr_Secpoloauthtokenmaxrenew_Z { get; set; }
		public int gxTpr_Secpoloauthgrantexpire_Z { get; set; }
		public short gxTpr_Secpolperchgpwd_Z { get; set; }
		public short gxTpr_Secpolminlenpwd_Z { get; set; }
		public short gxTpr_Secpolamocharnumericpwd_Z { get; set; }
		public short gxTpr_Secpolamocharuppercasepwd_Z { get; set; }
		public short gxTpr_Secpolamocharspecialpwd_Z { get; set; }
		public short gxTpr_Secpolamohispwd_Z { get; set; }
		public int gxTpr_Secpolfrecminchangepwd_Z { get; set; }
		public string gxTpr_Secpolname_Z { get; set; } = "";
		public string gxTpr_Secpoldsc_Z { get; set; } = "";
		public DateTime gxTpr_Secpolcredate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Secpolcreuser_Z { get; set; } = "";
		public DateTime gxTpr_Secpolupddate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Secpolupduser_Z { get; set; } = "";
		/// <summary>
		/// Only these six fields carry an _N flag; the flags are short and start at 0, and the key
		/// fields and the numeric settings have no flag at all.
		/// </summary>
		public short gxTpr_Secpolname_N { get; set; }
		public short gxTpr_Secpoldsc_N { get; set; }
		public short gxTpr_Secpolcredate_N { get; set; }
		public short gxTpr_Secpolcreuser_N { get; set; }
		public short gxTpr_Secpolupddate_N { get; set; }
		public short gxTpr_Secpolupduser_N { get; set; }
		public GXBCCollection<SdtSecurityPolicy_Property> gxTpr_Prop { get; set; } = new GXBCCollection<SdtSecurityPolicy_Property>( );
		public GXBCCollection<SdtSecurityPolicy_Language> gxTpr_Lng { get; set; } = new GXBCCollection<SdtSecurityPolicy_Language>( );
	}
}
