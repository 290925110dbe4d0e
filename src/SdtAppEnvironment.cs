/*
 * Models one environment record of an application, keyed by repository, application and
 * environment ids. It carries the server host, port, virtual directory, HTTPS flag, program
 * package and extension, a display name and order, and creation and update audit fields. Every
 * property has an inline default, so a new instance has empty strings, zero numbers, false flags
 * and DateTime.MinValue dates without any constructor work. The Lng collection holds per-language
 * rows of type SdtAppEnvironment_Language and starts empty.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The AppEnvironment business component as a structured type: the row that appenvironment_bc loads, checks
	/// and saves, with the previous values (_Z) and null flags (_N) it keeps between calls.
	/// </summary>
	public class SdtAppEnvironment : GxSilentTrnSdt
	{
		public SdtAppEnvironment( )
		{
		}

		public SdtAppEnvironment( IGxContext context ) : base( context)
		{
		}

		/// <summary>
		/// Passes the three key parts to the inherited LoadKey in the same order as its own
		/// parameters. AppId and AppEnvId are both long, so a call site that swaps them still
		/// compiles.
		/// </summary>
		public void Load( int RepId ,
		                  long AppId ,
		                  long AppEnvId )
		{
			LoadKey( RepId, AppId, AppEnvId);
		}

		public string gxTpr_Mode { get; set; } = "";
		public int gxTpr_Appenvorder { get; set; }
		public string gxTpr_Appenvsrvhost { get; set; } = "";
		public int gxTpr_Appenvsrvport { get; set; }
		public string gxTpr_Appenvsrvvirdir { get; set; } = "";
		public string gxTpr_Appenvsrvpgmpac { get; set; } = "";
		public string gxTpr_Appenvsrvpgmext { get; set; } = "";
		public string gxTpr_Appenvname { get; set; } = "";
		public string gxTpr_Appenvupduser { get; set; } = "";
		public string gxTpr_Appenvguid { get; set; } = "";
		public bool gxTpr_Appenvsrvhttps { get; set; }
		public DateTime gxTpr_Appenvcredate { get; set; } = DateTime.MinValue;
		public string gxTpr_Appenvcreuser { get; set; } = "";
		public DateTime gxTpr_Appenvupddate { get; set; } = DateTime.MinValue;
		public int gxTpr_Repid { get; set; }
		public long gxTpr_Appid { get; set; }
		public long gxTpr_Appenvid { get; set; }
		public int gxTpr_Repid_Z { get; set; }
		public long gxTpr_Appid_Z { get; set; }
		public long gxTpr_Appenvid_Z { get; set; }
		public string gxTpr_Appenvguid_Z { get; set; } = "";
		public string gxTpr_Appenvsrvhost_Z { get; set; } = "";
		public int gxTpr_Appenvsrvport_Z { get; set; }
		public string gxTpr_Appenvsrvvirdir_Z { get; set; } = "";
		public bool gxTpr_Appenvsrvhttps_Z { get; set; }
		public string gxTpr_Appenvsrvpgmpac_Z { get; set; } = "";
		public string gxTpr_Appenvsrvpgmext_Z { get; set; } = "";
		public string gxTpr_Appenvname_Z { get; set; } = "";
		public int gxTpr_Appenvorder_Z { get; set; }
		public DateTime gxTpr_Appenvcredate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Appenvcreuser_Z { get; set; } = "";
		public DateTime gxTpr_Appenvupddate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Appenvupduser_Z { get; set; } = "";
		/// <summary>
		/// The null flags are shorts rather than bools, and exactly nine fields have one. The key
		/// fields, guid, host, order and HTTPS flag have no flag.
		/// </summary>
		public short gxTpr_Appenvsrvport_N { get; set; }
		public short gxTpr_Appenvsrvvirdir_N { get; set; }
		public short gxTpr_Appenvsrvpgmpac_N { get; set; }
		public short gxTpr_Appenvsrvpgmext_N { get; set; }
		public short gxTpr_Appenvname_N { get; set; }
		public short gxTpr_Appenvcredate_N { get; set; }
		public short gxTpr_Appenvcreuser_N { get; set; }
		public short gxTpr_Appenvupddate_N { get; set; }
		public short gxTpr_Appenvupduser_N { get; set; }
		/// <summary>
		/// Created together with the instance, so the language level can be iterated or appended to
		/// on a fresh object without a null check.
		/// </summary>
		public GXBCCollection<SdtAppEnvironment_Language> gxTpr_Lng { get; set; } = new GXBCCollection<SdtAppEnvironment_Language>( );
	}
}
