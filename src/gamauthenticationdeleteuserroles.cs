/*
 * Removes every role membership a user holds in one repository, clears that user's main role
 * there, and returns how many memberships were deleted. executePrivate opens a locking select over
 * the matching UserMemRole rows and deletes each row by its full key while counting it. It then
 * runs one update on UserRepository, and both tables are flagged as updated in the smart cache.
 * The SQL, parameter types and result mapping live in the __default helper class, whose cursor
 * numbers 0, 1 and 2 must line up with the buffers built in initialize.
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
using GeneXus.Data;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Notifications;
using GeneXus.Printer;
using GeneXus.Storage;
using GeneXus.Configuration;
using GeneXus.Data.NTier.ADO;
using GeneXus.Security;
using System;
using System.Buffers;
using System.Buffers.Text;
using GeneXus.Mime;
using System.Data.SqlTypes;


namespace GeneXus.Security.API
{
	public class gamauthenticationdeleteuserroles : GXProcedure
	{
		public gamauthenticationdeleteuserroles( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			// Both GAM and Gam data stores are looked up, while the cursor helper reports its data
			// store name as GAM.
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		public gamauthenticationdeleteuserroles( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( SdtCacheRepository aP0_CacheRepository ,
							 string aP1_UserGUID ,
							 out short aP2_CountDeletedRoles )
		{
			this.AV8CacheRepository = aP0_CacheRepository;
			this.AV10UserGUID = aP1_UserGUID;
			this.AV11CountDeletedRoles = 0 ;
			initialize();
			executePrivate();
			aP2_CountDeletedRoles=this.AV11CountDeletedRoles;
		}

		public short executeUdp( SdtCacheRepository aP0_CacheRepository ,
								 string aP1_UserGUID )
		{
			execute(aP0_CacheRepository, aP1_UserGUID, out aP2_CountDeletedRoles);
			return AV11CountDeletedRoles ;
		}

		public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
								   string aP1_UserGUID ,
								   out short aP2_CountDeletedRoles )
		{
			gamauthenticationdeleteuserroles objgamauthenticationdeleteuserroles;
			objgamauthenticationdeleteuserroles = new gamauthenticationdeleteuserroles();
			objgamauthenticationdeleteuserroles.AV8CacheRepository = aP0_CacheRepository;
			objgamauthenticationdeleteuserroles.AV10UserGUID = aP1_UserGUID;
			objgamauthenticationdeleteuserroles.AV11CountDeletedRoles = 0 ;
			objgamauthenticationdeleteuserroles.context.SetSubmitInitialConfig(context);
			objgamauthenticationdeleteuserroles.initialize();
			Submit( executePrivateCatch,objgamauthenticationdeleteuserroles);
			aP2_CountDeletedRoles=this.AV11CountDeletedRoles;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamauthenticationdeleteuserroles)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		void executePrivate( )
		{
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-==+++GAMAuthenticationDeleteUserRoles ====== START ---");
				context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0));
				context.StatusMessage( "GAMTrace-Parm2:"+AV10UserGUID);
			}
			AV11CountDeletedRoles = 0;
			// Cursor 0 selects the membership rows for this user GUID and repository Id WITH
			// (UPDLOCK), so SQL Server holds update locks on the rows read until the transaction
			// ends.
			pr_default.execute(0, new Object[] {AV10UserGUID, AV8CacheRepository.gxTpr_Id});
			// Each pass copies the current row from the one-element buffers filled by getResults
			// and deletes that exact row through cursor 1. readNext then moves to the next row,
			// and the loop stops once the cursor status becomes 101.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A286UserGUID = P00MY2_A286UserGUID[0];
				A1RepId = P00MY2_A1RepId[0];
				A78UserMemRoleRoleId = P00MY2_A78UserMemRoleRoleId[0];
				AV11CountDeletedRoles = (short)(AV11CountDeletedRoles+1);
				/* Using cursor P00MY3 */
				pr_default.execute(1, new Object[] {A286UserGUID, A1RepId, A78UserMemRoleRoleId});
				pr_default.close(1);
				// UserMemRole is flagged as updated after each delete so the smart cache does not
				// keep serving results read before the change.
				pr_default.SmartCacheProvider.SetUpdated("UserMemRole") ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// The null indicator for the main role column is set to false before the update that
			// writes 0 to UserRepMainRoleId.
			n503UserRepMainRoleId = false;
			/* Using cursor P00MY4 */
			pr_default.execute(2, new Object[] {AV10UserGUID, AV8CacheRepository.gxTpr_Id});
			pr_default.close(2);
			pr_default.SmartCacheProvider.SetUpdated("UserRepository") ;
			if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
			{
				context.StatusMessage( "GAMTrace-&CountDeletedRoles:"+StringUtil.Str( (decimal)(AV11CountDeletedRoles), 4, 0));
				context.StatusMessage( "GAMTrace-==++-GAMAuthenticationDeleteUserRoles ====== END !!!");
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			// Each one-element array receives one column of the current cursor 0 row. Their order
			// in the object array below matches the order of the cases in getResults, and cursors
			// 1 and 2 get empty buffers because they return no rows.
			P00MY2_A286UserGUID = new string[] {""} ;
			P00MY2_A1RepId = new int[1] ;
			P00MY2_A78UserMemRoleRoleId = new long[1] ;
			A286UserGUID = "";
			pr_default = new DataStoreProvider(context, new gamauthenticationdeleteuserroles__default(),
				new Object[][] {
					new Object[] {
					P00MY2_A286UserGUID, P00MY2_A1RepId, P00MY2_A78UserMemRoleRoleId
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV11CountDeletedRoles ;
		private int A1RepId ;
		private long A78UserMemRoleRoleId ;
		private string AV10UserGUID ;
		private string scmdbuf ;
		private string A286UserGUID ;
		private bool n503UserRepMainRoleId ;
		private IGxDataStore dsGAM ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00MY2_A286UserGUID ;
		private int[] P00MY2_A1RepId ;
		private long[] P00MY2_A78UserMemRoleRoleId ;
		private short aP2_CountDeletedRoles ;
		private SdtCacheRepository AV8CacheRepository ;
	}

	/// <summary>
	/// Defines the three statements used by the procedure: a select cursor at index 0 and update
	/// cursors at 1 and 2, in the order pr_default.execute refers to them.
	/// </summary>
	public class gamauthenticationdeleteuserroles__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

		/// <summary>
		/// The static definitions are built only on the first getCursors call, when def is still
		/// null, and are reused by every later call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00MY2;
				prmP00MY2 = new Object[] {
				new ParDef("@AV10UserGUID",GXType.NChar,40,0) ,
				new ParDef("@AV8CacheRepository__Id",GXType.Int32,9,0)
				};
				Object[] prmP00MY3;
				prmP00MY3 = new Object[] {
				new ParDef("@UserGUID",GXType.NChar,40,0) ,
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@UserMemRoleRoleId",GXType.Decimal,12,0)
				};
				Object[] prmP00MY4;
				prmP00MY4 = new Object[] {
				new ParDef("@AV10UserGUID",GXType.NChar,40,0) ,
				new ParDef("@AV8CacheRepository__Id",GXType.Int32,9,0)
				};
				def = new CursorDef[] {
					new CursorDef("P00MY2", "SELECT [UserGUID], [RepId], [UserMemRoleRoleId] FROM gam.[UserMemRole] WITH (UPDLOCK) WHERE [UserGUID] = @AV10UserGUID and [RepId] = @AV8CacheRepository__Id ORDER BY [UserGUID], [RepId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MY2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00MY3", "DELETE FROM gam.[UserMemRole]  WHERE [UserGUID] = @UserGUID AND [RepId] = @RepId AND [UserMemRoleRoleId] = @UserMemRoleRoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MY3)
					,new CursorDef("P00MY4", "UPDATE gam.[UserRepository] SET [UserRepMainRoleId]=0  WHERE [UserGUID] = @AV10UserGUID and [RepId] = @AV8CacheRepository__Id", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MY4)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read by 1-based position in the SELECT list: the GUID as a
					// 40-character string, RepId as an int and the role id as a long.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 40);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((long[]) buf[2])[0] = rslt.getLong(3);
						return;
			}
		}

		public virtual void setParameters( int cursor ,
										   IFieldSetter stmt ,
										   Object[] parms )
		{
			base.setParameters(cursor, stmt, parms);
		}
	}

}
