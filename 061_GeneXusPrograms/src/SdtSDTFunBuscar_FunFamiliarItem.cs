using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A criterion of the search by family data: the attribute (Atributo) and its title (Descripcion), the values typed
	/// (Valores: a list with commas, a range a:b), how they compare (Compara: 0 equal, 1 not equal, 2 contains, 3 does
	/// not contain), the table and column of the condition, the type of data (C text, N number, F date) and a help text.
	/// </summary>
	public class SdtSDTFunBuscar_FunFamiliarItem : GxUserType
	{
		public SdtSDTFunBuscar_FunFamiliarItem( )
		{
			/* Constructor for serialization */
			initialize( ) ;
		}

		public SdtSDTFunBuscar_FunFamiliarItem( IGxContext context ) : base(context)
		{
			initialize( ) ;
		}

		public string gxTpr_Atributo
		{
			get { return gxTv_SdtSDTFunBuscar_FunFamiliarItem_Atributo ; }
			set { gxTv_SdtSDTFunBuscar_FunFamiliarItem_Atributo = value; }
		}

		public string gxTpr_Descripcion
		{
			get { return gxTv_SdtSDTFunBuscar_FunFamiliarItem_Descripcion ; }
			set { gxTv_SdtSDTFunBuscar_FunFamiliarItem_Descripcion = value; }
		}

		public short gxTpr_Compara
		{
			get { return gxTv_SdtSDTFunBuscar_FunFamiliarItem_Compara ; }
			set { gxTv_SdtSDTFunBuscar_FunFamiliarItem_Compara = value; }
		}

		public string gxTpr_Valores
		{
			get { return gxTv_SdtSDTFunBuscar_FunFamiliarItem_Valores ; }
			set { gxTv_SdtSDTFunBuscar_FunFamiliarItem_Valores = value; }
		}

		public string gxTpr_Ayuda
		{
			get { return gxTv_SdtSDTFunBuscar_FunFamiliarItem_Ayuda ; }
			set { gxTv_SdtSDTFunBuscar_FunFamiliarItem_Ayuda = value; }
		}

		public string gxTpr_Tabla
		{
			get { return gxTv_SdtSDTFunBuscar_FunFamiliarItem_Tabla ; }
			set { gxTv_SdtSDTFunBuscar_FunFamiliarItem_Tabla = value; }
		}

		public string gxTpr_Columna
		{
			get { return gxTv_SdtSDTFunBuscar_FunFamiliarItem_Columna ; }
			set { gxTv_SdtSDTFunBuscar_FunFamiliarItem_Columna = value; }
		}

		public string gxTpr_Tipodato
		{
			get { return gxTv_SdtSDTFunBuscar_FunFamiliarItem_Tipodato ; }
			set { gxTv_SdtSDTFunBuscar_FunFamiliarItem_Tipodato = value; }
		}

		public void initialize( )
		{
			gxTv_SdtSDTFunBuscar_FunFamiliarItem_Atributo = "";
			gxTv_SdtSDTFunBuscar_FunFamiliarItem_Descripcion = "";
			gxTv_SdtSDTFunBuscar_FunFamiliarItem_Compara = 0;
			gxTv_SdtSDTFunBuscar_FunFamiliarItem_Valores = "";
			gxTv_SdtSDTFunBuscar_FunFamiliarItem_Ayuda = "";
			gxTv_SdtSDTFunBuscar_FunFamiliarItem_Tabla = "";
			gxTv_SdtSDTFunBuscar_FunFamiliarItem_Columna = "";
			gxTv_SdtSDTFunBuscar_FunFamiliarItem_Tipodato = "";
		}

		protected string gxTv_SdtSDTFunBuscar_FunFamiliarItem_Atributo ;
		protected string gxTv_SdtSDTFunBuscar_FunFamiliarItem_Descripcion ;
		protected short gxTv_SdtSDTFunBuscar_FunFamiliarItem_Compara ;
		protected string gxTv_SdtSDTFunBuscar_FunFamiliarItem_Valores ;
		protected string gxTv_SdtSDTFunBuscar_FunFamiliarItem_Ayuda ;
		protected string gxTv_SdtSDTFunBuscar_FunFamiliarItem_Tabla ;
		protected string gxTv_SdtSDTFunBuscar_FunFamiliarItem_Columna ;
		protected string gxTv_SdtSDTFunBuscar_FunFamiliarItem_Tipodato ;
	}
}
