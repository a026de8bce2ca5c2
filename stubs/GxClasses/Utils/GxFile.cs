// Stand-in for the generator's runtime library: the file object (GxFile) over a real file. Source
// is the file's name, taken from the base folder given at creation when it is relative; ErrCode
// is 0 after an operation that worked and 1 after one that failed.
using System;
using System.IO;
using System.Text;

namespace GeneXus.Utils
{
   public class GxFile
   {
      readonly string _baseDirectory;
      string _source = "";

      public GxFile(string baseDirectory) { _baseDirectory = baseDirectory ?? ""; }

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

      public bool Exists() => _source.Trim().Length > 0 && File.Exists(FullName);

      void Run(Action action)
      {
         try { action(); ErrCode = 0; ErrDescription = ""; }
         catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is NotSupportedException)
         {
            ErrCode = 1;
            ErrDescription = e.Message;
         }
      }

      public void Copy(string target) => Run(() => File.Copy(FullName, GxFileIO.LocalPath(target), true));

      public void Delete() => Run(() => File.Delete(FullName));

      public void Rename(string target) => Run(() => File.Move(FullName, GxFileIO.LocalPath(target)));

      public string ReadAllText(string encoding)
      {
         string text = "";
         Run(() => text = File.ReadAllText(FullName, Encoding.GetEncoding(encoding)));
         return text;
      }

      public void WriteAllText(string text, string encoding) => Run(() => File.WriteAllText(FullName, text, Encoding.GetEncoding(encoding)));

      public void AppendAllText(string text, string encoding) => Run(() => File.AppendAllText(FullName, text, Encoding.GetEncoding(encoding)));

      public string GetAbsoluteName() => Path.GetFullPath(FullName);

      /// <summary>Makes the file empty (a new one where there is none).</summary>
      public void Create() => Run(() => File.WriteAllBytes(FullName, new byte[0]));

      public GxSimpleCollection<string> ReadAllLines(string encoding)
      {
         GxSimpleCollection<string> lines = new GxSimpleCollection<string>();
         Run(() => lines.AddRange(File.ReadAllLines(FullName, Encode(encoding))));
         return lines;
      }

      // The file opened line by line: for writing (OpenWrite, WriteLine) or reading (OpenRead, ReadLine, Eof), until Close.
      StreamWriter _writer;
      StreamReader _reader;

      static Encoding Encode(string encoding) => string.IsNullOrEmpty(encoding) ? new UTF8Encoding(false) : Encoding.GetEncoding(encoding);

      public void OpenWrite(string encoding) => Run(() => { Close(); _writer = new StreamWriter(FullName, false, Encode(encoding)); });
      public void OpenRead(string encoding) => Run(() => { Close(); _reader = new StreamReader(FullName, Encode(encoding)); });
      public void WriteLine(string line) => Run(() => _writer.WriteLine(line));
      public string ReadLine()
      {
         string line = "";
         Run(() => line = _reader.ReadLine() ?? "");
         return line;
      }
      public bool Eof => _reader == null || _reader.EndOfStream;

      public void Close()
      {
         _writer?.Dispose();
         _reader?.Dispose();
         _writer = null;
         _reader = null;
      }
   }
}
