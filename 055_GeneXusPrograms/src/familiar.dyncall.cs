using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The piece of the family member's page that its file calls and does not hold: the dynamic call
   /// of its kinship combo's list (GXDLAFAMPRTID311).
   /// </summary>
   public partial class familiar
   {
      protected void dyncall( string MethodName )
      {
         if ( StringUtil.StrCmp(MethodName, "GXDLAFAMPRTID311") == 0 )
         {
            GXDLAFAMPRTID311( ) ;
         }
      }
   }
}
