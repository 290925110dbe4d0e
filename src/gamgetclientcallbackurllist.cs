/*
 * Splits a semicolon-separated string of client callback URLs into a first URL and a list of the
 * remaining ones. Each non-blank piece is normalized through gamgeturlwithoutlastbar. The first
 * such piece becomes the separate string output. Each later one becomes a PropertySDT entry with
 * Id "ClientCallbackURL" and a Token holding its position. execute runs the work in place,
 * executeUdp returns the first URL directly, and executeSubmit runs it on a new instance through
 * Submit.
 */
namespace GeneXus.Security.API {
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
public class gamgetclientcallbackurllist : GXProcedure
{
   /// <summary>
   /// Standalone entry point: builds its own context and loads data stores, and sets IsMain so
   /// cleanup closes this context's connections.
   /// </summary>
   public gamgetclientcallbackurllist( )
   {
      context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("Modern", false);
   }

   /// <summary>
   /// Used when called from other code: reuses the caller's context, and IsMain false keeps cleanup
   /// from closing the caller's connections.
   /// </summary>
   public gamgetclientcallbackurllist( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   public void execute( SdtCacheRepository aP0_CacheRepository ,
                        string aP1_CallbacksURLs ,
                        out GXBaseCollection<SdtPropertySDT> aP2_CallbackURL_List ,
                        out string aP3_FirstClientCallbackURL )
   {
      this.AV10CacheRepository = aP0_CacheRepository;
      this.AV9CallbacksURLs = aP1_CallbacksURLs;
      this.AV12CallbackURL_List = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security") ;
      this.AV14FirstClientCallbackURL = "" ;
      initialize();
      executePrivate();
      aP2_CallbackURL_List=this.AV12CallbackURL_List;
      aP3_FirstClientCallbackURL=this.AV14FirstClientCallbackURL;
   }

   public string executeUdp( SdtCacheRepository aP0_CacheRepository ,
                             string aP1_CallbacksURLs ,
                             out GXBaseCollection<SdtPropertySDT> aP2_CallbackURL_List )
   {
      // The private aP3 field only absorbs the out argument; the caller gets the first URL as the
      // return value instead.
      execute(aP0_CacheRepository, aP1_CallbacksURLs, out aP2_CallbackURL_List, out aP3_FirstClientCallbackURL);
      return AV14FirstClientCallbackURL ;
   }

   public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                              string aP1_CallbacksURLs ,
                              out GXBaseCollection<SdtPropertySDT> aP2_CallbackURL_List ,
                              out string aP3_FirstClientCallbackURL )
   {
      gamgetclientcallbackurllist objgamgetclientcallbackurllist;
      // The submitted work runs on this separate instance, which copies the submit configuration
      // from the current context before initializing.
      objgamgetclientcallbackurllist = new gamgetclientcallbackurllist();
      objgamgetclientcallbackurllist.AV10CacheRepository = aP0_CacheRepository;
      objgamgetclientcallbackurllist.AV9CallbacksURLs = aP1_CallbacksURLs;
      objgamgetclientcallbackurllist.AV12CallbackURL_List = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security") ;
      objgamgetclientcallbackurllist.AV14FirstClientCallbackURL = "" ;
      objgamgetclientcallbackurllist.context.SetSubmitInitialConfig(context);
      objgamgetclientcallbackurllist.initialize();
      Submit( executePrivateCatch,objgamgetclientcallbackurllist);
      aP2_CallbackURL_List=this.AV12CallbackURL_List;
      aP3_FirstClientCallbackURL=this.AV14FirstClientCallbackURL;
   }

   private void executePrivateCatch( object stateInfo )
   {
      try
      {
         ((gamgetclientcallbackurllist)stateInfo).executePrivate();
      }
      catch ( Exception e )
      {
				// The error is logged and rethrown, so a failure in the submitted run still
				// propagates.
				GXUtil.SaveToEventLog( "GeneXus 18 U2 - Trunk", e);
         throw ;
      }
   }

   void executePrivate( )
   {
      // Example: "a/;;b/" splits into "a/", "" and "b/". "a/" becomes the first URL, the empty
      // piece is skipped, and "b/" is listed with Token "3".
      AV8aCallbackURL = GxRegex.Split(AV9CallbacksURLs, ";");
      if ( AV8aCallbackURL.Count > 0 )
      {
         AV15firstURL = true;
         AV11i = 1;
         // Items are read with 1-based indexes, so the loop runs from 1 through Count inclusive.
         while ( AV11i <= AV8aCallbackURL.Count )
         {
            // Pieces that are empty or contain only spaces are skipped and produce no entry, but
            // they still advance the index.
            if ( !String.IsNullOrEmpty(StringUtil.RTrim( ((String)AV8aCallbackURL.Item(AV11i)))) )
            {
               if ( AV15firstURL )
               {
                  AV15firstURL = false;
                  GXt_char1 = AV14FirstClientCallbackURL;
                  new gamgeturlwithoutlastbar(context ).execute(  (string)AV8aCallbackURL.Item(AV11i), out  GXt_char1) ;
                  AV14FirstClientCallbackURL = GXt_char1;
               }
               else
               {
                  AV13PropertySDT = new SdtPropertySDT(context);
                  AV13PropertySDT.gxTpr_Id = "ClientCallbackURL";
                  // Str formats the index to width 6 with no decimals, and Trim strips the
                  // padding, so index 3 gives "3".
                  AV13PropertySDT.gxTpr_Token = StringUtil.Trim( StringUtil.Str( (decimal)(AV11i), 6, 0));
                  GXt_char1 = "";
                  new gamgeturlwithoutlastbar(context ).execute(  (string)AV8aCallbackURL.Item(AV11i), out  GXt_char1) ;
                  AV13PropertySDT.gxTpr_Value = GXt_char1;
                  AV12CallbackURL_List.Add(AV13PropertySDT, 0);
               }
            }
            AV11i = (int)(AV11i+1);
         }
      }
      else
      {
         // With no split items, the whole input string is normalized and used as the first URL,
         // and the list stays empty.
         GXt_char1 = AV14FirstClientCallbackURL;
         new gamgeturlwithoutlastbar(context ).execute(  AV9CallbacksURLs, out  GXt_char1) ;
         AV14FirstClientCallbackURL = GXt_char1;
      }
      // cleanup ends every run, including the one started by executeSubmit.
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
      // Resets all working state so each run starts with an empty list and an empty first URL.
      AV12CallbackURL_List = new GXBaseCollection<SdtPropertySDT>( context, "PropertySDT", "genexus.security");
      AV14FirstClientCallbackURL = "";
      AV8aCallbackURL = new GxSimpleCollection<string>();
      AV13PropertySDT = new SdtPropertySDT(context);
      GXt_char1 = "";
      context.Gx_err = 0;
   }

   private int AV11i ;
   private string GXt_char1 ;
   private bool AV15firstURL ;
   private string AV9CallbacksURLs ;
   private string AV14FirstClientCallbackURL ;
   private GXBaseCollection<SdtPropertySDT> aP2_CallbackURL_List ;
   private string aP3_FirstClientCallbackURL ;
   private GxSimpleCollection<string> AV8aCallbackURL ;
   private GXBaseCollection<SdtPropertySDT> AV12CallbackURL_List ;
   private SdtCacheRepository AV10CacheRepository ;
   private SdtPropertySDT AV13PropertySDT ;
}

}
