/*
 * Holds the eight filter values, each in a protected field behind a gxTpr_ property with no checks
 * in get or set. Both constructors set the five string fields to "", so their getters return an
 * empty string rather than null until a value is set. Funid, Traid and Carid start at 0, the
 * default for numeric fields. The context constructor also passes the context on to GxUserType.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The filters of the staff list (lisficfuncional): name, number, document, active or not,
	/// place of work and position, which the list keeps in the session ("SDTLisFicFunFiltros").
	/// </summary>
	public class SdtSDTLisFicFunFiltros : GxUserType
	{
		public SdtSDTLisFicFunFiltros( )
		{
			/* Constructor for serialization */
			gxTv_SdtSDTLisFicFunFiltros_Funapenom = "";
			gxTv_SdtSDTLisFicFunFiltros_Fundocumnro = "";
			gxTv_SdtSDTLisFicFunFiltros_Funactegr = "";
			gxTv_SdtSDTLisFicFunFiltros_Tradesc = "";
			gxTv_SdtSDTLisFicFunFiltros_Cardesc1 = "";
		}

		public SdtSDTLisFicFunFiltros( IGxContext context ) : base(context)
		{
			gxTv_SdtSDTLisFicFunFiltros_Funapenom = "";
			gxTv_SdtSDTLisFicFunFiltros_Fundocumnro = "";
			gxTv_SdtSDTLisFicFunFiltros_Funactegr = "";
			gxTv_SdtSDTLisFicFunFiltros_Tradesc = "";
			gxTv_SdtSDTLisFicFunFiltros_Cardesc1 = "";
		}

		public string gxTpr_Funapenom
		{
			get {
				return gxTv_SdtSDTLisFicFunFiltros_Funapenom ;
			}

			set {
				gxTv_SdtSDTLisFicFunFiltros_Funapenom = value;
			}

		}

		/// <summary>
		/// Funid is an int, while Traid and Carid are short, so a caller moving values between
		/// these properties must keep their ranges apart.
		/// </summary>
		public int gxTpr_Funid
		{
			get {
				return gxTv_SdtSDTLisFicFunFiltros_Funid ;
			}

			set {
				gxTv_SdtSDTLisFicFunFiltros_Funid = value;
			}

		}

		public string gxTpr_Fundocumnro
		{
			get {
				return gxTv_SdtSDTLisFicFunFiltros_Fundocumnro ;
			}

			set {
				gxTv_SdtSDTLisFicFunFiltros_Fundocumnro = value;
			}

		}

		public string gxTpr_Funactegr
		{
			get {
				return gxTv_SdtSDTLisFicFunFiltros_Funactegr ;
			}

			set {
				gxTv_SdtSDTLisFicFunFiltros_Funactegr = value;
			}

		}

		public short gxTpr_Traid
		{
			get {
				return gxTv_SdtSDTLisFicFunFiltros_Traid ;
			}

			set {
				gxTv_SdtSDTLisFicFunFiltros_Traid = value;
			}

		}

		public string gxTpr_Tradesc
		{
			get {
				return gxTv_SdtSDTLisFicFunFiltros_Tradesc ;
			}

			set {
				gxTv_SdtSDTLisFicFunFiltros_Tradesc = value;
			}

		}

		public short gxTpr_Carid
		{
			get {
				return gxTv_SdtSDTLisFicFunFiltros_Carid ;
			}

			set {
				gxTv_SdtSDTLisFicFunFiltros_Carid = value;
			}

		}

		public string gxTpr_Cardesc1
		{
			get {
				return gxTv_SdtSDTLisFicFunFiltros_Cardesc1 ;
			}

			set {
				gxTv_SdtSDTLisFicFunFiltros_Cardesc1 = value;
			}

		}

		/// <summary>
		/// Protected rather than private, so a derived type can reach the values without going
		/// through the properties.
		/// </summary>
		protected string gxTv_SdtSDTLisFicFunFiltros_Funapenom ;
		protected int gxTv_SdtSDTLisFicFunFiltros_Funid ;
		protected string gxTv_SdtSDTLisFicFunFiltros_Fundocumnro ;
		protected string gxTv_SdtSDTLisFicFunFiltros_Funactegr ;
		protected short gxTv_SdtSDTLisFicFunFiltros_Traid ;
		protected string gxTv_SdtSDTLisFicFunFiltros_Tradesc ;
		protected short gxTv_SdtSDTLisFicFunFiltros_Carid ;
		protected string gxTv_SdtSDTLisFicFunFiltros_Cardesc1 ;
	}

}
