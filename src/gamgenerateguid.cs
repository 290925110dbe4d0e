/*
 * Creates a new random GUID and returns its text form, either through execute's out parameter or
 * as executeUdp's return value.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Web.Security.GAM;
using GeneXus.WebControls;
using GeneXus.Security.API;
namespace GeneXus.Security.API
{
	public class gamgenerateguid : GXProcedure
	{
		public gamgenerateguid( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Nested use shares the caller's context, and cleanup then leaves that context's
		/// connections open.
		/// </summary>
		public gamgenerateguid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( out string aP0_GUID )
		{
			AV8GUID = "" ;
			initialize();
			executePrivate();
			aP0_GUID=this.AV8GUID;
		}

		public string executeUdp(  )
		{
			execute(out aP0_GUID);
			return AV8GUID ;
		}

		public void executeSubmit( out string aP0_GUID )
		{
			gamgenerateguid objgamgenerateguid;
			objgamgenerateguid = new gamgenerateguid();
			objgamgenerateguid.AV8GUID = "" ;
			objgamgenerateguid.context.SetSubmitInitialConfig(context);
			objgamgenerateguid.initialize();
			Submit( executePrivateCatch,objgamgenerateguid);
			aP0_GUID=this.AV8GUID;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgenerateguid)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				// Exceptions from a submitted run are logged to the event log and then rethrown.
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Guid.ToString() gives the default 36-character form of 32 hex digits in
			// hyphen-separated groups, so the Trim leaves it unchanged.
			AV9GXGUID = System.Guid.NewGuid( );
			AV8GUID = StringUtil.Trim( AV9GXGUID.ToString());
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections close only when this instance built its own context through the
			// parameterless constructor.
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
			AV8GUID = "";
			AV9GXGUID = (Guid)(Guid.Empty);
			context.Gx_err = 0;
		}

		private string AV8GUID ;
		private Guid AV9GXGUID ;
		private string aP0_GUID ;
	}
}
