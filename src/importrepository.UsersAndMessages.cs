/*
 * Handles the user and message side of a repository import. It also covers several validation
 * steps that run against the same procedure state. An incoming user (AV140User) is matched against
 * stored users by login, then by e-mail, then by external id. On a match, the incoming attributes
 * are written and the match counts as an update. With no match, S281 saves the user as new and
 * records the old-to-new GUID mapping. The routines share one set of fields: AV93PrintMessage is a
 * message buffer that callers fill before calling S161 to emit it. AV61GAMErrorMessages and
 * AV55ErrorMsg must be set before S291 appends them to AV56Errors. AV54Error is the overall
 * failure flag read by S311, S341 and S351. returnInSub is reset at each routine's start and
 * checked after every call so a set flag unwinds the whole call chain.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Http;
using GeneXus.Security;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
	public partial class importrepository : GXProcedure
	{
      /// <summary>
      /// Matches AV140User against existing users in the same namespace and authentication type.
      /// Login name is tried first; e-mail is tried only when the repository treats e-mail as the
      /// identifier; external id is tried last. Each matching row gets a warning, an attribute
      /// write through S2773 and an update count. Only when every applicable lookup finds nothing
      /// does S281 insert the user.
      /// </summary>
      protected void S251( )
      {
         returnInSub = false;
         // Stays 0 only if cursor 95 yields no row; that zero is the sole gate for the e-mail and
         // external-id fallbacks below.
         AV338GXLvl3098 = 0;
         /* Using cursor P00DJ97 */
         pr_default.execute(95, new Object[] {AV140User.gxTpr_Usernamespace, AV140User.gxTpr_Userauttypename, AV140User.gxTpr_Username});
         // The loop ends when the cursor status reaches 101, the end-of-data value used by every
         // cursor loop here.
         while ( (pr_default.getStatus(95) != 101) )
         {
            A40UserName = P00DJ97_A40UserName[0];
            A358UserAutTypeName = P00DJ97_A358UserAutTypeName[0];
            A437UserNameSpace = P00DJ97_A437UserNameSpace[0];
            A286UserGUID = P00DJ97_A286UserGUID[0];
            AV338GXLvl3098 = 1;
            // The text is built here but printed by S2673, which adds the warning prefix and
            // counts the warning.
            AV93PrintMessage = "User with same login (Name: '" + StringUtil.Trim( A40UserName) + "', Namespace: '" + StringUtil.Trim( A437UserNameSpace) + ", Authentication: '" + StringUtil.Trim( A358UserAutTypeName) + "') found and different GUID (" + StringUtil.Trim( A286UserGUID) + ", " + StringUtil.Trim( AV140User.gxTpr_Userguid) + context.GetMessage( "). Attributes for user ", "") + StringUtil.Trim( A286UserGUID) + context.GetMessage( " will be merged with attributes of user ", "") + StringUtil.Trim( AV140User.gxTpr_Userguid);
            S2673( ) ;
            if ( returnInSub )
            {
               // The open cursor is closed before leaving, and returnInSub is kept true so the
               // caller unwinds too.
               pr_default.close(95);
               returnInSub = true;
               if (true) return;
            }
            S2773( ) ;
            if ( returnInSub )
            {
               pr_default.close(95);
               returnInSub = true;
               if (true) return;
            }
            // Counts once per matching row, so two stored users sharing the login add two updates.
            AV181UpdRegistersCount = (long)(AV181UpdRegistersCount+1);
            AV189UpdRegistersTotalCount = (long)(AV189UpdRegistersTotalCount+1);
            // The regex replaces any whitespace before a double quote with just the quote, so
            // {"Id": "x"} is logged as {"Id":"x"}; the pattern passes through GetMessage with
            // itself as fallback.
            AV93PrintMessage = "      Updated only Attributes:" + GxRegex.Replace( AV140User.gxTpr_Attribute.ToJSonString(false), context.GetMessage( "\\s*\"", ""), "\"");
            S161( ) ;
            if ( returnInSub )
            {
               pr_default.close(95);
               returnInSub = true;
               if (true) return;
            }
            pr_default.readNext(95);
         }
         pr_default.close(95);
         if ( AV338GXLvl3098 == 0 )
         {
            // E-mail matching applies only when e-mail is unique or identification is "email" or
            // "namema". Otherwise the user is saved directly, with no e-mail or external-id
            // lookup.
            if ( AV214CacheRepository.gxTpr_Useremailisunique || ( StringUtil.StrCmp(AV214CacheRepository.gxTpr_Useridentification, "email") == 0 ) || ( StringUtil.StrCmp(AV214CacheRepository.gxTpr_Useridentification, "namema") == 0 ) )
            {
               // Under e-mail identification a blank e-mail is an error rather than a save; RTrim
               // makes an all-space e-mail count as blank.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV140User.gxTpr_Useremail)) )
               {
                  AV339GXLvl3118 = 0;
                  /* Using cursor P00DJ98 */
                  pr_default.execute(96, new Object[] {AV140User.gxTpr_Usernamespace, AV140User.gxTpr_Userauttypename, AV140User.gxTpr_Useremail});
                  while ( (pr_default.getStatus(96) != 101) )
                  {
                     A41UserEMail = P00DJ98_A41UserEMail[0];
                     A358UserAutTypeName = P00DJ98_A358UserAutTypeName[0];
                     A437UserNameSpace = P00DJ98_A437UserNameSpace[0];
                     A286UserGUID = P00DJ98_A286UserGUID[0];
                     AV339GXLvl3118 = 1;
                     AV93PrintMessage = "User with same email (EMail: '" + StringUtil.Trim( A41UserEMail) + "', Namespace: '" + StringUtil.Trim( A437UserNameSpace) + ", Authentication: '" + StringUtil.Trim( A358UserAutTypeName) + "') found and different GUID (" + StringUtil.Trim( A286UserGUID) + ", " + StringUtil.Trim( AV140User.gxTpr_Userguid) + context.GetMessage( "). Attributes for user ", "") + StringUtil.Trim( A286UserGUID) + context.GetMessage( " will be merged with attributes of user ", "") + StringUtil.Trim( AV140User.gxTpr_Userguid);
                     S2673( ) ;
                     if ( returnInSub )
                     {
                        pr_default.close(96);
                        returnInSub = true;
                        if (true) return;
                     }
                     S2773( ) ;
                     if ( returnInSub )
                     {
                        pr_default.close(96);
                        returnInSub = true;
                        if (true) return;
                     }
                     AV181UpdRegistersCount = (long)(AV181UpdRegistersCount+1);
                     AV189UpdRegistersTotalCount = (long)(AV189UpdRegistersTotalCount+1);
                     AV93PrintMessage = "      Updated only Attributes:" + GxRegex.Replace( AV140User.gxTpr_Attribute.ToJSonString(false), context.GetMessage( "\\s*\"", ""), "\"");
                     S161( ) ;
                     if ( returnInSub )
                     {
                        pr_default.close(96);
                        returnInSub = true;
                        if (true) return;
                     }
                     pr_default.readNext(96);
                  }
                  pr_default.close(96);
                  // With no e-mail match, the external id is tried only if present; a blank one
                  // goes straight to the save.
                  if ( AV339GXLvl3118 == 0 )
                  {
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV140User.gxTpr_Userextid)) )
                     {
                        AV340GXLvl3136 = 0;
                        /* Using cursor P00DJ99 */
                        pr_default.execute(97, new Object[] {AV140User.gxTpr_Usernamespace, AV140User.gxTpr_Userauttypename, AV140User.gxTpr_Userextid});
                        while ( (pr_default.getStatus(97) != 101) )
                        {
                           A42UserExtId = P00DJ99_A42UserExtId[0];
                           // Null indicator that accompanies the external id read from the cursor.
                           n42UserExtId = P00DJ99_n42UserExtId[0];
                           A358UserAutTypeName = P00DJ99_A358UserAutTypeName[0];
                           A437UserNameSpace = P00DJ99_A437UserNameSpace[0];
                           A286UserGUID = P00DJ99_A286UserGUID[0];
                           AV340GXLvl3136 = 1;
                           AV93PrintMessage = "User with same externalID (ExtId: '" + StringUtil.Trim( A42UserExtId) + "', Namespace: '" + StringUtil.Trim( A437UserNameSpace) + ", Authentication: '" + StringUtil.Trim( A358UserAutTypeName) + "') found and different GUID (" + StringUtil.Trim( A286UserGUID) + ", " + StringUtil.Trim( AV140User.gxTpr_Userguid) + context.GetMessage( "). Attributes for user ", "") + StringUtil.Trim( A286UserGUID) + context.GetMessage( " will be merged with attributes of user ", "") + StringUtil.Trim( AV140User.gxTpr_Userguid);
                           S2673( ) ;
                           if ( returnInSub )
                           {
                              pr_default.close(97);
                              returnInSub = true;
                              if (true) return;
                           }
                           S2773( ) ;
                           if ( returnInSub )
                           {
                              pr_default.close(97);
                              returnInSub = true;
                              if (true) return;
                           }
                           AV181UpdRegistersCount = (long)(AV181UpdRegistersCount+1);
                           AV189UpdRegistersTotalCount = (long)(AV189UpdRegistersTotalCount+1);
                           AV93PrintMessage = "      Updated only Attributes:" + GxRegex.Replace( AV140User.gxTpr_Attribute.ToJSonString(false), context.GetMessage( "\\s*\"", ""), "\"");
                           S161( ) ;
                           if ( returnInSub )
                           {
                              pr_default.close(97);
                              returnInSub = true;
                              if (true) return;
                           }
                           pr_default.readNext(97);
                        }
                        pr_default.close(97);
                        if ( AV340GXLvl3136 == 0 )
                        {
                           // No stored user shares the external id, so the incoming user is
                           // inserted.
                           S281 ();
                           if (returnInSub) return;
                        }
                     }
                     else
                     {
                        S281 ();
                        if (returnInSub) return;
                     }
                  }
               }
               else
               {
                  // Builds a type-1 message with the code-63 description and appends it to
                  // AV72Messages. AV55ErrorMsg then takes the description of Item(1), the
                  // collection's first entry.
                  AV54Error = true;
                  AV71message = new SdtMessages_Message(context);
                  AV71message.gxTpr_Type = 1;
                  AV71message.gxTpr_Description = gxdomaingamerrormessages.getDescription(context,(long)(63));
                  AV72Messages.Add(AV71message, 0);
                  AV61GAMErrorMessages = 63;
                  AV55ErrorMsg = ((SdtMessages_Message)AV72Messages.Item(1)).gxTpr_Description;
                  // S291 copies AV61GAMErrorMessages and AV55ErrorMsg into a new entry of
                  // AV56Errors, which is why both are set just above.
                  S291 ();
                  if (returnInSub) return;
                  // The whole user, serialized to JSON and whitespace-compacted, is substituted
                  // for {0} in the insert-error template.
                  AV93PrintMessage = StringUtil.StringReplace( AV195MSG_INSERT_ERROR, "{0}", GxRegex.Replace( AV140User.ToJSonString(false, true), context.GetMessage( "\\s*\"", ""), "\""));
                  S161( ) ;
               }
            }
            else
            {
               S281 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Checks whether a user with the incoming namespace, authentication type and login exists.
      /// AV218Exist and AV145UserGUID are reset first, so with no row they end false and empty.
      /// With several rows, the GUID of the last row read is kept.
      /// </summary>
      protected void S301( )
      {
         returnInSub = false;
         AV218Exist = false;
         AV145UserGUID = "";
         /* Using cursor P00DJ100 */
         pr_default.execute(98, new Object[] {AV140User.gxTpr_Usernamespace, AV140User.gxTpr_Userauttypename, AV140User.gxTpr_Username});
         while ( (pr_default.getStatus(98) != 101) )
         {
            A40UserName = P00DJ100_A40UserName[0];
            A358UserAutTypeName = P00DJ100_A358UserAutTypeName[0];
            A437UserNameSpace = P00DJ100_A437UserNameSpace[0];
            A286UserGUID = P00DJ100_A286UserGUID[0];
            AV145UserGUID = A286UserGUID;
            AV218Exist = true;
            pr_default.readNext(98);
         }
         pr_default.close(98);
      }

      /// <summary>
      /// Inserts AV140User through its Save call. When AV215isChangeUserGUID is set, a freshly
      /// generated GUID replaces the incoming one first and a warning is printed. On success the
      /// original/new GUID pair is added to AV146UserGUID_MapId, the stored GUID to
      /// AV148UserGUIDCollection, and the insert counters rise. On failure the user's own messages
      /// become the error source with code 42.
      /// </summary>
      protected void S281( )
      {
         /* 'SAVE' Routine */
         returnInSub = false;
         // The GUID is captured before any replacement, so the map pairs the import file's GUID
         // with the stored one; without a change both values are equal.
         AV216UserGUID_OLD = AV140User.gxTpr_Userguid;
         if ( AV215isChangeUserGUID )
         {
            AV93PrintMessage = "User with same GUID (" + StringUtil.Trim( A286UserGUID) + ") found and different Namespace (" + StringUtil.Trim( A437UserNameSpace) + ", " + StringUtil.Trim( AV140User.gxTpr_Usernamespace) + context.GetMessage( "). A new user will be created.", "");
            S2673( ) ;
            if (returnInSub) return;
            GXt_char1 = AV145UserGUID;
            // The generator returns through an out parameter, so the temporary GXt_char1 carries
            // the value into AV145UserGUID.
            new gamgenerateguid(context ).execute( out  GXt_char1) ;
            AV145UserGUID = GXt_char1;
            AV140User.gxTpr_Userguid = AV145UserGUID;
         }
         AV140User.Save();
         if ( AV140User.Success() )
         {
            // The GUID is re-read after Save and trimmed, so the map and collection hold the value
            // as stored.
            AV145UserGUID = StringUtil.Trim( AV140User.gxTpr_Userguid);
            AV147UserGUID_MapId_Map = new SdtDP_GuidMap_Map(context);
            AV147UserGUID_MapId_Map.gxTpr_Newvalue = AV145UserGUID;
            AV147UserGUID_MapId_Map.gxTpr_Originalvalue = AV216UserGUID_OLD;
            AV146UserGUID_MapId.Add(AV147UserGUID_MapId_Map, 0);
            AV148UserGUIDCollection.Add(AV145UserGUID, 0);
            AV175InsRegistersCount = (long)(AV175InsRegistersCount+1);
            AV188InsRegistersTotalCount = (long)(AV188InsRegistersTotalCount+1);
            AV93PrintMessage = StringUtil.StringReplace( AV176MSG_INSERT, "{0}", GxRegex.Replace( AV140User.ToJSonString(false, true), context.GetMessage( "\\s*\"", ""), "\""));
            S161( ) ;
            if (returnInSub) return;
         }
         else
         {
            AV54Error = true;
            // AV72Messages is replaced by the messages from the failed save, so Item(1) below is
            // that save's first message.
            AV72Messages = AV140User.GetMessages();
            AV61GAMErrorMessages = 42;
            AV55ErrorMsg = ((SdtMessages_Message)AV72Messages.Item(1)).gxTpr_Description;
            S291 ();
            if (returnInSub) return;
            AV93PrintMessage = StringUtil.StringReplace( AV195MSG_INSERT_ERROR, "{0}", GxRegex.Replace( AV140User.ToJSonString(false, true), context.GetMessage( "\\s*\"", ""), "\""));
            S161( ) ;
         }
      }

      /// <summary>
      /// For each attribute of AV140User (1-based, 1 to Count), cursor 99 looks up the row keyed by
      /// the user's GUID and the attribute id. Found: the flag and value are overwritten, each
      /// multivalue is updated or else inserted, and the attribute row is rewritten. Not found: the
      /// attribute row is inserted, followed by all its multivalues. Write failures set
      /// context.Gx_err and Gx_emsg instead of stopping the loop.
      /// </summary>
      protected void S2773( )
      {
         /* 'UPDATE ATTRIBUTES' Routine */
         returnInSub = false;
         AV342GXV43 = 1;
         while ( AV342GXV43 <= AV140User.gxTpr_Attribute.Count )
         {
            AV143UserAttr = ((SdtUser_Attribute)AV140User.gxTpr_Attribute.Item(AV342GXV43));
            AV343GXLvl3229 = 0;
            /* Using cursor P00DJ101 */
            pr_default.execute(99, new Object[] {AV140User.gxTpr_Userguid, AV143UserAttr.gxTpr_Userattid});
            while ( (pr_default.getStatus(99) != 101) )
            {
               A68UserAttId = P00DJ101_A68UserAttId[0];
               A286UserGUID = P00DJ101_A286UserGUID[0];
               A70UserAttIsMV = P00DJ101_A70UserAttIsMV[0];
               A71UserAttVal = P00DJ101_A71UserAttVal[0];
               n71UserAttVal = P00DJ101_n71UserAttVal[0];
               AV343GXLvl3229 = 1;
               // Incoming values are placed in the row fields, but they reach the table only
               // through cursor 102 after the multivalue loop.
               A70UserAttIsMV = AV143UserAttr.gxTpr_Userattismv;
               A71UserAttVal = AV143UserAttr.gxTpr_Userattval;
               n71UserAttVal = false;
               AV344GXV44 = 1;
               while ( AV344GXV44 <= AV143UserAttr.gxTpr_Multivalue.Count )
               {
                  AV144UserAttrMVal = ((SdtUser_Attribute_MultiValue)AV143UserAttr.gxTpr_Multivalue.Item(AV344GXV44));
                  AV345GXLvl3235 = 0;
                  // False marks the multivalue value as non-null for the update.
                  n73UserAttMVVal = false;
                  /* Using cursor P00DJ102 */
                  pr_default.execute(100, new Object[] {n73UserAttMVVal, AV144UserAttrMVal.gxTpr_Userattmvval, AV140User.gxTpr_Userguid, AV143UserAttr.gxTpr_Userattid, AV144UserAttrMVal.gxTpr_Userattmvid});
                  // Cursor 100 updates by user, attribute and multivalue id. A status other than
                  // 101 means the row existed; otherwise AV345GXLvl3235 stays 0 and the value is
                  // inserted below.
                  if ( (pr_default.getStatus(100) != 101) )
                  {
                     AV345GXLvl3235 = 1;
                  }
                  pr_default.close(100);
                  // Marks the table as changed in the smart cache so cached reads of it are
                  // refreshed.
                  pr_default.SmartCacheProvider.SetUpdated("UserAttMultiValue");
                  if ( AV345GXLvl3235 == 0 )
                  {
                     // The insert overwrites A286UserGUID and A68UserAttId, so they are saved here
                     // and restored after it. Cursor 102 then rewrites the parent attribute row
                     // with the values read from cursor 99.
                     W286UserGUID = A286UserGUID;
                     W68UserAttId = A68UserAttId;
                     A286UserGUID = AV140User.gxTpr_Userguid;
                     A68UserAttId = AV143UserAttr.gxTpr_Userattid;
                     A72UserAttMVId = AV144UserAttrMVal.gxTpr_Userattmvid;
                     A73UserAttMVVal = AV144UserAttrMVal.gxTpr_Userattmvval;
                     n73UserAttMVVal = false;
                     /* Using cursor P00DJ103 */
                     pr_default.execute(101, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId, n73UserAttMVVal, A73UserAttMVVal});
                     pr_default.close(101);
                     pr_default.SmartCacheProvider.SetUpdated("UserAttMultiValue");
                     // A status of 1 from the write is recorded as a failed write in
                     // context.Gx_err and Gx_emsg; processing continues with the next value.
                     if ( (pr_default.getStatus(101) == 1) )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                     A286UserGUID = W286UserGUID;
                     A68UserAttId = W68UserAttId;
                  }
                  AV344GXV44 = (int)(AV344GXV44+1);
               }
               /* Using cursor P00DJ104 */
               pr_default.execute(102, new Object[] {A70UserAttIsMV, n71UserAttVal, A71UserAttVal, A286UserGUID, A68UserAttId});
               pr_default.close(102);
               pr_default.SmartCacheProvider.SetUpdated("UserAtt");
               // Only the first row returned for this user and attribute id is updated.
               if (true) break;
            }
            pr_default.close(99);
            // No stored attribute row: the attribute is inserted, then every multivalue is
            // inserted without an existence check.
            if ( AV343GXLvl3229 == 0 )
            {
               A286UserGUID = AV140User.gxTpr_Userguid;
               A68UserAttId = AV143UserAttr.gxTpr_Userattid;
               A70UserAttIsMV = AV143UserAttr.gxTpr_Userattismv;
               A71UserAttVal = AV143UserAttr.gxTpr_Userattval;
               n71UserAttVal = false;
               /* Using cursor P00DJ105 */
               pr_default.execute(103, new Object[] {A286UserGUID, A68UserAttId, A70UserAttIsMV, n71UserAttVal, A71UserAttVal});
               pr_default.close(103);
               pr_default.SmartCacheProvider.SetUpdated("UserAtt");
               if ( (pr_default.getStatus(103) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               AV346GXV45 = 1;
               while ( AV346GXV45 <= AV143UserAttr.gxTpr_Multivalue.Count )
               {
                  AV144UserAttrMVal = ((SdtUser_Attribute_MultiValue)AV143UserAttr.gxTpr_Multivalue.Item(AV346GXV45));
                  A286UserGUID = AV140User.gxTpr_Userguid;
                  A68UserAttId = AV143UserAttr.gxTpr_Userattid;
                  A72UserAttMVId = AV144UserAttrMVal.gxTpr_Userattmvid;
                  A73UserAttMVVal = AV144UserAttrMVal.gxTpr_Userattmvval;
                  n73UserAttMVVal = false;
                  /* Using cursor P00DJ106 */
                  pr_default.execute(104, new Object[] {A286UserGUID, A68UserAttId, A72UserAttMVId, n73UserAttMVVal, A73UserAttMVVal});
                  pr_default.close(104);
                  pr_default.SmartCacheProvider.SetUpdated("UserAttMultiValue");
                  if ( (pr_default.getStatus(104) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  AV346GXV45 = (int)(AV346GXV45+1);
               }
            }
            AV342GXV43 = (int)(AV342GXV43+1);
         }
      }

      /// <summary>
      /// Appends one error entry built from AV61GAMErrorMessages and AV55ErrorMsg to AV56Errors. It
      /// does not set AV54Error; callers do that themselves.
      /// </summary>
      protected void S291( )
      {
         /* 'FILLERRORDATA' Routine */
         returnInSub = false;
         AV57ErrorSDT = new SdtErrorSDT(context);
         AV57ErrorSDT.gxTpr_Code = AV61GAMErrorMessages;
         AV57ErrorSDT.gxTpr_Message = AV55ErrorMsg;
         AV56Errors.Add(AV57ErrorSDT, 0);
      }

      /// <summary>
      /// The single output path for AV93PrintMessage. With verbose mode the text goes to the status
      /// output, prefixed when tracing is above 0. With debug it goes to the log file prefixed
      /// "[DEBUG] " and without the trace prefix. With neither flag the message is dropped.
      /// </summary>
      protected void S161( )
      {
         /* 'PRINTMESSAGE' Routine */
         returnInSub = false;
         // Cleared on every call so a prefix from an earlier traced call never carries over.
         AV241TxtGAMTrae = "";
         if ( AV242EnableTracing > 0 )
         {
            AV241TxtGAMTrae = "GAMTrace-ImportRepository - ";
         }
         if ( AV68IsVerboseMode )
         {
            context.StatusMessage( AV241TxtGAMTrae + AV93PrintMessage);
         }
         if ( AV191IsDebug )
         {
            new savelogfile(context ).execute( "[DEBUG] " + AV93PrintMessage) ;
         }
      }

      /// <summary>
      /// Prints the success or error headline according to AV54Error, then a summary of inserted,
      /// updated and warning counts. These come from the per-run counters, not the running totals.
      /// </summary>
      protected void S311( )
      {
         /* 'PRINTTOTALMESSAGE' Routine */
         returnInSub = false;
         if ( ! AV54Error )
         {
            AV93PrintMessage = AV78MSG_IMPORT_SUC;
            S161 ();
            if (returnInSub) return;
         }
         else
         {
            AV93PrintMessage = AV77MSG_IMPORT_ERR;
            S161 ();
            if (returnInSub) return;
         }
         AV93PrintMessage = "Summary:";
         S161 ();
         if (returnInSub) return;
         // Str with width 12 and no decimals, then Trim, turns a count of 5 into "5", which
         // replaces {0} in the template.
         AV93PrintMessage = AV177MSG_TAB + StringUtil.StringReplace( AV178MSG_TOTAL_INSERTED, "{0}", StringUtil.Trim( StringUtil.Str( (decimal)(AV175InsRegistersCount), 12, 0)));
         S161 ();
         if (returnInSub) return;
         AV93PrintMessage = AV177MSG_TAB + StringUtil.StringReplace( AV179MSG_TOTAL_UPDATED, "{0}", StringUtil.Trim( StringUtil.Str( (decimal)(AV181UpdRegistersCount), 12, 0)));
         S161 ();
         if (returnInSub) return;
         AV93PrintMessage = AV177MSG_TAB + "Warnings: " + StringUtil.Trim( StringUtil.Str( (decimal)(AV182WarningCount), 12, 0)) + ".";
         S161 ();
      }

      /// <summary>
      /// Counts one warning in both counters and prefixes the buffer with "[WNG] " before printing.
      /// The buffer keeps the prefix afterwards; callers overwrite it before their next print.
      /// </summary>
      protected void S2673( )
      {
         /* 'PRINTWARNING' Routine */
         returnInSub = false;
         AV182WarningCount = (long)(AV182WarningCount+1);
         AV184WarningTotalCount = (long)(AV184WarningTotalCount+1);
         AV93PrintMessage = "[WNG] " + AV93PrintMessage;
         S161 ();
         if (returnInSub) return;
      }

      protected void S321( )
      {
         /* 'VALIDATEPERMISSION' Routine */
         returnInSub = false;
         // The permission name must be non-blank and start with an ASCII letter followed only by
         // letters, digits or underscores. For example, "Read_1" passes while "1Read" and
         // "read-all" fail.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27AppPermission.gxTpr_Appprmname)) || ! GxRegex.IsMatch(AV27AppPermission.gxTpr_Appprmname,"^[a-zA-Z][a-zA-Z0-9_]*$") )
         {
            // Code and message are filled directly here rather than through S291, with the
            // description looked up for code 152.
            AV57ErrorSDT = new SdtErrorSDT(context);
            AV57ErrorSDT.gxTpr_Code = 152;
            AV57ErrorSDT.gxTpr_Message = gxdomaingamerrormessages.getDescription(context,AV57ErrorSDT.gxTpr_Code);
            AV56Errors.Add(AV57ErrorSDT, 0);
            AV54Error = true;
            AV93PrintMessage = StringUtil.StringReplace( AV195MSG_INSERT_ERROR, "{0}", GxRegex.Replace( AV27AppPermission.ToJSonString(false, true), context.GetMessage( "\\s*\"", ""), "\""));
            S161 ();
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Decides through AV164ImportPrm whether permissions are imported for the current
      /// application. Import type "A" always allows it. Type "C" allows it only when the
      /// application's GUID is on the custom list with its import-permissions flag set. Any other
      /// type leaves it false.
      /// </summary>
      protected void S331( )
      {
         /* 'VALIDATEAPP' Routine */
         returnInSub = false;
         AV164ImportPrm = false;
         if ( StringUtil.StrCmp(AV37Apps.gxTpr_Importtype, "A") == 0 )
         {
            AV164ImportPrm = true;
         }
         else if ( StringUtil.StrCmp(AV37Apps.gxTpr_Importtype, "C") == 0 )
         {
            GXt_int2 = AV70long;
            // The application's old id is translated through AV15AppIdMap into its new id,
            // returned through the GXt_int2 out temporary.
            new dp_idmapgetnewvalue(context ).execute(  AV15AppIdMap,  AV13AppId, out  GXt_int2) ;
            AV70long = GXt_int2;
            AV347GXV46 = 1;
            while ( AV347GXV46 <= AV166DP_AppMap_IdToGUIDCollection.Count )
            {
               AV167DP_AppMap_IdToGUID = ((SdtDP_AppMap_IdToGUID)AV166DP_AppMap_IdToGUIDCollection.Item(AV347GXV46));
               // Only map entries whose id equals the translated id are checked against the custom
               // list's GUIDs.
               if ( AV167DP_AppMap_IdToGUID.gxTpr_Appid == AV70long )
               {
                  AV348GXV47 = 1;
                  while ( AV348GXV47 <= AV37Apps.gxTpr_Customimporttype.Count )
                  {
                     AV165App = ((SdtDP_AppsToImportSDT_App)AV37Apps.gxTpr_Customimporttype.Item(AV348GXV47));
                     if ( ( StringUtil.StrCmp(AV165App.gxTpr_Guid, AV167DP_AppMap_IdToGUID.gxTpr_Appguid) == 0 ) && AV165App.gxTpr_Importpermissions )
                     {
                        AV164ImportPrm = true;
                        if (true) break;
                     }
                     AV348GXV47 = (int)(AV348GXV47+1);
                  }
               }
               // Once permission is granted the outer scan stops as well, so later map entries are
               // not examined.
               if ( AV164ImportPrm )
               {
                  if (true) break;
               }
               AV347GXV46 = (int)(AV347GXV46+1);
            }
         }
      }

      /// <summary>
      /// Finds the administrator role id by GUID within repository AV100RepId; missing, it flags
      /// error 200. Without an error, it checks that the repository's admin user holds that role.
      /// If not, it adds the membership and sets the role as the user's main role in the
      /// repository.
      /// </summary>
      protected void S341( )
      {
         /* 'VALIDATESETTINGS' Routine */
         returnInSub = false;
         AV349GXLvl3373 = 0;
         /* Using cursor P00DJ107 */
         pr_default.execute(105, new Object[] {AV100RepId, AV159AdminRoleGUID});
         while ( (pr_default.getStatus(105) != 101) )
         {
            A13RoleGUID = P00DJ107_A13RoleGUID[0];
            A1RepId = P00DJ107_A1RepId[0];
            A2RoleId = P00DJ107_A2RoleId[0];
            AV349GXLvl3373 = 1;
            // Only the first matching role is taken.
            AV162AdminRoleId = A2RoleId;
            if (true) break;
         }
         pr_default.close(105);
         if ( AV349GXLvl3373 == 0 )
         {
            // Sets the flag, code and message only; nothing is appended to AV56Errors in this
            // routine.
            AV54Error = true;
            AV61GAMErrorMessages = 200;
            AV55ErrorMsg = context.GetMessage( gxdomaingamerrormessages.getDescription(context,AV61GAMErrorMessages), "");
         }
         // Also skipped when AV54Error was already set by earlier steps, not just by the lookup
         // above.
         if ( ! AV54Error )
         {
            AV350GXLvl3384 = 0;
            /* Using cursor P00DJ108 */
            pr_default.execute(106, new Object[] {AV112RepositoryNew.gxTpr_Adminuserguid, AV100RepId, AV162AdminRoleId});
            while ( (pr_default.getStatus(106) != 101) )
            {
               A78UserMemRoleRoleId = P00DJ108_A78UserMemRoleRoleId[0];
               A286UserGUID = P00DJ108_A286UserGUID[0];
               A1RepId = P00DJ108_A1RepId[0];
               AV350GXLvl3384 = 1;
               AV93PrintMessage = StringUtil.Format( context.GetMessage( "Checking administrator role to admin user (User:%1  -  Role Id.: %2).", ""), AV112RepositoryNew.gxTpr_Adminuserguid, StringUtil.Str( (decimal)(AV162AdminRoleId), 12, 0), "", "", "", "", "", "", "");
               S161 ();
               if ( returnInSub )
               {
                  pr_default.close(106);
                  returnInSub = true;
                  if (true) return;
               }
               if (true) break;
            }
            pr_default.close(106);
            if ( AV350GXLvl3384 == 0 )
            {
               AV93PrintMessage = StringUtil.Format( context.GetMessage( "Inserting administrator role to admin user (User:%1  -  Role Id.: %2).", ""), AV112RepositoryNew.gxTpr_Adminuserguid, StringUtil.Str( (decimal)(AV162AdminRoleId), 12, 0), "", "", "", "", "", "", "");
               S161 ();
               if (returnInSub) return;
               AV151UserMemRole = new SdtUserMemRole(context);
               AV151UserMemRole.gxTpr_Repid = AV100RepId;
               AV151UserMemRole.gxTpr_Userguid = AV112RepositoryNew.gxTpr_Adminuserguid;
               AV151UserMemRole.gxTpr_Usermemroleroleid = AV162AdminRoleId;
               AV151UserMemRole.Save();
               // A failed membership save records code 42 with the save's first message and leaves
               // before the main-role update.
               if ( AV151UserMemRole.Fail() )
               {
                  AV54Error = true;
                  AV57ErrorSDT = new SdtErrorSDT(context);
                  AV57ErrorSDT.gxTpr_Code = 42;
                  AV57ErrorSDT.gxTpr_Message = "UserMemRoleBC: " + ((SdtMessages_Message)AV151UserMemRole.GetMessages().Item(1)).gxTpr_Description;
                  AV56Errors.Add(AV57ErrorSDT, 0);
                  if (true) return;
               }
               // False makes the main role id written by cursor 107 non-null.
               n503UserRepMainRoleId = false;
               /* Using cursor P00DJ109 */
               pr_default.execute(107, new Object[] {n503UserRepMainRoleId, AV162AdminRoleId, AV112RepositoryNew.gxTpr_Adminuserguid, AV100RepId});
               if ( (pr_default.getStatus(107) != 101) )
               {
                  AV350GXLvl3384 = 1;
               }
               pr_default.close(107);
               pr_default.SmartCacheProvider.SetUpdated("UserRepository");
            }
         }
      }

      /// <summary>
      /// Scans the exported roles in Roles.json under the package directory for the chosen
      /// administrator role GUID. If it is not among them, the import is flagged with error 200.
      /// Two fixed role GUIDs are skipped during the scan.
      /// </summary>
      protected void S351( )
      {
         /* 'VALIDATEEXISTADMIND' Routine */
         returnInSub = false;
         AV158MustCreateAdminRole = true;
         // Plain concatenation, so AV92PackageDirPath must already end with a path separator.
         AV59file_path = AV92PackageDirPath + "Roles.json";
         S171 ();
         if (returnInSub) return;
         S201 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
         // S201 runs before the first pass and at the end of each one; the loop ends once AV114res
         // becomes nonzero or AV54Error is set.
         while ( AV114res == 0 && ! AV54Error )
         {
            S211 ();
            if (returnInSub) return;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV69json)) )
            {
               AV115Role = new SdtRole(context);
               AV115Role.FromJSonString(AV69json, null);
               // GUIDs are trimmed and lowercased before comparing, so case and surrounding spaces
               // do not affect the match.
               if ( ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV115Role.gxTpr_Roleguid)), "ee6c4c2a-909b-4702-8874-3412e3f68c88") != 0 ) && ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV115Role.gxTpr_Roleguid)), "ee6c4c2a-909b-4701-8874-3412e3f68c98") != 0 ) )
               {
                  AV193RoleId = AV115Role.gxTpr_Roleid;
                  S231 ();
                  if (returnInSub) return;
                  // A role counts only when AV66isIn, read right after S231 runs for this role id,
                  // is true and its GUID equals the chosen admin GUID.
                  if ( AV66isIn && ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Lower( AV115Role.gxTpr_Roleguid)), StringUtil.Trim( StringUtil.Lower( AV159AdminRoleGUID))) == 0 ) )
                  {
                     AV158MustCreateAdminRole = false;
                     // Breaking skips the trailing S201, so S181 runs directly after the match.
                     if (true) break;
                  }
               }
            }
            S201 ();
            if (returnInSub) return;
         }
         // S181 runs after the scan whether or not the role was found, unless an earlier routine
         // set returnInSub.
         S181 ();
         if (returnInSub) return;
         if ( AV158MustCreateAdminRole )
         {
            AV54Error = true;
            AV93PrintMessage = "The selected administrator role ('%1') was not found between exported roles.";
            AV93PrintMessage = StringUtil.StringReplace( AV93PrintMessage, "%1", StringUtil.Trim( AV159AdminRoleGUID));
            S161 ();
            if (returnInSub) return;
            // Unlike in S341, the error is recorded through S291 here, so it also lands in
            // AV56Errors.
            AV61GAMErrorMessages = 200;
            AV55ErrorMsg = gxdomaingamerrormessages.getDescription(context,AV61GAMErrorMessages);
            S291 ();
            if (returnInSub) return;
         }
      }

	}
}
