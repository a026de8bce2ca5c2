using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The company tools of parts 044, 046 and 079, which no built page starts: the check of a new
   /// company's name (pvalempresa), the deletion of the employees outside a range (elimfuncionario),
   /// the restore of a backup (pemprestaura) and the run of a script (pejecutascript), each run as
   /// its main procedure.
   /// </summary>
   public class CompanyToolsTests
   {
      static string Start()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn("");
         // Opening the Default store makes humano.db from its schema.
         ((GxDataStore)new GxContext().GetDataStore("Default")).Db.Close();
         return folder;
      }

      static string Check(string name)
      {
         new pvalempresa().execute(name, out short retorno, out string msg);
         Assert.Equal(msg == "" ? 0 : 1, retorno);
         return msg;
      }

      [Fact]
      public void ACompanyNameIsAcceptedOrRefusedWithItsReason()
      {
         Assert.Equal("", Check("Ñandú_2$"));
         Assert.Equal("Falta nombre de la empresa.", Check("   "));
         Assert.Equal("Nombre de la empresa no puede contener espacios.", Check("Mi empresa"));
      }

      [Fact]
      public void ANameStartingWithADigitOrHoldingADashIsRefused()
      {
         Assert.StartsWith("El primer carácter", Check("2empresa"));
         Assert.StartsWith("El segundo carácter", Check("empresa-2"));
      }

      [Fact]
      public void EmployeesOutsideTheRangeAreDeletedAndMovementsOfNoEmployeeKept()
      {
         string folder = Start();
         foreach (int id in new[] { 5, 100, 200, 250 })
         {
            Db.Execute(folder, "INSERT INTO Funciona (FunId) VALUES (@id)", ("@id", id));
            Db.Execute(folder, "INSERT INTO DOCUMENT (FunId) VALUES (@id)", ("@id", id));
            Db.Execute(folder, "INSERT INTO SUPERVI (SupFunId) VALUES (@id)", ("@id", id));
         }
         Db.Execute(folder, "INSERT INTO MOVIMIEN (MovFunId) VALUES (0), (150), (300)");
         Db.Execute(folder, "INSERT INTO EVRESULT (EvOFunId, EvRFunId) VALUES (100, 300)");

         new elimfuncionario().execute(100, 200);

         Assert.Equal(new[] { "100", "200" }, Db.Sorted(Db.Column(folder, "SELECT FunId FROM Funciona")));
         Assert.Equal(new[] { "100", "200" }, Db.Sorted(Db.Column(folder, "SELECT FunId FROM DOCUMENT")));
         Assert.Equal(new[] { "100", "200" }, Db.Sorted(Db.Column(folder, "SELECT SupFunId FROM SUPERVI")));
         Assert.Equal(new[] { "0", "150" }, Db.Sorted(Db.Column(folder, "SELECT MovFunId FROM MOVIMIEN")));
         // Without the VARIOS/VERHU setting above 1, the evaluations stay.
         Assert.Single(Db.Column(folder, "SELECT EvOFunId FROM EVRESULT"));
      }

      [Fact]
      public void WithVerhuAboveOneAnEvaluationWithAnEmployeeOutsideTheRangeGoes()
      {
         string folder = Start();
         Db.Execute(folder, "INSERT INTO Parametr (ParTabla, ParParamet, ParIndice, ParValorNu) VALUES ('VARIOS', 'VERHU', 0, 2)");
         Db.Execute(folder, "INSERT INTO EVRESULT (EvOFunId, EvRFunId) VALUES (100, 300), (120, 150)");

         new elimfuncionario().execute(100, 200);

         Assert.Equal(new[] { "120" }, Db.Column(folder, "SELECT EvOFunId FROM EVRESULT").ToArray());
      }

      [Fact]
      public void ARestoreWithout7zStopsWithItsOwnMessage()
      {
         Start();
         new pemprestaura().execute("/tmp/respaldo.zip", "humano", "", "E", out short retN, out string retMsg);
         Assert.Equal(1, retN);
         Assert.Equal("Falta el archivo 7z.exe para poder descomprimir el respaldo", retMsg);
      }

      [Fact]
      public void AScriptWhoseToolFailsIsReportedAsFailed()
      {
         string folder = Start();
         string script = Path.Combine(folder, "script.sql"), tool = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "osql.exe");
         File.WriteAllText(script, "SELECT 1");
         // The tool's file is there, but no osql command is on this machine, so the shell fails.
         File.WriteAllText(tool, "");
         try
         {
            new pejecutascript().execute("humano", script, "N", "", out short ret);
            Assert.NotEqual(0, ret);
         }
         finally { File.Delete(tool); }
      }
   }
}
