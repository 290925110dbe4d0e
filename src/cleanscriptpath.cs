/*
 * Normalizes a script path string by dropping a trailing slash, deleting every "oauth/gam",
 * "oauth", "servlet", "saml/gam" and "saml" substring, then dropping a trailing slash again. The
 * caller's path goes in by ref: execute copies it into AV8ScriptPath, executePrivate rewrites that
 * field, and execute copies it back. The parameterless constructor builds its own context and
 * marks the instance as main, so cleanup also closes connections.
 */
namespace GeneXus.Security.API {
   using System;
   using GeneXus.Mail;
   using GeneXus.Http;
   using GeneXus.Security;
   using GeneXus.Mime;
   using GeneXus.Utils;
   using GeneXus.Data;
   using GeneXus.Configuration;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using System.Xml.Serialization;
   using GeneXus.Data.ADO;
   using GeneXus.XML;
   using GeneXus.Metadata;
   using GeneXus.Programs;
   using GeneXus.Application;
   using GeneXus.Procedure;
   public class cleanscriptpath : GXProcedure
   {
      public cleanscriptpath( ) : base()
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Reuses the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public cleanscriptpath( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( ref string aP0_ScriptPath )
      {
         this.AV8ScriptPath = aP0_ScriptPath;
         initialize();
         executePrivate();
         aP0_ScriptPath=this.AV8ScriptPath;
      }

      public string executeUdp( )
      {
         this.execute(ref aP0_ScriptPath);
         return AV8ScriptPath ;
      }

      /// <summary>
      /// Runs the cleaning on a fresh instance through Submit, using this instance's context for
      /// its submit configuration.
      /// </summary>
      public void executeSubmit( ref string aP0_ScriptPath )
      {
         cleanscriptpath objcleanscriptpath;
         objcleanscriptpath = new cleanscriptpath();
         objcleanscriptpath.AV8ScriptPath = aP0_ScriptPath;
         objcleanscriptpath.context.SetSubmitInitialConfig(context);
         objcleanscriptpath.initialize();
         Submit( executePrivateCatch,objcleanscriptpath);
         aP0_ScriptPath=objcleanscriptpath.AV8ScriptPath;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((cleanscriptpath)stateInfo).executePrivate();
         }
         catch (Exception e)
         {
            // Logs the failure, then rethrows so the caller still sees it.
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         if ( StringUtil.StrCmp(StringUtil.Substring( AV8ScriptPath, StringUtil.Len( AV8ScriptPath), 1), "/") == 0 )
         {
            // The first slash is removed before the replacements, so a path like "/app/servlet/"
            // reaches them as "/app/servlet".
            AV8ScriptPath = StringUtil.Substring( AV8ScriptPath, 1, StringUtil.Len( AV8ScriptPath) - 1);
         }
         // The longer "oauth/gam" and "saml/gam" are removed before "oauth" and "saml"; the
         // reverse order would leave a stray "/gam" behind.
         AV8ScriptPath = StringUtil.StringReplace( AV8ScriptPath, "oauth/gam", ""); ;
         AV8ScriptPath = StringUtil.StringReplace( AV8ScriptPath, "oauth", ""); ;
         AV8ScriptPath = StringUtil.StringReplace( AV8ScriptPath, "servlet", ""); ;
         AV8ScriptPath = StringUtil.StringReplace( AV8ScriptPath, "saml/gam", ""); ;
         AV8ScriptPath = StringUtil.StringReplace( AV8ScriptPath, "saml", ""); ;
         AV9Length = (short)(StringUtil.Len( AV8ScriptPath));
         // The length check keeps a lone "/": "/oauth/gam/" becomes "/oauth/gam", then "/", which
         // stays "/". "/app/servlet" becomes "/app/" and then "/app".
         if ( ( AV9Length > 1 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV8ScriptPath, AV9Length, 1), "/") == 0 ) )
         {
            AV8ScriptPath = StringUtil.Substring( AV8ScriptPath, 1, AV9Length-1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance that made its own context closes connections.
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
         context.Gx_err = 0;
      }

      private short AV9Length ;
      private string AV8ScriptPath ;
      private string aP0_ScriptPath ;
   }

}
