using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A criterion of the search by position: the attribute (Atributo) and its title (Descripcion), the values typed
	/// (Valores: a list with commas, a range a:b), how they compare (Compara: 0 equal, 1 not equal, 2 contains, 3 does
	/// not contain), the table and column of the condition, the type of data (C text, N number, F date) and a help text.
	/// </summary>
	public class SdtSDTFunBuscar_FunDatCargoItem : GxUserType
	{
		public SdtSDTFunBuscar_FunDatCargoItem( )
		{
			/* Constructor for serialization */
			initialize( ) ;
		}

		public SdtSDTFunBuscar_FunDatCargoItem( IGxContext context ) : base(context)
		{
			initialize( ) ;
		}

		public string gxTpr_Atributo
		{
			get { return gxTv_SdtSDTFunBuscar_FunDatCargoItem_Atributo ; }
			set { gxTv_SdtSDTFunBuscar_FunDatCargoItem_Atributo = value; }
		}

		public string gxTpr_Descripcion
		{
			get { return gxTv_SdtSDTFunBuscar_FunDatCargoItem_Descripcion ; }
			set { gxTv_SdtSDTFunBuscar_FunDatCargoItem_Descripcion = value; }
		}

		public short gxTpr_Compara
		{
			get { return gxTv_SdtSDTFunBuscar_FunDatCargoItem_Compara ; }
			set { gxTv_SdtSDTFunBuscar_FunDatCargoItem_Compara = value; }
		}

		public string gxTpr_Valores
		{
			get { return gxTv_SdtSDTFunBuscar_FunDatCargoItem_Valores ; }
			set { gxTv_SdtSDTFunBuscar_FunDatCargoItem_Valores = value; }
		}

		public string gxTpr_Ayuda
		{
			get { return gxTv_SdtSDTFunBuscar_FunDatCargoItem_Ayuda ; }
			set { gxTv_SdtSDTFunBuscar_FunDatCargoItem_Ayuda = value; }
		}

		public string gxTpr_Tabla
		{
			get { return gxTv_SdtSDTFunBuscar_FunDatCargoItem_Tabla ; }
			set { gxTv_SdtSDTFunBuscar_FunDatCargoItem_Tabla = value; }
		}

		public string gxTpr_Columna
		{
			get { return gxTv_SdtSDTFunBuscar_FunDatCargoItem_Columna ; }
			set { gxTv_SdtSDTFunBuscar_FunDatCargoItem_Columna = value; }
		}

		public string gxTpr_Tipodato
		{
			get { return gxTv_SdtSDTFunBuscar_FunDatCargoItem_Tipodato ; }
			set { gxTv_SdtSDTFunBuscar_FunDatCargoItem_Tipodato = value; }
		}

		public void initialize( )
		{
			gxTv_SdtSDTFunBuscar_FunDatCargoItem_Atributo = "";
			gxTv_SdtSDTFunBuscar_FunDatCargoItem_Descripcion = "";
			gxTv_SdtSDTFunBuscar_FunDatCargoItem_Compara = 0;
			gxTv_SdtSDTFunBuscar_FunDatCargoItem_Valores = "";
			gxTv_SdtSDTFunBuscar_FunDatCargoItem_Ayuda = "";
			gxTv_SdtSDTFunBuscar_FunDatCargoItem_Tabla = "";
			gxTv_SdtSDTFunBuscar_FunDatCargoItem_Columna = "";
			gxTv_SdtSDTFunBuscar_FunDatCargoItem_Tipodato = "";
		}

		protected string gxTv_SdtSDTFunBuscar_FunDatCargoItem_Atributo ;
		protected string gxTv_SdtSDTFunBuscar_FunDatCargoItem_Descripcion ;
		protected short gxTv_SdtSDTFunBuscar_FunDatCargoItem_Compara ;
		protected string gxTv_SdtSDTFunBuscar_FunDatCargoItem_Valores ;
		protected string gxTv_SdtSDTFunBuscar_FunDatCargoItem_Ayuda ;
		protected string gxTv_SdtSDTFunBuscar_FunDatCargoItem_Tabla ;
		protected string gxTv_SdtSDTFunBuscar_FunDatCargoItem_Columna ;
		protected string gxTv_SdtSDTFunBuscar_FunDatCargoItem_Tipodato ;
	}
}
