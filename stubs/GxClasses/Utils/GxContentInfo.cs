// Stand-in for the generator's runtime library: the type a page's GetContentInfo returns (the pages
// of the program return null).
namespace GeneXus.Utils
{
   public class GxContentInfo
   {
   }
}
