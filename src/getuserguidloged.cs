/*
 * Returns the GUID of the user in the current web session, or an empty string when there is no
 * session. executePrivate reads the session through gamreadwebsessionsession and takes the user
 * GUID only when the session token is not blank.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Security;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API {
	public class getuserguidloged : GXProcedure
	{
		public getuserguidloged( )
		{
			// A standalone run owns its context, and cleanup closes that context's connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public getuserguidloged( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_UserLogin )
		{
			this.AV8UserLogin = "" ;
			initialize();
			executePrivate();
			aP0_UserLogin=this.AV8UserLogin;
		}

		public string executeUdp( )
		{
			// aP0_UserLogin is a private field that serves only as the out target, and the value
			// returned is the same AV8UserLogin.
			execute(out aP0_UserLogin);
			return AV8UserLogin ;
		}

		public void executeSubmit( out string aP0_UserLogin )
		{
			getuserguidloged objgetuserguidloged;
			objgetuserguidloged = new getuserguidloged();
			objgetuserguidloged.AV8UserLogin = "" ;
			objgetuserguidloged.context.SetSubmitInitialConfig(context);
			objgetuserguidloged.initialize();
			Submit( executePrivateCatch,objgetuserguidloged);
			aP0_UserLogin=this.AV8UserLogin;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getuserguidloged)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The result is cleared first, so a session without a token yields an empty string.
			this.AV8UserLogin = "";
			GXt_SdtSessionSDT1 = AV13Session;
			new gamreadwebsessionsession(context ).execute( out  GXt_SdtSessionSDT1) ;
			AV13Session = GXt_SdtSessionSDT1;
			// A token that is blank after RTrim counts as no logged-in session, and the user GUID
			// is not read in that case.
			if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV13Session.gxTpr_Token)) )
			{
				AV8UserLogin = AV13Session.gxTpr_User.gxTpr_Guid;
			}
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
			AV8UserLogin = "";
			AV13Session = new SdtSessionSDT(context);
			GXt_SdtSessionSDT1 = new SdtSessionSDT(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private string AV8UserLogin ;
		private string aP0_UserLogin ;
		private SdtSessionSDT AV13Session ;
		private SdtSessionSDT GXt_SdtSessionSDT1 ;
	}

}
