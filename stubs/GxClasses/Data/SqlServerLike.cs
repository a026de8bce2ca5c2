// Stand-in for the generator's runtime library: the program's LIKE patterns are SQL Server's,
// with bracket sets ("[AÁÀ]", "[^0-9]") that SQLite's LIKE lacks. This function takes the place
// of SQLite's like(pattern, value) on the connections opened after it is registered (by its
// attribute, and by Register before a data store first opens): % and _ as SQLite has them,
// bracket sets as SQL Server has them, and case compared as SQL Server's case-insensitive
// collation does it (accented letters too).
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace GeneXus.Data.ADO
{
   [SqliteFunction(Name = "like", Arguments = 2, FuncType = FunctionType.Scalar)]
   public class SqlServerLike : SqliteFunction
   {
      static bool registered;

      public static void Register()
      {
         if (registered) return;
         registered = true;
         RegisterFunction(typeof(SqlServerLike));
      }

      public override object Invoke(object[] args)
      {
         if (args[0] == null || args[0] is System.DBNull || args[1] == null || args[1] is System.DBNull) return null;
         string value = System.Convert.ToString(args[1], System.Globalization.CultureInfo.InvariantCulture);
         return Regex.IsMatch(value, ToRegex(System.Convert.ToString(args[0], System.Globalization.CultureInfo.InvariantCulture)),
            RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant) ? 1 : 0;
      }

      /// <summary>The pattern as an anchored regular expression.</summary>
      public static string ToRegex(string pattern)
      {
         StringBuilder re = new StringBuilder("^");
         for (int i = 0; i < pattern.Length; i++)
         {
            char c = pattern[i];
            int close = c == '[' ? pattern.IndexOf(']', i + 1) : -1;
            if (c == '%') re.Append(".*");
            else if (c == '_') re.Append('.');
            else if (close > i + 1)
            {
               string set = pattern.Substring(i + 1, close - i - 1);
               re.Append('[');
               if (set[0] == '^') { re.Append('^'); set = set.Substring(1); }
               foreach (char s in set) re.Append(s == '-' ? "-" : Regex.Escape(s.ToString()));
               re.Append(']');
               i = close;
            }
            else re.Append(Regex.Escape(c.ToString()));
         }
         return re.Append('$').ToString();
      }
   }
}
