/*
 * Holds one education record in fifteen values: two ints, five shorts and eight strings, each
 * behind a get/set property that only stores or returns it. No property checks range, length or
 * consistency. For example, a start year later than its end year is kept exactly as given. Both
 * constructors set the eight strings to empty so that none starts null; the numbers start at zero.
 * Any rule about valid values has to be enforced by the code that fills the object.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The education that genanoed asks for once and genanoeducacion writes for each employee chosen (session
	/// "GenAnotEducacion"): level, country, area, institution, career or course, years, last passed year or
	/// semester, passed subjects, weekly hours and notes.
	/// </summary>
	public class SdtsdtEducacion : GxUserType
	{
		/// <summary>
		/// Sets the same eight empty strings as the context constructor, so an object built either
		/// way starts in the same state.
		/// </summary>
		public SdtsdtEducacion( )
		{
			/* Constructor for serialization */
			gxTv_SdtsdtEducacion_Paiidedu = "";
			gxTv_SdtsdtEducacion_Insid = "";
			gxTv_SdtsdtEducacion_Eduinsdesc = "";
			gxTv_SdtsdtEducacion_Carrid = "";
			gxTv_SdtsdtEducacion_Educarrdesc = "";
			gxTv_SdtsdtEducacion_Edcompl = "";
			gxTv_SdtsdtEducacion_Edultaprtipo = "";
			gxTv_SdtsdtEducacion_Edobservaciones = "";
		}

		/// <summary>
		/// Repeats the string initialisation of the other constructor; a new string field needs its
		/// empty start value added in both places.
		/// </summary>
		public SdtsdtEducacion( IGxContext context ) : base(context)
		{
			gxTv_SdtsdtEducacion_Paiidedu = "";
			gxTv_SdtsdtEducacion_Insid = "";
			gxTv_SdtsdtEducacion_Eduinsdesc = "";
			gxTv_SdtsdtEducacion_Carrid = "";
			gxTv_SdtsdtEducacion_Educarrdesc = "";
			gxTv_SdtsdtEducacion_Edcompl = "";
			gxTv_SdtsdtEducacion_Edultaprtipo = "";
			gxTv_SdtsdtEducacion_Edobservaciones = "";
		}

		/// <summary>
		/// This int code, like Arid below, is stored as given; zero is what a reader finds when it
		/// was never set.
		/// </summary>
		public int gxTpr_Niid
		{
			get {
				return gxTv_SdtsdtEducacion_Niid ;
			}

			set {
				gxTv_SdtsdtEducacion_Niid = value;
			}

		}

		public string gxTpr_Paiidedu
		{
			get {
				return gxTv_SdtsdtEducacion_Paiidedu ;
			}

			set {
				gxTv_SdtsdtEducacion_Paiidedu = value;
			}

		}

		public int gxTpr_Arid
		{
			get {
				return gxTv_SdtsdtEducacion_Arid ;
			}

			set {
				gxTv_SdtsdtEducacion_Arid = value;
			}

		}

		public string gxTpr_Insid
		{
			get {
				return gxTv_SdtsdtEducacion_Insid ;
			}

			set {
				gxTv_SdtsdtEducacion_Insid = value;
			}

		}

		public string gxTpr_Eduinsdesc
		{
			get {
				return gxTv_SdtsdtEducacion_Eduinsdesc ;
			}

			set {
				gxTv_SdtsdtEducacion_Eduinsdesc = value;
			}

		}

		public string gxTpr_Carrid
		{
			get {
				return gxTv_SdtsdtEducacion_Carrid ;
			}

			set {
				gxTv_SdtsdtEducacion_Carrid = value;
			}

		}

		public string gxTpr_Educarrdesc
		{
			get {
				return gxTv_SdtsdtEducacion_Educarrdesc ;
			}

			set {
				gxTv_SdtsdtEducacion_Educarrdesc = value;
			}

		}

		/// <summary>
		/// Start and end are independent shorts. Nothing here orders them or bounds them beyond the
		/// short range of -32768 to 32767.
		/// </summary>
		public short gxTpr_Edinicio
		{
			get {
				return gxTv_SdtsdtEducacion_Edinicio ;
			}

			set {
				gxTv_SdtsdtEducacion_Edinicio = value;
			}

		}

		public short gxTpr_Edfinalizacion
		{
			get {
				return gxTv_SdtsdtEducacion_Edfinalizacion ;
			}

			set {
				gxTv_SdtsdtEducacion_Edfinalizacion = value;
			}

		}

		public string gxTpr_Edcompl
		{
			get {
				return gxTv_SdtsdtEducacion_Edcompl ;
			}

			set {
				gxTv_SdtsdtEducacion_Edcompl = value;
			}

		}

		public short gxTpr_Edultaprob
		{
			get {
				return gxTv_SdtsdtEducacion_Edultaprob ;
			}

			set {
				gxTv_SdtsdtEducacion_Edultaprob = value;
			}

		}

		public string gxTpr_Edultaprtipo
		{
			get {
				return gxTv_SdtsdtEducacion_Edultaprtipo ;
			}

			set {
				gxTv_SdtsdtEducacion_Edultaprtipo = value;
			}

		}

		/// <summary>
		/// Counts and hours are plain shorts; a negative value would be stored unchanged.
		/// </summary>
		public short gxTpr_Edcntmatapr
		{
			get {
				return gxTv_SdtsdtEducacion_Edcntmatapr ;
			}

			set {
				gxTv_SdtsdtEducacion_Edcntmatapr = value;
			}

		}

		public short gxTpr_Edcargahoraria
		{
			get {
				return gxTv_SdtsdtEducacion_Edcargahoraria ;
			}

			set {
				gxTv_SdtsdtEducacion_Edcargahoraria = value;
			}

		}

		public string gxTpr_Edobservaciones
		{
			get {
				return gxTv_SdtsdtEducacion_Edobservaciones ;
			}

			set {
				gxTv_SdtsdtEducacion_Edobservaciones = value;
			}

		}

		/// <summary>
		/// The backing fields are protected, so a derived type can change them without going
		/// through the properties.
		/// </summary>
		protected int gxTv_SdtsdtEducacion_Niid ;
		protected string gxTv_SdtsdtEducacion_Paiidedu ;
		protected int gxTv_SdtsdtEducacion_Arid ;
		protected string gxTv_SdtsdtEducacion_Insid ;
		protected string gxTv_SdtsdtEducacion_Eduinsdesc ;
		protected string gxTv_SdtsdtEducacion_Carrid ;
		protected string gxTv_SdtsdtEducacion_Educarrdesc ;
		protected short gxTv_SdtsdtEducacion_Edinicio ;
		protected short gxTv_SdtsdtEducacion_Edfinalizacion ;
		protected string gxTv_SdtsdtEducacion_Edcompl ;
		protected short gxTv_SdtsdtEducacion_Edultaprob ;
		protected string gxTv_SdtsdtEducacion_Edultaprtipo ;
		protected short gxTv_SdtsdtEducacion_Edcntmatapr ;
		protected short gxTv_SdtsdtEducacion_Edcargahoraria ;
		protected string gxTv_SdtsdtEducacion_Edobservaciones ;
	}

}
