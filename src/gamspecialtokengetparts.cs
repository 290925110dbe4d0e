/*
 * Splits an access token into the pieces between '@' characters and returns them as a string
 * collection. Callers use execute for a direct call, executeUdp to get the collection as a return
 * value, or executeSubmit to run the split on a fresh instance through Submit. Each path sets the
 * token and runs initialize to reset state, then executePrivate splits the token and calls
 * cleanup.
 */
using System;
using GeneXus;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Security.API
{
	public class gamspecialtokengetparts : GXProcedure
	{
		private String AV10SplitString ;
		private String AV8AccessToken ;
		private GxSimpleCollection<String> aP1_aTokenSplit ;
		private GxSimpleCollection<String> AV9aTokenSplit ;

		/// <summary>
		/// Standalone use: creates its own context and loads the data stores, and IsMain makes
		/// cleanup close the connections.
		/// </summary>
		public gamspecialtokengetparts( )
		{
			context = new Application.GxContext();
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Uses the caller's context; IsMain false keeps cleanup from closing its connections.
		/// </summary>
		public gamspecialtokengetparts( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( String aP0_AccessToken ,
		                     out GxSimpleCollection<String> aP1_aTokenSplit )
		{
			this.AV8AccessToken = aP0_AccessToken;
			this.AV9aTokenSplit = new GxSimpleCollection<String>() ;
			initialize();
			executePrivate();
			aP1_aTokenSplit=this.AV9aTokenSplit;
		}

		public GxSimpleCollection<String> executeUdp( String aP0_AccessToken )
		{
			execute(aP0_AccessToken, out aP1_aTokenSplit);
			return AV9aTokenSplit ;
		}

		public void executeSubmit( String aP0_AccessToken ,
		                           out GxSimpleCollection<String> aP1_aTokenSplit )
		{
			gamspecialtokengetparts objgamspecialtokengetparts;
			objgamspecialtokengetparts = new gamspecialtokengetparts();
			objgamspecialtokengetparts.AV8AccessToken = aP0_AccessToken;
			objgamspecialtokengetparts.AV9aTokenSplit = new GxSimpleCollection<String>() ;
			objgamspecialtokengetparts.context.SetSubmitInitialConfig(context);
			objgamspecialtokengetparts.initialize();
			Submit( executePrivateCatch,objgamspecialtokengetparts);
			aP1_aTokenSplit=this.AV9aTokenSplit;
		}

		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamspecialtokengetparts)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Logs the failure to the event log, then rethrows with throw; so the original
				// stack trace is kept.
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The regex \@ matches a literal @, so "a@b@c" splits into a, b and c, and a token
			// with no @ gives one element holding the whole token.
			AV10SplitString = "\\@";
			AV9aTokenSplit = GxRegex.Split(AV8AccessToken, StringUtil.Trim( AV10SplitString));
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
			AV9aTokenSplit = new GxSimpleCollection<String>();
			AV10SplitString = "";
			context.Gx_err = 0;
		}

	}

}
