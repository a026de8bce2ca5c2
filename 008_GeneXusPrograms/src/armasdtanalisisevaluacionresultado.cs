/*
 * Builds an evaluation-analysis result from a request object: a title, an ordered list of headings
 * (Categorias) and a list of series whose Valores must line up with those headings by position.
 * executePrivate picks one of four layouts from the counts of evaluations, employees and
 * competencies and from the request's boolean switches. It writes the headings first, then walks
 * employees or evaluations and calls lookup procedures for every selected score or text. The S1xx
 * and S2xx routines share the current series, value items and counters as fields. A returnInSub
 * flag lets the row cap in S191/S201 end the whole run.
 */
using System;
using System.Data.SqlClient;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Threading;
using System.Web.Services;

namespace GeneXus.Programs {
	/// <summary>
	/// A procedure object whose fields hold the inputs and all working state of one run: the
	/// current series, value items, scores and counters. The routines pass data only through these
	/// fields, never through parameters. executeSubmit therefore builds a separate instance for its
	/// background run instead of reusing this one.
	/// </summary>
	public class armasdtanalisisevaluacionresultado : GXProcedure
	{
		/// <summary>
		/// Standalone entry point. It creates and owns a new context and sets IsMain to true, so
		/// cleanup later closes that context's connections.
		/// </summary>
		public armasdtanalisisevaluacionresultado( )
		{
			context = new GxContext( );
			// Loads the data store setup onto the new context before any lookup procedure runs
			// with it.
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Entry point used when another program calls this one. It shares the caller's context and
		/// sets IsMain to false, so cleanup leaves the caller's connections open.
		/// </summary>
		public armasdtanalisisevaluacionresultado( IGxContext context )
		{
			this.context = context;
			 IsMain = false;
		}

		/// <summary>
		/// Synchronous entry. It stores the inputs in fields, runs the build and returns the filled
		/// result through the out parameter. aP0_Acotado equal to "S" turns on the row cap in
		/// S191/S201. aP1_EvMetodo is only stored in a field.
		/// </summary>
		public void execute( String aP0_Acotado ,
							 short aP1_EvMetodo ,
							 SdtSDTAnalisisEvaluacion aP2_SDTAnalisisEvaluacion ,
							 out SdtSDTAnalisisEvaluacionResultado aP3_SDTAnalisisEvaluacionResultado )
		{
			this.AV45Acotado = aP0_Acotado;
			this.AV27EvMetodo = aP1_EvMetodo;
			this.AV8SDTAnalisisEvaluacion = aP2_SDTAnalisisEvaluacion;
			// initialize() below assigns a new result object to this field again. The object that
			// is filled and handed back is therefore the one created there.
			this.AV9SDTAnalisisEvaluacionResultado = new SdtSDTAnalisisEvaluacionResultado(context) ;
			// initialize must run before executePrivate: it creates the shared series, value and
			// item objects that every routine writes into.
			initialize();
			executePrivate();
			aP3_SDTAnalisisEvaluacionResultado=this.AV9SDTAnalisisEvaluacionResultado;
		}

		/// <summary>
		/// Function-style wrapper over execute. The out argument lands in the aP3 field, and the
		/// method returns the same object read back from AV9SDTAnalisisEvaluacionResultado.
		/// </summary>
		public SdtSDTAnalisisEvaluacionResultado executeUdp( String aP0_Acotado ,
														  short aP1_EvMetodo ,
														  SdtSDTAnalisisEvaluacion aP2_SDTAnalisisEvaluacion )
		{
			execute(aP0_Acotado, aP1_EvMetodo, aP2_SDTAnalisisEvaluacion, out aP3_SDTAnalisisEvaluacionResultado);
			return AV9SDTAnalisisEvaluacionResultado ;
		}

		/// <summary>
		/// Asynchronous entry. It builds a second instance, copies the three inputs into it,
		/// configures that instance's context from this one, initializes it and queues its build on
		/// the thread pool. It returns without waiting for the work item to finish.
		/// </summary>
		public void executeSubmit( String aP0_Acotado ,
								   short aP1_EvMetodo ,
								   SdtSDTAnalisisEvaluacion aP2_SDTAnalisisEvaluacion ,
								   out SdtSDTAnalisisEvaluacionResultado aP3_SDTAnalisisEvaluacionResultado )
		{
			armasdtanalisisevaluacionresultado objarmasdtanalisisevaluacionresultado;
			// The parameterless constructor gives the worker instance its own context and sets
			// IsMain to true, so the worker's cleanup closes that context's connections when its
			// run ends.
			objarmasdtanalisisevaluacionresultado = new armasdtanalisisevaluacionresultado();
			objarmasdtanalisisevaluacionresultado.AV45Acotado = aP0_Acotado;
			objarmasdtanalisisevaluacionresultado.AV27EvMetodo = aP1_EvMetodo;
			objarmasdtanalisisevaluacionresultado.AV8SDTAnalisisEvaluacion = aP2_SDTAnalisisEvaluacion;
			objarmasdtanalisisevaluacionresultado.AV9SDTAnalisisEvaluacionResultado = new SdtSDTAnalisisEvaluacionResultado(context) ;
			// Applies this context's submit settings to the worker's new context. This is done
			// before initialize, which creates the worker's objects against that context.
			objarmasdtanalisisevaluacionresultado.context.SetSubmitInitialConfig(context);
			objarmasdtanalisisevaluacionresultado.initialize();
			// The callback goes through PropagateCulture before it is queued. The state argument
			// is the worker instance, which executePrivateCatch casts back to run its build.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objarmasdtanalisisevaluacionresultado);
			aP3_SDTAnalisisEvaluacionResultado=this.AV9SDTAnalisisEvaluacionResultado;
		}

		/// <summary>
		/// Thread-pool callback. It runs the worker instance's build. On any exception it writes
		/// the exception to the event log under the source name "PlanCapacitacion" and then
		/// rethrows it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((armasdtanalisisevaluacionresultado)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				// A bare throw rethrows the same exception with its original stack trace after
				// logging. Nothing further up this thread-pool work item catches it.
				throw;
			}
		}

