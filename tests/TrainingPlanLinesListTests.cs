/*
 * Exercises the plan page capacab and its lines grid (prefix W0061) through the in-process
 * Browser. Start seeds a fresh folder with two plans, two courses, three states, an area with its
 * department, lines and the people on them. Plan fetches plan 1, in UPD mode by default. Row
 * buttons are posted with a line id, and actions that ask for confirmation go through ConfirmYes,
 * which walks the confirm page and posts back to capacab. Outcomes are read from grid columns,
 * from redirect Locations decoded by Browser.Parameters, and by direct SQL on CapaLin, CapaLi2,
 * Ficha and CapaCurs.
 */
using System;
using System.Collections.Generic;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Programs.plancapacitacion;
using Xunit;

namespace Tests
{
   /// <summary>
   /// A training plan's lines (111's component wccapalin, W0061 inside the plan's page capacab): the
   /// lines listed from the database, its row buttons (open a line in capalin, delete a line's people
   /// through dltcapali2 after confirm, write the notes of a line in the employees' files through
   /// genanolegajo), and the import of a course's trainees from a spreadsheet (pimpcursoplancapa).
   /// </summary>
   public class TrainingPlanLinesListTests
   {
      /// <summary>
      /// Each call starts from a new data folder, and every later Db call is given the folder
      /// returned here.
      /// </summary>
      internal static string Start()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(new string('M', 300));
         ((GxDataStore)new GxContext().GetDataStore("Default")).Db.Close();
         // Plan 2 and its single line exist so the grid of plan 1 can be seen to leave them out.
         Db.Execute(folder, "INSERT INTO CapaCab (CapaCabId, CapaCabNom, CapaFecIni, CapaFecFin) VALUES (1, 'Plan 2024', '2024-03-01', '2024-12-31'), (2, 'Plan 2025', '2025-03-01', '2025-12-31')");
         Db.Execute(folder, "INSERT INTO CapaCurs (CurId, CurNom, CurInterno, CurModalid) VALUES (7, 'Excel avanzado', 1, 'P'), (8, 'Liderazgo', 0, 'V')");
         Db.Execute(folder, "INSERT INTO CapaEsta VALUES (1, 'Planificado'), (2, 'En curso'), (3, 'Finalizado')");
         Db.Execute(folder, "INSERT INTO DCArea VALUES (1, 'Ventas')");
         Db.Execute(folder, "INSERT INTO DCDepart VALUES (1, 2, 'Mostrador')");
         Db.Execute(folder, "INSERT INTO CapaLin (CapaCabId, CapaLinId, CurId, EstadoOrde, CapaLinFRD, CapaLinFRH, CapaLinArI, CapaLinDep, CapaLinAlc, CapaLinPre) VALUES (1, 1, 7, 3, '2024-05-02', '2024-05-20', 1, 2, 72.6, 40), (1, 2, 8, 1, '2024-04-01', NULL, NULL, NULL, NULL, NULL), (2, 1, 8, 1, NULL, NULL, NULL, NULL, NULL, NULL)");
         Db.Execute(folder, "INSERT INTO CapaLi2 (CapaCabId, CapaLinId, CapaIdRCD, CapaLinGen, CapaLinGDe, CapaLinTip) VALUES (1, 1, 1, 10, 'Ana', 'D'), (1, 1, 2, 11, 'Luis', 'D'), (1, 2, 1, 10, 'Ana', 'R')");
         return folder;
      }

      /// <summary>
      /// The capacab link carries plan id 1 and the mode, built by browser.Link.
      /// </summary>
      internal static Page Plan(Browser browser, string mode = "UPD") => browser.Get(() => new capacab(), browser.Link("plancapacitacion.capacab.aspx", "1", mode));

      [Fact]
      public void ThePlanPageListsItsLines()
      {
         Start();
         Page page = Plan(new Browser());

         Assert.Equal(new[] { "Excel avanzado", "Liderazgo" }, page.RowValues("W0061vCURNOM_"));
         Assert.Equal(new[] { "Ventas/Mostrador", "/" }, page.RowValues("W0061vAREADEPTO_"));
         Assert.Equal(new[] { "Finalizado", "Planificado" }, page.RowValues("W0061vESTADODESCRIPCION_"));
         Assert.Equal(new[] { "2", "1" }, page.RowValues("W0061vCANTIDADDESTINATARIOS_"));
         // A reach of 72.6 is shown rounded as "73 %", and a missing reach as "0 %".
         Assert.Equal(new[] { "73 %", "0 %" }, page.RowValues("W0061vCAPALINALCANCE_"));
      }

