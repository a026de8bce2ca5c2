// Stand-in for the generator's runtime library: the content description that a page's
// GetContentInfo returns (the pages return none).
namespace GeneXus.Utils
{
   public class GxContentInfo
   {
   }
}
