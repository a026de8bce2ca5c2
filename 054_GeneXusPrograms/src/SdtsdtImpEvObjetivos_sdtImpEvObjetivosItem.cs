/*
 * Carries one objective row in seven plain fields behind get/set properties, none of which checks
 * or converts what it receives. Both constructors set the five numeric fields to zero and the two
 * texts to the empty string, so an item that is never filled reads as zero ids and blank texts.
 * The position, scale and weighting are shorts and the two employee ids are ints. A value read
 * from the sheet must therefore fit a short, at most 32767, before it is assigned to one of those
 * three.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One objective read from the spreadsheet that impevobjetivos imports: the evaluated employee
	/// and position, the evaluator, the objective, its scale and weighting.
	/// </summary>
	public class SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem : GxUserType
	{
		public SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Evofunid = 0;
			gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Evocarid = 0;
			gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Evrfunid = 0;
			gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Evobdesc = "";
			gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Escoid = 0;
			gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Evobpond = 0;
			gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Evobnom = "";
		}

		public SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem( IGxContext context ) : base(context)
		{
			gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Evofunid = 0;
			gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Evocarid = 0;
			gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Evrfunid = 0;
			gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Evobdesc = "";
			gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Escoid = 0;
			gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Evobpond = 0;
			gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Evobnom = "";
		}

		public int gxTpr_Evofunid
		{
			get {
				return gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Evofunid ;
			}

			set {
				gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Evofunid = value;
			}

		}

		/// <summary>
		/// A short, like the Int16 EvOCarId parameter used by the evaluation cursors, while the
		/// employee ids are ints.
		/// </summary>
		public short gxTpr_Evocarid
		{
			get {
				return gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Evocarid ;
			}

			set {
				gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Evocarid = value;
			}

		}

		public int gxTpr_Evrfunid
		{
			get {
				return gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Evrfunid ;
			}

			set {
				gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Evrfunid = value;
			}

		}

		public string gxTpr_Evobdesc
		{
			get {
				return gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Evobdesc ;
			}

			set {
				gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Evobdesc = value;
			}

		}

		public short gxTpr_Escoid
		{
			get {
				return gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Escoid ;
			}

			set {
				gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Escoid = value;
			}

		}

		/// <summary>
		/// The weighting, held as a whole number in a short. The printed evaluation shows the
		/// stored EvObPond with up to three digits and no decimals.
		/// </summary>
		public short gxTpr_Evobpond
		{
			get {
				return gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Evobpond ;
			}

			set {
				gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Evobpond = value;
			}

		}

		/// <summary>
		/// Kept apart from Evobdesc because the printed evaluation shows a stored objective's name
		/// and description in two separate columns.
		/// </summary>
		public string gxTpr_Evobnom
		{
			get {
				return gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Evobnom ;
			}

			set {
				gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Evobnom = value;
			}

		}

		protected int gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Evofunid ;
		protected short gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Evocarid ;
		protected int gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Evrfunid ;
		protected string gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Evobdesc ;
		protected short gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Escoid ;
		protected short gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Evobpond ;
		protected string gxTv_SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem_Evobnom ;
	}

}
