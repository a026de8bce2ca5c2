/*
 * Calls the course-document business component SdtCapaCur2 directly, without pages. Start makes a
 * data folder, logs in and seeds two courses and two documents. Document builds an unsaved
 * component from key and name, and the tests call Insert, Update, Load and Save on it. Documents
 * reads the whole CapaCur2 table ordered by course and number, so seeded rows appear beside the
 * written ones. Audit reads the audit lines in their order.
 */
using System.Collections.Generic;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Programs.plancapacitacion;
using Xunit;

namespace Tests
{
   /// <summary>
   /// A course's documents (CapaCur2) through their business component (SdtCapaCur2, capacur2_bc), as
   /// the course import (pimpcapacursos) and the course's page call it: Insert, Update, Load, Save.
   /// </summary>
   public class CourseDocumentTests
   {
      static string Start()
      {
         string folder = Program.NewDataFolder();
         Program.LogIn(new string('M', 300));
         ((GxDataStore)new GxContext().GetDataStore("Default")).Db.Close();
         // Course 1 has document 1, with creation date, folder /docs and origin I. Course 2 has
         // only document 4, with NULLs, so numbering per course can be told apart from a
         // table-wide maximum.
         Db.Execute(folder, "INSERT INTO CapaCurs (CurId, CurNom) VALUES (1, 'Seguridad'), (2, 'Idiomas')");
         Db.Execute(folder, "INSERT INTO CapaCur2 VALUES (1, 1, '2024-01-02 10:00:00', NULL, 'Manual', '/docs', 'I'), (2, 4, NULL, NULL, 'Guia', NULL, NULL)");
         return folder;
      }

      /// <summary>
      /// The folder is assigned only when given, so otherwise the component keeps its own default.
      /// </summary>
      static SdtCapaCur2 Document(long curId, short curDocId, string name, string folder = null)
      {
         SdtCapaCur2 doc = new SdtCapaCur2(new GxContext());
         doc.gxTpr_Curid = curId;
         doc.gxTpr_Curdocid = curDocId;
         doc.gxTpr_Curnomdoc = name;
         if (folder != null) doc.gxTpr_Curdocruta = folder;
         return doc;
      }

      /// <summary>
      /// ifnull turns NULL folder and origin into empty text, which is why course 2's row reads
      /// Guia followed by two spaces.
      /// </summary>
      static List<string> Documents(string folder) => Db.Column(folder, "SELECT CurId || ' ' || CurDocId || ' ' || CurNomDoc || ' ' || ifnull(CurDocRuta, '') || ' ' || ifnull(Cur2Origen, '') FROM CapaCur2 ORDER BY CurId, CurDocId");
      static List<string> Audit(string folder) => Db.Column(folder, "SELECT AudDescrip FROM Auditori ORDER BY AudCorrela, AudLinea");

      [Fact]
      public void InsertsADocumentNumberedAfterTheCoursesLast()
      {
         string folder = Start();
         // Asked with number 0, the document becomes 2, after course 1's last document 1, although
         // course 2 already has a 4.
         SdtCapaCur2 doc = Document(1, 0, "Reglamento", "/docs/reg");
         doc.gxTpr_Cur2origen = "I";

         Assert.True(doc.Insert());
         Assert.Equal(new[] { "1 1 Manual /docs I", "1 2 Reglamento /docs/reg I", "2 4 Guia  " }, Documents(folder));
         // The audit names course and document as number-name, with the document number
         // right-aligned in a padded field.
         Assert.Contains("Agrega documento al curso 1-Seguridad, documento    2-Reglamento, Carpeta /docs/reg", Audit(folder));
      }

      [Fact]
      public void ChangesALoadedDocumentAndAuditsWhatChanged()
      {
         string folder = Start();
         SdtCapaCur2 doc = new SdtCapaCur2(new GxContext());
         // Load also brings the course's name, trimmed before it is compared.
         doc.Load(1, 1);
         Assert.Equal("Seguridad", doc.gxTpr_Curnom.Trim());
         doc.gxTpr_Curdocruta = "/manuales";
         // Save in update mode also sets Cur2FecUlt, which the seed left NULL; the test only
         // checks that it is no longer empty.
         doc.Save();

         Assert.True(doc.Success());
         Assert.Equal("1 1 Manual /manuales I", Documents(folder)[0]);
         Assert.NotEqual(new[] { "" }, Db.Column(folder, "SELECT ifnull(Cur2FecUlt, '') FROM CapaCur2 WHERE CurId = 1"));
         // Only the changed folder appears in the audit line.
         Assert.Equal(new[] { "Modifica documento del curso    1-Manual  Carpeta = /manuales" }, Audit(folder));
      }

      [Fact]
      public void DeletesALoadedDocument()
      {
         string folder = Start();
         SdtCapaCur2 doc = new SdtCapaCur2(new GxContext());
         doc.Load(1, 1);
         // Setting the mode to DLT before Save deletes the loaded row.
         doc.gxTpr_Mode = "DLT";
         doc.Save();

         Assert.True(doc.Success());
         Assert.Equal(new[] { "2 4 Guia  " }, Documents(folder));
         Assert.Contains("Elimina documento del curso 1-Seguridad, documento    1-Manual", Audit(folder));
      }

      [Fact]
      public void RefusesADocumentWithoutANameAndWritesNothing()
      {
         string folder = Start();
         // A name of one space counts as missing: Insert returns false, the message is kept, and
         // neither CapaCur2 nor Auditori gains a row.
         SdtCapaCur2 doc = Document(1, 0, " ");

         Assert.False(doc.Insert());
         Assert.Contains("Debe indicar nombre del documento.", doc.GetMessages());
         Assert.Equal(2, Documents(folder).Count);
         Assert.Empty(Audit(folder));
      }

      [Fact]
      public void RefusesADocumentOfACourseThatIsNotThere()
      {
         string folder = Start();
         // Course 9 was never seeded, so the insert is refused for the missing parent.
         SdtCapaCur2 doc = Document(9, 0, "Manual");

         Assert.False(doc.Insert());
         Assert.Contains("No existe 'CapaCurso'.", doc.GetMessages());
         Assert.Equal(2, Documents(folder).Count);
      }

      [Fact]
      public void UpdateOfAnImportedRowKeepsWhatItWasNotGiven()
      {
         string folder = Start();
         // Only key and new name are given; folder, origin and the seeded creation date stay as
         // stored.
         SdtCapaCur2 doc = Document(1, 1, "Manual 2");

         Assert.True(doc.Update());
         Assert.Equal(new[] { "1 1 Manual 2 /docs I", "2 4 Guia  " }, Documents(folder));
         // Appending '' turns the stored creation date into text for comparison.
         Assert.Equal(new[] { "2024-01-02 10:00:00" }, Db.Column(folder, "SELECT Cur2FecCre || '' FROM CapaCur2 WHERE CurId = 1"));
      }
   }
}
