// Stand-in for the generator's runtime library: delimited-file writing (dfwopen / dfwptxt /
// dfwnext / dfwclose) over a real file, in the same encoding that the reading side uses, with the
// generator's return codes (0 ok, -1 failure).
using System;
using System.IO;
using System.Text;

namespace GeneXus.Utils
{
   public partial class GxFileIO
   {
      StreamWriter _writer;
      StringBuilder _line = new StringBuilder();
      string _writeDelimiter = "";
      bool _lineHasField;

      /// <summary>Opens the file for writing; append 0 starts it anew.</summary>
      public short dfwopen(string file, string fieldDelimiter, string stringDelimiter, int append, string encoding)
      {
         try
         {
            _writer = new StreamWriter(LocalPath(file), append != 0, Encoding.Default);
            _writeDelimiter = fieldDelimiter ?? "";
            _line.Clear();
            _lineHasField = false;
            return 0;
         }
         catch (IOException) { return -1; }
         catch (UnauthorizedAccessException) { return -1; }
      }

      /// <summary>Adds a text field to the current line, cut to length characters when length is not 0.</summary>
      public short dfwptxt(string text, int length)
      {
         if (_writer == null) return -1;
         text = text ?? "";
         if (length > 0 && text.Length > length) text = text.Substring(0, length);
         if (_lineHasField) _line.Append(_writeDelimiter);
         _line.Append(text);
         _lineHasField = true;
         return 0;
      }

      /// <summary>Writes the current line and starts the next.</summary>
      public short dfwnext()
      {
         if (_writer == null) return -1;
         _writer.WriteLine(_line.ToString());
         _line.Clear();
         _lineHasField = false;
         return 0;
      }

      public short dfwclose()
      {
         if (_writer == null) return -1;
         _writer.Dispose();
         _writer = null;
         return 0;
      }
   }
}
