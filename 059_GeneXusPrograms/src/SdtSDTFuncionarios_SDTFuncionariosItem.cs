using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One employee of a list of notes (funanotaciones): the employee, the name shown, the note
	/// (EdObservaciones) and the mark of a selected row (Marcado, 0 or 1).
	/// </summary>
	public class SdtSDTFuncionarios_SDTFuncionariosItem : GxUserType
	{
		public SdtSDTFuncionarios_SDTFuncionariosItem( )
		{
			/* Constructor for serialization */
			initialize( ) ;
		}

		public SdtSDTFuncionarios_SDTFuncionariosItem( IGxContext context ) : base(context)
		{
			initialize( ) ;
		}

		public int gxTpr_Funid
		{
			get { return gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funid ; }
			set { gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funid = value; }
		}

		public string gxTpr_Funapenom
		{
			get { return gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funapenom ; }
			set { gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funapenom = value; }
		}

		public string gxTpr_Edobservaciones
		{
			get { return gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Edobservaciones ; }
			set { gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Edobservaciones = value; }
		}

		public short gxTpr_Marcado
		{
			get { return gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Marcado ; }
			set { gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Marcado = value; }
		}

		public void initialize( )
		{
			gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funapenom = "";
			gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Edobservaciones = "";
		}

		protected int gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funid ;
		protected string gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funapenom ;
		protected string gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Edobservaciones ;
		protected short gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Marcado ;
	}

}
