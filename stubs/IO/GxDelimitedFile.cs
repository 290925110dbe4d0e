// Stand-in for the runtime library's delimited text files (context.FileIOInstance, the dfw…/dfr…
// calls): one record a line, its fields joined by a delimiter. An empty field delimiter makes the
// whole line one field. Calls return 0 on success, 1 at the end of the data or when no file is
// open, -1 when the file can't be opened or written.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace GeneXus.Utils
{
   public class GxDelimitedFile
   {
      StreamWriter writer;
      readonly List<string> outFields = new List<string>();
      string outDelimiter = "", outQuote = "";
      StreamReader reader;
      string inDelimiter = "", inQuote = "";
      string[] inFields = new string[0];
      int inNext;

      static Encoding EncodingOf( string name)
      {
         return string.IsNullOrEmpty( name) ? new UTF8Encoding( false) : Encoding.GetEncoding( name);
      }

      /// <summary>Opens a file to write, appending when <paramref name="append"/> is 1.</summary>
      public short dfwopen( string fileName, string fieldDelimiter, string stringDelimiter, int append, string encoding)
      {
         dfwclose();
         try
         {
            writer = new StreamWriter( fileName, append == 1, EncodingOf( encoding));
         }
         catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
         {
            return -1;
         }
         outDelimiter = fieldDelimiter ?? "";
         outQuote = stringDelimiter ?? "";
         outFields.Clear();
         return 0;
      }

      /// <summary>Adds a text field to the record, cut to <paramref name="length"/> characters when that is above 0.</summary>
      public short dfwptxt( string text, int length)
      {
         if (writer == null)
            return 1;
         text = text ?? "";
         if (length > 0 && text.Length > length)
            text = text.Substring( 0, length);
         outFields.Add( outQuote + text + outQuote);
         return 0;
      }

      /// <summary>Writes the record as one line.</summary>
      public short dfwnext( )
      {
         if (writer == null)
            return 1;
         writer.WriteLine( string.Join( outDelimiter, outFields));
         outFields.Clear();
         return 0;
      }

      public short dfwclose( )
      {
         if (writer == null)
            return 1;
         writer.Dispose();
         writer = null;
         return 0;
      }

      public short dfropen( string fileName, int recordLength, string fieldDelimiter, string stringDelimiter, string encoding)
      {
         dfrclose();
         try
         {
            reader = new StreamReader( GxFile.HostPath( fileName), EncodingOf( encoding));
         }
         catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
         {
            return -1;
         }
         inDelimiter = fieldDelimiter ?? "";
         inQuote = stringDelimiter ?? "";
         inFields = new string[0];
         inNext = 0;
         return 0;
      }

      /// <summary>Moves to the next record; 1 at the end of the file.</summary>
      public short dfrnext( )
      {
         string line = reader == null ? null : reader.ReadLine();
         if (line == null)
         {
            inFields = new string[0];
            return 1;
         }
         inFields = inDelimiter.Length == 0 ? new[] { line } : line.Split( new[] { inDelimiter }, StringSplitOptions.None);
         inNext = 0;
         return 0;
      }

      /// <summary>The next text field of the record, unquoted and cut to <paramref name="length"/> when above 0.</summary>
      public short dfrgtxt( out string text, int length)
      {
         text = "";
         if (inNext >= inFields.Length)
            return 1;
         text = inFields[inNext++];
         if (inQuote.Length > 0 && inDelimiter.Length > 0 && text.Length >= 2 * inQuote.Length && text.StartsWith( inQuote) && text.EndsWith( inQuote))
            text = text.Substring( inQuote.Length, text.Length - 2 * inQuote.Length);
         if (length > 0 && text.Length > length)
            text = text.Substring( 0, length);
         return 0;
      }

      public short dfrclose( )
      {
         if (reader == null)
            return 1;
         reader.Dispose();
         reader = null;
         return 0;
      }
   }
}
