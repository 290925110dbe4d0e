/*
 * Builds a login string for a user by trimming a namespace, an authentication type name and a user
 * name, joining them with backslashes and lower-casing the result. Each entry point (execute,
 * executeUdp, executeSubmit) stores the inputs in fields and runs initialize to clear the output
 * and error code. It then runs executePrivate, which computes the login and finishes with cleanup.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Mail;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   public class composeuserlogin : GXProcedure
   {
      /// <summary>
      /// Standalone use creates and owns a new context and loads data stores, so IsMain is true and
      /// cleanup closes that context's connections.
      /// </summary>
      public composeuserlogin( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested use shares the caller's context, so IsMain is false and cleanup leaves its
      /// connections open.
      /// </summary>
      public composeuserlogin( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_NameSpace ,
                           string aP1_AuthenticationTypeName ,
                           string aP2_UserName ,
                           out string aP3_GAMUserLogin )
      {
         this.AV10NameSpace = aP0_NameSpace;
         this.AV8AuthenticationTypeName = aP1_AuthenticationTypeName;
         this.AV11UserName = aP2_UserName;
         this.AV9GAMUserLogin = "" ;
         initialize();
         executePrivate();
         aP3_GAMUserLogin=this.AV9GAMUserLogin;
      }

      /// <summary>
      /// Same work as execute, but the composed login comes back as the return value.
      /// </summary>
      public string executeUdp( string aP0_NameSpace ,
                                string aP1_AuthenticationTypeName ,
                                string aP2_UserName )
      {
         execute(aP0_NameSpace, aP1_AuthenticationTypeName, aP2_UserName, out aP3_GAMUserLogin);
         return AV9GAMUserLogin ;
      }

      public void executeSubmit( string aP0_NameSpace ,
                                 string aP1_AuthenticationTypeName ,
                                 string aP2_UserName ,
                                 out string aP3_GAMUserLogin )
      {
         composeuserlogin objcomposeuserlogin;
         objcomposeuserlogin = new composeuserlogin();
         objcomposeuserlogin.AV10NameSpace = aP0_NameSpace;
         objcomposeuserlogin.AV8AuthenticationTypeName = aP1_AuthenticationTypeName;
         objcomposeuserlogin.AV11UserName = aP2_UserName;
         objcomposeuserlogin.AV9GAMUserLogin = "" ;
         objcomposeuserlogin.context.SetSubmitInitialConfig(context);
         objcomposeuserlogin.initialize();
         // Submit runs executePrivate on the separate instance through the logging wrapper; the
         // inputs were copied onto that instance beforehand.
         Submit( executePrivateCatch,objcomposeuserlogin);
         aP3_GAMUserLogin=this.AV9GAMUserLogin;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((composeuserlogin)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and then rethrown, so the caller still sees the failure.
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Example: " Local ", "Google ", "Bob" becomes "local\google\bob" after the lower-casing
         // below. An empty part keeps its separators, so "", "X", "Y" gives "\x\y".
         AV9GAMUserLogin = StringUtil.Trim( AV10NameSpace) + "\\" + StringUtil.Trim( AV8AuthenticationTypeName) + "\\" + StringUtil.Trim( AV11UserName);
         AV9GAMUserLogin = StringUtil.Lower( AV9GAMUserLogin);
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
         AV9GAMUserLogin = "" ;
         context.Gx_err = 0;
      }

      private string AV10NameSpace ;
      private string AV8AuthenticationTypeName ;
      private string AV11UserName ;
      private string AV9GAMUserLogin ;
      private string aP3_GAMUserLogin ;
   }

}
