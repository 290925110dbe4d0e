/*
 * Checks whether the element at index 2 of a split token collection is a special token of type
 * "SSORT": it splits that element on "!" and accepts it only when there are exactly three pieces
 * and the first, trimmed, equals "SSORT". On success it returns those pieces with a true flag;
 * otherwise it returns an empty collection and false. The "GAM" data store helper defines no
 * cursors, so no queries run. Each entry point resets the outputs, calls initialize, then
 * executePrivate, which ends in cleanup.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Services;
using GeneXus.Utils;
using System;
using System.Runtime;
using GeneXus.Programs;
namespace GeneXus.Security.API
{
   public class repositoryquestionuser_bc__gam : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so all helper instances share it; it is created once, as an empty array, on the
      /// first getCursors call.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         // No cursors are defined, so callers always get an empty array.
         GeneXus.Data.NTier.ICursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[0];
         return cursors;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new GeneXus.Data.NTier.ADO.CursorDef[0];
         }
      }

      /// <summary>
      /// Nothing to read, since no cursor exists for a number to refer to.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override String getDataStoreName( )
      {
         return "GAM";
      }

      public repositoryquestionuser_bc__gam( )
      {
      }

      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              GeneXus.Data.NTier.IFieldSetter rslt ,
                                                              Object[] parms )
      {
         // An explicit interface member can't be called by name, so this reaches the class's other
         // setParameters rather than recursing.
         this.setParameters(cursor, rslt, parms);
      }

   }

   public class gamspecialtokenidentifyssorest : GXProcedure
   {
      /// <summary>
      /// Owns a fresh context, so IsMain is true and cleanup closes that context's connections.
      /// </summary>
      public gamspecialtokenidentifyssorest( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      public gamspecialtokenidentifyssorest( IGxContext context )
      {
         // Shares the caller's context, so cleanup leaves its connections open.
         this.context = context;
         IsMain = false;
      }

      public void execute( GeneXus.Utils.GxSimpleCollection<string> aP0_aTokenSplit ,
                           out GeneXus.Utils.GxSimpleCollection<string> aP1_GAMArraySpecialToken ,
                           out bool aP2_isOK )
      {
         this.AV10aTokenSplit = aP0_aTokenSplit;
         this.AV15GAMArraySpecialToken = new GeneXus.Utils.GxSimpleCollection<string>() ;
         this.AV11isOK = false ;
         // initialize also resets the output collection, so the fresh collection assigned above is
         // replaced before executePrivate runs.
         initialize();
         executePrivate();
         aP1_GAMArraySpecialToken=this.AV15GAMArraySpecialToken;
         aP2_isOK=this.AV11isOK;
      }

      public bool executeUdp( GeneXus.Utils.GxSimpleCollection<string> aP0_aTokenSplit ,
                              out GeneXus.Utils.GxSimpleCollection<string> aP1_GAMArraySpecialToken )
      {
         // The unused out argument lands in the aP2_isOK field; the result is read back from
         // AV11isOK.
         execute(aP0_aTokenSplit, out aP1_GAMArraySpecialToken, out aP2_isOK);
         return AV11isOK ;
      }

      public void executeSubmit( GeneXus.Utils.GxSimpleCollection<string> aP0_aTokenSplit ,
                                 out GeneXus.Utils.GxSimpleCollection<string> aP1_GAMArraySpecialToken ,
                                 out bool aP2_isOK )
      {
         gamspecialtokenidentifyssorest objgamspecialtokenidentifyssorest;
         objgamspecialtokenidentifyssorest = new gamspecialtokenidentifyssorest();
         objgamspecialtokenidentifyssorest.AV10aTokenSplit = aP0_aTokenSplit;
         objgamspecialtokenidentifyssorest.AV15GAMArraySpecialToken = new GeneXus.Utils.GxSimpleCollection<string>() ;
         objgamspecialtokenidentifyssorest.AV11isOK = false ;
         objgamspecialtokenidentifyssorest.context.SetSubmitInitialConfig(context);
         objgamspecialtokenidentifyssorest.initialize();
         // Runs the separate instance through executePrivateCatch, so a failure is logged before
         // it propagates.
         Submit( executePrivateCatch,objgamspecialtokenidentifyssorest);
         aP1_GAMArraySpecialToken=this.AV15GAMArraySpecialToken;
         aP2_isOK=this.AV11isOK;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamspecialtokenidentifyssorest)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            // Rethrows with the original stack trace after logging.
            throw ;
         }
      }

      void executePrivate( )
      {
         AV12SpecialToken = (string)(AV10aTokenSplit.Item(2));
         // As a regex, "\!" matches a literal exclamation mark, so "SSORT!x!y" splits into three
         // pieces.
         AV13SplitString = "\\!";
         AV9aSpecialTokenSplit = GeneXus.Utils.GxRegex.Split( AV12SpecialToken, StringUtil.Trim( AV13SplitString));
         // Exactly three pieces are required, so "SSORT!a!b" matches while "SSORT!a" or
         // "SSORT!a!b!c" leave isOK false and the returned collection empty.
         if ( AV9aSpecialTokenSplit.Count == 3 )
         {
            // Item(1) here is the first piece of the three, the token type marker.
            AV14TokenType = (string)(AV9aSpecialTokenSplit.Item(1));
            if ( StringUtil.StrCmp(StringUtil.Trim( AV14TokenType), "SSORT") == 0 )
            {
               AV11isOK = true;
               // The returned collection holds all three pieces, including the "SSORT" marker.
               AV15GAMArraySpecialToken = AV9aSpecialTokenSplit;
            }
         }
         // Runs on every path, matched or not, so connections are released in each case.
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            // Only the instance that created its own context closes it.
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Puts every working field back to an empty value and clears the context error code before
      /// the token is examined.
      /// </summary>
      public override void initialize( )
      {
         AV15GAMArraySpecialToken = new GeneXus.Utils.GxSimpleCollection<string>();
         AV12SpecialToken = "";
         AV13SplitString = "";
         AV9aSpecialTokenSplit = new GeneXus.Utils.GxSimpleCollection<string>();
         AV14TokenType = "";
         context.Gx_err = 0;
      }

      private string AV12SpecialToken ;
      private string AV13SplitString ;
      private string AV14TokenType ;
      private bool AV11isOK ;
      /// <summary>
      /// Kept as fields so executeUdp has somewhere to send the out argument it doesn't return.
      /// </summary>
      private GeneXus.Utils.GxSimpleCollection<string> aP1_GAMArraySpecialToken ;
      private bool aP2_isOK ;
      private GeneXus.Utils.GxSimpleCollection<string> AV10aTokenSplit ;
      private GeneXus.Utils.GxSimpleCollection<string> AV15GAMArraySpecialToken ;
      private GeneXus.Utils.GxSimpleCollection<string> AV9aSpecialTokenSplit ;
   }

}
