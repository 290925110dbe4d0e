/*
 * Decides whether a user may still be activated. When the repository's activation method is "U"
 * and its automatic activation timeout is positive, the user is accepted only if the current time
 * is no later than the init date plus that many hours; otherwise the answer is true. execute and
 * executeUdp store the inputs, call initialize, then executePrivate, which computes the flag and
 * ends with cleanup.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Encryption;
using GeneXus.Http.Server;
namespace GeneXus.Security.API
{
   public class gamusercanbeactivated : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: owns a new context and sets IsMain, so cleanup also closes the
      /// database connections.
      /// </summary>
      public gamusercanbeactivated( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);

      }

      /// <summary>
      /// Shares the caller's context; IsMain stays false, so cleanup leaves its connections open.
      /// </summary>
      public gamusercanbeactivated( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           DateTime aP1_UserInitDate ,
                           out bool aP2_isUserOK )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV9UserInitDate = aP1_UserInitDate;
         this.AV11isUserOK = false ;
         initialize();
         executePrivate();
         aP2_isUserOK=this.AV11isUserOK;
      }

      public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                              DateTime aP1_UserInitDate )
      {
         // The out value lands in the unused aP2_isUserOK field; the result is read back from
         // AV11isUserOK.
         execute(aP0_CacheRepository, aP1_UserInitDate, out aP2_isUserOK);
         return AV11isUserOK ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 DateTime aP1_UserInitDate ,
                                 out bool aP2_isUserOK )
      {
         gamusercanbeactivated objgamusercanbeactivated;
         objgamusercanbeactivated = new gamusercanbeactivated();
         objgamusercanbeactivated.AV8CacheRepository = aP0_CacheRepository;
         objgamusercanbeactivated.AV9UserInitDate = aP1_UserInitDate;
         objgamusercanbeactivated.AV11isUserOK = false ;
         objgamusercanbeactivated.context.SetSubmitInitialConfig(context);
         objgamusercanbeactivated.initialize();
         // Runs a separate instance through Submit, with its own context configured from this one.
         Submit( executePrivateCatch,objgamusercanbeactivated);
         aP2_isUserOK=this.AV11isUserOK;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamusercanbeactivated)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            // Logs the exception, then rethrows it unchanged to the caller.
            throw;
         }
      }

      void executePrivate( )
      {
         // Starts accepted; any other activation method, or a timeout of zero or less, keeps it
         // true.
         AV11isUserOK = true ;
         if ( StringUtil.StrCmp(AV8CacheRepository.gxTpr_Useractivationmethod, "U") == 0 )
         {
            if ( AV8CacheRepository.gxTpr_Userautomaticactivationtimeout > 0 )
            {
               AV10Now = DateTimeUtil.Now( context);
               // 3600 × timeout in hours; e.g. timeout 24 from 10:00 on day 1 gives a limit of
               // 10:00 on day 2.
               AV9UserInitDate = DateTimeUtil.TAdd( AV9UserInitDate, 3600*(AV8CacheRepository.gxTpr_Userautomaticactivationtimeout));
               // A time exactly equal to the limit is still accepted.
               if ( ! ( AV10Now <= AV9UserInitDate ) )
               {
                  AV11isUserOK = false ;
               }
            }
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
         AV10Now = (DateTime)(DateTime.MinValue);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private bool AV11isUserOK ;
      private DateTime AV9UserInitDate ;
      private DateTime AV10Now ;
      private bool aP2_isUserOK ;
      private SdtCacheRepository AV8CacheRepository ;
   }

}
