// Stand-ins for the runtime library's zip objects (SdtZIPWriter, SdtZIPReader, in the global
// namespace), over System.IO.Compression: a writer gathers folders and writes the archive on save;
// a reader extracts an archive into a folder, and extracts nothing, without an exception, from an
// archive that isn't there (its caller then finds the files missing and says so). Any other failure
// throws the System.IO exception.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using GeneXus.Application;

public class SdtZIPWriter
{
   string archivePath = "";
   readonly List<string> directories = new List<string>();

   public SdtZIPWriter( IGxContext context)
   {
   }

   public void open( string path)
   {
      archivePath = path;
      directories.Clear();
   }

   /// <summary>Adds a folder and its files, under the folder's own name, when the archive is saved.</summary>
   public void adddirectory( string path)
   {
      directories.Add( path);
   }

   /// <summary>Writes the archive, replacing a file of that name.</summary>
   public void save( )
   {
      using (FileStream stream = new FileStream( archivePath, FileMode.Create))
      using (ZipArchive zip = new ZipArchive( stream, ZipArchiveMode.Create))
      {
         foreach (string directory in directories)
         {
            string folder = Path.GetFullPath( directory).TrimEnd( Path.DirectorySeparatorChar);
            string root = Path.GetDirectoryName( folder).TrimEnd( Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            foreach (string file in Directory.GetFiles( folder, "*", SearchOption.AllDirectories))
               zip.CreateEntryFromFile( file, file.Substring( root.Length).Replace( Path.DirectorySeparatorChar, '/'));
         }
      }
   }

   public void close( )
   {
      directories.Clear();
   }
}

public class SdtZIPReader
{
   string archivePath = "";

   public SdtZIPReader( IGxContext context)
   {
   }

   public void open( string path)
   {
      archivePath = path;
   }

   /// <summary>Extracts every entry below a folder, replacing files of the same name; nothing when
   /// the archive is missing.</summary>
   public void extractall( string directory)
   {
      if (!File.Exists( archivePath))
         return;
      string root = Path.GetFullPath( directory).TrimEnd( Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
      using (ZipArchive zip = ZipFile.OpenRead( archivePath))
      {
         foreach (ZipArchiveEntry entry in zip.Entries)
         {
            string target = Path.GetFullPath( Path.Combine( root, entry.FullName));
            if (entry.Name.Length == 0)
            {
               Directory.CreateDirectory( target);
               continue;
            }
            Directory.CreateDirectory( Path.GetDirectoryName( target));
            entry.ExtractToFile( target, true);
         }
      }
   }

   public void close( )
   {
      archivePath = "";
   }
}
