/*
 * Rebuilds the current HTTP request's script path. executePrivate reads the path from the request
 * and passes it through cleanscriptpath. It then splits the path on "/", drops blank segments, and
 * URL-encodes each remaining segment with gamurlencode, putting "/" before each one. When the
 * repository enables tracing, the path is written as a status message before and after cleaning.
 * initialize must run before executePrivate because it creates the request object and the working
 * collection.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GeneXus.Utils;
namespace GeneXus.Security.API
{
   public class getscriptpathtocookie : GXProcedure
   {
      /// <summary>
      /// Standalone use: it creates its own context and loads the data stores, and IsMain makes
      /// cleanup close the connections.
      /// </summary>
      public getscriptpathtocookie( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context; because IsMain is false, cleanup leaves the connections open.
      /// </summary>
      public getscriptpathtocookie( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The incoming aP1_ScriptPath value is stored but never read, because executePrivate
      /// overwrites it with the request's path. The parameter only carries the result back.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           ref string aP1_ScriptPath )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV8ScriptPath = aP1_ScriptPath;
         initialize();
         executePrivate();
         aP1_ScriptPath=this.AV8ScriptPath;
      }

      public string executeUdp( SdtCacheRepository aP0_CacheRepository )
      {
         // Passes the field aP1_ScriptPath as the ref argument. Its input is ignored, so only the
         // returned AV8ScriptPath matters.
         execute(aP0_CacheRepository, ref aP1_ScriptPath);
         return AV8ScriptPath ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 ref string aP1_ScriptPath )
      {
         getscriptpathtocookie objgetscriptpathtocookie;
         objgetscriptpathtocookie = new getscriptpathtocookie();
         objgetscriptpathtocookie.AV10CacheRepository = aP0_CacheRepository;
         objgetscriptpathtocookie.AV8ScriptPath = aP1_ScriptPath;
         objgetscriptpathtocookie.context.SetSubmitInitialConfig(context);
         objgetscriptpathtocookie.initialize();
         // Runs the copy in the background. aP1_ScriptPath is read back from the submitted copy, so
         // the caller keeps the path it passed in.
         Submit( executePrivateCatch,objgetscriptpathtocookie);
         aP1_ScriptPath=objgetscriptpathtocookie.AV8ScriptPath;
      }

      /// <summary>
      /// Writes any exception to the event log and rethrows it, so the failure still propagates out
      /// of the submitted run.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getscriptpathtocookie)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV8ScriptPath = AV9HTTPRequest.ScriptPath;
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GetScriptPathToCookie - Initial ScriptPath:"+AV8ScriptPath);
         }
         new cleanscriptpath(context ).execute(  ref  AV8ScriptPath) ;
         // A path of zero or one character, such as "/", is kept exactly as cleanscriptpath
         // returned it.
         if ( StringUtil.Len( AV8ScriptPath) > 1 )
         {
            AV12aVar = GxRegex.Split(AV8ScriptPath,"/");
            if ( AV12aVar.Count > 0 )
            {
               AV14BuildScriptPath = "";
               AV17GXV1 = 1;
               // The collection is indexed from 1 to Count.
               while ( AV17GXV1 <= AV12aVar.Count )
               {
                  AV13Directory = ((string)AV12aVar.Item(AV17GXV1));
                  // Blank segments from leading, trailing or doubled slashes are skipped. For
                  // example, "/app//my dir/" becomes "/app/" followed by the encoded "my dir". If
                  // every segment is blank, the result is an empty string.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13Directory)) )
                  {
                     AV14BuildScriptPath += "/";
                     GXt_char1 = AV14BuildScriptPath;
                     new gamurlencode(context ).execute( AV13Directory, out  GXt_char1) ;
                     AV14BuildScriptPath += GXt_char1;
                  }
                  AV17GXV1 = (int)(AV17GXV1+1);
               }
               AV8ScriptPath = AV14BuildScriptPath;
            }
         }
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-GetScriptPathToCookie - Clean ScriptPath:"+AV8ScriptPath);
         }
         // Runs at the end of every call, closing cursors and, for a standalone instance, the
         // connections before exiting.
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
         AV9HTTPRequest = new GxHttpRequest( context);
         AV12aVar = new GxSimpleCollection<string>();
         AV14BuildScriptPath = "";
         AV13Directory = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private int AV17GXV1 ;
      private string GXt_char1 ;
      private string AV8ScriptPath ;
      private string AV14BuildScriptPath ;
      private string AV13Directory ;
      private string aP1_ScriptPath ;
      private GxHttpRequest AV9HTTPRequest ;
      private GxSimpleCollection<string> AV12aVar ;
      private SdtCacheRepository AV10CacheRepository ;
   }

}
