using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The SysPar business component as a structured type: the row that syspar_bc loads and
	/// saves; the previous values stay in syspar_bc.
	/// </summary>
	public class SdtSysPar : GxSilentTrnSdt
	{
		public SdtSysPar( )
		{
		}

		public SdtSysPar( IGxContext context ) : base( context)
		{
		}

		public void Load( string SysParId )
		{
			LoadKey( SysParId);
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Sysparid { get; set; } = "";
		public string gxTpr_Sysparval { get; set; } = "";
	}
}
