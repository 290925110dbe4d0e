/*
 * Builds two strings, Ver and Upg, by interleaving eight-character segments of two keys returned
 * by Crypto.GetEncryptionKey. Each public entry point clears the outputs, calls initialize and
 * then executePrivate, which builds both strings and finishes with cleanup. The constructor that
 * was used decides whether cleanup closes data connections.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API
{
   public class gamgeneraterepositoryversion : GXProcedure
   {
      /// <summary>
      /// Standalone use: creates and owns a new context with its data stores loaded. IsMain is
      /// true, so cleanup closes the connections.
      /// </summary>
      public gamgeneraterepositoryversion( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Runs in the caller's context. IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public gamgeneraterepositoryversion( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_Ver ,
                           out string aP1_Upg )
      {
         this.AV8Ver = "" ;
         this.AV9Upg = "" ;
         initialize();
         executePrivate();
         aP0_Ver=this.AV8Ver;
         aP1_Upg=this.AV9Upg;
      }

      /// <summary>
      /// Returns Upg directly and passes Ver back through the out parameter. The aP1_Upg field
      /// serves only as the out target.
      /// </summary>
      public string executeUdp( out string aP0_Ver )
      {
         execute(out aP0_Ver, out aP1_Upg);
         return AV9Upg ;
      }

      public void executeSubmit( out string aP0_Ver ,
                                 out string aP1_Upg )
      {
         gamgeneraterepositoryversion objgamgeneraterepositoryversion;
         objgamgeneraterepositoryversion = new gamgeneraterepositoryversion();
         objgamgeneraterepositoryversion.AV8Ver = "" ;
         objgamgeneraterepositoryversion.AV9Upg = "" ;
         objgamgeneraterepositoryversion.context.SetSubmitInitialConfig(context);
         objgamgeneraterepositoryversion.initialize();
         Submit( executePrivateCatch,objgamgeneraterepositoryversion);
         aP0_Ver=this.AV8Ver;
         aP1_Upg=this.AV9Upg;
      }

      /// <summary>
      /// Writes the exception to the event log and then rethrows it, so a failed submitted run is
      /// recorded and still propagates.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((gamgeneraterepositoryversion)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV10KeyGen1 = Crypto.GetEncryptionKey( );
         AV8Ver = StringUtil.Substring( AV10KeyGen1, 1, 8) + StringUtil.Substring( AV11KeyGen2, 9, 8) + StringUtil.Substring( AV10KeyGen1, 17, 8) + StringUtil.Substring( AV11KeyGen2, 25, 8);
         AV9Upg = StringUtil.Substring( AV11KeyGen2, 1, 8) + StringUtil.Substring( AV10KeyGen1, 9, 8) + StringUtil.Substring( AV11KeyGen2, 17, 8) + StringUtil.Substring( AV10KeyGen1, 25, 8);
         AV11KeyGen2 = Crypto.GetEncryptionKey( );
         // Each result takes eight characters from positions 1, 9, 17 and 25. Ver alternates the
         // first key, the second key, the first key and the second key. Upg starts with the second
         // key instead, so together the two results use each segment of both keys exactly once.
         // With keys of at least 32 characters, each result is 32 characters long.
         AV8Ver = StringUtil.Substring( AV10KeyGen1, 1, 8) + StringUtil.Substring( AV11KeyGen2, 9, 8) + StringUtil.Substring( AV10KeyGen1, 17, 8) + StringUtil.Substring( AV11KeyGen2, 25, 8);
         AV9Upg = StringUtil.Substring( AV11KeyGen2, 1, 8) + StringUtil.Substring( AV10KeyGen1, 9, 8) + StringUtil.Substring( AV11KeyGen2, 17, 8) + StringUtil.Substring( AV10KeyGen1, 25, 8);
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
         AV8Ver = "" ;
         AV9Upg = "" ;
         AV10KeyGen1 = "" ;
         AV11KeyGen2 = "" ;
         context.Gx_err = 0;
      }

      private string AV8Ver ;
      private string AV9Upg ;
      private string AV10KeyGen1 ;
      private string AV11KeyGen2 ;
      private string aP0_Ver ;
      private string aP1_Upg ;
   }

}
