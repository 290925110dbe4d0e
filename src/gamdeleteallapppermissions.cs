/*
 * Deletes every permission of one application in one repository, together with the role and user
 * grants and property rows that hang off each permission. execute or executeSubmit stores the two
 * keys, initialize wires a data-store provider to the cursor table in the helper class, and
 * executePrivate drives those cursors by index in a fixed order: one bulk delete, then three read
 * loops whose rows feed keyed deletes. Each loop copies the current row out of single-slot buffers
 * that the provider fills on every fetch. Each write is followed by a smart-cache flag for the
 * table it touched.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;

namespace GeneXus.Security.API
{
	public class gamdeleteallapppermissions : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// AV fields hold the two caller keys for the whole run; A fields hold the current row's
		/// columns and are reused as the keys of the deletes issued for that row.
		/// </summary>
		private int AV8repId;
		private int A1RepId;
		private long AV9AppId;
		private long A131AppId;
		private long A2RoleId;
		private string scmdbuf;
		private string A889RoleAppPrmToken;
		private string A596AppPrmGUID;
		private string A1005UserAppPrmToken;
		private string A286UserGUID;
		private GeneXus.Data.IGxDataStore dsGAM;
		private GeneXus.Data.IGxDataStore dsDefault;
		private GeneXus.Data.NTier.IDataStoreProvider pr_default;
		/// <summary>
		/// Single-element buffers registered with the provider in initialize; each fetch writes the
		/// row into slot 0, so the loop copies them out before readNext overwrites them.
		/// </summary>
		private string[] P00QO3_A889RoleAppPrmToken;
		private string[] P00QO3_A596AppPrmGUID;
		private long[] P00QO3_A131AppId;
		private long[] P00QO3_A2RoleId;
		private int[] P00QO3_A1RepId;
		private string[] P00QO6_A1005UserAppPrmToken;
		private string[] P00QO6_A596AppPrmGUID;
		private long[] P00QO6_A131AppId;
		private string[] P00QO6_A286UserGUID;
		private int[] P00QO6_A1RepId;
		private string[] P00QO9_A596AppPrmGUID;
		private long[] P00QO9_A131AppId;
		private int[] P00QO9_A1RepId;
		/// <summary>
		/// Standalone use: builds and owns its context, so IsMain makes cleanup close the
		/// connections.
		/// </summary>
		public gamdeleteallapppermissions( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
			IsMain = true;
			context.SetDefaultTheme("Modern", false);
		}

		/// <summary>
		/// Runs inside a caller's context; IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public gamdeleteallapppermissions( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsGAM = context.GetDataStore("GAM");
			dsDefault = context.GetDataStore("Gam");
		}

		/// <summary>
		/// initialize must come before executePrivate because it creates pr_default, which every
		/// cursor call goes through.
		/// </summary>
		public void execute( int aP0_repId ,
							 long aP1_AppId )
		{
			this.AV8repId = aP0_repId;
			this.AV9AppId = aP1_AppId;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs on a fresh instance with its own context that copies this one's configuration; the
		/// caller gets nothing back and the work continues after this returns.
		/// </summary>
		public void executeSubmit( int aP0_repId ,
								   long aP1_AppId )
		{
			gamdeleteallapppermissions objgamdeleteallapppermissions;
			objgamdeleteallapppermissions = new gamdeleteallapppermissions();
			objgamdeleteallapppermissions.AV8repId = aP0_repId;
			objgamdeleteallapppermissions.AV9AppId = aP1_AppId;
			objgamdeleteallapppermissions.context.SetSubmitInitialConfig(context);
			objgamdeleteallapppermissions.initialize();
			Submit( executePrivateCatch,objgamdeleteallapppermissions);
		}

		private void executePrivateCatch( object stateInfo )
		{
			// A failure in the submitted run is written to the event log and then rethrown.
			try
			{
				((gamdeleteallapppermissions)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
				throw;
			}
		}

		/// <summary>
		/// Grants and properties are removed before the permission rows they name by GUID, and each
		/// property table is cleared before its parent row.
		/// </summary>
		private void executePrivate( )
		{
			/* Using cursor P00QO2 */
			pr_default.execute(0, new Object[] {AV8repId, AV9AppId});
			pr_default.close(0);
			pr_default.SmartCacheProvider.SetUpdated("AppPrmMemPrm") ;
			/* Using cursor P00QO3 */
			pr_default.execute(1, new Object[] {AV8repId, AV9AppId});
			// Example: repId 3, AppId 42 and a role grant row for role 7, GUID g, token t give the
			// key (3, 7, 42, g, t); its property rows go first, then the grant row, both matched
			// on all five values.
			while ( (pr_default.getStatus(1) != 101) )
			{
				A889RoleAppPrmToken = P00QO3_A889RoleAppPrmToken[0];
				A596AppPrmGUID = P00QO3_A596AppPrmGUID[0];
				A131AppId = P00QO3_A131AppId[0];
				A2RoleId = P00QO3_A2RoleId[0];
				A1RepId = P00QO3_A1RepId[0];
				/* Using cursor P00QO4 */
				pr_default.execute(2, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
				// Write cursors are closed right after use so the next row can reuse the same
				// cursor index.
				pr_default.close(2);
				pr_default.SmartCacheProvider.SetUpdated("RoleAppPrmProp") ;
				/* Using cursor P00QO5 */
				pr_default.execute(3, new Object[] {A1RepId, A2RoleId, A131AppId, A596AppPrmGUID, A889RoleAppPrmToken});
				pr_default.close(3);
				pr_default.SmartCacheProvider.SetUpdated("RoleAppPrm") ;
				pr_default.readNext(1);
			}
			// The read cursor is closed before the user-grant cursor opens.
			pr_default.close(1);
			/* Using cursor P00QO6 */
			pr_default.execute(4, new Object[] {AV8repId, AV9AppId});
			// Same pattern for user grants, keyed by user GUID instead of role id.
			while ( (pr_default.getStatus(4) != 101) )
			{
				A1005UserAppPrmToken = P00QO6_A1005UserAppPrmToken[0];
				A596AppPrmGUID = P00QO6_A596AppPrmGUID[0];
				A131AppId = P00QO6_A131AppId[0];
				A286UserGUID = P00QO6_A286UserGUID[0];
				A1RepId = P00QO6_A1RepId[0];
				/* Using cursor P00QO7 */
				pr_default.execute(5, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
				pr_default.close(5);
				pr_default.SmartCacheProvider.SetUpdated("UserAppPrmProp") ;
				/* Using cursor P00QO8 */
				pr_default.execute(6, new Object[] {A1RepId, A286UserGUID, A131AppId, A596AppPrmGUID, A1005UserAppPrmToken});
				pr_default.close(6);
				pr_default.SmartCacheProvider.SetUpdated("UserAppPrm") ;
				pr_default.readNext(4);
			}
			pr_default.close(4);
			/* Using cursor P00QO9 */
			pr_default.execute(7, new Object[] {AV8repId, AV9AppId});
			// Permission rows go last; for each GUID, the language and property rows are deleted
			// before the permission itself.
			while ( (pr_default.getStatus(7) != 101) )
			{
				A596AppPrmGUID = P00QO9_A596AppPrmGUID[0];
				A131AppId = P00QO9_A131AppId[0];
				A1RepId = P00QO9_A1RepId[0];
				/* Using cursor P00QO10 */
				pr_default.execute(8, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
				pr_default.close(8);
				pr_default.SmartCacheProvider.SetUpdated("AppPermissionLng") ;
				/* Using cursor P00QO11 */
				pr_default.execute(9, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
				pr_default.close(9);
				pr_default.SmartCacheProvider.SetUpdated("AppPermissionProp") ;
				/* Using cursor P00QO12 */
				pr_default.execute(10, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
				pr_default.close(10);
				pr_default.SmartCacheProvider.SetUpdated("AppPermission") ;
				pr_default.readNext(7);
			}
			pr_default.close(7);
			cleanup();
		}

		/// <summary>
		/// ExitApp runs whether or not this instance owns the context.
		/// </summary>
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
		/// The position of each entry in the array given to the provider is the cursor index. Only
		/// reads 1, 4 and 7 get buffers, because the other cursors only write.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P00QO3_A889RoleAppPrmToken = new string[] {""} ;
			P00QO3_A596AppPrmGUID = new string[] {""} ;
			P00QO3_A131AppId = new long[1] ;
			P00QO3_A2RoleId = new long[1] ;
			P00QO3_A1RepId = new int[1] ;
			A889RoleAppPrmToken = "";
			A596AppPrmGUID = "";
			P00QO6_A1005UserAppPrmToken = new string[] {""} ;
			P00QO6_A596AppPrmGUID = new string[] {""} ;
			P00QO6_A131AppId = new long[1] ;
			P00QO6_A286UserGUID = new string[] {""} ;
			P00QO6_A1RepId = new int[1] ;
			A1005UserAppPrmToken = "";
			A286UserGUID = "";
			P00QO9_A596AppPrmGUID = new string[] {""} ;
			P00QO9_A131AppId = new long[1] ;
			P00QO9_A1RepId = new int[1] ;
			pr_default = new DataStoreProvider(context, new gamdeleteallapppermissions__default(),
				new Object[][] {
					new Object[] {
					},
					new Object[] {
					P00QO3_A889RoleAppPrmToken, P00QO3_A596AppPrmGUID, P00QO3_A131AppId, P00QO3_A2RoleId, P00QO3_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00QO6_A1005UserAppPrmToken, P00QO6_A596AppPrmGUID, P00QO6_A131AppId, P00QO6_A286UserGUID, P00QO6_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					P00QO9_A596AppPrmGUID, P00QO9_A131AppId, P00QO9_A1RepId
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}
	}

}
