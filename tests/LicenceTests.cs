/*
 * Calls the licence programs directly against a fresh store built from its schema: prglgnu saves
 * or reads the last user name, prglgap reads the licence, prglgua saves or reads one seat and
 * pelimtablau removes one kind of entry. prglgnu and prglgua take "G" to save and "L" to read and
 * hand values back through ref parameters, so the tests preset those parameters with other values
 * to show that a read overwrites them. Start runs first so each test has its own folder and a
 * logged-in context.
 */
using System;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;

namespace Tests
{
   /// <summary>
   /// The licence data of the TELLAVIO_MASTER store as the session opening (prginisesion) reads it:
   /// the licence itself (prglgap), its seats (prglgua) and the last signed-in user name (prglgnu).
   /// No licence is made here: the store starts from its schema alone.
   /// </summary>
   public class LicenceTests
   {
      /// <summary>
      /// The folder path is not kept: every check goes through the programs with the returned
      /// context.
      /// </summary>
      static GxContext Start()
      {
         Program.NewDataFolder();
         Program.LogIn("");
         return new GxContext();
      }

      /// <summary>
      /// before is the value the caller holds; the read overwrites it even when nothing was saved.
      /// </summary>
      static string ReadUserName(GxContext context, string before = "")
      {
         string name = before;
         new prglgnu(context).execute("L", ref name);
         return name;
      }

      [Fact]
      public void TheLastSignedInUserNameIsSavedAndReadBack()
      {
         GxContext context = Start();
         string name = "Ana Pérez";
         new prglgnu(context).execute("G", ref name);
         // Compared after RTrim, so padding on the stored name does not matter.
         Assert.Equal("Ana Pérez", StringUtil.RTrim(ReadUserName(context)));
      }

      [Fact]
      public void TheLicenceReadWithNoLicenceAnswersNoSeats()
      {
         GxContext context = Start();
         string aplId = "Humano";
         // Preset to 7 and "x" so the asserts show that the read wrote zeros and an empty module
         // list.
         short active = 7, additional = 7, minutes = 0;
         DateTime expiry = DateTime.MinValue;
         string extras = "", modules = "x";
         new prglgap(context).execute("L", ref aplId, ref active, ref additional, ref minutes, ref expiry, ref extras, ref modules);
         // No seat at all: prginisesion reads a capacity of zero as a licence never activated.
         Assert.Equal(0, active + additional);
         Assert.Equal("", modules);
      }

      [Fact]
      public void WithNoNameSavedTheReadClearsTheCallersValue()
      {
         GxContext context = Start();
         // Nothing saved: the caller's "someone" comes back empty.
         Assert.Equal("", ReadUserName(context, "someone"));
      }

      [Fact]
      public void ASecondSaveReplacesTheName()
      {
         GxContext context = Start();
         string first = "Ana", second = "Bruno";
         new prglgnu(context).execute("G", ref first);
         // The second save replaces the first rather than adding; the read gives the last name.
         new prglgnu(context).execute("G", ref second);
         Assert.Equal("Bruno", StringUtil.RTrim(ReadUserName(context)));
      }

      [Fact]
      public void ASeatIsSavedAndReadBackAndAnUnsavedSeatIsFree()
      {
         GxContext context = Start();
         short counter = 12, active = 1;
         DateTime start = new DateTime(2024, 3, 15, 9, 30, 0), last = new DateTime(2024, 3, 15, 10, 45, 0);
         string user = "ana", pc = "PC-01", company = "empresa1";
         // Seat 2 of Humano, saved with counter 12, active 1, both times, user, PC and company.
         new prglgua(context).execute("G", "Humano", 2, ref counter, ref active, ref start, ref last, ref user, ref pc, ref company);

         short c = 0, a = 0;
         DateTime s = DateTime.MinValue, l = DateTime.MinValue;
         string u = "", p = "", e = "";
         // Read into zeroed variables, so every value checked comes from the store.
         new prglgua(context).execute("L", "Humano", 2, ref c, ref a, ref s, ref l, ref u, ref p, ref e);
         Assert.Equal("12|1|ana|PC-01|empresa1", $"{c}|{a}|{u}|{p}|{e}");
         Assert.Equal(start, s);
         Assert.Equal(last, l);

         // Seat 1 was never taken: it reads as inactive, the free seat prginisesion looks for.
         a = 1;
         u = "x";
         new prglgua(context).execute("L", "Humano", 1, ref c, ref a, ref s, ref l, ref u, ref p, ref e);
         Assert.Equal("0|", $"{a}|{u}");
      }

      [Fact]
      public void RemovingOneKeyTypeKeepsTheOthers()
      {
         GxContext context = Start();
         string name = "Ana";
         new prglgnu(context).execute("G", ref name);
         short counter = 3, active = 1;
         DateTime start = new DateTime(2024, 3, 15, 9, 30, 0), last = start;
         string user = "ana", pc = "PC-01", company = "empresa1";
         new prglgua(context).execute("G", "Humano", 1, ref counter, ref active, ref start, ref last, ref user, ref pc, ref company);

         // Removes the NU entries only: the name reads empty afterwards while seat 1 keeps active
         // 1 and user ana.
         new pelimtablau(context).execute("NU");

         Assert.Equal("", ReadUserName(context));
         short a = 0;
         string u = "";
         new prglgua(context).execute("L", "Humano", 1, ref counter, ref a, ref start, ref last, ref u, ref pc, ref company);
         Assert.Equal("1|ana", $"{a}|{u}");
      }
   }
}
