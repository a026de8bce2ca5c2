/*
 * Carries four values of a note (a date, two strings and a decimal) behind plain get/set
 * properties, with no checks or other logic.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The note that genanolegajo writes in an employee's record in its option 1 (session "GenAnot"): its date,
	/// code, text and number.
	/// </summary>
	public class SdtSDTGenAnotaciones : GxUserType
	{
		/// <summary>
		/// Both constructors start the date at DateTime.MinValue and the two strings at an empty
		/// string, so a fresh object returns no null strings. The number is left at the decimal
		/// default of 0.
		/// </summary>
		public SdtSDTGenAnotaciones( )
		{
			/* Constructor for serialization */
			gxTv_SdtSDTGenAnotaciones_Ficfec = DateTime.MinValue;
			gxTv_SdtSDTGenAnotaciones_Ficcod = "";
			gxTv_SdtSDTGenAnotaciones_Ficanot = "";
		}

		public SdtSDTGenAnotaciones( IGxContext context ) : base(context)
		{
			gxTv_SdtSDTGenAnotaciones_Ficfec = DateTime.MinValue;
			gxTv_SdtSDTGenAnotaciones_Ficcod = "";
			gxTv_SdtSDTGenAnotaciones_Ficanot = "";
		}

		public DateTime gxTpr_Ficfec
		{
			get {
				return gxTv_SdtSDTGenAnotaciones_Ficfec ;
			}

			set {
				gxTv_SdtSDTGenAnotaciones_Ficfec = value;
			}

		}

		public string gxTpr_Ficcod
		{
			get {
				return gxTv_SdtSDTGenAnotaciones_Ficcod ;
			}

			set {
				gxTv_SdtSDTGenAnotaciones_Ficcod = value;
			}

		}

		public string gxTpr_Ficanot
		{
			get {
				return gxTv_SdtSDTGenAnotaciones_Ficanot ;
			}

			set {
				gxTv_SdtSDTGenAnotaciones_Ficanot = value;
			}

		}

		public decimal gxTpr_Ficnumero
		{
			get {
				return gxTv_SdtSDTGenAnotaciones_Ficnumero ;
			}

			set {
				gxTv_SdtSDTGenAnotaciones_Ficnumero = value;
			}

		}

		/// <summary>
		/// Only these four fields hold state, and each property reads and writes exactly one of
		/// them.
		/// </summary>
		protected DateTime gxTv_SdtSDTGenAnotaciones_Ficfec ;
		protected string gxTv_SdtSDTGenAnotaciones_Ficcod ;
		protected string gxTv_SdtSDTGenAnotaciones_Ficanot ;
		protected decimal gxTv_SdtSDTGenAnotaciones_Ficnumero ;
	}

}
