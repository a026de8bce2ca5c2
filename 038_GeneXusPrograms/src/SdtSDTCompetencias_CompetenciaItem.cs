using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// One competency of the SDTCompetencias list: the competency's id. compposibles fills a list of
   /// them (the competencies not yet assigned to a position) and keeps it in the session as XML.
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

      public void initialize( )
      {
         gxTv_SdtSDTCompetencias_CompetenciaItem_Cocid = 0;
         return  ;
      }

      protected int gxTv_SdtSDTCompetencias_CompetenciaItem_Cocid ;
   }

}
