/*
 * Drives the external trainee business component the way program code would, against a fresh data
 * folder seeded with one trainee, and checks both the CapacExt rows and the audit trail after each
 * call. Start must run first in every test, since Load, Update and the duplicate check rely on its
 * seed row. Trainee gives an empty component for inserts or a loaded one for changes, and Trainees
 * and Audit read the tables back as comparable strings.
 */
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Programs.plancapacitacion;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The external trainees of the training plans (CapacExt) through their business component
   /// (SdtCapacExt, worked by plancapacitacion.capacext_bc), called as program code calls a business
   /// component: Load by document, Save, Update, and Save in mode DLT; each change is audited.
   /// </summary>
   public class ExternalTraineeTests
   {
      /// <summary>
      /// The Default store is opened and its connection closed before the seed row is written
      /// directly, as the first open of a new folder's store is what gives it its schema; the seed
      /// trainee starts with a creation date and no last-update date.
      /// </summary>
      static string Start()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(new string('M', 300));
         ((GxDataStore)new GxContext().GetDataStore("Default")).Db.Close();
         Db.Execute(folder, "INSERT INTO CapacExt VALUES ('1234567', '2024-01-02 10:00:00', NULL, 'Ana Pérez', 'E')");
         return folder;
      }

      /// <summary>
      /// With a document the component is loaded from that key, ready to change or delete; without
      /// one it stays empty, and Save inserts it.
      /// </summary>
      static SdtCapacExt Trainee(string document = null)
      {
         SdtCapacExt trainee = new SdtCapacExt(new GxContext());
         if (document != null) trainee.Load(document);
         return trainee;
      }

      /// <summary>
      /// Each row reads document, name, origin (empty when NULL) and two digits from SQLite's 1/0
      /// comparisons: creation date set, then last-update date set; the seed gives "10" because its
      /// NULL CapacFecUl becomes '' and '' &gt; '1800' is 0.
      /// </summary>
      static List<string> Trainees(string folder) => Db.Column(folder, "SELECT CapacExtDo || ' ' || CapacExtNo || ' ' || ifnull(CapacOrige, '') || ' ' || (CapacFecCr > '1800') || (ifnull(CapacFecUl, '') > '1800') FROM CapacExt ORDER BY CapacExtDo");
      static List<string> Audit(string folder) => Db.Column(folder, "SELECT TarCodigo || ' ' || AudDescrip FROM Auditori ORDER BY AudCorrela, AudLinea");

      [Fact]
      public void AddsATrainee()
      {
         string folder = Start();
         SdtCapacExt trainee = Trainee();
         trainee.gxTpr_Capacextdo = "7654321";
         trainee.gxTpr_Capacextno = "Juan Gómez";
         trainee.gxTpr_Capacorigen = "I";
         trainee.Save();

         Assert.True(trainee.Success());
         Assert.Equal("UPD", trainee.gxTpr_Mode);
         // The new row shows 10: inserting sets the creation date but not the last-update date.
         Assert.Equal(new[] { "1234567 Ana Pérez E 10", "7654321 Juan Gómez I 10" }, Trainees(folder));
         Assert.Equal(new[] { "14 Agrega capacitado externo 7654321-Juan Gómez" }, Audit(folder));
      }

      [Fact]
      public void ChangesATraineesName()
      {
         string folder = Start();
         SdtCapacExt trainee = Trainee("1234567");
         Assert.Equal("Ana Pérez", trainee.gxTpr_Capacextno.TrimEnd());
         trainee.gxTpr_Capacextno = "Ana María Pérez";
         trainee.Save();

         Assert.True(trainee.Success());
         // Saving a loaded trainee fills the last-update date, so the flags become 11.
         Assert.Equal(new[] { "1234567 Ana María Pérez E 11" }, Trainees(folder));
         // Unlike addition and deletion, the change's audit line carries only the new name.
         Assert.Equal(new[] { "14 Modifica capacitado externo Ana María Pérez" }, Audit(folder));
      }

      [Fact]
      public void DeletesATrainee()
      {
         string folder = Start();
         SdtCapacExt trainee = Trainee("1234567");
         // Setting the mode to DLT before Save makes it delete the loaded row.
         trainee.gxTpr_Mode = "DLT";
         trainee.Save();

         Assert.True(trainee.Success());
         Assert.Empty(Trainees(folder));
         Assert.Equal(new[] { "14 Elimina capacitado externo 1234567-Ana Pérez" }, Audit(folder));
      }

      [Fact]
      public void RefusesATraineeWithoutANameAndWritesNothing()
      {
         string folder = Start();
         SdtCapacExt trainee = Trainee();
         trainee.gxTpr_Capacextdo = "7654321";
         trainee.Save();

         Assert.False(trainee.Success());
         Assert.Equal("Debe ingresar un nombre", trainee.GetMessages().getItemText(1));
         // The refused Save leaves the seed row alone and writes no audit line.
         Assert.Single(Trainees(folder));
         Assert.Empty(Audit(folder));
      }

      [Fact]
      public void RefusesASecondTraineeWithTheSameDocument()
      {
         string folder = Start();
         SdtCapacExt trainee = Trainee();
         trainee.gxTpr_Capacextdo = "1234567";
         trainee.gxTpr_Capacextno = "Otra persona";
         // The document already exists, so this insert fails instead of overwriting the seed row.
         trainee.Save();

         Assert.False(trainee.Success());
         Assert.Equal(new[] { "1234567 Ana Pérez E 10" }, Trainees(folder));
         Assert.Empty(Audit(folder));
      }

      [Fact]
      public void UpdatesOnlyTheValuesGivenToATraineeNotLoaded()
      {
         string folder = Start();
         SdtCapacExt trainee = Trainee();
         trainee.gxTpr_Capacextdo = "1234567";
         trainee.gxTpr_Capacextno = "Ana P. Pérez";

         // Update needs no Load: only the name is set, yet origin E survives and the flags become
         // 11, so fields not given keep their stored values.
         Assert.True(trainee.Update());
         Assert.Equal(new[] { "1234567 Ana P. Pérez E 11" }, Trainees(folder));
         Assert.Equal(new[] { "14 Modifica capacitado externo Ana P. Pérez" }, Audit(folder));
      }
   }
}
