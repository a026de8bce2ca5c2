// Stand-in for the generator's runtime library: the collection of simple values (text, numbers),
// positions 1-based as in the program.
using System;
using System.Collections.Generic;

namespace GeneXus.Utils
{
   public class GxSimpleCollection<T> : List<T>
   {
      /// <summary>Adds the item at a 1-based position; 0 adds it at the end.</summary>
      public void Add(T item, int index)
      {
         if (index <= 0 || index > Count) Add(item); else Insert(index - 1, item);
      }

      /// <summary>Adds a value of another type (a number of another size) as the collection's type.</summary>
      public void Add(object item, int index) => Add((T)Convert.ChangeType(item, typeof(T)), index);
      /// <summary>The item at a 1-based position.</summary>
      public T Item(int index) => this[index - 1];

      /// <summary>The item at a 1-based position, as text.</summary>
      public string GetString(int index) => Convert.ToString(this[index - 1]);

      /// <summary>Sorts the values themselves (no attribute is named), texts in invariant culture order.</summary>
      public void Sort(string attributes)
      {
         List<T> sorted = new List<T>(this);
         sorted.Sort(Comparer<T>.Create((a, b) => a is string s ? string.Compare(s, b as string, StringComparison.InvariantCulture) : Comparer<T>.Default.Compare(a, b)));
         Clear();
         AddRange(sorted);
      }

      /// <summary>The item at a 1-based position, as a number.</summary>
      public decimal GetNumeric(int index) => Convert.ToDecimal(this[index - 1]);
   }
}
