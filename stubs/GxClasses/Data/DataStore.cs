// Stand-in for the generator's runtime library: data stores. Each store opens a SQLite file in the
// data folder named by the "Database=X;" part of its connection data, which the program's
// before-connect procedure (setting BEFORE_CONNECT_PROCEDURE, a class name) fills in. A new file
// gets the store's schema from schema/<store id>.sql in the web folder.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Reflection;
using GeneXus.Application;
using GeneXus.Data.NTier;
using Mono.Data.Sqlite;

namespace GeneXus.Data.ADO
{
   public class GxConnection
   {
      public string UserId { get; set; } = "";
      public string UserPassword { get; set; } = "";
      public string Data { get; set; } = "";
      public int ShowPrompt { get; set; }
      internal Action Disconnected;
      internal Func<short> Connect;

      /// <summary>Closes the store's connection; the next use connects anew, through the before-connect procedure.</summary>
      public short Disconnect() { Disconnected?.Invoke(); return 0; }

      /// <summary>Connects to the database: 0 when it opens, 1 when it is not there (the store's ErrDescription tells).</summary>
      public short FullConnect() => Connect();

      /// <summary>The "Database=" entry of Data; "" connects to the server alone (no database).</summary>
      public string Database
      {
         get { return DataEntry("Database"); }
         set
         {
            List<string> parts = new List<string> { "Database=" + value };
            foreach (string part in (Data ?? "").Split(';'))
               if (part.Trim().Length > 0 && !part.Trim().StartsWith("Database=", StringComparison.OrdinalIgnoreCase)) parts.Add(part.Trim());
            Data = string.Join(";", parts) + ";";
         }
      }

