/*
 * Maps a timeout kind name to a duration in minutes. Fixed names get fixed values and any
 * unrecognized name yields 0. Only "apipaging" looks at the current web session: it returns the
 * session security policy's web session timeout when the session has a token, is not anonymous,
 * has Type 1 and a nonzero timeout, and 15 otherwise.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Security.API {
   public class gamgettimeoutelement : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Result in minutes, returned through execute's out parameter or by executeUdp.
      /// </summary>
      private int AV9Minutes ;
      private string AV8TimeoutType ;
      private int aP1_Minutes ;
      private SdtSessionSDT AV10Session ;
      private SdtSessionSDT GXt_SdtSessionSDT1 ;
      /// <summary>
      /// Standalone use with its own context; cleanup closes its connections.
      /// </summary>
      public gamgettimeoutelement( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested use with the caller's context; cleanup leaves its connections open.
      /// </summary>
      public gamgettimeoutelement( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_TimeoutType ,
                           out int aP1_Minutes )
      {
         this.AV8TimeoutType = aP0_TimeoutType;
         this.AV9Minutes = 0 ;
         initialize();
         executePrivate();
         aP1_Minutes=this.AV9Minutes;
      }

      public int executeUdp( string aP0_TimeoutType )
      {
         execute(aP0_TimeoutType, out aP1_Minutes);
         return AV9Minutes ;
      }

      /// <summary>
      /// Runs on a fresh instance through Submit, after copying the caller's submit configuration.
      /// </summary>
      public void executeSubmit( string aP0_TimeoutType ,
                                 out int aP1_Minutes )
      {
         gamgettimeoutelement objgamgettimeoutelement;
         objgamgettimeoutelement = new gamgettimeoutelement();
         objgamgettimeoutelement.AV8TimeoutType = aP0_TimeoutType;
         objgamgettimeoutelement.AV9Minutes = 0 ;
         objgamgettimeoutelement.context.SetSubmitInitialConfig(context);
         objgamgettimeoutelement.initialize();
         Submit( executePrivateCatch,objgamgettimeoutelement);
         aP1_Minutes=this.AV9Minutes;
      }

      /// <summary>
      /// Logs any exception to the event log and rethrows it.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgettimeoutelement)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Starts at 0, so a name that matches none of the branches below returns 0.
         AV9Minutes = 0;
         if ( StringUtil.StrCmp(AV8TimeoutType, "temporal") == 0 )
         {
            AV9Minutes = 3;
         }
         else if ( StringUtil.StrCmp(AV8TimeoutType, "usrdatacomplete") == 0 )
         {
            AV9Minutes = 15;
         }
         else if ( StringUtil.StrCmp(AV8TimeoutType, "usrchgpwd") == 0 )
         {
            AV9Minutes = 15;
         }
         else if ( StringUtil.StrCmp(AV8TimeoutType, "gamremoteclient") == 0 )
         {
            AV9Minutes = 15;
         }
         else if ( StringUtil.StrCmp(AV8TimeoutType, "apipaging") == 0 )
         {
            GXt_SdtSessionSDT1 = AV10Session;
            // Reads the current web session into AV10Session through the temporary.
            new gamreadwebsessionsession(context ).execute( out  GXt_SdtSessionSDT1) ;
            AV10Session = GXt_SdtSessionSDT1;
            // All four conditions must hold. For example, a token-bearing, non-anonymous Type 1
            // session with a policy timeout of 20 yields 20, while the same session with a timeout
            // of 0, or any anonymous session, falls back to 15.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10Session.gxTpr_Token)) && ! AV10Session.gxTpr_Isanonymous && ( AV10Session.gxTpr_Type == 1 ) && ( AV10Session.gxTpr_Securitypolicy.gxTpr_Websessiontimeout != 0 ) )
            {
               AV9Minutes = AV10Session.gxTpr_Securitypolicy.gxTpr_Websessiontimeout;
            }
            else
            {
               AV9Minutes = 15;
            }
         }
         else if ( StringUtil.StrCmp(AV8TimeoutType, "tokenrefresh") == 0 )
         {
            // 30 days in minutes: 30*24*60 = 43200.
            AV9Minutes = 30*24*60;
         }
         else if ( StringUtil.StrCmp(AV8TimeoutType, "ststoken") == 0 )
         {
            AV9Minutes = 1;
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

      /// <summary>
      /// Creates empty session objects so the apipaging branch has instances to pass and read;
      /// AV9Minutes is set by execute instead.
      /// </summary>
      public override void initialize( )
      {
         AV10Session = new SdtSessionSDT(context);
         GXt_SdtSessionSDT1 = new SdtSessionSDT(context);
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

   }

}
