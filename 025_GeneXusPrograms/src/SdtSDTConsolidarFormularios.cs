/*
 * Holds, as one object, what the consolidation of evaluation forms carries from step to step:
 * twenty-one true/false flags, one for each datum that can be picked for the export, and two
 * collections, the evaluations chosen and their forms. Every property only reads or writes its
 * protected field, with no check. A flag therefore stays false until a step sets it. A collection
 * getter hands out the live collection, which callers such as consolidadoevaluaciones1 clear and
 * fill in place. Both constructors run initialize, so the collections exist, empty, before any
 * property is read or the object is filled from XML.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The consolidation of evaluation forms that the three steps (consolidadoevaluaciones1, 2 and 3)
	/// hand on in the session ("SDTConsolidarFormularios", as XML): the evaluations chosen, their forms
	/// with the ones selected, and the data (columns) chosen for the export.
	/// </summary>
	public class SdtSDTConsolidarFormularios : GxUserType
	{
		/// <summary>
		/// initialize still runs here, so an object built for deserialization never has null
		/// collections.
		/// </summary>
		public SdtSDTConsolidarFormularios( )
		{
			/* Constructor for serialization */
			initialize( ) ;
		}

		/// <summary>
		/// base(context) stores the caller's context before the body runs, so initialize can hand
		/// that context to the two collections it creates.
		/// </summary>
		public SdtSDTConsolidarFormularios( IGxContext context ) : base(context)
		{
			initialize( ) ;
		}

		/// <summary>
		/// Each flag from here to gxTpr_Competencias marks one datum chosen for the export. All
		/// start false, the default for bool, so a step reading them sees false for any datum not
		/// chosen.
		/// </summary>
		public bool gxTpr_Califfinal
		{
			get { return gxTv_SdtSDTConsolidarFormularios_Califfinal ; }
			set { gxTv_SdtSDTConsolidarFormularios_Califfinal = value; }
		}

		public bool gxTpr_Cargo
		{
			get { return gxTv_SdtSDTConsolidarFormularios_Cargo ; }
			set { gxTv_SdtSDTConsolidarFormularios_Cargo = value; }
		}

		public bool gxTpr_Centrocosto
		{
			get { return gxTv_SdtSDTConsolidarFormularios_Centrocosto ; }
			set { gxTv_SdtSDTConsolidarFormularios_Centrocosto = value; }
		}

		public bool gxTpr_Nombreobj
		{
			get { return gxTv_SdtSDTConsolidarFormularios_Nombreobj ; }
			set { gxTv_SdtSDTConsolidarFormularios_Nombreobj = value; }
		}

		public bool gxTpr_Descripcionobj
		{
			get { return gxTv_SdtSDTConsolidarFormularios_Descripcionobj ; }
			set { gxTv_SdtSDTConsolidarFormularios_Descripcionobj = value; }
		}

		public bool gxTpr_Observacionesobj
		{
			get { return gxTv_SdtSDTConsolidarFormularios_Observacionesobj ; }
			set { gxTv_SdtSDTConsolidarFormularios_Observacionesobj = value; }
		}

		public bool gxTpr_Evaluador
		{
			get { return gxTv_SdtSDTConsolidarFormularios_Evaluador ; }
			set { gxTv_SdtSDTConsolidarFormularios_Evaluador = value; }
		}

		public bool gxTpr_Coevaluador
		{
			get { return gxTv_SdtSDTConsolidarFormularios_Coevaluador ; }
			set { gxTv_SdtSDTConsolidarFormularios_Coevaluador = value; }
		}

		public bool gxTpr_Comenevaluado
		{
			get { return gxTv_SdtSDTConsolidarFormularios_Comenevaluado ; }
			set { gxTv_SdtSDTConsolidarFormularios_Comenevaluado = value; }
		}

		public bool gxTpr_Aspectosfuertes
		{
			get { return gxTv_SdtSDTConsolidarFormularios_Aspectosfuertes ; }
			set { gxTv_SdtSDTConsolidarFormularios_Aspectosfuertes = value; }
		}

		public bool gxTpr_Aspectosamejorar
		{
			get { return gxTv_SdtSDTConsolidarFormularios_Aspectosamejorar ; }
			set { gxTv_SdtSDTConsolidarFormularios_Aspectosamejorar = value; }
		}

		public bool gxTpr_Obsevaluador
		{
			get { return gxTv_SdtSDTConsolidarFormularios_Obsevaluador ; }
			set { gxTv_SdtSDTConsolidarFormularios_Obsevaluador = value; }
		}

		public bool gxTpr_Evaluacionglobal
		{
			get { return gxTv_SdtSDTConsolidarFormularios_Evaluacionglobal ; }
			set { gxTv_SdtSDTConsolidarFormularios_Evaluacionglobal = value; }
		}

		public bool gxTpr_Juicioglobal
		{
			get { return gxTv_SdtSDTConsolidarFormularios_Juicioglobal ; }
			set { gxTv_SdtSDTConsolidarFormularios_Juicioglobal = value; }
		}

		public bool gxTpr_Feedback
		{
			get { return gxTv_SdtSDTConsolidarFormularios_Feedback ; }
			set { gxTv_SdtSDTConsolidarFormularios_Feedback = value; }
		}

		public bool gxTpr_Postula
		{
			get { return gxTv_SdtSDTConsolidarFormularios_Postula ; }
			set { gxTv_SdtSDTConsolidarFormularios_Postula = value; }
		}

		public bool gxTpr_Fundpostulacion
		{
			get { return gxTv_SdtSDTConsolidarFormularios_Fundpostulacion ; }
			set { gxTv_SdtSDTConsolidarFormularios_Fundpostulacion = value; }
		}

		public bool gxTpr_Fundexcelente
		{
			get { return gxTv_SdtSDTConsolidarFormularios_Fundexcelente ; }
			set { gxTv_SdtSDTConsolidarFormularios_Fundexcelente = value; }
		}

		public bool gxTpr_Compromisodesarrollo
		{
			get { return gxTv_SdtSDTConsolidarFormularios_Compromisodesarrollo ; }
			set { gxTv_SdtSDTConsolidarFormularios_Compromisodesarrollo = value; }
		}

		public bool gxTpr_Seguimcompromisodes
		{
			get { return gxTv_SdtSDTConsolidarFormularios_Seguimcompromisodes ; }
			set { gxTv_SdtSDTConsolidarFormularios_Seguimcompromisodes = value; }
		}

		public bool gxTpr_Competencias
		{
			get { return gxTv_SdtSDTConsolidarFormularios_Competencias ; }
			set { gxTv_SdtSDTConsolidarFormularios_Competencias = value; }
		}

		/// <summary>
		/// The getter returns the stored collection itself, so Clear and Add on it change this
		/// object. The setter replaces the collection outright.
		/// </summary>
		public GXBaseCollection<SdtSDTConsolidarFormularios_EvaluacionesItem> gxTpr_Evaluaciones
		{
			get { return gxTv_SdtSDTConsolidarFormularios_Evaluaciones ; }
			set { gxTv_SdtSDTConsolidarFormularios_Evaluaciones = value; }
		}

		/// <summary>
		/// The pick is held in each item's Selecc rather than in membership of this collection, so
		/// the collection can carry forms that are not picked.
		/// </summary>
		public GXBaseCollection<SdtSDTConsolidarFormularios_FormulariosItem> gxTpr_Formularios
		{
			get { return gxTv_SdtSDTConsolidarFormularios_Formularios ; }
			set { gxTv_SdtSDTConsolidarFormularios_Formularios = value; }
		}

		/// <summary>
		/// Creates both collections anew, so calling it again drops every item already held while
		/// the flags keep their values. The names passed, EvaluacionesItem and FormulariosItem,
		/// name the items of each collection.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSDTConsolidarFormularios_Evaluaciones = new GXBaseCollection<SdtSDTConsolidarFormularios_EvaluacionesItem>( context, "EvaluacionesItem", "");
			gxTv_SdtSDTConsolidarFormularios_Formularios = new GXBaseCollection<SdtSDTConsolidarFormularios_FormulariosItem>( context, "FormulariosItem", "");
		}

		/// <summary>
		/// These are the backing fields of the flags. Bool fields start false, so a new object has
		/// no datum chosen.
		/// </summary>
		protected bool gxTv_SdtSDTConsolidarFormularios_Califfinal ;
		protected bool gxTv_SdtSDTConsolidarFormularios_Cargo ;
		protected bool gxTv_SdtSDTConsolidarFormularios_Centrocosto ;
		protected bool gxTv_SdtSDTConsolidarFormularios_Nombreobj ;
		protected bool gxTv_SdtSDTConsolidarFormularios_Descripcionobj ;
		protected bool gxTv_SdtSDTConsolidarFormularios_Observacionesobj ;
		protected bool gxTv_SdtSDTConsolidarFormularios_Evaluador ;
		protected bool gxTv_SdtSDTConsolidarFormularios_Coevaluador ;
		protected bool gxTv_SdtSDTConsolidarFormularios_Comenevaluado ;
		protected bool gxTv_SdtSDTConsolidarFormularios_Aspectosfuertes ;
		protected bool gxTv_SdtSDTConsolidarFormularios_Aspectosamejorar ;
		protected bool gxTv_SdtSDTConsolidarFormularios_Obsevaluador ;
		protected bool gxTv_SdtSDTConsolidarFormularios_Evaluacionglobal ;
		protected bool gxTv_SdtSDTConsolidarFormularios_Juicioglobal ;
		protected bool gxTv_SdtSDTConsolidarFormularios_Feedback ;
		protected bool gxTv_SdtSDTConsolidarFormularios_Postula ;
		protected bool gxTv_SdtSDTConsolidarFormularios_Fundpostulacion ;
		protected bool gxTv_SdtSDTConsolidarFormularios_Fundexcelente ;
		protected bool gxTv_SdtSDTConsolidarFormularios_Compromisodesarrollo ;
		protected bool gxTv_SdtSDTConsolidarFormularios_Seguimcompromisodes ;
		protected bool gxTv_SdtSDTConsolidarFormularios_Competencias ;
		/// <summary>
		/// These are the backing fields of the two collections. initialize sets them, and after
		/// that only the property setters replace them.
		/// </summary>
		protected GXBaseCollection<SdtSDTConsolidarFormularios_EvaluacionesItem> gxTv_SdtSDTConsolidarFormularios_Evaluaciones ;
		protected GXBaseCollection<SdtSDTConsolidarFormularios_FormulariosItem> gxTv_SdtSDTConsolidarFormularios_Formularios ;
	}

}
