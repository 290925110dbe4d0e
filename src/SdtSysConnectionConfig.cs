using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The SysConnectionConfig business component as a structured type: the row that sysconnectionconfig_bc loads, checks
	/// and saves, with the previous values (_Z) and null flags (_N) it keeps between calls.
	/// </summary>
	public class SdtSysConnectionConfig : GxSilentTrnSdt
	{
		public SdtSysConnectionConfig( )
		{
		}

		public SdtSysConnectionConfig( IGxContext context ) : base( context)
		{
		}

		public void Load( string SysConnCfgKey ,
		                  string SysConnCfgRep ,
		                  string SysConnCfgName )
		{
			LoadKey( SysConnCfgKey, SysConnCfgRep, SysConnCfgName);
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Sysconncfguser { get; set; } = "";
		public string gxTpr_Sysconncfgpwd { get; set; } = "";
		public string gxTpr_Sysconncfgjson { get; set; } = "";
		public string gxTpr_Sysconncfgkey { get; set; } = "";
		public string gxTpr_Sysconncfgrep { get; set; } = "";
		public string gxTpr_Sysconncfgname { get; set; } = "";
		public string gxTpr_Sysconncfgkey_Z { get; set; } = "";
		public string gxTpr_Sysconncfgrep_Z { get; set; } = "";
		public string gxTpr_Sysconncfgname_Z { get; set; } = "";
		public string gxTpr_Sysconncfguser_Z { get; set; } = "";
		public string gxTpr_Sysconncfgpwd_Z { get; set; } = "";
		public short gxTpr_Sysconncfguser_N { get; set; }
		public short gxTpr_Sysconncfgjson_N { get; set; }
	}
}
