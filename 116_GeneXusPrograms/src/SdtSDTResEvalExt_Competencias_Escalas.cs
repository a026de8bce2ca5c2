using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A grade of a competence's scale on the external evaluation's results page: the grade's id
	/// (CoEId1; for a competence graded by behaviours, the behaviour's id), its name (CoEGrado), its
	/// description (CoCGDes), whether it is the one chosen (Selecc) and the behaviour scale's grade
	/// given to it (EvConEId1).
	/// </summary>
	public class SdtSDTResEvalExt_Competencias_Escalas : GxUserType
	{
		public SdtSDTResEvalExt_Competencias_Escalas( )
		{
			/* Constructor for serialization */
			gxTv_SdtSDTResEvalExt_Competencias_Escalas_Coegrado = "";
			gxTv_SdtSDTResEvalExt_Competencias_Escalas_Cocgdes = "";
		}

		public SdtSDTResEvalExt_Competencias_Escalas( IGxContext context ) : base(context)
		{
			gxTv_SdtSDTResEvalExt_Competencias_Escalas_Coegrado = "";
			gxTv_SdtSDTResEvalExt_Competencias_Escalas_Cocgdes = "";
		}

		public short gxTpr_Coeid1
		{
			get {
				return gxTv_SdtSDTResEvalExt_Competencias_Escalas_Coeid1 ;
			}

			set {
				gxTv_SdtSDTResEvalExt_Competencias_Escalas_Coeid1 = value;
			}

		}

		public string gxTpr_Coegrado
		{
			get {
				return gxTv_SdtSDTResEvalExt_Competencias_Escalas_Coegrado ;
			}

			set {
				gxTv_SdtSDTResEvalExt_Competencias_Escalas_Coegrado = value;
			}

		}

		public string gxTpr_Cocgdes
		{
			get {
				return gxTv_SdtSDTResEvalExt_Competencias_Escalas_Cocgdes ;
			}

			set {
				gxTv_SdtSDTResEvalExt_Competencias_Escalas_Cocgdes = value;
			}

		}

		public bool gxTpr_Selecc
		{
			get {
				return gxTv_SdtSDTResEvalExt_Competencias_Escalas_Selecc ;
			}

			set {
				gxTv_SdtSDTResEvalExt_Competencias_Escalas_Selecc = value;
			}

		}

		public short gxTpr_Evconeid1
		{
			get {
				return gxTv_SdtSDTResEvalExt_Competencias_Escalas_Evconeid1 ;
			}

			set {
				gxTv_SdtSDTResEvalExt_Competencias_Escalas_Evconeid1 = value;
			}

		}

		protected short gxTv_SdtSDTResEvalExt_Competencias_Escalas_Coeid1 ;
		protected string gxTv_SdtSDTResEvalExt_Competencias_Escalas_Coegrado ;
		protected string gxTv_SdtSDTResEvalExt_Competencias_Escalas_Cocgdes ;
		protected bool gxTv_SdtSDTResEvalExt_Competencias_Escalas_Selecc ;
		protected short gxTv_SdtSDTResEvalExt_Competencias_Escalas_Evconeid1 ;
	}

}
