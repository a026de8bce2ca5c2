using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The look of a cell that xlschar writes: Negrita 1 is bold.
   /// </summary>
   public class SdtxlsFormato : GxUserType
   {
      public SdtxlsFormato( )
      {
         /* Constructor for serialization */
         initialize( ) ;
      }

      public SdtxlsFormato( IGxContext context ) : base(context)
      {
         initialize( ) ;
      }

      public short gxTpr_Negrita
      {
         get { return gxTv_SdtxlsFormato_Negrita ; }
         set { gxTv_SdtxlsFormato_Negrita = value; }
      }

      public void initialize( )
      {
         gxTv_SdtxlsFormato_Negrita = 0;
         return  ;
      }

      protected short gxTv_SdtxlsFormato_Negrita ;
   }

}
