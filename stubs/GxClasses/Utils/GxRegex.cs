// Stand-in for the generator's runtime library: regular expressions on text (System's Regex).
using System.Text.RegularExpressions;

namespace GeneXus.Utils
{
   public static class GxRegex
   {
      /// <summary>Whether the pattern matches somewhere in the text.</summary>
      public static bool IsMatch(string text, string pattern) => Regex.IsMatch(text ?? "", pattern ?? "");

      /// <summary>The pieces of the text between the matches of the pattern.</summary>
      public static GxSimpleCollection<string> Split(string text, string pattern)
      {
         GxSimpleCollection<string> pieces = new GxSimpleCollection<string>();
         pieces.AddRange(Regex.Split(text ?? "", pattern ?? ""));
         return pieces;
      }
   }
}
