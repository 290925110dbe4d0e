using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The OperatingSystem business component as a structured type: the row that operatingsystem_bc loads, checks
	/// and saves, with the previous values (_Z) and null flags (_N) it keeps between calls.
	/// </summary>
	public class SdtOperatingSystem : GxSilentTrnSdt
	{
		public SdtOperatingSystem( )
		{
		}

		public SdtOperatingSystem( IGxContext context ) : base( context)
		{
		}

		public void Load( short OpeSysId )
		{
			LoadKey( OpeSysId);
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Opesysdsc { get; set; } = "";
		public string gxTpr_Opesysver { get; set; } = "";
		public DateTime gxTpr_Opesysupddate { get; set; } = DateTime.MinValue;
		public string gxTpr_Opesysupduser { get; set; } = "";
		public DateTime gxTpr_Opesyscredate { get; set; } = DateTime.MinValue;
		public string gxTpr_Opesyscreuser { get; set; } = "";
		public short gxTpr_Opesysid { get; set; }
		public short gxTpr_Opesysid_Z { get; set; }
		public string gxTpr_Opesysdsc_Z { get; set; } = "";
		public string gxTpr_Opesysver_Z { get; set; } = "";
		public DateTime gxTpr_Opesyscredate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Opesyscreuser_Z { get; set; } = "";
		public DateTime gxTpr_Opesysupddate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Opesysupduser_Z { get; set; } = "";
		public short gxTpr_Opesysid_N { get; set; }
		public short gxTpr_Opesyscredate_N { get; set; }
		public short gxTpr_Opesyscreuser_N { get; set; }
		public short gxTpr_Opesysupddate_N { get; set; }
		public short gxTpr_Opesysupduser_N { get; set; }
	}
}
