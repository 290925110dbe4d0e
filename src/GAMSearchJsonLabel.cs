/*
 * Finds the value that follows a given label in JSON text by string search and regular
 * expressions, without parsing, and reports whether the label was found. The label is wrapped as
 * "label": and located once. The character right after the colon selects how the value is read: as
 * a brace-delimited object, as a quoted string with its quotes removed, or as a bare value ended
 * by a comma or a closing brace. When the repository's tracing flag is above zero, the inputs, the
 * key, its position and the result go to the status output.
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
   public class gamsearchjsonlabel : GXProcedure
   {
      public gamsearchjsonlabel( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("Modern", false);
      }

      public gamsearchjsonlabel( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_TraceLabel ,
                           string aP2_jsonIn ,
                           string aP3_SearchLabel ,
                           out string aP4_Value ,
                           out bool aP5_isFounded )
      {
         this.AV9CacheRepository = aP0_CacheRepository;
         this.AV28TraceLabel = aP1_TraceLabel;
         this.AV12jsonIn = aP2_jsonIn;
         this.AV17SearchLabel = aP3_SearchLabel;
         this.AV20Value = "" ;
         this.AV11isFounded = false ;
         initialize();
         executePrivate();
         aP4_Value=this.AV20Value;
         aP5_isFounded=this.AV11isFounded;
      }

      public bool executeUdp( SdtCacheRepository aP0_CacheRepository ,
                              string aP1_TraceLabel ,
                              string aP2_jsonIn ,
                              string aP3_SearchLabel ,
                              out string aP4_Value )
      {
         execute(aP0_CacheRepository, aP1_TraceLabel, aP2_jsonIn, aP3_SearchLabel, out aP4_Value, out aP5_isFounded);
         // The found flag is the return value, while the text goes out through aP4_Value; the
         // flag's own out argument lands in an unused field.
         return AV11isFounded ;
      }

      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_TraceLabel ,
                                 string aP2_jsonIn ,
                                 string aP3_SearchLabel ,
                                 out string aP4_Value ,
                                 out bool aP5_isFounded )
      {
         gamsearchjsonlabel objgamsearchjsonlabel;
         objgamsearchjsonlabel = new gamsearchjsonlabel();
         objgamsearchjsonlabel.AV9CacheRepository = aP0_CacheRepository;
         objgamsearchjsonlabel.AV28TraceLabel = aP1_TraceLabel;
         objgamsearchjsonlabel.AV12jsonIn = aP2_jsonIn;
         objgamsearchjsonlabel.AV17SearchLabel = aP3_SearchLabel;
         objgamsearchjsonlabel.AV20Value = "" ;
         objgamsearchjsonlabel.AV11isFounded = false ;
         objgamsearchjsonlabel.context.SetSubmitInitialConfig(context);
         objgamsearchjsonlabel.initialize();
         Submit( executePrivateCatch,objgamsearchjsonlabel);
         aP4_Value=this.AV20Value;
         aP5_isFounded=this.AV11isFounded;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamsearchjsonlabel)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // The repository must be non-null, because its tracing flag is read here before any
         // search.
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+GAMSearchJsonLabel ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+AV12jsonIn);
            context.StatusMessage( "GAMTrace-Parm2:"+AV17SearchLabel);
         }
         // The trace tag falls back to the procedure's name when no label is given or the label is
         // all blanks. It is used only in the trace line after the search.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV28TraceLabel)) )
         {
            AV29TraceTXT = "GAMSearchJsonLabel" ;
         }
         else
         {
            AV29TraceTXT = AV28TraceLabel ;
         }
         AV13jsonLabelName = AV17SearchLabel;
         // The key includes the quotes and the colon, so label a becomes "a": with length 4. A key
         // written with a space before the colon is not matched.
         AV13jsonLabelName = "\""+AV13jsonLabelName+"\":";
         AV14jsonLabelNameLen = (short)(StringUtil.Len( AV13jsonLabelName));
         // StringSearch is 1-based and returns 0 when there is no match. Only the first occurrence
         // is used, at whatever nesting depth it appears.
         AV30StartLevel = (int)(StringUtil.StringSearch( AV12jsonIn, AV13jsonLabelName, 1));
         if ( AV30StartLevel > 0 )
         {
            // This is the position of the first character after the colon. In {"a":5} the key
            // starts at 2, so 2 + 4 = 6, which holds the 5.
            AV31EndLevel = (int)(AV30StartLevel+AV14jsonLabelNameLen);
            if ( StringUtil.StrCmp(StringUtil.Substring( AV12jsonIn, AV31EndLevel, 1), "{") == 0 )
            {
               AV22subJsonIN = StringUtil.Substring( AV12jsonIn, AV31EndLevel, -1);
               // The pattern matches a {...} block with no braces inside other than escaped
               // characters, and the first such block is taken. The match collection is 1-based,
               // hence Item(1).
               AV21jsonValueResponseColl = GxRegex.Matches(AV22subJsonIN, "{(?:[^{}\\\\]|\\\\.)*}");
               if ( AV21jsonValueResponseColl.Count > 0 )
               {
                  AV15jsonValueResponse = ((GxRegexMatch)AV21jsonValueResponseColl.Item(1)).Value;
               }
            }
            else
            {
               if ( StringUtil.StrCmp(StringUtil.Substring( AV12jsonIn, AV31EndLevel, 1), "\"") != 0 )
               {
                  // A bare value (number, true, null) runs up to the next comma or the next
                  // closing brace, whichever comes first. In the "{"a":5}" example the brace is at
                  // 7, so the length is 1 and the value is "5".
                  AV10EndJson = (short)(StringUtil.StringSearch( AV12jsonIn, ",", AV31EndLevel)-AV31EndLevel);
                  // When there is no comma after the value, the subtraction gives zero or less, so
                  // the closing brace decides the end. A brace that comes before the comma also
                  // wins.
                  if ( AV10EndJson <= 0 || ( StringUtil.StringSearch( AV12jsonIn, "}", AV31EndLevel) > 0 && StringUtil.StringSearch( AV12jsonIn, "}", AV31EndLevel)-AV31EndLevel < AV10EndJson ) )
                  {
                     AV10EndJson = (short)(StringUtil.StringSearch( AV12jsonIn, "}", AV31EndLevel)-AV31EndLevel);
                  }
                  AV15jsonValueResponse = StringUtil.Substring( AV12jsonIn, AV31EndLevel, AV10EndJson);
               }
               else
               {
                  AV22subJsonIN = StringUtil.Substring( AV12jsonIn, AV31EndLevel, -1);
                  // The pattern matches a quoted string in which a quote preceded by a backslash
                  // does not end the string, and the first match is the value.
                  AV21jsonValueResponseColl = GxRegex.Matches(AV22subJsonIN, "\"[^\"]*(?:(?<=\\\\)\"[^\"]*)*\"");
                  if ( AV21jsonValueResponseColl.Count > 0 )
                  {
                     AV15jsonValueResponse = ((GxRegexMatch)AV21jsonValueResponseColl.Item(1)).Value;
                     // The surrounding quotes are dropped: a match of "abc" has length 5, so
                     // Substring from 2 for 3 characters gives abc. Escape sequences inside are
                     // kept as written.
                     AV15jsonValueResponse = StringUtil.Substring( AV15jsonValueResponse, 2, StringUtil.Len( AV15jsonValueResponse)-2);
                  }
               }
            }
            AV20Value = StringUtil.Trim( AV15jsonValueResponse);
         }
         else
         {
            // The marker is set only when the label is absent. A found label whose value matches
            // no pattern therefore still counts as found, and its value stays empty.
            AV15jsonValueResponse = "Not_Found";
         }
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-"+StringUtil.Trim( AV29TraceTXT)+" - Label:"+StringUtil.Trim( AV13jsonLabelName)+context.GetMessage( " From:", "")+StringUtil.Trim( StringUtil.Str( (decimal)(AV31EndLevel), 6, 0))+"  Value:"+AV15jsonValueResponse);
         }
         if ( StringUtil.StrCmp(AV15jsonValueResponse, "Not_Found") != 0 )
         {
            AV11isFounded = true;
         }
         if ( AV9CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==++-GAMSearchJsonLabel ====== END !!!");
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
         AV20Value = "";
         AV29TraceTXT = "";
         AV13jsonLabelName = "";
         AV22subJsonIN = "";
         AV21jsonValueResponseColl = new GxUnknownObjectCollection();
         AV15jsonValueResponse = "";
         context.Gx_err = 0;
      }

      private short AV14jsonLabelNameLen ;
      private short AV10EndJson ;
      private int AV30StartLevel ;
      private int AV31EndLevel ;
      private string AV17SearchLabel ;
      private string AV13jsonLabelName ;
      private string AV20Value ;
      private bool AV11isFounded ;
      private string AV12jsonIn ;
      private string AV22subJsonIN ;
      private string AV15jsonValueResponse ;
      private string AV28TraceLabel ;
      private string AV29TraceTXT ;
      private string aP4_Value ;
      private bool aP5_isFounded ;
      private GxUnknownObjectCollection AV21jsonValueResponseColl ;
      private SdtCacheRepository AV9CacheRepository ;
   }

}
