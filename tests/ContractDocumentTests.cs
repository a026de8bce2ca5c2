/*
 * Drives the contract document from end to end against a new data folder. Setup seeds one company,
 * employee 7 with two employments and the tables their keys read. OpenDocumentWindow walks from
 * the employee's record to pidefechadoc, and Confirm posts the date and template path and collects
 * the downloaded bytes. The text and Word tests then read the filled copy written beside the
 * template and compare it with values padded by '-'. The last two tests call cargarclavescontratos
 * directly to check which employment and dates feed the key table. Each test starts with Setup,
 * which makes a new data folder and logs in.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using NPOI.XWPF.UserModel;
using Xunit;

namespace Tests
{
   /// <summary>
   /// A contract made from a template (part 090): the employee's work data (fundatoslaborables, W0095, in the
   /// record ficfuncional) opens pidefechadoc for an employment; its Confirmar fills the keys with the employee's
   /// data (cargarclavescontratos), writes the template with its keys replaced beside it (sustituirclavesenarchivo)
   /// and sends that document (download, adownload).
   /// </summary>
   public class ContractDocumentTests
   {
      /// <summary>Employee 7, Ana Pérez, in position 2 (employment 2, current) after position 1 (employment 1, ended).</summary>
      static string Setup()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(new string('M', 300));
         // This context only reaches the default data store. Its database and then the context's
         // connections are closed before the rows below are written into the folder with
         // Db.Execute.
         GxContext context = new GxContext();
         ((GxDataStore)context.GetDataStore("Default")).Db.Close();
         context.CloseConnections();
         // Employment 1 has an end date (FunFecBaja) and employment 2 has none. Their positions,
         // recognition dates and salaries differ, so each key shows which employment it came from.
         foreach (string sql in new[] {
            "INSERT INTO Configur (CfId, CfEmpresa, CfRUC, CfBPS, CfBSE1) VALUES (1, 'Tellavio S.A.', '210000000012', '55443', 1234567)",
            "INSERT INTO Funciona (FunId, FunApeNom, FunNomApe, FunDocumNr, FunDomici1, FunNroCall, FunNacim, LocId, HorTraId) VALUES (7, 'Pérez, Ana', 'Ana Pérez', '1234567-8', 'Av. Italia', '1234', '1990-05-21', 2, 3)",
            "INSERT INTO Locales (LocId, LocDesc, LocNroKm) VALUES (2, 'Ruta 5', 25)",
            "INSERT INTO Horarios (HorId, HorDesc) VALUES (3, 'Lunes a viernes 9 a 18')",
            "INSERT INTO Cargos (CarId, CarDesc1) VALUES (1, 'Analista'), (2, 'Jefe de sección')",
            "INSERT INTO LugarTra (TraId, TraDesc) VALUES (1, 'Casa central')",
            "INSERT INTO CargosFu (FunId, FunAL, FunCarId, TraId, FunAdmObr, FunMenJor, FunFecIngr, FunFecReco, FunFecBaja, FunImp1) VALUES " +
            "(7, 1, 1, 1, 'A', 'M', '2018-03-01', '2018-03-01', '2020-12-31', 30000), (7, 2, 2, 1, 'A', 'M', '2021-01-04', '2021-01-04', NULL, 21500.75)" })
            Db.Execute(folder, sql);
         return folder;
      }

      /// <summary>The program names files with backslashes (the stand-in's file names take them as slashes).</summary>
      static string ProgramPath(string file) => file.Replace('/', '\\');

      /// <summary>From the record's "Crear documento" of employment 2 to pidefechadoc's form.</summary>
      static (Browser, Page) OpenDocumentWindow()
      {
         Browser browser = new Browser();
         // Employee 7's record page, opened from a link built by the Browser helper.
         Page record = browser.Get(() => new ficfuncional(), browser.Link("ficfuncional", "7"));
         // Posts the record's form as the create-document button of the row whose FunAL field is
         // 2, so the window opens for employment 2 and not for the ended employment 1.
         Page toWindow = browser.Post(() => new ficfuncional(), record.Action, record.FormWith(record.Button("W0095E'CREARDOCUMENTO'.", "W0095vFUNAL_", "2")));
         // The answer is a redirect, not a page; its Location carries pidefechadoc's parameters
         // and is fetched as the window.
         Assert.StartsWith("pidefechadoc.aspx?", toWindow.Location);
         return (browser, browser.Get(() => new pidefechadoc(), toWindow.Location));
      }

      /// <summary>
      /// Returns the body of the answer to Confirmar as bytes, and its disposition text through the
      /// out parameter.
      /// </summary>
      static byte[] Confirm(Browser browser, Page window, string template, string date, out string disposition)
      {
         // Starts from the window's form as served, set to post the EENTER. event, and overwrites
         // only the date and the template.
         Dictionary<string, string> post = window.FormWith("EENTER.");
         post["vFECCON"] = date;
         post["vDOCUMENTOMODELO"] = ProgramPath(template);
         return browser.Download(() => new pidefechadoc(), window.Action, out disposition, post);
      }

      [Fact]
      public void FillsATextTemplateWithTheEmployeesDataAndSendsIt()
      {
         string folder = Setup();
         // The template is written without a byte-order mark. ReadAllText below would drop one,
         // but GetString on the sent bytes would keep it, so the final equality relies on there
         // being none.
         string template = Path.Combine(folder, "Contrato.txt");
         File.WriteAllText(template, "Entre <<NOMBRE_EMP------------------------------------>> y <<NOMBRE_APELLIDO_FUN------------>>, " +
            "C.I. <<DOCUM_FUN-->>, cargo <<CARGO_FUN------------>>, sueldo <<SUELDO_FUN->>, el <<FECCON>>.", new UTF8Encoding(false));
         var (browser, window) = OpenDocumentWindow();
         // Decoded first so that the accented name matches however the HTML encodes it.
         Assert.Contains("7 - Pérez, Ana", System.Web.HttpUtility.HtmlDecode(window.Html));

         byte[] sent = Confirm(browser, window, template, "15/03/2024", out string disposition);

         // The extension comes back upper-cased (pextension), as the program names the file; the salary's picture groups thousands.
         string written = Path.Combine(folder, "Contrato_Pérez Ana.TXT");
         // The copy's name is the template's base name, an underscore and the employee's 'Pérez,
         // Ana' without the comma.
         Assert.True(File.Exists(written));
         string text = File.ReadAllText(written, Encoding.UTF8);
         // Each key becomes its value padded with '-': company name to 50, name-first employee
         // name to 35, document to 15, and position to 25. The position is CarId-CarDesc1 of
         // employment 2, not employment 1's Analista. The salary 21500.75 of employment 2 becomes
         // 21,500.75, padded to 15, and FECCON takes the confirmed date unpadded.
         Assert.Equal("Entre " + "Tellavio S.A.".PadRight(50, '-') + " y " + "Ana Pérez".PadRight(35, '-') + ", C.I. " + "1234567-8".PadRight(15, '-') +
            ", cargo " + "2-Jefe de sección".PadRight(25, '-') + ", sueldo " + "21,500.75".PadRight(15, '-') + ", el 15/03/2024.", text);
         // The downloaded body is the same filled text that was written to disk.
         Assert.Equal(text, Encoding.UTF8.GetString(sent));
         // Only the start of the file name is checked in the disposition.
         Assert.Contains("Contrato_P", disposition);
      }

      [Fact]
      public void FillsTheKeysOfAWordTemplate()
      {
         string folder = Setup();
         string template = Path.Combine(folder, "Modelo.docx");
         XWPFDocument doc = new XWPFDocument();
         XWPFParagraph p = doc.CreateParagraph();
         // The salary-in-words key is split over two runs of one paragraph, and a second key sits
         // in a table cell, so the replacement must work across runs and inside tables.
         p.CreateRun().SetText("Sueldo: <<SUELDO_FUN_");
         p.CreateRun().SetText("LETRAS--------------------------------------------------------------------->>");
         doc.CreateTable(1, 1).GetRow(0).GetCell(0).Paragraphs[0].CreateRun().SetText("<<HORARIO_FUN--------------->>");
         using (FileStream stream = File.Create(template)) doc.Write(stream);
         var (browser, window) = OpenDocumentWindow();

         Confirm(browser, window, template, "15/03/2024", out string disposition);

         // The filled copy follows the same naming as the text test, with the extension
         // upper-cased to DOCX.
         using (FileStream stream = File.OpenRead(Path.Combine(folder, "Modelo_Pérez Ana.DOCX")))
         {
            XWPFDocument filled = new XWPFDocument(stream);
            // The paragraph's joined text is the salary in words, with the cents as 75/100, padded
            // with '-' to 98 characters.
            Assert.Equal("Sueldo: veintiún mil quinientos con 75/100".PadRight(98, '-'), filled.Paragraphs[0].Text);
            // The schedule of HorTraId 3 is 22 characters, padded with eight '-' to 30.
            Assert.Equal("Lunes a viernes 9 a 18--------", filled.Tables[0].GetRow(0).GetCell(0).GetText());
         }
      }

      [Fact]
      public void RefusesAConfirmWithoutTemplate()
      {
         string folder = Setup();
         var (browser, window) = OpenDocumentWindow();
         // Confirmar is posted with neither vDOCUMENTOMODELO nor vFECCON set.
         Dictionary<string, string> post = window.FormWith("EENTER.");

         Page answer = browser.Post(() => new pidefechadoc(), window.Action, post);

         // The window shows the message, and no file named with an underscore, as filled copies
         // are, appears in the data folder.
         Assert.Contains("Debe indicar el documento modelo", answer.Html);
         Assert.Empty(Directory.GetFiles(folder, "*_*"));
      }

      [Fact]
      public void TakesTheCurrentEmploymentWhenNoneIsNamedAndTheDatesInWords()
      {
         Setup();

         // Employment 0 names none, so the keys come from employment 2, the one with no end date.
         // Each key row holds its value at index 1, and most values are '-'-padded, hence TrimEnd.
         new cargarclavescontratos().execute(7, 0, new DateTime(2024, 3, 1), out string[][] keys);

         Assert.Equal("2-Jefe de sección", keys[22][1].TrimEnd('-'));
         // The entry date 2021-01-04 comes out as day/month/year. Index 14 spells it in words, and
         // 19 spells the birth date 1990-05-21.
         Assert.Equal("04/01/2021", keys[13][1]);
         Assert.Equal("cuatro de enero de dos mil veintiuno", keys[14][1].TrimEnd('-'));
         Assert.Equal("veintiuno de mayo de mil novecientos noventa", keys[19][1].TrimEnd('-'));
         // The address joins FunDomici1 and FunNroCall with a space, and index 1 joins the place's
         // LocDesc and LocNroKm the same way.
         Assert.Equal("Av. Italia 1234", keys[15][1].TrimEnd('-'));
         Assert.Equal("Ruta 5 25", keys[1][1].TrimEnd('-'));
         // The document 1234567-8 comes out here as 1234567.
         Assert.Equal("1234567", keys[8][1]);
      }

      [Fact]
      public void ReadsTheEmploymentNamedAsRecognizedByTheContractDate()
      {
         Setup();

         // Both calls use the contract date 2019-06-01. Employment 1, recognized 2018-03-01, is
         // read even though it ended later.
         new cargarclavescontratos().execute(7, 1, new DateTime(2019, 6, 1), out string[][] named);
         new cargarclavescontratos().execute(7, 2, new DateTime(2019, 6, 1), out string[][] notYet);

         // Employment 2 was recognized on 2021-01-04, after the contract date, so its position key
         // reads 0.
         Assert.Equal("1-Analista", named[22][1].TrimEnd('-'));
         Assert.Equal("0", notYet[22][1].TrimEnd('-'));
      }
   }
}
