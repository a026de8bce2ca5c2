/*
 * Drives the two competence-result pages through a simulated browser and checks what their
 * Confirmar writes. Evaluation builds a fresh data folder with one evaluation, one evaluated
 * employee and two competences, each weighted 50 on a three-grade scale. EvaluationWithBehaviours
 * adds a third competence, graded through behaviours, with weight 0. Each test opens a page by GET
 * with nine link parameters, copies its form through FormWith for the Enter event, sets the
 * evaluation date and the chosen checkboxes, and posts it to a new page instance. It then reads
 * EvResulC, EvResCnd and EvResult straight from the folder: a redirect to the page itself means a
 * plain save, one to msgbox means the incomplete warning, and no redirect means a refusal.
 */
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// An evaluation's results by competences: the compact form (resulevalcomp_u) and the detailed
   /// one (resulevalext_u), opened with (mode, evaluation, person evaluated, position, evaluator,
   /// caller, area, department, score), their Confirmar (save, grades computed, incomplete warning
   /// in msgbox) and the checks that write nothing.
   /// </summary>
   public class CompetenceResultTests
   {
      /// <summary>
      /// Three hundred permission slots (111 + 1 + 188), all "S" except the 112th, which is "M";
      /// Evaluation logs in with this string before any page runs.
      /// </summary>
      static readonly string Permissions = new string('S', 111) + "M" + new string('S', 188);

      /// <summary>Evaluation 1 (period 2024-01-01 to 2024-06-30) of Ana (100, position 5) by Beto (200); two competences of a three-grade scale.</summary>
      static string Evaluation()
      {
         // Each call gets its own folder, so tests never share rows.
         string folder = Program.NewDataFolder();
         Program.LogIn(Permissions);
         GxContext context = new GxContext();
         // pgetevnom runs once with evaluation 0 on a context of its own before any row is
         // inserted; its output is discarded, and the connections are closed before Db.Execute
         // writes to the folder.
         new pgetevnom(context).execute(0, out string none);
         context.CloseConnections();
         // Competences 10 and 11 share scale 1 (Bajo 1, Medio 2, Alto 3) and are each weighted 50
         // for position 5 in area 1, department 2, with order 1 and 2. The EvResult row ties
         // evaluation 1 to employee 100 in position 5 and evaluator 200, and receives the computed
         // score. EvIncPunto starts at 0; the incomplete test sets it to 1.
         foreach (string sql in new[] {
            "INSERT INTO Evaluaci (EvId, EvNom, EvDesc, EvFecIni, EvFecFin, EvMetodo, EEGId, EvComentar, EvIncPunto) VALUES (1, 'Desempeño 2024', 'Anual', '2024-01-01', '2024-06-30', 2, 0, 0, 0)",
            "INSERT INTO Cargos (CarId, CarDesc1) VALUES (5, 'Analista')",
            "INSERT INTO DescCarg (CarId, CoCaFecVig, DCArId, DCDepId, DcObjetivo) VALUES (5, '2024-01-01', 1, 2, '')",
            "INSERT INTO Funciona (FunId, FunNom1, FunApe1, FunApeNom) VALUES (100, 'Ana', 'Alonso', 'Alonso, Ana'), (200, 'Beto', 'Bravo', 'Bravo, Beto')",
            "INSERT INTO CoEscal1 (CoEId, CoEId1, CoEGrado, CoENA, CoEPuntaje) VALUES (1, 1, 'Bajo', 'N', 1), (1, 2, 'Medio', 'N', 2), (1, 3, 'Alto', 'N', 3)",
            "INSERT INTO CoDiccio (CoCId, CoCNom, CoEId, CoCActiva, CoCCompTip, CoVisuHU) VALUES (10, 'Liderazgo', 1, 1, 1, 'VE'), (11, 'Trabajo en equipo', 1, 1, 1, 'VE')",
            "INSERT INTO CoDicci1 (CoCId, CoEId1, CoCGDes) VALUES (10, 1, 'L1'), (10, 2, 'L2'), (10, 3, 'L3'), (11, 1, 'T1'), (11, 2, 'T2'), (11, 3, 'T3')",
            "INSERT INTO CoCargo (CarId, CoCId, CoCaFecVig, DCArId, DCDepId, CoCaPonder, CoCaEId1, CoCaOrden) VALUES (5, 10, '2024-01-01', 1, 2, 50, 2, 1), (5, 11, '2024-01-01', 1, 2, 50, 2, 2)",
            "INSERT INTO EvResult (EvId, EvOFunId, EvOCarId, EvRFunId, EVODcArId, EVODcDepId) VALUES (1, 100, 5, 200, 1, 2)" })
            Db.Execute(folder, sql);
         return folder;
      }

      /// <summary>
      /// Competence 10 gets Alto (3) and 11 gets Medio (2); the expected 2.5 equals the weighted
      /// mean (3×50 + 2×50) / 100.
      /// </summary>
      [Fact]
      public void SavesTheGradesChosenAndComputesTheScore()
      {
         string folder = Evaluation();
         Browser browser = new Browser();
         // In the order the class summary gives: mode UPD, evaluation 1, evaluated 100, position
         // 5, evaluator 200, an empty caller, area 1, department 2 and an empty score.
         string url = browser.Link("resulevalcomp_u.aspx", "UPD", "1", "100", "5", "200", "", "1", "2", "");
         Page form = browser.Get(() => new resulevalcomp_u(), url);
         Assert.Equal(200, form.Status);
         Assert.Equal(new[] { "Liderazgo", "Trabajo en equipo" }, form.RowValues("CTLCOCNOM_"));
         Dictionary<string, string> post = form.FormWith("EENTER.");
         post["vEVFEC"] = "15/07/2024";
         // A checkbox name joins the grade column and the row: C3_0001 chooses grade 3 in row 1
         // (competence 10) and C2_0002 chooses grade 2 in row 2 (competence 11), which is what
         // EvResulC must then hold.
         post["CTLSELECC_C3_0001"] = "true";
         post["CTLSELECC_C2_0002"] = "true";
         Page saved = browser.Post(() => new resulevalcomp_u(), form.Action, post);
         Assert.StartsWith("resulevalcomp_u.aspx?", saved.Location);
         // Each row is read as CoCId|EvResul, so both columns compare as one string.
         Assert.Equal(new[] { "10|3", "11|2" }, Db.Column(folder, "SELECT CoCId || '|' || EvResul FROM EvResulC ORDER BY CoCId"));
         Assert.Equal(new[] { "2.5" }, Db.Column(folder, "SELECT EvCalifAEv FROM EvResult"));
      }
   
      /// <summary>
      /// With EvIncPunto at 1 and only competence 10 graded, the grade is still stored, but the
      /// save redirects to msgbox; accepting the message returns to the same evaluation in display
      /// mode.
      /// </summary>
      [Fact]
      public void AnIncompleteEvaluationIsSavedWithTheWarningOverThePageShown()
      {
         string folder = Evaluation();
         Db.Execute(folder, "UPDATE Evaluaci SET EvIncPunto = 1");
         Browser browser = new Browser();
         Page form = browser.Get(() => new resulevalcomp_u(), browser.Link("resulevalcomp_u.aspx", "UPD", "1", "100", "5", "200", "", "1", "2", ""));
         Dictionary<string, string> post = form.FormWith("EENTER.");
         post["vEVFEC"] = "15/07/2024";
         post["CTLSELECC_C1_0001"] = "true";
         Page saved = browser.Post(() => new resulevalcomp_u(), form.Action, post);
         Assert.StartsWith("msgbox.aspx?", saved.Location);
         Page warning = browser.Get(() => new msgbox(), saved.Location);
         // The page encodes accented letters, so the HTML is decoded before the text is searched.
         Assert.Contains("La evaluación se guardará incompleta", System.Web.HttpUtility.HtmlDecode(warning.Html));
         Page closed = browser.Post(() => new msgbox(), warning.Action, warning.FormWith("E'ACEPTAR'."));
         Assert.Equal(302, closed.Status);
         // Parameters gives the page name followed by its comma-joined parameters; the Replace
         // only inserts a bar after .aspx. The mode turns from UPD into DSP, and the other eight
         // values pass through unchanged.
         Assert.Equal("resulevalcomp_u.aspx|DSP,1,100,5,200,,1,2,", browser.Parameters(closed.Location).Replace(".aspx", ".aspx|"));
         Assert.Equal(new[] { "10|1" }, Db.Column(folder, "SELECT CoCId || '|' || EvResul FROM EvResulC"));
      }

      /// <summary>
      /// Both grades are given, so the missing observations alone cause the msgbox redirect when
      /// EvIncObser is 1; the grades are written anyway.
      /// </summary>
      [Fact]
      public void AFormWithoutTheObservationsThatItsEvaluationAsksForIsSavedIncomplete()
      {
         string folder = Evaluation();
         Db.Execute(folder, "UPDATE Evaluaci SET EvIncObser = 1");
         Browser browser = new Browser();
         Page form = browser.Get(() => new resulevalcomp_u(), browser.Link("resulevalcomp_u.aspx", "UPD", "1", "100", "5", "200", "", "1", "2", ""));
         Dictionary<string, string> post = form.FormWith("EENTER.");
         post["vEVFEC"] = "15/07/2024";
         post["CTLSELECC_C3_0001"] = "true";
         post["CTLSELECC_C2_0002"] = "true";
         Page saved = browser.Post(() => new resulevalcomp_u(), form.Action, post);
         Assert.StartsWith("msgbox.aspx?", saved.Location);
         Assert.Equal(new[] { "10|3", "11|2" }, Db.Column(folder, "SELECT CoCId || '|' || EvResul FROM EvResulC ORDER BY CoCId"));
      }

      /// <summary>
      /// Without vEVFEC there is no redirect: the same page comes back with the message, and no
      /// grade row is written although one box was checked.
      /// </summary>
      [Fact]
      public void AFormWithoutItsDateGetsTheMessageAndWritesNothing()
      {
         string folder = Evaluation();
         Browser browser = new Browser();
         Page form = browser.Get(() => new resulevalcomp_u(), browser.Link("resulevalcomp_u.aspx", "UPD", "1", "100", "5", "200", "", "1", "2", ""));
         Dictionary<string, string> post = form.FormWith("EENTER.");
         post["CTLSELECC_C1_0001"] = "true";
         Page refused = browser.Post(() => new resulevalcomp_u(), form.Action, post);
         Assert.Null(refused.Location);
         Assert.Contains("Falta indicar la fecha de evaluación", System.Web.HttpUtility.HtmlDecode(refused.Html));
         Assert.Empty(Db.Column(folder, "SELECT CoCId FROM EvResulC"));
      }
   
      /// <summary>The evaluation with a third competence graded by behaviours (scale 7: Nunca 1, A veces 2, Siempre 3) with two behaviours.</summary>
      static string EvaluationWithBehaviours()
      {
         // Builds on the base evaluation, so competences 10 and 11 keep their grades and weights.
         string folder = Evaluation();
         // Competence 12 has type 2, behaviour scale 7 and weight 0; its two CoDicci1 rows become
         // behaviours 1 and 2 of row 0003.
         foreach (string sql in new[] {
            "INSERT INTO CondEsc (ConEId, ConENom) VALUES (7, 'Frecuencia')",
            "INSERT INTO CondEsc1 (ConEId, ConEId1, ConEGrado, ConEAclara, ConEPuntaj, ConEFund) VALUES (7, 1, 'Nunca', 'no lo hace', 1, 0), (7, 2, 'A veces', 'a veces', 2, 0), (7, 3, 'Siempre', 'siempre', 3, 1)",
            "INSERT INTO CoDiccio (CoCId, CoCNom, CoEId, CoCActiva, CoCCompTip, CoVisuHU, ConEId) VALUES (12, 'Orientación al cliente', 1, 1, 2, 'VE', 7)",
            "INSERT INTO CoDicci1 (CoCId, CoEId1, CoCGDes) VALUES (12, 1, 'Escucha'), (12, 2, 'Responde')",
            "INSERT INTO CoCargo (CarId, CoCId, CoCaFecVig, DCArId, DCDepId, CoCaPonder, CoCaEId1, CoCaOrden) VALUES (5, 12, '2024-01-01', 1, 2, 0, 2, 3)" })
            Db.Execute(folder, sql);
         return folder;
      }

      /// <summary>
      /// In resulevalext_u a checkbox name holds the grade and the row as two four-digit groups:
      /// 00030001 is grade 3 of row 1, and 00020002 is grade 2 of row 2. Behaviour selects name the
      /// behaviour first and then the row, so 00010003 and 00020003 grade behaviours 1 and 2 of
      /// competence 12 with 2 and 3.
      /// </summary>
      [Fact]
      public void SavesAnExternalEvaluationsGradesAndBehavioursAndComputesTheScore()
      {
         string folder = EvaluationWithBehaviours();
         Browser browser = new Browser();
         Page form = browser.Get(() => new resulevalext_u(), browser.Link("resulevalext_u.aspx", "UPD", "1", "100", "5", "200", "", "1", "2", ""));
         Assert.Equal(200, form.Status);
         Assert.Equal(new[] { "Liderazgo", "Trabajo en equipo", "Orientación al cliente" }, form.RowValues("CTLCOCNOM_"));
         Dictionary<string, string> post = form.FormWith("EENTER.");
         post["vEVFEC"] = "15/07/2024";
         post["CTLSELECC_00030001"] = "true";
         post["CTLSELECC_00020002"] = "true";
         post["CTLEVCONEID1_00010003"] = "2";
         post["CTLEVCONEID1_00020003"] = "3";
         Page saved = browser.Post(() => new resulevalext_u(), form.Action, post);
         Assert.StartsWith("resulevalext_u.aspx?", saved.Location);
         // Only rows with a grade above 0 are compared, so a row without a grade for competence 12
         // doesn't affect the check.
         Assert.Equal(new[] { "10|3", "11|2" }, Db.Column(folder, "SELECT CoCId || '|' || EvResul FROM EvResulC WHERE EvResul > 0 ORDER BY CoCId"));
         Assert.Equal(new[] { "1|2", "2|3" }, Db.Column(folder, "SELECT EvRCId || '|' || EvConEId1 FROM EvResCnd ORDER BY EvRCId"));
         Assert.Equal(new[] { "2.5" }, Db.Column(folder, "SELECT EvCalifAEv FROM EvResult"));
         Page shown = browser.Get(() => new resulevalext_u(), saved.Location);
         // Scores show two decimals padded to seven characters, followed by a percentage. The
         // expected figures fit (score − 1) / (3 − 1): 3 gives 100%, 2 gives 50%, and 2.5 in row 3
         // gives 75%.
         Assert.Equal(new[] { "   3.00 (100%)", "   2.00 (50%)", "   2.50 (75%)" }, shown.RowValues("CTLPUNTAJE_"));
      }

      /// <summary>
      /// Only the markup is checked: the competence id of row 1 and the grade id in column 1 of row
      /// 1 must be rendered as readonly inputs.
      /// </summary>
      [Fact]
      public void TheExternalFormsCompetenceAndGradeNumbersAreReadOnly()
      {
         EvaluationWithBehaviours();
         Browser browser = new Browser();
         Page form = browser.Get(() => new resulevalext_u(), browser.Link("resulevalext_u.aspx", "UPD", "1", "100", "5", "200", "", "1", "2", ""));
         Assert.Matches("<input [^>]*name=\"CTLCOCID_0001\"[^>]* readonly", form.Html);
         Assert.Matches("<input [^>]*name=\"CTLCOEID1_00010001\"[^>]* readonly", form.Html);
      }

      /// <summary>
      /// Row 2 gets grades 1 and 3 both checked; the message names that row's competence. The UNION
      /// ALL lets a single Assert.Empty cover both EvResulC and EvResCnd.
      /// </summary>
      [Fact]
      public void TwoGradesChosenInOneCompetenceGetTheMessageAndWriteNothing()
      {
         string folder = EvaluationWithBehaviours();
         Browser browser = new Browser();
         Page form = browser.Get(() => new resulevalext_u(), browser.Link("resulevalext_u.aspx", "UPD", "1", "100", "5", "200", "", "1", "2", ""));
         Dictionary<string, string> post = form.FormWith("EENTER.");
         post["vEVFEC"] = "15/07/2024";
         post["CTLSELECC_00010002"] = "true";
         post["CTLSELECC_00030002"] = "true";
         Page refused = browser.Post(() => new resulevalext_u(), form.Action, post);
         Assert.Null(refused.Location);
         Assert.Contains("Debe seleccionar un solo valor en la competencia Trabajo en equipo", System.Web.HttpUtility.HtmlDecode(refused.Html));
         Assert.Empty(Db.Column(folder, "SELECT CoCId FROM EvResulC UNION ALL SELECT CoCId1 FROM EvResCnd"));
      }
   }
}
