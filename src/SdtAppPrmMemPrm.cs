/*
 * Models a parent-child link between two permission strings within an application. The key is
 * repository, application, parent and child, and the only other data are creation and update audit
 * fields. Properties default inline, and there are no child collections.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Security.API
{
	/// <summary>
	/// The AppPrmMemPrm business component as a structured type: the row that appprmmemprm_bc loads, checks
	/// and saves, with the previous values (_Z) and null flags (_N) it keeps between calls.
	/// </summary>
	public class SdtAppPrmMemPrm : GxSilentTrnSdt
	{
		public SdtAppPrmMemPrm( )
		{
		}

		public SdtAppPrmMemPrm( IGxContext context ) : base( context)
		{
		}

		/// <summary>
		/// Passes the four key parts to the inherited LoadKey in parameter order. Parent and child
		/// are both strings, so swapping them at a call site compiles but passes the pair in
		/// reverse.
		/// </summary>
		public void Load( int RepId ,
		                  long AppId ,
		                  string AppPrmMemPrmParent ,
		                  string AppPrmMemPrmChild )
		{
			LoadKey( RepId, AppId, AppPrmMemPrmParent, AppPrmMemPrmChild);
		}

		public string gxTpr_Mode { get; set; } = "";
		public DateTime gxTpr_Appprmmemprmupddate { get; set; } = DateTime.MinValue;
		public string gxTpr_Appprmmemprmupduser { get; set; } = "";
		public DateTime gxTpr_Appprmmemprmcredate { get; set; } = DateTime.MinValue;
		public string gxTpr_Appprmmemprmcreuser { get; set; } = "";
		public int gxTpr_Repid { get; set; }
		public long gxTpr_Appid { get; set; }
		public string gxTpr_Appprmmemprmparent { get; set; } = "";
		public string gxTpr_Appprmmemprmchild { get; set; } = "";
		public int gxTpr_Repid_Z { get; set; }
		public long gxTpr_Appid_Z { get; set; }
		public string gxTpr_Appprmmemprmparent_Z { get; set; } = "";
		public string gxTpr_Appprmmemprmchild_Z { get; set; } = "";
		public DateTime gxTpr_Appprmmemprmcredate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Appprmmemprmcreuser_Z { get; set; } = "";
		public DateTime gxTpr_Appprmmemprmupddate_Z { get; set; } = DateTime.MinValue;
		public string gxTpr_Appprmmemprmupduser_Z { get; set; } = "";
		/// <summary>
		/// Every non-key field here is an audit field, and each of the four has a null flag.
		/// </summary>
		public short gxTpr_Appprmmemprmcredate_N { get; set; }
		public short gxTpr_Appprmmemprmcreuser_N { get; set; }
		public short gxTpr_Appprmmemprmupddate_N { get; set; }
		public short gxTpr_Appprmmemprmupduser_N { get; set; }
	}
}
