using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// An employee chosen for the notes (session "SDTFuncionariosAnotaciones", a collection SDTFuncionarios):
	/// the employee's id and the notes to add to that employee's row.
	/// </summary>
	public class SdtSDTFuncionarios_SDTFuncionariosItem : GxUserType
	{
		public SdtSDTFuncionarios_SDTFuncionariosItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Edobservaciones = "";
		}

		public SdtSDTFuncionarios_SDTFuncionariosItem( IGxContext context ) : base(context)
		{
			gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Edobservaciones = "";
		}

		public int gxTpr_Funid
		{
			get {
				return gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funid ;
			}

			set {
				gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funid = value;
			}

		}

		public string gxTpr_Edobservaciones
		{
			get {
				return gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Edobservaciones ;
			}

			set {
				gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Edobservaciones = value;
			}

		}

		protected int gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Funid ;
		protected string gxTv_SdtSDTFuncionarios_SDTFuncionariosItem_Edobservaciones ;
	}

}
