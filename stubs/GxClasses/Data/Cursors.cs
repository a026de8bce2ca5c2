// Stand-in for the generator's runtime library: cursors. Each cursor runs its SQL on the data
// store's SQLite file; SqlDialect translates, in one place, what SQLite lacks.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Data.ADO;
using Mono.Data.Sqlite;

namespace GeneXus.Data
{
   public enum GXType { Boolean, Char, Date, DateTime, Decimal, Int16, Int32, Int64, LongVarChar, NChar, NVarChar, Number, VarChar, Byte, Blob, UniqueIdentifier }

   [Flags]
   public enum GxErrorMask
   {
      GX_NOMASK = 0,
      GX_MASKNOTFOUND = 1,
      GX_MASKLOOPLOCK = 2,
      GX_MASKDUPKEY = 4,
      GX_MASKFOREIGNKEY = 8,
      GX_ROLLBACKSAVEPOINT = 16,
      GX_MASKOBJEXIST = 32,
      GX_MASKREADONLY = 64,
      GX_NOMASKREADONLY = GX_NOMASK | GX_MASKREADONLY,
   }

   /// <summary>The types of a run-time statement's constraint values (dynParam); only their number matters here.</summary>
   public static class TypeConstants
   {
      public const int INT = 0;
      public const int SHORT = 1;
      public const int STRING = 2;
   }

   public static class GxCacheFrequency
   {
      public const int OFF = 0;
      public const int TIME = 1;
   }

}

namespace GeneXus.Data.NTier
{
   public class ParDef
   {
      public ParDef(string name, GXType type, int length, int dec) { Name = name; Type = type; Length = length; Dec = dec; }
      public string Name { get; }
      public GXType Type { get; }
      public int Length { get; }
      public int Dec { get; }
      public bool Nullable { get; set; }
   }

   public class CursorDef
   {
      public CursorDef(string name, string stmt, bool hasNested, GxErrorMask errMask, bool forUpdate, IDataStoreHelper helper, object[] parmBinds, int blockSize, int cacheFrequency, bool hasPaging, bool hasSingleRow)
      { Name = name; Stmt = stmt; ParmBinds = parmBinds ?? new object[0]; }
      public CursorDef(string name, string stmt, bool hasNested, GxErrorMask errMask, bool forUpdate, IDataStoreHelper helper, object[] parmBinds, int blockSize, int cacheFrequency, bool hasPaging)
         : this(name, stmt, hasNested, errMask, forUpdate, helper, parmBinds, blockSize, cacheFrequency, hasPaging, false) { }
      public CursorDef(string name, string stmt, GxErrorMask errMask, object[] parmBinds) { Name = name; Stmt = stmt; ParmBinds = parmBinds ?? new object[0]; }
      /// <summary>The form without the update flag (100's capali2): a read, and a write with its values.</summary>
      public CursorDef(string name, string stmt, bool hasNested, GxErrorMask errMask, IDataStoreHelper helper, object[] parmBinds, int blockSize, int cacheFrequency, bool hasPaging, bool hasSingleRow)
         : this(name, stmt, hasNested, errMask, false, helper, parmBinds, blockSize, cacheFrequency, hasPaging, hasSingleRow) { }
      public CursorDef(string name, string stmt, GxErrorMask errMask, IDataStoreHelper helper, object[] parmBinds) : this(name, stmt, errMask, parmBinds) { }
      /// <summary>A cursor whose helper binds its values by position, in the order the statement names them.</summary>
      public CursorDef(string name, string stmt, bool hasNested, GxErrorMask errMask, IDataStoreHelper helper) { Name = name; Stmt = stmt; ParmBinds = new object[0]; }
      public CursorDef(string name, string stmt, GxErrorMask errMask, IDataStoreHelper helper) { Name = name; Stmt = stmt; ParmBinds = new object[0]; }
      public CursorDef(string name, string stmt, bool hasNested, GxErrorMask errMask, bool forUpdate, IDataStoreHelper helper, object[] parmBinds)
      { Name = name; Stmt = stmt; ParmBinds = parmBinds ?? new object[0]; }
      public string Name { get; }
      public string Stmt { get; }
      public object[] ParmBinds { get; }
   }

