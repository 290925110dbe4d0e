/*
 * Rebuilds the environment URL of an application object from its secure-protocol flag, host, port
 * and virtual directory, and writes the result back into that object. execute passes the object in
 * and out by reference and runs initialize, then executePrivate, which ends in cleanup.
 * executeSubmit copies the object onto a fresh instance and queues that instance's executePrivate
 * through Submit.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Services;
namespace GeneXus.Security.API
{
	public class gambuildapplicationenvironmenturl : GXProcedure
	{
		public gambuildapplicationenvironmenturl( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			// As the main program this instance owns its own context, so cleanup closes that
			// context's connections.
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gambuildapplicationenvironmenturl( IGxContext context )
		{
			this.context = context;
			// The caller's context is shared, so cleanup leaves its connections open.
			IsMain = false;
		}

		public void execute( ref SdtApplicationSDT aP0_Application )
		{
			this.AV8Application = aP0_Application;
			initialize();
			executePrivate();
			aP0_Application=this.AV8Application;
		}

		public SdtApplicationSDT executeUdp( )
		{
			execute(ref aP0_Application);
			return AV8Application;
		}

		public void executeSubmit( ref SdtApplicationSDT aP0_Application )
		{
			gambuildapplicationenvironmenturl objgambuildapplicationenvironmenturl;
			objgambuildapplicationenvironmenturl = new gambuildapplicationenvironmenturl();
			objgambuildapplicationenvironmenturl.AV8Application = aP0_Application;
			objgambuildapplicationenvironmenturl.context.SetSubmitInitialConfig(context);
			objgambuildapplicationenvironmenturl.initialize();
			Submit( executePrivateCatch,objgambuildapplicationenvironmenturl);
			// This reads the submitted object's field, the application the caller passed in; the
			// URL is rebuilt in the background, not before this returns.
			aP0_Application=objgambuildapplicationenvironmenturl.AV8Application;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gambuildapplicationenvironmenturl)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog( "GeneXus 18 U2 - Trunk", e);
				// After logging, the exception is rethrown, so the submit machinery still sees the
				// failure.
				throw;
			}
		}

		void executePrivate( )
		{
			// Clears any earlier URL first, so a stale value never survives a rebuild.
			AV8Application.gxTpr_Environment.gxTpr_Url = "";
			if ( AV8Application.gxTpr_Environment.gxTpr_Secureprotocol )
			{
				AV8Application.gxTpr_Environment.gxTpr_Url = "https://";
			}
			else
			{
				AV8Application.gxTpr_Environment.gxTpr_Url = "http://";
			}
			// A blank host leaves the URL empty, whichever scheme was chosen just above.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8Application.gxTpr_Environment.gxTpr_Host)) )
			{
				AV8Application.gxTpr_Environment.gxTpr_Url = "";
			}
			else
			{
				AV8Application.gxTpr_Environment.gxTpr_Url = AV8Application.gxTpr_Environment.gxTpr_Url + StringUtil.Trim( AV8Application.gxTpr_Environment.gxTpr_Host);
				if ( AV8Application.gxTpr_Environment.gxTpr_Port != 0 )
				{
					// The port is formatted five wide with no decimals, then trimmed, so 8080
					// becomes "8080" without padding.
					AV8Application.gxTpr_Environment.gxTpr_Url = AV8Application.gxTpr_Environment.gxTpr_Url + ":" + StringUtil.Trim( StringUtil.Str( (decimal)(AV8Application.gxTpr_Environment.gxTpr_Port), 5, 0));
				}
				AV8Application.gxTpr_Environment.gxTpr_Url = AV8Application.gxTpr_Environment.gxTpr_Url + "/";
				// With no virtual directory, the URL keeps just the trailing slash after host or
				// port.
				if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV8Application.gxTpr_Environment.gxTpr_Virtualdirectory)) ) )
				{
					AV8Application.gxTpr_Environment.gxTpr_Url = AV8Application.gxTpr_Environment.gxTpr_Url + StringUtil.Trim( AV8Application.gxTpr_Environment.gxTpr_Virtualdirectory) + "/";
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
			context.Gx_err = 0;
		}

		private SdtApplicationSDT aP0_Application ;
		private SdtApplicationSDT AV8Application ;
	}

}
