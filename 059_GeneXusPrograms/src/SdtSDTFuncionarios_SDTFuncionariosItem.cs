using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One employee of a list of notes (funanotaciones): the employee, the name shown, the note
	/// (EdObservaciones) and the mark of a selected row (Marcado, 0 or 1). The evaluation analysis
	/// (analisisevaluacion1, 2) keeps the evaluated employees as a list of them, with their
	/// position and its text (Funcarid, Funcardesc1), in the session ("SDTFuncionariosEvaluacion").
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

		public short gxTpr_Funcarid
		{
			get { return gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funcarid ; }
			set { gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funcarid = value; }
		}

		public string gxTpr_Funcardesc1
		{
			get { return gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funcardesc1 ; }
			set { gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funcardesc1 = value; }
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
			gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funcardesc1 = "";
		}

		protected int gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funid ;
		protected string gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funapenom ;
		protected string gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Edobservaciones ;
		protected short gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Marcado ;
		protected short gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funcarid ;
		protected string gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funcardesc1 ;
	}

}
