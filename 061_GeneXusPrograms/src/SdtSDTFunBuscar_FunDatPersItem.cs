using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A criterion of the search by personal data: the attribute (Atributo) and its title (Descripcion), the values typed
	/// (Valores: a list with commas, a range a:b), how they compare (Compara: 0 equal, 1 not equal, 2 contains, 3 does
	/// not contain), the table and column of the condition, the type of data (C text, N number, F date), a help text and, for an additional attribute's
	/// criterion (Atributo FunAtrValores), the attribute (Funaid, set by busdatpers).
	/// </summary>
	public class SdtSDTFunBuscar_FunDatPersItem : GxUserType
	{
		public SdtSDTFunBuscar_FunDatPersItem( )
		{
			/* Constructor for serialization */
			initialize( ) ;
		}

		public SdtSDTFunBuscar_FunDatPersItem( IGxContext context ) : base(context)
		{
			initialize( ) ;
		}

		public string gxTpr_Atributo
		{
			get { return gxTv_SdtSDTFunBuscar_FunDatPersItem_Atributo ; }
			set { gxTv_SdtSDTFunBuscar_FunDatPersItem_Atributo = value; }
		}

		public string gxTpr_Descripcion
		{
			get { return gxTv_SdtSDTFunBuscar_FunDatPersItem_Descripcion ; }
			set { gxTv_SdtSDTFunBuscar_FunDatPersItem_Descripcion = value; }
		}

		public short gxTpr_Compara
		{
			get { return gxTv_SdtSDTFunBuscar_FunDatPersItem_Compara ; }
			set { gxTv_SdtSDTFunBuscar_FunDatPersItem_Compara = value; }
		}

		public string gxTpr_Valores
		{
			get { return gxTv_SdtSDTFunBuscar_FunDatPersItem_Valores ; }
			set { gxTv_SdtSDTFunBuscar_FunDatPersItem_Valores = value; }
		}

		public string gxTpr_Ayuda
		{
			get { return gxTv_SdtSDTFunBuscar_FunDatPersItem_Ayuda ; }
			set { gxTv_SdtSDTFunBuscar_FunDatPersItem_Ayuda = value; }
		}

		public string gxTpr_Tabla
		{
			get { return gxTv_SdtSDTFunBuscar_FunDatPersItem_Tabla ; }
			set { gxTv_SdtSDTFunBuscar_FunDatPersItem_Tabla = value; }
		}

		public string gxTpr_Columna
		{
			get { return gxTv_SdtSDTFunBuscar_FunDatPersItem_Columna ; }
			set { gxTv_SdtSDTFunBuscar_FunDatPersItem_Columna = value; }
		}

		public string gxTpr_Tipodato
		{
			get { return gxTv_SdtSDTFunBuscar_FunDatPersItem_Tipodato ; }
			set { gxTv_SdtSDTFunBuscar_FunDatPersItem_Tipodato = value; }
		}

		public short gxTpr_Funaid
		{
			get { return gxTv_SdtSDTFunBuscar_FunDatPersItem_Funaid ; }
			set { gxTv_SdtSDTFunBuscar_FunDatPersItem_Funaid = value; }
		}

		public void initialize( )
		{
			gxTv_SdtSDTFunBuscar_FunDatPersItem_Atributo = "";
			gxTv_SdtSDTFunBuscar_FunDatPersItem_Descripcion = "";
			gxTv_SdtSDTFunBuscar_FunDatPersItem_Compara = 0;
			gxTv_SdtSDTFunBuscar_FunDatPersItem_Valores = "";
			gxTv_SdtSDTFunBuscar_FunDatPersItem_Ayuda = "";
			gxTv_SdtSDTFunBuscar_FunDatPersItem_Tabla = "";
			gxTv_SdtSDTFunBuscar_FunDatPersItem_Columna = "";
			gxTv_SdtSDTFunBuscar_FunDatPersItem_Tipodato = "";
			gxTv_SdtSDTFunBuscar_FunDatPersItem_Funaid = 0;
		}

		protected string gxTv_SdtSDTFunBuscar_FunDatPersItem_Atributo ;
		protected string gxTv_SdtSDTFunBuscar_FunDatPersItem_Descripcion ;
		protected short gxTv_SdtSDTFunBuscar_FunDatPersItem_Compara ;
		protected string gxTv_SdtSDTFunBuscar_FunDatPersItem_Valores ;
		protected string gxTv_SdtSDTFunBuscar_FunDatPersItem_Ayuda ;
		protected string gxTv_SdtSDTFunBuscar_FunDatPersItem_Tabla ;
		protected string gxTv_SdtSDTFunBuscar_FunDatPersItem_Columna ;
		protected string gxTv_SdtSDTFunBuscar_FunDatPersItem_Tipodato ;
		protected short gxTv_SdtSDTFunBuscar_FunDatPersItem_Funaid ;
	}
}
