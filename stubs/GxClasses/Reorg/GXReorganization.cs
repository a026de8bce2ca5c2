// Stand-in for the generator's runtime library: the database reorganization's base (GXReorganization)
// and its block runner (ReorgExecute), the runtime's message texts that it shows (GXResourceManager)
// and the preference that asks for database users (Preferences). A block is a method of the
// reorganization named when it is registered; SubmitAll runs the blocks, each after those that it
// names as its precedents, on the calling thread.
using System;
using System.Collections.Generic;
using System.Reflection;
using GeneXus.Application;

namespace GeneXus.Reorg
{
   public abstract class GXReorganization : GXBaseObject
   {
      static bool createDataBase;
      readonly Dictionary<int, string> _msgs = new Dictionary<int, string>();

      protected GXReorganization()
      {
         ReorgExecute.Start(this);
      }

      /// <summary>The messages the reorganization gave, in order (also written to the console).</summary>
      public List<string> Messages { get; } = new List<string>();

      /// <summary>True when a block failed or was not there.</summary>
      public bool Failed { get; internal set; }

      /// <summary>Asks that the database be created when it is not there (the reorganization's CreateDataBase does it).</summary>
      public static void SetCreateDataBase() { createDataBase = true; }

      public void AddMsg(string message, object data)
      {
         Messages.Add(message);
         Console.WriteLine(message);
      }

      /// <summary>The message shown when the block of that number runs.</summary>
      public void SetMsg(int id, string message) { _msgs[id] = message; }

      internal string Msg(int id) => _msgs.TryGetValue(id, out string m) ? m : null;
   }

   public static class ReorgExecute
   {
      class Block { public int Id; public string Name; public object[] Args; public bool Done, Ok; }

      [ThreadStatic] static GXReorganization current;
      [ThreadStatic] static List<Block> blocks;
      [ThreadStatic] static List<KeyValuePair<string, string>> precedences;

      internal static void Start(GXReorganization reorg)
      {
         current = reorg;
         blocks = new List<Block>();
         precedences = new List<KeyValuePair<string, string>>();
      }

      public static void RegisterBlockForSubmit(int id, string name) => RegisterBlockForSubmit(id, name, new object[0]);

      public static void RegisterBlockForSubmit(int id, string name, object[] args)
      {
         blocks.Add(new Block { Id = id, Name = name, Args = args ?? new object[0] });
      }

      /// <summary>The block named first runs after the block named second.</summary>
      public static void RegisterPrecedence(string block, string before)
      {
         precedences.Add(new KeyValuePair<string, string>(block, before));
      }

      /// <summary>
      /// Runs the registered blocks: each waits for its precedents (those registered); one whose
      /// precedent failed does not run. A block that fails or that the reorganization lacks is told
      /// in its messages and marks it failed.
      /// </summary>
      public static void SubmitAll()
      {
         Dictionary<string, Block> byName = new Dictionary<string, Block>();
         foreach (Block b in blocks) byName[b.Name] = b;
         bool progress = true;
         while (progress)
         {
            progress = false;
            foreach (Block b in blocks)
            {
               if (b.Done) continue;
               bool ready = true, blocked = false;
               foreach (KeyValuePair<string, string> p in precedences)
               {
                  if (p.Key != b.Name || !byName.TryGetValue(p.Value, out Block before)) continue;
                  if (!before.Done) ready = false;
                  else if (!before.Ok) blocked = true;
               }
               if (!ready) continue;
               progress = true;
               b.Done = true;
               if (blocked) { current.AddMsg(b.Name + ": not run, a block it waits for failed", null); continue; }
               Run(b);
            }
         }
         blocks.Clear();
         precedences.Clear();
      }

      static void Run(Block b)
      {
         string msg = current.Msg(b.Id);
         if (msg != null) current.AddMsg(msg, null);
         MethodInfo m = current.GetType().GetMethod(b.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
         if (m == null)
         {
            current.Failed = true;
            current.AddMsg(b.Name + ": the reorganization has no such block", null);
            return;
         }
         try
         {
            m.Invoke(current, m.GetParameters().Length == 0 ? null : b.Args);
            b.Ok = true;
         }
         catch (TargetInvocationException e)
         {
            current.Failed = true;
            current.AddMsg(b.Name + ": " + e.InnerException.Message, null);
         }
      }
   }
}

namespace GeneXus.Resources
{
   /// <summary>The runtime's messages that the reorganization shows; an unknown id is shown as it is.</summary>
   public static class GXResourceManager
   {
      static readonly Dictionary<string, string> Texts = new Dictionary<string, string>
      {
         { "GXM_dbcrea", "Creating database" },
         { "GXM_dbadduser", "Adding user {0} to database {1}" },
         { "GXM_filecrea", "Creating table {0}" },
         { "GXM_refintcrea", "Creating referential integrity {0}" },
         { "GXM_table_exist", "Table {0} already exists" },
      };

      public static string GetMessage(string id) => GetMessage(id, new object[0]);

      public static string GetMessage(string id, object[] args)
      {
         return Texts.TryGetValue(id, out string text) ? string.Format(text, args).Trim() : id;
      }
   }
}

namespace GeneXus.Configuration
{
   public static class Preferences
   {
      /// <summary>Whether a new database gets the default web users: no (the SQLite store has no logins or users).</summary>
      public static bool MustSetupDB() => false;
   }
}

namespace GeneXus.Utils
{
   public static partial class GXUtil
   {
      /// <summary>The web users that a new database is given: none configured.</summary>
      public static GxStringCollection DefaultWebUser(GeneXus.Application.IGxContext context) => new GxStringCollection();
   }
}
