using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs.plancapacitacion
{
	/// <summary>
	/// One recipient of a training-plan line (seldestinatarios' list, the session's
	/// "SDTCapacitadosAnotacionesPlanLi" that grabacapali2 reads): the document (an employee's number
	/// or an external trainee's document), the name and the mark of a selected row (Marcado, 0 or 1).
	/// </summary>
	public class SdtSDTCapacitados_SDTCapacitadosItem : GxUserType
	{
		public SdtSDTCapacitados_SDTCapacitadosItem( )
		{
			/* Constructor for serialization */
			initialize( ) ;
		}

		public SdtSDTCapacitados_SDTCapacitadosItem( IGxContext context ) : base(context)
		{
			initialize( ) ;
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

		public short gxTpr_Marcado
		{
			get { return gxTv_SdtSDTCapacitados_SDTCapacitadosItem_Marcado ; }
			set { gxTv_SdtSDTCapacitados_SDTCapacitadosItem_Marcado = value; }
		}

		public void initialize( )
		{
			gxTv_SdtSDTCapacitados_SDTCapacitadosItem_Nombre = "";
		}

		protected long gxTv_SdtSDTCapacitados_SDTCapacitadosItem_Documento ;
		protected string gxTv_SdtSDTCapacitados_SDTCapacitadosItem_Nombre ;
		protected short gxTv_SdtSDTCapacitados_SDTCapacitadosItem_Marcado ;
	}
}