   public interface IFieldGetter
   {
      short getShort(int i);
      int getInt(int i);
      long getLong(int i);
      decimal getDecimal(int i);
      bool getBool(int i);
      string getString(int i, int size);
      string getVarchar(int i);
      string getLongVarchar(int i);
      DateTime getGXDate(int i);
      DateTime getGXDateTime(int i);
      bool wasNull(int i);
      /// <summary>True when the value read last was null.</summary>
      bool wasNull();
   }

   public interface IFieldSetter
   {
      void SetParameter(int i, object value);
      void setNull(int i, SqlDbType type);
   }

   public interface IDataStoreHelper
   {
      ICursor[] getCursors();
      void getResults(int cursor, IFieldGetter rslt, object[] buf);
      void setParameters(int cursor, IFieldSetter stmt, params object[] parms);
      string getDataStoreName();
      object[] getDynamicStatement(int cursor, IGxContext context, object[] dynConstraints);
   }

   public abstract class DataStoreHelperBase
   {
      protected ICursor[] cursors;
      public virtual string getDataStoreName() => "Default";

      /// <summary>
      /// Binds the values in order; a nullable parameter's value comes after its null flag. A
      /// parameter that a run-time statement left out (its flag 1) is passed over with its value.
      /// </summary>
      public virtual void setParameters(int cursor, IFieldSetter stmt, object[] parms)
      {
         ParDef[] defs = ((Cursor)CurrentCursors[cursor]).Parameters;
         short[] skip = ((Cursor)CurrentCursors[cursor]).DynamicSkip;
         int p = 0;
         for (int i = 0; i < defs.Length && p < (parms?.Length ?? 0); i++)
         {
            if (skip != null && i < skip.Length && skip[i] == 1) { p += defs[i].Nullable ? 2 : 1; continue; }
            if (defs[i].Nullable)
            {
               bool isNull = parms[p] is bool b && b;
               p++;
               if (isNull) { stmt.setNull(i + 1, SqlDbType.VarChar); p++; continue; }
            }
            stmt.SetParameter(i + 1, parms[p++]);
         }
      }

      public virtual object[] getDynamicStatement(int cursor, IGxContext context, object[] dynConstraints) => null;
      /// <summary>Each helper reads its own cursors' rows; some helpers write theirs as an override of this one.</summary>
      public virtual void getResults(int cursor, IFieldGetter rslt, object[] buf) { }

      /// <summary>Adds a condition to a WHERE clause being built: " WHERE c" first, " and c" after.</summary>
      protected void AddWhere(System.Text.StringBuilder where, string condition)
      {
         where.Append(where.Length == 0 ? " WHERE " : " and ").Append(condition);
      }

      internal ICursor[] CurrentCursors;
   }

   public interface ICursor { }

   public abstract class Cursor : ICursor
   {
      internal readonly CursorDef Def;
      internal SqliteDataReader Reader;
      internal int Status = 101;
      internal string DynamicSql;
      internal short[] DynamicSkip;
      protected Cursor(CursorDef def) { Def = def; }
      /// <summary>The errors that the program handles itself (set beside the definition's, as 088's buscahijos__default does); kept only.</summary>
      public GxErrorMask ErrorMask { get; set; }

      internal ParDef[] Parameters
      {
         get
         {
            object[] binds = Def.ParmBinds;
            List<ParDef> list = new List<ParDef>();
            foreach (object o in binds) if (o is ParDef pd) list.Add(pd);
            return list.ToArray();
         }
      }

      internal string Sql => DynamicSql ?? Def.Stmt;

      internal void Close()
      {
         Reader?.Dispose();
         Reader = null;
      }
   }

   public class ForEachCursor : Cursor { public ForEachCursor(CursorDef def) : base(def) { } }
   public class UpdateCursor : Cursor { public UpdateCursor(CursorDef def) : base(def) { } }

   public interface IDataStoreProvider
   {
      void execute(int cursor);
      void execute(int cursor, object[] parms);
      void readNext(int cursor);
      int getStatus(int cursor);
      void close(int cursor);
      void dynParam(int cursor, object[] parms);
   }

   /// <summary>Runs a program's cursors and fills its result buffers row by row.</summary>
   public class DataStoreProvider : IDataStoreProvider
   {
      readonly IGxContext _context;
      readonly IDataStoreHelper _helper;
      readonly object[][] _buffers;
      readonly ICursor[] _cursors;
      readonly GxDataStore _ds;

