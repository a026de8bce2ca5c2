using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A language condition: its number (Nro), the joining with the condition before (Andor: Y and, O or), the text
	/// shown (Linea) and its lines (one criterion each, all of them on the same language row).
	/// </summary>
	public class SdtSDTFunBuscar_FunIdiomaItem : GxUserType
	{
		public SdtSDTFunBuscar_FunIdiomaItem( )
		{
			/* Constructor for serialization */
			initialize( ) ;
		}

		public SdtSDTFunBuscar_FunIdiomaItem( IGxContext context ) : base(context)
		{
			initialize( ) ;
		}

		public short gxTpr_Nro
		{
			get { return gxTv_SdtSDTFunBuscar_FunIdiomaItem_Nro ; }
			set { gxTv_SdtSDTFunBuscar_FunIdiomaItem_Nro = value; }
		}

		public string gxTpr_Andor
		{
			get { return gxTv_SdtSDTFunBuscar_FunIdiomaItem_Andor ; }
			set { gxTv_SdtSDTFunBuscar_FunIdiomaItem_Andor = value; }
		}

		public string gxTpr_Linea
		{
			get { return gxTv_SdtSDTFunBuscar_FunIdiomaItem_Linea ; }
			set { gxTv_SdtSDTFunBuscar_FunIdiomaItem_Linea = value; }
		}

		public GXBaseCollection<SdtSDTFunBuscar_FunIdiomaItem_LineasItem> gxTpr_Lineas
		{
			get { return gxTv_SdtSDTFunBuscar_FunIdiomaItem_Lineas ; }
			set { gxTv_SdtSDTFunBuscar_FunIdiomaItem_Lineas = value; }
		}

		public void initialize( )
		{
			gxTv_SdtSDTFunBuscar_FunIdiomaItem_Nro = 0;
			gxTv_SdtSDTFunBuscar_FunIdiomaItem_Andor = "";
			gxTv_SdtSDTFunBuscar_FunIdiomaItem_Linea = "";
			gxTv_SdtSDTFunBuscar_FunIdiomaItem_Lineas = new GXBaseCollection<SdtSDTFunBuscar_FunIdiomaItem_LineasItem>( context, "SDTFunBuscar.FunIdiomaItem.LineasItem", "HumanoV2");
		}

		protected short gxTv_SdtSDTFunBuscar_FunIdiomaItem_Nro ;
		protected string gxTv_SdtSDTFunBuscar_FunIdiomaItem_Andor ;
		protected string gxTv_SdtSDTFunBuscar_FunIdiomaItem_Linea ;
		protected GXBaseCollection<SdtSDTFunBuscar_FunIdiomaItem_LineasItem> gxTv_SdtSDTFunBuscar_FunIdiomaItem_Lineas ;
	}
}
