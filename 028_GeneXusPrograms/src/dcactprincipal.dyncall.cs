using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The piece of the main-activity page that its file calls and does not hold: the dynamic call
   /// of its area combo's list (GXDLADCARID3Z1).
   /// </summary>
   public partial class dcactprincipal
   {
      protected void dyncall( string MethodName )
      {
         if ( StringUtil.StrCmp(MethodName, "GXDLADCARID3Z1") == 0 )
         {
            GXDLADCARID3Z1( ) ;
         }
      }
   }
}