      /// <summary>Posts a line's button on the plan's page, answers Sí in the confirm window it opens, and posts the answer back.</summary>
      static Page ConfirmYes(Browser browser, Page plan, string button, string line)
      {
         // plan.Button is given the button event, the id column and the line id, and its result is
         // merged into the form posted to capacab.
         Page toConfirm = browser.Post(() => new capacab(), plan.Action, plan.FormWith(plan.Button("W0061E'" + button + "'.", "W0061vCAPALINID_", line)));
         Assert.StartsWith("confirm.aspx?", toConfirm.Location);
         Page confirmPage = browser.Get(() => new GeneXus.Programs.confirm(), toConfirm.Location);
         Dictionary<string, string> yes = confirmPage.FormWith("E'SI'.");
         Page back = browser.Post(() => new GeneXus.Programs.confirm(), confirmPage.Action, yes);
         // The same yes form is posted to capacab at the returned Location; capacab's answer is
         // what the caller inspects.
         return browser.Post(() => new capacab(), back.Location, yes);
      }

      [Fact]
      public void ModificarOpensTheLineInItsPage()
      {
         Start();
         Browser browser = new Browser();
         Page plan = Plan(browser);
         Page opened = browser.Post(() => new capacab(), plan.Action, plan.FormWith(plan.Button("W0061E'MODIFICAR'.", "W0061vCAPALINID_", "2")));

         Assert.StartsWith("plancapacitacion.capalin.aspx?", opened.Location);
         Assert.Equal("plancapacitacion.capalin.aspx1,2,Modificar,UPD,0", browser.Parameters(opened.Location));
         Page line = browser.Get(() => new capalin(), opened.Location);
         Assert.Equal("8", line.Fields()["CURID"]);
      }

      [Fact]
      public void AgregarOpensANewLineOfThePlan()
      {
         Start();
         Browser browser = new Browser();
         Page plan = Plan(browser);
         Page opened = browser.Post(() => new capacab(), plan.Action, plan.FormWith("W0061E'AGREGAR'."));

         // A new line is opened with line id 0 and mode INS.
         Assert.Equal("plancapacitacion.capalin.aspx1,0,Agregar,INS,0", browser.Parameters(opened.Location));
      }

      [Fact]
      public void AgregarFromTheAnswerOfASaveOpensANewLineOfThePlan()
      {
         Start();
         Browser browser = new Browser();
         Page plan = Plan(browser);
         // Saving first and then reusing the answer's own fields checks that the grid button still
         // works on the page returned by a save.
         Page saved = browser.Post(() => new capacab(), plan.Action, plan.FormWith("EENTER."));
         Dictionary<string, string> form = saved.Fields();
         form["_EventName"] = "W0061E'AGREGAR'.";
         Page opened = browser.Post(() => new capacab(), saved.Action, form);

         Assert.Equal("plancapacitacion.capalin.aspx1,0,Agregar,INS,0", browser.Parameters(opened.Location));
      }

      [Fact]
      public void EliminarRemovesTheLinesPeopleAndOpensTheLineToDelete()
      {
         string folder = Start();
         Browser browser = new Browser();
         Page after = ConfirmYes(browser, Plan(browser), "ELIMINAR", "1");

         Assert.Equal(new[] { "1 2 1" }, Db.Column(folder, "SELECT CapaCabId || ' ' || CapaLinId || ' ' || CapaIdRCD FROM CapaLi2"));
         Assert.StartsWith("plancapacitacion.capalin.aspx?", after.Location);
         Assert.Equal("plancapacitacion.capalin.aspx1,1,Eliminar,DLT,0", browser.Parameters(after.Location));
      }

      static void NotesSettings(string folder)
      {
         // AnotaEn is set to 1, and FicCod has 'CI' at index 1 and 'CE' at index 2; the expected
         // note for course 7, whose CurInterno is 1, uses CI.
         Db.Execute(folder, "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu) VALUES ('PlanCapa', 'AnotaEn', 0, 1)");
         Db.Execute(folder, "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorCa) VALUES ('PlanCapa', 'FicCod', 1, 'CI'), ('PlanCapa', 'FicCod', 2, 'CE')");
         Db.Execute(folder, "UPDATE CapaLi2 SET CapaLinAsi = 1 WHERE CapaIdRCD = 1");
      }

