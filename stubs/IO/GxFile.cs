// Stand-ins for the runtime library's file objects (GxFile, GxDirectory, GxFileCollection, in the
// global namespace as the program names them), over System.IO. A relative Source is taken from the
// folder that the object was made with (the program's folder). A failed file operation sets
// ErrCode 1 and ErrDescription (0 and "" on success); a failed folder operation does nothing.
// The program writes its paths for Windows: on this machine a "\" in a path is taken as the
// folder separator.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

public class GxFile
{
   readonly string baseDirectory;
   string source = "";

   public GxFile( string baseDirectory)
   {
      this.baseDirectory = baseDirectory ?? "";
   }

   public string Source
   {
      get { return source; }
      set { source = (value ?? "").Trim(); }
   }

   public string Separator
   {
      get { return Path.DirectorySeparatorChar.ToString(); }
   }

   public short ErrCode { get; private set; }
   public string ErrDescription { get; private set; } = "";

   internal string FullName
   {
      get { return Path.Combine( baseDirectory, HostPath( source)); }
   }

   /// <summary>The path with "\" read as the folder separator of this machine.</summary>
   internal static string HostPath( string path)
   {
      return path.Replace( '\\', Path.DirectorySeparatorChar);
   }

   public bool Exists( )
   {
      return source.Length > 0 && File.Exists( FullName);
   }

   public void Delete( )
   {
      Run( () => File.Delete( FullName));
   }

   /// <summary>Copies the file to another name, replacing a file that has it.</summary>
   public void Copy( string target)
   {
      Run( () => File.Copy( FullName, Path.Combine( baseDirectory, target), true));
   }

   /// <summary>The folder that holds the file.</summary>
   public string GetPath( )
   {
      return Path.GetDirectoryName( Path.GetFullPath( FullName)) ?? "";
   }

   /// <summary>Adds text at the end of the file (made if missing), in the named encoding or UTF-8.</summary>
   public void AppendAllText( string text, string encoding)
   {
      Run( () => File.AppendAllText( FullName, text ?? "", string.IsNullOrEmpty( encoding) ? new UTF8Encoding( false) : Encoding.GetEncoding( encoding)));
   }

   void Run( Action action)
   {
      ErrCode = 0;
      ErrDescription = "";
      try
      {
         action();
      }
      catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
      {
         ErrCode = 1;
         ErrDescription = e.Message;
      }
   }
}

public class GxDirectory
{
   readonly string baseDirectory;
   string source = "";

   public GxDirectory( string baseDirectory)
   {
      this.baseDirectory = baseDirectory ?? "";
   }

   public string Source
   {
      get { return source; }
      set { source = (value ?? "").Trim(); }
   }

   string FullName
   {
      get { return Path.Combine( baseDirectory, GxFile.HostPath( source)); }
   }

   public void Create( )
   {
      Run( () => Directory.CreateDirectory( FullName));
   }

   /// <summary>Deletes the folder, which must be empty.</summary>
   public void Delete( )
   {
      Run( () => Directory.Delete( FullName));
   }

   /// <summary>The files of the folder that match a pattern ("" for all), by name.</summary>
   public GxFileCollection GetFiles( string filter)
   {
      GxFileCollection files = new GxFileCollection();
      Run( () =>
      {
         string[] names = Directory.GetFiles( FullName, string.IsNullOrEmpty( filter) ? "*" : filter);
         Array.Sort( names, StringComparer.Ordinal);
         foreach (string name in names)
            files.Add( new GxFile( "") { Source = name });
      });
      return files;
   }

   /// <summary>Runs a folder operation; one that fails (a folder not empty, missing, …) does nothing.</summary>
   static void Run( Action action)
   {
      try
      {
         action();
      }
      catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
      {
      }
   }
}

/// <summary>Files with 1-based positions.</summary>
public class GxFileCollection
{
   readonly List<GxFile> files = new List<GxFile>();

   public int ItemCount
   {
      get { return files.Count; }
   }

   public GxFile Item( int index)
   {
      return files[index - 1];
   }

   internal void Add( GxFile file)
   {
      files.Add( file);
   }
}
