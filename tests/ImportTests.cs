/*
 * Runs each spreadsheet import of employee data, first by calling the import program with a mode
 * letter and an .xlsx the test builds, then through the menu page. Start gives each test a new
 * data folder holding employees 7 and 8 and the lookup rows the sheets name. Sheet writes the
 * rows, and after a run the tests read back table columns and the session's SDTAvisosErrores
 * observations. A bad row's observation gives its sheet row counted from 1, with the header as row
 * 1, and in every such test nothing from the sheet is written, including valid rows before the bad
 * one. ImportFromTheMenu reaches imptabla through the menu link and uploads the same kind of
 * sheet.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The imports of part 080, each run as the program calls it, on a spreadsheet that the test makes: the rows land in
   /// the database, and a wrong row gets its observation in the session's "SDTAvisosErrores" and nothing is written;
   /// and each from its menu entry (MENUIMPORTA), which opens imptabla with the import's table.
   /// </summary>
   public class ImportTests
   {
      /// <summary>Employees 7 (document 1234567) and 8, employment 1 of each, and the tables the rows name.</summary>
      static string Start()
      {
         // A new folder per test, returned so tests can add rows and query tables with SQL.
         string folder = Program.NewDataFolder();
         // Logs in with 300 M characters; ImportFromTheMenu logs in again with S at two positions
         // when it needs the menu.
         Program.LogIn(new string('M', 300));
         GxContext context = new GxContext();
         ((GxDataStore)context.GetDataStore("Default")).Db.Close();
         context.CloseConnections();
         // Employee 7 has document 1234567 and employee 8 has 7654321, so a sheet may name either
         // by number or by document; employment 1 of each holds positions 30 and 31. Each lookup
         // row has an id and a description, such as tie 1 Hijo and tie 2 Cónyuge, because sheets
         // name lookups either way.
         foreach (string sql in new[] {
            "INSERT INTO Funciona (FunId, FunNom1, FunApe1, FunApeNom, FunDocumNr) VALUES (7, 'Ana', 'Pérez', 'Pérez, Ana', '1234567'), (8, 'Luis', 'Gómez', 'Gómez, Luis', '7654321')",
            "INSERT INTO CargosFu (FunId, FunAL, FunCarId) VALUES (7, 1, 30), (8, 1, 31)",
            "INSERT INTO Parentes (PrtId, PrtDes) VALUES (1, 'Hijo'), (2, 'Cónyuge')",
            "INSERT INTO TipDocum (TDocId, TDocDes, TDocObl, TDocVto) VALUES (1, 'Cédula', 1, 'N'), (4, 'Carné de salud', 0, 'S')",
            "INSERT INTO Pais (PaiId, PaiNom) VALUES ('UY', 'Uruguay')",
            "INSERT INTO Localida (LclId, LclNom, PaiId, DptId) VALUES (10, 'Montevideo', 'UY', 1), (11, 'Salto', 'UY', 2)",
            "INSERT INTO DCArea (DCArId, DCArDesc) VALUES (5, 'Ventas')",
            "INSERT INTO DCDepart (DCArId, DCDepId, DCDepDesc) VALUES (5, 2, 'Interior')",
            "INSERT INTO MedIns (MedIId, MedIDesc) VALUES (3, 'Mutualista')",
            "INSERT INTO EduNivel (NiId, NiFormal, NiDesc, NiPideArea) VALUES (4, 'S', 'Universitario', 'N')",
            "INSERT INTO EduInsti (InsId, InsDesc) VALUES ('UDELAR', 'Universidad de la República')" })
            Db.Execute(folder, sql);
         return folder;
      }

      /// <summary>A spreadsheet of the rows given (texts, numbers and dates as date cells).</summary>
      static string Sheet(string folder, params object[][] rows)
      {
         // The file always has the same name in the folder, so a second Sheet call in one test
         // overwrites the first file.
         string file = Path.Combine(folder, "import.xlsx");
         var book = new NPOI.XSSF.UserModel.XSSFWorkbook();
         var sheet = book.CreateSheet("Datos");
         var dates = book.CreateCellStyle();
         // Date cells get a dd/mm/yyyy style, so they carry a date format rather than showing as
         // plain numbers.
         dates.DataFormat = book.CreateDataFormat().GetFormat("dd/mm/yyyy");
         for (int r = 0; r < rows.Length; r++)
         {
            var row = sheet.CreateRow(r);
            // Rows may be shorter than the header; the missing cells are simply not created, as in
            // the second family row with no birth date.
            for (int c = 0; c < rows[r].Length; c++)
            {
               var cell = row.CreateCell(c);
               // A DateTime goes in as a dated number, an int as a numeric cell and anything else
               // as text, so "7" and 7 reach the import as different cell types.
               if (rows[r][c] is DateTime d) { cell.SetCellValue(d); cell.CellStyle = dates; }
               else if (rows[r][c] is int n) cell.SetCellValue(n);
               else cell.SetCellValue((string)rows[r][c]);
            }
         }
         using (FileStream fs = File.Create(file)) book.Write(fs);
         return file;
      }

      /// <summary>The import's observations in the session: "row type text".</summary>
      static List<string> Observations()
      {
         GxContext context = new GxContext();
         SdtSDTAvisosErrores avisos = new SdtSDTAvisosErrores(context);
         // Reads the observations the last import left as XML and formats each as line, type and
         // text, for instance "3 1 No existe un vínculo familiar 'Abuelo'".
         avisos.FromXml(context.GetSession().Get("SDTAvisosErrores"), null, "", "");
         return avisos.gxTpr_Observaciones.Select(o => o.gxTpr_Linea + " " + o.gxTpr_Tipo + " " + o.gxTpr_Observacion).ToList();
      }

      /// <summary>
      /// Gives one string per member, ordered by employee and member id. A null birth year becomes
      /// an empty string, so Pedro, inserted with no year, reads "7 1 Pedro 1 " with a trailing
      /// space, while an imported member with no date reads 0.
      /// </summary>
      static List<string> Family(string folder) => Db.Column(folder, "SELECT FunId || ' ' || FamId || ' ' || FamNom || ' ' || FamPrtId || ' ' || ifnull(FamNacAnio, '') FROM Familiar ORDER BY FunId, FamId");

      static readonly object[] FamilyHeader = { "Número", "Nombre", "Vínculo familiar", "Fecha nacimiento" };

      [Fact]
      public void ImportsFamilyMembersByNumberOrDocument()
      {
         string folder = Start();
         Db.Execute(folder, "INSERT INTO Familiar (FunId, FamId, FamNom, FamPrtId) VALUES (7, 1, 'Pedro', 1)");
         // Row 2 names employee 7 by number and the tie by description, Cónyuge being 2. Row 3
         // names employee 8 by document 7654321 and the tie by id 1, and has no date cell.
         string file = Sheet(folder, FamilyHeader,
            new object[] { "7", "Sofía", "Cónyuge", new DateTime(1985, 3, 5) },
            new object[] { "7654321", "Juan", "1" });

         // Mode N keeps the existing members: Pedro stays member 1, and Sofía becomes member 2 of
         // employee 7, her 1985-03-05 date stored as the year 1985.
         new pimpfamiliar().execute("N", file, "import.xlsx", out short retN);

         Assert.Equal(0, retN);
         Assert.Empty(Observations());
         Assert.Equal(new[] { "7 1 Pedro 1 ", "7 2 Sofía 2 1985", "8 1 Juan 1 0" }, Family(folder));
      }

      [Fact]
      public void AFamilyRowWithAnUnknownTieIsReportedAndNothingIsWritten()
      {
         string folder = Start();
         // Sofía's row is valid; Juan's tie is unknown; and 99 is neither an employee number nor a
         // document.
         string file = Sheet(folder, FamilyHeader,
            new object[] { "7", "Sofía", "Cónyuge" },
            new object[] { "8", "Juan", "Abuelo" },
            new object[] { "99", "Eva", "Hijo" });

         new pimpfamiliar().execute("N", file, "import.xlsx", out short retN);

         // Each bad row gets its own observation, rows 3 and 4, and the valid row 2 is not written
         // either.
         Assert.Equal(new[] { "3 1 No existe un vínculo familiar 'Abuelo'", "4 1 No existe el funcionario nº 99 o con ese número de documento" }, Observations());
         Assert.Empty(Family(folder));
      }

      [Fact]
      public void ReplacingFamilyDeletesTheEarlierMembersOfTheEmployeesInTheSheet()
      {
         string folder = Start();
         Db.Execute(folder, "INSERT INTO Familiar (FunId, FamId, FamNom, FamPrtId) VALUES (7, 1, 'Pedro', 1), (8, 1, 'Juan', 1)");
         string file = Sheet(folder, FamilyHeader, new object[] { "7", "Sofía", "2" });

         // Mode S removes Pedro, so Sofía restarts at member 1; employee 8 is not in the sheet and
         // keeps Juan.
         new pimpfamiliar().execute("S", file, "import.xlsx", out short retN);

         Assert.Equal(new[] { "7 1 Sofía 2 0", "8 1 Juan 1 " }, Family(folder));
      }

      [Fact]
      public void ImportsDocuments()
      {
         string folder = Start();
         // Row 2 gives the type by description, Carné de salud being 4, and the country by name.
         // Row 3 uses type id 1 and country id UY and has no expiry cell.
         string file = Sheet(folder, new object[] { "Número", "Tipo", "Nº", "País", "Vencimiento" },
            new object[] { "7", "Carné de salud", "C-9", "Uruguay", new DateTime(2030, 5, 1) },
            new object[] { "8", "1", "7654321", "UY" });

         new pimpdocum().execute("N", file, "import.xlsx", out short retN);

         Assert.Empty(Observations());
         // The query prints the expiry only when its year text sorts after '1900', so a row with
         // no date in the sheet reads with an empty last field.
         Assert.Equal(new[] { "7 4 C-9 UY 2030-05-01", "8 1 7654321 UY " },
            Db.Column(folder, "SELECT FunId || ' ' || TDocId || ' ' || DocNro || ' ' || ifnull(PaiDocId, '') || ' ' || CASE WHEN substr(DocVto, 1, 4) > '1900' THEN substr(DocVto, 1, 10) ELSE '' END FROM Document ORDER BY FunId"));
      }

      [Fact]
      public void ADocumentOfAnUnknownCountryIsReportedAndNothingIsWritten()
      {
         string folder = Start();
         string file = Sheet(folder, new object[] { "Número", "Tipo", "Nº", "País" },
            new object[] { "7", "Cédula", "1234567", "UY" },
            new object[] { "8", "Cédula", "7654321", "Chile" });

         new pimpdocum().execute("N", file, "import.xlsx", out short retN);

         // Chile is neither a country name nor an id in Pais, so row 3 is reported and row 2's
         // valid document is not written either.
         Assert.Contains("3 1 No existe un país 'Chile'", Observations());
         Assert.Empty(Db.Column(folder, "SELECT FunId FROM Document"));
      }

      [Fact]
      public void ImportsADocumentWhoseTypeIsGivenByTheNumberOfATypeThatIsNotRequired()
      {
         string folder = Start();
         // The type is given as the text "4" and read as an id: Carné de salud, whose TDocObl is
         // 0.
         string file = Sheet(folder, new object[] { "Número", "Tipo", "Nº", "País", "Vencimiento" }, new object[] { "7", "4", "C-9", "UY", new DateTime(2030, 5, 1) });

         new pimpdocum().execute("N", file, "import.xlsx", out short retN);

         Assert.Empty(Observations());
         Assert.Equal(new[] { "7 4 C-9" }, Db.Column(folder, "SELECT FunId || ' ' || TDocId || ' ' || DocNro FROM Document"));
      }

      [Fact]
      public void ImportsEducation()
      {
         string folder = Start();
         // Level by description (Universitario is 4), institution by id UDELAR, and start year as
         // text.
         string file = Sheet(folder, new object[] { "Número", "Nivel", "Institución", "Carrera/curso", "Año de inicio", "Estado" },
            new object[] { "7", "Universitario", "UDELAR", "Derecho", "2001", "C" });

         new pimpeducacion().execute("N", file, "import.xlsx", out short retN);

         Assert.Equal(0, retN);
         Assert.Equal(new[] { "7 4 UDELAR Derecho 2001" },
            Db.Column(folder, "SELECT FunId || ' ' || NiId || ' ' || InsId || ' ' || ifnull(EduCarrDes, '') || ' ' || ifnull(EdInicio, '') FROM Educacio"));
      }

      [Fact]
      public void AnEducationRowOfAnUnknownLevelIsReportedAndNothingIsWritten()
      {
         string folder = Start();
         // Doctorado is not a level in EduNivel.
         string file = Sheet(folder, new object[] { "Número", "Nivel", "Institución" },
            new object[] { "7", "Universitario", "UDELAR" },
            new object[] { "8", "Doctorado", "UDELAR" });

         new pimpeducacion().execute("N", file, "import.xlsx", out short retN);

         Assert.Contains("3 1 No existe un nivel de educación 'Doctorado'", Observations());
         Assert.Empty(Db.Column(folder, "SELECT FunId FROM Educacio"));
      }

      [Fact]
      public void ImportsANonFormalEducationWhoseStateIsWrittenInFull()
      {
         string folder = Start();
         // Adds level 5, Curso, with NiFormal N, beside level 4's S.
         Db.Execute(folder, "INSERT INTO EduNivel (NiId, NiFormal, NiDesc, NiPideArea) VALUES (5, 'N', 'Curso', 'N')");
         string file = Sheet(folder, new object[] { "Número", "Nivel", "Institución", "Estado" },
            new object[] { "7", "Curso", "UDELAR", "Completo" });

         // The state written as Completo is stored as C.
         new pimpeducacion().execute("N", file, "import.xlsx", out short retN);

         Assert.Empty(Observations());
         Assert.Equal(new[] { "7 5 C" }, Db.Column(folder, "SELECT FunId || ' ' || NiId || ' ' || EdCompl FROM Educacio"));
      }

      [Fact]
      public void ImportsGeneralDataIntoTheEmployee()
      {
         string folder = Start();
         // pimpdatgral takes no mode letter; the employee is named by document 1234567, which is
         // employee 7, and the locality by name, Salto being 11.
         string file = Sheet(folder, new object[] { "Número", "Primer nombre", "Segundo apellido", "Localidad domicilio", "Teléfono" },
            new object[] { "1234567", "Ana María", "Ruiz", "Salto", "099123" });

         new pimpdatgral().execute(file, "import.xlsx", out short retN);

         Assert.Equal(0, retN);
         Assert.Equal(new[] { "Ana María Pérez Ruiz 11 099123" },
            Db.Column(folder, "SELECT FunNom1 || ' ' || FunApe1 || ' ' || FunApe2 || ' ' || LclDomId || ' ' || FunTelef FROM Funciona WHERE FunId = 7"));
         // FunApeNom must include the new first name; its exact format is not pinned here.
         Assert.Contains("Ana María", Db.Column(folder, "SELECT FunApeNom FROM Funciona WHERE FunId = 7")[0]);
      }

      [Fact]
      public void GeneralDataOfAnUnknownLocalityIsReportedAndNothingIsWritten()
      {
         string folder = Start();
         // Only a first name and an unknown birth locality for employee 7, in sheet row 2.
         string file = Sheet(folder, new object[] { "Número", "Primer nombre", "Localidad nacimiento" },
            new object[] { "7", "Ana María", "Paysandú" });

         new pimpdatgral().execute(file, "import.xlsx", out short retN);

         Assert.Contains("2 1 No existe una localidad 'Paysandú'", Observations());
         // The first name keeps its old value, and the run returns 1 where the successful runs
         // here return 0.
         Assert.Equal(new[] { "Ana" }, Db.Column(folder, "SELECT FunNom1 FROM Funciona WHERE FunId = 7"));
         Assert.Equal(1, retN);
      }

      static readonly object[] MedicalHeader = { "Número", "Prest. servicios de salud", "Nro afiliado", "Grupo sanguíneo", "Fecha", "Descripción" };

      [Fact]
      public void ImportsMedicalData()
      {
         string folder = Start();
         // Row 2 gives the provider by description (Mutualista is 3), an affiliate number, a blood
         // group and one antecedent. Row 3 leaves the first three blank and only adds a second
         // antecedent.
         string file = Sheet(folder, MedicalHeader,
            new object[] { "7", "Mutualista", "A-1", "O+", new DateTime(2020, 2, 3), "Fractura" },
            new object[] { "7", "", "", "", new DateTime(2021, 4, 5), "Gripe" });

         new pimpdatmed().execute("N", file, "import.xlsx", out short retN);

         Assert.Equal(new string[0], Observations());
         Assert.Equal(new[] { "7 3 A-1" }, Db.Column(folder, "SELECT FunId || ' ' || MedIId || ' ' || MedANroAfi FROM MedAfil"));
         // Antecedents are numbered per employee in sheet order, 1 and 2; the blood group goes
         // into the employee's own row.
         Assert.Equal(new[] { "1 2020-02-03 Fractura", "2 2021-04-05 Gripe" }, Db.Column(folder, "SELECT MedAId || ' ' || substr(MedAFec, 1, 10) || ' ' || MedADesc FROM MedAnt WHERE FunId = 7 ORDER BY MedAId"));
         Assert.Equal(new[] { "O+" }, Db.Column(folder, "SELECT FunMedRH FROM Funciona WHERE FunId = 7"));
      }

      [Fact]
      public void AddingAnAffiliationThatTheEmployeeHasIsReportedAndNothingIsWritten()
      {
         string folder = Start();
         // Employee 7 already has affiliate number A-1 with provider 3.
         Db.Execute(folder, "INSERT INTO MedAfil (FunId, MedIId, MedANroAfi) VALUES (7, 3, 'A-1')");
         string file = Sheet(folder, MedicalHeader,
            new object[] { "8", "Mutualista", "B-2", "A+" },
            new object[] { "7", "3", "A-9", "" });

         // In mode A, row 3 names provider 3 by id for employee 7 again, so it is refused even
         // with a new affiliate number. Row 2's valid data for employee 8, blood group included,
         // is not written.
         new pimpdatmed().execute("A", file, "import.xlsx", out short retN);

         Assert.Contains(Observations(), o => o.StartsWith("3 1 No se puede importar dos veces la afiliación a 'Mutualista' para el funcionario"));
         Assert.Equal(new[] { "7 A-1" }, Db.Column(folder, "SELECT FunId || ' ' || MedANroAfi FROM MedAfil"));
         Assert.Equal(new[] { "" }, Db.Column(folder, "SELECT ifnull(FunMedRH, '') FROM Funciona WHERE FunId = 8"));
      }

      static readonly object[] PositionHeader = { "Número", "Correlativo", "Area", "Departamento" };

      [Fact]
      public void ImportsTheAreaAndDepartmentOfEmploymentsAndRelatesThePosition()
      {
         string folder = Start();
         // Position 31 is already related to area 5, department 2, under id 4.
         Db.Execute(folder, "INSERT INTO RelCarAr (RelCADId, CarIdRel, AreaIdRel, DeptoIdRel) VALUES (4, 31, 5, 2)");
         string file = Sheet(folder, PositionHeader, new object[] { 7, 1, 5, 2 }, new object[] { 8, 1, 5, 2 });

         // These are numeric cells, not text. Employee 8 holds position 31 and employee 7 holds
         // position 30, so both employments get area 5, department 2. Only position 30 needs a new
         // relation, id 5, after the existing 4.
         new GeneXus.Programs.plancapacitacion.impcarardep().execute(file, "import.xlsx", out short retN);

         Assert.Empty(Observations());
         Assert.Equal(new[] { "7 5 2", "8 5 2" }, Db.Column(folder, "SELECT FunId || ' ' || AreaIdRel || ' ' || DeptoIdRel FROM CargosFu ORDER BY FunId"));
         Assert.Equal(new[] { "4 31", "5 30" }, Db.Column(folder, "SELECT RelCADId || ' ' || CarIdRel FROM RelCarAr ORDER BY RelCADId"));
      }

      [Fact]
      public void ADepartmentOutsideTheAreaIsReportedAndNothingIsWritten()
      {
         string folder = Start();
         // Area 6 exists, but department 2 belongs only to area 5.
         Db.Execute(folder, "INSERT INTO DCArea (DCArId, DCArDesc) VALUES (6, 'Compras')");
         string file = Sheet(folder, PositionHeader, new object[] { 7, 1, 5, 2 }, new object[] { 8, 1, 6, 2 });

         new GeneXus.Programs.plancapacitacion.impcarardep().execute(file, "import.xlsx", out short retN);

         Assert.Equal(new[] { "3 1 No existe el código de Departamento 2 para el Area 6" }, Observations());
         // group_concat over all rows gives one null row when no employment has an area; it is
         // mapped to an empty string, which shows that employee 7's valid row was not written.
         Assert.Equal(new[] { "" }, Db.Column(folder, "SELECT group_concat(AreaIdRel) FROM CargosFu").Select(s => s ?? "").ToArray());
         Assert.Empty(Db.Column(folder, "SELECT RelCADId FROM RelCarAr"));
      }

      /// <summary>The menu's entry (permissions 100 and 109 "S") opens imptabla; its Importar posts the action and the sheet. Returns the page's text.</summary>
      static string ImportFromTheMenu(string id, string action, string file)
      {
         // 300 characters with S at positions 100 and 109, which are indexes 99 and 108, and M
         // everywhere else.
         Program.LogIn(new string('M', 99) + "S" + new string('M', 8) + "S" + new string('M', 191));
         Browser browser = new Browser();
         string menu = browser.Get(() => new perfiles(), "perfiles.aspx").Html;
         // Finds the menu entry by its li id and takes the href. The href is HTML-decoded before
         // it is requested, because the attribute's text is HTML-encoded.
         Page page = browser.Get(() => new imptabla(), System.Web.HttpUtility.HtmlDecode(System.Text.RegularExpressions.Regex.Match(menu, "<li id=\"" + id + "\"><a href=\"([^\"]*)\"").Groups[1].Value));
         Dictionary<string, string> form = page.FormWith("E'IMPORTAR'.");
         form["vACCION"] = action;
         // Uploads the file's bytes as field vARCHIVO, named import.xlsx, to the page's form
         // action, and returns decoded HTML so accented messages compare as written.
         return System.Web.HttpUtility.HtmlDecode(browser.PostFile(() => new imptabla(), page.Action, form, "vARCHIVO", "import.xlsx", File.ReadAllBytes(file)).Html);
      }

      [Fact]
      public void ARowWhoseValuesAreAllUnknownIsReportedAndNothingIsWritten()
      {
         string folder = Start();
         // Row 3 has employee 99 and made-up position, area and department; rows 2 and 4 are
         // valid.
         string file = Sheet(folder, PositionHeader, new object[] { 7, 1, 5, 2 }, new object[] { 99, 9, 9, 9 }, new object[] { 8, 1, 5, 2 });

         new GeneXus.Programs.plancapacitacion.impcarardep().execute(file, "import.xlsx", out short retN);

         // Only the start of row 3's observation is checked.
         Assert.Contains(Observations(), o => o.StartsWith("3 1 No existe el funcionario nº 99"));
         Assert.Equal(new[] { "" }, Db.Column(folder, "SELECT group_concat(AreaIdRel) FROM CargosFu").Select(s => s ?? "").ToArray());
         Assert.Empty(Db.Column(folder, "SELECT RelCADId FROM RelCarAr"));
      }

      [Fact]
      public void TheMenusFamiliaresImportsFamilyMembers()
      {
         string folder = Start();

         Assert.Contains("<td>3</td><td>No existe un vínculo familiar 'Abuelo'</td>", ImportFromTheMenu("IMPFAM", "A", Sheet(folder, FamilyHeader, new object[] { "7", "Sofía", "Cónyuge" }, new object[] { "8", "Juan", "Abuelo" })));
         Assert.Empty(Family(folder));

         // A second upload into the same folder, with Juan's tie corrected, succeeds; both members
         // start at id 1 since none existed.
         Assert.Contains("Importación finalizada", ImportFromTheMenu("IMPFAM", "A", Sheet(folder, FamilyHeader, new object[] { "7", "Sofía", "Cónyuge" }, new object[] { "8", "Juan", "Hijo" })));
         Assert.Equal(new[] { "7 1 Sofía 2 0", "8 1 Juan 1 0" }, Family(folder));
      }

      [Fact]
      public void TheMenusDatosGeneralesImportsGeneralData()
      {
         string folder = Start();

         Assert.Contains("Importación finalizada", ImportFromTheMenu("IMPDATGRAL", "A", Sheet(folder, new object[] { "Número", "Primer nombre" }, new object[] { "7", "Ana María" }, new object[] { "8", "Luis Alberto" })));
         Assert.Equal(new[] { "Ana María", "Luis Alberto" }, Db.Column(folder, "SELECT FunNom1 FROM Funciona ORDER BY FunId"));
      }

      [Fact]
      public void TheMenusDocumentosImportsDocuments()
      {
         string folder = Start();

         // Only the written rows are checked, not the page's message; both documents take type 1
         // from its description, Cédula.
         ImportFromTheMenu("IMPDOCUM", "A", Sheet(folder, new object[] { "Número", "Tipo", "Nº", "País" }, new object[] { "7", "Cédula", "1234567", "UY" }, new object[] { "8", "Cédula", "7654321", "UY" }));
         Assert.Equal(new[] { "7 1 1234567", "8 1 7654321" }, Db.Column(folder, "SELECT FunId || ' ' || TDocId || ' ' || DocNro FROM Document ORDER BY FunId"));
      }

      [Fact]
      public void TheMenusEducacionImportsEducation()
      {
         string folder = Start();

         // Rows with state C and with state E are both written.
         ImportFromTheMenu("IMPEDU", "A", Sheet(folder, new object[] { "Número", "Nivel", "Institución", "Estado" }, new object[] { "7", "Universitario", "UDELAR", "C" }, new object[] { "8", "Universitario", "UDELAR", "E" }));
         Assert.Equal(new[] { "7 4 UDELAR", "8 4 UDELAR" }, Db.Column(folder, "SELECT FunId || ' ' || NiId || ' ' || InsId FROM Educacio ORDER BY FunId"));
      }

      [Fact]
      public void TheMenusDatosMedicosImportsMedicalData()
      {
         string folder = Start();

         ImportFromTheMenu("IMPDATMED", "A", Sheet(folder, MedicalHeader, new object[] { "7", "Mutualista", "A-1", "O+" }, new object[] { "8", "Mutualista", "B-2", "A+" }));
         Assert.Equal(new[] { "7 3 A-1", "8 3 B-2" }, Db.Column(folder, "SELECT FunId || ' ' || MedIId || ' ' || MedANroAfi FROM MedAfil ORDER BY FunId"));
      }

      [Fact]
      public void TheMenusCargoAreaDepartamentoImportsTheAreaAndDepartment()
      {
         string folder = Start();

         // Numeric cells, as in the direct run; each employment gets area 5, department 2.
         ImportFromTheMenu("IMPCARARDEP", "A", Sheet(folder, PositionHeader, new object[] { 7, 1, 5, 2 }, new object[] { 8, 1, 5, 2 }));
         Assert.Equal(new[] { "7 5 2", "8 5 2" }, Db.Column(folder, "SELECT FunId || ' ' || AreaIdRel || ' ' || DeptoIdRel FROM CargosFu ORDER BY FunId"));
      }
   }
}
