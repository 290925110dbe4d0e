/*
 * Checks the OAuth scopes a client requests against what its application permits, and returns
 * which of the known scopes were granted. execute and executeSubmit copy the inputs into fields,
 * initialize resets the result, the error list and the scratch values, and executePrivate does the
 * work. executePrivate first checks that the OAuth version is open to remote authentication for
 * the application. Only when that check adds no error does it normalize the scope string, split it
 * on plus signs and, for each known scope name, either set the matching flag in the result or add
 * an error. The normalized scope string, the result object and the accumulated errors go back
 * through the caller's ref and out parameters.
 */
namespace GeneXus.Security.API {
   using System;
   using System.Data;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Search;
   using GeneXus.Security;
   using GeneXus.Http;
   using GeneXus.Http.Client;
   using System.Xml.Serialization;
   public class gamapplicationvalidscopes : GXProcedure
   {
      /// <summary>
      /// Builds its own context and loads the data stores; IsMain marks this instance as owning the
      /// context, so cleanup will close its connections.
      /// </summary>
      public gamapplicationvalidscopes( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Shares the caller's context; IsMain stays false so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public gamapplicationvalidscopes( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Runs the check in the calling thread. initialize must come after the inputs are copied and
      /// before executePrivate, because it replaces the result and error objects and resets the
      /// scratch fields; the outputs are read back only after executePrivate has filled them.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           SdtApplicationSDT aP1_Application ,
                           string aP2_OauthVersion ,
                           ref string aP3_Scope ,
                           out SdtGAMApplicationValidScopes_SDT aP4_GAMApplicationValidScopes_SDT ,
                           out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         this.AV10CacheRepository = aP0_CacheRepository;
         this.AV8Application = aP1_Application;
         this.AV18OauthVersion = aP2_OauthVersion;
         this.AV14Scope = aP3_Scope;
         this.AV16GAMApplicationValidScopes_SDT = new SdtGAMApplicationValidScopes_SDT(context) ;
         this.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         initialize();
         executePrivate();
         aP3_Scope=this.AV14Scope;
         aP4_GAMApplicationValidScopes_SDT=this.AV16GAMApplicationValidScopes_SDT;
         aP5_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Same as execute but hands back the error collection as the return value; the errors out
      /// value lands in a field and is not otherwise used here.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       SdtApplicationSDT aP1_Application ,
                                                       string aP2_OauthVersion ,
                                                       ref string aP3_Scope ,
                                                       out SdtGAMApplicationValidScopes_SDT aP4_GAMApplicationValidScopes_SDT )
      {
         execute(aP0_CacheRepository, aP1_Application, aP2_OauthVersion, ref aP3_Scope, out aP4_GAMApplicationValidScopes_SDT, out aP5_Errors);
         return AV12Errors ;
      }

      /// <summary>
      /// Runs the check on a separate instance through Submit. The scope is read back from that
      /// instance, so the caller keeps its own; the out values are read from this instance, not
      /// from the submitted one, so they do not reflect that run's results.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 SdtApplicationSDT aP1_Application ,
                                 string aP2_OauthVersion ,
                                 ref string aP3_Scope ,
                                 out SdtGAMApplicationValidScopes_SDT aP4_GAMApplicationValidScopes_SDT ,
                                 out GXBaseCollection<SdtErrorSDT> aP5_Errors )
      {
         gamapplicationvalidscopes objgamapplicationvalidscopes;
         objgamapplicationvalidscopes = new gamapplicationvalidscopes();
         objgamapplicationvalidscopes.AV10CacheRepository = aP0_CacheRepository;
         objgamapplicationvalidscopes.AV8Application = aP1_Application;
         objgamapplicationvalidscopes.AV18OauthVersion = aP2_OauthVersion;
         objgamapplicationvalidscopes.AV14Scope = aP3_Scope;
         objgamapplicationvalidscopes.AV16GAMApplicationValidScopes_SDT = new SdtGAMApplicationValidScopes_SDT(context) ;
         objgamapplicationvalidscopes.AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         objgamapplicationvalidscopes.context.SetSubmitInitialConfig(context);
         objgamapplicationvalidscopes.initialize();
         Submit( executePrivateCatch,objgamapplicationvalidscopes);
         aP3_Scope=objgamapplicationvalidscopes.AV14Scope;
         aP4_GAMApplicationValidScopes_SDT=this.AV16GAMApplicationValidScopes_SDT;
         aP5_Errors=this.AV12Errors;
      }

