using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// An evaluation chosen for the consolidation (step 1, consolidadoevaluaciones1): its id.
	/// </summary>
	public class SdtSDTConsolidarFormularios_EvaluacionesItem : GxUserType
	{
		public SdtSDTConsolidarFormularios_EvaluacionesItem( )
		{
			/* Constructor for serialization */
			initialize( ) ;
		}

		public SdtSDTConsolidarFormularios_EvaluacionesItem( IGxContext context ) : base(context)
		{
			initialize( ) ;
		}

		public int gxTpr_Evid
		{
			get { return gxTv_SdtSDTConsolidarFormularios_EvaluacionesItem_Evid ; }
			set { gxTv_SdtSDTConsolidarFormularios_EvaluacionesItem_Evid = value; }
		}

		public void initialize( )
		{
		}

		protected int gxTv_SdtSDTConsolidarFormularios_EvaluacionesItem_Evid ;
	}

}
