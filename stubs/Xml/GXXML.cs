// Stand-ins for the runtime library's XML reader and writer (GXXMLReader and
// GXXMLWriter), over System.Xml. The reader walks the elements of a file in document order, their
// starts (node type 1) and ends (node type 2); an element's Value is its text when it holds no other
// element. ReadRawXML gives the current element whole and moves past it. A relative file name is
// taken from the folder that the object was made with.
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace GeneXus.XML
{
   public class GXXMLReader
   {
      const short ElementType = 1;
      const short EndTagType = 2;

      readonly string baseDirectory;
      readonly List<KeyValuePair<short, XmlElement>> nodes = new List<KeyValuePair<short, XmlElement>>();
      int position = -1;

      public GXXMLReader( string baseDirectory)
      {
         this.baseDirectory = baseDirectory ?? "";
      }

      public short ErrCode { get; private set; }

      /// <summary>Loads a file; ErrCode is 1 when it can't be read as XML.</summary>
      public void Open( string fileName)
      {
         Close();
         ErrCode = 0;
         try
         {
            XmlDocument document = new XmlDocument();
            document.Load( Path.Combine( baseDirectory, fileName ?? ""));
            Walk( document.DocumentElement);
         }
         catch (System.Exception e) when (e is IOException || e is XmlException || e is System.UnauthorizedAccessException || e is System.ArgumentException || e is System.NotSupportedException)
         {
            ErrCode = 1;
         }
      }

      void Walk( XmlElement element)
      {
         nodes.Add( new KeyValuePair<short, XmlElement>( ElementType, element));
         foreach (XmlNode child in element.ChildNodes)
         {
            if (child is XmlElement)
               Walk( (XmlElement)child);
         }
         nodes.Add( new KeyValuePair<short, XmlElement>( EndTagType, element));
      }

      /// <summary>Moves to the next node; returns its type, or 0 at the end.</summary>
      public short Read( )
      {
         if (position < nodes.Count)
            position++;
         return NodeType;
      }

      /// <summary>Moves to the next node of a type and name; returns its type, or 0 when there is none.</summary>
      public short ReadType( int nodeType, string name)
      {
         while (Read() != 0)
         {
            if (NodeType == nodeType && Name == name)
               return NodeType;
         }
         return 0;
      }

      short NodeType
      {
         get { return position >= 0 && position < nodes.Count ? nodes[position].Key : (short)0; }
      }

      public string Name
      {
         get { return NodeType == 0 ? "" : nodes[position].Value.Name; }
      }

      public string Value
      {
         get
         {
            if (NodeType != ElementType)
               return "";
            XmlElement element = nodes[position].Value;
            foreach (XmlNode child in element.ChildNodes)
            {
               if (child is XmlElement)
                  return "";
            }
            return element.InnerText;
         }
      }

      /// <summary>The current element with all it holds, as XML; the reader goes on after its end.</summary>
      public string ReadRawXML( )
      {
         if (NodeType != ElementType)
            return "";
         XmlElement element = nodes[position].Value;
         while (!(nodes[position].Key == EndTagType && nodes[position].Value == element))
            position++;
         return element.OuterXml;
      }

      public void Close( )
      {
         nodes.Clear();
         position = -1;
      }
   }

   public class GXXMLWriter
   {
      readonly string baseDirectory;
      StreamWriter writer;

      public GXXMLWriter( string baseDirectory)
      {
         this.baseDirectory = baseDirectory ?? "";
      }

      /// <summary>Creates or overwrites a file (UTF-8); a failure throws the System.IO exception.</summary>
      public void Open( string fileName)
      {
         Close();
         writer = new StreamWriter( Path.Combine( baseDirectory, fileName ?? ""), false, new UTF8Encoding( false));
      }

      /// <summary>Writes text as it is, with no escaping.</summary>
      public void WriteRawText( string text)
      {
         writer.Write( text);
      }

      public void Close( )
      {
         if (writer != null)
         {
            writer.Dispose();
            writer = null;
         }
      }
   }
}
