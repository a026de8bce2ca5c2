using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.plancapacitacion
{
	/// <summary>
	/// One person to be trained on a plan's line (the session's "SDTCapacitadosAnotacionesPlanLi" that
	/// grabacapali2 reads): the document (the employee's number) and the name.
	/// </summary>
	public class SdtSDTCapacitados_SDTCapacitadosItem : GxUserType
	{
		public SdtSDTCapacitados_SDTCapacitadosItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtSDTCapacitados_SDTCapacitadosItem_Nombre = "";
		}

		public SdtSDTCapacitados_SDTCapacitadosItem( IGxContext context ) : base(context)
		{
			gxTv_SdtSDTCapacitados_SDTCapacitadosItem_Nombre = "";
		}

		public long gxTpr_Documento
		{
			get { return gxTv_SdtSDTCapacitados_SDTCapacitadosItem_Documento ; }
			set { gxTv_SdtSDTCapacitados_SDTCapacitadosItem_Documento = value; }
		}

		public string gxTpr_Nombre
		{
			get { return gxTv_SdtSDTCapacitados_SDTCapacitadosItem_Nombre ; }
			set { gxTv_SdtSDTCapacitados_SDTCapacitadosItem_Nombre = value; }
		}

		protected long gxTv_SdtSDTCapacitados_SDTCapacitadosItem_Documento ;
		protected string gxTv_SdtSDTCapacitados_SDTCapacitadosItem_Nombre ;
	}

}
