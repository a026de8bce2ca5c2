// Stand-in for the generator's runtime library: what the statements that a program builds at run
// time (GxCommand, as the schema upgrades of part 057 and the reorganization of part 113 run them)
// ask of SQL Server's DDL, as SQLite has it. SQLite keeps no named constraints (foreign keys,
// defaults): adding or dropping one is nothing to run, as the stand-in's schema declares no foreign
// keys either (and enforces none, its foreign_keys setting off).
using System;
using System.Collections.Generic;
using System.Data;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace GeneXus.Data.NTier
{
   public static partial class SqlDialect
   {
      const RegexOptions I = RegexOptions.IgnoreCase | RegexOptions.Singleline;

      /// <summary>The statement to run on SQLite, or null when there is nothing to run (a condition that does not hold, a named constraint).</summary>
      public static string Statement(IDbConnection db, string sql)
      {
         sql = sql.Trim();
         // IF <condition> BEGIN <statement> END: the condition asked of SQLite's catalogue.
         Match m = Regex.Match(sql, @"^IF\s+(.+?)\s+BEGIN\s+(.+)\s+END$", I);
         if (m.Success)
         {
            string body = Statement(db, m.Groups[2].Value);
            return body == null || !Holds(db, m.Groups[1].Value) ? null : body;
         }
         // CREATE DATABASE [X]: the file X.db in the data folder, attached to the connection.
         m = Regex.Match(sql, @"^CREATE\s+DATABASE\s+\[((?:[^\]]|\]\])+)\]$", I);
         if (m.Success)
            return "ATTACH DATABASE '" + System.IO.Path.Combine(GeneXus.Application.GxContext.DataFolder, m.Groups[1].Value.Replace("]]", "]") + ".db").Replace("'", "''") + "' AS [" + m.Groups[1].Value + "]";
         m = Regex.Match(sql, @"^EXEC\s+sp_rename\s+'(\w+)'\s*,\s*'(\w+)'$", I);
         if (m.Success) return "ALTER TABLE [" + m.Groups[1].Value + "] RENAME TO [" + m.Groups[2].Value + "]";
         if (Regex.IsMatch(sql, @"^ALTER\s+TABLE\s+\S+\s+(ADD|DROP)\s+CONSTRAINT\b", I)) return null;
         // Values given for an identity column: SQLite takes them as they come.
         if (Regex.IsMatch(sql, @"^SET\s+IDENTITY_INSERT\b", I)) return null;
         sql = Regex.Replace(sql, @"\[dbo\]\.|\bdbo\.", "", I);
         // N'text' (a Unicode literal): SQLite's text is Unicode.
         sql = Regex.Replace(sql, @"(?<![\w'])N'", "'");
         sql = Regex.Replace(sql, @"^INSERT\s+(?!INTO\b)", "INSERT INTO ", I);
         sql = Regex.Replace(sql, @"^CREATE\s+(UNIQUE\s+)?NONCLUSTERED\s+INDEX\b", "CREATE $1INDEX", I);
         // DROP INDEX [i] ON [t]: SQLite's index names are the database's.
         sql = Regex.Replace(sql, @"^(DROP\s+INDEX\s+\[?\w+\]?)\s+ON\s+\[?\w+\]?", "$1", I);
         if (Regex.IsMatch(sql, @"^(CREATE|ALTER)\s+TABLE\b", I))
         {
            // Text columns compare as SQL Server compares them (see the schema); (MAX) sizes.
            sql = Regex.Replace(sql, @"\bN?(VAR)?CHAR\b(\s*\(\s*(\d+|MAX)\s*\))?", "TEXT COLLATE NOCASE", I);
            sql = Regex.Replace(sql, @"\bVARBINARY\s*\(\s*MAX\s*\)", "BLOB", I);
            sql = Regex.Replace(sql, @"\s+CONSTRAINT\s+\w+\s+(?=DEFAULT\b)", " ", I);
            // An identity column is SQLite's INTEGER PRIMARY KEY AUTOINCREMENT (the table's key).
            m = Regex.Match(sql, @"(\[\w+\])\s+\w+\s+NOT\s+NULL\s+IDENTITY\s*\(\s*\d+\s*,\s*\d+\s*\)", I);
            if (m.Success)
            {
               sql = sql.Substring(0, m.Index) + m.Groups[1].Value + " INTEGER PRIMARY KEY AUTOINCREMENT" + sql.Substring(m.Index + m.Length);
               sql = Regex.Replace(sql, @",\s*PRIMARY\s+KEY\s*\(\s*" + Regex.Escape(m.Groups[1].Value) + @"\s*\)", "", I);
            }
         }
         sql = Translate(sql);
         // DEFAULT Convert(INT, 2): a default is a literal in SQLite.
         sql = Regex.Replace(sql, @"\bDEFAULT\s+CAST\(\s*('[^']*'|-?\d+)\s+AS\s+\w+\s*\)", "DEFAULT $1", I);
         // ALTER TABLE t ADD a ..., b ...: one column at a time.
         m = Regex.Match(sql, @"^ALTER\s+TABLE\s+(\S+)\s+ADD\s+(.+)$", I);
         if (m.Success)
         {
            List<string> columns = new List<string>();
            int depth = 0, start = 0;
            string list = m.Groups[2].Value;
            for (int i = 0; i <= list.Length; i++)
            {
               if (i == list.Length || (list[i] == ',' && depth == 0)) { columns.Add(list.Substring(start, i - start).Trim()); start = i + 1; }
               else if (list[i] == '(') depth++;
               else if (list[i] == ')') depth--;
            }
            sql = string.Join("; ", columns.ConvertAll(c => "ALTER TABLE " + m.Groups[1].Value + " ADD COLUMN " + c));
         }
         return sql;
      }

      /// <summary>A condition on SQL Server's catalogue (OBJECT_ID, sysindexes, INFORMATION_SCHEMA.COLUMNS), asked of SQLite's.</summary>
      static bool Holds(IDbConnection db, string condition)
      {
         condition = Regex.Replace(condition, @"OBJECT_ID\s*\(\s*'(\w+)'\s*\)", "(SELECT name FROM sqlite_master WHERE name = '$1' COLLATE NOCASE)", I);
         condition = Regex.Replace(condition, @"\bsysindexes\b", "(SELECT name FROM sqlite_master WHERE type = 'index')", I);
         condition = Regex.Replace(condition, @"\bINFORMATION_SCHEMA\.COLUMNS\b", "(SELECT m.name COLLATE NOCASE AS TABLE_NAME, c.name COLLATE NOCASE AS COLUMN_NAME FROM sqlite_master m JOIN pragma_table_info(m.name) c WHERE m.type = 'table')", I);
         using (IDbCommand cmd = db.CreateCommand())
         {
            cmd.CommandText = "SELECT CASE WHEN " + condition + " THEN 1 ELSE 0 END";
            return Convert.ToInt32(cmd.ExecuteScalar()) == 1;
         }
      }

      /// <summary>SQLite's error for an object (table, index, column) that is already there, which GX_MASKOBJEXIST masks.</summary>
      public static bool ObjectExists(SqliteException e) =>
         e.Message.IndexOf("already exists", StringComparison.OrdinalIgnoreCase) >= 0 || e.Message.IndexOf("duplicate column name", StringComparison.OrdinalIgnoreCase) >= 0;
   }
}
