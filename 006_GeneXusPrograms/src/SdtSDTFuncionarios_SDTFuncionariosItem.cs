using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// An employee in a position (SDTFuncionarios): id, position, name and position text.
   /// analisisevaluacion1 keeps the employees of the chosen evaluations in the session as a list
   /// of them ("SDTFuncionariosEvaluacion"), which analisisevaluacion2 reads.
   /// </summary>
   public class SdtSDTFuncionarios_SDTFuncionariosItem : GxUserType
   {
      public SdtSDTFuncionarios_SDTFuncionariosItem( )
      {
         /* Constructor for serialization */
         initialize( ) ;
      }

      public SdtSDTFuncionarios_SDTFuncionariosItem( IGxContext context ) : base(context)
      {
         initialize( ) ;
      }

      public int gxTpr_Funid
      {
         get { return gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funid ; }
         set { gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funid = value; }
      }

      public short gxTpr_Funcarid
      {
         get { return gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funcarid ; }
         set { gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funcarid = value; }
      }

      public string gxTpr_Funapenom
      {
         get { return gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funapenom ; }
         set { gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funapenom = value; }
      }

      public string gxTpr_Funcardesc1
      {
         get { return gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funcardesc1 ; }
         set { gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funcardesc1 = value; }
      }

      public void initialize( )
      {
         gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funid = 0;
         gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funcarid = 0;
         gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funapenom = "";
         gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funcardesc1 = "";
         return  ;
      }

      protected int gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funid ;
      protected short gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funcarid ;
      protected string gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funapenom ;
      protected string gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funcardesc1 ;
   }

}
