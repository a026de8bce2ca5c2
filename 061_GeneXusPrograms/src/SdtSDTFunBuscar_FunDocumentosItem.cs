using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A criterion of the search by documents: the attribute (Atributo) and its title (Descripcion), the values typed
	/// (Valores: a list with commas, a range a:b), how they compare (Compara: 0 equal, 1 not equal, 2 contains, 3 does
	/// not contain), the table and column of the condition, the type of data (C text, N number, F date) and a help text.
	/// </summary>
	public class SdtSDTFunBuscar_FunDocumentosItem : GxUserType
	{
		public SdtSDTFunBuscar_FunDocumentosItem( )
		{
			/* Constructor for serialization */
			initialize( ) ;
		}

		public SdtSDTFunBuscar_FunDocumentosItem( IGxContext context ) : base(context)
		{
			initialize( ) ;
		}

		public string gxTpr_Atributo
		{
			get { return gxTv_SdtSDTFunBuscar_FunDocumentosItem_Atributo ; }
			set { gxTv_SdtSDTFunBuscar_FunDocumentosItem_Atributo = value; }
		}

		public string gxTpr_Descripcion
		{
			get { return gxTv_SdtSDTFunBuscar_FunDocumentosItem_Descripcion ; }
			set { gxTv_SdtSDTFunBuscar_FunDocumentosItem_Descripcion = value; }
		}

		public short gxTpr_Compara
		{
			get { return gxTv_SdtSDTFunBuscar_FunDocumentosItem_Compara ; }
			set { gxTv_SdtSDTFunBuscar_FunDocumentosItem_Compara = value; }
		}

		public string gxTpr_Valores
		{
			get { return gxTv_SdtSDTFunBuscar_FunDocumentosItem_Valores ; }
			set { gxTv_SdtSDTFunBuscar_FunDocumentosItem_Valores = value; }
		}

		public string gxTpr_Ayuda
		{
			get { return gxTv_SdtSDTFunBuscar_FunDocumentosItem_Ayuda ; }
			set { gxTv_SdtSDTFunBuscar_FunDocumentosItem_Ayuda = value; }
		}

		public string gxTpr_Tabla
		{
			get { return gxTv_SdtSDTFunBuscar_FunDocumentosItem_Tabla ; }
			set { gxTv_SdtSDTFunBuscar_FunDocumentosItem_Tabla = value; }
		}

		public string gxTpr_Columna
		{
			get { return gxTv_SdtSDTFunBuscar_FunDocumentosItem_Columna ; }
			set { gxTv_SdtSDTFunBuscar_FunDocumentosItem_Columna = value; }
		}

		public string gxTpr_Tipodato
		{
			get { return gxTv_SdtSDTFunBuscar_FunDocumentosItem_Tipodato ; }
			set { gxTv_SdtSDTFunBuscar_FunDocumentosItem_Tipodato = value; }
		}

		public void initialize( )
		{
			gxTv_SdtSDTFunBuscar_FunDocumentosItem_Atributo = "";
			gxTv_SdtSDTFunBuscar_FunDocumentosItem_Descripcion = "";
			gxTv_SdtSDTFunBuscar_FunDocumentosItem_Compara = 0;
			gxTv_SdtSDTFunBuscar_FunDocumentosItem_Valores = "";
			gxTv_SdtSDTFunBuscar_FunDocumentosItem_Ayuda = "";
			gxTv_SdtSDTFunBuscar_FunDocumentosItem_Tabla = "";
			gxTv_SdtSDTFunBuscar_FunDocumentosItem_Columna = "";
			gxTv_SdtSDTFunBuscar_FunDocumentosItem_Tipodato = "";
		}

		protected string gxTv_SdtSDTFunBuscar_FunDocumentosItem_Atributo ;
		protected string gxTv_SdtSDTFunBuscar_FunDocumentosItem_Descripcion ;
		protected short gxTv_SdtSDTFunBuscar_FunDocumentosItem_Compara ;
		protected string gxTv_SdtSDTFunBuscar_FunDocumentosItem_Valores ;
		protected string gxTv_SdtSDTFunBuscar_FunDocumentosItem_Ayuda ;
		protected string gxTv_SdtSDTFunBuscar_FunDocumentosItem_Tabla ;
		protected string gxTv_SdtSDTFunBuscar_FunDocumentosItem_Columna ;
		protected string gxTv_SdtSDTFunBuscar_FunDocumentosItem_Tipodato ;
	}
}
