/*
 * Joins two session token fragments into one external token: the trimmed second fragment, followed
 * by the trimmed third fragment only when the third is not blank. execute copies the inputs into
 * fields, resets the output in initialize, computes it in executePrivate and hands it back through
 * the out parameter. executeUdp returns the same value, and executeSubmit runs the computation on
 * a fresh instance through Submit.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
using System.Data.Common;
namespace GeneXus.Security.API
{
	public class gamexternaltokencompose : GXProcedure
	{
		private String AV13SesExtToken3 ;
		private String AV9ExternalToken ;
		private String AV8SesExtToken2 ;
		private String aP2_ExternalToken ;
		public gamexternaltokencompose( )
		{
			// Standalone use: this instance owns a new context, so cleanup closes its connections.
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamexternaltokencompose( IGxContext context )
		{
			// Shares the caller's context; IsMain false keeps cleanup from closing the caller's
			// connections.
			this.context = context;
			IsMain = false;
		}

		public void execute( String aP0_SesExtToken2 ,
							 String aP1_SesExtToken3 ,
							 out String aP2_ExternalToken )
		{
			this.AV8SesExtToken2 = aP0_SesExtToken2;
			this.AV13SesExtToken3 = aP1_SesExtToken3;
			this.AV9ExternalToken = "" ;
			// initialize only resets the output and the error code, so the inputs assigned above
			// survive it.
			initialize();
			executePrivate();
			aP2_ExternalToken=this.AV9ExternalToken;
		}

		public String executeUdp( String aP0_SesExtToken2 ,
								  String aP1_SesExtToken3 )
		{
			execute(aP0_SesExtToken2, aP1_SesExtToken3, out aP2_ExternalToken);
			return AV9ExternalToken ;
		}

		public void executeSubmit( String aP0_SesExtToken2 ,
								   String aP1_SesExtToken3 ,
								   out String aP2_ExternalToken )
		{
			gamexternaltokencompose objgamexternaltokencompose;
			objgamexternaltokencompose = new gamexternaltokencompose();
			objgamexternaltokencompose.AV8SesExtToken2 = aP0_SesExtToken2;
			objgamexternaltokencompose.AV13SesExtToken3 = aP1_SesExtToken3;
			objgamexternaltokencompose.AV9ExternalToken = "" ;
			objgamexternaltokencompose.context.SetSubmitInitialConfig(context);
			objgamexternaltokencompose.initialize();
			Submit( executePrivateCatch,objgamexternaltokencompose);
			aP2_ExternalToken=this.AV9ExternalToken;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((gamexternaltokencompose)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// RTrim makes an all-blank third fragment count as empty. Example: " ab " and "cd "
			// give "abcd", while " ab " and "   " give "ab".
			if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV13SesExtToken3)) )
			{
				AV9ExternalToken = StringUtil.Trim( AV8SesExtToken2) + StringUtil.Trim( AV13SesExtToken3);
			}
			else
			{
				AV9ExternalToken = StringUtil.Trim( AV8SesExtToken2);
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
			AV9ExternalToken = "";
			context.Gx_err = 0;
		}

	}

}
