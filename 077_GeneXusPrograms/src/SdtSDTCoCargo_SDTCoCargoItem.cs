using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// One grade of a competency's scale, as the position's competency page lists them: the
	/// grade's id (CoEId1), its name (CoEGrado), its description for this competency (CoCGDes)
	/// and whether it is the grade required for the position (Selecc).
	/// </summary>
	public class SdtSDTCoCargo_SDTCoCargoItem : GxUserType
	{
		public SdtSDTCoCargo_SDTCoCargoItem( )
		{
			/* Constructor for serialization */
			gxTv_SdtSDTCoCargo_SDTCoCargoItem_Coegrado = "";
			gxTv_SdtSDTCoCargo_SDTCoCargoItem_Cocgdes = "";
		}

		public SdtSDTCoCargo_SDTCoCargoItem( IGxContext context ) : base(context)
		{
			gxTv_SdtSDTCoCargo_SDTCoCargoItem_Coegrado = "";
			gxTv_SdtSDTCoCargo_SDTCoCargoItem_Cocgdes = "";
		}

		public short gxTpr_Coeid1
		{
			get {
				return gxTv_SdtSDTCoCargo_SDTCoCargoItem_Coeid1 ;
			}

			set {
				gxTv_SdtSDTCoCargo_SDTCoCargoItem_Coeid1 = value;
			}

		}

		public string gxTpr_Coegrado
		{
			get {
				return gxTv_SdtSDTCoCargo_SDTCoCargoItem_Coegrado ;
			}

			set {
				gxTv_SdtSDTCoCargo_SDTCoCargoItem_Coegrado = value;
			}

		}

		public string gxTpr_Cocgdes
		{
			get {
				return gxTv_SdtSDTCoCargo_SDTCoCargoItem_Cocgdes ;
			}

			set {
				gxTv_SdtSDTCoCargo_SDTCoCargoItem_Cocgdes = value;
			}

		}

		public bool gxTpr_Selecc
		{
			get {
				return gxTv_SdtSDTCoCargo_SDTCoCargoItem_Selecc ;
			}

			set {
				gxTv_SdtSDTCoCargo_SDTCoCargoItem_Selecc = value;
			}

		}

		protected short gxTv_SdtSDTCoCargo_SDTCoCargoItem_Coeid1 ;
		protected string gxTv_SdtSDTCoCargo_SDTCoCargoItem_Coegrado ;
		protected string gxTv_SdtSDTCoCargo_SDTCoCargoItem_Cocgdes ;
		protected bool gxTv_SdtSDTCoCargo_SDTCoCargoItem_Selecc ;
	}

}
