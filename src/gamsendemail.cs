/*
 * Sends one notification email over SMTP for a user event, choosing a branch by comparing the
 * send-type string with OTP, ActivateAccount, ChangePassword, RecoverPassword, ChangeEmail or
 * Custom. Callers enter through execute, executeUdp or executeSubmit. Each one copies its
 * arguments into fields, runs initialize to build fresh mail objects and an empty error
 * collection, and then runs executePrivate. executePrivate configures the session from the
 * repository's email settings, logs in, fills %n placeholders in the subject and body, sends to
 * the user's address, logs out, and records any login or send failure as an ErrorSDT. The caller
 * gets the error collection back; an unknown type or a disabled repository flag sends nothing and
 * leaves it empty.
 */
using GeneXus.Application;
using System;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Programs.genexussecuritycommon;
namespace GeneXus.Security.API
{
   /// <summary>
   /// All working values live in fields, so calls on one instance share state. initialize must run
   /// before executePrivate on every run so each send starts with new mail objects and an empty
   /// error collection.
   /// </summary>
   public class gamsendemail : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it builds its own context, loads the data stores and marks the
      /// instance as main. Being main later makes cleanup close that context's connections.
      /// </summary>
      public gamsendemail( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Modern", false);
      }

      /// <summary>
      /// Nested entry point: it reuses the caller's context and leaves IsMain false, so cleanup
      /// does not close connections that belong to the caller.
      /// </summary>
      public gamsendemail( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous run. The errors from this run come back through aP8_Errors, which is empty
      /// when the mail was sent and also when no branch sent anything.
      /// </summary>
      public void execute( SdtCacheRepository aP0_CacheRepository ,
                           string aP1_GAMSendEmailType ,
                           string aP2_OLDUserEmail ,
                           SdtUserSDT aP3_User ,
                           string aP4_MailMessageSubject ,
                           string aP5_MailMessageBody ,
                           string aP6_TextToRepalceSubject ,
                           string aP7_TextToRepalceBody ,
                           out GXBaseCollection<SdtErrorSDT> aP8_Errors )
      {
         this.AV8CacheRepository = aP0_CacheRepository;
         this.AV9GAMSendEmailType = aP1_GAMSendEmailType;
         this.AV21OLDUserEmail = aP2_OLDUserEmail;
         this.AV11User = aP3_User;
         this.AV14MailMessageSubject = aP4_MailMessageSubject;
         this.AV13MailMessageBody = aP5_MailMessageBody;
         this.AV28TextToRepalceSubject = aP6_TextToRepalceSubject;
         this.AV15TextToRepalceBody = aP7_TextToRepalceBody;
         this.AV20Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // initialize rebuilds every working object before executePrivate fills them, including
         // the error collection, so the collection returned below is the one initialize created.
         initialize();
         executePrivate();
         aP8_Errors=this.AV20Errors;
      }

      /// <summary>
      /// Same run as execute, but the error collection is the return value. The out argument lands
      /// in the aP8_Errors field, which ends up holding the same collection as AV20Errors.
      /// </summary>
      public GXBaseCollection<SdtErrorSDT> executeUdp( SdtCacheRepository aP0_CacheRepository ,
                                                       string aP1_GAMSendEmailType ,
                                                       string aP2_OLDUserEmail ,
                                                       SdtUserSDT aP3_User ,
                                                       string aP4_MailMessageSubject ,
                                                       string aP5_MailMessageBody ,
                                                       string aP6_TextToRepalceSubject ,
                                                       string aP7_TextToRepalceBody )
      {
         // aP8_Errors here is the class field, used only to satisfy the out parameter.
         execute(aP0_CacheRepository, aP1_GAMSendEmailType, aP2_OLDUserEmail, aP3_User, aP4_MailMessageSubject, aP5_MailMessageBody, aP6_TextToRepalceSubject, aP7_TextToRepalceBody, out aP8_Errors);
         return AV20Errors ;
      }

      /// <summary>
      /// Prepares a separate instance with the parameterless constructor, so it has its own context
      /// and IsMain set. It then hands that instance to Submit, with executePrivateCatch as the
      /// work to run on it.
      /// </summary>
      public void executeSubmit( SdtCacheRepository aP0_CacheRepository ,
                                 string aP1_GAMSendEmailType ,
                                 string aP2_OLDUserEmail ,
                                 SdtUserSDT aP3_User ,
                                 string aP4_MailMessageSubject ,
                                 string aP5_MailMessageBody ,
                                 string aP6_TextToRepalceSubject ,
                                 string aP7_TextToRepalceBody ,
                                 out GXBaseCollection<SdtErrorSDT> aP8_Errors )
      {
         gamsendemail objgamsendemail;
         objgamsendemail = new gamsendemail();
         objgamsendemail.AV8CacheRepository = aP0_CacheRepository;
         objgamsendemail.AV9GAMSendEmailType = aP1_GAMSendEmailType;
         objgamsendemail.AV21OLDUserEmail = aP2_OLDUserEmail;
         objgamsendemail.AV11User = aP3_User;
         objgamsendemail.AV14MailMessageSubject = aP4_MailMessageSubject;
         objgamsendemail.AV13MailMessageBody = aP5_MailMessageBody;
         objgamsendemail.AV28TextToRepalceSubject = aP6_TextToRepalceSubject;
         objgamsendemail.AV15TextToRepalceBody = aP7_TextToRepalceBody;
         objgamsendemail.AV20Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security") ;
         // The calling context is passed to SetSubmitInitialConfig on the new instance's context
         // before that instance is initialized.
         objgamsendemail.context.SetSubmitInitialConfig(context);
         objgamsendemail.initialize();
         // Submit gets the new instance as its state object. executePrivateCatch casts it back and
         // runs executePrivate on that instance rather than on this one.
         Submit( executePrivateCatch,objgamsendemail);
         aP8_Errors=this.AV20Errors;
      }

      /// <summary>
      /// Wrapper used by Submit. Any exception from executePrivate is written to the event log and
      /// then rethrown with a bare throw, which keeps the original stack trace.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((gamsendemail)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The event log entry carries this fixed source label together with the exception.
            GXUtil.SaveToEventLog("GeneXus 18 U2 - Trunk", e);
            throw;
         }
      }

      /// <summary>
      /// Does the actual send. The session is configured and the message emptied before the type
      /// branch. Each branch logs in before building text and logs out after Send, but only when
      /// login succeeded. Code 460 marks a failed login in any branch. A failed send gives 461 for
      /// OTP, 462 ActivateAccount, 464 ChangePassword, 465 RecoverPassword, 467 ChangeEmail and 470
      /// Custom. Because login failure and send failure are separate paths, at most one error is
      /// added per run.
      /// </summary>
      void executePrivate( )
      {
         // Tracing is on for any positive Enabletracing. The repository id is formatted as a
         // 9-character integer and then trimmed, so an id of 5 prints as "5".
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-==+++GAMSendEmail ====== START ---");
            context.StatusMessage( "GAMTrace-Parm1:"+StringUtil.Trim( StringUtil.Str( (decimal)(AV8CacheRepository.gxTpr_Id), 9, 0))+"");
            context.StatusMessage( "GAMTrace-Parm2:"+StringUtil.Trim( AV9GAMSendEmailType)+"");
            context.StatusMessage( "GAMTrace-Parm3:"+AV21OLDUserEmail+"");
            context.StatusMessage( "GAMTrace-Parm4:"+AV11User.ToJSonString(false, true)+"");
            context.StatusMessage( "GAMTrace-Parm5:"+StringUtil.Trim( AV14MailMessageSubject)+"");
            context.StatusMessage( "GAMTrace-Parm6:"+StringUtil.Trim( AV13MailMessageBody)+"");
            // Parm7 is written only as a mask, and neither replacement text appears anywhere in
            // the trace.
            context.StatusMessage( "GAMTrace-Parm7:********");
         }
         // Settings are copied from the repository's email block and each string is trimmed, so
         // stray spaces in stored host, user or sender values do not reach the session.
         AV12SMTPSession.Host = StringUtil.Trim( AV8CacheRepository.gxTpr_Email.gxTpr_Serverhost);
         // The stored port is cast to int before it is assigned to the session.
         AV12SMTPSession.Port = (int)(AV8CacheRepository.gxTpr_Email.gxTpr_Serverport);
         // Secure and Authentication are only ever set to 1 here. When a flag is false, that
         // setting keeps whatever value the session object created in initialize starts with.
         if ( AV8CacheRepository.gxTpr_Email.gxTpr_Serversecure )
         {
            AV12SMTPSession.Secure = 1;
         }
         AV12SMTPSession.Timeout = AV8CacheRepository.gxTpr_Email.gxTpr_Servertimeout;
         if ( AV8CacheRepository.gxTpr_Email.gxTpr_Serverusesauthentication )
         {
            AV12SMTPSession.Authentication = 1;
         }
         AV12SMTPSession.UserName = StringUtil.Trim( AV8CacheRepository.gxTpr_Email.gxTpr_Serverauthenticationusername);
         // The password is trimmed like the other settings, so leading or trailing spaces stored
         // with it are dropped before login.
         AV12SMTPSession.Password = StringUtil.Trim( AV8CacheRepository.gxTpr_Email.gxTpr_Serverauthenticationuserpassword);
         AV12SMTPSession.Sender.Address = StringUtil.Trim( AV8CacheRepository.gxTpr_Email.gxTpr_Serversenderaddress);
         AV12SMTPSession.Sender.Name = StringUtil.Trim( AV8CacheRepository.gxTpr_Email.gxTpr_Serversendername);
         // The message starts each run with no recipients, copies or attachments. Each branch then
         // adds only its own To entry, plus the CC entry in ChangeEmail.
         AV10MailMessage.Clear();
         AV10MailMessage.To.Clear();
         AV10MailMessage.BCC.Clear();
         AV10MailMessage.CC.Clear();
         AV10MailMessage.Attachments.Clear();
         // Types are matched with StrCmp against fixed names. A type that matches none of them
         // falls through every branch, sends nothing, adds no error and still reaches cleanup.
         if ( StringUtil.StrCmp(AV9GAMSendEmailType, "OTP") == 0 )
         {
            // Success is judged by the session's ErrCode, not by the value Login returns into
            // AV18OK.
            AV18OK = AV12SMTPSession.Login();
            if ( AV12SMTPSession.ErrCode == 0 )
            {
               // OTP takes its subject from the caller, not from the repository, and no repository
               // flag gates it.
               AV26SubjectMessage = StringUtil.Trim( AV14MailMessageSubject);
               AV16PosCode = (short)(StringUtil.StringSearch( AV26SubjectMessage, "%1", 1));
               // %1 in the subject is filled only when it is present and the replacement is
               // non-blank after right-trimming. With an empty replacement, a subject of "Code %1"
               // is sent as "Code %1".
               if ( ( AV16PosCode > 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV28TextToRepalceSubject)) )
               {
                  AV26SubjectMessage = StringUtil.Format( AV26SubjectMessage, AV28TextToRepalceSubject, "", "", "", "", "", "", "", "");
               }
               // Body rules here: if %2 is present, the text goes into %2 and %1 becomes empty,
               // whether or not %1 exists; otherwise, if %1 is present, the text goes into %1. For
               // example, with text 4821, "Hi %1, code %2" becomes "Hi , code 4821" and "Code: %1"
               // becomes "Code: 4821".
               AV29BodyMessage = StringUtil.Trim( AV13MailMessageBody);
               AV16PosCode = (short)(StringUtil.StringSearch( AV29BodyMessage, "%1", 1));
               if ( AV16PosCode > 0 )
               {
                  AV22PosCode2 = (short)(StringUtil.StringSearch( AV29BodyMessage, "%2", 1));
                  if ( AV22PosCode2 > 0 )
                  {
                     AV29BodyMessage = StringUtil.Format( AV29BodyMessage, "", AV15TextToRepalceBody, "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV29BodyMessage = StringUtil.Format( AV29BodyMessage, AV15TextToRepalceBody, "", "", "", "", "", "", "", "");
                  }
               }
               else
               {
                  AV22PosCode2 = (short)(StringUtil.StringSearch( AV29BodyMessage, "%2", 1));
                  if ( AV22PosCode2 > 0 )
                  {
                     AV29BodyMessage = StringUtil.Format( AV29BodyMessage, "", AV15TextToRepalceBody, "", "", "", "", "", "", "");
                  }
                  else
                  {
                     // With no placeholder at all, the replacement text still reaches the mail,
                     // placed after two line breaks below the trimmed body.
                     AV29BodyMessage = AV29BodyMessage + StringUtil.NewLine( ) + StringUtil.NewLine( ) + AV15TextToRepalceBody;
                  }
               }
               // The address is the user's current email, trimmed.
               AV25MailRecipient.Address = StringUtil.Trim( AV11User.gxTpr_Email);
               // The display name is the trimmed first and last name joined by one space. If both
               // are blank, the name is a single space.
               AV25MailRecipient.Name = StringUtil.Format( "%1 %2", StringUtil.Trim( AV11User.gxTpr_Firstname), StringUtil.Trim( AV11User.gxTpr_Lastname), "", "", "", "", "", "", "");
               AV10MailMessage.To.Add(AV25MailRecipient);
               AV10MailMessage.Subject = AV26SubjectMessage;
               // The finished body is always assigned as HTMLText; no plain-text body is set in
               // this procedure.
               AV10MailMessage.HTMLText = AV29BodyMessage;
               AV12SMTPSession.Send(AV10MailMessage);
               // A send failure shows only through ErrCode after Send. The stored message comes
               // from gxdomaingamerrormessages for the code, with the user's email as %1.
               if ( AV12SMTPSession.ErrCode != 0 )
               {
                  AV19Error = new SdtErrorSDT(context);
                  AV19Error.gxTpr_Code = 461;
                  AV19Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV19Error.gxTpr_Code), AV11User.gxTpr_Email, "", "", "", "", "", "", "", "");
                  AV20Errors.Add(AV19Error, 0);
                  // The SMTP description and code go only to the status log, not into the
                  // ErrorSDT. The code is left-trimmed to at most 4 digits, so 535 is logged as
                  // "(535)".
                  context.StatusMessage( StringUtil.Format( "GAMTrace-GAMSendEmail Error sending OTP Code to email %1: %2 (%3)", AV11User.gxTpr_Email, AV12SMTPSession.ErrDescription, StringUtil.LTrimStr( (decimal)(AV12SMTPSession.ErrCode), 4, 0), "", "", "", "", "", ""));
               }
               // Logout runs after Send whether or not the send failed. It is skipped entirely
               // when Login failed.
               AV12SMTPSession.Logout();
            }
            else
            {
               // In every branch a login failure gives code 460 and the same message form with the
               // user's email. Nothing is sent.
               AV19Error = new SdtErrorSDT(context);
               AV19Error.gxTpr_Code = 460;
               AV19Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV19Error.gxTpr_Code), AV11User.gxTpr_Email, "", "", "", "", "", "", "", "");
               AV20Errors.Add(AV19Error, 0);
               context.StatusMessage( StringUtil.Format( "GAMTrace-GAMSendEmail Error sending OTP Code to email %1: %2 (%3)", AV11User.gxTpr_Email, AV12SMTPSession.ErrDescription, StringUtil.LTrimStr( (decimal)(AV12SMTPSession.ErrCode), 4, 0), "", "", "", "", "", ""));
            }
         }
         else if ( StringUtil.StrCmp(AV9GAMSendEmailType, "ActivateAccount") == 0 )
         {
            // ActivateAccount sends only when the repository enables it; when disabled, the run
            // ends with no mail and no error. The subject comes from the repository, not the
            // caller.
            if ( AV8CacheRepository.gxTpr_Email.gxTpr_Sendemailwhenuseractivateaccount )
            {
               AV18OK = AV12SMTPSession.Login();
               if ( AV12SMTPSession.ErrCode == 0 )
               {
                  AV26SubjectMessage = StringUtil.Trim( AV8CacheRepository.gxTpr_Email.gxTpr_Subjectwhenuseractivateaccount);
                  AV16PosCode = (short)(StringUtil.StringSearch( AV26SubjectMessage, "%1", 1));
                  if ( ( AV16PosCode > 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV28TextToRepalceSubject)) )
                  {
                     AV26SubjectMessage = StringUtil.Format( AV26SubjectMessage, AV28TextToRepalceSubject, "", "", "", "", "", "", "", "");
                  }
                  AV29BodyMessage = StringUtil.Trim( AV13MailMessageBody);
                  // This branch searches only for %2. With %2, the text goes there and %1 is
                  // emptied. Without %2, the text is appended after two line breaks, even when the
                  // body contains %1, which then stays as written.
                  AV16PosCode = (short)(StringUtil.StringSearch( AV29BodyMessage, "%2", 1));
                  if ( AV16PosCode > 0 )
                  {
                     AV29BodyMessage = StringUtil.Format( AV29BodyMessage, "", AV15TextToRepalceBody, "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV22PosCode2 = (short)(StringUtil.StringSearch( AV29BodyMessage, "%2", 1));
                     if ( AV22PosCode2 > 0 )
                     {
                        AV29BodyMessage = StringUtil.Format( AV29BodyMessage, "", AV15TextToRepalceBody, "", "", "", "", "", "", "");
                     }
                     else
                     {
                        AV29BodyMessage = AV29BodyMessage + StringUtil.NewLine( ) + StringUtil.NewLine( ) + AV15TextToRepalceBody;
                     }
                  }
                  AV25MailRecipient.Address = StringUtil.Trim( AV11User.gxTpr_Email);
                  AV25MailRecipient.Name = StringUtil.Format( "%1 %2", StringUtil.Trim( AV11User.gxTpr_Firstname), StringUtil.Trim( AV11User.gxTpr_Lastname), "", "", "", "", "", "", "");
                  AV10MailMessage.To.Add(AV25MailRecipient);
                  AV10MailMessage.Subject = AV26SubjectMessage;
                  AV10MailMessage.HTMLText = AV29BodyMessage;
                  AV12SMTPSession.Send(AV10MailMessage);
                  if ( AV12SMTPSession.ErrCode != 0 )
                  {
                     AV19Error = new SdtErrorSDT(context);
                     AV19Error.gxTpr_Code = 462;
                     AV19Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV19Error.gxTpr_Code), AV11User.gxTpr_Email, "", "", "", "", "", "", "", "");
                     AV20Errors.Add(AV19Error, 0);
                     context.StatusMessage( StringUtil.Format( "GAMTrace-GAMSendEmail Error sending Activarion Key to email %1: %2 (%3)", AV11User.gxTpr_Email, AV12SMTPSession.ErrDescription, StringUtil.LTrimStr( (decimal)(AV12SMTPSession.ErrCode), 4, 0), "", "", "", "", "", ""));
                  }
                  AV12SMTPSession.Logout();
               }
               else
               {
                  AV19Error = new SdtErrorSDT(context);
                  AV19Error.gxTpr_Code = 460;
                  AV19Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV19Error.gxTpr_Code), AV11User.gxTpr_Email, "", "", "", "", "", "", "", "");
                  AV20Errors.Add(AV19Error, 0);
                  context.StatusMessage( StringUtil.Format( "GAMTrace-GAMSendEmail Error sending Activarion Key to email %1: %2 (%3)", AV11User.gxTpr_Email, AV12SMTPSession.ErrDescription, StringUtil.LTrimStr( (decimal)(AV12SMTPSession.ErrCode), 4, 0), "", "", "", "", "", ""));
               }
            }
         }
         else if ( StringUtil.StrCmp(AV9GAMSendEmailType, "ChangePassword") == 0 )
         {
            // ChangePassword is gated by its own repository flag and takes its subject from the
            // repository.
            if ( AV8CacheRepository.gxTpr_Email.gxTpr_Sendemailwhenuserchangepassword )
            {
               AV18OK = AV12SMTPSession.Login();
               if ( AV12SMTPSession.ErrCode == 0 )
               {
                  AV26SubjectMessage = StringUtil.Trim( AV8CacheRepository.gxTpr_Email.gxTpr_Subjectwhenuserchangepassword);
                  AV16PosCode = (short)(StringUtil.StringSearch( AV26SubjectMessage, "%1", 1));
                  if ( ( AV16PosCode > 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV28TextToRepalceSubject)) )
                  {
                     AV26SubjectMessage = StringUtil.Format( AV26SubjectMessage, AV28TextToRepalceSubject, "", "", "", "", "", "", "", "");
                  }
                  // The body is only trimmed. TextToReplaceBody is not used in this branch, so any
                  // placeholder in the body reaches the mail unchanged.
                  AV29BodyMessage = StringUtil.Trim( AV13MailMessageBody);
                  AV25MailRecipient.Address = StringUtil.Trim( AV11User.gxTpr_Email);
                  AV25MailRecipient.Name = StringUtil.Format( "%1 %2", StringUtil.Trim( AV11User.gxTpr_Firstname), StringUtil.Trim( AV11User.gxTpr_Lastname), "", "", "", "", "", "", "");
                  AV10MailMessage.To.Add(AV25MailRecipient);
                  AV10MailMessage.Subject = AV26SubjectMessage;
                  AV10MailMessage.HTMLText = AV29BodyMessage;
                  AV12SMTPSession.Send(AV10MailMessage);
                  if ( AV12SMTPSession.ErrCode != 0 )
                  {
                     AV19Error = new SdtErrorSDT(context);
                     AV19Error.gxTpr_Code = 464;
                     AV19Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV19Error.gxTpr_Code), AV11User.gxTpr_Email, "", "", "", "", "", "", "", "");
                     AV20Errors.Add(AV19Error, 0);
                     context.StatusMessage( StringUtil.Format( "GAMTrace-GAMSendEmail Error sending Change Password to email %1: %2 (%3)", AV11User.gxTpr_Email, AV12SMTPSession.ErrDescription, StringUtil.LTrimStr( (decimal)(AV12SMTPSession.ErrCode), 4, 0), "", "", "", "", "", ""));
                  }
                  AV12SMTPSession.Logout();
               }
               else
               {
                  AV19Error = new SdtErrorSDT(context);
                  AV19Error.gxTpr_Code = 460;
                  AV19Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV19Error.gxTpr_Code), AV11User.gxTpr_Email, "", "", "", "", "", "", "", "");
                  AV20Errors.Add(AV19Error, 0);
                  context.StatusMessage( StringUtil.Format( "GAMTrace-GAMSendEmail Error sending Change Password to email %1: %2 (%3)", AV11User.gxTpr_Email, AV12SMTPSession.ErrDescription, StringUtil.LTrimStr( (decimal)(AV12SMTPSession.ErrCode), 4, 0), "", "", "", "", "", ""));
               }
            }
         }
         else if ( StringUtil.StrCmp(AV9GAMSendEmailType, "RecoverPassword") == 0 )
         {
            // RecoverPassword is gated by its own repository flag and uses the repository subject.
            // Its body rules match those of OTP and Custom.
            if ( AV8CacheRepository.gxTpr_Email.gxTpr_Sendemailtorecoveruserpassword )
            {
               AV18OK = AV12SMTPSession.Login();
               if ( AV12SMTPSession.ErrCode == 0 )
               {
                  AV26SubjectMessage = StringUtil.Trim( AV8CacheRepository.gxTpr_Email.gxTpr_Subjecttorecoveruserpassword);
                  AV16PosCode = (short)(StringUtil.StringSearch( AV26SubjectMessage, "%1", 1));
                  if ( ( AV16PosCode > 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV28TextToRepalceSubject)) )
                  {
                     AV26SubjectMessage = StringUtil.Format( AV26SubjectMessage, AV28TextToRepalceSubject, "", "", "", "", "", "", "", "");
                  }
                  AV29BodyMessage = StringUtil.Trim( AV13MailMessageBody);
                  AV16PosCode = (short)(StringUtil.StringSearch( AV29BodyMessage, "%1", 1));
                  if ( AV16PosCode > 0 )
                  {
                     AV22PosCode2 = (short)(StringUtil.StringSearch( AV29BodyMessage, "%2", 1));
                     if ( AV22PosCode2 > 0 )
                     {
                        AV29BodyMessage = StringUtil.Format( AV29BodyMessage, "", AV15TextToRepalceBody, "", "", "", "", "", "", "");
                     }
                     else
                     {
                        AV29BodyMessage = StringUtil.Format( AV29BodyMessage, AV15TextToRepalceBody, "", "", "", "", "", "", "", "");
                     }
                  }
                  else
                  {
                     AV22PosCode2 = (short)(StringUtil.StringSearch( AV29BodyMessage, "%2", 1));
                     if ( AV22PosCode2 > 0 )
                     {
                        AV29BodyMessage = StringUtil.Format( AV29BodyMessage, "", AV15TextToRepalceBody, "", "", "", "", "", "", "");
                     }
                     else
                     {
                        AV29BodyMessage = AV29BodyMessage + StringUtil.NewLine( ) + StringUtil.NewLine( ) + AV15TextToRepalceBody;
                     }
                  }
                  AV25MailRecipient.Address = StringUtil.Trim( AV11User.gxTpr_Email);
                  AV25MailRecipient.Name = StringUtil.Format( "%1 %2", StringUtil.Trim( AV11User.gxTpr_Firstname), StringUtil.Trim( AV11User.gxTpr_Lastname), "", "", "", "", "", "", "");
                  AV10MailMessage.To.Add(AV25MailRecipient);
                  AV10MailMessage.Subject = AV26SubjectMessage;
                  AV10MailMessage.HTMLText = AV29BodyMessage;
                  AV12SMTPSession.Send(AV10MailMessage);
                  if ( AV12SMTPSession.ErrCode != 0 )
                  {
                     AV19Error = new SdtErrorSDT(context);
                     AV19Error.gxTpr_Code = 465;
                     AV19Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV19Error.gxTpr_Code), AV11User.gxTpr_Email, "", "", "", "", "", "", "", "");
                     AV20Errors.Add(AV19Error, 0);
                     context.StatusMessage( StringUtil.Format( "GAMTrace-GAMSendEmail Error sending Recover Password to email %1: %2 (%3)", AV11User.gxTpr_Email, AV12SMTPSession.ErrDescription, StringUtil.LTrimStr( (decimal)(AV12SMTPSession.ErrCode), 4, 0), "", "", "", "", "", ""));
                  }
                  AV12SMTPSession.Logout();
               }
               else
               {
                  AV19Error = new SdtErrorSDT(context);
                  AV19Error.gxTpr_Code = 460;
                  AV19Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV19Error.gxTpr_Code), AV11User.gxTpr_Email, "", "", "", "", "", "", "", "");
                  AV20Errors.Add(AV19Error, 0);
                  context.StatusMessage( StringUtil.Format( "GAMTrace-GAMSendEmail Error sending Recover Password to email %1: %2 (%3)", AV11User.gxTpr_Email, AV12SMTPSession.ErrDescription, StringUtil.LTrimStr( (decimal)(AV12SMTPSession.ErrCode), 4, 0), "", "", "", "", "", ""));
               }
            }
         }
         else if ( StringUtil.StrCmp(AV9GAMSendEmailType, "ChangeEmail") == 0 )
         {
            // ChangeEmail is gated by its own repository flag and is the only branch that also
            // mails the previous address, as CC.
            if ( AV8CacheRepository.gxTpr_Email.gxTpr_Sendemailwhenuserchangeemail )
            {
               AV18OK = AV12SMTPSession.Login();
               if ( AV12SMTPSession.ErrCode == 0 )
               {
                  AV26SubjectMessage = StringUtil.Trim( AV8CacheRepository.gxTpr_Email.gxTpr_Subjectwhenuserchangeemail);
                  AV16PosCode = (short)(StringUtil.StringSearch( AV26SubjectMessage, "%1", 1));
                  if ( ( AV16PosCode > 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV28TextToRepalceSubject)) )
                  {
                     AV26SubjectMessage = StringUtil.Format( AV26SubjectMessage, AV28TextToRepalceSubject, "", "", "", "", "", "", "", "");
                  }
                  AV29BodyMessage = StringUtil.Trim( AV13MailMessageBody);
                  // Here the body rules also carry the old address. With %2 and %3: %1 is emptied,
                  // %2 gets the old address and %3 the text. With %2 only: %1 gets the old address
                  // and %2 the text. Without %2: the text fills %1 or is appended. Example: "From
                  // %1 to %2" with old value OLD and text NEW becomes "From OLD to NEW".
                  AV22PosCode2 = (short)(StringUtil.StringSearch( AV29BodyMessage, "%2", 1));
                  if ( AV22PosCode2 > 0 )
                  {
                     AV30PosCode3 = (short)(StringUtil.StringSearch( AV29BodyMessage, "%3", 1));
                     if ( AV30PosCode3 > 0 )
                     {
                        AV29BodyMessage = StringUtil.Format( AV29BodyMessage, "", AV21OLDUserEmail, AV15TextToRepalceBody, "", "", "", "", "", "");
                     }
                     else
                     {
                        AV29BodyMessage = StringUtil.Format( AV29BodyMessage, AV21OLDUserEmail, AV15TextToRepalceBody, "", "", "", "", "", "", "");
                     }
                  }
                  else
                  {
                     AV16PosCode = (short)(StringUtil.StringSearch( AV29BodyMessage, "%1", 1));
                     if ( AV16PosCode > 0 )
                     {
                        AV29BodyMessage = StringUtil.Format( AV29BodyMessage, AV15TextToRepalceBody, "", "", "", "", "", "", "", "");
                     }
                     else
                     {
                        AV29BodyMessage = AV29BodyMessage + StringUtil.NewLine( ) + StringUtil.NewLine( ) + AV15TextToRepalceBody;
                     }
                  }
                  AV25MailRecipient.Address = StringUtil.Trim( AV11User.gxTpr_Email);
                  AV25MailRecipient.Name = StringUtil.Format( "%1 %2", StringUtil.Trim( AV11User.gxTpr_Firstname), StringUtil.Trim( AV11User.gxTpr_Lastname), "", "", "", "", "", "", "");
                  AV10MailMessage.To.Add(AV25MailRecipient);
                  // The CC entry is the trimmed previous address, shown under the user's current
                  // first and last name.
                  AV27MailRecipientCC.Address = StringUtil.Trim( AV21OLDUserEmail);
                  AV27MailRecipientCC.Name = StringUtil.Format( "%1 %2", StringUtil.Trim( AV11User.gxTpr_Firstname), StringUtil.Trim( AV11User.gxTpr_Lastname), "", "", "", "", "", "", "");
                  AV10MailMessage.CC.Add(AV27MailRecipientCC);
                  AV10MailMessage.Subject = AV26SubjectMessage;
                  AV10MailMessage.HTMLText = AV29BodyMessage;
                  AV12SMTPSession.Send(AV10MailMessage);
                  if ( AV12SMTPSession.ErrCode != 0 )
                  {
                     // This error names two values: the old value as %1, and as %2 either the
                     // user's email (when gamisemailregexp accepts the old value) or the user's
                     // name.
                     if ( new gamisemailregexp(context ).executeUdp( AV21OLDUserEmail) )
                     {
                        AV24NewUserValue = AV11User.gxTpr_Email;
                     }
                     else
                     {
                        AV24NewUserValue = AV11User.gxTpr_Name;
                     }
                     AV19Error = new SdtErrorSDT(context);
                     AV19Error.gxTpr_Code = 467;
                     AV19Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV19Error.gxTpr_Code), AV21OLDUserEmail, AV24NewUserValue, "", "", "", "", "", "", "");
                     AV20Errors.Add(AV19Error, 0);
                     context.StatusMessage( StringUtil.Format( "GAMTrace-GAMSendEmail Error sending Change Login to email %1: %2 (%3)", AV11User.gxTpr_Email, AV12SMTPSession.ErrDescription, StringUtil.LTrimStr( (decimal)(AV12SMTPSession.ErrCode), 4, 0), "", "", "", "", "", ""));
                  }
                  AV12SMTPSession.Logout();
               }
               else
               {
                  AV19Error = new SdtErrorSDT(context);
                  AV19Error.gxTpr_Code = 460;
                  AV19Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV19Error.gxTpr_Code), AV11User.gxTpr_Email, "", "", "", "", "", "", "", "");
                  AV20Errors.Add(AV19Error, 0);
                  context.StatusMessage( StringUtil.Format( "GAMTrace-GAMSendEmail Error sending Change Login to email %1: %2 (%3)", AV11User.gxTpr_Email, AV12SMTPSession.ErrDescription, StringUtil.LTrimStr( (decimal)(AV12SMTPSession.ErrCode), 4, 0), "", "", "", "", "", ""));
               }
            }
         }
         else if ( StringUtil.StrCmp(AV9GAMSendEmailType, "Custom") == 0 )
         {
            AV18OK = AV12SMTPSession.Login();
            if ( AV12SMTPSession.ErrCode == 0 )
            {
               // Like OTP, Custom always tries to send, uses the caller's subject and applies the
               // same body placeholder rules.
               AV26SubjectMessage = StringUtil.Trim( AV14MailMessageSubject);
               AV16PosCode = (short)(StringUtil.StringSearch( AV26SubjectMessage, "%1", 1));
               if ( ( AV16PosCode > 0 ) && ! String.IsNullOrEmpty(StringUtil.RTrim( AV28TextToRepalceSubject)) )
               {
                  AV26SubjectMessage = StringUtil.Format( AV26SubjectMessage, AV28TextToRepalceSubject, "", "", "", "", "", "", "", "");
               }
               AV29BodyMessage = StringUtil.Trim( AV13MailMessageBody);
               AV16PosCode = (short)(StringUtil.StringSearch( AV29BodyMessage, "%1", 1));
               if ( AV16PosCode > 0 )
               {
                  AV22PosCode2 = (short)(StringUtil.StringSearch( AV29BodyMessage, "%2", 1));
                  if ( AV22PosCode2 > 0 )
                  {
                     AV29BodyMessage = StringUtil.Format( AV29BodyMessage, "", AV15TextToRepalceBody, "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV29BodyMessage = StringUtil.Format( AV29BodyMessage, AV15TextToRepalceBody, "", "", "", "", "", "", "", "");
                  }
               }
               else
               {
                  AV22PosCode2 = (short)(StringUtil.StringSearch( AV29BodyMessage, "%2", 1));
                  if ( AV22PosCode2 > 0 )
                  {
                     AV29BodyMessage = StringUtil.Format( AV29BodyMessage, "", AV15TextToRepalceBody, "", "", "", "", "", "", "");
                  }
                  else
                  {
                     AV29BodyMessage = AV29BodyMessage + StringUtil.NewLine( ) + StringUtil.NewLine( ) + AV15TextToRepalceBody;
                  }
               }
               AV25MailRecipient.Address = StringUtil.Trim( AV11User.gxTpr_Email);
               AV25MailRecipient.Name = StringUtil.Format( "%1 %2", StringUtil.Trim( AV11User.gxTpr_Firstname), StringUtil.Trim( AV11User.gxTpr_Lastname), "", "", "", "", "", "", "");
               AV10MailMessage.To.Add(AV25MailRecipient);
               AV10MailMessage.Subject = AV26SubjectMessage;
               AV10MailMessage.HTMLText = AV29BodyMessage;
               AV12SMTPSession.Send(AV10MailMessage);
               if ( AV12SMTPSession.ErrCode != 0 )
               {
                  AV19Error = new SdtErrorSDT(context);
                  AV19Error.gxTpr_Code = 470;
                  AV19Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV19Error.gxTpr_Code), AV11User.gxTpr_Email, "", "", "", "", "", "", "", "");
                  AV20Errors.Add(AV19Error, 0);
                  context.StatusMessage( StringUtil.Format( "GAMTrace-GAMSendEmail Error sending Custom email %1: %2 (%3)", AV11User.gxTpr_Email, AV12SMTPSession.ErrDescription, StringUtil.LTrimStr( (decimal)(AV12SMTPSession.ErrCode), 4, 0), "", "", "", "", "", ""));
               }
               AV12SMTPSession.Logout();
            }
            else
            {
               AV19Error = new SdtErrorSDT(context);
               AV19Error.gxTpr_Code = 460;
               AV19Error.gxTpr_Message = StringUtil.Format( gxdomaingamerrormessages.getDescription(context,AV19Error.gxTpr_Code), AV11User.gxTpr_Email, "", "", "", "", "", "", "", "");
               AV20Errors.Add(AV19Error, 0);
               context.StatusMessage( StringUtil.Format( "GAMTrace-GAMSendEmail Error sending Custom email %1: %2 (%3)", AV11User.gxTpr_Email, AV12SMTPSession.ErrDescription, StringUtil.LTrimStr( (decimal)(AV12SMTPSession.ErrCode), 4, 0), "", "", "", "", "", ""));
            }
         }
         // The error collection is dumped as JSON only when tracing is on. The per-branch failure
         // lines above reach the status log regardless of tracing.
         if ( AV8CacheRepository.gxTpr_Enabletracing > 0 )
         {
            context.StatusMessage( "GAMTrace-&Errors:"+AV20Errors.ToJSonString(false)+"");
            context.StatusMessage( "GAMTrace-==++-GAMSendEmail ====== END !!!");
         }
         // cleanup runs only when executePrivate finishes normally. An exception skips it; under
         // executeSubmit, executePrivateCatch logs the exception and rethrows it.
         cleanup();
      }

      /// <summary>
      /// Closes the context's connections only for a main instance, then calls ExitApp. A nested
      /// instance leaves its caller's connections open.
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

      /// <summary>
      /// Has nothing to release, since this procedure opens no cursors.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Builds new working objects for the run: an SMTP session rooted at the context's physical
      /// path, an empty message, recipients, an error holder and an empty error collection. It also
      /// resets Gx_err to 0. It leaves the input fields alone, which matters because both execute
      /// and executeSubmit set those fields before calling it.
      /// </summary>
      public override void initialize( )
      {
         AV20Errors = new GXBaseCollection<SdtErrorSDT>( context, "ErrorSDT", "genexus.security");
         AV12SMTPSession = new GeneXus.Mail.GXSMTPSession( context.GetPhysicalPath());
         AV10MailMessage = new GXMailMessage();
         AV26SubjectMessage = "";
         AV29BodyMessage = "";
         AV25MailRecipient = new GXMailRecipient();
         AV19Error = new SdtErrorSDT(context);
         AV27MailRecipientCC = new GXMailRecipient();
         AV24NewUserValue = "";
         context.Gx_err = 0;
      }

      private short AV18OK ;
      /// <summary>
      /// These positions hold StringSearch results counted from 1, with 0 meaning the placeholder
      /// is absent. Only whether a value is positive affects the branch taken.
      /// </summary>
      private short AV16PosCode ;
      private short AV22PosCode2 ;
      private short AV30PosCode3 ;
      private string AV9GAMSendEmailType ;
      private string AV14MailMessageSubject ;
      private string AV21OLDUserEmail ;
      private string AV13MailMessageBody ;
      private string AV28TextToRepalceSubject ;
      private string AV15TextToRepalceBody ;
      private string AV26SubjectMessage ;
      private string AV29BodyMessage ;
      private string AV24NewUserValue ;
      /// <summary>
      /// Target of executeUdp's out argument; after a run it refers to the same collection as
      /// AV20Errors.
      /// </summary>
      private GXBaseCollection<SdtErrorSDT> aP8_Errors ;
      private GXMailMessage AV10MailMessage ;
      private GXMailRecipient AV25MailRecipient ;
      private GXMailRecipient AV27MailRecipientCC ;
      /// <summary>
      /// Recreated by initialize on every run. Its ErrCode after Login and after Send is the only
      /// signal the branches use to tell success from failure.
      /// </summary>
      private GeneXus.Mail.GXSMTPSession AV12SMTPSession ;
      private GXBaseCollection<SdtErrorSDT> AV20Errors ;
      private SdtCacheRepository AV8CacheRepository ;
      private SdtUserSDT AV11User ;
      private SdtErrorSDT AV19Error ;
   }

}
