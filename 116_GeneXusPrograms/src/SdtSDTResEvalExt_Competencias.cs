/*
 * Carries one competence's data for the external evaluation's results page as plain properties
 * over protected fields, with a nested collection of SdtSDTResEvalExt_Competencias_Escalas grade
 * items. Both constructors set every string to "" and create an empty Escalas collection, so a new
 * object has no null members. Numbers start at 0, and no setter validates its value.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// A competence of the position on the external evaluation's results page: its id, name,
	/// description, kind (CoCCompTipo: 1 graded on its scale, 2 by behaviours on the behaviour scale
	/// ConEId), how the person evaluated sees it (CoVisuHU), the comment entered, the score shown
	/// (Puntaje), the text of the behaviour scale's grades (Textoescalas) and its grades (Escalas).
	/// </summary>
	public class SdtSDTResEvalExt_Competencias : GxUserType
	{
		public SdtSDTResEvalExt_Competencias( )
		{
			/* Constructor for serialization */
			gxTv_SdtSDTResEvalExt_Competencias_Cocnom = "";
			gxTv_SdtSDTResEvalExt_Competencias_Cocdes = "";
			gxTv_SdtSDTResEvalExt_Competencias_Covisuhu = "";
			gxTv_SdtSDTResEvalExt_Competencias_Evingcomentario = "";
			gxTv_SdtSDTResEvalExt_Competencias_Puntaje = "";
			gxTv_SdtSDTResEvalExt_Competencias_Textoescalas = "";
			// The collection is created empty, so callers can add grades at once without checking
			// for null.
			gxTv_SdtSDTResEvalExt_Competencias_Escalas = new GXBaseCollection<SdtSDTResEvalExt_Competencias_Escalas>( context, "Escalas", "HumanoV2");
		}

		/// <summary>
		/// Passes the context to GxUserType and sets the same defaults as the parameterless
		/// constructor, so both ways of creating the object give equal starting values.
		/// </summary>
		public SdtSDTResEvalExt_Competencias( IGxContext context ) : base(context)
		{
			gxTv_SdtSDTResEvalExt_Competencias_Cocnom = "";
			gxTv_SdtSDTResEvalExt_Competencias_Cocdes = "";
			gxTv_SdtSDTResEvalExt_Competencias_Covisuhu = "";
			gxTv_SdtSDTResEvalExt_Competencias_Evingcomentario = "";
			gxTv_SdtSDTResEvalExt_Competencias_Puntaje = "";
			gxTv_SdtSDTResEvalExt_Competencias_Textoescalas = "";
			gxTv_SdtSDTResEvalExt_Competencias_Escalas = new GXBaseCollection<SdtSDTResEvalExt_Competencias_Escalas>( context, "Escalas", "HumanoV2");
		}

		public int gxTpr_Cocid
		{
			get {
				return gxTv_SdtSDTResEvalExt_Competencias_Cocid ;
			}

			set {
				gxTv_SdtSDTResEvalExt_Competencias_Cocid = value;
			}

		}

		public string gxTpr_Cocnom
		{
			get {
				return gxTv_SdtSDTResEvalExt_Competencias_Cocnom ;
			}

			set {
				gxTv_SdtSDTResEvalExt_Competencias_Cocnom = value;
			}

		}

		public string gxTpr_Cocdes
		{
			get {
				return gxTv_SdtSDTResEvalExt_Competencias_Cocdes ;
			}

			set {
				gxTv_SdtSDTResEvalExt_Competencias_Cocdes = value;
			}

		}

		/// <summary>
		/// The value is stored as given; no check is made that it is one of the known kinds.
		/// </summary>
		public short gxTpr_Coccomptipo
		{
			get {
				return gxTv_SdtSDTResEvalExt_Competencias_Coccomptipo ;
			}

			set {
				gxTv_SdtSDTResEvalExt_Competencias_Coccomptipo = value;
			}

		}

		public short gxTpr_Coneid
		{
			get {
				return gxTv_SdtSDTResEvalExt_Competencias_Coneid ;
			}

			set {
				gxTv_SdtSDTResEvalExt_Competencias_Coneid = value;
			}

		}

		public string gxTpr_Covisuhu
		{
			get {
				return gxTv_SdtSDTResEvalExt_Competencias_Covisuhu ;
			}

			set {
				gxTv_SdtSDTResEvalExt_Competencias_Covisuhu = value;
			}

		}

		public string gxTpr_Evingcomentario
		{
			get {
				return gxTv_SdtSDTResEvalExt_Competencias_Evingcomentario ;
			}

			set {
				gxTv_SdtSDTResEvalExt_Competencias_Evingcomentario = value;
			}

		}

		/// <summary>
		/// This is a string rather than a number: the score is stored as the text to show.
		/// </summary>
		public string gxTpr_Puntaje
		{
			get {
				return gxTv_SdtSDTResEvalExt_Competencias_Puntaje ;
			}

			set {
				gxTv_SdtSDTResEvalExt_Competencias_Puntaje = value;
			}

		}

		public string gxTpr_Textoescalas
		{
			get {
				return gxTv_SdtSDTResEvalExt_Competencias_Textoescalas ;
			}

			set {
				gxTv_SdtSDTResEvalExt_Competencias_Textoescalas = value;
			}

		}

		/// <summary>
		/// The getter returns the collection itself, so adding to it changes this object. The
		/// setter replaces it outright, and a null assigned here is kept as null.
		/// </summary>
		public GXBaseCollection<SdtSDTResEvalExt_Competencias_Escalas> gxTpr_Escalas
		{
			get {
				return gxTv_SdtSDTResEvalExt_Competencias_Escalas ;
			}

			set {
				gxTv_SdtSDTResEvalExt_Competencias_Escalas = value;
			}

		}

		/// <summary>
		/// The backing fields are protected, so a subclass can reach them directly without going
		/// through the properties.
		/// </summary>
		protected int gxTv_SdtSDTResEvalExt_Competencias_Cocid ;
		protected string gxTv_SdtSDTResEvalExt_Competencias_Cocnom ;
		protected string gxTv_SdtSDTResEvalExt_Competencias_Cocdes ;
		protected short gxTv_SdtSDTResEvalExt_Competencias_Coccomptipo ;
		protected short gxTv_SdtSDTResEvalExt_Competencias_Coneid ;
		protected string gxTv_SdtSDTResEvalExt_Competencias_Covisuhu ;
		protected string gxTv_SdtSDTResEvalExt_Competencias_Evingcomentario ;
		protected string gxTv_SdtSDTResEvalExt_Competencias_Puntaje ;
		protected string gxTv_SdtSDTResEvalExt_Competencias_Textoescalas ;
		protected GXBaseCollection<SdtSDTResEvalExt_Competencias_Escalas> gxTv_SdtSDTResEvalExt_Competencias_Escalas ;
	}

}
