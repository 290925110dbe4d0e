/*
 * Checks whether gam.UserMemRole has a row for the given user GUID, repository and role id. If it
 * does, the result object is filled with those same three input values; otherwise it is returned
 * empty. The query itself lives in usermemroleloader__default.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Security.API
{
	public class usermemroleloader : GXProcedure
	{
		public usermemroleloader( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Uses the caller's context directly; IsMain false keeps its connections open at cleanup.
		/// </summary>
		public usermemroleloader( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( string aP0_UserGUID ,
							 int aP1_RepId ,
							 long aP2_UserMemRoleRoleId ,
							 out SdtUserMemRole aP3_Gxm1usermemrole )
		{
			this.A286UserGUID = aP0_UserGUID;
			this.A1RepId = aP1_RepId;
			this.A78UserMemRoleRoleId = aP2_UserMemRoleRoleId;
			// Created before the query, so the out parameter is never null even when no row
			// matches.
			Gxm1usermemrole = new SdtUserMemRole(context) ;
			initialize();
			executePrivate();
			aP3_Gxm1usermemrole=this.Gxm1usermemrole;
		}

		public SdtUserMemRole executeUdp( string aP0_UserGUID ,
										  int aP1_RepId ,
										  long aP2_UserMemRoleRoleId )
		{
			// Returns the role object built by execute.
			execute(aP0_UserGUID, aP1_RepId, aP2_UserMemRoleRoleId, out aP3_Gxm1usermemrole);
			return Gxm1usermemrole ;
		}

		public void executeSubmit( string aP0_UserGUID ,
								   int aP1_RepId ,
								   long aP2_UserMemRoleRoleId ,
								   out SdtUserMemRole aP3_Gxm1usermemrole )
		{
			usermemroleloader objusermemroleloader;
			objusermemroleloader = new usermemroleloader();
			objusermemroleloader.A286UserGUID = aP0_UserGUID;
			objusermemroleloader.A1RepId = aP1_RepId;
			objusermemroleloader.A78UserMemRoleRoleId = aP2_UserMemRoleRoleId;
			objusermemroleloader.Gxm1usermemrole = new SdtUserMemRole(context) ;
			objusermemroleloader.context.SetSubmitInitialConfig(context);
			objusermemroleloader.initialize();
			Submit( executePrivateCatch,objusermemroleloader);
			aP3_Gxm1usermemrole=this.Gxm1usermemrole;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((usermemroleloader)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			/* Using cursor P001L2 */
			pr_default.execute(0, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId});
			// A matching row is copied from the inputs, not from the P001L2 buffers; the query
			// only proves the row exists.
			while ( (pr_default.getStatus(0) != 101) )
			{
				Gxm1usermemrole.gxTpr_Userguid = A286UserGUID;
				Gxm1usermemrole.gxTpr_Repid = A1RepId;
				Gxm1usermemrole.gxTpr_Usermemroleroleid = A78UserMemRoleRoleId;
				// At most one row is used; all three key columns are matched.
				break;
			}
			pr_default.close(0);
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
		/// The one-element buffers receive the columns of cursor 0 in select order.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P001L2_A286UserGUID = new string[] {""} ;
			P001L2_A1RepId = new int[1] ;
			P001L2_A78UserMemRoleRoleId = new long[1] ;
			pr_default = new DataStoreProvider(context, new usermemroleloader__default(),
				new Object[][] {
					new Object[] {
					P001L2_A286UserGUID, P001L2_A1RepId, P001L2_A78UserMemRoleRoleId
					}
				}
			);
			context.Gx_err = 0;
		}

		private string scmdbuf ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private int A1RepId ;
		private long A78UserMemRoleRoleId ;
		private string A286UserGUID ;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
		private string[] P001L2_A286UserGUID ;
		private int[] P001L2_A1RepId ;
		private long[] P001L2_A78UserMemRoleRoleId ;
		private SdtUserMemRole aP3_Gxm1usermemrole ;
		private SdtUserMemRole Gxm1usermemrole ;
	}

}
