// Stand-in for the generator's runtime library: the folder object (GxDirectory) over a real folder,
// and the lists of files and folders it gives, in the global namespace as the program names them
// (global::GxDirectory). Source is the folder's name, taken from the base folder given at creation
// when it is relative; ErrCode is 0 after an operation that worked and 1 after one that failed.
// Lists are 1-based, as in the program.
using System;
using System.Collections.Generic;
using System.IO;
using GeneXus.Utils;

public class GxDirectory
{
   readonly string _baseDirectory;
   string _source = "";

   public GxDirectory(string baseDirectory) { _baseDirectory = baseDirectory ?? ""; }

   public string Source
   {
      get { return _source; }
      set { _source = value ?? ""; }
   }

   public int ErrCode { get; private set; }
   public string ErrDescription { get; private set; } = "";

   string FullName
   {
      get
      {
         string path = GxFileIO.LocalPath(_source.Trim());
         return Path.IsPathRooted(path) || _baseDirectory.Length == 0 ? path : Path.Combine(GxFileIO.LocalPath(_baseDirectory), path);
      }
   }

   public bool Exists() => _source.Trim().Length > 0 && Directory.Exists(FullName);

   public string GetAbsoluteName() => Path.GetFullPath(FullName);

   void Run(Action action)
   {
      try { action(); ErrCode = 0; ErrDescription = ""; }
      catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
      {
         ErrCode = 1;
         ErrDescription = e.Message;
      }
   }

   public void Create() => Run(() => Directory.CreateDirectory(FullName));

   /// <summary>Deletes the folder, which must be empty.</summary>
   public void Delete() => Run(() => Directory.Delete(FullName, false));

   /// <summary>The folder's files that match the filter ("" or "*" for all).</summary>
   public GxFileCollection GetFiles(string filter)
   {
      GxFileCollection files = new GxFileCollection();
      Run(() =>
      {
         foreach (string f in Directory.GetFiles(FullName, string.IsNullOrEmpty(filter) ? "*" : filter))
         {
            GxFile file = new GxFile("");
            file.Source = f;
            files.Add(file);
         }
      });
      return files;
   }

   public GxDirectoryCollection GetDirectories()
   {
      GxDirectoryCollection dirs = new GxDirectoryCollection();
      Run(() =>
      {
         foreach (string d in Directory.GetDirectories(FullName))
         {
            GxDirectory dir = new GxDirectory("");
            dir.Source = d;
            dirs.Add(dir);
         }
      });
      return dirs;
   }
}

public class GxFileCollection
{
   readonly List<GxFile> _items = new List<GxFile>();
   internal void Add(GxFile file) => _items.Add(file);
   public int ItemCount => _items.Count;
   public GxFile Item(int index) => _items[index - 1];
}

public class GxDirectoryCollection
{
   readonly List<GxDirectory> _items = new List<GxDirectory>();
   internal void Add(GxDirectory dir) => _items.Add(dir);
   public int ItemCount => _items.Count;
   public GxDirectory Item(int index) => _items[index - 1];
}
