// Stand-in for the generator's runtime library: pausing the running program.
using System.Threading;

namespace GeneXus.Utils
{
   public static partial class GXUtil
   {
      /// <summary>Waits the given seconds; 0 when done.</summary>
      public static short Sleep(int seconds)
      {
         if (seconds > 0) System.Threading.Thread.Sleep(seconds * 1000);
         return 0;
      }
   }
}
