/*
 * Splits one external token into two strings so it can be held in two fields. The first 1000
 * characters go to SesExtToken2, and anything after them goes to SesExtToken3, capped at 8192 more
 * characters. A blank or whitespace-only token leaves both outputs empty. Callers use execute for
 * both outputs, executeUdp to get the second part as the return value, or executeSubmit to run the
 * split on a fresh instance through Submit.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Security.API {
   public class gamexternaltokendecompose : GXProcedure
   {
      /// <summary>
      /// Creates its own context, so IsMain is true and cleanup closes that context's connections.
      /// </summary>
      public gamexternaltokendecompose( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores(context);
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain stays false so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public gamexternaltokendecompose( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_ExternalToken ,
                           out string aP1_SesExtToken2 ,
                           out string aP2_SesExtToken3 )
      {
         this.AV9ExternalToken = aP0_ExternalToken;
         this.AV8SesExtToken2 = "" ;
         this.AV14SesExtToken3 = "" ;
         initialize();
         executePrivate();
         aP1_SesExtToken2=this.AV8SesExtToken2;
         aP2_SesExtToken3=this.AV14SesExtToken3;
      }

      public string executeUdp( string aP0_ExternalToken ,
                                out string aP1_SesExtToken2 )
      {
         execute(aP0_ExternalToken, out aP1_SesExtToken2, out aP2_SesExtToken3);
         return AV14SesExtToken3 ;
      }

      public void executeSubmit( string aP0_ExternalToken ,
                                 out string aP1_SesExtToken2 ,
                                 out string aP2_SesExtToken3 )
      {
         gamexternaltokendecompose objgamexternaltokendecompose;
         objgamexternaltokendecompose = new gamexternaltokendecompose();
         objgamexternaltokendecompose.AV9ExternalToken = aP0_ExternalToken;
         objgamexternaltokendecompose.AV8SesExtToken2 = "" ;
         objgamexternaltokendecompose.AV14SesExtToken3 = "" ;
         objgamexternaltokendecompose.context.SetSubmitInitialConfig(context);
         objgamexternaltokendecompose.initialize();
         Submit( executePrivateCatch,objgamexternaltokendecompose);
         aP1_SesExtToken2=this.AV8SesExtToken2;
         aP2_SesExtToken3=this.AV14SesExtToken3;
      }

      private void executePrivateCatch( object stateInfo)
      {
         try
         {
            ((gamexternaltokendecompose)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV14SesExtToken3 = "" ;
         // RTrim makes a token of only spaces count as empty, so it takes the else branch.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ExternalToken)) )
         {
            AV13MaxValueInToken2 = 1000;
            // Positions are 1-based here; a 1500-character token gives characters 1 to 1000 in
            // this part.
            AV8SesExtToken2 = StringUtil.Substring( AV9ExternalToken, 1, AV13MaxValueInToken2);
            if ( StringUtil.Len( AV9ExternalToken) > AV13MaxValueInToken2 )
            {
               // Starts right after the first part; for the same 1500-character token this takes
               // characters 1001 to 1500, and the length 8192 caps how much is kept.
               AV14SesExtToken3 = StringUtil.Substring( AV9ExternalToken, AV13MaxValueInToken2+1, 8192);
            }
         }
         else
         {
            AV8SesExtToken2 = "";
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
         AV8SesExtToken2 = "";
         AV14SesExtToken3 = "";
         context.Gx_err = 0;
      }

      private short AV13MaxValueInToken2 ;
      private string AV9ExternalToken ;
      private string AV14SesExtToken3 ;
      private string AV8SesExtToken2 ;
      private string aP1_SesExtToken2 ;
      private string aP2_SesExtToken3 ;
   }

}
