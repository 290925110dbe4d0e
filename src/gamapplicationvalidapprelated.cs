/*
 * Checks that a parent and a base application id name applications of the given type in the cached
 * repository, and either reports or zeroes the ones that fail. execute copies its arguments into
 * fields, initialize builds the row buffers and data store provider, and executePrivate runs the
 * parent check and then the base check through two cursors defined by the __default helper. That
 * helper's getResults fills the single-element arrays the procedure reads after each fetch. When
 * GiveErrors is true a failed check appends an error and keeps the id; when false the id is set to
 * zero and no error is added.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Security.API
{
   public class gamapplicationvalidapprelated : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and data stores and sets IsMain, so cleanup
      /// closes the connections this instance opened.
      /// </summary>
      public gamapplicationvalidapprelated( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsGAM =  context.GetDataStore("GAM");
         dsDefault =  context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Constructor used from another procedure: it shares the caller's context, and IsMain is
      /// false so cleanup leaves the caller's connections open.
      /// </summary>
      public gamapplicationvalidapprelated( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM =  context.GetDataStore("GAM");
         dsDefault =  context.GetDataStore("Gam");
      }

      /// <summary>
      /// Both ids are in/out, and an id of 0 means none was given and is returned as 0 without a
      /// query. Errors from both checks collect in one collection, so a caller with GiveErrors true
      /// can get two entries back.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CAcheRepository ,
                           short aP1_AppType ,
                           ref long aP2_AppBaseAppId ,
                           ref long aP3_AppParAppId ,
                           bool aP4_GiveErrors ,
                           out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         this.AV11CAcheRepository = aP0_CAcheRepository;
         this.AV10AppType = aP1_AppType;
         this.AV8AppBaseAppId = aP2_AppBaseAppId;
         this.AV9AppParAppId = aP3_AppParAppId;
         this.AV14GiveErrors = aP4_GiveErrors;
         // initialize replaces this collection with a new one right after, so the collection
         // returned is the one initialize creates.
         this.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize must run before executePrivate, because it allocates the cursor buffers and
         // pr_default that the queries use.
         initialize();
         executePrivate();
         aP2_AppBaseAppId=this.AV8AppBaseAppId;
         aP3_AppParAppId=this.AV9AppParAppId;
         aP5_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Same as execute, but the errors come back as the return value; the out target is the
      /// private aP5_Errors field.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CAcheRepository ,
                                                       short aP1_AppType ,
                                                       ref long aP2_AppBaseAppId ,
                                                       ref long aP3_AppParAppId ,
                                                       bool aP4_GiveErrors )
      {
         // execute leaves aP5_Errors and AV13Errors pointing at the same collection, so returning
         // the field gives the caller that result.
         execute(aP0_CAcheRepository, aP1_AppType, ref aP2_AppBaseAppId, ref aP3_AppParAppId, aP4_GiveErrors, out aP5_Errors);
         return AV13Errors ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CAcheRepository ,
                                 short aP1_AppType ,
                                 ref long aP2_AppBaseAppId ,
                                 ref long aP3_AppParAppId ,
                                 bool aP4_GiveErrors ,
                                 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         gamapplicationvalidapprelated objgamapplicationvalidapprelated;
         // The work runs on a fresh instance so Submit can execute it apart from this one; its
         // fields are seeded exactly as execute seeds its own.
         objgamapplicationvalidapprelated = new gamapplicationvalidapprelated();
         objgamapplicationvalidapprelated.AV11CAcheRepository = aP0_CAcheRepository;
         objgamapplicationvalidapprelated.AV10AppType = aP1_AppType;
         objgamapplicationvalidapprelated.AV8AppBaseAppId = aP2_AppBaseAppId;
         objgamapplicationvalidapprelated.AV9AppParAppId = aP3_AppParAppId;
         objgamapplicationvalidapprelated.AV14GiveErrors = aP4_GiveErrors;
         objgamapplicationvalidapprelated.AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // The new instance has its own context from the parameterless constructor, so it first
         // takes the submit settings from this context.
         objgamapplicationvalidapprelated.context.SetSubmitInitialConfig(context);
         objgamapplicationvalidapprelated.initialize();
         Submit( executePrivateCatch,objgamapplicationvalidapprelated);
         // The ids are read back from the submitted instance, so the caller keeps its own; the
         // errors are copied from this instance, not from the submitted one.
         aP2_AppBaseAppId=objgamapplicationvalidapprelated.AV8AppBaseAppId;
         aP3_AppParAppId=objgamapplicationvalidapprelated.AV9AppParAppId;
         aP5_Errors=this.AV13Errors;
      }

      /// <summary>
      /// Callback for Submit: it logs any exception to the event log under a fixed source name and
      /// rethrows it, so a failure is not hidden.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamapplicationvalidapprelated)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Parent check: a zero id is skipped; any other id must match a row with this repository,
         // id and application type.
         if ( ( AV9AppParAppId == 0 ) || ( AV9AppParAppId == 0 ) )
         {
            AV9AppParAppId = 0;
         }
         else
         {
            // Flag set to 1 once the cursor yields a row; it stays 0 when nothing matched.
            AV17GXLvl5 = 0;
            /* Using cursor P00IS2 */
            pr_default.execute(0, new Object[] {AV11CAcheRepository.gxTpr_Id, AV9AppParAppId, AV10AppType});
            // Status 101 marks the end of the rows; only the presence of a row matters, so the
            // loop leaves after the first one.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A897AppType = P00IS2_A897AppType[0];
               A131AppId = P00IS2_A131AppId[0];
               A1RepId = P00IS2_A1RepId[0];
               AV17GXLvl5 = 1;
               if (true) break;
            }
            pr_default.close(0);
            // Example: parent id 42 with type 1 while application 42 has type 2 gives no row, so
            // code 81 is added or the id is set to 0.
            if ( AV17GXLvl5 == 0 )
            {
               if ( AV14GiveErrors )
               {
                  AV12Error = new SdtErrorSDT(context);
                  AV12Error.gxTpr_Code = 81;
                  // The message text is looked up from the error code, so the code must be set
                  // first.
                  AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
                  AV13Errors.Add(AV12Error, 0);
               }
               else
               {
                  AV9AppParAppId = 0;
               }
            }
         }
         // Base check: same lookup as the parent check, but the row found must also be flagged as
         // a base application.
         if ( ( AV8AppBaseAppId == 0 ) || ( AV8AppBaseAppId == 0 ) )
         {
            AV8AppBaseAppId = 0;
         }
         else
         {
            AV18GXLvl28 = 0;
            /* Using cursor P00IS3 */
            pr_default.execute(1, new Object[] {AV11CAcheRepository.gxTpr_Id, AV8AppBaseAppId, AV10AppType});
            // The first row decides: a base application ends the loop with the id kept; a non-base
            // one adds code 82 or zeroes the id, and also ends the loop.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A897AppType = P00IS3_A897AppType[0];
               A131AppId = P00IS3_A131AppId[0];
               A1RepId = P00IS3_A1RepId[0];
               A748AppIsBaseApplication = P00IS3_A748AppIsBaseApplication[0];
               AV18GXLvl28 = 1;
               if ( A748AppIsBaseApplication )
               {
                  if (true) break;
               }
               else
               {
                  if ( AV14GiveErrors )
                  {
                     AV12Error = new SdtErrorSDT(context);
                     AV12Error.gxTpr_Code = 82;
                     AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
                     AV13Errors.Add(AV12Error, 0);
                     if (true) break;
                  }
                  else
                  {
                     AV8AppBaseAppId = 0;
                     if (true) break;
                  }
               }
            }
            pr_default.close(1);
            // The flag is already 1 when a non-base row was found, so code 83 is only added when
            // no row matched; codes 82 and 83 never both occur.
            if ( AV18GXLvl28 == 0 )
            {
               if ( AV14GiveErrors )
               {
                  AV12Error = new SdtErrorSDT(context);
                  AV12Error.gxTpr_Code = 83;
                  AV12Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV12Error.gxTpr_Code);
                  AV13Errors.Add(AV12Error, 0);
               }
               else
               {
                  AV8AppBaseAppId = 0;
               }
            }
         }
         // Cleanup follows both checks on every path, because no branch above returns early.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns the context; ExitApp ends the
      /// procedure.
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
      /// The single-element arrays are the buffers getResults writes each row into, and are read
      /// right after each fetch.
      /// </summary>
      public override void initialize( )
      {
         AV13Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         scmdbuf = "";
         P00IS2_A897AppType = new short[1] ;
         P00IS2_A131AppId = new long[1] ;
         P00IS2_A1RepId = new int[1] ;
         AV12Error = new SdtErrorSDT(context);
         P00IS3_A897AppType = new short[1] ;
         P00IS3_A131AppId = new long[1] ;
         P00IS3_A1RepId = new int[1] ;
         P00IS3_A748AppIsBaseApplication = new bool[] {false} ;
         // The buffer groups must keep this order: group 0 is cursor P00IS2 and group 1 is P00IS3,
         // matching execute(0) and execute(1) and the buf indices in getResults.
         pr_default = new DataStoreProvider(context, new gamapplicationvalidapprelated__default(),
            new Object[][] {
                new Object[] {
               P00IS2_A897AppType, P00IS2_A131AppId, P00IS2_A1RepId
               }
               , new Object[] {
               P00IS3_A897AppType, P00IS3_A131AppId, P00IS3_A1RepId, P00IS3_A748AppIsBaseApplication
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV10AppType ;
      private short AV17GXLvl5 ;
      private short A897AppType ;
      private short AV18GXLvl28 ;
      private int A1RepId ;
      private long AV8AppBaseAppId ;
      private long AV9AppParAppId ;
      private long A131AppId ;
      private string scmdbuf ;
      private bool AV14GiveErrors ;
      private bool A748AppIsBaseApplication ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private long aP2_AppBaseAppId ;
      private long aP3_AppParAppId ;
      private IDataStoreProvider pr_default ;
      private short[] P00IS2_A897AppType ;
      private long[] P00IS2_A131AppId ;
      private int[] P00IS2_A1RepId ;
      private short[] P00IS3_A897AppType ;
      private long[] P00IS3_A131AppId ;
      private int[] P00IS3_A1RepId ;
      private bool[] P00IS3_A748AppIsBaseApplication ;
      /// <summary>
      /// Target of the out parameter in executeUdp, which only needs somewhere to write it.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> aP5_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV13Errors ;
      private SdtErrorSDT AV12Error ;
      private SdtCacheRepository AV11CAcheRepository ;
   }

   /// <summary>
   /// Holds the SQL for the two lookups on gam.Application and copies each row into the buffers the
   /// procedure registered.
   /// </summary>
   public class gamapplicationvalidapprelated__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Static, so the cursor definitions are built on the first getCursors call and shared by
      /// every later instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00IS2;
            // Parameter order must match the Object[] passed to pr_default.execute; the
            // application id is bound as a 12-digit decimal.
            prmP00IS2 = new Object[] {
            new ParDef("@AV11CAcheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV9AppParAppId",GXType.Decimal,12,0) ,
            new ParDef("@AV10AppType",GXType.Int16,1,0)
            };
            Object[] prmP00IS3;
            prmP00IS3 = new Object[] {
            new ParDef("@AV11CAcheRepository__Id",GXType.Int32,9,0) ,
            new ParDef("@AV8AppBaseAppId",GXType.Decimal,12,0) ,
            new ParDef("@AV10AppType",GXType.Int16,1,0)
            };
            // P00IS2 fetches only TOP 1 because existence is all that is checked; P00IS3 also
            // reads AppIsBaseApplication. Both read WITH (NOLOCK).
            def= new CursorDef[] {
                new CursorDef("P00IS2", "SELECT TOP 1 [AppType], [AppId], [RepId] FROM gam.[Application] WITH (NOLOCK) WHERE ([RepId] = @AV11CAcheRepository__Id and [AppId] = @AV9AppParAppId) AND ([AppType] = @AV10AppType) ORDER BY [RepId], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IS2, 1,GxCacheFrequency.HARDLY_EVER,false,true )
               ,new CursorDef("P00IS3", "SELECT [AppType], [AppId], [RepId], [AppIsBaseApplication] FROM gam.[Application] WITH (NOLOCK) WHERE ([RepId] = @AV11CAcheRepository__Id and [AppId] = @AV8AppBaseAppId) AND ([AppType] = @AV10AppType) ORDER BY [RepId], [AppId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00IS3, 1,GxCacheFrequency.HARDLY_EVER,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Column positions start at 1, and each buf slot is one of the arrays listed for that
         // cursor in initialize.
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.getBool(4);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter rslt ,
                                 Object[] parms )
      {
         // Parameter values are bound by the base class from the ParDef lists above.
         base.setParameters(cursor, rslt, parms);
      }

   }

}
