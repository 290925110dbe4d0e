/*
 * Records a user's last authentication time with a single UPDATE that sets UserDateLastAuth on the
 * gam.User row whose UserGUID matches. The time comes from the caller, not the clock. When the
 * procedure runs inside a caller's context, the change is committed only with that context.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Drawing.Printing;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace GeneXus.Security.API
{
	public class gamupdateuserlastauthentication : GXProcedure
	{
		/// <summary>
		/// Standalone run: with its own context, IsMain makes cleanup commit and close the
		/// connections.
		/// </summary>
		public gamupdateuserlastauthentication( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context) ;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamupdateuserlastauthentication( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( string aP0_UserGUID ,
							 DateTime aP1_Now )
		{
			this.AV8UserGUID = aP0_UserGUID;
			this.AV9Now = aP1_Now;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the update as a background job on a new standalone instance, which commits by
		/// itself; nothing is returned to the caller.
		/// </summary>
		public void executeSubmit( string aP0_UserGUID ,
								   DateTime aP1_Now )
		{
			gamupdateuserlastauthentication objgamupdateuserlastauthentication;
			objgamupdateuserlastauthentication = new gamupdateuserlastauthentication();
			objgamupdateuserlastauthentication.AV8UserGUID = aP0_UserGUID;
			objgamupdateuserlastauthentication.AV9Now = aP1_Now;
			objgamupdateuserlastauthentication.context.SetSubmitInitialConfig(context);
			objgamupdateuserlastauthentication.initialize();
			Submit( executePrivateCatch,objgamupdateuserlastauthentication);
		}

		/// <summary>
		/// Body of the submitted job: the exception is logged to the event log and then rethrown.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamupdateuserlastauthentication)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The null flag for the nullable date parameter is cleared, so the value of AV9Now is
			// written rather than a null.
			n739UserDateLastAuth = false ;
			/* Using cursor P00AP2 */
			pr_default.execute(0, new Object[] {n739UserDateLastAuth, AV9Now, AV8UserGUID});
			pr_default.close(0);
			// Marks the User table as changed for the smart cache after the write.
			pr_default.SmartCacheProvider.SetUpdated("User") ;
			cleanup();
		}

		/// <summary>
		/// When run with a caller's context, no commit is done here, so the update is committed
		/// only when the caller's context commits.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CommitDataStores("gamupdateuserlastauthentication",pr_default);
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			A739UserDateLastAuth = (DateTime)(DateTime.MinValue);
			pr_default = new DataStoreProvider(context, new gamupdateuserlastauthentication__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8UserGUID ;
		private DateTime AV9Now ;
		private DateTime A739UserDateLastAuth ;
		private bool n739UserDateLastAuth ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class gamupdateuserlastauthentication__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def ;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00AP2;
				 // The date parameter is nullable and paired with the null flag passed before it;
				 // the GUID parameter is Char(40).
				 prmP00AP2 = new Object[] {
				 new ParDef("@UserDateLastAuth",GXType.DateTime,10,5){Nullable=true} ,
				 new ParDef("@AV8UserGUID",GXType.Char,40,0)
				 } ;
				 def= new CursorDef[] {
					new CursorDef("P00AP2", "UPDATE gam.[User] SET [UserDateLastAuth]=@UserDateLastAuth  WHERE [UserGUID] = @AV8UserGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00AP2)
				 };
			 }
		}

		/// <summary>
		/// The only cursor is an UPDATE, so no rows are ever read back.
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

	}

}
