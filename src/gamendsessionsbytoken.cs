/*
 * Passes a given status and time, together with a repository id and a token, to cursors that
 * change session rows, and optionally does the same for the sessions linked through a parent
 * token. Status "E" tries two cursors in turn, the second only when the first reports status 101;
 * any other status tries one. If every attempt reports 101, the token is treated as invalid and
 * the procedure stops through cleanup. Otherwise the change is committed. When related sessions
 * are requested, the parent session and then the daughter sessions matching a token and user GUID
 * get the same status and time. Every cursor run is followed by marking "Session" as updated in
 * the smart cache.
 */
using System;
using System.Linq;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Security.API
{
   /// <summary>
   /// Procedure object with two entry points: execute runs on this instance, while executeSubmit
   /// hands a filled copy to Submit. Both paths go through executePrivate and end in cleanup.
   /// </summary>
   public class gamendsessionsbytoken : GXProcedure
   {
      /// <summary>
      /// This constructor creates its own context, so IsMain is true and cleanup closes the
      /// connections that context opened.
      /// </summary>
      public gamendsessionsbytoken( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Used when the caller already has a context; IsMain false means cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public gamendsessionsbytoken( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsGAM = context.GetDataStore("GAM");
         dsDefault = context.GetDataStore("Gam");
      }

      /// <summary>
      /// The arguments are stored in fields first. initialize must run before executePrivate
      /// because it builds pr_default and the fetch buffers the cursors use.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           int aP1_SessionRepId ,
                           string aP2_Token ,
                           string aP3_ParentTokenPar ,
                           string aP4_UserGUID ,
                           string aP5_SesSts ,
                           DateTime aP6_Now ,
                           bool aP7_EndSessionRelated )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV12SessionRepId = aP1_SessionRepId;
         this.AV14Token = aP2_Token;
         this.AV16ParentTokenPar = aP3_ParentTokenPar;
         this.AV15UserGUID = aP4_UserGUID;
         this.AV13SesSts = aP5_SesSts;
         this.AV9Now = aP6_Now;
         this.AV17EndSessionRelated = aP7_EndSessionRelated;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// A fresh instance receives the arguments instead of this one, so the submitted run has its
      /// own context, seeded by SetSubmitInitialConfig, and its own cursor state. That instance is
      /// the state object later cast back in executePrivateCatch.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 int aP1_SessionRepId ,
                                 string aP2_Token ,
                                 string aP3_ParentTokenPar ,
                                 string aP4_UserGUID ,
                                 string aP5_SesSts ,
                                 DateTime aP6_Now ,
                                 bool aP7_EndSessionRelated )
      {
         gamendsessionsbytoken objgamendsessionsbytoken;
         objgamendsessionsbytoken = new gamendsessionsbytoken();
         objgamendsessionsbytoken.AV8CacheRepository = aP0_CacheRepository;
         objgamendsessionsbytoken.AV12SessionRepId = aP1_SessionRepId;
         objgamendsessionsbytoken.AV14Token = aP2_Token;
         objgamendsessionsbytoken.AV16ParentTokenPar = aP3_ParentTokenPar;
         objgamendsessionsbytoken.AV15UserGUID = aP4_UserGUID;
         objgamendsessionsbytoken.AV13SesSts = aP5_SesSts;
         objgamendsessionsbytoken.AV9Now = aP6_Now;
         objgamendsessionsbytoken.AV17EndSessionRelated = aP7_EndSessionRelated;
         objgamendsessionsbytoken.context.SetSubmitInitialConfig(context);
         objgamendsessionsbytoken.initialize();
         Submit( executePrivateCatch,objgamendsessionsbytoken);
      }

      /// <summary>
      /// Any exception from the submitted run is saved to the event log and then rethrown, so it is
      /// both recorded and still propagated.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamendsessionsbytoken)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // With tracing on, every parameter is written out, but each token prints as asterisks
         // when it is non-empty and as empty text otherwise, so token values never reach the
         // trace.
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMEndSessionsByToken ====== START ---");
            context.StatusMessage( "GAMTrace-Parm2:"+AV12SessionRepId.ToString());
            context.StatusMessage( "GAMTrace-Parm3:"+(String.IsNullOrEmpty(AV14Token) ? "" : "********"));
            context.StatusMessage( "GAMTrace-Parm4:"+(String.IsNullOrEmpty(AV16ParentTokenPar) ? "" : "********"));
            context.StatusMessage( "GAMTrace-Parm5:"+AV15UserGUID);
            context.StatusMessage( "GAMTrace-Parm6:"+AV13SesSts);
            // The time-format argument to TToC is 1 when the language property time_fmt equals
            // "12", and 0 for any other value.
            context.StatusMessage( "GAMTrace-Parm7:"+context.localUtil.TToC( AV9Now, 10, 5, (short)(((StringUtil.StrCmp(context.GetLanguageProperty( "time_fmt"), "12")==0) ? 1 : 0)), 1, "/", ":", " "));
            context.StatusMessage( "GAMTrace-Parm8:"+StringUtil.BoolToStr( AV17EndSessionRelated));
         }
         // Only the exact status "E" takes the two-cursor path; every other value, including
         // empty, goes to the single-cursor branch.
         if ( StringUtil.StrCmp(AV13SesSts, "E") == 0 )
         {
            // AV20GXLvl14 becomes 1 when cursor 0 returns any status other than 101. It stays 0
            // when the status is 101, and that triggers the fallback to cursor 1.
            AV20GXLvl14 = 0;
            /* Using cursor P00J12 */
            pr_default.execute(0, new Object[] {AV9Now, AV13SesSts, AV12SessionRepId, AV14Token});
            if ( (pr_default.getStatus(0) != 101) )
            {
               AV20GXLvl14 = 1;
            }
            pr_default.close(0);
            pr_default.SmartCacheProvider.SetUpdated("Session") ;
            // Cursor 1 runs with the same four parameters only after cursor 0 reported 101; if it
            // also reports 101, the token counts as invalid.
            if ( AV20GXLvl14 == 0 )
            {
               AV21GXLvl23 = 0;
               n1030SesRefreshToken = false;
               /* Using cursor P00J13 */
               pr_default.execute(1, new Object[] {AV9Now, AV13SesSts, AV12SessionRepId, AV14Token});
               if ( (pr_default.getStatus(1) != 101) )
               {
                  AV21GXLvl23 = 1;
               }
               pr_default.close(1);
               pr_default.SmartCacheProvider.SetUpdated("Session") ;
               if ( AV21GXLvl23 == 0 )
               {
                  if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
                  {
                     context.StatusMessage( "GAMTrace-==++-GAMEndSessionsByToken ====== END !!! - Invalid Token");
                  }
                  // The early exit still goes through cleanup, so pending data-store work is
                  // committed and, for an IsMain instance, the connections are closed.
                  cleanup();
                  return  ;
               }
            }
         }
         else
         {
            // For statuses other than "E" only cursor 2 is tried. Status 101 from it ends the run
            // as an invalid token, exactly as on the "E" path.
            AV22GXLvl39 = 0;
            n1030SesRefreshToken = false;
            /* Using cursor P00J14 */
            pr_default.execute(2, new Object[] {AV9Now, AV13SesSts, AV12SessionRepId, AV14Token});
            if ( (pr_default.getStatus(2) != 101) )
            {
               AV22GXLvl39 = 1;
            }
            pr_default.close(2);
            pr_default.SmartCacheProvider.SetUpdated("Session") ;
            if ( AV22GXLvl39 == 0 )
            {
               if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-==++-GAMEndSessionsByToken ====== END !!! - Invalid Token");
               }
               cleanup();
               return  ;
            }
         }
         // The session change is committed on its own before any parent or daughter cursor runs.
         context.CommitDataStores("gamendsessionsbytoken", pr_default);
         if ( AV17EndSessionRelated )
         {
            // A parent token that is non-empty after trimming leads through the parent step. An
            // empty or all-blank one makes the session's own trimmed token the key for the
            // daughter step instead.
            AV11ParentToken = StringUtil.Trim( AV16ParentTokenPar);
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11ParentToken)) )
            {
               if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
               {
                  context.StatusMessage( "GAMTrace-End parent session");
               }
               /* Using cursor P00J15 */
               pr_default.execute(3, new Object[] {AV11ParentToken, AV15UserGUID});
               // Cursor 3 is keyed by parent token and user GUID; the loop keeps only the first
               // row's RepId as AV10ParentRepId and then breaks. With no row, the body never runs
               // and AV10ParentRepId is not assigned here.
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A286UserGUID = P00J15_A286UserGUID[0];
                  n286UserGUID = P00J15_n286UserGUID[0];
                  A276SesToken = P00J15_A276SesToken[0];
                  A1RepId = P00J15_A1RepId[0];
                  AV10ParentRepId = A1RepId;
                  if (true) break;
                  /* Exiting from a For First loop. */
               }
               pr_default.close(3);
               // The parent session follows the same status split as the main one: for "E",
               // cursors 4 and 5 both run; otherwise cursor 6 runs. Each is keyed by
               // AV10ParentRepId and the parent token, and no status is checked.
               if ( StringUtil.StrCmp(AV13SesSts, "E") == 0 )
               {
                  n1030SesRefreshToken = false;
                  /* Using cursor P00J16 */
                  pr_default.execute(4, new Object[] {AV9Now, AV13SesSts, AV10ParentRepId, AV11ParentToken});
                  pr_default.close(4);
                  pr_default.SmartCacheProvider.SetUpdated("Session") ;
                  n1030SesRefreshToken = false;
                  /* Using cursor P00J17 */
                  pr_default.execute(5, new Object[] {AV9Now, AV13SesSts, AV10ParentRepId, AV11ParentToken});
                  pr_default.close(5);
                  pr_default.SmartCacheProvider.SetUpdated("Session") ;
               }
               else
               {
                  n1030SesRefreshToken = false;
                  /* Using cursor P00J18 */
                  pr_default.execute(6, new Object[] {AV9Now, AV13SesSts, AV10ParentRepId, AV11ParentToken});
                  pr_default.close(6);
                  pr_default.SmartCacheProvider.SetUpdated("Session") ;
               }
               // The parent changes get their own commit before the daughter step.
               context.CommitDataStores("gamendsessionsbytoken", pr_default);
            }
            else
            {
               AV11ParentToken = StringUtil.Trim( AV14Token);
            }
            if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
            {
               context.StatusMessage( "GAMTrace-End daughter sessions");
            }
            // Daughter cursors are keyed by AV11ParentToken and the user GUID, with no repository
            // id. For "E", cursors 7 and 8 both run; otherwise cursor 9 runs. No status is
            // checked, so matching no rows is not an error.
            if ( StringUtil.StrCmp(AV13SesSts, "E") == 0 )
            {
               /* Using cursor P00J19 */
               pr_default.execute(7, new Object[] {AV9Now, AV13SesSts, AV11ParentToken, AV15UserGUID});
               pr_default.close(7);
               pr_default.SmartCacheProvider.SetUpdated("Session") ;
               n1030SesRefreshToken = false;
               /* Using cursor P00J20 */
               pr_default.execute(8, new Object[] {AV9Now, AV13SesSts, AV11ParentToken, AV15UserGUID});
               pr_default.close(8);
               pr_default.SmartCacheProvider.SetUpdated("Session") ;
            }
            else
            {
               n1030SesRefreshToken = false;
               /* Using cursor P00J21 */
               pr_default.execute(9, new Object[] {AV9Now, AV13SesSts, AV11ParentToken, AV15UserGUID});
               pr_default.close(9);
               pr_default.SmartCacheProvider.SetUpdated("Session") ;
            }
         }
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==++-GAMEndSessionsByToken ====== END !!!");
         }
         // No CommitDataStores call follows the daughter cursors, so these changes are committed
         // by cleanup.
         cleanup();
      }

      /// <summary>
      /// Commits pending data-store work, runs the cursor close hook, closes the connections only
      /// when this instance created its own context, and then calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("gamendsessionsbytoken",pr_default);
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
      /// Resets the working fields and builds both providers. pr_default gets one buffer list for
      /// each cursor index from 0 to 9, and only index 3 has buffers: the single-element P00J15
      /// arrays that cursor 3 fills and the loop reads at [0].
      /// </summary>
      public override void initialize( )
      {
         A94SesEndDate = (DateTime)(DateTime.MinValue);
         A82SesSts = "";
         AV11ParentToken = "";
         scmdbuf = "";
         P00J15_A286UserGUID = new string[] {""} ;
         P00J15_n286UserGUID = new bool[] {false} ;
         P00J15_A276SesToken = new string[] {""} ;
         P00J15_A1RepId = new int[1] ;
         A286UserGUID = "";
         A276SesToken = "";
         pr_gam = new DataStoreProvider(context, new gamendsessionsbytoken__gam(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new gamendsessionsbytoken__default(),
            new Object[][] {
                new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               P00J15_A286UserGUID, P00J15_n286UserGUID, P00J15_A276SesToken, P00J15_A1RepId
               }
               , new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// These flags are set for cursors 0, 1 and 2: 1 when that cursor returned a status other
      /// than 101, and 0 otherwise.
      /// </summary>
      private short AV20GXLvl14 ;
      private short AV21GXLvl23 ;
      private short AV22GXLvl39 ;
      /// <summary>
      /// Fields starting with AV hold execute's arguments and working values such as
      /// AV10ParentRepId and AV11ParentToken; those starting with A receive the values cursor 3
      /// fetches.
      /// </summary>
      private int AV12SessionRepId ;
      private int A1RepId ;
      private int AV10ParentRepId ;
      private string AV14Token ;
      private string AV16ParentTokenPar ;
      private string AV15UserGUID ;
      private string AV13SesSts ;
      private string A82SesSts ;
      private string AV11ParentToken ;
      private string scmdbuf ;
      private string A286UserGUID ;
      private string A276SesToken ;
      private DateTime AV9Now ;
      private DateTime A94SesEndDate ;
      private bool AV17EndSessionRelated ;
      private bool n1030SesRefreshToken ;
      private bool n286UserGUID ;
      private IGxDataStore dsGAM ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers for cursor 3, registered on pr_default in initialize; each holds one value
      /// at index 0.
      /// </summary>
      private string[] P00J15_A286UserGUID ;
      private bool[] P00J15_n286UserGUID ;
      private string[] P00J15_A276SesToken ;
      private int[] P00J15_A1RepId ;
      private IDataStoreProvider pr_gam ;
      private SdtCacheRepository AV8CacheRepository ;
   }

   /// <summary>
   /// Data-store helper with no cursors: getCursors returns an empty array and getResults has no
   /// cases, so pr_gam, which is built on it, has nothing to run.
   /// </summary>
   public class gamendsessionsbytoken__gam : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[]{ };
      }

      private void cursorDefinitions( )
      {
         // def is static, so the empty definition array is built on first use and shared by every
         // instance.
         if ( def == null )
         {
            def= new CursorDef[] {
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

      public override string getDataStoreName( )
      {
         return "GAM";
      }

   }

}