      public DataStoreProvider(IGxContext context, IDataStoreHelper helper, object[][] buffers)
      {
         _context = context;
         _helper = helper;
         _buffers = buffers;
         _cursors = helper.getCursors();
         if (helper is DataStoreHelperBase b) b.CurrentCursors = _cursors;
         _ds = (GxDataStore)context.GetDataStore(helper.getDataStoreName());
      }

      public void dynParam(int cursor, object[] parms)
      {
         Cursor c = (Cursor)_cursors[cursor];
         object[] constraints = (object[])parms[0];
         object[] r = _helper.getDynamicStatement(cursor, _context, constraints);
         c.DynamicSql = (string)r[0];
         // The statement comes with a flag for each parameter, 1 for one that it leaves out.
         c.DynamicSkip = r.Length > 1 ? r[1] as short[] : null;
      }

      public void execute(int cursor) => execute(cursor, new object[0]);

      public void execute(int cursor, object[] parms)
      {
         Cursor c = (Cursor)_cursors[cursor];
         c.Close();
         // Within a web request, what a program writes waits for its commit or rollback (see GxDataStore.Commit).
         if (_context.HttpContext != null && (c is UpdateCursor || Regex.IsMatch(c.Sql, @"^\s*(INSERT|UPDATE|DELETE)\b", RegexOptions.IgnoreCase))) _ds.BeginWrite();
         using (SqliteCommand cmd = _ds.Db.CreateCommand())
         {
            cmd.Transaction = _ds.Transaction;
            cmd.CommandText = SqlDialect.Translate(c.Sql);
            if (c.Parameters.Length == 0) cmd.CommandText = SqlDialect.Positional(cmd.CommandText);
            ParameterSetter setter = new ParameterSetter(cmd, c.Parameters, SqlDialect.ColonParameters(cmd, c.Parameters));
            _helper.setParameters(cursor, setter, parms ?? new object[0]);
            if (c is UpdateCursor)
            {
               try
               {
                  int rows = cmd.ExecuteNonQuery();
                  // An UPDATE or DELETE that touched no row answers 101 (not found), as the program expects.
                  c.Status = rows == 0 && Regex.IsMatch(c.Sql, @"^\s*(UPDATE|DELETE)\b", RegexOptions.IgnoreCase) ? 101 : 0;
               }
               catch (SqliteException e) when (e.ErrorCode == SQLiteErrorCode.Constraint)
               {
                  c.Status = 1;
                  _context.Gx_err = 1;
               }
               return;
            }
            c.Reader = cmd.ExecuteReader();
         }
         readNext(cursor);
      }

      public void readNext(int cursor)
      {
         Cursor c = (Cursor)_cursors[cursor];
         if (c.Reader != null && c.Reader.Read())
         {
            c.Status = 0;
            _helper.getResults(cursor, new FieldGetter(c.Reader), _buffers[cursor]);
         }
         else
         {
            c.Status = 101;
            c.Close();
         }
      }

      public int getStatus(int cursor) => ((Cursor)_cursors[cursor]).Status;

      public void close(int cursor) => ((Cursor)_cursors[cursor]).Close();
   }

   class ParameterSetter : IFieldSetter
   {
      readonly SqliteCommand _cmd;
      readonly ParDef[] _defs;
      readonly string[] _order;
      public ParameterSetter(SqliteCommand cmd, ParDef[] defs, string[] order) { _cmd = cmd; _defs = defs; _order = order; }

      /// <summary>
      /// The i'th parameter's name: the i'th :name of a statement written so (see ColonParameters),
      /// else its definition's, else the i'th @name that the statement names.
      /// </summary>
      string Name(int i)
      {
         if (_order != null && i <= _order.Length) return _order[i - 1];
         if (i <= _defs.Length) return _defs[i - 1].Name;
         List<string> names = new List<string>();
         foreach (Match m in Regex.Matches(_cmd.CommandText, @"@\w+"))
            if (!names.Contains(m.Value)) names.Add(m.Value);
         return i <= names.Count ? names[i - 1] : "@p" + i;
      }

