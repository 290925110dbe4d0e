/*
 * Turns a connection key into connection XML: executePrivate puts the trimmed key into a
 * Connection_GAM object and serializes it with ToXml. initialize creates that object anew, so each
 * run starts from a fresh instance that carries only the key.
 */
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.SqlTypes;
namespace GeneXus.Security.API
{
	public class generateconnectiongamxml : GXProcedure
	{
		/// <summary>
		/// Stand-alone use owns its context, so cleanup closes its connections.
		/// </summary>
		public generateconnectiongamxml( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Shares the caller's context, and IsMain false keeps that context's connections open at
		/// cleanup.
		/// </summary>
		public generateconnectiongamxml( IGxContext context )
		{
			this.context = context;	
			IsMain = false;
		}

		public void execute( string aP0_SysConnCfgKey ,
							 out string aP1_ConnectionXML )
		{
			this.AV9SysConnCfgKey = aP0_SysConnCfgKey;
			this.AV10ConnectionXML = "" ;
			initialize();
			executePrivate();
			aP1_ConnectionXML=this.AV10ConnectionXML;
		}

		public string executeUdp( string aP0_SysConnCfgKey )
		{
			// Returns the XML directly; the aP1_ConnectionXML field only receives the out value.
			execute(aP0_SysConnCfgKey, out aP1_ConnectionXML);
			return AV10ConnectionXML ;
		}

		public void executeSubmit( string aP0_SysConnCfgKey ,
								   out string aP1_ConnectionXML )
		{
			generateconnectiongamxml objgenerateconnectiongamxml;
			// The submitted work runs on its own instance with the key copied to it.
			objgenerateconnectiongamxml = new generateconnectiongamxml();
			objgenerateconnectiongamxml.AV9SysConnCfgKey = aP0_SysConnCfgKey;
			objgenerateconnectiongamxml.AV10ConnectionXML = "" ;
			objgenerateconnectiongamxml.context.SetSubmitInitialConfig(context);
			objgenerateconnectiongamxml.initialize();
			Submit( executePrivateCatch,objgenerateconnectiongamxml);
			aP1_ConnectionXML=this.AV10ConnectionXML;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((generateconnectiongamxml)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Trim removes leading and trailing blanks, so a key of " abc " is stored as "abc".
			AV8Connection_GAM.gxTpr_Key = StringUtil.Trim( AV9SysConnCfgKey);
			AV10ConnectionXML = AV8Connection_GAM.ToXml(true, true, "", "");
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
			AV10ConnectionXML = "";
			AV8Connection_GAM = new SdtConnection_GAM(context);
			context.Gx_err = 0;
		}

		private string AV9SysConnCfgKey ;
		private string AV10ConnectionXML ;
		private string aP1_ConnectionXML ;
		private SdtConnection_GAM AV8Connection_GAM ;
	}

}
