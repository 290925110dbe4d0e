using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// A row of the Address level of the RepositoryConnection business component (repositoryconnection_bc), with the
	/// previous values (_Z) and the row's mode.
	/// </summary>
	public class SdtRepositoryConnection_Address : GxSilentTrnSdt
	{
		public SdtRepositoryConnection_Address( )
		{
		}

		public SdtRepositoryConnection_Address( IGxContext context ) : base( context)
		{
		}

		public string gxTpr_Mode { get; set; } = "";
		public string gxTpr_Repconsrvcon { get; set; } = "";
		public string gxTpr_Repconsrvcon_Z { get; set; } = "";
		public short gxTpr_Modified { get; set; }
	}
}
