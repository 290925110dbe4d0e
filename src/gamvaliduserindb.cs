/*
 * Checks that a user, looked up by GUID in the GAM user table, may still proceed. If the row is
 * marked deleted, inactive or blocked, the web session and cookie are removed and error 121 is
 * returned. A GUID with no matching row produces no error. The single cursor is defined by
 * gamvaliduserindb__default, which reads four columns into one-element arrays that executePrivate
 * copies into fields.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   public class gamvaliduserindb : GXProcedure
   {
      public gamvaliduserindb( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         // Both store handles are fetched, under the names GAM and Gam. The cursor's store is the
         // one named by the helper's getDataStoreName.
         dsGAM = this.context.GetDataStore("GAM");
         dsDefault = this.context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamvaliduserindb( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// Errors come back in the collection filled during this run. An empty collection means the
      /// user was either not found or is in good standing.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_USerGUID ,
                           out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV9USerGUID = aP1_USerGUID;
         this.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         executePrivate();
         aP2_Errors=this.AV10Errors;
      }

      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       string aP1_USerGUID )
      {
         execute(aP0_CacheRepository, aP1_USerGUID, out aP2_Errors);
         return AV10Errors ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_USerGUID ,
                                 out GXBaseCollection<SdtErrorSDT> aP2_Errors )
      {
         gamvaliduserindb objgamvaliduserindb;
         objgamvaliduserindb = new gamvaliduserindb();
         objgamvaliduserindb.AV8CacheRepository = aP0_CacheRepository;
         objgamvaliduserindb.AV9USerGUID = aP1_USerGUID;
         objgamvaliduserindb.AV10Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         objgamvaliduserindb.context.SetSubmitInitialConfig(context);
         objgamvaliduserindb.initialize();
         // Submit runs the check on a separate instance, and the errors returned are read from
         // this instance's field.
         Submit( executePrivateCatch,objgamvaliduserindb);
         aP2_Errors=this.AV10Errors;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamvaliduserindb)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk",e);
            throw;
         }
      }

      void executePrivate( )
      {
         /* Using cursor P00LD2 */
         pr_default.execute(0, new Object[] {AV9USerGUID});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A286UserGUID = P00LD2_A286UserGUID[0];
            A59UserIsBlk = P00LD2_A59UserIsBlk[0];
            A53UserIsAct = P00LD2_A53UserIsAct[0];
            A39UserIsDlt = P00LD2_A39UserIsDlt[0];
            // Any one of deleted, not active or blocked is enough to fail. A user who is active
            // and unblocked but marked deleted still gets error 121.
            if ( (A39UserIsDlt || ! A53UserIsAct || A59UserIsBlk) )
            {
               // The session and cookie are removed before the error is recorded.
               new gamdeletewebsessionandcookie(context ).execute(  AV8CacheRepository,  false) ;
               AV11Error = new SdtErrorSDT(context);
               AV11Error.gxTpr_Code = 121;
               AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,AV11Error.gxTpr_Code);
               AV10Errors.Add(AV11Error, 0);
            }
            // Only the first returned row is examined.
            break;
         }
         // The cursor is closed on both the found and the not-found paths before cleanup.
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

      public override void initialize( )
      {
         AV10Errors = new GXBaseCollection<SdtErrorSDT>(context, "ErrorSDT", "genexus.security");
         scmdbuf = "";
         P00LD2_A286UserGUID = new string[] {""} ;
         P00LD2_A59UserIsBlk = new bool[] {false} ;
         P00LD2_A53UserIsAct = new bool[] {false} ;
         P00LD2_A39UserIsDlt = new bool[] {false} ;
         A286UserGUID = "";
         AV11Error = new SdtErrorSDT(context);
         // Binds the four one-element arrays as the result buffer for cursor 0, and getResults
         // fills them in this same order.
         pr_default = new DataStoreProvider(context, new gamvaliduserindb__default(),
            new Object[][] {
                new Object[] {
               P00LD2_A286UserGUID, P00LD2_A59UserIsBlk, P00LD2_A53UserIsAct, P00LD2_A39UserIsDlt
               }
            }
         );
         context.Gx_err = 0;
      }

      private string scmdbuf ;
      private string A286UserGUID ;
      private bool A59UserIsBlk ;
      private bool A53UserIsAct ;
      private bool A39UserIsDlt ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00LD2_A286UserGUID ;
      private bool[] P00LD2_A59UserIsBlk ;
      private bool[] P00LD2_A53UserIsAct ;
      private bool[] P00LD2_A39UserIsDlt ;
      private GXBaseCollection<SdtErrorSDT> aP2_Errors ;
      private GXBaseCollection<SdtErrorSDT> AV10Errors ;
      private String AV9USerGUID ;
      private SdtCacheRepository AV8CacheRepository ;
      private SdtErrorSDT AV11Error ;
   }

   /// <summary>
   /// Declares the one query, its parameter, the store it runs on and how each result row is read
   /// into the buffers.
   /// </summary>
   public class gamvaliduserindb__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

      /// <summary>
      /// Static, so it is shared by all instances, and built on the first call to getCursors.
      /// </summary>
      private static CursorDef[] def;

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read by position: the GUID as a string of up to 40 characters, then
               // the blocked, active and deleted flags.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((bool[]) buf[1])[0] = rslt.getBool(2);
                  ((bool[]) buf[2])[0] = rslt.getBool(3);
                  ((bool[]) buf[3])[0] = rslt.getBool(4);
                  return;
         }
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00LD2;
            // The GUID is bound as a 40-character NChar parameter, the same width as the string
            // read back.
            prmP00LD2 = new Object[] {
            new ParDef("@AV9USerGUID",GXType.NChar,40,0)
            };
            // WITH (NOLOCK) reads without taking shared locks on SQL Server, so the flags may
            // reflect uncommitted changes.
            def= new CursorDef[] {
                new CursorDef("P00LD2", "SELECT [UserGUID], [UserIsBlk], [UserIsAct], [UserIsDlt] FROM gam.[User] WITH (NOLOCK) WHERE [UserGUID] = @AV9USerGUID ORDER BY [UserGUID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00LD2,1, GxCacheFrequency.OFF ,true,true )
             };
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter rslt ,
                                           Object[] parms )
      {
         base.setParameters(cursor, rslt, parms);
      }

   }

}
