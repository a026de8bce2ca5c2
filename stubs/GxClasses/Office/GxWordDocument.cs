// Stand-in for the word processor that the program drove to put an employee's values in place of
// a contract template's keys (sustituirclavesenarchivo; the calls are in no part, only the loop
// over the keys). A .docx is handed on to NPOI (XWPF: the body's paragraphs, its tables' and the
// headers' and footers'); any other file is taken as text, one byte a character (Latin-1, so a
// binary file keeps its other bytes), or as UTF-8 when it is valid UTF-8 text other than RTF.
// Open, Replace, SaveAs: ErrCode 0 after an operation that worked, else 1 with ErrDescription.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using GeneXus.Utils;
using NPOI.XWPF.UserModel;

namespace GeneXus.Office
{
   public class GxWordDocument
   {
      XWPFDocument _docx;
      string _text;
      Encoding _encoding;

      public short ErrCode { get; private set; }
      public string ErrDescription { get; private set; } = "";

      bool Run(Action action)
      {
         try { ExcelDocumentI.Outside(action); ErrCode = 0; ErrDescription = ""; return true; }
         catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is InvalidOperationException || e is ArgumentException || e is NotSupportedException || e is System.Xml.XmlException)
         { ErrCode = 1; ErrDescription = e.Message; return false; }
      }

      public short Open(string path)
      {
         _docx = null; _text = null;
         string file = GxFileIO.LocalPath(path?.Trim() ?? "");
         Run(() =>
         {
            if (file.EndsWith(".docx", StringComparison.OrdinalIgnoreCase))
            {
               using (FileStream stream = File.OpenRead(file)) _docx = new XWPFDocument(stream);
               return;
            }
            byte[] bytes = File.ReadAllBytes(file);
            _encoding = Encoding.GetEncoding("ISO-8859-1");
            if (!file.EndsWith(".rtf", StringComparison.OrdinalIgnoreCase) && Array.IndexOf(bytes, (byte)0) < 0)
            {
               try { _text = new UTF8Encoding(false, true).GetString(bytes); _encoding = new UTF8Encoding(HasBom(bytes)); }
               catch (DecoderFallbackException) { _text = null; }
            }
            if (_text == null) _text = _encoding.GetString(bytes);
            else if (HasBom(bytes)) _text = _text.Substring(1);
         });
         return ErrCode;
      }

      static bool HasBom(byte[] b) => b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF;

      /// <summary>Puts the value in place of each occurrence of the key.</summary>
      public short Replace(string key, string value)
      {
         if (string.IsNullOrEmpty(key)) return ErrCode;
         value = value ?? "";
         if (_text != null) { _text = _text.Replace(key, value); return ErrCode = 0; }
         if (_docx == null) return ErrCode = 1;
         Run(() =>
         {
            foreach (XWPFParagraph p in Paragraphs()) Replace(p, key, value);
         });
         return ErrCode;
      }

      IEnumerable<XWPFParagraph> Paragraphs()
      {
         List<XWPFParagraph> all = new List<XWPFParagraph>();
         Add(all, _docx.BodyElements);
         foreach (XWPFHeader h in _docx.HeaderList) Add(all, h.BodyElements);
         foreach (XWPFFooter f in _docx.FooterList) Add(all, f.BodyElements);
         return all;
      }

      static void Add(List<XWPFParagraph> all, IList<IBodyElement> elements)
      {
         foreach (IBodyElement e in elements)
         {
            if (e is XWPFParagraph p) all.Add(p);
            else if (e is XWPFTable t)
               foreach (XWPFTableRow row in t.Rows)
                  foreach (XWPFTableCell cell in row.GetTableCells()) Add(all, cell.BodyElements);
         }
      }

      /// <summary>
      /// A key within one run is replaced there (the run keeps its look); a key that the editor split
      /// over several runs puts the paragraph's whole text into its first run.
      /// </summary>
      static void Replace(XWPFParagraph p, string key, string value)
      {
         if (!p.Text.Contains(key)) return;
         foreach (XWPFRun run in p.Runs)
         {
            string text = run.Text ?? "";
            if (text.Contains(key)) run.SetText(text.Replace(key, value), 0);
         }
         if (!p.Text.Contains(key) || p.Runs.Count == 0) return;
         string whole = p.Text.Replace(key, value);
         for (int i = p.Runs.Count - 1; i > 0; i--) p.RemoveRun(i);
         p.Runs[0].SetText(whole, 0);
      }

      /// <summary>Writes the document, with its keys replaced, to the file named.</summary>
      public short SaveAs(string path)
      {
         string file = GxFileIO.LocalPath(path?.Trim() ?? "");
         if (_docx == null && _text == null) return ErrCode = 1;
         Run(() =>
         {
            string folder = Path.GetDirectoryName(file);
            if (!string.IsNullOrEmpty(folder)) Directory.CreateDirectory(folder);
            if (_docx != null)
               using (FileStream stream = File.Create(file)) _docx.Write(stream);
            else File.WriteAllText(file, _text, _encoding);
         });
         return ErrCode;
      }

      public void Close()
      {
         _docx?.Close();
         _docx = null;
         _text = null;
      }
   }
}
