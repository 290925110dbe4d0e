/*
 * Purges temporary login records older than one hour. executePrivate reads the general settings to
 * decide on tracing and computes the cutoff. It then runs the single DELETE cursor through the
 * data store provider and flags the LoginTmp table as updated for the smart cache, and cleanup
 * commits the work. The cursor definitions live in gamlogintmpdemon__default, whose cursor index 0
 * is the delete used here.
 */
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Programs;
using System.Data.Common;
namespace GeneXus.Security.API
{
	public class gamlogintmpdemon : GXProcedure
	{
		public gamlogintmpdemon( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsGAM = this.context.GetDataStore("GAM");
			dsDefault = this.context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamlogintmpdemon( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs the purge on a separate instance in the background; nothing is returned to the
		/// caller.
		/// </summary>
		public void executeSubmit( )
		{
			gamlogintmpdemon objgamlogintmpdemon;
			objgamlogintmpdemon = new gamlogintmpdemon();
			objgamlogintmpdemon.context.SetSubmitInitialConfig(context);
			objgamlogintmpdemon.initialize();
			Submit( executePrivateCatch,objgamlogintmpdemon);
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamlogintmpdemon)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			new gamgetgamgeneralsetting(context ).execute( out  AV10GAMGeneralSettingSDT) ;
			if ( AV10GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMLoginTmpDemon ====== START ---") ;
			}
			AV8Now = DateTimeUtil.Now( context);
			// The cutoff is now minus 3600 seconds. At 12:00, every row stamped before 11:00 is
			// deleted, and a row at exactly 11:00 survives because the comparison is strict.
			AV8Now = DateTimeUtil.TAdd( AV8Now, -3600);
			/* Using cursor P00HW2 */
			pr_default.execute(0, new Object[] {AV8Now});
			// The cursor is closed at once because a DELETE returns no rows to read.
			pr_default.close(0);
			// Flags LoginTmp as updated in the smart cache, so results cached for that table are
			// treated as stale.
			pr_default.SmartCacheProvider.SetUpdated("LoginTmp") ;
			if ( AV10GAMGeneralSettingSDT.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==++-GAMLoginTmpDemon ====== END ---") ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit happens here, after the delete and before the connections are closed in
			// the standalone case.
			context.CommitDataStores("gamlogintmpdemon",pr_default);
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
			AV10GAMGeneralSettingSDT = new SdtGAMGeneralSettingSDT(context);
			AV8Now = (DateTime)(DateTime.MinValue);
			// The provider gets an empty result buffer because cursor 0 returns no columns.
			pr_default = new DataStoreProvider(context, new gamlogintmpdemon__default(),
			   new Object[][] {
				   new Object[] {
				   }
			   }
			);
			context.Gx_err = 0;
		}

		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private SdtGAMGeneralSettingSDT AV10GAMGeneralSettingSDT ;
		private DateTime AV8Now ;
	}

	public class gamlogintmpdemon__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are built once and kept in a static field shared by all instances.
			if ( def == null )
			{
				Object[] prmP00HW2;
				prmP00HW2 = new Object[] {
				new ParDef("@AV8Now",GXType.DateTime,8,5)
				};
				// @AV8Now binds the cutoff, which is passed as the only element of the execute
				// arguments.
				def= new CursorDef[] {
					new CursorDef("P00HW2", "DELETE FROM gam.[LoginTmp]  WHERE [LoginTmpDateTime] < @AV8Now", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00HW2)
				};
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// Empty because the only cursor is a DELETE with no result columns.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		void IDataStoreHelper.setParameters( int cursor ,
								   IFieldSetter rslt ,
								   Object[] parms )
		{
			base.setParameters(cursor, rslt, parms);
		}

	}

}
