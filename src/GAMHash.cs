/*
 * Hashes a string when the requested encryption code is "sh5" and returns the digest text; for any
 * other code the result stays empty. execute copies the inputs into fields, resets state with
 * initialize, runs the body and hands back the hash field. executeUdp wraps execute to return the
 * hash directly. executeSubmit instead queues a separate, initialized instance whose body runs
 * through executePrivateCatch, which logs and rethrows any failure.
 */
using System;
using System.Data.Common;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Search;
namespace GeneXus.Security.API {
   public class gamhash : GXProcedure
   {
      public gamhash( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      public gamhash( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_GAMUserPwdEncription ,
                           string aP1_String ,
                           out string aP2_StringHash )
      {
         this.AV12GAMUserPwdEncription = aP0_GAMUserPwdEncription;
         this.AV8String = aP1_String;
         this.AV9StringHash = "" ;
         initialize();
         executePrivate();
         aP2_StringHash=this.AV9StringHash;
      }

      public string executeUdp( string aP0_GAMUserPwdEncription ,
                                string aP1_String )
      {
         // The out argument lands in an otherwise unused field; the result comes back through
         // AV9StringHash, which execute has just set.
         execute(aP0_GAMUserPwdEncription, aP1_String, out aP2_StringHash);
         return AV9StringHash ;
      }

      public void executeSubmit( string aP0_GAMUserPwdEncription ,
                                 string aP1_String ,
                                 out string aP2_StringHash )
      {
         gamhash objgamhash;
         objgamhash = new gamhash();
         objgamhash.AV12GAMUserPwdEncription = aP0_GAMUserPwdEncription;
         objgamhash.AV8String = aP1_String;
         objgamhash.AV9StringHash = "" ;
         objgamhash.context.SetSubmitInitialConfig(context);
         objgamhash.initialize();
         Submit( executePrivateCatch,objgamhash);
         aP2_StringHash=this.AV9StringHash;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamhash)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // StrCmp compares exactly, so only "sh5" is hashed. Any other code, including an empty
         // one, leaves AV9StringHash as the empty string set by initialize.
         if ( StringUtil.StrCmp(AV12GAMUserPwdEncription, "sh5") == 0 )
         {
            AV11HashAlg = AV11HashAlg.create(context.GetMessage( "SHA512", ""));
            AV9StringHash = AV11HashAlg.computehash(AV8String);
            // Carriage returns and line feeds are stripped from the hash text so that the result
            // is a single line.
            AV9StringHash = StringUtil.StringReplace( AV9StringHash, StringUtil.Chr( 13), "");
            AV9StringHash = StringUtil.StringReplace( AV9StringHash, StringUtil.Chr( 10), "");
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
         AV9StringHash = "";
         // A fresh hash object is created for each run, and executePrivate replaces it with the
         // object that create returns for the chosen algorithm.
         AV11HashAlg = new SdtCryptographicHash(context);
         context.Gx_err = 0;
      }

      private string AV12GAMUserPwdEncription ;
      private string AV8String ;
      private string AV9StringHash ;
      private string aP2_StringHash ;
      private SdtCryptographicHash AV11HashAlg ;
   }

}
