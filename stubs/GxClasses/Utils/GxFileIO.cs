// Stand-in for the generator's runtime library: delimited-file reading (dfropen / dfrnext /
// dfrgtxt / dfrclose) over a real file, with the generator's return codes (0 ok, -1 end of file).
using System;
using System.IO;
using System.Text;

namespace GeneXus.Utils
{
   public partial class GxFileIO
   {
      StreamReader _reader;
      string[] _fields = new string[0];
      int _next;
      string _delimiter = ",";

      /// <summary>
      /// The program names files with backslashes; this machine uses slashes. Its file names ignore
      /// case, as Windows' do (a page upper-cases the attachments folder): a folder or file that is
      /// there under another case is the one named.
      /// </summary>
      public static string LocalPath(string path)
      {
         if (string.IsNullOrEmpty(path) || Path.DirectorySeparatorChar == '\\') return path ?? "";
         path = path.Replace('\\', '/').Replace("//", "/");
         return Path.IsPathRooted(path) ? MatchCase(path) : path;
      }

      static string MatchCase(string path)
      {
         if (File.Exists(path) || Directory.Exists(path)) return path;
         string current = "/";
         foreach (string part in path.Split('/'))
         {
            if (part.Length == 0) continue;
            string next = Path.Combine(current, part);
            if (!File.Exists(next) && !Directory.Exists(next) && Directory.Exists(current))
               foreach (string entry in Directory.GetFileSystemEntries(current))
                  if (string.Equals(Path.GetFileName(entry), part, StringComparison.OrdinalIgnoreCase)) { next = entry; break; }
            current = next;
         }
         return current;
      }

      public short dfropen(string file, int length, string fieldDelimiter, string stringDelimiter, string encoding)
      {
         try
         {
            _reader = new StreamReader(LocalPath(file), Encoding.Default);
            _delimiter = fieldDelimiter;
            return 0;
         }
         catch (IOException) { return -1; }
         catch (UnauthorizedAccessException) { return -1; }
      }

      public short dfrnext()
      {
         if (_reader == null) return -1;
         string line = _reader.ReadLine();
         if (line == null) return -1;
         _fields = new[] { line };
         _next = 0;
         return 0;
      }

      /// <summary>Reads the next field of the current line as text of at most length characters.</summary>
      public short dfrgtxt(out string value, int length)
      {
         if (_next >= _fields.Length) { value = ""; return -1; }
         value = _fields[_next++];
         if (value.Length > length) value = value.Substring(0, length);
         return 0;
      }

      public short dfrclose()
      {
         _reader?.Dispose();
         _reader = null;
         return 0;
      }
   }
}
