/*
 * Copies a permission's name from its gam.AppPermission row into the matching gam.RoleAppPrm and
 * gam.UserAppPrm rows. All three rows are found by the same repository id, application id and
 * permission GUID. execute stores the keys in fields, initialize builds the data store provider
 * around one-element result buffers, and executePrivate reads the permission and runs both updates
 * with the name it read. The nested helper class supplies the SQL and parameter layouts by cursor
 * index: 0 is the select, 1 and 2 are the updates. When no permission row matches, neither update
 * runs.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier.ADO;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Security.API {
   public class apppermissionupdateredundancy : GXProcedure {
      /// <summary>
      /// Standalone use: it creates its own context and loads the data stores, and IsMain set to
      /// true makes cleanup close that context's connections.
      /// </summary>
      public apppermissionupdateredundancy( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested use: it shares the caller's context, and IsMain set to false keeps cleanup from
      /// closing connections the caller still uses.
      /// </summary>
      public apppermissionupdateredundancy( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// The three keys are passed by ref and written back after the run; executePrivate only reads
      /// them, so callers get the same values back.
      /// </summary>
      public void execute( ref int aP0_RepId ,
                           ref long aP1_AppId ,
                           ref string aP2_AppPrmGUID )
      {
         this.A1RepId = aP0_RepId;
         this.A131AppId = aP1_AppId;
         this.A596AppPrmGUID = aP2_AppPrmGUID;
         // initialize must run before executePrivate because it creates pr_default and the buffers
         // the select fills.
         initialize();
         executePrivate();
         aP0_RepId=this.A1RepId;
         aP1_AppId=this.A131AppId;
         aP2_AppPrmGUID=this.A596AppPrmGUID;
      }

      public string executeUdp( ref int aP0_RepId ,
                                ref long aP1_AppId )
      {
         execute(ref aP0_RepId, ref aP1_AppId, ref aP2_AppPrmGUID);
         return A596AppPrmGUID ;
      }

      /// <summary>
      /// Runs the procedure through Submit on a separate instance with its own context, seeded from
      /// this one by SetSubmitInitialConfig. The keys are copied into that instance before its
      /// initialize, and the ref parameters are then set from this instance's fields.
      /// </summary>
      public void executeSubmit( ref int aP0_RepId ,
                                 ref long aP1_AppId ,
                                 ref string aP2_AppPrmGUID )
      {
         apppermissionupdateredundancy objapppermissionupdateredundancy;
         objapppermissionupdateredundancy = new apppermissionupdateredundancy();
         objapppermissionupdateredundancy.A1RepId = aP0_RepId;
         objapppermissionupdateredundancy.A131AppId = aP1_AppId;
         objapppermissionupdateredundancy.A596AppPrmGUID = aP2_AppPrmGUID;
         objapppermissionupdateredundancy.context.SetSubmitInitialConfig(context);
         objapppermissionupdateredundancy.initialize();
         Submit( executePrivateCatch,objapppermissionupdateredundancy);
         aP0_RepId=this.A1RepId;
         aP1_AppId=this.A131AppId;
         aP2_AppPrmGUID=this.A596AppPrmGUID;
      }

      /// <summary>
      /// Entry point for the submitted run: any exception is written to the event log and then
      /// rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apppermissionupdateredundancy)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* Using cursor APPPERMISS2 */
         pr_default.execute(0, new Object[] {A1RepId, A131AppId, A596AppPrmGUID});
         // Status 101 ends the loop, so a key with no matching AppPermission row skips both
         // updates.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The name comes from the one-element buffer that getResults case 0 fills from column
            // 4.
            A599AppPrmName = APPPERMISS2_A599AppPrmName[0];
            AV2GXV599 = A599AppPrmName;
            /* Using cursor APPPERMISS3 */
            pr_default.execute(1, new Object[] {AV2GXV599, A1RepId, A131AppId, A596AppPrmGUID});
            pr_default.close(1);
            pr_default.SmartCacheProvider.SetUpdated("RoleAppPrm") ;
            /* Using cursor APPPERMISS4 */
            pr_default.execute(2, new Object[] {AV2GXV599, A1RepId, A131AppId, A596AppPrmGUID});
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("UserAppPrm") ;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         // Closing cursor 0 here covers both the matched path and the path with no row, before
         // cleanup runs.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// CloseOpenCursors has an empty body here, so cleanup closes the connections only for a
      /// standalone instance, then calls ExitApp.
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

      public override void initialize( )
      {
         scmdbuf = "";
         APPPERMISS2_A1RepId = new int[1] ;
         APPPERMISS2_A131AppId = new long[1] ;
         APPPERMISS2_A596AppPrmGUID = new string[] {""} ;
         APPPERMISS2_A599AppPrmName = new string[] {""} ;
         A599AppPrmName = "";
         AV2GXV599 = "";
         // The buffer lists are indexed by cursor. Cursor 0 gets four buffers in the order
         // getResults writes them: RepId, AppId, GUID and name. The two update cursors return no
         // rows and get empty lists.
         pr_default = new DataStoreProvider(context, new apppermissionupdateredundancy__default(),
            new Object[][] {
                new Object[] {
               APPPERMISS2_A1RepId, APPPERMISS2_A131AppId, APPPERMISS2_A596AppPrmGUID, APPPERMISS2_A599AppPrmName
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         // Resets the context error code before the run.
         context.Gx_err = 0;
      }

      private int A1RepId ;
      private long A131AppId ;
      private string A596AppPrmGUID ;
      private string scmdbuf ;
      private string A599AppPrmName ;
      private string AV2GXV599 ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private int aP0_RepId ;
      private long aP1_AppId ;
      private string aP2_AppPrmGUID ;
      private IDataStoreProvider pr_default ;
      private int[] APPPERMISS2_A1RepId ;
      private long[] APPPERMISS2_A131AppId ;
      private string[] APPPERMISS2_A596AppPrmGUID ;
      private string[] APPPERMISS2_A599AppPrmName ;
   }

   public class apppermissionupdateredundancy__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor positions match the indices that executePrivate passes to pr_default.execute: a
      /// ForEachCursor for the select, then the two UpdateCursors.
      /// </summary>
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
      /// Static, so it is shared by all helper instances and built only on the first getCursors
      /// call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmAPPPERMISS2;
            prmAPPPERMISS2 = new Object[] {
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.VarChar,40,0)
            };
            Object[] prmAPPPERMISS3;
            // The two update layouts bind the name as VarChar 254 and then the keys as Int32 of 9
            // digits, Int64 of 12 and VarChar 40, in the order executePrivate supplies the values.
            prmAPPPERMISS3 = new Object[] {
            new ParDef("@AppPrmName",GXType.VarChar,254,0) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.VarChar,40,0)
            };
            Object[] prmAPPPERMISS4;
            prmAPPPERMISS4 = new Object[] {
            new ParDef("@AppPrmName",GXType.VarChar,254,0) ,
            new ParDef("@RepId",GXType.Int32,9,0) ,
            new ParDef("@AppId",GXType.Int64,12,0) ,
            new ParDef("@AppPrmGUID",GXType.VarChar,40,0)
            };
            def= new CursorDef[] {
                new CursorDef("APPPERMISS2", "SELECT [RepId], [AppId], [AppPrmGUID], [AppPrmName] FROM gam.[AppPermission] WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID ORDER BY [RepId], [AppId], [AppPrmGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmAPPPERMISS2,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("APPPERMISS3", "UPDATE gam.[RoleAppPrm] SET [AppPrmName]=@AppPrmName  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmAPPPERMISS3)
               ,new CursorDef("APPPERMISS4", "UPDATE gam.[UserAppPrm] SET [AppPrmName]=@AppPrmName  WHERE [RepId] = @RepId and [AppId] = @AppId and [AppPrmGUID] = @AppPrmGUID", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmAPPPERMISS4)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads select columns 1 to 4 into the buffers. The GUID is read with length 40 and
               // the name with 254, the same sizes the parameters declare.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((string[]) buf[3])[0] = rslt.getString(4, 254);
                  return;
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
