/*
 * Reports whether the procedure is running inside an HTTP request, giving true for a web request
 * and false otherwise. execute, executeUdp and executeSubmit each call initialize and then run the
 * work, and executePrivate sets the flag and then calls cleanup. executeUdp returns the flag as a
 * value instead of through an out parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
	/// <summary>
	/// GAMIsWebApplication
	/// </summary>
	public class gamiswebapplication : GXProcedure
	{
		public gamiswebapplication( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamiswebapplication( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out bool aP0_IsWebApplication )
		{
			// Starts the result at false before the run.
			this.AV8IsWebApplication = false ;
			initialize();
			executePrivate();
			aP0_IsWebApplication=this.AV8IsWebApplication;
		}

		/// <summary>
		/// Passes a private field as the out target so that the flag can be returned directly.
		/// </summary>
		public bool executeUdp( )
		{
			execute(out aP0_IsWebApplication);
			return AV8IsWebApplication ;
		}

		public void executeSubmit( out bool aP0_IsWebApplication )
		{
			gamiswebapplication objgamiswebapplication;
			objgamiswebapplication = new gamiswebapplication();
			objgamiswebapplication.AV8IsWebApplication = false ;
			objgamiswebapplication.context.SetSubmitInitialConfig(context);
			objgamiswebapplication.initialize();
			Submit( executePrivateCatch,objgamiswebapplication);
			aP0_IsWebApplication=this.AV8IsWebApplication;
		}

		void executePrivateCatch( object stateInfo )
		{
			// A failure in the submitted run is written to the event log and then rethrown.
			try
			{
				((gamiswebapplication)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// The flag is false by default, and only a true GxContext.IsHttpContext changes it.
			AV8IsWebApplication = false ;
			if ( GxContext.IsHttpContext )
			{
				AV8IsWebApplication = true ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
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
			context.Gx_err = 0;
		}

		private bool AV8IsWebApplication ;
		private bool aP0_IsWebApplication ;
	}

}
