// Stand-in for the generator's runtime library: the content description that a transaction's
// GetContentInfo gives (the program's return null).
namespace GeneXus.Utils
{
   public class GxContentInfo
   {
   }
}
