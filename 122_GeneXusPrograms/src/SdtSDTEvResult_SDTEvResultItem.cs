/*
 * Carries one row of values as plain properties: each gxTpr_ property reads or writes its own
 * protected gxTv_ field directly, with no checks or conversion. Both constructors call initialize,
 * which gives the three string fields empty strings instead of null, while the numeric fields
 * start at zero.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One employee of the list of selevaluados: whether chosen (Selecc "S"/"N"), the employee, the position,
	/// the area and department of the position that the form takes, and the co-evaluator.
	/// </summary>
	public class SdtSDTEvResult_SDTEvResultItem : GxUserType
	{
		public SdtSDTEvResult_SDTEvResultItem( )
		{
			/* Constructor for serialization */
			initialize( ) ;
		}

		/// <summary>
		/// Passes the context to GxUserType; otherwise it matches the serialization constructor.
		/// </summary>
		public SdtSDTEvResult_SDTEvResultItem( IGxContext context ) : base(context)
		{
			initialize( ) ;
		}

		/// <summary>
		/// The setter stores any string; nothing here limits it to S or N.
		/// </summary>
		public string gxTpr_Selecc
		{
			get { return gxTv_SdtSDTEvResult_SDTEvResultItem_Selecc ; }
			set { gxTv_SdtSDTEvResult_SDTEvResultItem_Selecc = value; }
		}

		public int gxTpr_Evofunid
		{
			get { return gxTv_SdtSDTEvResult_SDTEvResultItem_Evofunid ; }
			set { gxTv_SdtSDTEvResult_SDTEvResultItem_Evofunid = value; }
		}

		public string gxTpr_Evofunapenom
		{
			get { return gxTv_SdtSDTEvResult_SDTEvResultItem_Evofunapenom ; }
			set { gxTv_SdtSDTEvResult_SDTEvResultItem_Evofunapenom = value; }
		}

		/// <summary>
		/// Position, area and department ids are short, so values coming from wider types must fit
		/// in 16 bits (at most 32767); the employee ids are int.
		/// </summary>
		public short gxTpr_Evocarid
		{
			get { return gxTv_SdtSDTEvResult_SDTEvResultItem_Evocarid ; }
			set { gxTv_SdtSDTEvResult_SDTEvResultItem_Evocarid = value; }
		}

		public string gxTpr_Evocardesc1
		{
			get { return gxTv_SdtSDTEvResult_SDTEvResultItem_Evocardesc1 ; }
			set { gxTv_SdtSDTEvResult_SDTEvResultItem_Evocardesc1 = value; }
		}

		public short gxTpr_Evodcarid
		{
			get { return gxTv_SdtSDTEvResult_SDTEvResultItem_Evodcarid ; }
			set { gxTv_SdtSDTEvResult_SDTEvResultItem_Evodcarid = value; }
		}

		public short gxTpr_Evodcdepid
		{
			get { return gxTv_SdtSDTEvResult_SDTEvResultItem_Evodcdepid ; }
			set { gxTv_SdtSDTEvResult_SDTEvResultItem_Evodcdepid = value; }
		}

		public int gxTpr_Evcfunid
		{
			get { return gxTv_SdtSDTEvResult_SDTEvResultItem_Evcfunid ; }
			set { gxTv_SdtSDTEvResult_SDTEvResultItem_Evcfunid = value; }
		}

		/// <summary>
		/// The numeric fields are left out because they already default to zero.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSDTEvResult_SDTEvResultItem_Selecc = "";
			gxTv_SdtSDTEvResult_SDTEvResultItem_Evofunapenom = "";
			gxTv_SdtSDTEvResult_SDTEvResultItem_Evocardesc1 = "";
		}

		/// <summary>
		/// Protected, so derived types can reach the values without going through the properties.
		/// </summary>
		protected string gxTv_SdtSDTEvResult_SDTEvResultItem_Selecc ;
		protected int gxTv_SdtSDTEvResult_SDTEvResultItem_Evofunid ;
		protected string gxTv_SdtSDTEvResult_SDTEvResultItem_Evofunapenom ;
		protected short gxTv_SdtSDTEvResult_SDTEvResultItem_Evocarid ;
		protected string gxTv_SdtSDTEvResult_SDTEvResultItem_Evocardesc1 ;
		protected short gxTv_SdtSDTEvResult_SDTEvResultItem_Evodcarid ;
		protected short gxTv_SdtSDTEvResult_SDTEvResultItem_Evodcdepid ;
		protected int gxTv_SdtSDTEvResult_SDTEvResultItem_Evcfunid ;
	}

}
