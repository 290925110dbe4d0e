/*
 * Revokes a user's sessions in the GAM Session table with a single UPDATE. For the given cache
 * repository id, application id, authentication type name and user GUID, every session with SesSts
 * 'T' is set to SesSts 'R' and flagged SesEndedByOtherLogin. Each such session also gets the
 * current time as SesEndDate and has its SesOTP emptied. execute stores the four inputs,
 * initialize builds the data store provider from gamotprevokecodesindb__default, and
 * executePrivate runs the update and then marks Session as updated in the smart cache.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.XML;
using GeneXus.Application;
namespace GeneXus.Security.API {
	[GXProcedure]
	public class gamotprevokecodesindb : GXProcedure
	{
		/// <summary>
		/// Standalone use: creates its own context, and IsMain set to true makes cleanup close its
		/// connections.
		/// </summary>
		public gamotprevokecodesindb( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context; IsMain set to false leaves its connections open.
		/// </summary>
		public gamotprevokecodesindb( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_AuthenticationTypeName ,
							 SdtApplicationSDT aP2_Application ,
							 SdtUserSDT aP3_User )
		{
			this.AV10CacheRepository = aP0_CacheRepository;
			this.AV9AuthenticationTypeName = aP1_AuthenticationTypeName;
			this.AV8Application = aP2_Application;
			this.AV12User = aP3_User;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the same update asynchronously on a separate instance that has a fresh context
		/// initialized from this one.
		/// </summary>
		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   string aP1_AuthenticationTypeName ,
								   SdtApplicationSDT aP2_Application ,
								   SdtUserSDT aP3_User )
		{
			gamotprevokecodesindb objgamotprevokecodesindb;
			objgamotprevokecodesindb = new gamotprevokecodesindb();
			objgamotprevokecodesindb.AV10CacheRepository = aP0_CacheRepository;
			objgamotprevokecodesindb.AV9AuthenticationTypeName = aP1_AuthenticationTypeName;
			objgamotprevokecodesindb.AV8Application = aP2_Application;
			objgamotprevokecodesindb.AV12User = aP3_User;
			objgamotprevokecodesindb.context.SetSubmitInitialConfig(context);
			objgamotprevokecodesindb.initialize();
			Submit( new Action<object>(executePrivateCatch),objgamotprevokecodesindb);
		}

		/// <summary>
		/// Exceptions from the submitted run are written to the event log and rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamotprevokecodesindb)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw ;
			}
		}

		private void executePrivate( )
		{
			// The end date written is the context's current time, taken once for all updated rows.
			AV11Now = DateTimeUtil.Now( context);
			// These null flags are cleared, but the UPDATE text sets literal values for those
			// columns and the flags are not passed as parameters.
			n1139SesEndedByOtherLogin = false;
			n1150SesOTP = false;
			/* Using cursor P00PB2 */
			pr_default.execute(0, new Object[] {AV11Now, AV10CacheRepository.gxTpr_Id, AV8Application.gxTpr_Id, AV9AuthenticationTypeName, AV12User.gxTpr_Guid});
			// The update cursor returns no rows, so it is closed right after execute.
			pr_default.close(0);
			// Without this, smart cache entries read from Session could still reflect the rows as
			// they were before the update.
			pr_default.SmartCacheProvider.SetUpdated("Session");
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV11Now = (DateTime)(DateTime.MinValue);
			A94SesEndDate = DateTime.MinValue;
			// The single buffer group is empty because the update fetches no columns.
			pr_default = new DataStoreProvider(context, new gamotprevokecodesindb__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV9AuthenticationTypeName ;
		private DateTime AV11Now ;
		private DateTime A94SesEndDate ;
		private bool n1139SesEndedByOtherLogin ;
		private bool n1150SesOTP ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private SdtApplicationSDT AV8Application ;
		private SdtCacheRepository AV10CacheRepository ;
		private SdtUserSDT AV12User ;
	}

	/// <summary>
	/// Supplies the one update cursor this procedure uses, run against the GAM data store.
	/// </summary>
	public class gamotprevokecodesindb__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new UpdateCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once on first use and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00PB2;
				// The parameter order must match the Object[] passed in executePrivate: end date,
				// repository id, application id, authentication type name, user GUID.
				prmP00PB2 = new Object[] {
				new ParDef("@SesEndDate",GXType.DateTimeMs,10,5) ,
				new ParDef("@AV10CacheRepository__Id",GXType.Int32,9,0) ,
				new ParDef("@AV8Application__Id",GXType.Int64,12,0) ,
				new ParDef("@AV9AuthenticationTypeName",GXType.VarChar,60,0) ,
				new ParDef("@AV12User__Guid",GXType.NVarChar,40,0)
				} ;
				 def = new CursorDef[] {
					   new CursorDef("P00PB2", "UPDATE gam.[Session] SET [SesEndedByOtherLogin]=CONVERT(BIT, 1), [SesSts]='R', [SesEndDate]=@SesEndDate, [SesOTP]=''  WHERE [RepId] = @AV10CacheRepository__Id and [SesAppId] = @AV8Application__Id and [SesAutTypeName] = @AV9AuthenticationTypeName and [UserGUID] = @AV12User__Guid and [SesSts] = 'T'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00PB2)
			  };
			}
		}

		/// <summary>
		/// Empty because the only cursor is an update with no result columns.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		void IDataStoreHelper.setParameters( int cursor ,
											 IFieldSetter rslt ,
											 Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}
