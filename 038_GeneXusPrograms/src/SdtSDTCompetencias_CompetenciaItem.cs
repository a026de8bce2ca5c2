using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// One competency of the SDTCompetencias list: the competency's id, name, group name and order.
   /// compposibles fills a list of them (the competencies not yet assigned to a position) and keeps
   /// it in the session as XML; analisisevaluacion1 keeps those of the evaluated positions.
   /// </summary>
   public class SdtSDTCompetencias_CompetenciaItem : GxUserType
   {
      public SdtSDTCompetencias_CompetenciaItem( )
      {
         /* Constructor for serialization */
         initialize();
      }

      public SdtSDTCompetencias_CompetenciaItem( IGxContext context ) : base(context)
      {
         initialize();
      }

      public int gxTpr_Cocid
      {
         get {
            return gxTv_SdtSDTCompetencias_CompetenciaItem_Cocid ;
         }

         set {
            gxTv_SdtSDTCompetencias_CompetenciaItem_Cocid = value;
         }

      }

      public string gxTpr_Cocnom
      {
         get { return gxTv_SdtSDTCompetencias_CompetenciaItem_Cocnom ; }
         set { gxTv_SdtSDTCompetencias_CompetenciaItem_Cocnom = value; }
      }

      public string gxTpr_Cognom
      {
         get { return gxTv_SdtSDTCompetencias_CompetenciaItem_Cognom ; }
         set { gxTv_SdtSDTCompetencias_CompetenciaItem_Cognom = value; }
      }

      public short gxTpr_Cocaorden
      {
         get { return gxTv_SdtSDTCompetencias_CompetenciaItem_Cocaorden ; }
         set { gxTv_SdtSDTCompetencias_CompetenciaItem_Cocaorden = value; }
      }

      public void initialize( )
      {
         gxTv_SdtSDTCompetencias_CompetenciaItem_Cocid = 0;
         gxTv_SdtSDTCompetencias_CompetenciaItem_Cocnom = "";
         gxTv_SdtSDTCompetencias_CompetenciaItem_Cognom = "";
         return  ;
      }

      protected int gxTv_SdtSDTCompetencias_CompetenciaItem_Cocid ;
      protected string gxTv_SdtSDTCompetencias_CompetenciaItem_Cocnom ;
      protected string gxTv_SdtSDTCompetencias_CompetenciaItem_Cognom ;
      protected short gxTv_SdtSDTCompetencias_CompetenciaItem_Cocaorden ;
   }

}