      const string Notes = "SELECT FunId || ' ' || FicCod || ' ' || FicAnot FROM Ficha ORDER BY FunId";

      [Fact]
      public void LegajoWritesTheNotesOfAFinishedLineInTheAttendeesFiles()
      {
         string folder = Start();
         NotesSettings(folder);
         Browser browser = new Browser();
         ConfirmYes(browser, Plan(browser), "LEGAJO", "1");

         // Only employee 10, the attendee, gets a note.
         Assert.Equal(new[] { "10 CI Excel avanzado. Duracion         0 minutos." }, Db.Column(folder, Notes));
         // The course is flagged with CurAnotaci 1 once its notes are written.
         Assert.Equal(new[] { "1" }, Db.Column(folder, "SELECT CurAnotaci FROM CapaCurs WHERE CurId = 7"));
      }

      [Fact]
      public void LegajoRefusesALineNotFinishedAndWritesNothing()
      {
         string folder = Start();
         NotesSettings(folder);
         Browser browser = new Browser();
         Page plan = Plan(browser);
         Page refused = browser.Post(() => new capacab(), plan.Action, plan.FormWith(plan.Button("W0061E'LEGAJO'.", "W0061vCAPALINID_", "2")));

         Assert.Contains("El estado del curso no permite generar anotaciones en legajo.", HttpUtility.HtmlDecode(refused.Html));
         Assert.Null(refused.Location);
         Assert.Empty(Db.Column(folder, Notes));
      }

      /// <summary>A spreadsheet (.xlsx) of the rows given.</summary>
      internal static byte[] Spreadsheet(params string[][] rows)
      {
         // Each value is written as a text cell, with the first given row becoming the sheet's
         // first row.
         var book = new NPOI.XSSF.UserModel.XSSFWorkbook();
         var sheet = book.CreateSheet("Cursos");
         for (int r = 0; r < rows.Length; r++)
         {
            var row = sheet.CreateRow(r);
            for (int c = 0; c < rows[r].Length; c++) row.CreateCell(c).SetCellValue(rows[r][c]);
         }
         using (var ms = new System.IO.MemoryStream()) { book.Write(ms); return ms.ToArray(); }
      }

      [Fact]
      public void ImportarBringsACoursesTraineesFromASpreadsheet()
      {
         string folder = Start();
         Browser browser = new Browser();
         Page plan = Plan(browser);
         Page toFile = browser.Post(() => new capacab(), plan.Action, plan.FormWith("W0061E'IMPORTAR'."));
         Assert.StartsWith("selfile.aspx?", toFile.Location);
         Page file = browser.Get(() => new GeneXus.Programs.selfile(), toFile.Location);
         // The second import test puts these columns at other positions, so the import finds them
         // by header text.
         byte[] book = Spreadsheet(
            new[] { "Codigo capacitacion", "Codigo curso", "Planificado", "Codigo area", "Codigo departamento", "Orden", "Identificador linea", "Identificador persona", "Tipo registro", "Indica asistencia" },
            new[] { "3", "7", "SI", "1", "2", "1", "1", "20", "D", "NO" },
            new[] { "3", "7", "SI", "1", "2", "1", "2", "21", "D", "SI" });
         Page back = browser.PostFile(() => new GeneXus.Programs.selfile(), file.Action, file.FormWith("E'CONFIRMAR'."), "vARCHIVO", "cursos.xlsx", book);
         Page after = browser.Post(() => new capacab(), back.Location, new Dictionary<string, string>());
         // The import finishes by redirecting to a message box.
         Assert.StartsWith("msgbox.aspx?", after.Location);
         Assert.Equal(new[] { "1 3 7 1 I" }, Db.Column(folder, "SELECT CapaCabId || ' ' || CapaLinId || ' ' || CurId || ' ' || EstadoOrde || ' ' || LinOrigen FROM CapaLin WHERE CapaLinId = 3"));
         // Each sheet row becomes one person row: "Identificador linea" gives the slot, NO and SI
         // give attendance 0 and 1, and the origin is I.
         Assert.Equal(new[] { "1 20 D 0 I", "2 21 D 1 I" }, Db.Column(folder, "SELECT CapaIdRCD || ' ' || CapaLinGen || ' ' || CapaLinTip || ' ' || CapaLinAsi || ' ' || Li2Origen FROM CapaLi2 WHERE CapaLinId = 3 ORDER BY CapaIdRCD"));
      }

