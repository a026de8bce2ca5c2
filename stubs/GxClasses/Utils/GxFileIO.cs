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

      /// <summary>The program names files with backslashes; this machine uses slashes.</summary>
      public static string LocalPath(string path)
      {
         if (string.IsNullOrEmpty(path) || Path.DirectorySeparatorChar == '\\') return path ?? "";
         return path.Replace('\\', '/').Replace("//", "/");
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
