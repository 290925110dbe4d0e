/*
 * Builds the address to return to after external authentication and writes it back into the same
 * ref argument. It trims the given base, drops one trailing slash and appends the fixed callback
 * path. When the token is not blank, it adds the token as the state query value.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Web.Security;
using GeneXus.Programs;
namespace GeneXus.Security.API
{
   public class gamgenurlreturnfromextauth : GXProcedure
   {
      public gamgenurlreturnfromextauth( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested use keeps IsMain false, so cleanup leaves the caller's connections open.
      /// </summary>
      public gamgenurlreturnfromextauth( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_GAMToken ,
                           ref string aP1_RedirURL )
      {
         this.AV11GAMToken = aP0_GAMToken;
         this.AV8RedirURL = aP1_RedirURL;
         initialize();
         executePrivate();
         aP1_RedirURL=this.AV8RedirURL;
      }

      public string executeUdp( string aP0_GAMToken )
      {
         execute(aP0_GAMToken, ref aP1_RedirURL);
         return AV8RedirURL;
      }

      public void executeSubmit( string aP0_GAMToken ,
                                 ref string aP1_RedirURL )
      {
         gamgenurlreturnfromextauth objgamgenurlreturnfromextauth;
         objgamgenurlreturnfromextauth = new gamgenurlreturnfromextauth();
         objgamgenurlreturnfromextauth.AV11GAMToken = aP0_GAMToken;
         objgamgenurlreturnfromextauth.AV8RedirURL = aP1_RedirURL;
         objgamgenurlreturnfromextauth.context.SetSubmitInitialConfig(context);
         objgamgenurlreturnfromextauth.initialize();
         Submit( executePrivateCatch,objgamgenurlreturnfromextauth);
         // This copies the submitted object's AV8RedirURL, so the caller keeps the URL it passed
         // in.
         aP1_RedirURL=objgamgenurlreturnfromextauth.AV8RedirURL;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamgenurlreturnfromextauth)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         AV8RedirURL = StringUtil.Trim( AV8RedirURL);
         // Substring positions are 1-based, so this reads the last character. Only one slash is
         // removed, so "abc//" becomes "abc/" and then "abc//oauth/gam/callback".
         if ( StringUtil.StrCmp(StringUtil.Substring( AV8RedirURL, StringUtil.Len( AV8RedirURL), 1), "/") == 0 )
         {
            AV8RedirURL = StringUtil.Substring( AV8RedirURL, 1, StringUtil.Len( AV8RedirURL)-1);
         }
         AV8RedirURL += "/oauth/gam/callback";
         // RTrim runs first, so a token of only spaces counts as empty and adds no query string.
         // With token T, "abc/" becomes "abc" and then "abc/oauth/gam/callback?state=T".
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11GAMToken)) )
         {
            AV8RedirURL = AV8RedirURL + "?state=" + AV11GAMToken;
         }
         cleanup();
      }

      /// <summary>
      /// Closes connections only when the instance was created standalone.
      /// </summary>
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
         context.Gx_err = 0;
      }

      private string AV11GAMToken ;
      private string AV8RedirURL ;
      private string aP1_RedirURL ;
   }

}
