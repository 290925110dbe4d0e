/*
 * Reads, writes or removes a named HTTP cookie, chosen by a mode string, when the running
 * application is a web application. executePrivate first asks gamiswebapplication; if that returns
 * false, no cookie is touched and the string comes back exactly as passed. Otherwise the cookie is
 * built HttpOnly and marked Secure on a secure request, and any write is scoped to the path from
 * getscriptpathtocookie. The string travels by ref, carrying the new value in for set and the read
 * value out for get, and errors are appended to the caller's collection.
 */
using GeneXus;
using GeneXus.Application;
using System;
using GeneXus.Http.Server;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API {
   public class gamcookieapi : GXProcedure
   {
      public gamcookieapi( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain false keeps the connections open in cleanup.
      /// </summary>
      public gamcookieapi( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_GAMCookieMode ,
                           string aP1_GAMCookieName ,
                           ref string aP2_String ,
                           DateTime aP3_Date ,
                           ref GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         this.AV12GAMCookieMode = aP0_GAMCookieMode;
         this.AV13GAMCookieName = aP1_GAMCookieName;
         this.AV16String = aP2_String;
         this.AV8Date = aP3_Date;
         this.AV11Errors = aP4_Errors;
         initialize();
         executePrivate();
         aP2_String=this.AV16String;
         aP4_Errors=this.AV11Errors;
      }

      /// <summary>
      /// Function-style form that runs execute and returns the errors collection.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( string aP0_GAMCookieMode ,
                                                       string aP1_GAMCookieName ,
                                                       ref string aP2_String ,
                                                       DateTime aP3_Date )
      {
         execute(aP0_GAMCookieMode, aP1_GAMCookieName, ref aP2_String, aP3_Date, ref aP4_Errors);
         return AV11Errors ;
      }

      /// <summary>
      /// Runs on a new instance through Submit; the ref outputs are read back from that instance
      /// afterwards.
      /// </summary>
      public void executeSubmit( string aP0_GAMCookieMode ,
                                 string aP1_GAMCookieName ,
                                 ref string aP2_String ,
                                 DateTime aP3_Date ,
                                 ref GXBaseCollection<SdtErrorSDT> aP4_Errors )
      {
         gamcookieapi objgamcookieapi;
         objgamcookieapi = new gamcookieapi();
         objgamcookieapi.AV12GAMCookieMode = aP0_GAMCookieMode;
         objgamcookieapi.AV13GAMCookieName = aP1_GAMCookieName;
         objgamcookieapi.AV16String = aP2_String;
         objgamcookieapi.AV8Date = aP3_Date;
         objgamcookieapi.AV11Errors = aP4_Errors;
         objgamcookieapi.context.SetSubmitInitialConfig(context);
         objgamcookieapi.initialize();
         Submit( executePrivateCatch,objgamcookieapi);
         aP2_String=objgamcookieapi.AV16String;
         aP4_Errors=objgamcookieapi.AV11Errors;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamcookieapi)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // GXt_boolean1 is a scratch slot for the out argument of gamiswebapplication.
         GXt_boolean1 = AV19isWebApplication;
         new gamiswebapplication(context ).execute( out  GXt_boolean1) ;
         AV19isWebApplication = GXt_boolean1;
         if ( AV19isWebApplication )
         {
            // Trimmed before the comparison below, so values that differ only by surrounding
            // spaces count as unchanged.
            AV16String = StringUtil.Trim( AV16String);
            AV18Cookie.Name = StringUtil.Trim( AV13GAMCookieName);
            AV18Cookie.HttpOnly = true;
            // Secure is a numeric flag on the request; only the value 1 sets Secure on the cookie.
            if ( AV23HTTPRequest.Secure == 1 )
            {
               AV18Cookie.Secure = true;
            }
            // Modes are compared exactly: get, set and rem; any other string does nothing.
            if ( StringUtil.StrCmp(AV12GAMCookieMode, "get") == 0 )
            {
               // get looks the cookie up by the untrimmed name passed in and replaces the string
               // with the result.
               AV16String = context.GetCookie( AV13GAMCookieName);
            }
            else if ( StringUtil.StrCmp(AV12GAMCookieMode, "set") == 0 )
            {
               AV20OldString = context.GetCookie( AV13GAMCookieName);
               // Example: a stored ' abc' and a new 'abc' are equal after trimming, so no cookie
               // is sent.
               if ( StringUtil.StrCmp(StringUtil.Trim( AV20OldString), AV16String) != 0 )
               {
                  new getscriptpathtocookie(context ).execute(  AV21CacheRepository, ref  AV22ScriptPath) ;
                  AV18Cookie.CurrentValue = AV16String;
                  // A date equal to the reset minimum date means no date was given, and the cookie
                  // then gets no explicit expiration.
                  if ( ! ( DateTimeUtil.ResetTime( DateTime.MinValue ) == AV8Date ) )
                  {
                     AV18Cookie.ExpirationDate = AV8Date;
                  }
                  AV18Cookie.Path = AV22ScriptPath;
                  AV15Ok = AV14HttpResponse.SetCookie( AV18Cookie) ;
                  // Only a failed write of GAMRememberUser, signalled by a nonzero result, is
                  // reported: error 86, whose message is filled with the cookie's description and
                  // the result code formatted to two digits.
                  if ( StringUtil.StrCmp(AV13GAMCookieName, "GAMRememberUser") == 0 && ( AV15Ok != 0 ) )
                  {
                     AV10Error = new SdtErrorSDT(context);
                     AV10Error.gxTpr_Code = 86;
                     AV10Error.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,(long)AV10Error.gxTpr_Code);
                     AV10Error.gxTpr_Message = StringUtil.Format( AV10Error.gxTpr_Message, gxdomaingamcookies.getDescription(context,(String)AV13GAMCookieName), StringUtil.LTrimStr( (decimal)(AV15Ok), 2, 0), "", "", "", "", "", "", "");
                     AV11Errors.Add(AV10Error, 0);
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV12GAMCookieMode, "rem") == 0 )
            {
               new getscriptpathtocookie(context ).execute(  AV21CacheRepository, ref  AV22ScriptPath) ;
               AV18Cookie.CurrentValue = "";
               // Removal sends an empty value that expires on today's date, at the same script
               // path that set writes to.
               AV18Cookie.ExpirationDate = Gx_date;
               AV18Cookie.Path = AV22ScriptPath;
               AV15Ok = AV14HttpResponse.SetCookie( AV18Cookie) ;
            }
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
         AV18Cookie = new GxHttpCookie();
         AV23HTTPRequest = new GxHttpRequest( context);
         AV20OldString = "";
         AV21CacheRepository = new SdtCacheRepository(context);
         AV22ScriptPath = "";
         AV14HttpResponse = new GxHttpResponse( context);
         AV10Error = new SdtErrorSDT(context);
         AV17Text = "";
         Gx_date = DateTime.MinValue;
         // Gx_date holds today's date, which rem uses as the expiration.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short AV15Ok ;
      private string AV12GAMCookieMode ;
      private string AV13GAMCookieName ;
      private string AV16String ;
      private string AV20OldString ;
      private string AV17Text ;
      private string AV22ScriptPath ;
      private DateTime AV8Date ;
      private DateTime Gx_date ;
      private bool AV19isWebApplication ;
      private bool GXt_boolean1 ;
      private GxHttpResponse AV14HttpResponse ;
      private string aP2_String ;
      private GXBaseCollection<SdtErrorSDT> aP4_Errors ;
      private GxHttpCookie AV18Cookie ;
      private GxHttpRequest AV23HTTPRequest ;
      private GXBaseCollection<SdtErrorSDT> AV11Errors ;
      private SdtErrorSDT AV10Error ;
      private SdtCacheRepository AV21CacheRepository ;
   }

}
