using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The Browser business component as a structured type: the row that browser_bc loads and
	/// saves, with the description's null flag (_N); the previous values stay in browser_bc.
	/// </summary>
	public class SdtBrowser : GxSilentTrnSdt
	{
		public SdtBrowser( )
		{
		}

		public SdtBrowser( IGxContext context ) : base( context)
		{
		}

		public void Load( short BrwId )
		{
			LoadKey( BrwId);
		}

		public string gxTpr_Mode { get; set; } = "";
		public short gxTpr_Brwid { get; set; }
		public string gxTpr_Brwdsc { get; set; } = "";
		public short gxTpr_Brwdsc_N { get; set; }
	}
}
