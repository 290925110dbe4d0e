/*
 * Builds the base URL of the current web request: scheme, host, an optional port, and the script
 * path. gamiswebapplication decides whether a web request is available to read; when it is not,
 * the result is an empty string. The request object is created from the context in initialize, and
 * executePrivate only reads its Secure, ServerHost, ServerPort and ScriptPath.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   public class gamreturncurrentdomain : GeneXus.Procedure.GXProcedure
   {
      private string AV8CurrentPort ;
      private bool AV15IncludePort ;
      private string AV9CurrentDomain ;
      private string AV14CurrentURL ;
      private string aP1_CurrentDomain ;
      /// <summary>
      /// Request wrapper built from the context; it is the source of every URL part.
      /// </summary>
      private GeneXus.Http.Server.GxHttpRequest AV12URLExecute ;
      public gamreturncurrentdomain( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamreturncurrentdomain( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// With IncludePort false the port is never appended, even when it is not the default.
      /// </summary>
      public void execute( bool aP0_IncludePort ,
                           out string aP1_CurrentDomain )
      {
         this.AV15IncludePort = aP0_IncludePort;
         this.AV9CurrentDomain = "" ;
         initialize();
         executePrivate();
         aP1_CurrentDomain=this.AV9CurrentDomain;
      }

      public string executeUdp( bool aP0_IncludePort )
      {
         execute(aP0_IncludePort, out aP1_CurrentDomain);
         return AV9CurrentDomain ;
      }

      /// <summary>
      /// Runs on a fresh instance through Submit, after copying the caller's submit configuration.
      /// </summary>
      public void executeSubmit( bool aP0_IncludePort ,
                                 out string aP1_CurrentDomain )
      {
         gamreturncurrentdomain objgamreturncurrentdomain;
         objgamreturncurrentdomain = new gamreturncurrentdomain();
         objgamreturncurrentdomain.AV15IncludePort = aP0_IncludePort;
         objgamreturncurrentdomain.AV9CurrentDomain = "" ;
         objgamreturncurrentdomain.context.SetSubmitInitialConfig(context);
         objgamreturncurrentdomain.initialize();
         Submit( executePrivateCatch,objgamreturncurrentdomain);
         aP1_CurrentDomain=this.AV9CurrentDomain;
      }

      /// <summary>
      /// Logs any exception to the event log and rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamreturncurrentdomain)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Stays empty when the application is not a web application, so the caller receives "".
         AV14CurrentURL = "";
         if ( new gamiswebapplication(context).executeUdp() )
         {
            // Secure equal to 1 selects https; any other value selects http.
            if ( AV12URLExecute.Secure == 1 )
            {
               AV14CurrentURL = "https://";
            }
            else
            {
               AV14CurrentURL = "http://";
            }
            AV14CurrentURL += AV12URLExecute.ServerHost;
            if ( AV15IncludePort )
            {
               AV8CurrentPort = "";
               if ( AV12URLExecute.Secure == 1 )
               {
                  if ( AV12URLExecute.ServerPort != 443 )
                  {
                     // Str formats the port to width 10 with no decimals, and Trim removes the
                     // padding.
                     AV8CurrentPort = ":" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12URLExecute.ServerPort), 10, 0));
                  }
               }
               else if ( ( AV12URLExecute.ServerPort != 80 ) && ( AV12URLExecute.ServerPort != 0 ) )
               {
                  AV8CurrentPort = ":" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12URLExecute.ServerPort), 10, 0));
               }
               AV14CurrentURL += AV8CurrentPort;
            }
            // A script path of "//" is reduced to a single "/"; any other path, for example
            // "/app/", is appended unchanged.
            if ( StringUtil.StrCmp(StringUtil.Trim( AV12URLExecute.ScriptPath), "//") == 0 )
            {
               AV14CurrentURL += "/";
            }
            else
            {
               AV14CurrentURL += AV12URLExecute.ScriptPath;
            }
         }
         // The trimmed URL becomes the result returned by execute and executeUdp.
         AV9CurrentDomain = StringUtil.Trim( AV14CurrentURL);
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

      /// <summary>
      /// Creates the request wrapper from the current context, which every run reads from.
      /// </summary>
      public override void initialize( )
      {
         AV9CurrentDomain = "";
         AV14CurrentURL = "";
         AV12URLExecute = new GeneXus.Http.Server.GxHttpRequest(context); ;
         AV8CurrentPort = "";
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