      [Fact]
      public void ImportarLeavesARowsEmptyCellsEmptyInsteadOfTakingThoseOfTheRowBefore()
      {
         string folder = Start();
         Browser browser = new Browser();
         Page plan = Plan(browser);
         Page toFile = browser.Post(() => new capacab(), plan.Action, plan.FormWith("W0061E'IMPORTAR'."));
         Page file = browser.Get(() => new GeneXus.Programs.selfile(), toFile.Location);
         byte[] book = Spreadsheet(
            new[] { "Codigo capacitacion", "Codigo curso", "Planificado", "Codigo area", "Codigo departamento", "Orden", "Fecha realizado", "Observaciones", "Identificador linea", "Identificador persona", "Tipo registro", "Indica asistencia" },
            new[] { "3", "7", "SI", "1", "2", "1", "20/05/2024", "Grupo A", "1", "20", "D", "SI" },
            new[] { "4", "8", "NO", "1", "2", "1", "", "", "", "", "", "" });
         Page back = browser.PostFile(() => new GeneXus.Programs.selfile(), file.Action, file.FormWith("E'CONFIRMAR'."), "vARCHIVO", "cursos.xlsx", book);
         browser.Post(() => new capacab(), back.Location, new Dictionary<string, string>());

         // The query turns a missing date and the empty-date value into empty text, so blank cells
         // read the same in either storage.
         Assert.Equal(new[] { "3 7 2024-05-20 Grupo A", "4 8  " }, Db.Column(folder, "SELECT CapaLinId || ' ' || CurId || ' ' || REPLACE(IFNULL(SUBSTR(CapaLinFF, 1, 10), ''), '1753-01-01', '') || ' ' || IFNULL(CapaLinObs, '') FROM CapaLin WHERE CapaLinId IN (3, 4) ORDER BY CapaLinId"));
         Assert.Equal(new[] { "3 1 20 D 1" }, Db.Column(folder, "SELECT CapaLinId || ' ' || CapaIdRCD || ' ' || CapaLinGen || ' ' || CapaLinTip || ' ' || CapaLinAsi FROM CapaLi2 WHERE CapaLinId IN (3, 4)"));
      }

      [Fact]
      public void ALineSavedInItsPageShowsItsAttendanceAndBudgetOnThePlan()
      {
         string folder = Start();
         Db.Execute(folder, "UPDATE CapaLi2 SET CapaLinAsi = 1 WHERE CapaLinId = 1 AND CapaIdRCD = 2");
         Browser browser = new Browser();
         Page plan = Plan(browser);
         Page opened = browser.Post(() => new capacab(), plan.Action, plan.FormWith(plan.Button("W0061E'MODIFICAR'.", "W0061vCAPALINID_", "1")));
         Page line = browser.Get(() => new capalin(), opened.Location);
         Dictionary<string, string> form = line.FormWith("EENTER.");
         // Budget 200 and spend 150 give 150 / 200 = 75 %.
         form["CAPALINPE"] = "200";
         form["CAPALINPR"] = "150";
         browser.Post(() => new capalin(), line.Action, form);

         // A fresh Browser reloads the plan from the database, so the percentages shown are those
         // stored by the save.
         Page after = Plan(new Browser());
         Assert.Equal("50 %", after.RowValues("W0061vCAPALINALCANCE_")[0]);
         Assert.Equal("75 %", after.RowValues("W0061vCAPALINPRESUP_")[0]);
      }

      [Fact]
      public void TheStateFilterLeavesOutLinesOfOtherStates()
      {
         Start();
         Browser browser = new Browser();
         Page plan = Plan(browser);
         Dictionary<string, string> form = plan.Fields();
         form["_EventName"] = "W0061ERFR.";
         form["W0061vESTADO"] = "1";
         Page after = browser.Post(() => new capacab(), plan.Action, form);

         Assert.Equal(new[] { "Liderazgo" }, after.RowValues("W0061vCURNOM_"));
      }
   }
}
