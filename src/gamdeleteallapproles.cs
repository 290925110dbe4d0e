/*
 * Deletes every role entry of one application in one repository, removing each role's AppRoleRest
 * rows before its AppRole row. execute runs the work at once on the current context, while
 * executeSubmit copies the arguments into a new instance with its own context and hands it to
 * Submit. initialize must run before executePrivate because it builds the data store provider from
 * the cursor helper and binds the one-slot arrays that receive each fetched row. The helper class
 * defines three cursors once: a locking select and two keyed deletes.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API
{
	public class gamdeleteallapproles : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores; IsMain true makes cleanup close the
		/// connections.
		/// </summary>
		public gamdeleteallapproles()
		{
			context = new GxContext();
			DataStoreUtil.LoadDataStores( context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}
		/// <summary>
		/// Runs inside a caller's context; IsMain false leaves the connections open for the caller.
		/// </summary>
		public gamdeleteallapproles( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		public void execute( int aP0_repId ,
							long aP1_AppId )
		{
			this.AV8repId = aP0_repId;
			this.AV9AppId = aP1_AppId;
			initialize();
			executePrivate();
		}

		public void executeSubmit( int aP0_repId ,
									long aP1_AppId )
		{
			gamdeleteallapproles objgamdeleteallapproles;
			objgamdeleteallapproles = new gamdeleteallapproles();
			objgamdeleteallapproles.AV8repId = aP0_repId;
			objgamdeleteallapproles.AV9AppId = aP1_AppId;
			// The new instance owns a fresh context, so the caller's settings are copied onto it
			// before initialize builds the provider.
			objgamdeleteallapproles.context.SetSubmitInitialConfig(context);
			objgamdeleteallapproles.initialize();
			Submit( executePrivateCatch,objgamdeleteallapproles);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gamdeleteallapproles)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is logged and then rethrown unchanged.
				GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Status 101 from cursor 0 marks the end of rows, so an application with no roles deletes
		/// nothing and goes straight to cleanup.
		/// </summary>
		void executePrivate( )
		{
			/* Using cursor P00QP2 */
			pr_default.execute(0, new Object[] {AV8repId, AV9AppId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Copies the row out of the one-slot buffers that getResults fills, before
				// readNext overwrites them.
				A488AppRoleRoleId = P00QP2_A488AppRoleRoleId[0];
				A487AppRoleAppId = P00QP2_A487AppRoleAppId[0];
				A1RepId = P00QP2_A1RepId[0];
				/* Using cursor P00QP3 */
				pr_default.execute(1, new Object[] {A1RepId, A487AppRoleAppId, A488AppRoleRoleId});
				pr_default.close(1);
				// Flags the table as changed in the smart cache after each delete.
				pr_default.SmartCacheProvider.SetUpdated("AppRoleRest");
				/* Using cursor P00QP4 */
				pr_default.execute(2, new Object[] {A1RepId, A487AppRoleAppId, A488AppRoleRoleId});
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("AppRole");
				pr_default.readNext(0);
			}
			pr_default.close(0);
			// Cleanup runs at the end of every execution, so ExitApp is always reached after the
			// loop.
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
			scmdbuf = "";
			P00QP2_A488AppRoleRoleId = new long[1] ;
			P00QP2_A487AppRoleAppId = new long[1] ;
			P00QP2_A1RepId = new int[1] ;
			// The three inner arrays match cursors 0, 1 and 2 by position; only the select returns
			// columns, in the order getResults writes them.
			pr_default = new DataStoreProvider(context, new gamdeleteallapproles__default(),
				new Object[][] {
					new Object[] {
					P00QP2_A488AppRoleRoleId, P00QP2_A487AppRoleAppId, P00QP2_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Fields prefixed A hold the current row's key, and fields prefixed AV hold the inputs.
		/// </summary>
		private int A1RepId;
		private int AV8repId;
		private long AV9AppId;
		private long A488AppRoleRoleId;
		private long A487AppRoleAppId;
		private string scmdbuf;
		private IGxDataStore dsGAM;
		private IGxDataStore dsDefault;
		private IDataStoreProvider pr_default;
		private long[] P00QP2_A488AppRoleRoleId ;
		private long[] P00QP2_A487AppRoleAppId ;
		private int[] P00QP2_A1RepId ;
	}

	public class gamdeleteallapproles__default : DataStoreHelperBase, IDataStoreHelper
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

		/// <summary>
		/// Static, so every instance of the helper shares one set of definitions, built on first
		/// use.
		/// </summary>
		private static CursorDef[] def;

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP00QP2;
				 prmP00QP2 = new Object[] {
				new ParDef("@AV8repId",GXType.Int32,9,0) ,
				new ParDef("@AV9AppId",GXType.Int64,12,0)
				};
				 Object[] prmP00QP3;
				 prmP00QP3 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppRoleAppId",GXType.Int64,12,0) ,
				new ParDef("@AppRoleRoleId",GXType.Int64,12,0)
				};
				 Object[] prmP00QP4;
				 prmP00QP4 = new Object[] {
				new ParDef("@RepId",GXType.Int32,9,0) ,
				new ParDef("@AppRoleAppId",GXType.Int64,12,0) ,
				new ParDef("@AppRoleRoleId",GXType.Int64,12,0)
				};
				def= new CursorDef[] {
					new CursorDef("P00QP2", "SELECT [AppRoleRoleId], [AppRoleAppId], [RepId] FROM gam.[AppRole] WITH (UPDLOCK) WHERE [RepId] = @AV8repId and [AppRoleAppId] = @AV9AppId ORDER BY [RepId], [AppRoleAppId] ", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00QP2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("P00QP3", "DELETE FROM gam.[AppRoleRest]  WHERE [RepId] = @RepId and [AppRoleAppId] = @AppRoleAppId and [AppRoleRoleId] = @AppRoleRoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00QP3)
					,new CursorDef("P00QP4", "DELETE FROM gam.[AppRole]  WHERE [RepId] = @RepId AND [AppRoleAppId] = @AppRoleAppId AND [AppRoleRoleId] = @AppRoleRoleId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00QP4)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			// Only cursor 0 yields rows: columns 1 to 3 go to role id, app id and repository id;
			// the delete cursors need no mapping.
			switch ( cursor )
			{
					case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((long[]) buf[1])[0] = rslt.getLong(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					return;
			}
		}

		public override string getDataStoreName( )
		{
			return "GAM";
		}

	}

}
