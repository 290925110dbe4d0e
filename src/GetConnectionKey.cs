/*
 * Works out the connection configuration key by trying getenvironmentconnectionkey first and then,
 * if that result is empty or blank, getfileconnectionkey. When both give nothing,
 * migraconnectiongamfileto405 is run and its output discarded, so that run still returns an empty
 * key. The key is returned through the out parameter of execute, or directly by executeUdp.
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
   public class getconnectionkey : GXProcedure
   {
      public getconnectionkey( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      public getconnectionkey( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out string aP0_SysConnCfgKey )
      {
         this.AV8SysConnCfgKey = "" ;
         initialize();
         executePrivate();
         aP0_SysConnCfgKey=this.AV8SysConnCfgKey;
      }

      public string executeUdp( )
      {
         execute(out aP0_SysConnCfgKey);
         return AV8SysConnCfgKey ;
      }

      public void executeSubmit( out string aP0_SysConnCfgKey )
      {
         getconnectionkey objgetconnectionkey;
         objgetconnectionkey = new getconnectionkey();
         objgetconnectionkey.AV8SysConnCfgKey = "" ;
         objgetconnectionkey.context.SetSubmitInitialConfig(context);
         objgetconnectionkey.initialize();
         Submit( executePrivateCatch,objgetconnectionkey);
         aP0_SysConnCfgKey=this.AV8SysConnCfgKey;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getconnectionkey)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         new getenvironmentconnectionkey(context ).execute( out  AV8SysConnCfgKey) ;
         // RTrim together with IsNullOrEmpty treats an all-blank key the same as a missing one, so
         // "   " falls through to getfileconnectionkey.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SysConnCfgKey)) )
         {
            new getfileconnectionkey(context ).execute( out  AV8SysConnCfgKey) ;
         }
         else
         {
            // Only the key from getenvironmentconnectionkey is trimmed; a key from
            // getfileconnectionkey is returned as that procedure gave it.
            AV8SysConnCfgKey = StringUtil.Trim( AV8SysConnCfgKey) ;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8SysConnCfgKey)) )
         {
            GXt_char1 = "" ;
            // The output goes into a scratch field and is never copied into AV8SysConnCfgKey, so
            // this branch leaves the returned key empty.
            new migraconnectiongamfileto405(context ).execute( out  GXt_char1) ;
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
         AV8SysConnCfgKey = "";
         GXt_char1 = "";
         context.Gx_err = 0;
      }

      private string AV8SysConnCfgKey ;
      private string GXt_char1 ;
      private string aP0_SysConnCfgKey ;
   }

}