      /// <summary>The value of one "Key=value;" entry of Data, or "" when it isn't there.</summary>
      public string DataEntry(string key)
      {
         foreach (string part in (Data ?? "").Split(';'))
         {
            int eq = part.IndexOf('=');
            if (eq > 0 && string.Equals(part.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
               return part.Substring(eq + 1).Trim();
         }
         return "";
      }
   }

   /// <summary>A statement built by the program at run time, run as it is.</summary>
   public class GxCommand
   {
      readonly System.Data.IDbConnection _db;
      readonly string _sql;
      readonly IGxDataStore _ds;
      public GxCommand(System.Data.IDbConnection db, string sql, IGxDataStore ds, int timeout, bool hasNested, bool isForFirst, object parameters)
      { _db = db; _sql = sql; _ds = ds; }
      /// <summary>The error mask, given as GxErrorMask flags (113) or as their number (057).</summary>
      public ErrorMaskValue ErrorMask { get; set; }
      public struct ErrorMaskValue
      {
         readonly int _value;
         ErrorMaskValue(int value) { _value = value; }
         public static implicit operator ErrorMaskValue(int value) => new ErrorMaskValue(value);
         public static implicit operator ErrorMaskValue(GxErrorMask value) => new ErrorMaskValue((int)value);
         public static GxErrorMask operator &(ErrorMaskValue mask, GxErrorMask flag) => (GxErrorMask)mask._value & flag;
      }
      /// <summary>Runs the statement (see SqlDialect.Statement); with GX_MASKOBJEXIST, an object that is already there is no error.</summary>
      public void ExecuteStmt()
      {
         string sql = SqlDialect.Statement(_db, _sql);
         if (sql == null) return;
         using (System.Data.IDbCommand cmd = _db.CreateCommand())
         {
            cmd.CommandText = SqlDialect.IdentityInsert(_db, sql);
            try { cmd.ExecuteNonQuery(); }
            catch (SqliteException e) when ((ErrorMask & GxErrorMask.GX_MASKOBJEXIST) != 0 && SqlDialect.ObjectExists(e)) { }
         }
      }
      public void Drop() { }
   }

   public class GxSmartCacheProvider
   {
      public void SetUpdated(string table) { }
   }

   public class GxDataStore : GeneXus.IGxDataStore
   {
      readonly IGxContext _context;
      SqliteConnection _db;
      bool _configured;

      static GxDataStore()
      {
         SqlServerLike.Register();
      }

      public GxDataStore(IGxContext context, string id)
      {
         _context = context;
         Id = id;
         Connection.Disconnected = () => { Close(); _configured = false; };
         Connection.Connect = FullConnect;
      }

      /// <summary>The text of the last connection error.</summary>
      public string ErrDescription { get; private set; } = "";

      /// <summary>
      /// Opens the database file that the connection data names, when it is there (a new file gets no
      /// schema this way); a connection without a database is one to the server alone, in memory,
      /// where CREATE DATABASE makes the file.
      /// </summary>
      short FullConnect()
      {
         Configure();
         try
         {
            if (Connection.Database.Length == 0)
            {
               Close();
               _db = new SqliteConnection("Data Source=:memory:;Version=3");
               _db.Open();
               return 0;
            }
            if (_db == null && !File.Exists(DatabaseFile))
            {
               ErrDescription = "Cannot open database \"" + Connection.Database + "\"";
               return 1;
            }
            return (short)(Db == null ? 1 : 0);
         }
         catch (Exception e)
         {
            ErrDescription = e.Message;
            return 1;
         }
      }

      public GxDataStore() : this(null, "") { }

      public string Id { get; }
      public GxConnection Connection { get; } = new GxConnection();
      public GxSmartCacheProvider SmartCacheProvider { get; } = new GxSmartCacheProvider();

      /// <summary>The file that this store's connection data points at.</summary>
      public string DatabaseFile
      {
         get
         {
            Configure();
            string name = Connection.DataEntry("Database");
            return Path.Combine(GxContext.DataFolder, (string.IsNullOrEmpty(name) ? Id : name) + ".db");
         }
      }

      void Configure()
      {
         if (_configured) return;
         _configured = true;
         string procedure = GxContext.Setting("BEFORE_CONNECT_PROCEDURE") ?? "GeneXus.Programs.beforeconnect";
         Type t = ClassLoader.FindType(procedure);
         if (t == null) return;
         object p = Activator.CreateInstance(t, new object[] { _context });
         object[] args = { this };
         t.GetMethod("execute").Invoke(p, args);
      }

      System.Data.IDbConnection IGxDataStore.Db => Db;

      public SqliteConnection Db
      {
         get
         {
            if (_db == null)
            {
               string file = DatabaseFile;
               bool isNew = !File.Exists(file);
               _db = new SqliteConnection("Data Source=" + file + ";Version=3;BusyTimeout=10000");
               _db.Open();
               if (isNew) ApplySchema(_db, Id);
            }
            return _db;
         }
      }

      static void ApplySchema(SqliteConnection db, string id)
      {
         string schema = Path.Combine(GxContext.WebFolder, "schema", id + ".sql");
         if (!File.Exists(schema)) schema = Path.Combine(GxContext.WebFolder, "..", "schema", id + ".sql");
         if (!File.Exists(schema)) return;
         using (SqliteCommand cmd = db.CreateCommand())
         {
            cmd.CommandText = File.ReadAllText(schema);
            cmd.ExecuteNonQuery();
         }
      }

      SqliteTransaction _tx;

      /// <summary>The open transaction, begun by the first statement that writes (see Commit).</summary>
      internal SqliteTransaction Transaction => _tx;

      internal void BeginWrite()
      {
         if (_tx == null) _tx = Db.BeginTransaction();
      }

      /// <summary>Closing commits what a program wrote and did not commit or roll back.</summary>
      public void Close()
      {
         Commit();
         _db?.Dispose();
         _db = null;
      }

      /// <summary>
      /// Within a web request, what was written since the last commit or rollback is kept (Commit,
      /// or the end of the request, when the page closes its connections) or undone (Rollback), as a
      /// transaction's pages ask (CommitDataStores, RollbackDataStores). Outside a request (a
      /// procedure run by itself) each statement is kept as it runs.
      /// </summary>
      public void Commit()
      {
         _tx?.Commit();
         _tx = null;
      }

      public void Rollback()
      {
         _tx?.Rollback();
         _tx = null;
      }
   }
}

namespace GeneXus.Data.NTier
{
   using GeneXus.Data.ADO;

   public static class DataStoreUtil
   {
      /// <summary>The program's three data stores, made ready in the context.</summary>
      public static void LoadDataStores(IGxContext context)
      {
         context.GetDataStore("Default");
      }
   }
}

// The program names a data store both as GeneXus.Data.IGxDataStore and, importing GeneXus.Data and
// GeneXus.Data.NTier together, as IGxDataStore: the interface stands in GeneXus.Data, and the data stores
// implement GeneXus.IGxDataStore, which the program's namespaces (under GeneXus) find before their usings.
namespace GeneXus.Data
{
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;

   /// <summary>A statement's error handler (the reorganization passes none).</summary>
   public delegate void GxErrorHandler(object sender, EventArgs e);

   public interface IGxDataStore
   {
      string Id { get; }
      GxConnection Connection { get; }
      GxSmartCacheProvider SmartCacheProvider { get; }
      System.Data.IDbConnection Db { get; }
      void Close();
      void Commit();
      void Rollback();
   }
}

namespace GeneXus
{
   public interface IGxDataStore : GeneXus.Data.IGxDataStore
   {
   }
}
