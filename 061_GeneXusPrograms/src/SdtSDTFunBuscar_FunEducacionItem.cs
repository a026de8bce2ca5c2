using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// An education condition: its number (Nro, its place in the order), an opening and a closing parenthesis, the
	/// joining with the condition before (Andor: Y and, O or), No ("not": has no such education), the text shown
	/// (Linea) and its lines (one criterion each, all of them on the same education row).
	/// </summary>
	public class SdtSDTFunBuscar_FunEducacionItem : GxUserType
	{
		public SdtSDTFunBuscar_FunEducacionItem( )
		{
			/* Constructor for serialization */
			initialize( ) ;
		}

		public SdtSDTFunBuscar_FunEducacionItem( IGxContext context ) : base(context)
		{
			initialize( ) ;
		}

		public short gxTpr_Nro
		{
			get { return gxTv_SdtSDTFunBuscar_FunEducacionItem_Nro ; }
			set { gxTv_SdtSDTFunBuscar_FunEducacionItem_Nro = value; }
		}

		public string gxTpr_Parentesisabre
		{
			get { return gxTv_SdtSDTFunBuscar_FunEducacionItem_Parentesisabre ; }
			set { gxTv_SdtSDTFunBuscar_FunEducacionItem_Parentesisabre = value; }
		}

		public string gxTpr_Parentesiscierra
		{
			get { return gxTv_SdtSDTFunBuscar_FunEducacionItem_Parentesiscierra ; }
			set { gxTv_SdtSDTFunBuscar_FunEducacionItem_Parentesiscierra = value; }
		}

		public string gxTpr_Andor
		{
			get { return gxTv_SdtSDTFunBuscar_FunEducacionItem_Andor ; }
			set { gxTv_SdtSDTFunBuscar_FunEducacionItem_Andor = value; }
		}

		public string gxTpr_No
		{
			get { return gxTv_SdtSDTFunBuscar_FunEducacionItem_No ; }
			set { gxTv_SdtSDTFunBuscar_FunEducacionItem_No = value; }
		}

		public string gxTpr_Linea
		{
			get { return gxTv_SdtSDTFunBuscar_FunEducacionItem_Linea ; }
			set { gxTv_SdtSDTFunBuscar_FunEducacionItem_Linea = value; }
		}

		public GXBaseCollection<SdtSDTFunBuscar_FunEducacionItem_LineasItem> gxTpr_Lineas
		{
			get { return gxTv_SdtSDTFunBuscar_FunEducacionItem_Lineas ; }
			set { gxTv_SdtSDTFunBuscar_FunEducacionItem_Lineas = value; }
		}

		public void initialize( )
		{
			gxTv_SdtSDTFunBuscar_FunEducacionItem_Nro = 0;
			gxTv_SdtSDTFunBuscar_FunEducacionItem_Parentesisabre = "";
			gxTv_SdtSDTFunBuscar_FunEducacionItem_Parentesiscierra = "";
			gxTv_SdtSDTFunBuscar_FunEducacionItem_Andor = "";
			gxTv_SdtSDTFunBuscar_FunEducacionItem_No = "";
			gxTv_SdtSDTFunBuscar_FunEducacionItem_Linea = "";
			gxTv_SdtSDTFunBuscar_FunEducacionItem_Lineas = new GXBaseCollection<SdtSDTFunBuscar_FunEducacionItem_LineasItem>( context, "SDTFunBuscar.FunEducacionItem.LineasItem", "HumanoV2");
		}

		protected short gxTv_SdtSDTFunBuscar_FunEducacionItem_Nro ;
		protected string gxTv_SdtSDTFunBuscar_FunEducacionItem_Parentesisabre ;
		protected string gxTv_SdtSDTFunBuscar_FunEducacionItem_Parentesiscierra ;
		protected string gxTv_SdtSDTFunBuscar_FunEducacionItem_Andor ;
		protected string gxTv_SdtSDTFunBuscar_FunEducacionItem_No ;
		protected string gxTv_SdtSDTFunBuscar_FunEducacionItem_Linea ;
		protected GXBaseCollection<SdtSDTFunBuscar_FunEducacionItem_LineasItem> gxTv_SdtSDTFunBuscar_FunEducacionItem_Lineas ;
	}
}
