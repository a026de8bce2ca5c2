/*
 * Carries one entry of the copy result as plain properties over protected fields, with no checks;
 * evresultcopia sets the ids, the trimmed position name, the two names from pconcatapenomw and,
 * only for a form it skips, the message.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// An evaluated employee of the copy: the employee, position and evaluator, and the message why the row was not
	/// copied (empty when it was).
	/// </summary>
	public class SdtSDTEvResultCopia_EvaluadosItem : GxUserType
	{
		public SdtSDTEvResultCopia_EvaluadosItem( )
		{
			/* Constructor for serialization */
			initialize( ) ;
		}

		public SdtSDTEvResultCopia_EvaluadosItem( IGxContext context ) : base(context)
		{
			initialize( ) ;
		}

		public int gxTpr_Evofunid
		{
			get { return gxTv_SdtSDTEvResultCopia_EvaluadosItem_Evofunid ; }
			set { gxTv_SdtSDTEvResultCopia_EvaluadosItem_Evofunid = value; }
		}

		public string gxTpr_Evofunapenom
		{
			get { return gxTv_SdtSDTEvResultCopia_EvaluadosItem_Evofunapenom ; }
			set { gxTv_SdtSDTEvResultCopia_EvaluadosItem_Evofunapenom = value; }
		}

		/// <summary>
		/// A short, matching the Int16 EvOCarId parameters of evresultcopia's cursors.
		/// </summary>
		public short gxTpr_Evocarid
		{
			get { return gxTv_SdtSDTEvResultCopia_EvaluadosItem_Evocarid ; }
			set { gxTv_SdtSDTEvResultCopia_EvaluadosItem_Evocarid = value; }
		}

		public string gxTpr_Evocardesc1
		{
			get { return gxTv_SdtSDTEvResultCopia_EvaluadosItem_Evocardesc1 ; }
			set { gxTv_SdtSDTEvResultCopia_EvaluadosItem_Evocardesc1 = value; }
		}

		/// <summary>
		/// Evaluator's id; together with Evofunid and Evocarid it forms the key that evresultcopia
		/// looks for in the target.
		/// </summary>
		public int gxTpr_Evrfunid
		{
			get { return gxTv_SdtSDTEvResultCopia_EvaluadosItem_Evrfunid ; }
			set { gxTv_SdtSDTEvResultCopia_EvaluadosItem_Evrfunid = value; }
		}

		public string gxTpr_Evrfunapenom
		{
			get { return gxTv_SdtSDTEvResultCopia_EvaluadosItem_Evrfunapenom ; }
			set { gxTv_SdtSDTEvResultCopia_EvaluadosItem_Evrfunapenom = value; }
		}

		/// <summary>
		/// Stays at the empty string from initialize for a copied form; evresultcopia writes it
		/// only when the target already has the form.
		/// </summary>
		public string gxTpr_Mensaje
		{
			get { return gxTv_SdtSDTEvResultCopia_EvaluadosItem_Mensaje ; }
			set { gxTv_SdtSDTEvResultCopia_EvaluadosItem_Mensaje = value; }
		}

		/// <summary>
		/// Sets every text field to the empty string; the three numeric fields keep their default
		/// of 0, so a fresh item holds no nulls.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSDTEvResultCopia_EvaluadosItem_Evofunapenom = "";
			gxTv_SdtSDTEvResultCopia_EvaluadosItem_Evocardesc1 = "";
			gxTv_SdtSDTEvResultCopia_EvaluadosItem_Evrfunapenom = "";
			gxTv_SdtSDTEvResultCopia_EvaluadosItem_Mensaje = "";
		}

		protected int gxTv_SdtSDTEvResultCopia_EvaluadosItem_Evofunid ;
		protected short gxTv_SdtSDTEvResultCopia_EvaluadosItem_Evocarid ;
		protected int gxTv_SdtSDTEvResultCopia_EvaluadosItem_Evrfunid ;
		protected string gxTv_SdtSDTEvResultCopia_EvaluadosItem_Evofunapenom ;
		protected string gxTv_SdtSDTEvResultCopia_EvaluadosItem_Evocardesc1 ;
		protected string gxTv_SdtSDTEvResultCopia_EvaluadosItem_Evrfunapenom ;
		protected string gxTv_SdtSDTEvResultCopia_EvaluadosItem_Mensaje ;
	}

}
