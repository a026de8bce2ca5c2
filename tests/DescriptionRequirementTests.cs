using System.Collections.Generic;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
   /// <summary>
   /// A position description's required education (dcreqeducacion) and languages (dcreqidiomas),
   /// each a page that adds, changes or deletes one requirement of a description, as the
   /// description's lists open them (position, validity date, area, department, number, mode).
   /// </summary>
   public class DescriptionRequirementTests
   {
      const string Description = "7,2024-03-01,2,3";

      static string Start()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(new string('M', 300));
         new Browser().Get(() => new dcreqeducacion(), new Browser().Link("dcreqeducacion", Description + ",0,F,DSP"));
         Db.Execute(folder, "INSERT INTO DescCarg (CarId, CoCaFecVig, DCArId, DCDepId) VALUES (7, '2024-03-01', 2, 3)");
         Db.Execute(folder, "INSERT INTO DCArea (DCArId, DCArDesc) VALUES (2, 'Ventas')");
         return folder;
      }

      [Fact]
      public void Scratch()
      {
         string folder = Start();
         Db.Execute(folder, "INSERT INTO EduNivel (NiId, NiDesc, NiFormal, NiPideArea, NiOrden) VALUES (4, 'Universitario', 'F', 'S', 4)");
         Browser browser = new Browser();
         Page page = browser.Get(() => new dcreqeducacion(), browser.Link("dcreqeducacion", Description + ",0,F,INS"));
         System.IO.File.WriteAllText("/tmp/h12/edu.html", page.Status + "\n" + page.Html);
         var form = page.FormWith("EENTER.");
         form["DCEDNIID"] = "Universitario"; form["GXHCDCEDNIID"] = "4";
         Page after = browser.Post(() => new dcreqeducacion(), page.Action, form);
         System.IO.File.WriteAllText("/tmp/h12/edu2.html", after.Status + " " + after.Location + "\n" + after.Html + "\nROWS:" + string.Join("|", Db.Column(folder, "SELECT CarId||','||CoCaFecVig||','||DCEduId||','||DCEdNiId||','||DCEdCompl||','||DCEdRD FROM DCReqEdu")) + "\nAUD:" + string.Join("|", Db.Column(folder, "SELECT AudDescrip FROM Auditori")) + "\nFORM:" + string.Join("&", form));
      }
   }
}
