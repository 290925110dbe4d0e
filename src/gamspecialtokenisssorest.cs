/*
 * Decides whether an access token is a special SSO REST token and, if it is, splits it into a
 * server token and a special token. executePrivate asks gamspecialtokengetparts to split the token
 * into parts. Only when there is more than one part does it ask gamspecialtokenidentifyssorest to
 * check them, and that call also fills the GAM special token array. In every other case the server
 * token is the unchanged access token and the special token stays empty. execute copies the result
 * fields into its out parameters after the run, while executeUdp returns the flag in place of the
 * fifth out parameter.
 */
using System;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Security.Common;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using System.Web.Services.Protocols;
using System.Security.Principal;
namespace GeneXus.Security.API
{
	public class gamspecialtokenisssorest : GXProcedure
	{
		public gamspecialtokenisssorest( )
		{
			context = new GxContext( );

			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamspecialtokenisssorest(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Outputs start as empty strings, a new empty collection and false, so an unrecognised
		/// token yields these defaults except for the server token.
		/// </summary>
		public void execute( string aP0_AccessToken ,
							 out string aP1_ServerToken ,
							 out string aP2_SpecialToken ,
							 out GxSimpleCollection<string> aP3_GAMArraySpecialToken ,
							 out bool aP4_isTokenSSORest )
		{
			this.AV8AccessToken = aP0_AccessToken;
			this.AV15ServerToken = "" ;
			this.AV12SpecialToken = "" ;
			this.AV16GAMArraySpecialToken = new GxSimpleCollection<string>() ;
			this.AV11isTokenSSORest = false ;
			initialize();
			executePrivate();
			aP1_ServerToken=this.AV15ServerToken;
			aP2_SpecialToken=this.AV12SpecialToken;
			aP3_GAMArraySpecialToken=this.AV16GAMArraySpecialToken;
			aP4_isTokenSSORest=this.AV11isTokenSSORest;
		}

		/// <summary>
		/// Forwards to execute, storing the flag in the aP4_isTokenSSORest field, and returns that
		/// flag as its result.
		/// </summary>
		public bool executeUdp( string aP0_AccessToken ,
								out string aP1_ServerToken ,
								out string aP2_SpecialToken ,
								out GxSimpleCollection<string> aP3_GAMArraySpecialToken )
		{
			execute(aP0_AccessToken, out aP1_ServerToken, out aP2_SpecialToken, out aP3_GAMArraySpecialToken, out aP4_isTokenSSORest);
			return AV11isTokenSSORest ;
		}

		/// <summary>
		/// Queues the check on a new instance that has its own context seeded from this one and its
		/// inputs reset to the same defaults as execute.
		/// </summary>
		public void executeSubmit( string aP0_AccessToken ,
								   out string aP1_ServerToken ,
								   out string aP2_SpecialToken ,
								   out GxSimpleCollection<string> aP3_GAMArraySpecialToken ,
								   out bool aP4_isTokenSSORest )
		{
			gamspecialtokenisssorest objgamspecialtokenisssorest;
			objgamspecialtokenisssorest = new gamspecialtokenisssorest();
			objgamspecialtokenisssorest.AV8AccessToken = aP0_AccessToken;
			objgamspecialtokenisssorest.AV15ServerToken = "" ;
			objgamspecialtokenisssorest.AV12SpecialToken = "" ;
			objgamspecialtokenisssorest.AV16GAMArraySpecialToken = new GxSimpleCollection<string>() ;
			objgamspecialtokenisssorest.AV11isTokenSSORest = false ;
			objgamspecialtokenisssorest.context.SetSubmitInitialConfig(context);
			objgamspecialtokenisssorest.initialize();
			Submit( executePrivateCatch,objgamspecialtokenisssorest);
			aP1_ServerToken=this.AV15ServerToken;
			aP2_SpecialToken=this.AV12SpecialToken;
			aP3_GAMArraySpecialToken=this.AV16GAMArraySpecialToken;
			aP4_isTokenSSORest=this.AV11isTokenSSORest;
		}

		/// <summary>
		/// Writes a failure of the queued run to the event log and rethrows it.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamspecialtokenisssorest)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk",  e );
				throw;
			}
		}

		void executePrivate( )
		{
			AV12SpecialToken = "";
			GXt_objcol_char1 = new GxSimpleCollection<string>();
			new gamspecialtokengetparts(context ).execute(  AV8AccessToken, out  GXt_objcol_char1) ;
			AV9aTokenSplit = GXt_objcol_char1;
			// With zero or one part, the token has no separate pieces and passes through as the
			// server token. With two or more parts, the SSO REST check runs.
			if ( AV9aTokenSplit.Count > 1 )
			{
				// executeUdp both returns the SSO REST verdict and writes the special token array.
				// When the verdict is false, the array still holds what that call wrote.
				if ( new gamspecialtokenidentifyssorest(context).executeUdp(  AV9aTokenSplit, out  AV16GAMArraySpecialToken) )
				{
					AV11isTokenSSORest = true;
					// The parts at positions 1 and 2 become the server and special tokens, and no
					// later position is read here.
					AV15ServerToken = ((string)AV9aTokenSplit.Item(1));
					AV12SpecialToken = ((string)AV9aTokenSplit.Item(2));
				}
				else
				{
					AV15ServerToken = AV8AccessToken;
				}
			}
			else
			{
				AV15ServerToken = AV8AccessToken;
			}
			// cleanup closes connections only for a standalone instance that owns its context.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets every output, the working collections and the context error code. Both execute
		/// and executeSubmit call this before the run, so each run starts from the same defaults.
		/// </summary>
		public override void initialize( )
		{
			AV15ServerToken = "";
			AV12SpecialToken = "";
			AV16GAMArraySpecialToken = new GxSimpleCollection<string>();
			AV9aTokenSplit = new GxSimpleCollection<string>();
			GXt_objcol_char1 = new GxSimpleCollection<string>();
			context.Gx_err = 0;
		}

		private string AV15ServerToken ;
		private string AV12SpecialToken ;
		private bool AV11isTokenSSORest ;
		private string AV8AccessToken ;
		private string aP1_ServerToken ;
		private string aP2_SpecialToken ;
		private GxSimpleCollection<string> aP3_GAMArraySpecialToken ;
		private bool aP4_isTokenSSORest ;
		private GxSimpleCollection<string> GXt_objcol_char1 ;
		private GxSimpleCollection<string> AV16GAMArraySpecialToken ;
		private GxSimpleCollection<string> AV9aTokenSplit ;
	}

}
