/*
 * Receives mail that the code under test sends over SMTP and keeps it for the test to read. The
 * constructor starts listening, arms a one-shot timer that calls Dispose, and starts a background
 * thread that accepts connections and runs Serve for each client on its own background thread.
 * Serve answers the SMTP dialogue line by line, builds a Message from MAIL, RCPT and DATA, decodes
 * it with Parse, and adds it to the shared list under that list's lock, pulsing any waiters.
 * Received waits on the same lock until enough messages arrive or time runs out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace Security.Tests
{
   /// <summary>A plain SMTP server on 127.0.0.1 (a free port) that records the messages it receives.
   /// It takes at most MaxMessages messages of at most MaxBytes each, and stops by itself after
   /// Lifetime or when disposed.</summary>
   public sealed class SmtpListener : IDisposable
   {
      /// <summary>
      /// One mail as received: the envelope sender and recipients from MAIL and RCPT, the raw
      /// header block, and the decoded subject and body.
      /// </summary>
      public sealed class Message
      {
         public string From = "";
         public readonly List<string> Recipients = new List<string>();
         public string Headers = "";
         public string Subject = "";
         public string Body = "";
      }

      const int MaxMessages = 20;
      /// <summary>
      /// 1 &lt;&lt; 20 is 1,048,576 characters; the check runs before each line is appended, so the
      /// stored data can pass it by one line.
      /// </summary>
      const int MaxBytes = 1 << 20;
      static readonly TimeSpan Lifetime = TimeSpan.FromMinutes( 2);

      /// <summary>
      /// Port 0 lets the system pick a free port, read back afterwards through Port.
      /// </summary>
      readonly TcpListener listener = new TcpListener( IPAddress.Loopback, 0);
      readonly List<Message> messages = new List<Message>();
      readonly Timer stopTimer;

      public SmtpListener( )
      {
         listener.Start();
         // Due once after Lifetime with an infinite period, so the timer calls Dispose at most
         // once, on a thread pool thread.
         stopTimer = new Timer( _ => Dispose(), null, Lifetime, Timeout.InfiniteTimeSpan);
         new Thread( Accept) { IsBackground = true }.Start();
      }

      public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

      /// <summary>Waits up to the given time for the count of messages, then gives what arrived.</summary>
      public List<Message> Received( int count = 1, int waitMs = 10000)
      {
         lock (messages)
         {
            DateTime end = DateTime.UtcNow.AddMilliseconds( waitMs);
            // Monitor.Wait releases the lock so Serve can add messages, and wakes on PulseAll or
            // every 100 ms to recheck the deadline; with count 2 and one message stored, it loops
            // until a second arrives or waitMs passes.
            while (messages.Count < count && DateTime.UtcNow < end)
               Monitor.Wait( messages, 100);
            // A copy, so the caller can enumerate it while server threads keep adding.
            return new List<Message>( messages);
         }
      }

      public void Dispose( )
      {
         stopTimer.Dispose();
         // Stopping the listener makes the blocking AcceptTcpClient in Accept throw, which ends
         // that thread; clients already being served go on until they quit or time out.
         listener.Stop();
      }

      void Accept( )
      {
         try
         {
            // The loop ends only through one of the exceptions caught below.
            while (true)
            {
               TcpClient client = listener.AcceptTcpClient();
               new Thread( () => Serve( client)) { IsBackground = true }.Start();
            }
         }
         catch (Exception e) when (e is SocketException || e is ObjectDisposedException || e is InvalidOperationException)
         {
         }
      }

      void Serve( TcpClient client)
      {
         using (client)
         {
            try
            {
               // A client silent for 10 s makes ReadLine throw an IOException, caught below, which
               // ends this thread.
               client.ReceiveTimeout = 10000;
               NetworkStream stream = client.GetStream();
               StreamReader reader = new StreamReader( stream, Encoding.ASCII);
               // SMTP lines end in CRLF, and AutoFlush sends each reply at once, since the client
               // waits for it before its next command.
               StreamWriter writer = new StreamWriter( stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
               writer.WriteLine( "220 localhost test listener");
               Message current = new Message();
               string line;
               while ((line = reader.ReadLine()) != null)
               {
                  // The verb is the first four characters, upper-cased, so "mail FROM:<a@b>" gives
                  // "MAIL"; shorter lines are compared whole.
                  string verb = line.Length >= 4 ? line.Substring( 0, 4).ToUpperInvariant() : line.ToUpperInvariant();
                  if (verb == "EHLO" || verb == "HELO")
                     writer.WriteLine( "250 localhost");
                  else if (verb == "MAIL")
                  {
                     // MAIL starts a new message, dropping the recipients of any unfinished one.
                     current = new Message { From = Address( line) };
                     writer.WriteLine( "250 OK");
                  }
                  else if (verb == "RCPT")
                  {
                     current.Recipients.Add( Address( line));
                     writer.WriteLine( "250 OK");
                  }
                  else if (verb == "DATA")
                  {
                     writer.WriteLine( "354 End data with <CR><LF>.<CR><LF>");
                     StringBuilder data = new StringBuilder();
                     // Data ends at a line holding a single dot; the sender doubles a leading dot
                     // on other lines, so one is removed.
                     while ((line = reader.ReadLine()) != null && line != ".")
                     {
                        if (data.Length < MaxBytes)
                           data.Append( line.StartsWith( "..") ? line.Substring( 1) : line).Append( "\r\n");
                     }
                     Parse( current, data.ToString());
                     lock (messages)
                     {
                        // Past MaxMessages a message is dropped but still acknowledged, and
                        // waiters are still pulsed.
                        if (messages.Count < MaxMessages)
                           messages.Add( current);
                        Monitor.PulseAll( messages);
                     }
                     writer.WriteLine( "250 OK");
                  }
                  else if (verb == "QUIT")
                  {
                     writer.WriteLine( "221 Bye");
                     break;
                  }
                  else if (verb == "RSET" || verb == "NOOP")
                     writer.WriteLine( "250 OK");
                  else
                     writer.WriteLine( "502 Command not implemented");
               }
            }
            catch (IOException)
            {
            }
         }
      }

      static string Address( string line)
      {
         Match m = Regex.Match( line, "<([^>]*)>");
         return m.Success ? m.Groups[1].Value : line.Substring( line.IndexOf( ':') + 1).Trim();
      }

      /// <summary>Splits the headers from the body and decodes the subject and the body (base64 or
      /// quoted-printable) as System.Net.Mail writes them.</summary>
      static void Parse( Message message, string data)
      {
         // The first blank line separates the headers from the body.
         int split = data.IndexOf( "\r\n\r\n", StringComparison.Ordinal);
         message.Headers = split < 0 ? data : data.Substring( 0, split);
         string body = split < 0 ? "" : data.Substring( split + 4);
         // Continuation lines are unfolded so that a long Subject header is matched whole.
         string headers = Regex.Replace( message.Headers, "\r\n[ \t]+", " ");
         Match subject = Regex.Match( headers, "^Subject: (.*)$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
         message.Subject = subject.Success ? DecodeWords( subject.Groups[1].Value.TrimEnd( '\r')) : "";
         Match encoding = Regex.Match( headers, "^Content-Transfer-Encoding: *(\\S+)", RegexOptions.Multiline | RegexOptions.IgnoreCase);
         string transfer = encoding.Success ? encoding.Groups[1].Value.ToLowerInvariant() : "";
         // Whitespace is stripped before base64 decoding, and the bytes are read as UTF-8.
         if (transfer == "base64")
            body = Encoding.UTF8.GetString( Convert.FromBase64String( Regex.Replace( body, "\\s", "")));
         else if (transfer == "quoted-printable")
            body = QuotedPrintable( body);
         // Drops the CRLF appended after the last data line.
         message.Body = body.TrimEnd( '\r', '\n');
      }

      static string DecodeWords( string text)
      {
         // Matches encoded words of the form =?charset?B-or-Q?text?= and swallows the whitespace
         // after each, so adjacent words join without a gap.
         return Regex.Replace( text, "=\\?([^?]+)\\?([BbQq])\\?([^?]*)\\?=\\s*", m =>
         {
            Encoding charset = Encoding.GetEncoding( m.Groups[1].Value);
            if (m.Groups[2].Value.ToUpperInvariant() == "B")
               return charset.GetString( Convert.FromBase64String( m.Groups[3].Value));
            return QuotedPrintable( m.Groups[3].Value.Replace( '_', ' '));
         });
      }

      static string QuotedPrintable( string text)
      {
         // Soft line breaks, "=" at a line's end, are removed first so the split lines join.
         text = text.Replace( "=\r\n", "");
         List<byte> bytes = new List<byte>();
         for (int i = 0; i < text.Length; i++)
         {
            // "a=3Db" gives "a=b"; an "=" without two hex digits after it stays literal, and bytes
            // are decoded together at the end so a multi-byte character spread over several
            // escapes is rebuilt.
            if (text[i] == '=' && i + 2 < text.Length && Uri.IsHexDigit( text[i + 1]) && Uri.IsHexDigit( text[i + 2]))
            {
               bytes.Add( Convert.ToByte( text.Substring( i + 1, 2), 16));
               i += 2;
            }
            else
               bytes.AddRange( Encoding.UTF8.GetBytes( text[i].ToString()));
         }
         return Encoding.UTF8.GetString( bytes.ToArray());
      }
   }
}
