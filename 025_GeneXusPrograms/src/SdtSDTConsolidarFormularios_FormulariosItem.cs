/*
 * Carries one form as a row for the consolidation: the evaluation's id, three people (the one
 * evaluated, Evr and Evc), each with an id and a name text, the evaluated person's position as a
 * short id with its description, and Selecc. Every property just stores and returns its field.
 * initialize gives the four text fields a starting value so none of them is null.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A form of a chosen evaluation (step 2, consolidadoevaluaciones2): the evaluation, the person
	/// evaluated with the position, the evaluator and the co-evaluator, with their names, and whether
	/// it is selected (Selecc 1) for the consolidation.
	/// </summary>
	public class SdtSDTConsolidarFormularios_FormulariosItem : GxUserType
	{
		/// <summary>
		/// This serialization constructor also runs initialize, so a deserialized item has its text
		/// fields set before values are read in.
		/// </summary>
		public SdtSDTConsolidarFormularios_FormulariosItem( )
		{
			/* Constructor for serialization */
			initialize( ) ;
		}

		/// <summary>
		/// Builds an item on the caller's context; its fields start as initialize leaves them.
		/// </summary>
		public SdtSDTConsolidarFormularios_FormulariosItem( IGxContext context ) : base(context)
		{
			initialize( ) ;
		}

		public int gxTpr_Evid
		{
			get { return gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evid ; }
			set { gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evid = value; }
		}

		public int gxTpr_Evofunid
		{
			get { return gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evofunid ; }
			set { gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evofunid = value; }
		}

		public string gxTpr_Evofunapenom
		{
			get { return gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evofunapenom ; }
			set { gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evofunapenom = value; }
		}

		/// <summary>
		/// Evocarid is a short while the person ids are int, so a position id must fit in 16 bits,
		/// from -32768 to 32767.
		/// </summary>
		public short gxTpr_Evocarid
		{
			get { return gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evocarid ; }
			set { gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evocarid = value; }
		}

		public string gxTpr_Evocardesc1
		{
			get { return gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evocardesc1 ; }
			set { gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evocardesc1 = value; }
		}

		public int gxTpr_Evrfunid
		{
			get { return gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evrfunid ; }
			set { gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evrfunid = value; }
		}

		public string gxTpr_Evrfunapenom
		{
			get { return gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evrfunapenom ; }
			set { gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evrfunapenom = value; }
		}

		public int gxTpr_Evcfunid
		{
			get { return gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evcfunid ; }
			set { gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evcfunid = value; }
		}

		public string gxTpr_Evcfunapenom
		{
			get { return gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evcfunapenom ; }
			set { gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evcfunapenom = value; }
		}

		/// <summary>
		/// Selecc starts at 0, the default for short, so a new item reads as not picked until a
		/// step sets it to 1.
		/// </summary>
		public short gxTpr_Selecc
		{
			get { return gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Selecc ; }
			set { gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Selecc = value; }
		}

		/// <summary>
		/// Only the four strings are set here. The int and short fields keep 0, so an item that is
		/// built and never filled reads as evaluation 0 with people 0 and position 0.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evofunapenom = "";
			gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evocardesc1 = "";
			gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evrfunapenom = "";
			gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evcfunapenom = "";
		}

		protected int gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evid ;
		protected int gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evofunid ;
		protected string gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evofunapenom ;
		protected short gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evocarid ;
		protected string gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evocardesc1 ;
		protected int gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evrfunid ;
		protected string gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evrfunapenom ;
		protected int gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evcfunid ;
		protected string gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Evcfunapenom ;
		protected short gxTv_SdtSDTConsolidarFormularios_FormulariosItem_Selecc ;
	}

}
