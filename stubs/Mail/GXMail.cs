// Stand-ins for the runtime library's mail objects (GXSMTPSession, GXMailMessage,
// GXMailRecipient), over System.Net.Mail. The message is sent as HTML from the session's sender.
//
// The setting SmtpHostMap (read through Config) sends mail for the servers
// that the repository names to a listener on this machine: "name=host:port" pairs separated by ';',
// for example "smtp.example.com=127.0.0.1:2525". A mapped server is reached without TLS.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using GeneXus.Configuration;

namespace GeneXus.Mail
{
   public class GXMailRecipient
   {
      public string Name { get; set; } = "";
      public string Address { get; set; } = "";
   }

   public class GXMailRecipientCollection : List<GXMailRecipient>
   {
   }

   public class GXMailAttachments : List<string>
   {
   }

   public class GXMailMessage
   {
      public GXMailRecipientCollection To { get; } = new GXMailRecipientCollection();
      public GXMailRecipientCollection CC { get; } = new GXMailRecipientCollection();
      public GXMailRecipientCollection BCC { get; } = new GXMailRecipientCollection();
      public GXMailAttachments Attachments { get; } = new GXMailAttachments();
      public string Subject { get; set; } = "";
      public string HTMLText { get; set; } = "";

      public void Clear( )
      {
         To.Clear();
         CC.Clear();
         BCC.Clear();
         Attachments.Clear();
         Subject = "";
         HTMLText = "";
      }
   }

   /// <summary>
   /// An SMTP session. ErrCode is 0 after a call that worked; 1 for a session without a server,
   /// 2 for a send that failed (ErrDescription tells why).
   /// </summary>
   public class GXSMTPSession
   {
      SmtpClient client;

      public GXSMTPSession( string baseDirectory)
      {
      }

      public string Host { get; set; } = "";
      public int Port { get; set; }
      public short Secure { get; set; }
      public int Timeout { get; set; }
      public short Authentication { get; set; }
      public string UserName { get; set; } = "";
      public string Password { get; set; } = "";
      public GXMailRecipient Sender { get; } = new GXMailRecipient();
      public short ErrCode { get; private set; }
      public string ErrDescription { get; private set; } = "";

      /// <summary>Sets up the client for the server; the connection is made by each Send.</summary>
      public short Login( )
      {
         Logout();
         if (string.IsNullOrWhiteSpace( Host))
            return Result( 1, "No SMTP server is set");
         string host = Host.Trim();
         int port = Port > 0 ? Port : 25;
         bool ssl = Secure == 1;
         foreach (string entry in Config.GetValueOf( "SmtpHostMap").Split( ';'))
         {
            int eq = entry.IndexOf( '=');
            int colon = entry.LastIndexOf( ':');
            if (eq > 0 && colon > eq && string.Equals( entry.Substring( 0, eq).Trim(), host, StringComparison.OrdinalIgnoreCase))
            {
               host = entry.Substring( eq + 1, colon - eq - 1).Trim();
               port = int.Parse( entry.Substring( colon + 1).Trim());
               ssl = false;
            }
         }
         client = new SmtpClient( host, port) { EnableSsl = ssl, DeliveryMethod = SmtpDeliveryMethod.Network };
         if (Timeout > 0)
            client.Timeout = Timeout * 1000;
         if (Authentication == 1)
            client.Credentials = new NetworkCredential( UserName, Password);
         return Result( 0, "");
      }

      public short Send( GXMailMessage message)
      {
         if (client == null)
            return Result( 1, "Not logged in to an SMTP server");
         try
         {
            using (MailMessage mail = new MailMessage())
            {
               mail.From = new MailAddress( Sender.Address, Sender.Name);
               foreach (GXMailRecipient r in message.To)
                  mail.To.Add( new MailAddress( r.Address, r.Name));
               foreach (GXMailRecipient r in message.CC)
                  mail.CC.Add( new MailAddress( r.Address, r.Name));
               foreach (GXMailRecipient r in message.BCC)
                  mail.Bcc.Add( new MailAddress( r.Address, r.Name));
               foreach (string path in message.Attachments)
                  mail.Attachments.Add( new Attachment( path));
               mail.Subject = message.Subject;
               mail.Body = message.HTMLText;
               mail.IsBodyHtml = true;
               client.Send( mail);
            }
            return Result( 0, "");
         }
         catch (Exception e) when (e is SmtpException || e is FormatException || e is ArgumentException || e is System.IO.IOException || e is InvalidOperationException)
         {
            return Result( 2, e.Message);
         }
      }

      public short Logout( )
      {
         if (client != null)
         {
            client.Dispose();
            client = null;
         }
         return 0;
      }

      short Result( short code, string description)
      {
         ErrCode = code;
         ErrDescription = description;
         return code;
      }
   }
}