      public void SetParameter(int i, object value)
      {
         GXType type = i <= _defs.Length ? _defs[i - 1].Type : GXType.VarChar;
         _cmd.Parameters.Add(new SqliteParameter(Name(i), SqlDialect.ToDb(value, type)));
      }

      public void setNull(int i, SqlDbType type)
      {
         _cmd.Parameters.Add(new SqliteParameter(Name(i), DBNull.Value));
      }
   }

   class FieldGetter : IFieldGetter
   {
      readonly SqliteDataReader _r;
      bool _lastNull;
      public FieldGetter(SqliteDataReader r) { _r = r; }

      object Value(int i)
      {
         object v = _r.GetValue(i - 1);
         _lastNull = v == null || v is DBNull;
         return _lastNull ? null : v;
      }

      public bool wasNull(int i) => _r.IsDBNull(i - 1);
      public bool wasNull() => _lastNull;
      public short getShort(int i) { object v = Value(i); return v == null ? (short)0 : Convert.ToInt16(v, CultureInfo.InvariantCulture); }
      public int getInt(int i) { object v = Value(i); return v == null ? 0 : Convert.ToInt32(v, CultureInfo.InvariantCulture); }
      public long getLong(int i) { object v = Value(i); return v == null ? 0 : Convert.ToInt64(v, CultureInfo.InvariantCulture); }
      public decimal getDecimal(int i) { object v = Value(i); return v == null ? 0 : Convert.ToDecimal(v, CultureInfo.InvariantCulture); }
      public bool getBool(int i) { object v = Value(i); return v != null && Convert.ToInt64(v, CultureInfo.InvariantCulture) != 0; }
      public string getString(int i, int size) { object v = Value(i); return v == null ? "" : Convert.ToString(v, CultureInfo.InvariantCulture); }
      public string getVarchar(int i) => getString(i, 0);
      public string getLongVarchar(int i) => getString(i, 0);
      public DateTime getGXDate(int i) => getGXDateTime(i).Date;
      public DateTime getGXDateTime(int i)
      {
         object v = Value(i);
         if (v == null) return DateTime.MinValue;
         if (v is DateTime d) return d.Year <= 1753 ? DateTime.MinValue : d;
         if (DateTime.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime p))
            return p.Year <= 1753 ? DateTime.MinValue : p;
         return DateTime.MinValue;
      }
   }

   /// <summary>What SQL Server has and SQLite lacks, translated in one place.</summary>
   public static partial class SqlDialect
   {
      static readonly Regex Hints = new Regex(@"\s+WITH\s*\(\s*(NOLOCK|UPDLOCK|ROWLOCK|READPAST|HOLDLOCK)(\s*,\s*\w+)*\s*\)", RegexOptions.IgnoreCase);
      static readonly Regex Top = new Regex(@"^\s*SELECT\s+(DISTINCT\s+)?TOP\s*\(?\s*(\d+|@\w+)\s*\)?\s+", RegexOptions.IgnoreCase);
      static readonly Regex Convert_ = new Regex(@"\bconvert\s*\(\s*(\w+)\s*,\s*([^(),]+)\)", RegexOptions.IgnoreCase);
      static readonly Regex BigintMax = new Regex(@"CAST\s*\(\s*0x7FFFFFFFFFFFFFFF\s+AS\s+bigint\s*\)", RegexOptions.IgnoreCase);
      static readonly Regex OptionHint = new Regex(@"\s*OPTION\s*\((?:[^()]|\([^()]*\))*\)", RegexOptions.IgnoreCase);
      static readonly Regex OffsetFetch = new Regex(@"\bOFFSET\s+(@?\w+)\s+ROWS\s+FETCH\s+NEXT\s+(@?\w+)\s+ROWS\s+ONLY", RegexOptions.IgnoreCase);

      /// <summary>Values taken by position ("?", outside quotes) get the names @p1, @p2, ... that they are bound with.</summary>
      public static string Positional(string sql)
      {
         int n = 0;
         return Regex.Replace(sql, @"'[^']*'|\?", m => m.Value == "?" ? "@p" + (++n) : m.Value);
      }

      public static string Translate(string sql)
      {
         // SET DATEFORMAT DMY before a statement whose date literals are day/month/year: the store keeps
         // dates as ISO text (ToDb), so the literals are written so.
         Match dmy = Regex.Match(sql, @"^\s*SET\s+DATEFORMAT\s+DMY\s*;?", RegexOptions.IgnoreCase);
         if (dmy.Success)
            sql = Regex.Replace(sql.Substring(dmy.Length), @"'(\d{1,2})/(\d{1,2})/(\d{4})'", m => "'" + m.Groups[3].Value + "-" + m.Groups[2].Value.PadLeft(2, '0') + "-" + m.Groups[1].Value.PadLeft(2, '0') + "'");
         sql = Hints.Replace(sql, "");
         // A row lock of a cursor that updates what it reads (FOR UPDATE OF table): SQLite locks the file.
         sql = Regex.Replace(sql, @"\s+FOR\s+UPDATE\s+OF\s+\w+\s*$", "", RegexOptions.IgnoreCase);
         // Query hints for SQL Server's planner (OPTION (FAST n), OPTION (OPTIMIZE FOR (...))).
         sql = OptionHint.Replace(sql, "");
         // [DB]..[T]: the table of the store's own database, which is the file the store opened.
         sql = Regex.Replace(sql, @"\[\w+\]\.\.(?=\[)", "");
         // [sysobjects] (a database's objects; xtype 'U' a user table, 'V' a view): SQLite's sqlite_master.
         sql = Regex.Replace(sql, @"\[sysobjects\]", "(SELECT name, CASE type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' ELSE type END AS xtype FROM sqlite_master)", RegexOptions.IgnoreCase);
         // The schema that tables go in (SQLite has one: 'dbo', as SQL Server's default) and its tables.
         sql = Regex.Replace(sql, @"\bSCHEMA_NAME\(\s*\)", "'dbo'", RegexOptions.IgnoreCase);
         sql = Regex.Replace(sql, @"\[?INFORMATION_SCHEMA\]?\.\[?TABLES\]?", "(SELECT name AS TABLE_NAME, 'dbo' AS TABLE_SCHEMA FROM sqlite_master WHERE type = 'table')", RegexOptions.IgnoreCase);
         // [sysforeignkeys] (the foreign keys, with OBJECT_NAME/OBJECT_ID of their ids): none is kept on SQLite (see Ddl).
         sql = Regex.Replace(sql, @"\[sysforeignkeys\]", "(SELECT NULL AS constid, NULL AS fkeyid, NULL AS rkeyid WHERE 0)", RegexOptions.IgnoreCase);
         sql = Regex.Replace(sql, @"\bOBJECT_(?:NAME|ID)\(\s*([^()]*)\)", "$1", RegexOptions.IgnoreCase);
         sql = BigintMax.Replace(sql, "9223372036854775807");
         // convert(DATETIME, 'yyyymmdd', 112): a date literal, as the store keeps dates.
         sql = Regex.Replace(sql, @"\bconvert\s*\(\s*DATETIME\s*,\s*'(\d{4})(\d{2})(\d{2})'\s*,\s*112\s*\)", "'$1-$2-$3'", RegexOptions.IgnoreCase);
         sql = Convert_.Replace(sql, m => "CAST(" + m.Groups[2].Value + " AS " + (m.Groups[1].Value.ToLowerInvariant().Contains("char") ? "TEXT" : m.Groups[1].Value) + ")");
         sql = OffsetFetch.Replace(sql, "LIMIT $2 OFFSET $1");
         // OFFSET n LIMIT m (another server's order, 100's capali2): SQLite takes LIMIT first.
         sql = Regex.Replace(sql, @"\bOFFSET\s+(\d+)\s+LIMIT\s+(\d+)", "LIMIT $2 OFFSET $1", RegexOptions.IgnoreCase);
         // Text joined with + to a quoted literal (UPPER(x) + ' (ANTERIOR)'): SQLite joins text with ||.
         sql = Regex.Replace(sql, @"\+\s*(?=')", "|| ");
         // A quoted literal joined with + to a parameter ('%' + @name): the same.
         sql = Regex.Replace(sql, @"'\s*\+\s*(?=@)", "' || ");
         sql = Regex.Replace(sql, @"SCOPE_IDENTITY\(\)", "last_insert_rowid()", RegexOptions.IgnoreCase);
         // TOP(100) PERCENT (all the rows, so that a derived table may be ordered): no limit.
         sql = Regex.Replace(sql, @"\bTOP\s*\(\s*100\s*\)\s*PERCENT\s+", "", RegexOptions.IgnoreCase);
         // GETDATE() - n: n days before now.
         sql = Regex.Replace(sql, @"\bGETDATE\(\)\s*-\s*(\d+)", "datetime('now','localtime','-$1 days')", RegexOptions.IgnoreCase);
         sql = Regex.Replace(sql, @"\bGETDATE\(\)", "datetime('now','localtime')", RegexOptions.IgnoreCase);
         Match top = Top.Match(sql);
         if (top.Success)
            sql = "SELECT " + top.Groups[1].Value + sql.Substring(top.Length) + " LIMIT " + top.Groups[2].Value;
         return sql;
      }

      static readonly Regex InsertWithoutColumns = new Regex(@"^\s*INSERT\s+INTO\s+\[?(\w+)\]?\s+(?=SELECT\b|VALUES\b)", RegexOptions.IgnoreCase);

      /// <summary>
      /// An INSERT without a column list into a table with an identity column: SQL Server leaves the
      /// identity out of the values, SQLite counts it; the other columns are named, in their order.
      /// </summary>
      public static string IdentityInsert(System.Data.IDbConnection db, string sql)
      {
         Match m = InsertWithoutColumns.Match(sql);
         if (!m.Success) return sql;
         List<string> columns = new List<string>();
         bool identity = false;
         using (System.Data.IDbCommand cmd = db.CreateCommand())
         {
            cmd.CommandText = "SELECT sql FROM sqlite_master WHERE type = 'table' AND name = @t COLLATE NOCASE";
            cmd.Parameters.Add(new SqliteParameter("@t", m.Groups[1].Value));
            if (!(Convert.ToString(cmd.ExecuteScalar()) ?? "").ToUpperInvariant().Contains("AUTOINCREMENT")) return sql;
            cmd.CommandText = "PRAGMA table_info([" + m.Groups[1].Value + "])";
            cmd.Parameters.Clear();
            using (System.Data.IDataReader r = cmd.ExecuteReader())
               while (r.Read())
               {
                  if (Convert.ToInt32(r["pk"]) == 1 && string.Equals(Convert.ToString(r["type"]), "INTEGER", StringComparison.OrdinalIgnoreCase)) identity = true;
                  else columns.Add("[" + Convert.ToString(r["name"]) + "]");
               }
         }
         return identity ? sql.Substring(0, m.Length).TrimEnd() + " (" + string.Join(", ", columns) + ") " + sql.Substring(m.Length) : sql;
      }

      static readonly Regex Colon = new Regex(@"(?<![\w:@'""]):([A-Za-z_]\w*)");

      /// <summary>
      /// SQL written with :name placeholders (another server's dialect) whose names are not those of
      /// its parameter definitions (as some of part 026's export) binds its values by order: the
      /// first name met takes the first value, and so on; the placeholders become @names. Null for
      /// other SQL, whose values bind by their own names.
      /// </summary>
      public static string[] ColonParameters(SqliteCommand cmd, ParDef[] defs)
      {
         HashSet<string> defined = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
         foreach (ParDef d in defs) defined.Add(d.Name.TrimStart('@', ':'));
         List<string> order = new List<string>();
         bool byName = true;
         string sql = Colon.Replace(cmd.CommandText, m =>
         {
            if (!order.Contains("@" + m.Groups[1].Value)) order.Add("@" + m.Groups[1].Value);
            byName &= defined.Contains(m.Groups[1].Value);
            return "@" + m.Groups[1].Value;
         });
         if (order.Count == 0 || byName) return null;
         cmd.CommandText = sql;
         return order.ToArray();
      }

      /// <summary>Values as stored: text without trailing blanks (as character columns compare), dates as ISO text.</summary>
      public static object ToDb(object value, GXType type)
      {
         switch (value)
         {
            case null: return DBNull.Value;
            case string s: return s.TrimEnd(' ');
            case bool b: return b ? 1 : 0;
            case DateTime d:
               if (d == DateTime.MinValue) d = new DateTime(1753, 1, 1);
               return type == GXType.Date ? d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            default: return value;
         }
      }
   }
}
