/*
 * Builds an SSO REST token by joining a token and a server token with "@", using the parent token
 * instead of the token whenever a parent token is given. Each entry point copies its arguments
 * into fields and calls initialize to reset the output. It then runs executePrivate, which
 * computes the result and finishes by calling cleanup.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API {
	public class gamgenerateexternaltokenssorestserver : GXProcedure {
		/// <summary>
		/// Creates its own context and sets IsMain, so cleanup also closes that context's
		/// connections.
		/// </summary>
		public gamgenerateexternaltokenssorestserver( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Reuses the caller's context; with IsMain false, cleanup leaves its connections open.
		/// </summary>
		public gamgenerateexternaltokenssorestserver( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_Token ,
							 string aP2_ParentToken ,
							 string aP3_TokenServerSSORest ,
							 out string aP4_TokenSSORest )
		{
			this.AV9CacheRepository = aP0_CacheRepository;
			this.AV12Token = aP1_Token;
			this.AV14ParentToken = aP2_ParentToken;
			this.AV13TokenServerSSORest = aP3_TokenServerSSORest;
			this.AV11TokenSSORest = "" ;
			initialize();
			executePrivate();
			aP4_TokenSSORest=this.AV11TokenSSORest;
		}

		public string executeUdp( SdtCacheRepository aP0_CacheRepository ,
								  string aP1_Token ,
								  string aP2_ParentToken ,
								  string aP3_TokenServerSSORest )
		{
			// Same computation as execute, but it returns the token instead of writing an out
			// parameter.
			this.execute(aP0_CacheRepository, aP1_Token, aP2_ParentToken, aP3_TokenServerSSORest, out aP4_TokenSSORest);
			return AV11TokenSSORest ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   string aP1_Token ,
								   string aP2_ParentToken ,
								   string aP3_TokenServerSSORest ,
								   out string aP4_TokenSSORest )
		{
			gamgenerateexternaltokenssorestserver objgamgenerateexternaltokenssorestserver;
			// A fresh instance with its own context is filled in and handed to Submit, which runs
			// executePrivateCatch on it.
			objgamgenerateexternaltokenssorestserver = new gamgenerateexternaltokenssorestserver();
			objgamgenerateexternaltokenssorestserver.AV9CacheRepository = aP0_CacheRepository;
			objgamgenerateexternaltokenssorestserver.AV12Token = aP1_Token;
			objgamgenerateexternaltokenssorestserver.AV14ParentToken = aP2_ParentToken;
			objgamgenerateexternaltokenssorestserver.AV13TokenServerSSORest = aP3_TokenServerSSORest;
			objgamgenerateexternaltokenssorestserver.AV11TokenSSORest = "" ;
			objgamgenerateexternaltokenssorestserver.context.SetSubmitInitialConfig(context);
			objgamgenerateexternaltokenssorestserver.initialize();
			Submit( executePrivateCatch,objgamgenerateexternaltokenssorestserver);
			aP4_TokenSSORest=this.AV11TokenSSORest;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgenerateexternaltokenssorestserver)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged and then rethrown, so the failure still reaches the
				// caller.
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			 this.AV11TokenSSORest = "";
			 // RTrim makes whitespace-only values count as empty. For example, an empty parent
			 // token, token " abc " and server token "srv" give "abc@srv", while parent token "p1"
			 // gives "p1@srv". A blank server token leaves the result "".
			 if ( StringUtil.StrCmp(StringUtil.RTrim( this.AV14ParentToken), "")==0 )
			 {
				if ( (0!=StringUtil.StrCmp(StringUtil.RTrim( this.AV12Token), "")) && (0!=StringUtil.StrCmp(StringUtil.RTrim( this.AV13TokenServerSSORest), "")) )
				{
					 this.AV11TokenSSORest = StringUtil.Trim( this.AV12Token) + "@" + StringUtil.Trim( this.AV13TokenServerSSORest);
				}
			 }
			 else
			 {
				if ( (0!=StringUtil.StrCmp(StringUtil.RTrim( this.AV14ParentToken), "")) && (0!=StringUtil.StrCmp(StringUtil.RTrim( this.AV13TokenServerSSORest), "")) )
				{
					 this.AV11TokenSSORest = StringUtil.Trim( this.AV14ParentToken) + "@" + StringUtil.Trim( this.AV13TokenServerSSORest);
				}
			 }
			// Every path ends here, so cleanup runs after each computation.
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

		/// <summary>
		/// Clears the output and the context error code before each run.
		/// </summary>
		public override void initialize( )
		{
			 this.AV11TokenSSORest = "";
			context.Gx_err = 0;
		}

		private string AV12Token ;
		private string AV14ParentToken ;
		private string AV13TokenServerSSORest ;
		private string AV11TokenSSORest ;
		private string aP4_TokenSSORest ;
		private SdtCacheRepository AV9CacheRepository ;
	}

}
