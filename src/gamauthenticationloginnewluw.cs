/*
 * Runs the GAM authentication login procedure in a context of its own and hands its results back.
 * execute stores the cache repository, connection name and login parameters in fields, and
 * initialize gives each output field a new object. executePrivate then passes those fields by ref
 * and out to gamauthenticationlogin, so its results land in the fields before execute copies them
 * to the caller. executeUdp wraps execute and also returns the error collection, and executeSubmit
 * does the same set-up on a fresh instance and runs it through Submit. executePrivate ends with
 * cleanup.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API
{
	[GxApiAttribute(GeneXus.Application.GxApiSecurityLevel.Optional)]
	public class gamauthenticationloginnewluw : GXProcedure
	{
		/// <summary>
		/// Used by executeSubmit and by callers that have no context: it builds a new context,
		/// loads the data stores into it and marks the instance as main, which makes cleanup close
		/// its connections.
		/// </summary>
		public gamauthenticationloginnewluw( )
		{
			this.DisconnectAtCleanup = true;
			this.context = (IGxContext) new GxContext( );
			 GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			this.IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamauthenticationloginnewluw( IGxContext context )
		{
			this.DisconnectAtCleanup = true;
			// The procedure works on the result of UtlClone instead of the caller's context
			// object, and with IsMain false cleanup does not close connections.
			this.context = context.UtlClone();
			this.IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							string aP1_GAMConnectionName ,
							ref SdtGAMAuthenticationLoginParSDT aP2_GAMAuthenticationLoginPar ,
							out SdtCacheRepository_Authentication aP3_AuthenticationType ,
							out SdtCacheRepository_Authentication aP4_AuthenticationType2FA ,
							out SdtUserSDT aP5_User ,
							out SdtSecurityPolicySDT aP6_SecurityPolicy ,
							out string aP7_RedirURLLogin ,
							out SdtGAMExternalAuthenticationOutputSDT aP8_GAMExternalAuthenticationOutput ,
							out SdtGAMAuthenticationUserExecuteEventsSDT aP9_GAMAuthenticationUserExecuteEventsSDT ,
							out GXBaseCollection<SdtErrorSDT> aP10_Errors )
		{
			// The three inputs are stored before initialize, which does not reset them. The login
			// parameters are the one in-out value and are copied back to the caller at the end.
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV15GAMConnectionName = aP1_GAMConnectionName;
			this.AV13GAMAuthenticationLoginPar = aP2_GAMAuthenticationLoginPar;
			this.AV8AuthenticationType = new SdtCacheRepository_Authentication(context) ;
			this.AV18AuthenticationType2FA = new SdtCacheRepository_Authentication(context) ;
			this.AV12User = new SdtUserSDT(context) ;
			this.AV14SecurityPolicy = new SdtSecurityPolicySDT(context) ;
			this.AV11RedirURLLogin = "" ;
			this.AV16GAMExternalAuthenticationOutput = new SdtGAMExternalAuthenticationOutputSDT(context) ;
			this.AV17GAMAuthenticationUserExecuteEventsSDT = new SdtGAMAuthenticationUserExecuteEventsSDT(context) ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// initialize creates new objects for every output field again, replacing the ones made
			// just above, and clears context.Gx_err before the login runs.
			initialize();
			executePrivate();
			// The outputs are read from the fields after executePrivate, because
			// gamauthenticationlogin wrote its results into them through ref and out.
			aP2_GAMAuthenticationLoginPar=this.AV13GAMAuthenticationLoginPar;
			aP3_AuthenticationType=this.AV8AuthenticationType;
			aP4_AuthenticationType2FA=this.AV18AuthenticationType2FA;
			aP5_User=this.AV12User;
			aP6_SecurityPolicy=this.AV14SecurityPolicy;
			aP7_RedirURLLogin=this.AV11RedirURLLogin;
			aP8_GAMExternalAuthenticationOutput=this.AV16GAMExternalAuthenticationOutput;
			aP9_GAMAuthenticationUserExecuteEventsSDT=this.AV17GAMAuthenticationUserExecuteEventsSDT;
			aP10_Errors=this.AV10Errors;
		}

		public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
										string aP1_GAMConnectionName ,
										ref SdtGAMAuthenticationLoginParSDT aP2_GAMAuthenticationLoginPar ,
										out SdtCacheRepository_Authentication aP3_AuthenticationType ,
										out SdtCacheRepository_Authentication aP4_AuthenticationType2FA ,
										out SdtUserSDT aP5_User ,
										out SdtSecurityPolicySDT aP6_SecurityPolicy ,
										out string aP7_RedirURLLogin ,
										out SdtGAMExternalAuthenticationOutputSDT aP8_GAMExternalAuthenticationOutput ,
										out SdtGAMAuthenticationUserExecuteEventsSDT aP9_GAMAuthenticationUserExecuteEventsSDT )
		{
			// aP10_Errors is this method's own out parameter and is not returned. The same
			// collection is also kept in AV10Errors, which is what gets returned.
			execute(aP0_CacheRepository, aP1_GAMConnectionName, ref aP2_GAMAuthenticationLoginPar, out aP3_AuthenticationType, out aP4_AuthenticationType2FA, out aP5_User, out aP6_SecurityPolicy, out aP7_RedirURLLogin, out aP8_GAMExternalAuthenticationOutput, out aP9_GAMAuthenticationUserExecuteEventsSDT, out aP10_Errors);
			return AV10Errors ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
									string aP1_GAMConnectionName ,
									ref SdtGAMAuthenticationLoginParSDT aP2_GAMAuthenticationLoginPar ,
									out SdtCacheRepository_Authentication aP3_AuthenticationType ,
									out SdtCacheRepository_Authentication aP4_AuthenticationType2FA ,
									out SdtUserSDT aP5_User ,
									out SdtSecurityPolicySDT aP6_SecurityPolicy ,
									out string aP7_RedirURLLogin ,
									out SdtGAMExternalAuthenticationOutputSDT aP8_GAMExternalAuthenticationOutput ,
									out SdtGAMAuthenticationUserExecuteEventsSDT aP9_GAMAuthenticationUserExecuteEventsSDT ,
									out GXBaseCollection<SdtErrorSDT> aP10_Errors )
		{
			gamauthenticationloginnewluw objgamauthenticationloginnewluw;
			// The default constructor gives the submitted instance its own context and IsMain
			// true, so its cleanup closes that context's connections.
			objgamauthenticationloginnewluw = new gamauthenticationloginnewluw();
			objgamauthenticationloginnewluw.AV9CacheRepository = aP0_CacheRepository;
			objgamauthenticationloginnewluw.AV15GAMConnectionName = aP1_GAMConnectionName;
			objgamauthenticationloginnewluw.AV13GAMAuthenticationLoginPar = aP2_GAMAuthenticationLoginPar;
			// These output objects are built with this object's context, not the new instance's,
			// and initialize replaces them again on the new instance.
			objgamauthenticationloginnewluw.AV8AuthenticationType = new SdtCacheRepository_Authentication(context) ;
			objgamauthenticationloginnewluw.AV18AuthenticationType2FA = new SdtCacheRepository_Authentication(context) ;
			objgamauthenticationloginnewluw.AV12User = new SdtUserSDT(context) ;
			objgamauthenticationloginnewluw.AV14SecurityPolicy = new SdtSecurityPolicySDT(context) ;
			objgamauthenticationloginnewluw.AV11RedirURLLogin = "" ;
			objgamauthenticationloginnewluw.AV16GAMExternalAuthenticationOutput = new SdtGAMExternalAuthenticationOutputSDT(context) ;
			objgamauthenticationloginnewluw.AV17GAMAuthenticationUserExecuteEventsSDT = new SdtGAMAuthenticationUserExecuteEventsSDT(context) ;
			objgamauthenticationloginnewluw.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			objgamauthenticationloginnewluw.context.SetSubmitInitialConfig(context);
			objgamauthenticationloginnewluw.initialize();
			// Submit hands the new instance to executePrivateCatch. The login parameters are read
			// back from that instance, so the caller keeps its own; the out parameters are read
			// from this object's fields, not from the submitted instance.
			Submit( executePrivateCatch,objgamauthenticationloginnewluw);
			aP2_GAMAuthenticationLoginPar=objgamauthenticationloginnewluw.AV13GAMAuthenticationLoginPar;
			aP3_AuthenticationType=this.AV8AuthenticationType;
			aP4_AuthenticationType2FA=this.AV18AuthenticationType2FA;
			aP5_User=this.AV12User;
			aP6_SecurityPolicy=this.AV14SecurityPolicy;
			aP7_RedirURLLogin=this.AV11RedirURLLogin;
			aP8_GAMExternalAuthenticationOutput=this.AV16GAMExternalAuthenticationOutput;
			aP9_GAMAuthenticationUserExecuteEventsSDT=this.AV17GAMAuthenticationUserExecuteEventsSDT;
			aP10_Errors=this.AV10Errors;
		}

		private void executePrivateCatch( object stateInfo )
		{
			// Exceptions from the submitted run are written to the event log and then rethrown, so
			// logging does not swallow the failure.
			try
			{
				((gamauthenticationloginnewluw)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* GeneXus formulas. */
			new gamauthenticationlogin(context ).execute(  AV9CacheRepository,  AV15GAMConnectionName, ref  AV13GAMAuthenticationLoginPar, out  AV8AuthenticationType, out  AV18AuthenticationType2FA, out  AV12User, out  AV14SecurityPolicy, out  AV11RedirURLLogin, out  AV16GAMExternalAuthenticationOutput, out  AV17GAMAuthenticationUserExecuteEventsSDT, out  AV10Errors) ;
			// cleanup runs right after the login call, so the outputs are already in the fields
			// when execute copies them; it does not run if the login throws.
			this.cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that created its own context closes its connections; one built from
			// a caller's context leaves them open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
			if (true) return;
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			// Each output gets a fresh object on every run, so values from a previous call on the
			// same instance are not carried over. The input fields are not touched.
			this.AV8AuthenticationType = new SdtCacheRepository_Authentication(context) ;
			this.AV18AuthenticationType2FA = new SdtCacheRepository_Authentication(context) ;
			this.AV12User = new SdtUserSDT(context) ;
			this.AV14SecurityPolicy = new SdtSecurityPolicySDT(context) ;
			this.AV11RedirURLLogin = "" ;
			this.AV16GAMExternalAuthenticationOutput = new SdtGAMExternalAuthenticationOutputSDT(context) ;
			this.AV17GAMAuthenticationUserExecuteEventsSDT = new SdtGAMAuthenticationUserExecuteEventsSDT(context) ;
			this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
			// Resets the error code held in the context before the procedure's work starts.
			context.Gx_err = 0;
		}

		private string AV15GAMConnectionName ;
		private string AV11RedirURLLogin ;
		private SdtGAMAuthenticationLoginParSDT aP2_GAMAuthenticationLoginPar ;
		private SdtCacheRepository_Authentication aP3_AuthenticationType ;
		private SdtCacheRepository_Authentication aP4_AuthenticationType2FA ;
		private SdtUserSDT aP5_User ;
		private SdtSecurityPolicySDT aP6_SecurityPolicy ;
		private string aP7_RedirURLLogin ;
		private SdtGAMExternalAuthenticationOutputSDT aP8_GAMExternalAuthenticationOutput ;
		private SdtGAMAuthenticationUserExecuteEventsSDT aP9_GAMAuthenticationUserExecuteEventsSDT ;
		private GXBaseCollection<SdtErrorSDT> aP10_Errors ;
		/// <summary>
		/// Errors reported by the login; returned by executeUdp and passed back by execute and
		/// executeSubmit.
		/// </summary>
		private GXBaseCollection<SdtErrorSDT> AV10Errors ;
		private SdtCacheRepository AV9CacheRepository ;
		private SdtCacheRepository_Authentication AV8AuthenticationType ;
		private SdtCacheRepository_Authentication AV18AuthenticationType2FA ;
		private SdtUserSDT AV12User ;
		/// <summary>
		/// The one in-out parameter: the only field whose value is both given to the login call and
		/// taken back from it.
		/// </summary>
		private SdtGAMAuthenticationLoginParSDT AV13GAMAuthenticationLoginPar ;
		private SdtSecurityPolicySDT AV14SecurityPolicy ;
		private SdtGAMExternalAuthenticationOutputSDT AV16GAMExternalAuthenticationOutput ;
		private SdtGAMAuthenticationUserExecuteEventsSDT AV17GAMAuthenticationUserExecuteEventsSDT ;
	}

}