      /// <summary>
      /// Entry point passed to Submit; the state object is the separate instance prepared by
      /// executeSubmit.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamapplicationvalidscopes)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception and rethrows it, so the failure still reaches whoever runs the
            // submitted work.
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Tracing is on for any positive Enabletracing value; the inputs are written before any
         // check so a trace shows what arrived.
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMApplicationValidScopes ====== START ---") ;
            context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Str( (decimal)(AV10CacheRepository.gxTpr_Id), 9, 0)) ;
            context.StatusMessage( "GAMTrace-Parm2:"+AV8Application.ToJSonString(false, true)) ;
            context.StatusMessage( "GAMTrace-Parm3:"+AV18OauthVersion) ;
            context.StatusMessage( "GAMTrace-Parm4:"+StringUtil.Trim( AV14Scope)) ;
         }
         // Error 230 is added unless one pairing holds: version "web" or "all" with
         // Clientallowremoteauthentication, or "v20" with Clientallowremoterestauthentication. Any
         // other version string, including an empty one, gets 230. For example, "v20" with only
         // the REST flag set passes, while "web" with only the REST flag set fails.
         if ( StringUtil.StrCmp(AV18OauthVersion, "web") != 0 || ! AV8Application.gxTpr_Clientallowremoteauthentication )
         {
            if ( StringUtil.StrCmp(AV18OauthVersion, "all") != 0 || ! AV8Application.gxTpr_Clientallowremoteauthentication )
            {
               if ( StringUtil.StrCmp(AV18OauthVersion, "v20") != 0 || ! AV8Application.gxTpr_Clientallowremoterestauthentication )
               {
                  AV11Error = new SdtErrorSDT(context);
                  AV11Error.gxTpr_Code = 230;
                  AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
                  AV12Errors.Add(AV11Error, 0);
               }
            }
         }
         // Scope parsing runs only when the version check added no error; otherwise the scope
         // string is returned unchanged and the result has no flags set.
         if ( AV12Errors.Count == 0 )
         {
            // Spaces and the URL-encoded plus in either case all become plus signs, so
            // "gam_user_data gam_user_roles" and "gam_user_data%2Bgam_user_roles" both end as
            // "gam_user_data+gam_user_roles". This normalized string is what the caller gets back
            // in the scope parameter.
            AV14Scope = StringUtil.StringReplace( AV14Scope, " ", "+");
            AV14Scope = StringUtil.StringReplace( AV14Scope, "%2b", "+");
            AV14Scope = StringUtil.StringReplace( AV14Scope, "%2B", "+");
            // The pattern escapes the plus so the split happens on the literal character.
            AV9aScopes = GxRegex.Split(AV14Scope,"\\+");
            if ( AV9aScopes.Count > 0 )
            {
               AV17hasValidScope = false;
               // The collection is read with indexes 1 through Count.
               AV13i = 1;
               while ( AV13i <= AV9aScopes.Count )
               {
                  // Names must match exactly; a name matching none of the four branches is skipped
                  // with no error and no flag. A repeated name is checked again each time, so a
                  // denied name sent twice adds its error twice.
                  AV15ScopeReceived = AV9aScopes.GetString(AV13i);
                  if ( StringUtil.StrCmp(AV15ScopeReceived, "gam_user_data") == 0 )
                  {
                     AV17hasValidScope = true;
                     // The scope is allowed for "web" with the non-REST flag, for "v20" with the
                     // REST flag, and for "all" with either flag; otherwise error 232 is added.
                     // The loop keeps going after an error, so every requested scope is checked
                     // and several errors can be returned together.
                     if ( ( StringUtil.StrCmp(AV18OauthVersion, "web") == 0 ) && AV8Application.gxTpr_Clientallowremoteauthentication || ( StringUtil.StrCmp(AV18OauthVersion, "all") == 0 ) && AV8Application.gxTpr_Clientallowremoteauthentication || ( StringUtil.StrCmp(AV18OauthVersion, "all") == 0 ) && AV8Application.gxTpr_Clientallowremoterestauthentication || ( StringUtil.StrCmp(AV18OauthVersion, "v20") == 0 ) && AV8Application.gxTpr_Clientallowremoterestauthentication )
                     {
                        AV16GAMApplicationValidScopes_SDT.gxTpr_Gam_user_data = true;
                     }
                     else
                     {
                        AV11Error = new SdtErrorSDT(context);
                        AV11Error.gxTpr_Code = 232;
                        AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
                        AV12Errors.Add(AV11Error, 0);
                     }
                  }
                  else if ( StringUtil.StrCmp(AV15ScopeReceived, "gam_user_additional_data") == 0 )
                  {
                     AV17hasValidScope = true;
                     // Same version and flag pairing as for user data, using the additional-data
                     // flags; denial adds error 233.
                     if ( ( StringUtil.StrCmp(AV18OauthVersion, "web") == 0 ) && AV8Application.gxTpr_Clientallowgetuseradditionaldata || ( StringUtil.StrCmp(AV18OauthVersion, "all") == 0 ) && AV8Application.gxTpr_Clientallowgetuseradditionaldata || ( StringUtil.StrCmp(AV18OauthVersion, "all") == 0 ) && AV8Application.gxTpr_Clientallowgetuseradditionaldatarest || ( StringUtil.StrCmp(AV18OauthVersion, "v20") == 0 ) && AV8Application.gxTpr_Clientallowgetuseradditionaldatarest )
                     {
                        AV16GAMApplicationValidScopes_SDT.gxTpr_Gam_user_additional_data = true;
                     }
                     else
                     {
                        AV11Error = new SdtErrorSDT(context);
                        AV11Error.gxTpr_Code = 233;
                        AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
                        AV12Errors.Add(AV11Error, 0);
                     }
                  }
                  else if ( StringUtil.StrCmp(AV15ScopeReceived, "gam_user_roles") == 0 )
                  {
                     AV17hasValidScope = true;
                     // Same pairing using the roles flags; denial adds error 234.
                     if ( ( StringUtil.StrCmp(AV18OauthVersion, "web") == 0 ) && AV8Application.gxTpr_Clientallowgetuserroles || ( StringUtil.StrCmp(AV18OauthVersion, "all") == 0 ) && AV8Application.gxTpr_Clientallowgetuserroles || ( StringUtil.StrCmp(AV18OauthVersion, "all") == 0 ) && AV8Application.gxTpr_Clientallowgetuserrolesrest || ( StringUtil.StrCmp(AV18OauthVersion, "v20") == 0 ) && AV8Application.gxTpr_Clientallowgetuserrolesrest )
                     {
                        AV16GAMApplicationValidScopes_SDT.gxTpr_Gam_user_roles = true;
                     }
                     else
                     {
                        AV11Error = new SdtErrorSDT(context);
                        AV11Error.gxTpr_Code = 234;
                        AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
                        AV12Errors.Add(AV11Error, 0);
                     }
                  }
                  else if ( StringUtil.StrCmp(AV15ScopeReceived, "gam_session_initial_prop") == 0 )
                  {
                     AV17hasValidScope = true;
                     // Same pairing using the session initial properties flags; denial adds error
                     // 350.
                     if ( ( StringUtil.StrCmp(AV18OauthVersion, "web") == 0 ) && AV8Application.gxTpr_Clientallowgetsessioninitialproperties || ( StringUtil.StrCmp(AV18OauthVersion, "all") == 0 ) && AV8Application.gxTpr_Clientallowgetsessioninitialproperties || ( StringUtil.StrCmp(AV18OauthVersion, "all") == 0 ) && AV8Application.gxTpr_Clientallowgetsessioninitialpropertiesrest || ( StringUtil.StrCmp(AV18OauthVersion, "v20") == 0 ) && AV8Application.gxTpr_Clientallowgetsessioninitialpropertiesrest )
                     {
                        AV16GAMApplicationValidScopes_SDT.gxTpr_Gam_session_initial_prop = true;
                     }
                     else
                     {
                        AV11Error = new SdtErrorSDT(context);
                        AV11Error.gxTpr_Code = 350;
                        AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
                        AV12Errors.Add(AV11Error, 0);
                     }
                  }
                  AV13i = (short)(AV13i+1);
               }
               // Error 235 is added only when no known name appeared at all, e.g.
               // "openid+profile". A known but denied name still counts here, so it produces its
               // own error and not 235.
               if ( ! AV17hasValidScope )
               {
                  AV11Error = new SdtErrorSDT(context);
                  AV11Error.gxTpr_Code = 235;
                  AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
                  AV12Errors.Add(AV11Error, 0);
               }
            }
            else
            {
               // An empty split result is reported with code 232, the same code used for a denied
               // gam_user_data request.
               AV11Error = new SdtErrorSDT(context);
               AV11Error.gxTpr_Code = 232;
               AV11Error.gxTpr_Message = GeneXus.Programs.genexussecuritycommon.gxdomaingamerrormessages.getDescription(context,(long)(AV11Error.gxTpr_Code));
               AV12Errors.Add(AV11Error, 0);
            }
         }
         // The closing trace shows the normalized scope, the flags and the errors as they leave.
         if ( AV10CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Scope:"+StringUtil.Trim( AV14Scope)) ;
            context.StatusMessage( "GAMTrace-&GAMApplicationValidScopes_SDT:"+AV16GAMApplicationValidScopes_SDT.ToJSonString(false, true)) ;
            context.StatusMessage( "GAMTrace-&Errors..:"+AV12Errors.ToJSonString(false)) ;
            context.StatusMessage( "GAMTrace-==++-GAMApplicationValidScopes ====== END !!!") ;
         }
         // cleanup runs at the end of every executePrivate, on whichever instance ran it.
         cleanup();
      }

      /// <summary>
      /// Closes connections only for an instance that created its own context, then calls ExitApp.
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

      /// <summary>
      /// Resets all working state and sets the context's Gx_err to 0.
      /// </summary>
      public override void initialize( )
      {
         AV16GAMApplicationValidScopes_SDT = new SdtGAMApplicationValidScopes_SDT(context);
         AV12Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV11Error = new SdtErrorSDT(context);
         AV9aScopes = new GxSimpleCollection<string>();
         AV15ScopeReceived = "";
         context.Gx_err = 0;
      }

      /// <summary>
      /// Loop index into AV9aScopes, starting at 1.
      /// </summary>
      short AV13i ;
      string AV18OauthVersion ;
      string AV15ScopeReceived ;
      /// <summary>
      /// Set when any of the four known names appears, whether or not the application allows it.
      /// </summary>
      bool AV17hasValidScope ;
      string AV14Scope ;
      string aP3_Scope ;
      SdtGAMApplicationValidScopes_SDT aP4_GAMApplicationValidScopes_SDT ;
      /// <summary>
      /// Out target used by executeUdp, which returns AV12Errors instead.
      /// </summary>
      GXBaseCollection<SdtErrorSDT> aP5_Errors ;
      GxSimpleCollection<string> AV9aScopes ;
      GXBaseCollection<SdtErrorSDT> AV12Errors ;
      SdtApplicationSDT AV8Application ;
      SdtCacheRepository AV10CacheRepository ;
      SdtErrorSDT AV11Error ;
      SdtGAMApplicationValidScopes_SDT AV16GAMApplicationValidScopes_SDT ;
   }

}
