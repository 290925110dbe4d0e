/*
 * Returns the external token unchanged when gamspecialtokenisssorest judges it to be an SSO REST
 * token, and an empty string in every other case. executePrivate clears the result first, skips
 * the check for a blank token, and otherwise runs the check, keeping only its boolean verdict. The
 * server token, token part and special-token array that the check also produces are written into
 * fields here but never handed back to the caller. The cache repository argument is stored in a
 * field alongside the token.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Security.API {
	public class gamgenerateexternaltokenssorestclient : GXProcedure
	{
		private String AV20ServerToken ;
		private bool AV16isSSORest ;
		private bool GXt_boolean1 ;
		private String AV11ExternalToken ;
		private String AV21TokenSSORestFull ;
		private String AV15TokenSSORest ;
		private String aP2_TokenSSORestFull ;

		GxSimpleCollection<String> AV19GAMArraySpecialToken ;
		SdtCacheRepository AV10Cacherepository ;
		public gamgenerateexternaltokenssorestclient( )
		{
			this.context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgenerateexternaltokenssorestclient( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_Cacherepository ,
		                     String aP1_ExternalToken ,
		                     out String aP2_TokenSSORestFull )
		{
			this.AV10Cacherepository = aP0_Cacherepository;
			this.AV11ExternalToken = aP1_ExternalToken;
			this.AV21TokenSSORestFull = "" ;
			initialize();
			executePrivate();
			aP2_TokenSSORestFull=this.AV21TokenSSORestFull;
		}

		public String executeUdp( SdtCacheRepository aP0_Cacherepository ,
		                          String aP1_ExternalToken )
		{
			execute(aP0_Cacherepository, aP1_ExternalToken, out aP2_TokenSSORestFull);
			return AV21TokenSSORestFull ;
		}

		public void executeSubmit( SdtCacheRepository aP0_Cacherepository ,
		                           String aP1_ExternalToken ,
		                           out String aP2_TokenSSORestFull )
		{
			gamgenerateexternaltokenssorestclient objgamgenerateexternaltokenssorestclient;
			objgamgenerateexternaltokenssorestclient = new gamgenerateexternaltokenssorestclient();
			objgamgenerateexternaltokenssorestclient.AV10Cacherepository = aP0_Cacherepository;
			objgamgenerateexternaltokenssorestclient.AV11ExternalToken = aP1_ExternalToken;
			objgamgenerateexternaltokenssorestclient.AV21TokenSSORestFull = "" ;
			objgamgenerateexternaltokenssorestclient.context.SetSubmitInitialConfig(context);
			objgamgenerateexternaltokenssorestclient.initialize();
			Submit( executePrivateCatch,objgamgenerateexternaltokenssorestclient);
			aP2_TokenSSORestFull=this.AV21TokenSSORestFull;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgenerateexternaltokenssorestclient)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk",  e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Clearing here means a token that fails any test below yields "" rather than an
			// earlier value.
			AV21TokenSSORestFull = "";
			// RTrim strips trailing spaces, so a token of only spaces counts as empty and the
			// check is never called for it.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11ExternalToken)) )
			{
				// The verdict comes back through a local temporary because it is an out argument,
				// and it is copied back to AV16isSSORest right after the call.
				GXt_boolean1 = AV16isSSORest;
				new gamspecialtokenisssorest(context ).execute(  AV11ExternalToken, out  AV20ServerToken, out  AV15TokenSSORest, out  AV19GAMArraySpecialToken, out  GXt_boolean1) ;
				AV16isSSORest = GXt_boolean1;
				if ( AV16isSSORest )
				{
					// The whole incoming token is returned, not the AV15TokenSSORest part that the
					// check split out.
					AV21TokenSSORestFull = AV11ExternalToken;
				}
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
			AV21TokenSSORestFull = "" ;
			AV20ServerToken = "" ;
			AV15TokenSSORest = "" ;
			// These defaults are in place before the check overwrites them, and they remain when
			// the check is skipped.
			AV19GAMArraySpecialToken = new GxSimpleCollection<String>();
			context.Gx_err = 0;
		}

	}

}
