/*
 * Turns a user's flags into a single status label: Deleted, Disabled, Blocked, Inactive or Active.
 * The tests run in that fixed order and the first one that holds decides the label, so later flags
 * are ignored. execute passes the user in, runs the test chain, and returns the label through its
 * out parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Security.API {
	public class gamgetuserstatus : GXProcedure
	{
		private String AV9UserStatus;
		private String aP1_UserStatus;

		SdtUserSDT AV8User ;
		public gamgetuserstatus( )
		{
			this.context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamgetuserstatus( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( SdtUserSDT aP0_User ,
		                     out String aP1_UserStatus )
		{
			this.AV8User = aP0_User;
			this.AV9UserStatus = "" ;
			initialize();
			executePrivate();
			aP1_UserStatus=this.AV9UserStatus;
		}

		public String executeUdp( SdtUserSDT aP0_User )
		{
			execute(aP0_User, out aP1_UserStatus);
			return AV9UserStatus ;
		}

		public void executeSubmit( SdtUserSDT aP0_User ,
		                           out String aP1_UserStatus )
		{
			gamgetuserstatus objgamgetuserstatus;
			objgamgetuserstatus = new gamgetuserstatus();
			objgamgetuserstatus.AV8User = aP0_User;
			objgamgetuserstatus.AV9UserStatus = "" ;
			objgamgetuserstatus.context.SetSubmitInitialConfig(context);
			objgamgetuserstatus.initialize();
			Submit( executePrivateCatch,objgamgetuserstatus);
			aP1_UserStatus=this.AV9UserStatus;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamgetuserstatus)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk",  e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Order sets the priority: a user who is both blocked and inactive gets "Blocked", and
			// a deleted user gets "Deleted" whatever the other flags say.
			if ( AV8User.gxTpr_Isdeleted )
			{
				AV9UserStatus = "Deleted";
			}
			else if ( ! AV8User.gxTpr_Isenabledinrepository )
			{
				AV9UserStatus = "Disabled";
			}
			else if ( AV8User.gxTpr_Isblocked )
			{
				AV9UserStatus = "Blocked";
			}
			else if ( ! AV8User.gxTpr_Isactive )
			{
				AV9UserStatus = "Inactive";
			}
			else
			{
				// "Active" is reached only when the user is not deleted, is enabled in the
				// repository, is not blocked and is active.
				AV9UserStatus = "Active";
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
			AV9UserStatus = "" ;
			context.Gx_err = 0;
		}

	}

}
