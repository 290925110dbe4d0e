/*
 * Captures the current managed call stack and reports it through the context's status message with
 * a "GAMTrace-Caller:" prefix, then releases resources. It runs inline through execute, or on a
 * new instance through executeSubmit, whose exceptions are written to the event log and rethrown.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Diagnostics;
namespace GeneXus.Security.API
{
	public class gamgetstacktrace : GXProcedure
	{
		public gamgetstacktrace( )
		{
			// Owning its own context makes this instance the main one, so cleanup also closes the
			// context's connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgetstacktrace( IGxContext context )
		{
			// With a caller's context IsMain stays false, so cleanup leaves the shared connections
			// open for the caller.
			this.context = context;
			IsMain = false;
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			gamgetstacktrace objgamgetstacktrace;
			objgamgetstacktrace = new gamgetstacktrace();
			objgamgetstacktrace.context.SetSubmitInitialConfig(context);
			objgamgetstacktrace.initialize();
			Submit( executePrivateCatch,objgamgetstacktrace);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgetstacktrace)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The captured trace includes this method's own frame as well as every caller above
			// it.
			AV8String = Environment.StackTrace;
			context.StatusMessage( "GAMTrace-Caller:"+StringUtil.Trim( AV8String));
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
			AV8String = "";
			context.Gx_err = 0;
		}

		private string AV8String ;
	}

}