		/// <summary>
		/// Clears the result, then chooses a layout. With exactly one evaluation, each employee is
		/// a series. Otherwise, with exactly one employee, each evaluation is a series. Otherwise
		/// the compact per-evaluation layout is used when the switches allow it, and the full
		/// measure-by-evaluation grid when they do not. In each layout the headings are written
		/// first, and every series must then append its values in the same order.
		/// </summary>
		void executePrivate( )
		{
			// Title, headings and series start empty; every branch below only appends to them.
			AV9SDTAnalisisEvaluacionResultado.gxTpr_Titulo = "";
			AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Clear();
			AV9SDTAnalisisEvaluacionResultado.gxTpr_Series.Clear();
			// Layout 1: exactly one evaluation. Its name becomes the title, S111 writes one
			// heading per selected measure, and each employee becomes one series. Collections here
			// are 1-based: every loop runs from 1 to Count inclusive, so Item(1) is the only
			// evaluation.
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Count == 1 )
			{
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Titulo = ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evnom;
				// Tituloseries names what each series stands for: here one employee.
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Tituloseries = "Funcionario";
				// The headings must exist before any series is filled. Their order, set in S111,
				// is the order in which the blocks below append values.
				S111 ();
				// Every routine call is followed by this check. If a routine leaves returnInSub
				// true, the build stops at once through cleanup, and later rows are not added. In
				// the shown routines only S191 and S201 raise it, when the row cap is hit.
				if (returnInSub) {cleanup(); return;}
				AV71GXV1 = 1;
				while ( AV71GXV1 <= AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Count )
				{
					AV14FuncionarioItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(AV71GXV1));
					// Two series per employee, both named after the employee. AV11SerieItem takes
					// the primary values. AV53SerieItem2 takes the second values that some lookups
					// return, and it is appended only when S211 has put something in it.
					AV11SerieItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem(context);
					AV11SerieItem.gxTpr_Nombre = AV14FuncionarioItem.gxTpr_Funapenom;
					AV53SerieItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem(context);
					AV53SerieItem2.gxTpr_Nombre = AV14FuncionarioItem.gxTpr_Funapenom;
					// Reset for each employee; S211 sets it when a second value is added for this
					// employee.
					AV52haySerie2 = false;
					// Cargo and Cargoobj both produce the same single value, the employee's cargo
					// description. S111 added exactly one "Cargo" heading for it, because this
					// layout has one evaluation.
					if ( ( AV8SDTAnalisisEvaluacion.gxTpr_Cargo ) || ( AV8SDTAnalisisEvaluacion.gxTpr_Cargoobj ) )
					{
						AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
						AV12ValorItem.gxTpr_Tipodato = "C";
						AV12ValorItem.gxTpr_Valorc = AV14FuncionarioItem.gxTpr_Funcardesc1;
						S171 ();
						if (returnInSub) {cleanup(); return;}
					}
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Califfinal )
					{
						AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
						AV12ValorItem.gxTpr_Tipodato = "N";
						// Evrfunid 0 selects the lookup that returns two scores and a flag saying
						// whether a second record exists. Any other Evrfunid selects the aux
						// lookup, which also receives Evrfunid and returns one score. That path
						// leaves AV25Valor2 and AV51hay2registros unchanged.
						if ( AV14FuncionarioItem.gxTpr_Evrfunid == 0 )
						{
							// Arguments: the single evaluation's id, the employee and cargo ids,
							// and the request's Valortipo. AV24Valor1 gets the first score,
							// AV25Valor2 the second, and AV51hay2registros tells whether that
							// second score exists.
							new leecaliffinal(context ).execute( ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV24Valor1, out  AV25Valor2, out  AV51hay2registros) ;
						}
						else
						{
							new leecaliffinalaux(context ).execute( ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid,  AV14FuncionarioItem.gxTpr_Evrfunid, out  AV24Valor1) ;
						}
						// The raw score may carry codes: -1 and -2 are handled specially by S121
						// when it builds the display text.
						AV12ValorItem.gxTpr_Valor = AV24Valor1;
						S121 ();
						if (returnInSub) {cleanup(); return;}
						S171 ();
						if (returnInSub) {cleanup(); return;}
						// When a second record exists, its score goes to the companion series.
						// S131 formats it with the same rules as S121, and S211 appends it and
						// marks the series for output.
						if ( AV51hay2registros )
						{
							AV56ValorItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
							AV56ValorItem2.gxTpr_Tipodato = "N";
							AV56ValorItem2.gxTpr_Valor = AV25Valor2;
							S131 ();
							if (returnInSub) {cleanup(); return;}
							S211 ();
							if (returnInSub) {cleanup(); return;}
						}
					}
					// Required score for the employee's cargo at the evaluation's start date. It
					// is stored in AV54Valor3, where the difference block below reads it.
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Califrequerida )
					{
						AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
						new leecalifreq(context ).execute( AV14FuncionarioItem.gxTpr_Funcarid,  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evfecini,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV54Valor3) ;
						AV12ValorItem.gxTpr_Tipodato = "N";
						AV12ValorItem.gxTpr_Valor = AV54Valor3;
						S121 ();
						if (returnInSub) {cleanup(); return;}
						S171 ();
						if (returnInSub) {cleanup(); return;}
					}
					// Difference equals final score minus required score. Each operand is looked
					// up again only if its own column is off. When that column is on, the value
					// computed above for this same employee is reused from AV24Valor1 or
					// AV54Valor3, so those two blocks must stay before this one.
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Califdiferencia )
					{
						AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
						AV12ValorItem.gxTpr_Tipodato = "N";
						if ( ! AV8SDTAnalisisEvaluacion.gxTpr_Califfinal )
						{
							if ( AV14FuncionarioItem.gxTpr_Evrfunid == 0 )
							{
								new leecaliffinal(context ).execute( ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV24Valor1, out  AV25Valor2, out  AV51hay2registros) ;
							}
							else
							{
								new leecaliffinalaux(context ).execute( ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid,  AV14FuncionarioItem.gxTpr_Evrfunid, out  AV24Valor1) ;
							}
						}
						if ( ! AV8SDTAnalisisEvaluacion.gxTpr_Califrequerida )
						{
							new leecalifreq(context ).execute( AV14FuncionarioItem.gxTpr_Funcarid,  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evfecini,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV54Valor3) ;
						}
						// A final score of zero or below gives 0, which S141 shows as blank.
						// Otherwise the required score is subtracted. Example: final 4.20 and
						// required 3.50 give 0.70. A final of -1 gives 0, not -4.50.
						if ( AV24Valor1 <= Convert.ToDecimal( 0 ) )
						{
							AV12ValorItem.gxTpr_Valor = 0;
						}
						else
						{
							AV12ValorItem.gxTpr_Valor = AV24Valor1 - AV54Valor3;
						}
						S141 ();
						if (returnInSub) {cleanup(); return;}
						S171 ();
						if (returnInSub) {cleanup(); return;}
						if ( AV51hay2registros )
						{
							AV56ValorItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
							AV56ValorItem2.gxTpr_Tipodato = "N";
							// Same rule for the second record: a second score of zero or below
							// gives 0; otherwise the same required score, AV54Valor3, is
							// subtracted from it.
							if ( AV25Valor2 <= Convert.ToDecimal( 0 ) )
							{
								AV56ValorItem2.gxTpr_Valor = 0;
							}
							else
							{
								AV56ValorItem2.gxTpr_Valor = AV25Valor2 - AV54Valor3;
							}
							S151 ();
							if (returnInSub) {cleanup(); return;}
							S211 ();
							if (returnInSub) {cleanup(); return;}
						}
					}
					// The value starts as the raw cost-centre code. A code that is not blank after
					// right-trimming is looked up, and its description is appended after a hyphen:
					// code "A12" with description "Ventas" shows "A12-Ventas". A blank code is
					// shown as it is, with no lookup.
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Centrocosto )
					{
						AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
						AV12ValorItem.gxTpr_Tipodato = "C";
						AV12ValorItem.gxTpr_Valorc = AV14FuncionarioItem.gxTpr_Funccid100;
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14FuncionarioItem.gxTpr_Funccid100)) )
						{
							GXt_char2 = "";
							GXt_char3 = AV14FuncionarioItem.gxTpr_Funccid100;
							// pgetdesccosto takes the code by ref. Whatever code it hands back is
							// written onto the employee item, while the displayed value keeps the
							// code as it was before the call.
							new pgetdesccosto(context ).execute( ref  GXt_char3, ref  GXt_char2) ;
							AV14FuncionarioItem.gxTpr_Funccid100 = GXt_char3;
							AV12ValorItem.gxTpr_Valorc = AV12ValorItem.gxTpr_Valorc + "-" + GXt_char2;
						}
						S171 ();
						if (returnInSub) {cleanup(); return;}
					}
					// Evaluator names are text values. On the Evrfunid 0 path the lookup can also
					// return a second evaluator name, which goes to the companion series when
					// AV51hay2registros is set.
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Evaluador )
					{
						AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
						AV12ValorItem.gxTpr_Tipodato = "C";
						if ( AV14FuncionarioItem.gxTpr_Evrfunid == 0 )
						{
							new leeevaluador(context ).execute( ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid, out  AV57ValorC, out  AV58ValorC2, out  AV51hay2registros) ;
						}
						else
						{
							new leeevaluadoraux(context ).execute( ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid,  AV14FuncionarioItem.gxTpr_Evrfunid, out  AV57ValorC) ;
						}
						AV12ValorItem.gxTpr_Valorc = AV57ValorC;
						S171 ();
						if (returnInSub) {cleanup(); return;}
						if ( AV51hay2registros )
						{
							AV56ValorItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
							AV56ValorItem2.gxTpr_Tipodato = "C";
							AV56ValorItem2.gxTpr_Valorc = AV58ValorC2;
							S211 ();
							if (returnInSub) {cleanup(); return;}
						}
					}
					// Co-evaluator follows the evaluator pattern exactly: the lookup is chosen by
					// Evrfunid, and an optional second name goes to the companion series.
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Coevaluador )
					{
						AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
						AV12ValorItem.gxTpr_Tipodato = "C";
						if ( AV14FuncionarioItem.gxTpr_Evrfunid == 0 )
						{
							new leecoevaluador(context ).execute( ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid, out  AV57ValorC, out  AV58ValorC2, out  AV51hay2registros) ;
						}
						else
						{
							new leecoevaluadoraux(context ).execute( ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid,  AV14FuncionarioItem.gxTpr_Evrfunid, out  AV57ValorC) ;
						}
						AV12ValorItem.gxTpr_Valorc = AV57ValorC;
						S171 ();
						if (returnInSub) {cleanup(); return;}
						if ( AV51hay2registros )
						{
							AV56ValorItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
							AV56ValorItem2.gxTpr_Tipodato = "C";
							AV56ValorItem2.gxTpr_Valorc = AV58ValorC2;
							S211 ();
							if (returnInSub) {cleanup(); return;}
						}
					}
					// Published column: "Si" when pgetevpublicada returns true for the evaluation,
					// employee and Evrfunid, otherwise "No".
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Evpublicar )
					{
						AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
						AV12ValorItem.gxTpr_Tipodato = "C";
						if ( new pgetevpublicada(context).executeUdp(  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Evrfunid) )
						{
							AV12ValorItem.gxTpr_Valorc = "Si";
						}
						else
						{
							AV12ValorItem.gxTpr_Valorc = "No";
						}
						S171 ();
						if (returnInSub) {cleanup(); return;}
					}
					// Competency block. It makes one pass over all competencies and, for each one,
					// appends the selected columns in the order S111 wrote their headings: score,
					// required, difference, then comments.
					if ( ( AV8SDTAnalisisEvaluacion.gxTpr_Califcompetencia ) || ( AV8SDTAnalisisEvaluacion.gxTpr_Califcompetreq ) || ( AV8SDTAnalisisEvaluacion.gxTpr_Califcompetdif ) || ( AV8SDTAnalisisEvaluacion.gxTpr_Comentarios ) )
					{
						AV72GXV2 = 1;
						while ( AV72GXV2 <= AV8SDTAnalisisEvaluacion.gxTpr_Competencias.Count )
						{
							AV13CompetenciaItem = ((SdtSDTAnalisisEvaluacion_CompetenciasItem)AV8SDTAnalisisEvaluacion.gxTpr_Competencias.Item(AV72GXV2));
							if ( AV8SDTAnalisisEvaluacion.gxTpr_Califcompetencia )
							{
								AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
								AV12ValorItem.gxTpr_Tipodato = "N";
								// As with the overall score, Evrfunid 0 uses the two-value lookup,
								// and any other value uses the aux lookup that takes Evrfunid and
								// returns one score.
								if ( AV14FuncionarioItem.gxTpr_Evrfunid == 0 )
								{
									new leecalifcompet(context ).execute( AV13CompetenciaItem.gxTpr_Cocid,  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid,  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evfecini,  AV13CompetenciaItem.gxTpr_Cocid,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV24Valor1, out  AV25Valor2, out  AV51hay2registros) ;
								}
								else
								{
									new leecalifcompetaux(context ).execute( AV13CompetenciaItem.gxTpr_Cocid,  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid,  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evfecini,  AV13CompetenciaItem.gxTpr_Cocid,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo,  AV14FuncionarioItem.gxTpr_Evrfunid, out  AV24Valor1) ;
								}
								AV12ValorItem.gxTpr_Valor = AV24Valor1;
								S121 ();
								if (returnInSub) {cleanup(); return;}
								S171 ();
								if (returnInSub) {cleanup(); return;}
								if ( AV51hay2registros )
								{
									AV56ValorItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
									AV56ValorItem2.gxTpr_Tipodato = "N";
									AV56ValorItem2.gxTpr_Valor = AV25Valor2;
									S131 ();
									if (returnInSub) {cleanup(); return;}
									S211 ();
									if (returnInSub) {cleanup(); return;}
								}
							}
							// Required competency score for the employee's cargo at the
							// evaluation's start date. It goes through S141, so only an exact zero
							// is blanked.
							if ( AV8SDTAnalisisEvaluacion.gxTpr_Califcompetreq )
							{
								AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
								AV12ValorItem.gxTpr_Tipodato = "N";
								new leecalifcompetreq(context ).execute( AV13CompetenciaItem.gxTpr_Cocid,  AV14FuncionarioItem.gxTpr_Funcarid,  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evfecini,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV54Valor3) ;
								AV12ValorItem.gxTpr_Valor = AV54Valor3;
								S141 ();
								if (returnInSub) {cleanup(); return;}
								S171 ();
								if (returnInSub) {cleanup(); return;}
							}
							// Competency difference: the score and the required value are each
							// looked up again only when their own column is off; otherwise the
							// values from the two blocks just above are reused.
							if ( AV8SDTAnalisisEvaluacion.gxTpr_Califcompetdif )
							{
								AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
								AV12ValorItem.gxTpr_Tipodato = "N";
								if ( ! AV8SDTAnalisisEvaluacion.gxTpr_Califcompetencia )
								{
									if ( AV14FuncionarioItem.gxTpr_Evrfunid == 0 )
									{
										new leecalifcompet(context ).execute( AV13CompetenciaItem.gxTpr_Cocid,  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid,  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evfecini,  AV13CompetenciaItem.gxTpr_Cocid,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV24Valor1, out  AV25Valor2, out  AV51hay2registros) ;
									}
									else
									{
										new leecalifcompetaux(context ).execute( AV13CompetenciaItem.gxTpr_Cocid,  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid,  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evfecini,  AV13CompetenciaItem.gxTpr_Cocid,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo,  AV14FuncionarioItem.gxTpr_Evrfunid, out  AV24Valor1) ;
									}
								}
								if ( ! AV8SDTAnalisisEvaluacion.gxTpr_Califcompetreq )
								{
									new leecalifcompetreq(context ).execute( AV13CompetenciaItem.gxTpr_Cocid,  AV14FuncionarioItem.gxTpr_Funcarid,  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evfecini,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV54Valor3) ;
								}
								// Here only an exact zero counts as missing. Any other score,
								// negative ones included, goes into the subtraction: score 2.50
								// with required 3.00 gives -0.50.
								if ( AV24Valor1 == Convert.ToDecimal( 0 ) )
								{
									AV12ValorItem.gxTpr_Valor = 0;
								}
								else
								{
									AV12ValorItem.gxTpr_Valor = AV24Valor1 - AV54Valor3;
								}
								S141 ();
								if (returnInSub) {cleanup(); return;}
								S171 ();
								if (returnInSub) {cleanup(); return;}
								if ( AV51hay2registros )
								{
									AV56ValorItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
									AV56ValorItem2.gxTpr_Tipodato = "N";
									if ( AV25Valor2 == Convert.ToDecimal( 0 ) )
									{
										AV56ValorItem2.gxTpr_Valor = 0;
									}
									else
									{
										AV56ValorItem2.gxTpr_Valor = AV25Valor2 - AV54Valor3;
									}
									S151 ();
									if (returnInSub) {cleanup(); return;}
									S211 ();
									if (returnInSub) {cleanup(); return;}
								}
							}
							// Comment text for this competency. On the Evrfunid 0 path, a second
							// comment goes to the companion series when the lookup reports a
							// second record.
							if ( AV8SDTAnalisisEvaluacion.gxTpr_Comentarios )
							{
								AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
								AV12ValorItem.gxTpr_Tipodato = "C";
								if ( AV14FuncionarioItem.gxTpr_Evrfunid == 0 )
								{
									new leeevcomentario(context ).execute( AV13CompetenciaItem.gxTpr_Cocid,  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid, out  AV59EvIngComentario, out  AV60EvIngComentario2, out  AV51hay2registros) ;
								}
								else
								{
									new leeevcomentarioaux(context ).execute( AV13CompetenciaItem.gxTpr_Cocid,  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid,  AV14FuncionarioItem.gxTpr_Evrfunid, out  AV59EvIngComentario) ;
								}
								AV12ValorItem.gxTpr_Valorc = AV59EvIngComentario;
								S171 ();
								if (returnInSub) {cleanup(); return;}
								if ( AV51hay2registros )
								{
									AV56ValorItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
									AV56ValorItem2.gxTpr_Tipodato = "C";
									AV56ValorItem2.gxTpr_Valorc = AV60EvIngComentario2;
									S211 ();
									if (returnInSub) {cleanup(); return;}
								}
							}
							AV72GXV2 = (int)(AV72GXV2+1);
						}
					}
					// Overall objectives score: leecalifobj is called with 1 and objective id 0.
					// The result passes through GXt_decimal1 into AV24Valor1 and is formatted by
					// S121.
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Califfinalobj )
					{
						AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
						AV12ValorItem.gxTpr_Tipodato = "N";
						new leecalifobj(context ).execute( 1,  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  0,  AV14FuncionarioItem.gxTpr_Funcarid, out  GXt_decimal1) ;
						AV24Valor1 = GXt_decimal1;
						AV12ValorItem.gxTpr_Valor = AV24Valor1;
						S121 ();
						if (returnInSub) {cleanup(); return;}
						S171 ();
						if (returnInSub) {cleanup(); return;}
					}
					// Per-objective scores. S111 wrote one heading for every objective of every
					// employee, in employee order. So S161 first pads this row with one blank per
					// objective already used by earlier employees, and AV29cantObjetivos then
					// grows by this employee's count. Example: A has 2 objectives and B has 3,
					// giving headings A1 A2 B1 B2 B3. A gets no padding and leaves the count at 2;
					// B gets 2 blanks, then 3 scores, and the count ends at 5.
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Califobjetivo )
					{
						// The first employee with objectives starts with a count of 0, so nothing
						// is padded for that employee.
						if ( AV29cantObjetivos != 0 )
						{
							S161 ();
							if (returnInSub) {cleanup(); return;}
						}
						AV73GXV3 = 1;
						while ( AV73GXV3 <= AV14FuncionarioItem.gxTpr_Objetivos.Count )
						{
							AV28ObjetivoItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem)AV14FuncionarioItem.gxTpr_Objetivos.Item(AV73GXV3));
							AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
							AV12ValorItem.gxTpr_Tipodato = "N";
							// Called with 2 and the objective's Evobid to get that objective's
							// score for this employee.
							new leecalifobj(context ).execute( 2,  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV28ObjetivoItem.gxTpr_Evobid,  AV14FuncionarioItem.gxTpr_Funcarid, out  GXt_decimal1) ;
							AV24Valor1 = GXt_decimal1;
							AV12ValorItem.gxTpr_Valor = AV24Valor1;
							S121 ();
							if (returnInSub) {cleanup(); return;}
							S171 ();
							if (returnInSub) {cleanup(); return;}
							AV29cantObjetivos = (short)(AV29cantObjetivos+1);
							AV73GXV3 = (int)(AV73GXV3+1);
						}
					}
					// GXt_int5 and GXt_char3 are reset so the call below starts from known values.
					// lgeevaluado is called with "L" and fills the ref fields that S181 turns into
					// the closing text columns.
					GXt_int5 = 0;
					GXt_char3 = "";
					new lgeevaluado(context ).execute( "L",  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid,  AV14FuncionarioItem.gxTpr_Evrfunid, ref  AV67EVODcArId, ref  AV68EVODcDepId, ref  GXt_int5, ref  AV30EvFec, ref  AV31EvRObs, ref  AV32EvOObs, ref  AV33EvPuntFuertes, ref  AV34EvPuntDebiles, ref  AV35EvRecomendaciones, ref  AV36EvFundExc, ref  AV37EvCalifREval, ref  AV38EvCalifAEval, ref  AV39EvPostulado, ref  AV40EvPostFund, ref  AV41EEGId1, ref  AV42EvUltFecModEvaluado, ref  AV49EvJuiGlobal, ref  AV61EvFunPublicar, ref  AV62EvPermEdicion, ref  AV63EvFeedback, ref  GXt_char3) ;
					// S181 reads these four ids for its development-commitment lookups and its
					// global-evaluation description, so they must be set before S181 is called.
					AV64EvId = ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid;
					AV65EvOFunId = AV14FuncionarioItem.gxTpr_Funid;
					AV66EvOCarId = AV14FuncionarioItem.gxTpr_Funcarid;
					AV47EEGId = ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Eegid;
					// Closing text columns first, then the finished primary series is appended.
					// S191 may raise returnInSub here when the row cap is reached.
					S181 ();
					if (returnInSub) {cleanup(); return;}
					S191 ();
					if (returnInSub) {cleanup(); return;}
					// The companion series is appended only when at least one second value was
					// added for this employee. Its rows count toward the same cap as the primary
					// series.
					if ( AV52haySerie2 )
					{
						S201 ();
						if (returnInSub) {cleanup(); return;}
					}
					AV71GXV1 = (int)(AV71GXV1+1);
				}
			}
			else if ( AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Count == 1 )
			{
				// Layout 2: several evaluations and exactly one employee. The employee's name,
				// plus cargo and cost centre when selected, goes into the title, and each
				// evaluation becomes one series. Because this layout has more than one evaluation,
				// S111 writes no Cargo or Centro de costo heading, and the rows below carry no
				// values for them.
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Titulo = ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funapenom;
				if ( ( AV8SDTAnalisisEvaluacion.gxTpr_Cargo ) || ( AV8SDTAnalisisEvaluacion.gxTpr_Cargoobj ) )
				{
					// Example title: the employee's name followed by ". Cargo: " and the cargo
					// description.
					AV9SDTAnalisisEvaluacionResultado.gxTpr_Titulo = AV9SDTAnalisisEvaluacionResultado.gxTpr_Titulo + ". Cargo: " + ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funcardesc1;
				}
				if ( AV8SDTAnalisisEvaluacion.gxTpr_Centrocosto )
				{
					AV50FunCCId100 = ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funccid100;
					GXt_char3 = "";
					// The code is passed by ref through AV50FunCCId100. The title then shows the
					// code, two hyphens and the description returned in GXt_char3.
					new pgetdesccosto(context ).execute( ref  AV50FunCCId100, ref  GXt_char3) ;
					AV9SDTAnalisisEvaluacionResultado.gxTpr_Titulo = AV9SDTAnalisisEvaluacionResultado.gxTpr_Titulo + ". Centro de costo: " + AV50FunCCId100 + "--" + GXt_char3;
				}
				// In this layout each series stands for one evaluation.
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Tituloseries = "Evaluación";
				S111 ();
				if (returnInSub) {cleanup(); return;}
				AV74GXV4 = 1;
				while ( AV74GXV4 <= AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Count )
				{
					// Each series is named after its evaluation. Every lookup in this loop uses
					// the single employee, Item(1), together with this evaluation.
					AV17EvaluacionItem = ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(AV74GXV4));
					AV11SerieItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem(context);
					AV11SerieItem.gxTpr_Nombre = AV17EvaluacionItem.gxTpr_Evnom;
					AV53SerieItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem(context);
					AV53SerieItem2.gxTpr_Nombre = AV17EvaluacionItem.gxTpr_Evnom;
					AV52haySerie2 = false;
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Califfinal )
					{
						AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
						AV12ValorItem.gxTpr_Tipodato = "N";
						// This layout uses only the two-value lookups; Evrfunid is not consulted
						// for the overall score.
						new leecaliffinal(context ).execute( AV17EvaluacionItem.gxTpr_Evid,  ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funid,  ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funcarid,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV24Valor1, out  AV25Valor2, out  AV51hay2registros) ;
						AV12ValorItem.gxTpr_Valor = AV24Valor1;
						S121 ();
						if (returnInSub) {cleanup(); return;}
						S171 ();
						if (returnInSub) {cleanup(); return;}
						if ( AV51hay2registros )
						{
							AV56ValorItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
							AV56ValorItem2.gxTpr_Tipodato = "N";
							AV56ValorItem2.gxTpr_Valor = AV25Valor2;
							S131 ();
							if (returnInSub) {cleanup(); return;}
							S211 ();
							if (returnInSub) {cleanup(); return;}
						}
					}
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Califrequerida )
					{
						AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
						AV12ValorItem.gxTpr_Tipodato = "N";
						new leecalifreq(context ).execute( ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funcarid,  AV17EvaluacionItem.gxTpr_Evfecini,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV25Valor2) ;
						AV12ValorItem.gxTpr_Valor = AV25Valor2;
						S121 ();
						if (returnInSub) {cleanup(); return;}
						S171 ();
						if (returnInSub) {cleanup(); return;}
					}
					// Same difference rule as layout 1: a final score of zero or below gives 0;
					// otherwise the required score is subtracted.
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Califdiferencia )
					{
						AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
						AV12ValorItem.gxTpr_Tipodato = "N";
						if ( ! AV8SDTAnalisisEvaluacion.gxTpr_Califfinal )
						{
							new leecaliffinal(context ).execute( AV17EvaluacionItem.gxTpr_Evid,  ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funid,  ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funcarid,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV24Valor1, out  AV25Valor2, out  AV51hay2registros) ;
						}
						if ( ! AV8SDTAnalisisEvaluacion.gxTpr_Califrequerida )
						{
							new leecalifreq(context ).execute( ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funcarid,  AV17EvaluacionItem.gxTpr_Evfecini,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV54Valor3) ;
						}
						if ( AV24Valor1 <= Convert.ToDecimal( 0 ) )
						{
							AV12ValorItem.gxTpr_Valor = 0;
						}
						else
						{
							AV12ValorItem.gxTpr_Valor = AV24Valor1 - AV54Valor3;
						}
						S141 ();
						if (returnInSub) {cleanup(); return;}
						S171 ();
						if (returnInSub) {cleanup(); return;}
						if ( AV51hay2registros )
						{
							AV56ValorItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
							AV56ValorItem2.gxTpr_Tipodato = "N";
							if ( AV25Valor2 <= Convert.ToDecimal( 0 ) )
							{
								AV56ValorItem2.gxTpr_Valor = 0;
							}
							else
							{
								AV56ValorItem2.gxTpr_Valor = AV25Valor2 - AV54Valor3;
							}
							S151 ();
							if (returnInSub) {cleanup(); return;}
							S211 ();
							if (returnInSub) {cleanup(); return;}
						}
					}
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Evaluador )
					{
						AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
						AV12ValorItem.gxTpr_Tipodato = "C";
						new leeevaluador(context ).execute( AV17EvaluacionItem.gxTpr_Evid,  ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funid,  ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funcarid, out  AV57ValorC, out  AV58ValorC2, out  AV51hay2registros) ;
						AV12ValorItem.gxTpr_Valorc = AV57ValorC;
						S171 ();
						if (returnInSub) {cleanup(); return;}
						if ( AV51hay2registros )
						{
							AV56ValorItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
							AV56ValorItem2.gxTpr_Tipodato = "C";
							AV56ValorItem2.gxTpr_Valorc = AV58ValorC2;
							S211 ();
							if (returnInSub) {cleanup(); return;}
						}
					}
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Coevaluador )
					{
						AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
						AV12ValorItem.gxTpr_Tipodato = "C";
						new leecoevaluador(context ).execute( AV17EvaluacionItem.gxTpr_Evid,  ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funid,  ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funcarid, out  AV57ValorC, out  AV58ValorC2, out  AV51hay2registros) ;
						AV12ValorItem.gxTpr_Valorc = AV57ValorC;
						S171 ();
						if (returnInSub) {cleanup(); return;}
						if ( AV51hay2registros )
						{
							AV56ValorItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
							AV56ValorItem2.gxTpr_Tipodato = "C";
							AV56ValorItem2.gxTpr_Valorc = AV58ValorC2;
							S211 ();
							if (returnInSub) {cleanup(); return;}
						}
					}
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Evpublicar )
					{
						AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
						AV12ValorItem.gxTpr_Tipodato = "C";
						if ( new pgetevpublicada(context).executeUdp(  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Evrfunid) )
						{
							AV12ValorItem.gxTpr_Valorc = "Si";
						}
						else
						{
							AV12ValorItem.gxTpr_Valorc = "No";
						}
						S171 ();
						if (returnInSub) {cleanup(); return;}
					}
					// Competency columns are appended per evaluation in the S111 order: score,
					// required, difference, comments for each competency.
					if ( ( AV8SDTAnalisisEvaluacion.gxTpr_Califcompetencia ) || ( AV8SDTAnalisisEvaluacion.gxTpr_Califcompetreq ) || ( AV8SDTAnalisisEvaluacion.gxTpr_Califcompetdif ) || ( AV8SDTAnalisisEvaluacion.gxTpr_Comentarios ) )
					{
						AV75GXV5 = 1;
						while ( AV75GXV5 <= AV8SDTAnalisisEvaluacion.gxTpr_Competencias.Count )
						{
							AV13CompetenciaItem = ((SdtSDTAnalisisEvaluacion_CompetenciasItem)AV8SDTAnalisisEvaluacion.gxTpr_Competencias.Item(AV75GXV5));
							if ( AV8SDTAnalisisEvaluacion.gxTpr_Califcompetencia )
							{
								AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
								AV12ValorItem.gxTpr_Tipodato = "N";
								new leecalifcompet(context ).execute( AV13CompetenciaItem.gxTpr_Cocid,  AV17EvaluacionItem.gxTpr_Evid,  ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funid,  ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funcarid,  AV17EvaluacionItem.gxTpr_Evfecini,  AV13CompetenciaItem.gxTpr_Cocid,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV24Valor1, out  AV25Valor2, out  AV51hay2registros) ;
								AV12ValorItem.gxTpr_Valor = AV24Valor1;
								S121 ();
								if (returnInSub) {cleanup(); return;}
								S171 ();
								if (returnInSub) {cleanup(); return;}
								if ( AV51hay2registros )
								{
									AV56ValorItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
									AV56ValorItem2.gxTpr_Tipodato = "N";
									AV56ValorItem2.gxTpr_Valor = AV25Valor2;
									S131 ();
									if (returnInSub) {cleanup(); return;}
									S211 ();
									if (returnInSub) {cleanup(); return;}
								}
							}
							if ( AV8SDTAnalisisEvaluacion.gxTpr_Califcompetreq )
							{
								AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
								AV12ValorItem.gxTpr_Tipodato = "N";
								new leecalifcompetreq(context ).execute( AV13CompetenciaItem.gxTpr_Cocid,  ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funcarid,  AV17EvaluacionItem.gxTpr_Evfecini,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV54Valor3) ;
								AV12ValorItem.gxTpr_Valor = AV54Valor3;
								S141 ();
								if (returnInSub) {cleanup(); return;}
								S171 ();
								if (returnInSub) {cleanup(); return;}
							}
							if ( AV8SDTAnalisisEvaluacion.gxTpr_Califcompetdif )
							{
								AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
								AV12ValorItem.gxTpr_Tipodato = "N";
								if ( ! AV8SDTAnalisisEvaluacion.gxTpr_Califcompetencia )
								{
									new leecalifcompet(context ).execute( AV13CompetenciaItem.gxTpr_Cocid,  AV17EvaluacionItem.gxTpr_Evid,  ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funid,  ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funcarid,  AV17EvaluacionItem.gxTpr_Evfecini,  AV13CompetenciaItem.gxTpr_Cocid,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV24Valor1, out  AV25Valor2, out  AV51hay2registros) ;
								}
								if ( ! AV8SDTAnalisisEvaluacion.gxTpr_Califcompetreq )
								{
									new leecalifcompetreq(context ).execute( AV13CompetenciaItem.gxTpr_Cocid,  ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funcarid,  AV17EvaluacionItem.gxTpr_Evfecini,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV54Valor3) ;
								}
								if ( AV24Valor1 == Convert.ToDecimal( 0 ) )
								{
									AV12ValorItem.gxTpr_Valor = 0;
								}
								else
								{
									AV12ValorItem.gxTpr_Valor = AV24Valor1 - AV54Valor3;
								}
								S141 ();
								if (returnInSub) {cleanup(); return;}
								S171 ();
								if (returnInSub) {cleanup(); return;}
								if ( AV51hay2registros )
								{
									AV56ValorItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
									AV56ValorItem2.gxTpr_Tipodato = "N";
									if ( AV25Valor2 == Convert.ToDecimal( 0 ) )
									{
										AV56ValorItem2.gxTpr_Valor = 0;
									}
									else
									{
										AV56ValorItem2.gxTpr_Valor = AV25Valor2 - AV54Valor3;
									}
									S151 ();
									if (returnInSub) {cleanup(); return;}
									S211 ();
									if (returnInSub) {cleanup(); return;}
								}
							}
							if ( AV8SDTAnalisisEvaluacion.gxTpr_Comentarios )
							{
								AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
								AV12ValorItem.gxTpr_Tipodato = "C";
								new leeevcomentario(context ).execute( AV13CompetenciaItem.gxTpr_Cocid,  AV17EvaluacionItem.gxTpr_Evid,  ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funid,  ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funcarid, out  AV59EvIngComentario, out  AV60EvIngComentario2, out  AV51hay2registros) ;
								AV12ValorItem.gxTpr_Valorc = AV59EvIngComentario;
								S171 ();
								if (returnInSub) {cleanup(); return;}
								if ( AV51hay2registros )
								{
									AV56ValorItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
									AV56ValorItem2.gxTpr_Tipodato = "C";
									AV56ValorItem2.gxTpr_Valorc = AV60EvIngComentario2;
									S211 ();
									if (returnInSub) {cleanup(); return;}
								}
							}
							AV75GXV5 = (int)(AV75GXV5+1);
						}
					}
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Califfinalobj )
					{
						AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
						AV12ValorItem.gxTpr_Tipodato = "N";
						new leecalifobj(context ).execute( 1,  AV17EvaluacionItem.gxTpr_Evid,  ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funid,  0,  ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funcarid, out  GXt_decimal1) ;
						AV24Valor1 = GXt_decimal1;
						AV12ValorItem.gxTpr_Valor = AV24Valor1;
						S121 ();
						if (returnInSub) {cleanup(); return;}
						S171 ();
						if (returnInSub) {cleanup(); return;}
					}
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Califobjetivo )
					{
						if ( AV29cantObjetivos != 0 )
						{
							S161 ();
							if (returnInSub) {cleanup(); return;}
						}
						AV76GXV6 = 1;
						while ( AV76GXV6 <= AV14FuncionarioItem.gxTpr_Objetivos.Count )
						{
							AV28ObjetivoItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem)AV14FuncionarioItem.gxTpr_Objetivos.Item(AV76GXV6));
							AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
							AV12ValorItem.gxTpr_Tipodato = "N";
							new leecalifobj(context ).execute( 2,  AV17EvaluacionItem.gxTpr_Evid,  ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funid,  AV28ObjetivoItem.gxTpr_Evobid,  ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funcarid, out  GXt_decimal1) ;
							AV24Valor1 = GXt_decimal1;
							AV12ValorItem.gxTpr_Valor = AV24Valor1;
							S121 ();
							if (returnInSub) {cleanup(); return;}
							S171 ();
							if (returnInSub) {cleanup(); return;}
							AV29cantObjetivos = (short)(AV29cantObjetivos+1);
							AV76GXV6 = (int)(AV76GXV6+1);
						}
					}
					// Loads this evaluation's record for the single employee, including its
					// Evrfunid, before S181 reads the closing text fields.
					GXt_int5 = 0;
					GXt_char3 = "";
					new lgeevaluado(context ).execute( "L",  AV17EvaluacionItem.gxTpr_Evid,  ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funid,  ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funcarid,  ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Evrfunid, ref  AV67EVODcArId, ref  AV68EVODcDepId, ref  GXt_int5, ref  AV30EvFec, ref  AV31EvRObs, ref  AV32EvOObs, ref  AV33EvPuntFuertes, ref  AV34EvPuntDebiles, ref  AV35EvRecomendaciones, ref  AV36EvFundExc, ref  AV37EvCalifREval, ref  AV38EvCalifAEval, ref  AV39EvPostulado, ref  AV40EvPostFund, ref  AV41EEGId1, ref  AV42EvUltFecModEvaluado, ref  AV49EvJuiGlobal, ref  AV61EvFunPublicar, ref  AV62EvPermEdicion, ref  AV63EvFeedback, ref  GXt_char3) ;
					AV47EEGId = AV17EvaluacionItem.gxTpr_Eegid;
					AV64EvId = AV17EvaluacionItem.gxTpr_Evid;
					AV65EvOFunId = ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funid;
					AV66EvOCarId = ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(1)).gxTpr_Funcarid;
					S181 ();
					if (returnInSub) {cleanup(); return;}
					// Only layout 1 calls S201, so in this layout only primary series reach the
					// result.
					S191 ();
					if (returnInSub) {cleanup(); return;}
					AV74GXV4 = (int)(AV74GXV4+1);
				}
			}
			else if ( ( AV8SDTAnalisisEvaluacion.gxTpr_Competencias.Count == 0 || ( ! AV8SDTAnalisisEvaluacion.gxTpr_Califcompetencia && ! AV8SDTAnalisisEvaluacion.gxTpr_Califcompetreq && ! AV8SDTAnalisisEvaluacion.gxTpr_Califcompetdif ) ) && ( AV8SDTAnalisisEvaluacion.gxTpr_Califfinal || ( AV8SDTAnalisisEvaluacion.gxTpr_Califrequerida && AV8SDTAnalisisEvaluacion.gxTpr_Califdiferencia ) ) || ( AV8SDTAnalisisEvaluacion.gxTpr_Competencias.Count == 1 && ( AV8SDTAnalisisEvaluacion.gxTpr_Califcompetencia || AV8SDTAnalisisEvaluacion.gxTpr_Califcompetreq || AV8SDTAnalisisEvaluacion.gxTpr_Califcompetdif ) && ( ! AV8SDTAnalisisEvaluacion.gxTpr_Califfinal && ! AV8SDTAnalisisEvaluacion.gxTpr_Califrequerida ) && ! AV8SDTAnalisisEvaluacion.gxTpr_Califdiferencia) )
			{
				// Layout 3: several employees and several evaluations, reached when the switches
				// select only overall score columns without competency columns, or a single
				// competency with only its competency columns and no overall ones. The title names
				// the measure, headings are grouped per evaluation, and each employee is a series.
				if ( AV8SDTAnalisisEvaluacion.gxTpr_Competencias.Count == 0 || ( ! AV8SDTAnalisisEvaluacion.gxTpr_Califcompetencia && ! AV8SDTAnalisisEvaluacion.gxTpr_Califcompetreq && ! AV8SDTAnalisisEvaluacion.gxTpr_Califcompetdif ) )
				{
					AV9SDTAnalisisEvaluacionResultado.gxTpr_Titulo = "Calificación";
					AV26flag = 1;
					// AV26flag records which title was chosen: 1 is plain "Calificación", 2
					// required only, 3 difference only, 4 the competency's name, 5 its required
					// only, 6 its difference only. The headings below add " (req)" or " (dif)"
					// only for flags 1 and 4, where the title does not already name that measure.
					if ( ! AV8SDTAnalisisEvaluacion.gxTpr_Califfinal && AV8SDTAnalisisEvaluacion.gxTpr_Califrequerida && ! AV8SDTAnalisisEvaluacion.gxTpr_Califdiferencia )
					{
						AV9SDTAnalisisEvaluacionResultado.gxTpr_Titulo = AV9SDTAnalisisEvaluacionResultado.gxTpr_Titulo + " (req)";
						AV26flag = 2;
					}
					else if ( ! AV8SDTAnalisisEvaluacion.gxTpr_Califfinal && ! AV8SDTAnalisisEvaluacion.gxTpr_Califrequerida && AV8SDTAnalisisEvaluacion.gxTpr_Califdiferencia )
					{
						AV9SDTAnalisisEvaluacionResultado.gxTpr_Titulo = AV9SDTAnalisisEvaluacionResultado.gxTpr_Titulo + " (dif)";
						AV26flag = 3;
					}
				}
				else if ( AV8SDTAnalisisEvaluacion.gxTpr_Competencias.Count == 1 )
				{
					// The single competency's name becomes the title. Competency values below
					// always read Item(1).
					AV9SDTAnalisisEvaluacionResultado.gxTpr_Titulo = ((SdtSDTAnalisisEvaluacion_CompetenciasItem)AV8SDTAnalisisEvaluacion.gxTpr_Competencias.Item(1)).gxTpr_Cocnom;
					AV26flag = 4;
					if ( ! AV8SDTAnalisisEvaluacion.gxTpr_Califcompetencia && AV8SDTAnalisisEvaluacion.gxTpr_Califcompetreq && ! AV8SDTAnalisisEvaluacion.gxTpr_Califcompetdif )
					{
						AV9SDTAnalisisEvaluacionResultado.gxTpr_Titulo = AV9SDTAnalisisEvaluacionResultado.gxTpr_Titulo + " (req)";
						AV26flag = 5;
					}
					else if ( ! AV8SDTAnalisisEvaluacion.gxTpr_Califcompetencia && ! AV8SDTAnalisisEvaluacion.gxTpr_Califcompetreq && AV8SDTAnalisisEvaluacion.gxTpr_Califcompetdif )
					{
						AV9SDTAnalisisEvaluacionResultado.gxTpr_Titulo = AV9SDTAnalisisEvaluacionResultado.gxTpr_Titulo + " (dif)";
						AV26flag = 6;
					}
				}
				// Cargo and cost-centre headings are written once, ahead of all per-evaluation
				// headings, matching the per-employee values appended before the evaluation loop.
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Tituloseries = "Funcionario";
				if ( ( AV8SDTAnalisisEvaluacion.gxTpr_Cargo ) || ( AV8SDTAnalisisEvaluacion.gxTpr_Cargoobj ) )
				{
					AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
					AV10CategoriaItem.gxTpr_Nombre = "Cargo";
					AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
				}
				if ( AV8SDTAnalisisEvaluacion.gxTpr_Centrocosto )
				{
					AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
					AV10CategoriaItem.gxTpr_Nombre = "Centro de costo";
					AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
				}
				AV77GXV7 = 1;
				// One group of headings per evaluation, in the same order that the inner
				// evaluation loop below appends each employee's values for that evaluation.
				while ( AV77GXV7 <= AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Count )
				{
					AV17EvaluacionItem = ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(AV77GXV7));
					// A single heading named after the evaluation covers whichever of overall
					// score, competency score or objectives score is switched on.
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Califfinal || AV8SDTAnalisisEvaluacion.gxTpr_Califcompetencia || AV8SDTAnalisisEvaluacion.gxTpr_Califfinalobj )
					{
						AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
						AV10CategoriaItem.gxTpr_Nombre = AV17EvaluacionItem.gxTpr_Evnom;
						AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
					}
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Evaluador )
					{
						AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
						AV10CategoriaItem.gxTpr_Nombre = "Evaluador - " + AV17EvaluacionItem.gxTpr_Evnom;
						AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
					}
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Coevaluador )
					{
						AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
						AV10CategoriaItem.gxTpr_Nombre = "CoEvaluador - " + AV17EvaluacionItem.gxTpr_Evnom;
						AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
					}
					// S221 adds the published and closing-text headings at this point, because the
					// series loop appends those values right after the co-evaluator value and
					// before the required score.
					S221 ();
					if (returnInSub) {cleanup(); return;}
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Califrequerida || AV8SDTAnalisisEvaluacion.gxTpr_Califcompetreq )
					{
						AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
						AV10CategoriaItem.gxTpr_Nombre = AV17EvaluacionItem.gxTpr_Evnom;
						// Example: with overall, required and difference all on, evaluation "E1"
						// gets headings "E1", "E1 (req)" and "E1 (dif)". Under flag 5 or 6 the
						// title already says which measure is shown, so the heading is just "E1".
						if ( AV26flag == 1 || AV26flag == 4 )
						{
							AV10CategoriaItem.gxTpr_Nombre = AV10CategoriaItem.gxTpr_Nombre + " (req)";
						}
						AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
					}
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Califdiferencia || AV8SDTAnalisisEvaluacion.gxTpr_Califcompetdif )
					{
						AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
						AV10CategoriaItem.gxTpr_Nombre = AV17EvaluacionItem.gxTpr_Evnom;
						if ( AV26flag == 1 || AV26flag == 4 )
						{
							AV10CategoriaItem.gxTpr_Nombre = AV10CategoriaItem.gxTpr_Nombre + " (dif)";
						}
						AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
					}
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Comentarios )
					{
						AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
						// The comments heading takes its name from the first competency, the same
						// one whose comments the series loop reads.
						AV10CategoriaItem.gxTpr_Nombre = ((SdtSDTAnalisisEvaluacion_CompetenciasItem)AV8SDTAnalisisEvaluacion.gxTpr_Competencias.Item(1)).gxTpr_Cocnom + " (comentarios) - " + AV17EvaluacionItem.gxTpr_Evnom;
						AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
					}
					AV77GXV7 = (int)(AV77GXV7+1);
				}
				AV78GXV8 = 1;
				// One series per employee. Cargo and cost centre come first, then a block of
				// values per evaluation, then S191 appends the row.
				while ( AV78GXV8 <= AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Count )
				{
					AV14FuncionarioItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(AV78GXV8));
					AV11SerieItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem(context);
					AV11SerieItem.gxTpr_Nombre = AV14FuncionarioItem.gxTpr_Funapenom;
					AV53SerieItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem(context);
					AV53SerieItem2.gxTpr_Nombre = AV14FuncionarioItem.gxTpr_Funapenom;
					AV52haySerie2 = false;
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Cargo || AV8SDTAnalisisEvaluacion.gxTpr_Cargoobj )
					{
						AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
						AV12ValorItem.gxTpr_Tipodato = "C";
						AV12ValorItem.gxTpr_Valorc = AV14FuncionarioItem.gxTpr_Funcardesc1;
						S171 ();
						if (returnInSub) {cleanup(); return;}
					}
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Centrocosto )
					{
						AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
						AV12ValorItem.gxTpr_Tipodato = "C";
						AV12ValorItem.gxTpr_Valorc = AV14FuncionarioItem.gxTpr_Funccid100;
						// Same cost-centre rule as layout 1: a code that is not blank is looked up
						// and shown as "code-description", and the code returned by ref replaces
						// the employee item's code.
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14FuncionarioItem.gxTpr_Funccid100)) )
						{
							GXt_char3 = "";
							GXt_char2 = AV14FuncionarioItem.gxTpr_Funccid100;
							new pgetdesccosto(context ).execute( ref  GXt_char2, ref  GXt_char3) ;
							AV14FuncionarioItem.gxTpr_Funccid100 = GXt_char2;
							AV12ValorItem.gxTpr_Valorc = AV12ValorItem.gxTpr_Valorc + "-" + GXt_char3;
						}
						S171 ();
						if (returnInSub) {cleanup(); return;}
					}
					AV79GXV9 = 1;
					// The evaluation loop must emit values in the order of the heading loop above:
					// score, evaluator, co-evaluator, published, closing texts, required,
					// difference, competency columns, objectives, comments.
					while ( AV79GXV9 <= AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Count )
					{
						AV17EvaluacionItem = ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(AV79GXV9));
						if ( AV8SDTAnalisisEvaluacion.gxTpr_Califfinal )
						{
							AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
							AV12ValorItem.gxTpr_Tipodato = "N";
							new leecaliffinal(context ).execute( AV17EvaluacionItem.gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV24Valor1, out  AV25Valor2, out  AV51hay2registros) ;
							AV12ValorItem.gxTpr_Valor = AV24Valor1;
							S121 ();
							if (returnInSub) {cleanup(); return;}
							S171 ();
							if (returnInSub) {cleanup(); return;}
							if ( AV51hay2registros )
							{
								AV56ValorItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
								AV56ValorItem2.gxTpr_Tipodato = "N";
								AV56ValorItem2.gxTpr_Valor = AV25Valor2;
								S131 ();
								if (returnInSub) {cleanup(); return;}
								S211 ();
								if (returnInSub) {cleanup(); return;}
							}
						}
						if ( AV8SDTAnalisisEvaluacion.gxTpr_Evaluador )
						{
							AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
							AV12ValorItem.gxTpr_Tipodato = "C";
							new leeevaluador(context ).execute( AV17EvaluacionItem.gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid, out  AV57ValorC, out  AV58ValorC2, out  AV51hay2registros) ;
							AV12ValorItem.gxTpr_Valorc = AV57ValorC;
							S171 ();
							if (returnInSub) {cleanup(); return;}
							if ( AV51hay2registros )
							{
								AV56ValorItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
								AV56ValorItem2.gxTpr_Tipodato = "C";
								AV56ValorItem2.gxTpr_Valorc = AV58ValorC2;
								S211 ();
								if (returnInSub) {cleanup(); return;}
							}
						}
						if ( AV8SDTAnalisisEvaluacion.gxTpr_Coevaluador )
						{
							AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
							AV12ValorItem.gxTpr_Tipodato = "C";
							new leecoevaluador(context ).execute( AV17EvaluacionItem.gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid, out  AV57ValorC, out  AV58ValorC2, out  AV51hay2registros) ;
							AV12ValorItem.gxTpr_Valorc = AV57ValorC;
							S171 ();
							if (returnInSub) {cleanup(); return;}
							if ( AV51hay2registros )
							{
								AV56ValorItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
								AV56ValorItem2.gxTpr_Tipodato = "C";
								AV56ValorItem2.gxTpr_Valorc = AV58ValorC2;
								S211 ();
								if (returnInSub) {cleanup(); return;}
							}
						}
						if ( AV8SDTAnalisisEvaluacion.gxTpr_Evpublicar )
						{
							AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
							AV12ValorItem.gxTpr_Tipodato = "C";
							if ( new pgetevpublicada(context).executeUdp(  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Evrfunid) )
							{
								AV12ValorItem.gxTpr_Valorc = "Si";
							}
							else
							{
								AV12ValorItem.gxTpr_Valorc = "No";
							}
							S171 ();
							if (returnInSub) {cleanup(); return;}
						}
						// The evaluation record is loaded right after the published value, so
						// S181's closing texts land where S221 placed their headings.
						GXt_int5 = 0;
						GXt_char3 = "";
						new lgeevaluado(context ).execute( "L",  AV17EvaluacionItem.gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid,  AV14FuncionarioItem.gxTpr_Evrfunid, ref  AV67EVODcArId, ref  AV68EVODcDepId, ref  GXt_int5, ref  AV30EvFec, ref  AV31EvRObs, ref  AV32EvOObs, ref  AV33EvPuntFuertes, ref  AV34EvPuntDebiles, ref  AV35EvRecomendaciones, ref  AV36EvFundExc, ref  AV37EvCalifREval, ref  AV38EvCalifAEval, ref  AV39EvPostulado, ref  AV40EvPostFund, ref  AV41EEGId1, ref  AV42EvUltFecModEvaluado, ref  AV49EvJuiGlobal, ref  AV61EvFunPublicar, ref  AV62EvPermEdicion, ref  AV63EvFeedback, ref  GXt_char3) ;
						AV47EEGId = AV17EvaluacionItem.gxTpr_Eegid;
						AV64EvId = AV17EvaluacionItem.gxTpr_Evid;
						AV65EvOFunId = AV14FuncionarioItem.gxTpr_Funid;
						AV66EvOCarId = AV14FuncionarioItem.gxTpr_Funcarid;
						S181 ();
						if (returnInSub) {cleanup(); return;}
						// The required and difference columns come after the closing texts here,
						// matching the heading order written above.
						if ( AV8SDTAnalisisEvaluacion.gxTpr_Califrequerida )
						{
							AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
							AV12ValorItem.gxTpr_Tipodato = "N";
							new leecalifreq(context ).execute( AV14FuncionarioItem.gxTpr_Funcarid,  AV17EvaluacionItem.gxTpr_Evfecini,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV25Valor2) ;
							AV12ValorItem.gxTpr_Valor = AV25Valor2;
							S121 ();
							if (returnInSub) {cleanup(); return;}
							S171 ();
							if (returnInSub) {cleanup(); return;}
						}
						if ( AV8SDTAnalisisEvaluacion.gxTpr_Califdiferencia )
						{
							AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
							AV12ValorItem.gxTpr_Tipodato = "N";
							if ( ! AV8SDTAnalisisEvaluacion.gxTpr_Califfinal )
							{
								new leecaliffinal(context ).execute( ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV24Valor1, out  AV25Valor2, out  AV51hay2registros) ;
							}
							if ( ! AV8SDTAnalisisEvaluacion.gxTpr_Califrequerida )
							{
								new leecalifreq(context ).execute( AV14FuncionarioItem.gxTpr_Funcarid,  AV17EvaluacionItem.gxTpr_Evfecini,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV54Valor3) ;
							}
							if ( AV24Valor1 <= Convert.ToDecimal( 0 ) )
							{
								AV12ValorItem.gxTpr_Valor = 0;
							}
							else
							{
								AV12ValorItem.gxTpr_Valor = AV24Valor1 - AV54Valor3;
							}
							S141 ();
							if (returnInSub) {cleanup(); return;}
							S171 ();
							if (returnInSub) {cleanup(); return;}
							if ( AV51hay2registros )
							{
								AV56ValorItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
								AV56ValorItem2.gxTpr_Tipodato = "N";
								if ( AV25Valor2 <= Convert.ToDecimal( 0 ) )
								{
									AV56ValorItem2.gxTpr_Valor = 0;
								}
								else
								{
									AV56ValorItem2.gxTpr_Valor = AV25Valor2 - AV54Valor3;
								}
								S151 ();
								if (returnInSub) {cleanup(); return;}
								S211 ();
								if (returnInSub) {cleanup(); return;}
							}
						}
						if ( AV8SDTAnalisisEvaluacion.gxTpr_Califcompetencia )
						{
							AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
							AV12ValorItem.gxTpr_Tipodato = "N";
							// Reads the first competency, Item(1), both as the competency id and
							// as the repeated id argument of the lookup.
							new leecalifcompet(context ).execute( ((SdtSDTAnalisisEvaluacion_CompetenciasItem)AV8SDTAnalisisEvaluacion.gxTpr_Competencias.Item(1)).gxTpr_Cocid,  AV17EvaluacionItem.gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid,  AV17EvaluacionItem.gxTpr_Evfecini,  ((SdtSDTAnalisisEvaluacion_CompetenciasItem)AV8SDTAnalisisEvaluacion.gxTpr_Competencias.Item(1)).gxTpr_Cocid,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV24Valor1, out  AV25Valor2, out  AV51hay2registros) ;
							AV12ValorItem.gxTpr_Valor = AV24Valor1;
							S121 ();
							if (returnInSub) {cleanup(); return;}
							S171 ();
							if (returnInSub) {cleanup(); return;}
							if ( AV51hay2registros )
							{
								AV56ValorItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
								AV56ValorItem2.gxTpr_Tipodato = "N";
								AV56ValorItem2.gxTpr_Valor = AV25Valor2;
								S131 ();
								if (returnInSub) {cleanup(); return;}
								S211 ();
								if (returnInSub) {cleanup(); return;}
							}
						}
						if ( AV8SDTAnalisisEvaluacion.gxTpr_Califcompetreq )
						{
							AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
							AV12ValorItem.gxTpr_Tipodato = "N";
							new leecalifcompetreq(context ).execute( ((SdtSDTAnalisisEvaluacion_CompetenciasItem)AV8SDTAnalisisEvaluacion.gxTpr_Competencias.Item(1)).gxTpr_Cocid,  AV14FuncionarioItem.gxTpr_Funcarid,  AV17EvaluacionItem.gxTpr_Evfecini,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV54Valor3) ;
							AV12ValorItem.gxTpr_Valor = AV54Valor3;
							S141 ();
							if (returnInSub) {cleanup(); return;}
							S171 ();
							if (returnInSub) {cleanup(); return;}
						}
						if ( AV8SDTAnalisisEvaluacion.gxTpr_Califcompetdif )
						{
							AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
							AV12ValorItem.gxTpr_Tipodato = "N";
							if ( ! AV8SDTAnalisisEvaluacion.gxTpr_Califcompetencia )
							{
								new leecalifcompet(context ).execute( ((SdtSDTAnalisisEvaluacion_CompetenciasItem)AV8SDTAnalisisEvaluacion.gxTpr_Competencias.Item(1)).gxTpr_Cocid,  AV17EvaluacionItem.gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid,  AV17EvaluacionItem.gxTpr_Evfecini,  ((SdtSDTAnalisisEvaluacion_CompetenciasItem)AV8SDTAnalisisEvaluacion.gxTpr_Competencias.Item(1)).gxTpr_Cocid,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV24Valor1, out  AV25Valor2, out  AV51hay2registros) ;
							}
							if ( ! AV8SDTAnalisisEvaluacion.gxTpr_Califcompetreq )
							{
								new leecalifcompetreq(context ).execute( ((SdtSDTAnalisisEvaluacion_CompetenciasItem)AV8SDTAnalisisEvaluacion.gxTpr_Competencias.Item(1)).gxTpr_Cocid,  AV14FuncionarioItem.gxTpr_Funcarid,  AV17EvaluacionItem.gxTpr_Evfecini,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV54Valor3) ;
							}
							if ( AV24Valor1 == Convert.ToDecimal( 0 ) )
							{
								AV12ValorItem.gxTpr_Valor = 0;
							}
							else
							{
								AV12ValorItem.gxTpr_Valor = AV24Valor1 - AV54Valor3;
							}
							S141 ();
							if (returnInSub) {cleanup(); return;}
							S171 ();
							if (returnInSub) {cleanup(); return;}
							if ( AV51hay2registros )
							{
								AV56ValorItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
								AV56ValorItem2.gxTpr_Tipodato = "N";
								if ( AV25Valor2 == Convert.ToDecimal( 0 ) )
								{
									AV56ValorItem2.gxTpr_Valor = 0;
								}
								else
								{
									AV56ValorItem2.gxTpr_Valor = AV25Valor2 - AV54Valor3;
								}
								S151 ();
								if (returnInSub) {cleanup(); return;}
								S211 ();
								if (returnInSub) {cleanup(); return;}
							}
						}
						if ( AV8SDTAnalisisEvaluacion.gxTpr_Califfinalobj )
						{
							AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
							AV12ValorItem.gxTpr_Tipodato = "N";
							new leecalifobj(context ).execute( 1,  AV17EvaluacionItem.gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  0,  AV14FuncionarioItem.gxTpr_Funcarid, out  GXt_decimal1) ;
							AV24Valor1 = GXt_decimal1;
							AV12ValorItem.gxTpr_Valor = AV24Valor1;
							S121 ();
							if (returnInSub) {cleanup(); return;}
							S171 ();
							if (returnInSub) {cleanup(); return;}
						}
						// Objective scores use the same padding scheme as layout 1: blanks for
						// objectives already counted, then this employee's own scores.
						if ( AV8SDTAnalisisEvaluacion.gxTpr_Califobjetivo )
						{
							if ( AV29cantObjetivos != 0 )
							{
								S161 ();
								if (returnInSub) {cleanup(); return;}
							}
							AV80GXV10 = 1;
							while ( AV80GXV10 <= AV14FuncionarioItem.gxTpr_Objetivos.Count )
							{
								AV28ObjetivoItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem)AV14FuncionarioItem.gxTpr_Objetivos.Item(AV80GXV10));
								AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
								AV12ValorItem.gxTpr_Tipodato = "N";
								new leecalifobj(context ).execute( 2,  AV17EvaluacionItem.gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV28ObjetivoItem.gxTpr_Evobid,  AV14FuncionarioItem.gxTpr_Funcarid, out  GXt_decimal1) ;
								AV24Valor1 = GXt_decimal1;
								AV12ValorItem.gxTpr_Valor = AV24Valor1;
								S121 ();
								if (returnInSub) {cleanup(); return;}
								S171 ();
								if (returnInSub) {cleanup(); return;}
								AV29cantObjetivos = (short)(AV29cantObjetivos+1);
								AV80GXV10 = (int)(AV80GXV10+1);
							}
						}
						if ( AV8SDTAnalisisEvaluacion.gxTpr_Comentarios )
						{
							AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
							AV12ValorItem.gxTpr_Tipodato = "C";
							new leeevcomentario(context ).execute( ((SdtSDTAnalisisEvaluacion_CompetenciasItem)AV8SDTAnalisisEvaluacion.gxTpr_Competencias.Item(1)).gxTpr_Cocid,  AV17EvaluacionItem.gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid, out  AV59EvIngComentario, out  AV60EvIngComentario2, out  AV51hay2registros) ;
							AV12ValorItem.gxTpr_Valorc = AV59EvIngComentario;
							S171 ();
							if (returnInSub) {cleanup(); return;}
							if ( AV51hay2registros )
							{
								AV56ValorItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
								AV56ValorItem2.gxTpr_Tipodato = "C";
								AV56ValorItem2.gxTpr_Valorc = AV60EvIngComentario2;
								S211 ();
								if (returnInSub) {cleanup(); return;}
							}
						}
						AV79GXV9 = (int)(AV79GXV9+1);
					}
					// The row is appended once per employee, after all evaluations; this layout
					// does not call S201.
					S191 ();
					if (returnInSub) {cleanup(); return;}
					AV78GXV8 = (int)(AV78GXV8+1);
				}
			}
			else
			{
				// Layout 4, the general case. Headings are every selected measure crossed with
				// every evaluation, named "<measure> - <evaluation>", and each employee is one
				// series whose values follow the same nesting.
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Tituloseries = "Funcionario";
				if ( ( AV8SDTAnalisisEvaluacion.gxTpr_Cargo ) || ( AV8SDTAnalisisEvaluacion.gxTpr_Cargoobj ) )
				{
					AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
					AV10CategoriaItem.gxTpr_Nombre = "Cargo";
					AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
				}
				if ( AV8SDTAnalisisEvaluacion.gxTpr_Centrocosto )
				{
					AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
					AV10CategoriaItem.gxTpr_Nombre = "Centro de costo";
					AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
				}
				// Evaluation-level headings. For each evaluation: overall score, evaluator,
				// co-evaluator, the S221 group, then required, difference, objectives score and
				// one heading per objective.
				if ( AV8SDTAnalisisEvaluacion.gxTpr_Califfinal || AV8SDTAnalisisEvaluacion.gxTpr_Califrequerida || AV8SDTAnalisisEvaluacion.gxTpr_Califdiferencia || AV8SDTAnalisisEvaluacion.gxTpr_Califfinalobj || AV8SDTAnalisisEvaluacion.gxTpr_Califobjetivo )
				{
					AV81GXV11 = 1;
					while ( AV81GXV11 <= AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Count )
					{
						AV17EvaluacionItem = ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(AV81GXV11));
						// The overall score and the overall objectives score both use the label
						// "Calif. - " plus the evaluation name.
						if ( AV8SDTAnalisisEvaluacion.gxTpr_Califfinal )
						{
							AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
							AV10CategoriaItem.gxTpr_Nombre = "Calif. - " + AV17EvaluacionItem.gxTpr_Evnom;
							AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
						}
						if ( AV8SDTAnalisisEvaluacion.gxTpr_Evaluador )
						{
							AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
							AV10CategoriaItem.gxTpr_Nombre = "Evaluador - " + AV17EvaluacionItem.gxTpr_Evnom;
							AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
						}
						if ( AV8SDTAnalisisEvaluacion.gxTpr_Coevaluador )
						{
							AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
							AV10CategoriaItem.gxTpr_Nombre = "CoEvaluador - " + AV17EvaluacionItem.gxTpr_Evnom;
							AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
						}
						S221 ();
						if (returnInSub) {cleanup(); return;}
						if ( AV8SDTAnalisisEvaluacion.gxTpr_Califrequerida )
						{
							AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
							AV10CategoriaItem.gxTpr_Nombre = "Calif. (req) - " + AV17EvaluacionItem.gxTpr_Evnom;
							AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
						}
						if ( AV8SDTAnalisisEvaluacion.gxTpr_Califdiferencia )
						{
							AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
							AV10CategoriaItem.gxTpr_Nombre = "Calif. (dif) - " + AV17EvaluacionItem.gxTpr_Evnom;
							AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
						}
						if ( AV8SDTAnalisisEvaluacion.gxTpr_Califfinalobj )
						{
							AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
							AV10CategoriaItem.gxTpr_Nombre = "Calif. - " + AV17EvaluacionItem.gxTpr_Evnom;
							AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
						}
						if ( AV8SDTAnalisisEvaluacion.gxTpr_Califobjetivo )
						{
							// Objective headings for every employee are written for every
							// evaluation. AV29cantObjetivos is advanced here once per heading,
							// before any series is built.
							if ( AV29cantObjetivos != 0 )
							{
								S161 ();
								if (returnInSub) {cleanup(); return;}
							}
							AV82GXV12 = 1;
							while ( AV82GXV12 <= AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Count )
							{
								AV14FuncionarioItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(AV82GXV12));
								AV83GXV13 = 1;
								while ( AV83GXV13 <= AV14FuncionarioItem.gxTpr_Objetivos.Count )
								{
									AV28ObjetivoItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem)AV14FuncionarioItem.gxTpr_Objetivos.Item(AV83GXV13));
									AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
									// The heading is the objective description cut to its first 20
									// characters (1-based) and trimmed. "Reducir tiempos de
									// entrega" becomes "Reducir tiempos de e".
									AV10CategoriaItem.gxTpr_Nombre = StringUtil.Trim( StringUtil.Substring( AV28ObjetivoItem.gxTpr_Evobdesc, 1, 20));
									AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
									AV29cantObjetivos = (short)(AV29cantObjetivos+1);
									AV83GXV13 = (int)(AV83GXV13+1);
								}
								AV82GXV12 = (int)(AV82GXV12+1);
							}
						}
						AV81GXV11 = (int)(AV81GXV11+1);
					}
				}
				// Competency headings are nested competency first, evaluation second: C1-E1,
				// C1-E2, C2-E1, and so on. The values loop below uses the same nesting.
				if ( AV8SDTAnalisisEvaluacion.gxTpr_Califcompetencia || AV8SDTAnalisisEvaluacion.gxTpr_Califcompetreq || AV8SDTAnalisisEvaluacion.gxTpr_Califcompetdif || AV8SDTAnalisisEvaluacion.gxTpr_Comentarios )
				{
					AV84GXV14 = 1;
					while ( AV84GXV14 <= AV8SDTAnalisisEvaluacion.gxTpr_Competencias.Count )
					{
						AV13CompetenciaItem = ((SdtSDTAnalisisEvaluacion_CompetenciasItem)AV8SDTAnalisisEvaluacion.gxTpr_Competencias.Item(AV84GXV14));
						AV85GXV15 = 1;
						while ( AV85GXV15 <= AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Count )
						{
							AV17EvaluacionItem = ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(AV85GXV15));
							if ( AV8SDTAnalisisEvaluacion.gxTpr_Califcompetencia )
							{
								AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
								AV10CategoriaItem.gxTpr_Nombre = AV13CompetenciaItem.gxTpr_Cocnom + " - " + AV17EvaluacionItem.gxTpr_Evnom;
								AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
							}
							if ( AV8SDTAnalisisEvaluacion.gxTpr_Califcompetreq )
							{
								AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
								AV10CategoriaItem.gxTpr_Nombre = AV13CompetenciaItem.gxTpr_Cocnom + " (req) - " + AV17EvaluacionItem.gxTpr_Evnom;
								AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
							}
							if ( AV8SDTAnalisisEvaluacion.gxTpr_Califcompetdif )
							{
								AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
								AV10CategoriaItem.gxTpr_Nombre = AV13CompetenciaItem.gxTpr_Cocnom + " (dif) - " + AV17EvaluacionItem.gxTpr_Evnom;
								AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
							}
							if ( AV8SDTAnalisisEvaluacion.gxTpr_Comentarios )
							{
								AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
								AV10CategoriaItem.gxTpr_Nombre = AV13CompetenciaItem.gxTpr_Cocnom + " (comentarios) - " + AV17EvaluacionItem.gxTpr_Evnom;
								AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
							}
							AV85GXV15 = (int)(AV85GXV15+1);
						}
						AV84GXV14 = (int)(AV84GXV14+1);
					}
				}
				AV86GXV16 = 1;
				// One series per employee. Cargo and cost centre come first, then the
				// evaluation-level values, then the competency values.
				while ( AV86GXV16 <= AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Count )
				{
					AV14FuncionarioItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(AV86GXV16));
					AV11SerieItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem(context);
					AV11SerieItem.gxTpr_Nombre = AV14FuncionarioItem.gxTpr_Funapenom;
					AV53SerieItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem(context);
					AV53SerieItem2.gxTpr_Nombre = AV14FuncionarioItem.gxTpr_Funapenom;
					AV52haySerie2 = false;
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Cargo || AV8SDTAnalisisEvaluacion.gxTpr_Cargoobj )
					{
						AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
						AV12ValorItem.gxTpr_Tipodato = "C";
						AV12ValorItem.gxTpr_Valorc = AV14FuncionarioItem.gxTpr_Funcardesc1;
						S171 ();
						if (returnInSub) {cleanup(); return;}
					}
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Centrocosto )
					{
						AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
						AV12ValorItem.gxTpr_Tipodato = "C";
						AV12ValorItem.gxTpr_Valorc = AV14FuncionarioItem.gxTpr_Funccid100;
						if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14FuncionarioItem.gxTpr_Funccid100)) )
						{
							GXt_char3 = "";
							GXt_char2 = AV14FuncionarioItem.gxTpr_Funccid100;
							new pgetdesccosto(context ).execute( ref  GXt_char2, ref  GXt_char3) ;
							AV14FuncionarioItem.gxTpr_Funccid100 = GXt_char2;
							AV12ValorItem.gxTpr_Valorc = AV12ValorItem.gxTpr_Valorc + "-" + GXt_char3;
						}
						S171 ();
						if (returnInSub) {cleanup(); return;}
					}
					// Evaluation-level values, appended in the order of the heading loop at the
					// start of this layout.
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Califfinal || AV8SDTAnalisisEvaluacion.gxTpr_Califrequerida || AV8SDTAnalisisEvaluacion.gxTpr_Califdiferencia || AV8SDTAnalisisEvaluacion.gxTpr_Califfinalobj || AV8SDTAnalisisEvaluacion.gxTpr_Califobjetivo )
					{
						AV87GXV17 = 1;
						while ( AV87GXV17 <= AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Count )
						{
							AV17EvaluacionItem = ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(AV87GXV17));
							if ( AV8SDTAnalisisEvaluacion.gxTpr_Califfinal )
							{
								AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
								AV12ValorItem.gxTpr_Tipodato = "N";
								new leecaliffinal(context ).execute( AV17EvaluacionItem.gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV24Valor1, out  AV25Valor2, out  AV51hay2registros) ;
								AV12ValorItem.gxTpr_Valor = AV24Valor1;
								S121 ();
								if (returnInSub) {cleanup(); return;}
								S171 ();
								if (returnInSub) {cleanup(); return;}
								if ( AV51hay2registros )
								{
									AV56ValorItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
									AV56ValorItem2.gxTpr_Tipodato = "N";
									AV56ValorItem2.gxTpr_Valor = AV25Valor2;
									S131 ();
									if (returnInSub) {cleanup(); return;}
									S211 ();
									if (returnInSub) {cleanup(); return;}
								}
							}
							if ( AV8SDTAnalisisEvaluacion.gxTpr_Evaluador )
							{
								AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
								AV12ValorItem.gxTpr_Tipodato = "C";
								new leeevaluador(context ).execute( AV17EvaluacionItem.gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid, out  AV57ValorC, out  AV58ValorC2, out  AV51hay2registros) ;
								AV12ValorItem.gxTpr_Valorc = AV57ValorC;
								S171 ();
								if (returnInSub) {cleanup(); return;}
								if ( AV51hay2registros )
								{
									AV56ValorItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
									AV56ValorItem2.gxTpr_Tipodato = "C";
									AV56ValorItem2.gxTpr_Valorc = AV58ValorC2;
									S211 ();
									if (returnInSub) {cleanup(); return;}
								}
							}
							if ( AV8SDTAnalisisEvaluacion.gxTpr_Coevaluador )
							{
								AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
								AV12ValorItem.gxTpr_Tipodato = "C";
								new leecoevaluador(context ).execute( AV17EvaluacionItem.gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid, out  AV57ValorC, out  AV58ValorC2, out  AV51hay2registros) ;
								AV12ValorItem.gxTpr_Valorc = AV57ValorC;
								S171 ();
								if (returnInSub) {cleanup(); return;}
								if ( AV51hay2registros )
								{
									AV56ValorItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
									AV56ValorItem2.gxTpr_Tipodato = "C";
									AV56ValorItem2.gxTpr_Valorc = AV58ValorC2;
									S211 ();
									if (returnInSub) {cleanup(); return;}
								}
							}
							if ( AV8SDTAnalisisEvaluacion.gxTpr_Evpublicar )
							{
								AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
								AV12ValorItem.gxTpr_Tipodato = "C";
								if ( new pgetevpublicada(context).executeUdp(  ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(1)).gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Evrfunid) )
								{
									AV12ValorItem.gxTpr_Valorc = "Si";
								}
								else
								{
									AV12ValorItem.gxTpr_Valorc = "No";
								}
								S171 ();
								if (returnInSub) {cleanup(); return;}
							}
							// The evaluation record and S181's closing texts sit after the
							// published value, matching S221's place in the heading loop.
							GXt_int5 = 0;
							GXt_char3 = "";
							new lgeevaluado(context ).execute( "L",  AV17EvaluacionItem.gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid,  AV14FuncionarioItem.gxTpr_Evrfunid, ref  AV67EVODcArId, ref  AV68EVODcDepId, ref  GXt_int5, ref  AV30EvFec, ref  AV31EvRObs, ref  AV32EvOObs, ref  AV33EvPuntFuertes, ref  AV34EvPuntDebiles, ref  AV35EvRecomendaciones, ref  AV36EvFundExc, ref  AV37EvCalifREval, ref  AV38EvCalifAEval, ref  AV39EvPostulado, ref  AV40EvPostFund, ref  AV41EEGId1, ref  AV42EvUltFecModEvaluado, ref  AV49EvJuiGlobal, ref  AV61EvFunPublicar, ref  AV62EvPermEdicion, ref  AV63EvFeedback, ref  GXt_char3) ;
							AV47EEGId = AV17EvaluacionItem.gxTpr_Eegid;
							AV64EvId = AV17EvaluacionItem.gxTpr_Evid;
							AV65EvOFunId = AV14FuncionarioItem.gxTpr_Funid;
							AV66EvOCarId = AV14FuncionarioItem.gxTpr_Funcarid;
							S181 ();
							if (returnInSub) {cleanup(); return;}
							if ( AV8SDTAnalisisEvaluacion.gxTpr_Califrequerida )
							{
								AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
								AV12ValorItem.gxTpr_Tipodato = "N";
								new leecalifreq(context ).execute( AV14FuncionarioItem.gxTpr_Funcarid,  AV17EvaluacionItem.gxTpr_Evfecini,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV25Valor2) ;
								AV12ValorItem.gxTpr_Valor = AV25Valor2;
								S121 ();
								if (returnInSub) {cleanup(); return;}
								S171 ();
								if (returnInSub) {cleanup(); return;}
							}
							if ( AV8SDTAnalisisEvaluacion.gxTpr_Califdiferencia )
							{
								AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
								AV12ValorItem.gxTpr_Tipodato = "N";
								if ( ! AV8SDTAnalisisEvaluacion.gxTpr_Califfinal )
								{
									new leecaliffinal(context ).execute( AV17EvaluacionItem.gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV24Valor1, out  AV25Valor2, out  AV51hay2registros) ;
								}
								if ( ! AV8SDTAnalisisEvaluacion.gxTpr_Califrequerida )
								{
									new leecalifreq(context ).execute( AV14FuncionarioItem.gxTpr_Funcarid,  AV17EvaluacionItem.gxTpr_Evfecini,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV54Valor3) ;
								}
								if ( AV24Valor1 <= Convert.ToDecimal( 0 ) )
								{
									AV12ValorItem.gxTpr_Valor = 0;
								}
								else
								{
									AV12ValorItem.gxTpr_Valor = AV24Valor1 - AV54Valor3;
								}
								S141 ();
								if (returnInSub) {cleanup(); return;}
								S171 ();
								if (returnInSub) {cleanup(); return;}
								if ( AV51hay2registros )
								{
									AV56ValorItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
									AV56ValorItem2.gxTpr_Tipodato = "N";
									if ( AV25Valor2 <= Convert.ToDecimal( 0 ) )
									{
										AV56ValorItem2.gxTpr_Valor = 0;
									}
									else
									{
										AV56ValorItem2.gxTpr_Valor = AV25Valor2 - AV54Valor3;
									}
									S151 ();
									if (returnInSub) {cleanup(); return;}
									S211 ();
									if (returnInSub) {cleanup(); return;}
								}
							}
							if ( AV8SDTAnalisisEvaluacion.gxTpr_Califfinalobj )
							{
								AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
								AV12ValorItem.gxTpr_Tipodato = "N";
								new leecalifobj(context ).execute( 1,  AV17EvaluacionItem.gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  0,  AV14FuncionarioItem.gxTpr_Funcarid, out  GXt_decimal1) ;
								AV24Valor1 = GXt_decimal1;
								AV12ValorItem.gxTpr_Valor = AV24Valor1;
								S121 ();
								if (returnInSub) {cleanup(); return;}
								S171 ();
								if (returnInSub) {cleanup(); return;}
							}
							// Per-objective scores for this employee and evaluation, padded first
							// by S161 with the count held in AV29cantObjetivos.
							if ( AV8SDTAnalisisEvaluacion.gxTpr_Califobjetivo )
							{
								if ( AV29cantObjetivos != 0 )
								{
									S161 ();
									if (returnInSub) {cleanup(); return;}
								}
								AV88GXV18 = 1;
								while ( AV88GXV18 <= AV14FuncionarioItem.gxTpr_Objetivos.Count )
								{
									AV28ObjetivoItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem)AV14FuncionarioItem.gxTpr_Objetivos.Item(AV88GXV18));
									AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
									AV12ValorItem.gxTpr_Tipodato = "N";
									new leecalifobj(context ).execute( 2,  AV17EvaluacionItem.gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV28ObjetivoItem.gxTpr_Evobid,  AV14FuncionarioItem.gxTpr_Funcarid, out  GXt_decimal1) ;
									AV24Valor1 = GXt_decimal1;
									AV12ValorItem.gxTpr_Valor = AV24Valor1;
									S141 ();
									if (returnInSub) {cleanup(); return;}
									S171 ();
									if (returnInSub) {cleanup(); return;}
									AV29cantObjetivos = (short)(AV29cantObjetivos+1);
									AV88GXV18 = (int)(AV88GXV18+1);
								}
							}
							AV87GXV17 = (int)(AV87GXV17+1);
						}
					}
					// Competency values, competency outer and evaluation inner, matching the
					// heading nesting written at the start of this layout.
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Califcompetencia || AV8SDTAnalisisEvaluacion.gxTpr_Califcompetdif || AV8SDTAnalisisEvaluacion.gxTpr_Califcompetreq || AV8SDTAnalisisEvaluacion.gxTpr_Comentarios )
					{
						AV89GXV19 = 1;
						while ( AV89GXV19 <= AV8SDTAnalisisEvaluacion.gxTpr_Competencias.Count )
						{
							AV13CompetenciaItem = ((SdtSDTAnalisisEvaluacion_CompetenciasItem)AV8SDTAnalisisEvaluacion.gxTpr_Competencias.Item(AV89GXV19));
							AV90GXV20 = 1;
							while ( AV90GXV20 <= AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Count )
							{
								AV17EvaluacionItem = ((SdtSDTAnalisisEvaluacion_EvaluacionesItem)AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Item(AV90GXV20));
								if ( AV8SDTAnalisisEvaluacion.gxTpr_Califcompetencia )
								{
									AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
									AV12ValorItem.gxTpr_Tipodato = "N";
									new leecalifcompet(context ).execute( AV13CompetenciaItem.gxTpr_Cocid,  AV17EvaluacionItem.gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid,  AV17EvaluacionItem.gxTpr_Evfecini,  AV13CompetenciaItem.gxTpr_Cocid,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV24Valor1, out  AV25Valor2, out  AV51hay2registros) ;
									AV12ValorItem.gxTpr_Valor = AV24Valor1;
									S121 ();
									if (returnInSub) {cleanup(); return;}
									S171 ();
									if (returnInSub) {cleanup(); return;}
									if ( AV51hay2registros )
									{
										AV56ValorItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
										AV56ValorItem2.gxTpr_Tipodato = "N";
										AV56ValorItem2.gxTpr_Valor = AV25Valor2;
										S131 ();
										if (returnInSub) {cleanup(); return;}
										S211 ();
										if (returnInSub) {cleanup(); return;}
									}
								}
								if ( AV8SDTAnalisisEvaluacion.gxTpr_Califcompetreq )
								{
									AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
									AV12ValorItem.gxTpr_Tipodato = "N";
									new leecalifcompetreq(context ).execute( AV13CompetenciaItem.gxTpr_Cocid,  AV14FuncionarioItem.gxTpr_Funcarid,  AV17EvaluacionItem.gxTpr_Evfecini,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV54Valor3) ;
									AV12ValorItem.gxTpr_Valor = AV54Valor3;
									S141 ();
									if (returnInSub) {cleanup(); return;}
									S171 ();
									if (returnInSub) {cleanup(); return;}
								}
								if ( AV8SDTAnalisisEvaluacion.gxTpr_Califcompetdif )
								{
									AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
									AV12ValorItem.gxTpr_Tipodato = "N";
									if ( ! AV8SDTAnalisisEvaluacion.gxTpr_Califcompetencia )
									{
										new leecalifcompet(context ).execute( AV13CompetenciaItem.gxTpr_Cocid,  AV17EvaluacionItem.gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid,  AV17EvaluacionItem.gxTpr_Evfecini,  AV13CompetenciaItem.gxTpr_Cocid,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV24Valor1, out  AV25Valor2, out  AV51hay2registros) ;
									}
									if ( ! AV8SDTAnalisisEvaluacion.gxTpr_Califcompetreq )
									{
										new leecalifcompetreq(context ).execute( AV13CompetenciaItem.gxTpr_Cocid,  AV14FuncionarioItem.gxTpr_Funcarid,  AV17EvaluacionItem.gxTpr_Evfecini,  AV8SDTAnalisisEvaluacion.gxTpr_Valortipo, out  AV54Valor3) ;
									}
									if ( AV24Valor1 == Convert.ToDecimal( 0 ) )
									{
										AV12ValorItem.gxTpr_Valor = 0;
									}
									else
									{
										AV12ValorItem.gxTpr_Valor = AV24Valor1 - AV54Valor3;
									}
									S141 ();
									if (returnInSub) {cleanup(); return;}
									S171 ();
									if (returnInSub) {cleanup(); return;}
									if ( AV51hay2registros )
									{
										AV56ValorItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
										AV56ValorItem2.gxTpr_Tipodato = "N";
										if ( AV25Valor2 == Convert.ToDecimal( 0 ) )
										{
											AV56ValorItem2.gxTpr_Valor = 0;
										}
										else
										{
											AV56ValorItem2.gxTpr_Valor = AV25Valor2 - AV54Valor3;
										}
										S151 ();
										if (returnInSub) {cleanup(); return;}
										S211 ();
										if (returnInSub) {cleanup(); return;}
									}
								}
								if ( AV8SDTAnalisisEvaluacion.gxTpr_Comentarios )
								{
									AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
									AV12ValorItem.gxTpr_Tipodato = "C";
									new leeevcomentario(context ).execute( AV13CompetenciaItem.gxTpr_Cocid,  AV17EvaluacionItem.gxTpr_Evid,  AV14FuncionarioItem.gxTpr_Funid,  AV14FuncionarioItem.gxTpr_Funcarid, out  AV59EvIngComentario, out  AV60EvIngComentario2, out  AV51hay2registros) ;
									AV12ValorItem.gxTpr_Valorc = AV59EvIngComentario;
									S171 ();
									if (returnInSub) {cleanup(); return;}
									if ( AV51hay2registros )
									{
										AV56ValorItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
										AV56ValorItem2.gxTpr_Tipodato = "C";
										AV56ValorItem2.gxTpr_Valorc = AV60EvIngComentario2;
										S211 ();
										if (returnInSub) {cleanup(); return;}
									}
								}
								AV90GXV20 = (int)(AV90GXV20+1);
							}
							AV89GXV19 = (int)(AV89GXV19+1);
						}
					}
					// Appends this employee's primary series; S191 may stop the build when the row
					// cap is reached.
					S191 ();
					if (returnInSub) {cleanup(); return;}
					AV86GXV16 = (int)(AV86GXV16+1);
				}
			}
			// Normal end of the build: cleanup runs once after every layout finishes.
			cleanup();
		}

		/// <summary>
		/// Writes the headings for layouts 1 and 2, in the exact order the series loops append
		/// values. Order: cargo, overall scores, cost centre, evaluator, co-evaluator, published,
		/// competency columns per competency, overall objectives score, one heading per objective,
		/// then the closing text columns in S181's order.
		/// </summary>
		protected void S111( )
		{
			/* 'CARGAR_CATEGORIAS' Routine */
			returnInSub = false;
			// Cargo and cost-centre headings are added only when there is one evaluation, that is
			// in layout 1. Layout 2 puts them into the title instead and appends no values for
			// them.
			if ( ( AV8SDTAnalisisEvaluacion.gxTpr_Cargo || AV8SDTAnalisisEvaluacion.gxTpr_Cargoobj ) && AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Count == 1 )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Cargo";
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			// Overall score, required and difference headings come right after cargo, matching the
			// blocks that follow the cargo value in layout 1.
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Califfinal )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Calificación";
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Califrequerida )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Calificación (req)";
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Califdiferencia )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Calificación (dif)";
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Centrocosto && AV8SDTAnalisisEvaluacion.gxTpr_Evaluaciones.Count == 1 )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Centro de costo";
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Evaluador )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Evaluador";
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Coevaluador )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "CoEvaluador";
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Evpublicar )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Evaluación publicada";
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			// One group per competency, in collection order; inside each group the labels are the
			// name, then " (req)", " (dif)" and " (comentarios)", as the series loops append them.
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Califcompetencia || AV8SDTAnalisisEvaluacion.gxTpr_Califcompetreq || AV8SDTAnalisisEvaluacion.gxTpr_Califcompetdif || AV8SDTAnalisisEvaluacion.gxTpr_Comentarios )
			{
				AV91GXV21 = 1;
				while ( AV91GXV21 <= AV8SDTAnalisisEvaluacion.gxTpr_Competencias.Count )
				{
					AV13CompetenciaItem = ((SdtSDTAnalisisEvaluacion_CompetenciasItem)AV8SDTAnalisisEvaluacion.gxTpr_Competencias.Item(AV91GXV21));
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Califcompetencia )
					{
						AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
						AV10CategoriaItem.gxTpr_Nombre = AV13CompetenciaItem.gxTpr_Cocnom;
						AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
					}
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Califcompetreq )
					{
						AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
						AV10CategoriaItem.gxTpr_Nombre = AV13CompetenciaItem.gxTpr_Cocnom + " (req)";
						AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
					}
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Califcompetdif )
					{
						AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
						AV10CategoriaItem.gxTpr_Nombre = AV13CompetenciaItem.gxTpr_Cocnom + " (dif)";
						AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
					}
					if ( AV8SDTAnalisisEvaluacion.gxTpr_Comentarios )
					{
						AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
						AV10CategoriaItem.gxTpr_Nombre = AV13CompetenciaItem.gxTpr_Cocnom + " (comentarios)";
						AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
					}
					AV91GXV21 = (int)(AV91GXV21+1);
				}
			}
			// The overall objectives score uses the same "Calificación" label as the overall
			// score.
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Califfinalobj )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Calificación";
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			// One heading per objective of every employee, in employee order. The series loops use
			// S161 to pad each employee's row so that its scores land under its own objectives.
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Califobjetivo )
			{
				AV92GXV22 = 1;
				while ( AV92GXV22 <= AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Count )
				{
					AV14FuncionarioItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem)AV8SDTAnalisisEvaluacion.gxTpr_Funcionarios.Item(AV92GXV22));
					AV93GXV23 = 1;
					while ( AV93GXV23 <= AV14FuncionarioItem.gxTpr_Objetivos.Count )
					{
						AV28ObjetivoItem = ((SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem)AV14FuncionarioItem.gxTpr_Objetivos.Item(AV93GXV23));
						AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
						// First 20 characters of the description, trimmed; for example, a
						// 26-character description keeps only its first 20 characters.
						AV10CategoriaItem.gxTpr_Nombre = StringUtil.Trim( StringUtil.Substring( AV28ObjetivoItem.gxTpr_Evobdesc, 1, 20));
						AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
						AV93GXV23 = (int)(AV93GXV23+1);
					}
					AV92GXV22 = (int)(AV92GXV22+1);
				}
			}
			// The remaining headings follow S181's append order one for one: strengths, areas to
			// improve, evaluator observations, evaluee comments, commitment, follow-up, global
			// evaluation, postulation, its reasoning, feedback, global judgment, excellence
			// reasoning.
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Aspectosfuertes )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Aspectos fuertes";
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Aspectosamejorar )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Aspectos a mejorar";
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Obsevaluador )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Observaciones del evaluador";
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Comenevaluado )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Comentarios del evaluado";
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Compromisodesarrollo )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Compromiso de desarrollo y necesidades de capacitación";
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Seguimcompromisodes )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Seguimiento de compromisos de desarrollo";
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Evaluacionglobal )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Evaluación global";
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Postula )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Postula";
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Fundpostulacion )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Fundamentación de postulación";
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Feedback )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "¿Realizó la reunión de feedback?";
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Juicioglobal )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Juicio global";
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Fundexcelente )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Fundamentación de excelente";
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
		}

		/// <summary>
		/// Turns the primary numeric value into display text. -1 becomes "Incompleta", -2 and 0
		/// become blank, and any other value is formatted with the picture ZZZZZZZZ9.99: two
		/// decimals with leading zeros suppressed, so 3.5 shows as 3.50.
		/// </summary>
		protected void S121( )
		{
			/* 'CONVERTIR_CALIFICACION' Routine */
			returnInSub = false;
			if ( AV12ValorItem.gxTpr_Valor == Convert.ToDecimal( -1 ) )
			{
				AV12ValorItem.gxTpr_Valorc = "Incompleta";
			}
			else if ( AV12ValorItem.gxTpr_Valor == Convert.ToDecimal( -2 ) || AV12ValorItem.gxTpr_Valor == Convert.ToDecimal( 0 ) )
			{
				AV12ValorItem.gxTpr_Valorc = "";
			}
			else
			{
				// The numeric value stays in Valor; Valorc holds the formatted text beside it.
				AV12ValorItem.gxTpr_Valorc = context.localUtil.Format( AV12ValorItem.gxTpr_Valor, "ZZZZZZZZ9.99");
			}
		}

		/// <summary>
		/// Same conversion as S121, applied to the second value AV56ValorItem2 of the companion
		/// series.
		/// </summary>
		protected void S131( )
		{
			returnInSub = false;
			if ( AV56ValorItem2.gxTpr_Valor == Convert.ToDecimal( -1 ) )
			{
				AV56ValorItem2.gxTpr_Valorc = "Incompleta";
			}
			else if ( AV56ValorItem2.gxTpr_Valor == Convert.ToDecimal( -2 ) || AV56ValorItem2.gxTpr_Valor == Convert.ToDecimal( 0 ) )
			{
				AV56ValorItem2.gxTpr_Valorc = "";
			}
			else
			{
				AV56ValorItem2.gxTpr_Valorc = context.localUtil.Format( AV56ValorItem2.gxTpr_Valor, "ZZZZZZZZ9.99");
			}
		}

		/// <summary>
		/// Formatting for required scores and differences. Only an exact zero is blanked, and there
		/// is no "Incompleta" case, so -1 and -2 go through the same picture as any other number.
		/// </summary>
		protected void S141( )
		{
			/* 'CONVERTIR_REQUERIDA' Routine */
			returnInSub = false;
			if ( AV12ValorItem.gxTpr_Valor == Convert.ToDecimal( 0 ) )
			{
				AV12ValorItem.gxTpr_Valorc = "";
			}
			else
			{
				AV12ValorItem.gxTpr_Valorc = context.localUtil.Format( AV12ValorItem.gxTpr_Valor, "ZZZZZZZZ9.99");
			}
		}

		/// <summary>
		/// The S141 rule applied to the companion value: zero is blank, anything else is formatted
		/// with two decimals.
		/// </summary>
		protected void S151( )
		{
			/* 'CONVERTIR_DIFERENCIA' Routine */
			returnInSub = false;
			if ( AV56ValorItem2.gxTpr_Valor == Convert.ToDecimal( 0 ) )
			{
				AV56ValorItem2.gxTpr_Valorc = "";
			}
			else
			{
				AV56ValorItem2.gxTpr_Valorc = context.localUtil.Format( AV56ValorItem2.gxTpr_Valor, "ZZZZZZZZ9.99");
			}
		}

		/// <summary>
		/// Appends AV29cantObjetivos empty text values to the current primary series, one for each
		/// objective heading that belongs to employees handled earlier. With a count of 0 the loop
		/// body never runs.
		/// </summary>
		protected void S161( )
		{
			/* 'CARGAR_VACIOS_OBJETIVOS' Routine */
			returnInSub = false;
			AV48i = 1;
			// AV48i runs from 1 up to the count inclusive, so a count of 3 appends exactly three
			// blanks.
			while ( AV48i <= AV29cantObjetivos )
			{
				AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
				AV12ValorItem.gxTpr_Tipodato = "C";
				AV12ValorItem.gxTpr_Valorc = "";
				S171 ();
				if (returnInSub) return;
				AV48i = (short)(AV48i+1);
			}
		}

		/// <summary>
		/// Appends the closing text columns in the order S111 and S221 use for their headings. It
		/// reads the fields filled by the lgeevaluado call just before it, and the ids AV64EvId,
		/// AV65EvOFunId, AV66EvOCarId and AV47EEGId that callers set right before calling it.
		/// </summary>
		protected void S181( )
		{
			/* 'CARGAR_ADICIONALES' Routine */
			returnInSub = false;
			// Strengths text, taken from AV33EvPuntFuertes as lgeevaluado left it.
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Aspectosfuertes )
			{
				AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
				AV12ValorItem.gxTpr_Tipodato = "C";
				AV12ValorItem.gxTpr_Valorc = AV33EvPuntFuertes;
				S171 ();
				if (returnInSub) return;
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Aspectosamejorar )
			{
				AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
				AV12ValorItem.gxTpr_Tipodato = "C";
				AV12ValorItem.gxTpr_Valorc = AV34EvPuntDebiles;
				S171 ();
				if (returnInSub) return;
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Obsevaluador )
			{
				AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
				AV12ValorItem.gxTpr_Tipodato = "C";
				AV12ValorItem.gxTpr_Valorc = AV31EvRObs;
				S171 ();
				if (returnInSub) return;
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Comenevaluado )
			{
				AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
				AV12ValorItem.gxTpr_Tipodato = "C";
				AV12ValorItem.gxTpr_Valorc = AV32EvOObs;
				S171 ();
				if (returnInSub) return;
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Compromisodesarrollo )
			{
				AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
				AV12ValorItem.gxTpr_Tipodato = "C";
				// leecompromisodesarrollo is called with "compromiso" here and with "seguimiento"
				// below, each time with the same three ids and a trailing 0; it returns its text
				// in AV57ValorC.
				new leecompromisodesarrollo(context ).execute( "compromiso",  AV64EvId,  AV65EvOFunId,  AV66EvOCarId,  0, out  AV57ValorC) ;
				AV12ValorItem.gxTpr_Valorc = AV57ValorC;
				S171 ();
				if (returnInSub) return;
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Seguimcompromisodes )
			{
				AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
				AV12ValorItem.gxTpr_Tipodato = "C";
				new leecompromisodesarrollo(context ).execute( "seguimiento",  AV64EvId,  AV65EvOFunId,  AV66EvOCarId,  0, out  AV57ValorC) ;
				AV12ValorItem.gxTpr_Valorc = AV57ValorC;
				S171 ();
				if (returnInSub) return;
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Evaluacionglobal )
			{
				AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
				AV12ValorItem.gxTpr_Tipodato = "C";
				GXt_char3 = "";
				// pgeteegdesc receives AV47EEGId from the evaluation item and AV41EEGId1 from
				// lgeevaluado, and returns the description text through GXt_char3.
				new pgeteegdesc(context ).execute( AV47EEGId,  AV41EEGId1, out  GXt_char3) ;
				AV12ValorItem.gxTpr_Valorc = GXt_char3;
				S171 ();
				if (returnInSub) return;
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Postula )
			{
				AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
				AV12ValorItem.gxTpr_Tipodato = "C";
				AV12ValorItem.gxTpr_Valorc = "No";
				// Only a stored value of 1 gives "Si"; 0 or any other number leaves "No".
				if ( AV39EvPostulado == 1 )
				{
					AV12ValorItem.gxTpr_Valorc = "Si";
				}
				S171 ();
				if (returnInSub) return;
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Fundpostulacion )
			{
				AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
				AV12ValorItem.gxTpr_Tipodato = "C";
				AV12ValorItem.gxTpr_Valorc = AV40EvPostFund;
				S171 ();
				if (returnInSub) return;
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Feedback )
			{
				AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
				AV12ValorItem.gxTpr_Tipodato = "C";
				AV12ValorItem.gxTpr_Valorc = "No";
				// Same rule for feedback: only AV63EvFeedback equal to 1 shows "Si".
				if ( AV63EvFeedback == 1 )
				{
					AV12ValorItem.gxTpr_Valorc = "Si";
				}
				S171 ();
				if (returnInSub) return;
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Juicioglobal )
			{
				AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
				AV12ValorItem.gxTpr_Tipodato = "C";
				AV12ValorItem.gxTpr_Valorc = AV49EvJuiGlobal;
				S171 ();
				if (returnInSub) return;
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Fundexcelente )
			{
				AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
				AV12ValorItem.gxTpr_Tipodato = "C";
				AV12ValorItem.gxTpr_Valorc = AV36EvFundExc;
				S171 ();
				if (returnInSub) return;
			}
		}

		/// <summary>
		/// Appends the primary series. When Acotado is "S", every call counts in AV44cantRegistros,
		/// a counter shared with S201, and only calls that leave the counter below 50 append. The
		/// first call that brings it to 50 sets returnInSub, and executePrivate then calls cleanup
		/// and returns, ending the whole build. Any other Acotado appends with no limit.
		/// </summary>
		protected void S191( )
		{
			/* 'CARGAR_SERIE' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV45Acotado, "S") == 0 )
			{
				AV44cantRegistros = (int)(AV44cantRegistros+1);
				// The counter is incremented before the test. The first 49 calls append; the 50th
				// sees 50, fails the test and stops the run.
				if ( AV44cantRegistros < 50 )
				{
					AV9SDTAnalisisEvaluacionResultado.gxTpr_Series.Add(AV11SerieItem, 0);
				}
				else
				{
					// This is the only place in the shown code, besides S201, that sets
					// returnInSub to true.
					returnInSub = true;
					if (true) return;
				}
			}
			else
			{
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Series.Add(AV11SerieItem, 0);
			}
		}

		/// <summary>
		/// Companion-series version of S191. It uses the same counter and the same cap, so in
		/// layout 1 an employee with a companion row uses two of the 49 slots.
		/// </summary>
		protected void S201( )
		{
			/* 'CARGAR_SERIE_DIF' Routine */
			returnInSub = false;
			if ( StringUtil.StrCmp(AV45Acotado, "S") == 0 )
			{
				// Shared counter: for example, 25 employees with companion rows need 50 slots, so
				// the 50th append attempt stops the run.
				AV44cantRegistros = (int)(AV44cantRegistros+1);
				if ( AV44cantRegistros < 50 )
				{
					AV9SDTAnalisisEvaluacionResultado.gxTpr_Series.Add(AV53SerieItem2, 0);
				}
				else
				{
					returnInSub = true;
					if (true) return;
				}
			}
			else
			{
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Series.Add(AV53SerieItem2, 0);
			}
		}

		/// <summary>
		/// Adds the current primary value AV12ValorItem to the current primary series. Callers
		/// create a new AV12ValorItem before each value they add.
		/// </summary>
		protected void S171( )
		{
			/* 'ADD_SERIE' Routine */
			returnInSub = false;
			AV11SerieItem.gxTpr_Valores.Add(AV12ValorItem, 0);
		}

		/// <summary>
		/// Adds the current second value to the companion series.
		/// </summary>
		protected void S211( )
		{
			/* 'ADD_SERIE_DIF' Routine */
			returnInSub = false;
			AV53SerieItem2.gxTpr_Valores.Add(AV56ValorItem2, 0);
			// Marks the companion series as non-empty, so layout 1 appends it through S201 after
			// the employee's row.
			AV52haySerie2 = true;
		}

		/// <summary>
		/// The headings of one evaluation's "Evaluación publicada" and closing remarks (S181), "<name> - <evaluation>",
		/// in the order that the layouts of several evaluations append their values.
		/// </summary>
		protected void S221( )
		{
			/* 'CARGAR_CATEGORIAS_ADICIONALES' Routine */
			returnInSub = false;
			// The published heading comes first here, matching the published value that the series
			// loops append just before loading the evaluation record and calling S181.
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Evpublicar )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Evaluación publicada - " + AV17EvaluacionItem.gxTpr_Evnom;
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Aspectosfuertes )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Aspectos fuertes - " + AV17EvaluacionItem.gxTpr_Evnom;
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Aspectosamejorar )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Aspectos a mejorar - " + AV17EvaluacionItem.gxTpr_Evnom;
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Obsevaluador )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Observaciones del evaluador - " + AV17EvaluacionItem.gxTpr_Evnom;
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Comenevaluado )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Comentarios del evaluado - " + AV17EvaluacionItem.gxTpr_Evnom;
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Compromisodesarrollo )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Compromiso de desarrollo y necesidades de capacitación - " + AV17EvaluacionItem.gxTpr_Evnom;
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Seguimcompromisodes )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Seguimiento de compromisos de desarrollo - " + AV17EvaluacionItem.gxTpr_Evnom;
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Evaluacionglobal )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Evaluación global - " + AV17EvaluacionItem.gxTpr_Evnom;
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Postula )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Postula - " + AV17EvaluacionItem.gxTpr_Evnom;
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Fundpostulacion )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Fundamentación de postulación - " + AV17EvaluacionItem.gxTpr_Evnom;
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Feedback )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "¿Realizó la reunión de feedback? - " + AV17EvaluacionItem.gxTpr_Evnom;
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Juicioglobal )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Juicio global - " + AV17EvaluacionItem.gxTpr_Evnom;
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
			if ( AV8SDTAnalisisEvaluacion.gxTpr_Fundexcelente )
			{
				AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
				AV10CategoriaItem.gxTpr_Nombre = "Fundamentación de excelente - " + AV17EvaluacionItem.gxTpr_Evnom;
				AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Add(AV10CategoriaItem, 0);
			}
		}

		/// <summary>
		/// Ends a run. CloseOpenCursors has nothing to close here. Connections are closed only by
		/// an instance that owns its context (IsMain true). ExitApp is then called.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			// An instance built on a caller's context leaves the caller's connections open.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets working state: result and item objects are created against the context, strings
		/// are set to empty, dates to DateTime.MinValue, and the context's error code to 0.
		/// Counters and flags such as AV29cantObjetivos, AV44cantRegistros and returnInSub are not
		/// reset here, so they start at zero or false only on a fresh instance.
		/// </summary>
		public override void initialize( )
		{
			// This replaces the result object created in execute or executeSubmit just before
			// initialize, so the object built here is the one that gets filled.
			AV9SDTAnalisisEvaluacionResultado = new SdtSDTAnalisisEvaluacionResultado(context);
			AV14FuncionarioItem = new SdtSDTAnalisisEvaluacion_FuncionariosItem(context);
			AV11SerieItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem(context);
			AV53SerieItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem(context);
			AV12ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
			AV56ValorItem2 = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
			AV57ValorC = "";
			AV58ValorC2 = "";
			AV13CompetenciaItem = new SdtSDTAnalisisEvaluacion_CompetenciasItem(context);
			AV59EvIngComentario = "";
			AV60EvIngComentario2 = "";
			AV28ObjetivoItem = new SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem(context);
			AV30EvFec = DateTime.MinValue;
			AV31EvRObs = "";
			AV32EvOObs = "";
			AV33EvPuntFuertes = "";
			AV34EvPuntDebiles = "";
			AV35EvRecomendaciones = "";
			AV36EvFundExc = "";
			AV40EvPostFund = "";
			AV42EvUltFecModEvaluado = DateTime.MinValue;
			AV49EvJuiGlobal = "";
			AV61EvFunPublicar = false;
			AV62EvPermEdicion = "";
			AV50FunCCId100 = "";
			AV17EvaluacionItem = new SdtSDTAnalisisEvaluacion_EvaluacionesItem(context);
			AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
			GXt_char2 = "";
			GXt_char3 = "";
			context.Gx_err = 0;
		}

		private short AV27EvMetodo ;
		/// <summary>
		/// Number of objective headings already covered by earlier employees in this run. S161 pads
		/// with this many blanks, and each appended objective score adds one.
		/// </summary>
		private short AV29cantObjetivos ;
		private short AV67EVODcArId ;
		private short AV68EVODcDepId ;
		private short AV37EvCalifREval ;
		private short AV39EvPostulado ;
		private short AV41EEGId1 ;
		private short AV63EvFeedback ;
		private short AV66EvOCarId ;
		private short AV47EEGId ;
		/// <summary>
		/// Title variant chosen in layout 3 (1 to 6). It decides whether the per-evaluation
		/// headings get a " (req)" or " (dif)" suffix.
		/// </summary>
		private short AV26flag ;
		private short AV48i ;
		/// <summary>
		/// The AV71GXV1 through AV93GXV23 fields are 1-based loop positions, each belonging to one
		/// loop.
		/// </summary>
		private int AV71GXV1 ;
		private int AV72GXV2 ;
		private int AV73GXV3 ;
		private int AV64EvId ;
		private int AV65EvOFunId ;
		private int AV74GXV4 ;
		private int AV75GXV5 ;
		private int AV76GXV6 ;
		private int AV77GXV7 ;
		private int AV78GXV8 ;
		private int AV79GXV9 ;
		private int AV80GXV10 ;
		private int AV81GXV11 ;
		private int AV82GXV12 ;
		private int AV83GXV13 ;
		private int AV84GXV14 ;
		private int AV85GXV15 ;
		private int AV86GXV16 ;
		private int AV87GXV17 ;
		private int GXt_int5 ;
		private int AV88GXV18 ;
		private int AV89GXV19 ;
		private int AV90GXV20 ;
		private int AV91GXV21 ;
		private int AV92GXV22 ;
		private int AV93GXV23 ;
		/// <summary>
		/// Rows counted toward the cap while Acotado is "S". It is shared by S191 and S201 and is
		/// only ever incremented.
		/// </summary>
		private int AV44cantRegistros ;
		/// <summary>
		/// Scores shared between the blocks of one row. AV24Valor1 holds the first or final score,
		/// AV25Valor2 the second record's score, and AV54Valor3 the required score that the
		/// difference columns subtract.
		/// </summary>
		private decimal AV24Valor1 ;
		private decimal AV25Valor2 ;
		private decimal AV54Valor3 ;
		private decimal AV38EvCalifAEval ;
		private decimal GXt_decimal1 ;
		private decimal GXt_decimal4 ;
		/// <summary>
		/// Only the exact string "S" turns on the row cap.
		/// </summary>
		private String AV45Acotado ;
		private String AV57ValorC ;
		private String AV58ValorC2 ;
		private String AV62EvPermEdicion ;
		private String AV50FunCCId100 ;
		/// <summary>
		/// Scratch strings passed by ref to lookups such as pgetdesccosto, pgeteegdesc and
		/// lgeevaluado.
		/// </summary>
		private String GXt_char2 ;
		private String GXt_char3 ;
		private DateTime AV42EvUltFecModEvaluado ;
		private DateTime AV30EvFec ;
		/// <summary>
		/// Set to false at the start of every routine and set to true only by S191 and S201. After
		/// each routine call, executePrivate tests it and, when it is true, calls cleanup and
		/// returns.
		/// </summary>
		private bool returnInSub ;
		/// <summary>
		/// True once S211 has added a value to the companion series for the current employee.
		/// </summary>
		private bool AV52haySerie2 ;
		/// <summary>
		/// Set by the two-value lookups when a second record exists. It decides whether the
		/// companion value is built and appended.
		/// </summary>
		private bool AV51hay2registros ;
		private bool AV61EvFunPublicar ;
		private String AV31EvRObs ;
		private String AV32EvOObs ;
		private String AV33EvPuntFuertes ;
		private String AV34EvPuntDebiles ;
		private String AV35EvRecomendaciones ;
		private String AV36EvFundExc ;
		private String AV40EvPostFund ;
		private String AV49EvJuiGlobal ;
		private String AV59EvIngComentario ;
		private String AV60EvIngComentario2 ;
		/// <summary>
		/// Receives the out argument of the execute call made inside executeUdp.
		/// </summary>
		private SdtSDTAnalisisEvaluacionResultado aP3_SDTAnalisisEvaluacionResultado ;
		private SdtSDTAnalisisEvaluacion AV8SDTAnalisisEvaluacion ;
		private SdtSDTAnalisisEvaluacion_EvaluacionesItem AV17EvaluacionItem ;
		private SdtSDTAnalisisEvaluacion_FuncionariosItem AV14FuncionarioItem ;
		private SdtSDTAnalisisEvaluacion_FuncionariosItem_ObjetivosItem AV28ObjetivoItem ;
		private SdtSDTAnalisisEvaluacion_CompetenciasItem AV13CompetenciaItem ;
		private SdtSDTAnalisisEvaluacionResultado AV9SDTAnalisisEvaluacionResultado ;
		private SdtSDTAnalisisEvaluacionResultado_CategoriasItem AV10CategoriaItem ;
		/// <summary>
		/// The current primary series and its companion. Both are created for each row, named after
		/// the employee or evaluation, and appended by S191 and S201.
		/// </summary>
		private SdtSDTAnalisisEvaluacionResultado_SeriesItem AV11SerieItem ;
		private SdtSDTAnalisisEvaluacionResultado_SeriesItem AV53SerieItem2 ;
		/// <summary>
		/// The value currently being built for the primary series (AV12) and for the companion
		/// series (AV56). A new one is created for each value before S171 or S211 appends it.
		/// </summary>
		private SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem AV12ValorItem ;
		private SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem AV56ValorItem2 ;
	}

}
