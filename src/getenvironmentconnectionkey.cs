/*
 * Returns the value of the GX_GAMCONNECTIONKEY environment variable as the connection key. execute
 * clears the result, runs initialize and executePrivate, and copies the result out; executeUdp
 * returns it directly.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Notifications;
using GeneXus.Printer;
using GeneXus.Storage;
using GeneXus.Configuration;
using GeneXus.Security;
using System;
using System.Buffers;
using System.Buffers.Text;
using GeneXus.Mime;
using System.Data.SqlTypes;


namespace GeneXus.Security.API
{
	public class getenvironmentconnectionkey : GXProcedure
	{
		public getenvironmentconnectionkey( )
		{
			// This constructor creates and owns its context, so IsMain is true and cleanup closes
			// its connections. The other constructor uses the caller's context and leaves its
			// connections open.
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public getenvironmentconnectionkey( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_SysConnCfgKey )
		{
			this.AV8SysConnCfgKey = "" ;
			initialize();
			executePrivate();
			aP0_SysConnCfgKey=this.AV8SysConnCfgKey;
		}

		public string executeUdp( )
		{
			execute(out aP0_SysConnCfgKey);
			return AV8SysConnCfgKey ;
		}

		public void executeSubmit( out string aP0_SysConnCfgKey )
		{
			getenvironmentconnectionkey objgetenvironmentconnectionkey;
			objgetenvironmentconnectionkey = new getenvironmentconnectionkey();
			objgetenvironmentconnectionkey.AV8SysConnCfgKey = "" ;
			objgetenvironmentconnectionkey.context.SetSubmitInitialConfig(context);
			objgetenvironmentconnectionkey.initialize();
			Submit( executePrivateCatch,objgetenvironmentconnectionkey);
			aP0_SysConnCfgKey=this.AV8SysConnCfgKey;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((getenvironmentconnectionkey)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Environment.GetEnvironmentVariable returns null when the variable is not set. The
			// empty-string default from initialize is then replaced, so callers can receive null
			// rather than an empty string.
			AV8SysConnCfgKey = System.Environment.GetEnvironmentVariable("GX_GAMCONNECTIONKEY");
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV8SysConnCfgKey = "";
			context.Gx_err = 0;
		}

		private string AV8SysConnCfgKey ;
		private string aP0_SysConnCfgKey ;
	}

}
