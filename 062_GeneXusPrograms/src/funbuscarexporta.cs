/*
 * Builds a spreadsheet export of employee records and redirects the caller to a download link for
 * it. execute, or executeSubmit on a thread-pool thread, copies the nine section flags, the three
 * code filters, the start date and the annotation limit into fields. It then runs initialize,
 * which creates the workbook and binds the cursor buffers, and then executePrivate. executePrivate
 * writes the header row through S111, which also records where each section's columns start, and
 * walks the employee cursor one employee at a time, calling one S routine per requested section.
 * When the loop ends it blanks the section title columns, saves the workbook and builds the link.
 * All routines share AV13col as the moving column and AV44row, AV46rowIni and AV45rowAux as row
 * markers, so the data routines must run in the same left-to-right order in which S111 lays out
 * the headers.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs
{
	/// <summary>
	/// A procedure whose whole run state lives in instance fields: the inputs, the workbook, the
	/// cursor buffers and the row and column markers. Because the subroutines talk to each other
	/// only through these fields, executeSubmit creates a separate instance for its background run
	/// instead of reusing the caller's, so the two never share markers or buffers.
	/// </summary>
	public class funbuscarexporta : GXProcedure
	{
		/// <summary>
		/// Entry used when the procedure runs on its own: it creates a fresh context, loads the
		/// data stores and takes the three stores by name before any cursor can be opened. The
		/// theme is set on that new context only.
		/// </summary>
		public funbuscarexporta( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = (IGxDataStore)(context.GetDataStore("TELLAVIO_MASTER"));
			dsMaster = (IGxDataStore)(context.GetDataStore("Master"));
			dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
			// IsMain true tells cleanup that this instance owns its context, so the connections
			// opened during the run are closed when it ends.
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Entry used when another program calls the procedure: it reuses the caller's context, and
		/// with it the caller's data stores and open connections, instead of loading new ones.
		/// </summary>
		public funbuscarexporta( IGxContext context )
		{
			this.context = context;
			// With IsMain false, cleanup leaves the shared connections open so the caller can keep
			// using them after this export returns.
			IsMain = false;
			dsTELLAVIO_MASTER = (IGxDataStore)(context.GetDataStore("TELLAVIO_MASTER"));
			dsMaster = (IGxDataStore)(context.GetDataStore("Master"));
			dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
		}

		/// <summary>
		/// Synchronous entry. The fourteen inputs are copied into fields first, and initialize then
		/// builds the workbook object, the global structure and the cursor buffers without touching
		/// those input fields. The whole export, including the redirect to the download page, runs
		/// on the calling thread before the path is handed back.
		/// </summary>
		public void execute( bool aP0_PideDatosGenerales ,
							 bool aP1_PideDocumentos ,
							 bool aP2_PideFamiliares ,
							 bool aP3_PideEducacion ,
							 bool aP4_PideIdiomas ,
							 bool aP5_PideLegajo ,
							 bool aP6_PideCargo ,
							 bool aP7_PideDatosMedicos ,
							 bool aP8_PideForm3100 ,
							 string aP9_FicCod1 ,
							 string aP10_Ficcod2 ,
							 string aP11_FicCod3 ,
							 DateTime aP12_FechaDesde ,
							 short aP13_UltimasAnotaciones ,
							 out string aP14_nomArchivo )
		{
			this.AV34PideDatosGenerales = aP0_PideDatosGenerales;
			this.AV36PideDocumentos = aP1_PideDocumentos;
			this.AV38PideFamiliares = aP2_PideFamiliares;
			this.AV37PideEducacion = aP3_PideEducacion;
			this.AV40PideIdiomas = aP4_PideIdiomas;
			this.AV41PideLegajo = aP5_PideLegajo;
			this.AV33PideCargo = aP6_PideCargo;
			this.AV35PideDatosMedicos = aP7_PideDatosMedicos;
			this.AV39PideForm3100 = aP8_PideForm3100;
			this.AV52FicCod1 = aP9_FicCod1;
			this.AV53Ficcod2 = aP10_Ficcod2;
			this.AV54FicCod3 = aP11_FicCod3;
			this.AV51FechaDesde = aP12_FechaDesde;
			this.AV55UltimasAnotaciones = aP13_UltimasAnotaciones;
			// Cleared here and again in initialize; executePrivate sets it as soon as gettemp
			// returns the temporary name, before the workbook is opened.
			this.AV32nomArchivo = "" ;
			// initialize must come before executePrivate, because executePrivate reads the
			// workbook, the provider and every buffer that initialize allocates.
			initialize();
			executePrivate();
			// Receives the path ending in '_BusqExp.xlsx'. The path is built before the workbook
			// is opened, so even when Open reports an error and the run stops, the caller still
			// gets the path that was tried.
			aP14_nomArchivo=this.AV32nomArchivo;
		}

		/// <summary>
		/// Same run as execute for callers that want the path as a return value. The out argument
		/// lands in the aP14_nomArchivo field, and the same string is returned from AV32nomArchivo
		/// once execute finishes.
		/// </summary>
		public string executeUdp( bool aP0_PideDatosGenerales ,
								  bool aP1_PideDocumentos ,
								  bool aP2_PideFamiliares ,
								  bool aP3_PideEducacion ,
								  bool aP4_PideIdiomas ,
								  bool aP5_PideLegajo ,
								  bool aP6_PideCargo ,
								  bool aP7_PideDatosMedicos ,
								  bool aP8_PideForm3100 ,
								  string aP9_FicCod1 ,
								  string aP10_Ficcod2 ,
								  string aP11_FicCod3 ,
								  DateTime aP12_FechaDesde ,
								  short aP13_UltimasAnotaciones )
		{
			execute(aP0_PideDatosGenerales, aP1_PideDocumentos, aP2_PideFamiliares, aP3_PideEducacion, aP4_PideIdiomas, aP5_PideLegajo, aP6_PideCargo, aP7_PideDatosMedicos, aP8_PideForm3100, aP9_FicCod1, aP10_Ficcod2, aP11_FicCod3, aP12_FechaDesde, aP13_UltimasAnotaciones, out aP14_nomArchivo);
			return AV32nomArchivo ;
		}

		/// <summary>
		/// Asynchronous entry. A new instance with its own context is loaded with the inputs and
		/// initialized on the calling thread, and only executePrivate is queued on a thread-pool
		/// thread, so the method returns as soon as the work item is queued, not when the workbook
		/// exists.
		/// </summary>
		public void executeSubmit( bool aP0_PideDatosGenerales ,
								   bool aP1_PideDocumentos ,
								   bool aP2_PideFamiliares ,
								   bool aP3_PideEducacion ,
								   bool aP4_PideIdiomas ,
								   bool aP5_PideLegajo ,
								   bool aP6_PideCargo ,
								   bool aP7_PideDatosMedicos ,
								   bool aP8_PideForm3100 ,
								   string aP9_FicCod1 ,
								   string aP10_Ficcod2 ,
								   string aP11_FicCod3 ,
								   DateTime aP12_FechaDesde ,
								   short aP13_UltimasAnotaciones ,
								   out string aP14_nomArchivo )
		{
			funbuscarexporta objfunbuscarexporta;
			// The parameterless constructor gives the worker its own context and IsMain true, so
			// the worker's cleanup closes only the connections the worker opened.
			objfunbuscarexporta = new funbuscarexporta();
			objfunbuscarexporta.AV34PideDatosGenerales = aP0_PideDatosGenerales;
			objfunbuscarexporta.AV36PideDocumentos = aP1_PideDocumentos;
			objfunbuscarexporta.AV38PideFamiliares = aP2_PideFamiliares;
			objfunbuscarexporta.AV37PideEducacion = aP3_PideEducacion;
			objfunbuscarexporta.AV40PideIdiomas = aP4_PideIdiomas;
			objfunbuscarexporta.AV41PideLegajo = aP5_PideLegajo;
			objfunbuscarexporta.AV33PideCargo = aP6_PideCargo;
			objfunbuscarexporta.AV35PideDatosMedicos = aP7_PideDatosMedicos;
			objfunbuscarexporta.AV39PideForm3100 = aP8_PideForm3100;
			objfunbuscarexporta.AV52FicCod1 = aP9_FicCod1;
			objfunbuscarexporta.AV53Ficcod2 = aP10_Ficcod2;
			objfunbuscarexporta.AV54FicCod3 = aP11_FicCod3;
			objfunbuscarexporta.AV51FechaDesde = aP12_FechaDesde;
			objfunbuscarexporta.AV55UltimasAnotaciones = aP13_UltimasAnotaciones;
			// The worker's file name starts empty, exactly as in execute; the worker sets its own
			// path when executePrivate runs.
			objfunbuscarexporta.AV32nomArchivo = "" ;
			// The worker context takes its initial settings from the caller's context before
			// initialize builds the cursor provider on it, which is why this call comes first.
			objfunbuscarexporta.context.SetSubmitInitialConfig(context);
			objfunbuscarexporta.initialize();
			// The callback goes through PropagateCulture and receives the worker instance as its
			// state object; executePrivateCatch casts it back and runs the export there.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objfunbuscarexporta);
			aP14_nomArchivo=this.AV32nomArchivo;
		}

		/// <summary>
		/// Thread-pool entry point for executeSubmit. Any exception from the export is written to
		/// the event log under 'Design' and then rethrown on the worker thread; nothing is reported
		/// back to the thread that submitted the work.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((funbuscarexporta)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		/// <summary>
		/// Drives the whole export. The order matters: the global identifier is fetched, the
		/// workbook is opened and cleared, S111 writes row 1 and records each section's title
		/// column, and only then does the employee loop run, because the data routines rely on
		/// those column numbers and on AV12cantAtrCargo. Every exit, including the failed open and
		/// each early return inside the loop, goes through cleanup.
		/// </summary>
		private void executePrivate( )
		{
			// The identifier inside the global structure is the only parameter of cursor 0, the
			// employee cursor opened below, so it has to be fetched before the loop.
			new GeneXus.Programs.get_sdtglobal(context ).execute(out  AV49SdtGlobal) ;
			// Zero means 'section not requested'. S111 overwrites each of these with the title
			// column of a section it actually writes, and the clearing pass after the employee
			// loop skips every one that is still zero.
			AV20colDocumentos = 0 ;
			AV22colFamiliares = 0 ;
			AV21colEducacion = 0 ;
			AV26colIdiomas = 0 ;
			AV27colLegajo = 0 ;
			AV18colCargo = 0 ;
			AV14colAfiliado = 0 ;
			AV15colAntecMedicos = 0 ;
			AV23colForm3100_1 = 0 ;
			AV24colForm3100_2 = 0 ;
			AV25colForm3100_3 = 0 ;
			GXt_char1 = AV32nomArchivo;
			// gettemp returns a base name in GXt_char1; the suffix added on the next line turns it
			// into the workbook path.
			new GeneXus.Programs.gettemp(context ).execute(out  GXt_char1) ;
			// The same path serves three purposes: the workbook is opened and saved there, it is
			// passed to the download page, and it is returned to the caller.
			AV32nomArchivo = GXt_char1+"_BusqExp.xlsx";
			AV8excelDocument.Open(AV32nomArchivo);
			// A non-zero ErrCode after Open stops the run with a message naming the file; no
			// header or data row is written and Save is never called.
			if ( AV8excelDocument.ErrCode != 0 )
			{
				GX_msglist.addItem("Error al abrir el archivo '"+AV32nomArchivo+"'");
				this.cleanup();
				return;
			}
			// Clear empties whatever the opened workbook holds, so the export starts from a blank
			// sheet. AutoFit is set before any cell is written.
			AV8excelDocument.Clear();
			AV8excelDocument.AutoFit = 1;
			// S111 writes row 1, sets the section title columns and the attribute count, and
			// leaves AV13col at the last header column. The check after it ends the run if the
			// flag is set.
			S111( ) ;
			if ( returnInSub )
			{
				this.cleanup();
				return;
			}
			// Row 1 holds the headers, so the first employee block starts at row 2. From here on
			// AV44row only moves down.
			AV44row = 2;
			/* Using cursor P005V2 */
			pr_default.execute(0, new Object[] {AV49SdtGlobal.gxTpr_Identificador});
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Each fetch fills index 0 of the P005V2 buffers, and these assignments copy the
				// current employee's values into the A fields that the rest of the pass reads.
				A1119LclNacId = P005V2_A1119LclNacId[0];
				n1119LclNacId = P005V2_n1119LclNacId[0];
				A1122PaiNacId = P005V2_A1122PaiNacId[0];
				A1124DptNacId = P005V2_A1124DptNacId[0];
				A1130LclDomId = P005V2_A1130LclDomId[0];
				n1130LclDomId = P005V2_n1130LclDomId[0];
				A1126PaiDomId = P005V2_A1126PaiDomId[0];
				A1128DptDomId = P005V2_A1128DptDomId[0];
				A81FunId = P005V2_A81FunId[0];
				A1237Identifica = P005V2_A1237Identifica[0];
				A85FunNom1 = P005V2_A85FunNom1[0];
				n85FunNom1 = P005V2_n85FunNom1[0];
				A86FunNom2 = P005V2_A86FunNom2[0];
				n86FunNom2 = P005V2_n86FunNom2[0];
				A87FunApe1 = P005V2_A87FunApe1[0];
				n87FunApe1 = P005V2_n87FunApe1[0];
				A88FunApe2 = P005V2_A88FunApe2[0];
				n88FunApe2 = P005V2_n88FunApe2[0];
				A504FunSexo = P005V2_A504FunSexo[0];
				n504FunSexo = P005V2_n504FunSexo[0];
				A505FunNaciona = P005V2_A505FunNaciona[0];
				n505FunNaciona = P005V2_n505FunNaciona[0];
				A509FunEstCivi = P005V2_A509FunEstCivi[0];
				n509FunEstCivi = P005V2_n509FunEstCivi[0];
				A1121FunDomici3 = P005V2_A1121FunDomici3[0];
				n1121FunDomici3 = P005V2_n1121FunDomici3[0];
				A1131LclDomNom = P005V2_A1131LclDomNom[0];
				A1129DptDomNom = P005V2_A1129DptDomNom[0];
				A1127PaiDomNom = P005V2_A1127PaiDomNom[0];
				A534FunCp = P005V2_A534FunCp[0];
				n534FunCp = P005V2_n534FunCp[0];
				A500FunTelef = P005V2_A500FunTelef[0];
				n500FunTelef = P005V2_n500FunTelef[0];
				A535FunEmail = P005V2_A535FunEmail[0];
				n535FunEmail = P005V2_n535FunEmail[0];
				A1120LclNacNom = P005V2_A1120LclNacNom[0];
				A1125DptNacNom = P005V2_A1125DptNacNom[0];
				A1123PaiNacNom = P005V2_A1123PaiNacNom[0];
				A84FunApeNom = P005V2_A84FunApeNom[0];
				A503FunNacim = P005V2_A503FunNacim[0];
				n503FunNacim = P005V2_n503FunNacim[0];
				A1235WBId = P005V2_A1235WBId[0];
				A1119LclNacId = P005V2_A1119LclNacId[0];
				n1119LclNacId = P005V2_n1119LclNacId[0];
				A1130LclDomId = P005V2_A1130LclDomId[0];
				n1130LclDomId = P005V2_n1130LclDomId[0];
				A85FunNom1 = P005V2_A85FunNom1[0];
				n85FunNom1 = P005V2_n85FunNom1[0];
				A86FunNom2 = P005V2_A86FunNom2[0];
				n86FunNom2 = P005V2_n86FunNom2[0];
				A87FunApe1 = P005V2_A87FunApe1[0];
				n87FunApe1 = P005V2_n87FunApe1[0];
				A88FunApe2 = P005V2_A88FunApe2[0];
				n88FunApe2 = P005V2_n88FunApe2[0];
				A504FunSexo = P005V2_A504FunSexo[0];
				n504FunSexo = P005V2_n504FunSexo[0];
				A505FunNaciona = P005V2_A505FunNaciona[0];
				n505FunNaciona = P005V2_n505FunNaciona[0];
				A509FunEstCivi = P005V2_A509FunEstCivi[0];
				n509FunEstCivi = P005V2_n509FunEstCivi[0];
				A1121FunDomici3 = P005V2_A1121FunDomici3[0];
				n1121FunDomici3 = P005V2_n1121FunDomici3[0];
				A534FunCp = P005V2_A534FunCp[0];
				n534FunCp = P005V2_n534FunCp[0];
				A500FunTelef = P005V2_A500FunTelef[0];
				n500FunTelef = P005V2_n500FunTelef[0];
				A535FunEmail = P005V2_A535FunEmail[0];
				n535FunEmail = P005V2_n535FunEmail[0];
				A84FunApeNom = P005V2_A84FunApeNom[0];
				A503FunNacim = P005V2_A503FunNacim[0];
				n503FunNacim = P005V2_n503FunNacim[0];
				A1122PaiNacId = P005V2_A1122PaiNacId[0];
				A1124DptNacId = P005V2_A1124DptNacId[0];
				A1120LclNacNom = P005V2_A1120LclNacNom[0];
				A1123PaiNacNom = P005V2_A1123PaiNacNom[0];
				A1125DptNacNom = P005V2_A1125DptNacNom[0];
				A1126PaiDomId = P005V2_A1126PaiDomId[0];
				A1128DptDomId = P005V2_A1128DptDomId[0];
				A1131LclDomNom = P005V2_A1131LclDomNom[0];
				A1127PaiDomNom = P005V2_A1127PaiDomNom[0];
				A1129DptDomNom = P005V2_A1129DptDomNom[0];
				// calcedad receives the birth date's day, month and year and returns, through the
				// short GXt_int2, the value written under 'Edad'.
				GXt_int2 = A1170FunEdad;
				new GeneXus.Programs.calcedad(context ).execute(  (short)(DateTimeUtil.Day( A503FunNacim)),  (short)(DateTimeUtil.Month( A503FunNacim)),  (short)(DateTimeUtil.Year( A503FunNacim)), out  GXt_int2) ;
				A1170FunEdad = GXt_int2;
				// Per-employee reset: the column restarts at 1, the block starts at the current
				// row, and hayDatos stays false unless the general data or some section writes
				// something for this employee.
				AV13col = 1 ;
				AV46rowIni = AV44row;
				AV48hayDatos = false;
				// With general data requested, the cells must line up with the titles S111 wrote
				// for this section: the 19 fixed fields in columns 3 to 21, then one column per
				// extra attribute.
				if ( AV34PideDatosGenerales )
				{
					AV48hayDatos = true;
					// Jumping from 1 to 3 leaves column 2 free. It sits under the 'Datos
					// generales' title, and after all sections run it is filled with the full name
					// on every row of the block.
					AV13col = (short)(AV13col+2);
					AV8excelDocument.get_Cells(AV44row, AV13col, 1, 1).Text = StringUtil.Trim( A85FunNom1);
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV44row, AV13col, 1, 1).Text = StringUtil.Trim( A86FunNom2);
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV44row, AV13col, 1, 1).Text = StringUtil.Trim( A87FunApe1);
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV44row, AV13col, 1, 1).Text = StringUtil.Trim( A88FunApe2);
					AV13col = (short)(AV13col+1);
					// Sex is written as stored, with no translation, unlike the two coded fields
					// that follow.
					AV8excelDocument.get_Cells(AV44row, AV13col, 1, 1).Text = A504FunSexo;
					AV13col = (short)(AV13col+1);
					// Nationality codes are translated to words, for example 'E' writes
					// 'extranjero'. Any other letter leaves the cell untouched, but the column
					// still advances, so the later fields keep their places under their titles.
					if ( StringUtil.StrCmp(A505FunNaciona, "U") == 0 )
					{
						AV8excelDocument.get_Cells(AV44row, AV13col, 1, 1).Text = "uruguayo";
					}
					else if ( StringUtil.StrCmp(A505FunNaciona, "E") == 0 )
					{
						AV8excelDocument.get_Cells(AV44row, AV13col, 1, 1).Text = "extranjero";
					}
					else if ( StringUtil.StrCmp(A505FunNaciona, "L") == 0 )
					{
						AV8excelDocument.get_Cells(AV44row, AV13col, 1, 1).Text = "legalizado";
					}
					AV13col = (short)(AV13col+1);
					// Six civil status letters map to words; for example 'B' writes 'concubino/a'
					// and 'R' writes 'separado/a'. Any other letter leaves the cell empty and the
					// column still moves on.
					if ( StringUtil.StrCmp(A509FunEstCivi, "S") == 0 )
					{
						AV8excelDocument.get_Cells(AV44row, AV13col, 1, 1).Text = "soltero/a";
					}
					else if ( StringUtil.StrCmp(A509FunEstCivi, "C") == 0 )
					{
						AV8excelDocument.get_Cells(AV44row, AV13col, 1, 1).Text = "casado/a";
					}
					else if ( StringUtil.StrCmp(A509FunEstCivi, "R") == 0 )
					{
						AV8excelDocument.get_Cells(AV44row, AV13col, 1, 1).Text = "separado/a";
					}
					else if ( StringUtil.StrCmp(A509FunEstCivi, "V") == 0 )
					{
						AV8excelDocument.get_Cells(AV44row, AV13col, 1, 1).Text = "viudo/a";
					}
					else if ( StringUtil.StrCmp(A509FunEstCivi, "D") == 0 )
					{
						AV8excelDocument.get_Cells(AV44row, AV13col, 1, 1).Text = "divorciado/a";
					}
					else if ( StringUtil.StrCmp(A509FunEstCivi, "B") == 0 )
					{
						AV8excelDocument.get_Cells(AV44row, AV13col, 1, 1).Text = "concubino/a";
					}
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV44row, AV13col, 1, 1).Text = StringUtil.Trim( A1121FunDomici3);
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV44row, AV13col, 1, 1).Text = StringUtil.Trim( A1131LclDomNom);
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV44row, AV13col, 1, 1).Text = StringUtil.Trim( A1129DptDomNom);
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV44row, AV13col, 1, 1).Text = StringUtil.Trim( A1127PaiDomNom);
					AV13col = (short)(AV13col+1);
					// The postal code goes in as a number rather than as text, as does the age
					// further on.
					AV8excelDocument.get_Cells(AV44row, AV13col, 1, 1).Number = A534FunCp;
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV44row, AV13col, 1, 1).Text = A500FunTelef;
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV44row, AV13col, 1, 1).Text = StringUtil.Trim( A535FunEmail);
					AV13col = (short)(AV13col+1);
					// The birth date's time part is dropped, and the value is written as a date
					// cell after the date format is applied.
					GXt_dtime3 = DateTimeUtil.ResetTime( A503FunNacim ) ;
					AV8excelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
					AV8excelDocument.get_Cells(AV44row, AV13col, 1, 1).Date = GXt_dtime3;
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV44row, AV13col, 1, 1).Number = A1170FunEdad;
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV44row, AV13col, 1, 1).Text = StringUtil.Trim( A1120LclNacNom);
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV44row, AV13col, 1, 1).Text = StringUtil.Trim( A1125DptNacNom);
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV44row, AV13col, 1, 1).Text = StringUtil.Trim( A1123PaiNacNom);
					/* Using cursor P005V3 */
					pr_default.execute(1);
					while ( (pr_default.getStatus(1) != 101) )
					{
						A1136FunAId = P005V3_A1136FunAId[0];
						A1140FunATabla = P005V3_A1140FunATabla[0];
						n1140FunATabla = P005V3_n1140FunATabla[0];
						// Reset for each attribute; it becomes 1 as soon as cursor 2 returns a
						// value, and decides whether a blank column has to be added.
						AV63GXLvl103 = 0;
						/* Using cursor P005V4 */
						pr_default.execute(2, new Object[] {A81FunId, A1136FunAId});
						while ( (pr_default.getStatus(2) != 101) )
						{
							A1146FunAValor = P005V4_A1146FunAValor[0];
							n1146FunAValor = P005V4_n1146FunAValor[0];
							A82FunAL = P005V4_A82FunAL[0];
							AV63GXLvl103 = 1;
							// Each value fetched for the attribute takes the next column.
							AV13col = (short)(AV13col+1);
							AV8excelDocument.get_Cells(AV44row, AV13col, 1, 1).Text = StringUtil.Trim( A1146FunAValor);
							pr_default.readNext(2);
						}
						pr_default.close(2);
						// An attribute with no value still takes one blank column, so the next
						// attribute's value does not slide left under the wrong title.
						if ( AV63GXLvl103 == 0 )
						{
							AV13col = (short)(AV13col+1);
							AV8excelDocument.get_Cells(AV44row, AV13col, 1, 1).Text = "";
						}
						pr_default.readNext(1);
					}
					pr_default.close(1);
				}
				else
				{
					// Without general data, only the combined name goes in column 2, under the
					// 'Funcionario' title. Column 1 gets the id later, and only if some section
					// writes data.
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV44row, AV13col, 1, 1).Text = StringUtil.Trim( A84FunApeNom);
				}
				// The subroutine cursors copy their own rows' employee id into A81FunId, so the
				// current employee's id is saved here and passed as their parameter.
				AV10FunId = A81FunId;
				if ( AV36PideDocumentos )
				{
					// Each section starts after the last column used so far. The routine skips its
					// title column and writes its fields from AV16colAux+2; for example, with
					// AV13col at 21 the documents title is column 22 and the documents go in
					// columns 23 to 27.
					AV16colAux = AV13col;
					S131( ) ;
					if ( returnInSub )
					{
						// An early exit must close cursor 0 itself, because the close after the
						// loop is skipped on this path.
						pr_default.close(0);
						this.cleanup();
						return;
					}
				}
				if ( AV38PideFamiliares )
				{
					AV16colAux = AV13col;
					S151( ) ;
					if ( returnInSub )
					{
						pr_default.close(0);
						this.cleanup();
						return;
					}
				}
				if ( AV37PideEducacion )
				{
					AV16colAux = AV13col;
					S161( ) ;
					if ( returnInSub )
					{
						pr_default.close(0);
						this.cleanup();
						return;
					}
				}
				if ( AV40PideIdiomas )
				{
					AV16colAux = AV13col;
					S171( ) ;
					if ( returnInSub )
					{
						pr_default.close(0);
						this.cleanup();
						return;
					}
				}
				if ( AV41PideLegajo )
				{
					AV16colAux = AV13col;
					S181( ) ;
					if ( returnInSub )
					{
						pr_default.close(0);
						this.cleanup();
						return;
					}
				}
				if ( AV33PideCargo )
				{
					AV16colAux = AV13col;
					S191( ) ;
					if ( returnInSub )
					{
						pr_default.close(0);
						this.cleanup();
						return;
					}
				}
				if ( AV39PideForm3100 )
				{
					AV16colAux = AV13col;
					// pcargafecpres is handed the employee id, the date array and AV31j by
					// reference before S201. S201 then keeps only the tax form records whose
					// presentation date equals element 0 of that array.
					new GeneXus.Programs.pcargafecpres(context ).execute( ref  AV10FunId, ref  AV11ArrFecPres, ref  AV31j) ;
					S201( ) ;
					if ( returnInSub )
					{
						pr_default.close(0);
						this.cleanup();
						return;
					}
				}
				// The three medical routines run in the order of their header groups: insurance in
				// S211, notice and blood data in S221, and medical history in S231. Each starts
				// where the previous one left AV13col.
				if ( AV35PideDatosMedicos )
				{
					AV16colAux = AV13col;
					S211( ) ;
					if ( returnInSub )
					{
						pr_default.close(0);
						this.cleanup();
						return;
					}
					AV16colAux = AV13col;
					S221( ) ;
					if ( returnInSub )
					{
						pr_default.close(0);
						this.cleanup();
						return;
					}
					AV16colAux = AV13col;
					S231( ) ;
					if ( returnInSub )
					{
						pr_default.close(0);
						this.cleanup();
						return;
					}
				}
				// Only an employee for whom something was written gets a finished block. Otherwise
				// AV44row does not move, and the next employee writes over the same row, including
				// the name already placed in column 2.
				if ( AV48hayDatos )
				{
					AV50rowAux1 = AV46rowIni;
					// Every row of the block repeats the id in column 1 and the trimmed full name
					// in column 2. For a block from row 2 to row 4, the loop fills six cells.
					while ( AV50rowAux1 <= AV44row )
					{
						AV8excelDocument.get_Cells(AV50rowAux1, 1, 1, 1).Number = A81FunId;
						AV8excelDocument.get_Cells(AV50rowAux1, 2, 1, 1).Text = StringUtil.Trim( A84FunApeNom);
						AV50rowAux1 = (int)(AV50rowAux1+1);
					}
					// The row after the block becomes a separator. S251 blanks the column after
					// the last one written, across rows 2 to that separator row, and the second
					// increment puts the next employee below it. For a block of rows 2 to 4, the
					// separator is row 5 and the next employee starts at row 6.
					AV44row = (int)(AV44row+1);
					S251( ) ;
					if ( returnInSub )
					{
						pr_default.close(0);
						this.cleanup();
						return;
					}
					AV44row = (int)(AV44row+1);
				}
				pr_default.readNext(0);
			}
			// Closes the employee cursor after a complete walk; the early returns inside the loop
			// close it themselves before cleanup.
			pr_default.close(0);
			// After all employees, each requested section's title column is blanked from row 2 to
			// AV44row through S241, which reads the column from AV13col. That is why AV13col is
			// loaded before each call.
			if ( AV20colDocumentos != 0 )
			{
				AV13col = AV20colDocumentos;
				S241( ) ;
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			if ( AV22colFamiliares != 0 )
			{
				AV13col = AV22colFamiliares;
				S241( ) ;
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			if ( AV21colEducacion != 0 )
			{
				AV13col = AV21colEducacion;
				S241( ) ;
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			if ( AV26colIdiomas != 0 )
			{
				AV13col = AV26colIdiomas;
				S241( ) ;
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			if ( AV27colLegajo != 0 )
			{
				AV13col = AV27colLegajo;
				S241( ) ;
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			if ( AV18colCargo != 0 )
			{
				AV13col = AV18colCargo;
				S241( ) ;
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			// The tax form section has three title columns, one per sub-table, so all three are
			// blanked together when the first is set.
			if ( AV23colForm3100_1 != 0 )
			{
				AV13col = AV23colForm3100_1;
				S241( ) ;
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
				AV13col = AV24colForm3100_2;
				S241( ) ;
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
				AV13col = AV25colForm3100_3;
				S241( ) ;
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			// The medical section blanks two title columns: 'Afiliado a' and 'Antecedentes
			// médicos'. The notice group between them has no title column of its own.
			if ( AV14colAfiliado != 0 )
			{
				AV13col = AV14colAfiliado;
				S241( ) ;
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
				AV13col = AV15colAntecMedicos;
				S241( ) ;
				if ( returnInSub )
				{
					this.cleanup();
					return;
				}
			}
			// The sheet is renamed, then the workbook is saved at the temporary path and closed,
			// and only after that is the link to it built.
			AV8excelDocument.RenameSheet("Hoja1");
			AV8excelDocument.Save();
			AV8excelDocument.Close();
			// A session cookie is created when none exists, because the key that encrypts the
			// download link is decrypted from that cookie on the next line.
			if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// The link arguments are the file name the user will see, an empty value and the
			// temporary path, each right-trimmed and URL-encoded and joined by commas. A checksum
			// of that text is appended before encrypting.
			GXEncryptionTmp = "adownload.aspx"+GXUtil.UrlEncode(StringUtil.RTrim("Busqueda_Exportacion.xlsx"))+","+GXUtil.UrlEncode(StringUtil.RTrim(""))+","+GXUtil.UrlEncode(StringUtil.RTrim(AV32nomArchivo));
			// CallWebObject sends the caller to the download page, with the encrypted arguments as
			// its query string.
			CallWebObject(formatLink("adownload.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp,6), GXKey));
			context.wjLocDisableFrm = 2;
			// The normal end of the run goes through the same cleanup as the early exits.
			cleanup();
		}

		/// <summary>
		/// Writes row 1. Each section first calls S121 to switch colour, writes its coloured title
		/// cell, stores that column in its col field and then writes its field titles, so AV13col
		/// ends at the last header column. The width written for each section here must equal the
		/// width its data routine skips when an employee has no records, or the later sections
		/// drift from their titles.
		/// </summary>
		protected void S111( )
		{
			/* 'LLENARTITULOS' Routine */
			returnInSub = false;
			// Starting from 0, the first increment puts 'Número', the title over the employee ids,
			// in column 1, and S121 gives it the first colour.
			AV13col = 0;
			S121( ) ;
			if (returnInSub) return;
			AV13col = (short)(AV13col+1);
			AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Número";
			AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
			// Title in column 2, then 19 field titles in columns 3 to 21, the same positions the
			// employee loop writes, followed by one title per extra attribute.
			if ( AV34PideDatosGenerales )
			{
				S121( ) ;
				if (returnInSub) return;
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Datos generales";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Primer nombre";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Segundo nombre";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Primer apellido";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Segundo apellido";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Sexo";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Nacionalidad";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Estado civil";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Domicilio";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Localidad domicilio";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Dpto domicilio";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "País domicilio";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "CP";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Teléfono";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Correo-e";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Nacimiento";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Edad";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Localidad nacimiento";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Dpto nacimiento";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "País nacimiento";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				/* Using cursor P005V5 */
				pr_default.execute(3);
				while ( (pr_default.getStatus(3) != 101) )
				{
					A1140FunATabla = P005V5_A1140FunATabla[0];
					n1140FunATabla = P005V5_n1140FunATabla[0];
					A1135FunADescri = P005V5_A1135FunADescri[0];
					n1135FunADescri = P005V5_n1135FunADescri[0];
					A1136FunAId = P005V5_A1136FunAId[0];
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = A1135FunADescri;
					AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
					pr_default.readNext(3);
				}
				pr_default.close(3);
			}
			else
			{
				// Without general data the name column is titled 'Funcionario' and nothing else is
				// added to this block.
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Funcionario";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
			}
			// Six columns: the title plus five fields. That is exactly the width S131 skips when
			// an employee has no documents.
			if ( AV36PideDocumentos )
			{
				S121( ) ;
				if (returnInSub) return;
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Documentos";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				// The title column itself is recorded, not the first field column; the data
				// routine writes from one column further right.
				AV20colDocumentos = AV13col;
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Tipo";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "País";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Nº";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Categoría";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Vencimiento";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
			}
			// Eight columns, the title plus seven fields, matching the skip in S151 when there are
			// no relatives.
			if ( AV38PideFamiliares )
			{
				S121( ) ;
				if (returnInSub) return;
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Familiares";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV22colFamiliares = AV13col;
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Nombre";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Vínculo familiar";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Fecha nacimiento";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Edad";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Empresa donde trabaja";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Cargo";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Notas";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
			}
			// Thirteen columns, the title plus twelve fields, matching the skip in S161.
			if ( AV37PideEducacion )
			{
				S121( ) ;
				if (returnInSub) return;
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Educación";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV21colEducacion = AV13col;
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Nivel";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "País";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Estado";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Área de conocimiento";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Institución";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Carrera/curso";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Año de inicio";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Año de finalización";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Últ. año/sem. aprob.";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Cant. materias aprob.";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Carga horaria total";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Observaciones";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
			}
			// Nine columns, the title plus eight fields, matching the skip in S171.
			if ( AV40PideIdiomas )
			{
				S121( ) ;
				if (returnInSub) return;
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Idiomas";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV26colIdiomas = AV13col;
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Idioma";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Lee";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Habla";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Escribe";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Institución";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Años de estudio";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Examen";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Observaciones";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
			}
			// Five columns, the title plus four fields, matching the skip in S181.
			if ( AV41PideLegajo )
			{
				S121( ) ;
				if (returnInSub) return;
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Legajo";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV27colLegajo = AV13col;
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Fecha";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Código";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Valor";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Anotación";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
			}
			// Fifteen fixed columns plus one per extra attribute. S191 skips 15 plus
			// AV12cantAtrCargo when the employee has no position row, and lays out its job records
			// in the same positions.
			if ( AV33PideCargo )
			{
				S121( ) ;
				if (returnInSub) return;
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Cargo";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV18colCargo = AV13col;
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Activo";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Horario trab.";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Local";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Lugar de cobro";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Turno";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "A.L.";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Cargo";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				// This header cell is left empty and uncoloured; its column receives the combined
				// 'Adm/Obr' and 'Men/Jor' text that S191 builds.
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "";
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Lugar de trab.";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Calendario feriados";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Fecha ingreso";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Fecha vto contrato";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Fecha baja";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Causal baja";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				// Counts the attribute titles added below, so S191 can skip the same number of
				// columns for an employee without position data.
				AV12cantAtrCargo = 0;
				/* Using cursor P005V6 */
				pr_default.execute(4);
				while ( (pr_default.getStatus(4) != 101) )
				{
					A1140FunATabla = P005V6_A1140FunATabla[0];
					n1140FunATabla = P005V6_n1140FunATabla[0];
					A1135FunADescri = P005V6_A1135FunADescri[0];
					n1135FunADescri = P005V6_n1135FunADescri[0];
					A1136FunAId = P005V6_A1136FunAId[0];
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = A1135FunADescri;
					AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
					AV12cantAtrCargo = (short)(AV12cantAtrCargo+1);
					pr_default.readNext(4);
				}
				pr_default.close(4);
			}
			// Three sub-tables of 12, 8 and 7 columns, each with its own title column stored in
			// one of the three colForm3100 fields, matching the three parts of S201.
			if ( AV39PideForm3100 )
			{
				S121( ) ;
				if (returnInSub) return;
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Formulario 3100 - Atención médica de personas a cargo";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV23colForm3100_1 = AV13col;
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "CP";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "TD";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Documento";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Apellido y nombre";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Rel";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Sis";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "%";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Causa";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV15colAntecMedicos = AV13col;
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Mes desde";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Monto";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "CB";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Formulario 3100 - Otras deducciones";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV24colForm3100_2 = AV13col;
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Cód.";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Descripción";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Cat.";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Monto";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Mes desde";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Mes hasta";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "CB";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Formulario 3100 - Cónyuge/concubino";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV25colForm3100_3 = AV13col;
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "CP";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "TD";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Documento";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Apellido y nombre";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Mes desde";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "CB";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
			}
			// Eleven columns in three groups: five under 'Afiliado a', three with no title column,
			// and three under 'Antecedentes médicos'. S211, S221 and S231 skip 5, 3 and 3.
			if ( AV35PideDatosMedicos )
			{
				S121( ) ;
				if (returnInSub) return;
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Afiliado a";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV14colAfiliado = AV13col;
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Prest. servicios de salud";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Teléfonos";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Nro afiliado";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Notas afiliado";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "En caso de accidente avisar a";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Grupo sanguíneo";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Notas médicas";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Antecedentes médicos";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV15colAntecMedicos = AV13col;
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Fecha";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Text = "Descripción";
				AV8excelDocument.get_Cells(1, AV13col, 1, 1).Color = (int)(AV28color);
			}
			// Every header cell from column 1 to the last one written is made bold; AV13col is the
			// upper bound, so this has to stay after the last section.
			AV30i = 1;
			while ( AV30i <= AV13col )
			{
				AV8excelDocument.get_Cells(1, (int)(AV30i), 1, 1).Bold = 1;
				AV30i = (short)(AV30i+1);
			}
		}

		/// <summary>
		/// Writes the employee's documents from row AV46rowIni downwards, one row per document, in
		/// columns AV16colAux+2 to +6. S147 keeps the first document on the block's first row and
		/// moves each later one down. On return, AV13col is at the section's last column and
		/// AV44row covers the lowest row used.
		/// </summary>
		protected void S131( )
		{
			/* 'BUSCARDOCUMENTOS' Routine */
			returnInSub = false;
			// Every section restarts at the block's first row, so sections sit side by side. The
			// row pointer and the first-row flag must be reset together.
			AV45rowAux = AV46rowIni;
			AV42primero = true;
			// Becomes 1 on the first document; if it is still 0 after the loop, the section's
			// width has to be skipped by hand.
			AV66GXLvl664 = 0;
			/* Using cursor P005V7 */
			pr_default.execute(5, new Object[] {AV10FunId});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A1153TDocId = P005V7_A1153TDocId[0];
				A1157PaiDocId = P005V7_A1157PaiDocId[0];
				n1157PaiDocId = P005V7_n1157PaiDocId[0];
				A81FunId = P005V7_A81FunId[0];
				A1154TDocDes = P005V7_A1154TDocDes[0];
				A1158PaiDocNom = P005V7_A1158PaiDocNom[0];
				A1148DocNro = P005V7_A1148DocNro[0];
				A1149DocCat = P005V7_A1149DocCat[0];
				n1149DocCat = P005V7_n1149DocCat[0];
				A1150DocVto = P005V7_A1150DocVto[0];
				n1150DocVto = P005V7_n1150DocVto[0];
				A1147DocId = P005V7_A1147DocId[0];
				A1154TDocDes = P005V7_A1154TDocDes[0];
				A1158PaiDocNom = P005V7_A1158PaiDocNom[0];
				AV66GXLvl664 = 1;
				AV48hayDatos = true;
				// Moves to the next row for every document but the first; the check that follows
				// ends the routine if the flag is set.
				S147( ) ;
				if ( returnInSub )
				{
					pr_default.close(5);
					returnInSub = true;
					return;
				}
				// Column positions restart from the section start for every record, so each
				// document's fields land in the same five columns on its own row.
				AV13col = (short)(AV16colAux+2);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A1154TDocDes);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A1158PaiDocNom);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = A1148DocNro;
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A1149DocCat);
				AV13col = (short)(AV13col+1);
				// A due date that formats as '01/01/00' with a two-digit year is written as an
				// empty text cell. Any other due date is written as a date cell with its time
				// dropped.
				if ( StringUtil.StrCmp(context.localUtil.DToC( A1150DocVto, 2, "/"), "01/01/00") == 0 )
				{
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = "";
				}
				else
				{
					GXt_dtime3 = DateTimeUtil.ResetTime( A1150DocVto ) ;
					AV8excelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Date = GXt_dtime3;
				}
				pr_default.readNext(5);
			}
			pr_default.close(5);
			// With no documents, AV13col still holds AV16colAux, and adding 6 moves past the title
			// and the five field columns, keeping the next section under its headers.
			if ( AV66GXLvl664 == 0 )
			{
				AV13col = (short)(AV13col+6);
			}
			// AV44row only grows, so the block's last row is the lowest row of its tallest
			// section; for example, two documents starting at row 2 end at row 3.
			if ( AV45rowAux > AV44row )
			{
				AV44row = AV45rowAux;
			}
		}

		/// <summary>
		/// Writes relatives, one per row, in columns AV16colAux+2 to +8, with the same row stepping
		/// and the same end-of-section rules as S131.
		/// </summary>
		protected void S151( )
		{
			/* 'BUSCARFAMILIARES' Routine */
			returnInSub = false;
			AV45rowAux = AV46rowIni;
			AV42primero = true;
			AV67GXLvl696 = 0;
			/* Using cursor P005V8 */
			pr_default.execute(6, new Object[] {AV10FunId});
			while ( (pr_default.getStatus(6) != 101) )
			{
				A1168FamPrtId = P005V8_A1168FamPrtId[0];
				n1168FamPrtId = P005V8_n1168FamPrtId[0];
				A81FunId = P005V8_A81FunId[0];
				A1162FamNom = P005V8_A1162FamNom[0];
				A1169FamPrtDes = P005V8_A1169FamPrtDes[0];
				A1450FamEmpresa = P005V8_A1450FamEmpresa[0];
				n1450FamEmpresa = P005V8_n1450FamEmpresa[0];
				A1451FamCargo = P005V8_A1451FamCargo[0];
				n1451FamCargo = P005V8_n1451FamCargo[0];
				A1167FamNotas = P005V8_A1167FamNotas[0];
				n1167FamNotas = P005V8_n1167FamNotas[0];
				A1165FamNacAnio = P005V8_A1165FamNacAnio[0];
				n1165FamNacAnio = P005V8_n1165FamNacAnio[0];
				A1164FamNacMes = P005V8_A1164FamNacMes[0];
				n1164FamNacMes = P005V8_n1164FamNacMes[0];
				A1163FamNacDia = P005V8_A1163FamNacDia[0];
				n1163FamNacDia = P005V8_n1163FamNacDia[0];
				A1161FamId = P005V8_A1161FamId[0];
				A1169FamPrtDes = P005V8_A1169FamPrtDes[0];
				GXt_int2 = A1166FamEdad;
				// Age is computed from the stored day, month and year parts; the same parts are
				// combined below into the date cell.
				new GeneXus.Programs.calcedad(context ).execute(  A1163FamNacDia,  A1164FamNacMes,  A1165FamNacAnio, out  GXt_int2) ;
				A1166FamEdad = GXt_int2;
				AV67GXLvl696 = 1;
				AV48hayDatos = true;
				S147( ) ;
				if ( returnInSub )
				{
					pr_default.close(6);
					returnInSub = true;
					return;
				}
				AV13col = (short)(AV16colAux+2);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A1162FamNom);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A1169FamPrtDes);
				AV13col = (short)(AV13col+1);
				// YMDToD assembles the date from the three separate parts, and the result is
				// written as a date cell with its time dropped.
				AV29date = context.localUtil.YMDToD( A1165FamNacAnio, A1164FamNacMes, A1163FamNacDia);
				GXt_dtime3 = DateTimeUtil.ResetTime( AV29date ) ;
				AV8excelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Date = GXt_dtime3;
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Number = A1166FamEdad;
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A1450FamEmpresa);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A1451FamCargo);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A1167FamNotas);
				pr_default.readNext(6);
			}
			pr_default.close(6);
			// With no relatives, the title and seven field columns are skipped.
			if ( AV67GXLvl696 == 0 )
			{
				AV13col = (short)(AV13col+8);
			}
			if ( AV45rowAux > AV44row )
			{
				AV44row = AV45rowAux;
			}
		}

		/// <summary>
		/// Writes education records, one per row, twelve fields from AV16colAux+2, following the
		/// same row and column rules as S131.
		/// </summary>
		protected void S161( )
		{
			/* 'BUSCAREDUCACION' Routine */
			returnInSub = false;
			AV45rowAux = AV46rowIni;
			AV42primero = true;
			AV68GXLvl731 = 0;
			/* Using cursor P005V9 */
			pr_default.execute(7, new Object[] {AV10FunId});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A1180NiId = P005V9_A1180NiId[0];
				A1196ArId = P005V9_A1196ArId[0];
				n1196ArId = P005V9_n1196ArId[0];
				A1448PaiIdEdu = P005V9_A1448PaiIdEdu[0];
				n1448PaiIdEdu = P005V9_n1448PaiIdEdu[0];
				A81FunId = P005V9_A81FunId[0];
				A1181NiDesc = P005V9_A1181NiDesc[0];
				A1449PaiNomEdu = P005V9_A1449PaiNomEdu[0];
				A1187EdCompl = P005V9_A1187EdCompl[0];
				A1197ArDesc = P005V9_A1197ArDesc[0];
				A1183EduInsDesc = P005V9_A1183EduInsDesc[0];
				A1184EduCarrDes = P005V9_A1184EduCarrDes[0];
				n1184EduCarrDes = P005V9_n1184EduCarrDes[0];
				A1185EdInicio = P005V9_A1185EdInicio[0];
				n1185EdInicio = P005V9_n1185EdInicio[0];
				A1186EdFinaliza = P005V9_A1186EdFinaliza[0];
				n1186EdFinaliza = P005V9_n1186EdFinaliza[0];
				A1200EdUltAprTi = P005V9_A1200EdUltAprTi[0];
				A1188EdUltAprob = P005V9_A1188EdUltAprob[0];
				n1188EdUltAprob = P005V9_n1188EdUltAprob[0];
				A1199EdCntMatAp = P005V9_A1199EdCntMatAp[0];
				n1199EdCntMatAp = P005V9_n1199EdCntMatAp[0];
				A1189EdCargaHor = P005V9_A1189EdCargaHor[0];
				n1189EdCargaHor = P005V9_n1189EdCargaHor[0];
				A1191EdObservac = P005V9_A1191EdObservac[0];
				n1191EdObservac = P005V9_n1191EdObservac[0];
				A1182EdId = P005V9_A1182EdId[0];
				A1181NiDesc = P005V9_A1181NiDesc[0];
				A1197ArDesc = P005V9_A1197ArDesc[0];
				A1449PaiNomEdu = P005V9_A1449PaiNomEdu[0];
				AV68GXLvl731 = 1;
				AV48hayDatos = true;
				S147( ) ;
				if ( returnInSub )
				{
					pr_default.close(7);
					returnInSub = true;
					return;
				}
				AV13col = (short)(AV16colAux+2);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A1181NiDesc);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A1449PaiNomEdu);
				AV13col = (short)(AV13col+1);
				// 'C', 'I' and 'E' become 'completo', 'incompleto' and 'cursando'. Any other
				// letter leaves the cell empty and the column still advances.
				if ( StringUtil.StrCmp(A1187EdCompl, "C") == 0 )
				{
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = "completo";
				}
				else if ( StringUtil.StrCmp(A1187EdCompl, "I") == 0 )
				{
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = "incompleto";
				}
				else if ( StringUtil.StrCmp(A1187EdCompl, "E") == 0 )
				{
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = "cursando";
				}
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A1197ArDesc);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A1183EduInsDesc);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A1184EduCarrDes);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Number = A1185EdInicio;
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Number = A1186EdFinaliza;
				AV13col = (short)(AV13col+1);
				// The last approved period is the number, formatted in two digits and trimmed,
				// plus a unit chosen by the type letter. For example, 3 with 'S' writes '3
				// semestre(s)' and with 'A' writes '3 año(s)'; any other letter writes nothing.
				if ( StringUtil.StrCmp(A1200EdUltAprTi, "A") == 0 )
				{
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( StringUtil.Str( A1188EdUltAprob, 2, 0))+" año(s)";
				}
				else if ( StringUtil.StrCmp(A1200EdUltAprTi, "S") == 0 )
				{
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( StringUtil.Str( A1188EdUltAprob, 2, 0))+" semestre(s)";
				}
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Number = A1199EdCntMatAp;
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Number = A1189EdCargaHor;
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A1191EdObservac);
				pr_default.readNext(7);
			}
			pr_default.close(7);
			if ( AV68GXLvl731 == 0 )
			{
				// With no education rows, 13 columns are skipped: the title plus twelve fields.
				AV13col = (short)(AV13col+13);
			}
			if ( AV45rowAux > AV44row )
			{
				AV44row = AV45rowAux;
			}
		}

		/// <summary>
		/// Writes language records, one per row, eight fields from AV16colAux+2, using the same row
		/// stepping as the other sections.
		/// </summary>
		protected void S171( )
		{
			/* 'BUSCARIDIOMAS' Routine */
			returnInSub = false;
			AV45rowAux = AV46rowIni;
			AV42primero = true;
			AV69GXLvl784 = 0;
			/* Using cursor P005V10 */
			pr_default.execute(8, new Object[] {AV10FunId});
			while ( (pr_default.getStatus(8) != 101) )
			{
				A1207IDIEId = P005V10_A1207IDIEId[0];
				n1207IDIEId = P005V10_n1207IDIEId[0];
				A1210EdIdiLee = P005V10_A1210EdIdiLee[0];
				A1211EdIdiHabla = P005V10_A1211EdIdiHabla[0];
				A1212EdIdiEscri = P005V10_A1212EdIdiEscri[0];
				A1219EduIDIId = P005V10_A1219EduIDIId[0];
				A81FunId = P005V10_A81FunId[0];
				A1220EduIDIDesc = P005V10_A1220EduIDIDesc[0];
				A1215EdIdiLDesc = P005V10_A1215EdIdiLDesc[0];
				A1216EdIdiHDesc = P005V10_A1216EdIdiHDesc[0];
				A1217EdIdiEDesc = P005V10_A1217EdIdiEDesc[0];
				A1218IdiInsDesc = P005V10_A1218IdiInsDesc[0];
				A1213EdIdiAnios = P005V10_A1213EdIdiAnios[0];
				n1213EdIdiAnios = P005V10_n1213EdIdiAnios[0];
				A1208IDIEDesc = P005V10_A1208IDIEDesc[0];
				A1214EdIdiObs = P005V10_A1214EdIdiObs[0];
				n1214EdIdiObs = P005V10_n1214EdIdiObs[0];
				A1209EdIdiId = P005V10_A1209EdIdiId[0];
				A1208IDIEDesc = P005V10_A1208IDIEDesc[0];
				A1215EdIdiLDesc = P005V10_A1215EdIdiLDesc[0];
				A1216EdIdiHDesc = P005V10_A1216EdIdiHDesc[0];
				A1217EdIdiEDesc = P005V10_A1217EdIdiEDesc[0];
				A1220EduIDIDesc = P005V10_A1220EduIDIDesc[0];
				AV69GXLvl784 = 1;
				AV48hayDatos = true;
				S147( ) ;
				if ( returnInSub )
				{
					pr_default.close(8);
					returnInSub = true;
					return;
				}
				AV13col = (short)(AV16colAux+2);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A1220EduIDIDesc);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A1215EdIdiLDesc);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A1216EdIdiHDesc);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A1217EdIdiEDesc);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A1218IdiInsDesc);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Number = A1213EdIdiAnios;
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A1208IDIEDesc);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A1214EdIdiObs);
				pr_default.readNext(8);
			}
			pr_default.close(8);
			if ( AV69GXLvl784 == 0 )
			{
				// With no languages, nine columns are skipped: the title plus eight fields.
				AV13col = (short)(AV13col+9);
			}
			if ( AV45rowAux > AV44row )
			{
				AV44row = AV45rowAux;
			}
		}

		/// <summary>
		/// Writes file annotations that match the three code filters and the start date. At most
		/// AV55UltimasAnotaciones lines are written, and a limit of 0 (the field left blank) writes them all.
		/// </summary>
		protected void S181( )
		{
			/* 'BUSCARLEGAJO' Routine */
			returnInSub = false;
			AV45rowAux = AV46rowIni;
			AV42primero = true;
			// The line counter starts at zero for each employee, so the limit applies per employee
			// and not to the whole export.
			AV56ContadorLineas = 0;
			AV70GXLvl818 = 0;
			/* Using cursor P005V11 */
			pr_default.execute(9, new Object[] {AV52FicCod1, AV53Ficcod2, AV54FicCod3, AV10FunId, AV51FechaDesde});
			while ( (pr_default.getStatus(9) != 101) )
			{
				A81FunId = P005V11_A81FunId[0];
				A477FicFec = P005V11_A477FicFec[0];
				n477FicFec = P005V11_n477FicFec[0];
				A228FicCod = P005V11_A228FicCod[0];
				n228FicCod = P005V11_n228FicCod[0];
				A229FicDesc = P005V11_A229FicDesc[0];
				n229FicDesc = P005V11_n229FicDesc[0];
				A480FicNumero = P005V11_A480FicNumero[0];
				n480FicNumero = P005V11_n480FicNumero[0];
				A478FicAnot = P005V11_A478FicAnot[0];
				n478FicAnot = P005V11_n478FicAnot[0];
				A476FicCorrel = P005V11_A476FicCorrel[0];
				A229FicDesc = P005V11_A229FicDesc[0];
				n229FicDesc = P005V11_n229FicDesc[0];
				AV70GXLvl818 = 1;
				AV48hayDatos = true;
				S147( ) ;
				if ( returnInSub )
				{
					pr_default.close(9);
					returnInSub = true;
					return;
				}
				// The row cursor advances in S147 for every fetched record, and each one is placed
				// in cells: the loop stops once a limit other than 0 is reached.
				if ( AV56ContadorLineas <= AV55UltimasAnotaciones || 0 == AV55UltimasAnotaciones )
				{
					AV13col = (short)(AV16colAux+2);
					GXt_dtime3 = DateTimeUtil.ResetTime( A477FicFec ) ;
					AV8excelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Date = GXt_dtime3;
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A228FicCod)+"-"+StringUtil.Trim( A229FicDesc);
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Number = (double)(A480FicNumero);
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A478FicAnot);
					AV56ContadorLineas = (long)(AV56ContadorLineas+1);
					// With a limit of 2, the second line written brings the counter to 2 and ends
					// the loop. With a limit of 0, the counter is already 1 after the first write
					// and never equals the limit, so every line is written.
					if ( AV56ContadorLineas == AV55UltimasAnotaciones )
					{
						/* Exit For each command. Update data (if necessary), close cursors & exit. */
						if (true) break;
					}
				}
				pr_default.readNext(9);
			}
			pr_default.close(9);
			if ( AV70GXLvl818 == 0 )
			{
				// With no annotations, five columns are skipped: the title plus four fields.
				AV13col = (short)(AV13col+5);
			}
			if ( AV45rowAux > AV44row )
			{
				AV44row = AV45rowAux;
			}
		}

		/// <summary>
		/// Writes the employee's position data. The loop over cursor 10 ends after its first pass,
		/// so one position row supplies five descriptive fields in AV16colAux+2 to +6. Then every
		/// job record from cursor 11 gets its own row, with nine fields followed by the extra
		/// attribute values.
		/// </summary>
		protected void S191( )
		{
			/* 'BUSCARCARGO' Routine */
			returnInSub = false;
			AV45rowAux = AV46rowIni;
			AV42primero = true;
			AV71GXLvl852 = 0;
			/* Using cursor P005V12 */
			pr_default.execute(10, new Object[] {AV10FunId});
			while ( (pr_default.getStatus(10) != 101) )
			{
				A522LocId = P005V12_A522LocId[0];
				n522LocId = P005V12_n522LocId[0];
				A524CobId = P005V12_A524CobId[0];
				n524CobId = P005V12_n524CobId[0];
				A395GHId = P005V12_A395GHId[0];
				n395GHId = P005V12_n395GHId[0];
				A520HorTraId = P005V12_A520HorTraId[0];
				n520HorTraId = P005V12_n520HorTraId[0];
				A81FunId = P005V12_A81FunId[0];
				A118FunActEgr = P005V12_A118FunActEgr[0];
				n118FunActEgr = P005V12_n118FunActEgr[0];
				A521HorTraDesc = P005V12_A521HorTraDesc[0];
				n521HorTraDesc = P005V12_n521HorTraDesc[0];
				A523LocDesc = P005V12_A523LocDesc[0];
				n523LocDesc = P005V12_n523LocDesc[0];
				A526CobDesc = P005V12_A526CobDesc[0];
				n526CobDesc = P005V12_n526CobDesc[0];
				A396GHDesc = P005V12_A396GHDesc[0];
				n396GHDesc = P005V12_n396GHDesc[0];
				A523LocDesc = P005V12_A523LocDesc[0];
				n523LocDesc = P005V12_n523LocDesc[0];
				A526CobDesc = P005V12_A526CobDesc[0];
				n526CobDesc = P005V12_n526CobDesc[0];
				A396GHDesc = P005V12_A396GHDesc[0];
				n396GHDesc = P005V12_n396GHDesc[0];
				A521HorTraDesc = P005V12_A521HorTraDesc[0];
				n521HorTraDesc = P005V12_n521HorTraDesc[0];
				AV71GXLvl852 = 1;
				AV48hayDatos = true;
				S147( ) ;
				if ( returnInSub )
				{
					pr_default.close(10);
					returnInSub = true;
					return;
				}
				AV13col = (short)(AV16colAux+2);
				// The status letter becomes a word: 'A' activo, 'E' egresado, 'B' beneficiario de
				// dto, 'G' eventual. Any other letter leaves the cell empty.
				if ( StringUtil.StrCmp(A118FunActEgr, "A") == 0 )
				{
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = "activo";
				}
				else if ( StringUtil.StrCmp(A118FunActEgr, "E") == 0 )
				{
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = "egresado";
				}
				else if ( StringUtil.StrCmp(A118FunActEgr, "B") == 0 )
				{
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = "beneficiario de dto";
				}
				else if ( StringUtil.StrCmp(A118FunActEgr, "G") == 0 )
				{
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = "eventual";
				}
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A521HorTraDesc);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A523LocDesc);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A526CobDesc);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A396GHDesc);
				// AV17colAux2 marks the 'Turno' column, and each job record restarts its columns
				// just after it.
				AV17colAux2 = AV13col;
				// A separate first-row flag is needed for job records, because S147 has already
				// used up AV42primero on the position row. The first job record shares that row
				// and later ones move down.
				AV43primero2 = true;
				/* Using cursor P005V13 */
				pr_default.execute(11, new Object[] {A81FunId});
				while ( (pr_default.getStatus(11) != 101) )
				{
					A129TraId = P005V13_A129TraId[0];
					n129TraId = P005V13_n129TraId[0];
					A125FunCarId = P005V13_A125FunCarId[0];
					n125FunCarId = P005V13_n125FunCarId[0];
					A82FunAL = P005V13_A82FunAL[0];
					A126FunCarDesc = P005V13_A126FunCarDesc[0];
					n126FunCarDesc = P005V13_n126FunCarDesc[0];
					A121FunAdmObr = P005V13_A121FunAdmObr[0];
					n121FunAdmObr = P005V13_n121FunAdmObr[0];
					A122FunMenJor = P005V13_A122FunMenJor[0];
					n122FunMenJor = P005V13_n122FunMenJor[0];
					A130TraDesc = P005V13_A130TraDesc[0];
					n130TraDesc = P005V13_n130TraDesc[0];
					A100CalFerId = P005V13_A100CalFerId[0];
					n100CalFerId = P005V13_n100CalFerId[0];
					A145FunFecIngr = P005V13_A145FunFecIngr[0];
					n145FunFecIngr = P005V13_n145FunFecIngr[0];
					A185FunContVto = P005V13_A185FunContVto[0];
					n185FunContVto = P005V13_n185FunContVto[0];
					A151FunFecBaja = P005V13_A151FunFecBaja[0];
					n151FunFecBaja = P005V13_n151FunFecBaja[0];
					A152FunCauBaja = P005V13_A152FunCauBaja[0];
					n152FunCauBaja = P005V13_n152FunCauBaja[0];
					A130TraDesc = P005V13_A130TraDesc[0];
					n130TraDesc = P005V13_n130TraDesc[0];
					A126FunCarDesc = P005V13_A126FunCarDesc[0];
					n126FunCarDesc = P005V13_n126FunCarDesc[0];
					AV13col = (short)(AV17colAux2+1);
					if ( AV43primero2 )
					{
						AV43primero2 = false;
					}
					else
					{
						AV45rowAux = (int)(AV45rowAux+1);
					}
					// The A.L. number is formatted in three digits and trimmed, so 7 writes '7'.
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( StringUtil.Str( (decimal)(A82FunAL), 3, 0));
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A126FunCarDesc);
					AV13col = (short)(AV13col+1);
					// Two letters combine into one cell. 'A' gives 'Adm/' and anything else
					// 'Obr/'; then 'M' adds 'Men' and anything else 'Jor'. For example, 'A' and
					// 'J' write 'Adm/Jor'.
					if ( StringUtil.StrCmp(A121FunAdmObr, "A") == 0 )
					{
						Gx_msg = "Adm/";
					}
					else
					{
						Gx_msg = "Obr/";
					}
					if ( StringUtil.StrCmp(A122FunMenJor, "M") == 0 )
					{
						Gx_msg += "Men";
					}
					else
					{
						Gx_msg += "Jor";
					}
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = Gx_msg;
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A130TraDesc);
					AV13col = (short)(AV13col+1);
					GXt_char1 = "";
					// pgetcalferdsc receives the holiday calendar id and returns the text for the
					// 'Calendario feriados' column.
					new GeneXus.Programs.pgetcalferdsc(context ).execute(  A100CalFerId, out  GXt_char1) ;
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = GXt_char1;
					AV13col = (short)(AV13col+1);
					GXt_dtime3 = DateTimeUtil.ResetTime( A145FunFecIngr ) ;
					AV8excelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Date = GXt_dtime3;
					AV13col = (short)(AV13col+1);
					GXt_dtime3 = DateTimeUtil.ResetTime( A185FunContVto ) ;
					AV8excelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Date = GXt_dtime3;
					AV13col = (short)(AV13col+1);
					GXt_dtime3 = DateTimeUtil.ResetTime( A151FunFecBaja ) ;
					AV8excelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Date = GXt_dtime3;
					AV13col = (short)(AV13col+1);
					// The leaving cause goes in as a number, with no translation.
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Number = A152FunCauBaja;
					// Saved before cursor 13, because that cursor's rows overwrite A82FunAL; the
					// saved value is what selects the attribute values for this job record.
					AV9FunAl = A82FunAL;
					/* Using cursor P005V14 */
					pr_default.execute(12);
					while ( (pr_default.getStatus(12) != 101) )
					{
						A1136FunAId = P005V14_A1136FunAId[0];
						A1140FunATabla = P005V14_A1140FunATabla[0];
						n1140FunATabla = P005V14_n1140FunATabla[0];
						AV75GXLvl925 = 0;
						/* Using cursor P005V15 */
						pr_default.execute(13, new Object[] {AV10FunId, AV9FunAl, A1136FunAId});
						while ( (pr_default.getStatus(13) != 101) )
						{
							A82FunAL = P005V15_A82FunAL[0];
							A81FunId = P005V15_A81FunId[0];
							A1146FunAValor = P005V15_A1146FunAValor[0];
							n1146FunAValor = P005V15_n1146FunAValor[0];
							AV75GXLvl925 = 1;
							AV13col = (short)(AV13col+1);
							AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A1146FunAValor);
							/* Exit For each command. Update data (if necessary), close cursors & exit. */
							if (true) break;
						}
						pr_default.close(13);
						// An attribute with no value for this job record still takes one blank
						// column.
						if ( AV75GXLvl925 == 0 )
						{
							AV13col = (short)(AV13col+1);
							AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = "";
						}
						pr_default.readNext(12);
					}
					pr_default.close(12);
					pr_default.readNext(11);
				}
				pr_default.close(11);
				// With no job record the column still steps past the job record's columns and
				// the extra attributes, so later sections stay under their headers.
				if ( AV43primero2 )
				{
					AV13col = (short)(AV17colAux2+9+AV12cantAtrCargo);
				}
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			// Reached after a single pass, so only the first position row of cursor 10 is ever
			// written.
			pr_default.close(10);
			if ( AV71GXLvl852 == 0 )
			{
				// With no position row, 15 fixed columns plus one per attribute are skipped; with
				// two attributes that is 17.
				AV13col = (short)(AV13col+15+AV12cantAtrCargo);
			}
			if ( AV45rowAux > AV44row )
			{
				AV44row = AV45rowAux;
			}
		}

		/// <summary>
		/// Writes three tax form tables side by side, each starting at the block's first row:
		/// dependants from cursor 14, other deductions from cursor 15 and spouse data from cursor
		/// 16. Each part takes AV16colAux from where the previous part left AV13col. A part with no
		/// matching record skips its own width: 12, 8 or 7.
		/// </summary>
		protected void S201( )
		{
			/* 'BUSCARFORM3100' Routine */
			returnInSub = false;
			AV45rowAux = AV46rowIni;
			AV42primero = true;
			AV76GXLvl948 = 0;
			/* Using cursor P005V16 */
			pr_default.execute(14, new Object[] {AV10FunId});
			while ( (pr_default.getStatus(14) != 101) )
			{
				A450D9FecPres = P005V16_A450D9FecPres[0];
				n450D9FecPres = P005V16_n450D9FecPres[0];
				A81FunId = P005V16_A81FunId[0];
				A451D9DocumPai = P005V16_A451D9DocumPai[0];
				n451D9DocumPai = P005V16_n451D9DocumPai[0];
				A452D9DocumTip = P005V16_A452D9DocumTip[0];
				n452D9DocumTip = P005V16_n452D9DocumTip[0];
				A453D9DocumNro = P005V16_A453D9DocumNro[0];
				n453D9DocumNro = P005V16_n453D9DocumNro[0];
				A462D9RelFilia = P005V16_A462D9RelFilia[0];
				n462D9RelFilia = P005V16_n462D9RelFilia[0];
				A463D9CodReg = P005V16_A463D9CodReg[0];
				n463D9CodReg = P005V16_n463D9CodReg[0];
				A465D9Porcenta = P005V16_A465D9Porcenta[0];
				n465D9Porcenta = P005V16_n465D9Porcenta[0];
				A464D9CodCausa = P005V16_A464D9CodCausa[0];
				n464D9CodCausa = P005V16_n464D9CodCausa[0];
				A467D9FecDesde = P005V16_A467D9FecDesde[0];
				n467D9FecDesde = P005V16_n467D9FecDesde[0];
				A466D9Monto = P005V16_A466D9Monto[0];
				n466D9Monto = P005V16_n466D9Monto[0];
				A469D9CauBaja = P005V16_A469D9CauBaja[0];
				n469D9CauBaja = P005V16_n469D9CauBaja[0];
				A457D9Ape2 = P005V16_A457D9Ape2[0];
				n457D9Ape2 = P005V16_n457D9Ape2[0];
				A456D9Ape1 = P005V16_A456D9Ape1[0];
				n456D9Ape1 = P005V16_n456D9Ape1[0];
				A455D9Nom2 = P005V16_A455D9Nom2[0];
				n455D9Nom2 = P005V16_n455D9Nom2[0];
				A454D9Nom1 = P005V16_A454D9Nom1[0];
				n454D9Nom1 = P005V16_n454D9Nom1[0];
				A449D9Id = P005V16_A449D9Id[0];
				A457D9Ape2 = P005V16_A457D9Ape2[0];
				n457D9Ape2 = P005V16_n457D9Ape2[0];
				A456D9Ape1 = P005V16_A456D9Ape1[0];
				n456D9Ape1 = P005V16_n456D9Ape1[0];
				A455D9Nom2 = P005V16_A455D9Nom2[0];
				n455D9Nom2 = P005V16_n455D9Nom2[0];
				A454D9Nom1 = P005V16_A454D9Nom1[0];
				n454D9Nom1 = P005V16_n454D9Nom1[0];
				// Only records whose presentation date, with the time dropped, equals element 0 of
				// AV11ArrFecPres are written. Other records are read past and do not count as
				// found, so a table whose records all have other dates is skipped by its width.
				if ( DateTimeUtil.ResetTime( A450D9FecPres) == DateTimeUtil.ResetTime( AV11ArrFecPres[0]) )
				{
					GXt_char1 = A1223D9CaBajaDe;
					GXt_char4 = "IRPF_CauBajas.txt";
					GXt_int2 = 0;
					// pvercodtxtv receives the text file name and the leaving cause code by
					// reference and returns, in its fourth argument, the text written under 'CB'.
					new GeneXus.Programs.pvercodtxtv(context ).execute( ref  GXt_char4, ref  A469D9CauBaja, ref  GXt_int2, ref  GXt_char1) ;
					A1223D9CaBajaDe = GXt_char1;
					GXt_char4 = A458D9ApeNom;
					// pconcatapenomw receives the two first names and the two surnames and returns
					// the value written under 'Apellido y nombre'.
					new GeneXus.Programs.pconcatapenomw(context ).execute( ref  A454D9Nom1, ref  A455D9Nom2, ref  A456D9Ape1, ref  A457D9Ape2, ref  GXt_char4) ;
					A458D9ApeNom = GXt_char4;
					AV76GXLvl948 = 1;
					AV48hayDatos = true;
					S147( ) ;
					if ( returnInSub )
					{
						pr_default.close(14);
						returnInSub = true;
						return;
					}
					AV13col = (short)(AV16colAux+2);
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Number = A451D9DocumPai;
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = A452D9DocumTip;
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = A453D9DocumNro;
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = A458D9ApeNom;
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Number = A462D9RelFilia;
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Number = A463D9CodReg;
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Number = (double)(A465D9Porcenta);
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Number = A464D9CodCausa;
					AV13col = (short)(AV13col+1);
					// Month-year values are stored as integers and written as text through the
					// '99/9999' picture.
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = context.localUtil.Format( (decimal)(A467D9FecDesde), "99/9999");
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Number = (double)(A466D9Monto);
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = A1223D9CaBajaDe;
				}
				pr_default.readNext(14);
			}
			pr_default.close(14);
			if ( AV76GXLvl948 == 0 )
			{
				AV13col = (short)(AV13col+12);
			}
			if ( AV45rowAux > AV44row )
			{
				AV44row = AV45rowAux;
			}
			// Second table: rows restart at the block's first row, and columns continue after the
			// first table.
			AV45rowAux = AV46rowIni;
			AV42primero = true;
			AV16colAux = AV13col;
			AV77GXLvl987 = 0;
			/* Using cursor P005V17 */
			pr_default.execute(15, new Object[] {AV10FunId});
			while ( (pr_default.getStatus(15) != 101) )
			{
				A398D10FecPres = P005V17_A398D10FecPres[0];
				n398D10FecPres = P005V17_n398D10FecPres[0];
				A81FunId = P005V17_A81FunId[0];
				A401D10CatDedu = P005V17_A401D10CatDedu[0];
				n401D10CatDedu = P005V17_n401D10CatDedu[0];
				A403D10Monto = P005V17_A403D10Monto[0];
				n403D10Monto = P005V17_n403D10Monto[0];
				A404D10FecDesd = P005V17_A404D10FecDesd[0];
				n404D10FecDesd = P005V17_n404D10FecDesd[0];
				A405D10FecHast = P005V17_A405D10FecHast[0];
				n405D10FecHast = P005V17_n405D10FecHast[0];
				A406D10CauBaja = P005V17_A406D10CauBaja[0];
				n406D10CauBaja = P005V17_n406D10CauBaja[0];
				A399D10CodDedu = P005V17_A399D10CodDedu[0];
				n399D10CodDedu = P005V17_n399D10CodDedu[0];
				A397D10Id = P005V17_A397D10Id[0];
				if ( DateTimeUtil.ResetTime( A398D10FecPres) == DateTimeUtil.ResetTime( AV11ArrFecPres[0]) )
				{
					GXt_char4 = A400D10DesDedu;
					GXt_char1 = "IRPF_Deducciones.txt";
					GXt_int2 = 0;
					// The deduction description and the 'CB' text are looked up the same way, each
					// from its own text file.
					new GeneXus.Programs.pvercodtxtv(context ).execute( ref  GXt_char1, ref  A399D10CodDedu, ref  GXt_int2, ref  GXt_char4) ;
					A400D10DesDedu = GXt_char4;
					GXt_char4 = A1221D10CaBajaD;
					GXt_char1 = "IRPF_CauBajas.txt";
					GXt_int2 = 0;
					new GeneXus.Programs.pvercodtxtv(context ).execute( ref  GXt_char1, ref  A406D10CauBaja, ref  GXt_int2, ref  GXt_char4) ;
					A1221D10CaBajaD = GXt_char4;
					AV77GXLvl987 = 1;
					AV48hayDatos = true;
					S147( ) ;
					if ( returnInSub )
					{
						pr_default.close(15);
						returnInSub = true;
						return;
					}
					AV13col = (short)(AV16colAux+2);
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Number = A399D10CodDedu;
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = A400D10DesDedu;
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Number = A401D10CatDedu;
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Number = (double)(A403D10Monto);
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = context.localUtil.Format( (decimal)(A404D10FecDesd), "99/9999");
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = context.localUtil.Format( (decimal)(A405D10FecHast), "99/9999");
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = A1221D10CaBajaD;
				}
				pr_default.readNext(15);
			}
			pr_default.close(15);
			if ( AV77GXLvl987 == 0 )
			{
				// With no matching deduction, eight columns are skipped: the title plus seven
				// fields.
				AV13col = (short)(AV13col+8);
			}
			if ( AV45rowAux > AV44row )
			{
				AV44row = AV45rowAux;
			}
			// Third table, laid out like the second and starting after it.
			AV45rowAux = AV46rowIni;
			AV42primero = true;
			AV16colAux = AV13col;
			AV78GXLvl1018 = 0;
			/* Using cursor P005V18 */
			pr_default.execute(16, new Object[] {AV10FunId});
			while ( (pr_default.getStatus(16) != 101) )
			{
				A421D8FecPres = P005V18_A421D8FecPres[0];
				n421D8FecPres = P005V18_n421D8FecPres[0];
				A81FunId = P005V18_A81FunId[0];
				A422D8DocumPai = P005V18_A422D8DocumPai[0];
				n422D8DocumPai = P005V18_n422D8DocumPai[0];
				A423D8DocumTip = P005V18_A423D8DocumTip[0];
				n423D8DocumTip = P005V18_n423D8DocumTip[0];
				A424D8DocumNro = P005V18_A424D8DocumNro[0];
				n424D8DocumNro = P005V18_n424D8DocumNro[0];
				A433D8FecDesde = P005V18_A433D8FecDesde[0];
				n433D8FecDesde = P005V18_n433D8FecDesde[0];
				A434D8CauBaja = P005V18_A434D8CauBaja[0];
				n434D8CauBaja = P005V18_n434D8CauBaja[0];
				A428D8Ape2 = P005V18_A428D8Ape2[0];
				n428D8Ape2 = P005V18_n428D8Ape2[0];
				A427D8Ape1 = P005V18_A427D8Ape1[0];
				n427D8Ape1 = P005V18_n427D8Ape1[0];
				A426D8Nom2 = P005V18_A426D8Nom2[0];
				n426D8Nom2 = P005V18_n426D8Nom2[0];
				A425D8Nom1 = P005V18_A425D8Nom1[0];
				n425D8Nom1 = P005V18_n425D8Nom1[0];
				A420D8Id = P005V18_A420D8Id[0];
				A428D8Ape2 = P005V18_A428D8Ape2[0];
				n428D8Ape2 = P005V18_n428D8Ape2[0];
				A427D8Ape1 = P005V18_A427D8Ape1[0];
				n427D8Ape1 = P005V18_n427D8Ape1[0];
				A426D8Nom2 = P005V18_A426D8Nom2[0];
				n426D8Nom2 = P005V18_n426D8Nom2[0];
				A425D8Nom1 = P005V18_A425D8Nom1[0];
				n425D8Nom1 = P005V18_n425D8Nom1[0];
				if ( DateTimeUtil.ResetTime( A421D8FecPres) == DateTimeUtil.ResetTime( AV11ArrFecPres[0]) )
				{
					GXt_char4 = A1222D8CaBajaDe;
					GXt_char1 = "IRPF_CauBajas.txt";
					GXt_int2 = 0;
					new GeneXus.Programs.pvercodtxtv(context ).execute( ref  GXt_char1, ref  A434D8CauBaja, ref  GXt_int2, ref  GXt_char4) ;
					A1222D8CaBajaDe = GXt_char4;
					GXt_char4 = A429D8ApeNom;
					new GeneXus.Programs.pconcatapenomw(context ).execute( ref  A425D8Nom1, ref  A426D8Nom2, ref  A427D8Ape1, ref  A428D8Ape2, ref  GXt_char4) ;
					A429D8ApeNom = GXt_char4;
					AV78GXLvl1018 = 1;
					AV48hayDatos = true;
					S147( ) ;
					if ( returnInSub )
					{
						pr_default.close(16);
						returnInSub = true;
						return;
					}
					AV13col = (short)(AV16colAux+2);
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Number = A422D8DocumPai;
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = A423D8DocumTip;
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = A424D8DocumNro;
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = A429D8ApeNom;
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = context.localUtil.Format( (decimal)(A433D8FecDesde), "99/9999");
					AV13col = (short)(AV13col+1);
					AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = A1222D8CaBajaDe;
				}
				pr_default.readNext(16);
			}
			pr_default.close(16);
			if ( AV78GXLvl1018 == 0 )
			{
				// With no matching spouse record, seven columns are skipped: the title plus six
				// fields.
				AV13col = (short)(AV13col+7);
			}
			if ( AV45rowAux > AV44row )
			{
				AV44row = AV45rowAux;
			}
		}

		/// <summary>
		/// Writes health insurance entries, one per row, four fields from AV16colAux+2, under the
		/// 'Afiliado a' group.
		/// </summary>
		protected void S211( )
		{
			/* 'BUSCARCUIDADOSMED' Routine */
			returnInSub = false;
			AV45rowAux = AV46rowIni;
			AV42primero = true;
			AV79GXLvl1048 = 0;
			/* Using cursor P005V19 */
			pr_default.execute(17, new Object[] {AV10FunId});
			while ( (pr_default.getStatus(17) != 101) )
			{
				A1224MedIId = P005V19_A1224MedIId[0];
				A81FunId = P005V19_A81FunId[0];
				A1225MedIDesc = P005V19_A1225MedIDesc[0];
				A1226MedITelef = P005V19_A1226MedITelef[0];
				n1226MedITelef = P005V19_n1226MedITelef[0];
				A1227MedANroAfi = P005V19_A1227MedANroAfi[0];
				A1228MedANotas = P005V19_A1228MedANotas[0];
				n1228MedANotas = P005V19_n1228MedANotas[0];
				A1225MedIDesc = P005V19_A1225MedIDesc[0];
				A1226MedITelef = P005V19_A1226MedITelef[0];
				n1226MedITelef = P005V19_n1226MedITelef[0];
				AV79GXLvl1048 = 1;
				AV48hayDatos = true;
				S147( ) ;
				if ( returnInSub )
				{
					pr_default.close(17);
					returnInSub = true;
					return;
				}
				AV13col = (short)(AV16colAux+2);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A1225MedIDesc);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A1226MedITelef);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A1227MedANroAfi);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A1228MedANotas);
				pr_default.readNext(17);
			}
			pr_default.close(17);
			if ( AV79GXLvl1048 == 0 )
			{
				// With no insurance entry, five columns are skipped: the title plus four fields.
				AV13col = (short)(AV13col+5);
			}
			if ( AV45rowAux > AV44row )
			{
				AV44row = AV45rowAux;
			}
		}

		/// <summary>
		/// Writes the notice contact, blood type and medical note for the employee. The loop ends
		/// after its first record, so this group never uses more than one row.
		/// </summary>
		protected void S221( )
		{
			/* 'BUSCARCONSAVISOS' Routine */
			returnInSub = false;
			AV45rowAux = AV46rowIni;
			AV42primero = true;
			AV80GXLvl1073 = 0;
			/* Using cursor P005V20 */
			pr_default.execute(18, new Object[] {AV10FunId});
			while ( (pr_default.getStatus(18) != 101) )
			{
				A81FunId = P005V20_A81FunId[0];
				A1229FunMedAvis = P005V20_A1229FunMedAvis[0];
				n1229FunMedAvis = P005V20_n1229FunMedAvis[0];
				A1230FunMedRH = P005V20_A1230FunMedRH[0];
				n1230FunMedRH = P005V20_n1230FunMedRH[0];
				A1231FunMedNota = P005V20_A1231FunMedNota[0];
				n1231FunMedNota = P005V20_n1231FunMedNota[0];
				AV80GXLvl1073 = 1;
				AV48hayDatos = true;
				S147( ) ;
				if ( returnInSub )
				{
					pr_default.close(18);
					returnInSub = true;
					return;
				}
				// Starts at +1 rather than +2, because these three columns have no title column of
				// their own.
				AV13col = (short)(AV16colAux+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A1229FunMedAvis);
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = A1230FunMedRH;
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A1231FunMedNota);
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
			}
			pr_default.close(18);
			if ( AV80GXLvl1073 == 0 )
			{
				// With no record, the three field columns are skipped.
				AV13col = (short)(AV13col+3);
			}
			if ( AV45rowAux > AV44row )
			{
				AV44row = AV45rowAux;
			}
		}

		/// <summary>
		/// Writes medical history entries, one per row: the date and the description, from
		/// AV16colAux+2.
		/// </summary>
		protected void S231( )
		{
			/* 'BUSCARATENCIONESMED' Routine */
			returnInSub = false;
			AV45rowAux = AV46rowIni;
			AV42primero = true;
			AV81GXLvl1096 = 0;
			/* Using cursor P005V21 */
			pr_default.execute(19, new Object[] {AV10FunId});
			while ( (pr_default.getStatus(19) != 101) )
			{
				A81FunId = P005V21_A81FunId[0];
				A1233MedAFec = P005V21_A1233MedAFec[0];
				A1234MedADesc = P005V21_A1234MedADesc[0];
				A1232MedAId = P005V21_A1232MedAId[0];
				AV81GXLvl1096 = 1;
				AV48hayDatos = true;
				S147( ) ;
				if ( returnInSub )
				{
					pr_default.close(19);
					returnInSub = true;
					return;
				}
				AV13col = (short)(AV16colAux+2);
				GXt_dtime3 = DateTimeUtil.ResetTime( A1233MedAFec ) ;
				AV8excelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Date = GXt_dtime3;
				AV13col = (short)(AV13col+1);
				AV8excelDocument.get_Cells(AV45rowAux, AV13col, 1, 1).Text = StringUtil.Trim( A1234MedADesc);
				pr_default.readNext(19);
			}
			pr_default.close(19);
			if ( AV81GXLvl1096 == 0 )
			{
				// With no history entry, three columns are skipped: the title plus two fields.
				AV13col = (short)(AV13col+3);
			}
			if ( AV45rowAux > AV44row )
			{
				AV44row = AV45rowAux;
			}
		}

		/// <summary>
		/// Alternates the header colour between 41 and 49. AV28color starts at 0, so the first call
		/// gives 41, the second 49 and the third 41 again; S111 calls it once per section, so
		/// neighbouring sections differ.
		/// </summary>
		protected void S121( )
		{
			/* 'CAMBIACOLOR' Routine */
			returnInSub = false;
			if ( AV28color == 41 )
			{
				AV28color = 49;
			}
			else
			{
				AV28color = 41;
			}
		}

		/// <summary>
		/// Writes empty text into column AV13col from row 2 to AV44row; the caller loads AV13col
		/// with a section's title column first.
		/// </summary>
		protected void S241( )
		{
			/* 'LIMPIACOLEXPORT' Routine */
			returnInSub = false;
			AV30i = 2;
			while ( AV30i <= AV44row )
			{
				AV8excelDocument.get_Cells((int)(AV30i), AV13col, 1, 1).Text = "";
				AV30i = (short)(AV30i+1);
			}
		}

		/// <summary>
		/// Writes empty text into the column after AV13col from row 2 to AV44row, and leaves
		/// AV13col pointing at that column.
		/// </summary>
		protected void S251( )
		{
			/* 'LIMPIAFILATOT' Routine */
			returnInSub = false;
			AV13col = (short)(AV13col+1);
			AV30i = 2;
			while ( AV30i <= AV44row )
			{
				AV8excelDocument.get_Cells((int)(AV30i), AV13col, 1, 1).Text = "";
				AV30i = (short)(AV30i+1);
			}
		}

		/// <summary>
		/// Row stepping shared by every section routine. The first call after AV42primero is reset
		/// keeps AV45rowAux where it is, and each later call adds one, so three records starting at
		/// row 2 land on rows 2, 3 and 4.
		/// </summary>
		protected void S147( )
		{
			/* 'NEXTLINE' Routine */
			returnInSub = false;
			if ( AV42primero )
			{
				AV42primero = false;
			}
			else
			{
				AV45rowAux = (int)(AV45rowAux+1);
			}
		}

		/// <summary>
		/// Ends every run. Connections are closed only when this instance created its own context,
		/// then ExitApp is called.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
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
		/// Prepares a run. It clears the output path, creates the global structure and the workbook
		/// object, allocates one-element receive buffers for every cursor column, and hands them to
		/// the cursor provider. executePrivate reads all of these, so this method must run first.
		/// </summary>
		public override void initialize( )
		{
			AV32nomArchivo = "";
			AV49SdtGlobal = new GeneXus.Programs.SdtsdtGlobal(context);
			// A new workbook object per run; executePrivate opens it on the temporary path.
			AV8excelDocument = new ExcelDocumentI();
			scmdbuf = "";
			// Each buffer holds a single value, and every fetch overwrites index 0.
			P005V2_A1119LclNacId = new int[1] ;
			P005V2_n1119LclNacId = new bool[] {false} ;
			P005V2_A1122PaiNacId = new string[] {""} ;
			P005V2_A1124DptNacId = new short[1] ;
			P005V2_A1130LclDomId = new int[1] ;
			P005V2_n1130LclDomId = new bool[] {false} ;
			P005V2_A1126PaiDomId = new string[] {""} ;
			P005V2_A1128DptDomId = new short[1] ;
			P005V2_A81FunId = new int[1] ;
			P005V2_A1237Identifica = new string[] {""} ;
			P005V2_A85FunNom1 = new string[] {""} ;
			P005V2_n85FunNom1 = new bool[] {false} ;
			P005V2_A86FunNom2 = new string[] {""} ;
			P005V2_n86FunNom2 = new bool[] {false} ;
			P005V2_A87FunApe1 = new string[] {""} ;
			P005V2_n87FunApe1 = new bool[] {false} ;
			P005V2_A88FunApe2 = new string[] {""} ;
			P005V2_n88FunApe2 = new bool[] {false} ;
			P005V2_A504FunSexo = new string[] {""} ;
			P005V2_n504FunSexo = new bool[] {false} ;
			P005V2_A505FunNaciona = new string[] {""} ;
			P005V2_n505FunNaciona = new bool[] {false} ;
			P005V2_A509FunEstCivi = new string[] {""} ;
			P005V2_n509FunEstCivi = new bool[] {false} ;
			P005V2_A1121FunDomici3 = new string[] {""} ;
			P005V2_n1121FunDomici3 = new bool[] {false} ;
			P005V2_A1131LclDomNom = new string[] {""} ;
			P005V2_A1129DptDomNom = new string[] {""} ;
			P005V2_A1127PaiDomNom = new string[] {""} ;
			P005V2_A534FunCp = new int[1] ;
			P005V2_n534FunCp = new bool[] {false} ;
			P005V2_A500FunTelef = new string[] {""} ;
			P005V2_n500FunTelef = new bool[] {false} ;
			P005V2_A535FunEmail = new string[] {""} ;
			P005V2_n535FunEmail = new bool[] {false} ;
			P005V2_A1120LclNacNom = new string[] {""} ;
			P005V2_A1125DptNacNom = new string[] {""} ;
			P005V2_A1123PaiNacNom = new string[] {""} ;
			P005V2_A84FunApeNom = new string[] {""} ;
			P005V2_A503FunNacim = new DateTime[] {DateTime.MinValue} ;
			P005V2_n503FunNacim = new bool[] {false} ;
			P005V2_A1235WBId = new long[1] ;
			A1122PaiNacId = "";
			A1126PaiDomId = "";
			A1237Identifica = "";
			A85FunNom1 = "";
			A86FunNom2 = "";
			A87FunApe1 = "";
			A88FunApe2 = "";
			A504FunSexo = "";
			A505FunNaciona = "";
			A509FunEstCivi = "";
			A1121FunDomici3 = "";
			A1131LclDomNom = "";
			A1129DptDomNom = "";
			A1127PaiDomNom = "";
			A500FunTelef = "";
			A535FunEmail = "";
			A1120LclNacNom = "";
			A1125DptNacNom = "";
			A1123PaiNacNom = "";
			A84FunApeNom = "";
			A503FunNacim = DateTime.MinValue;
			P005V3_A1136FunAId = new short[1] ;
			P005V3_A1140FunATabla = new string[] {""} ;
			P005V3_n1140FunATabla = new bool[] {false} ;
			A1140FunATabla = "";
			P005V4_A1136FunAId = new short[1] ;
			P005V4_A81FunId = new int[1] ;
			P005V4_A1146FunAValor = new string[] {""} ;
			P005V4_n1146FunAValor = new bool[] {false} ;
			P005V4_A82FunAL = new short[1] ;
			A1146FunAValor = "";
			// A hundred presentation dates, all set to DateTime.MinValue until pcargafecpres is
			// called for an employee. S201 compares against element 0 only.
			AV11ArrFecPres = new DateTime[100] ;
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				AV11ArrFecPres[GX_I-1] = DateTime.MinValue;
				GX_I = (int)(GX_I+1);
			}
			GXKey = "";
			GXEncryptionTmp = "";
			P005V5_A1140FunATabla = new string[] {""} ;
			P005V5_n1140FunATabla = new bool[] {false} ;
			P005V5_A1135FunADescri = new string[] {""} ;
			P005V5_n1135FunADescri = new bool[] {false} ;
			P005V5_A1136FunAId = new short[1] ;
			A1135FunADescri = "";
			P005V6_A1140FunATabla = new string[] {""} ;
			P005V6_n1140FunATabla = new bool[] {false} ;
			P005V6_A1135FunADescri = new string[] {""} ;
			P005V6_n1135FunADescri = new bool[] {false} ;
			P005V6_A1136FunAId = new short[1] ;
			P005V7_A1153TDocId = new short[1] ;
			P005V7_A1157PaiDocId = new string[] {""} ;
			P005V7_n1157PaiDocId = new bool[] {false} ;
			P005V7_A81FunId = new int[1] ;
			P005V7_A1154TDocDes = new string[] {""} ;
			P005V7_A1158PaiDocNom = new string[] {""} ;
			P005V7_A1148DocNro = new string[] {""} ;
			P005V7_A1149DocCat = new string[] {""} ;
			P005V7_n1149DocCat = new bool[] {false} ;
			P005V7_A1150DocVto = new DateTime[] {DateTime.MinValue} ;
			P005V7_n1150DocVto = new bool[] {false} ;
			P005V7_A1147DocId = new short[1] ;
			A1157PaiDocId = "";
			A1154TDocDes = "";
			A1158PaiDocNom = "";
			A1148DocNro = "";
			A1149DocCat = "";
			A1150DocVto = DateTime.MinValue;
			P005V8_A1168FamPrtId = new short[1] ;
			P005V8_n1168FamPrtId = new bool[] {false} ;
			P005V8_A81FunId = new int[1] ;
			P005V8_A1162FamNom = new string[] {""} ;
			P005V8_A1169FamPrtDes = new string[] {""} ;
			P005V8_A1450FamEmpresa = new string[] {""} ;
			P005V8_n1450FamEmpresa = new bool[] {false} ;
			P005V8_A1451FamCargo = new string[] {""} ;
			P005V8_n1451FamCargo = new bool[] {false} ;
			P005V8_A1167FamNotas = new string[] {""} ;
			P005V8_n1167FamNotas = new bool[] {false} ;
			P005V8_A1165FamNacAnio = new short[1] ;
			P005V8_n1165FamNacAnio = new bool[] {false} ;
			P005V8_A1164FamNacMes = new short[1] ;
			P005V8_n1164FamNacMes = new bool[] {false} ;
			P005V8_A1163FamNacDia = new short[1] ;
			P005V8_n1163FamNacDia = new bool[] {false} ;
			P005V8_A1161FamId = new short[1] ;
			A1162FamNom = "";
			A1169FamPrtDes = "";
			A1450FamEmpresa = "";
			A1451FamCargo = "";
			A1167FamNotas = "";
			AV29date = DateTime.MinValue;
			P005V9_A1180NiId = new int[1] ;
			P005V9_A1196ArId = new int[1] ;
			P005V9_n1196ArId = new bool[] {false} ;
			P005V9_A1448PaiIdEdu = new string[] {""} ;
			P005V9_n1448PaiIdEdu = new bool[] {false} ;
			P005V9_A81FunId = new int[1] ;
			P005V9_A1181NiDesc = new string[] {""} ;
			P005V9_A1449PaiNomEdu = new string[] {""} ;
			P005V9_A1187EdCompl = new string[] {""} ;
			P005V9_A1197ArDesc = new string[] {""} ;
			P005V9_A1183EduInsDesc = new string[] {""} ;
			P005V9_A1184EduCarrDes = new string[] {""} ;
			P005V9_n1184EduCarrDes = new bool[] {false} ;
			P005V9_A1185EdInicio = new short[1] ;
			P005V9_n1185EdInicio = new bool[] {false} ;
			P005V9_A1186EdFinaliza = new short[1] ;
			P005V9_n1186EdFinaliza = new bool[] {false} ;
			P005V9_A1200EdUltAprTi = new string[] {""} ;
			P005V9_A1188EdUltAprob = new short[1] ;
			P005V9_n1188EdUltAprob = new bool[] {false} ;
			P005V9_A1199EdCntMatAp = new short[1] ;
			P005V9_n1199EdCntMatAp = new bool[] {false} ;
			P005V9_A1189EdCargaHor = new short[1] ;
			P005V9_n1189EdCargaHor = new bool[] {false} ;
			P005V9_A1191EdObservac = new string[] {""} ;
			P005V9_n1191EdObservac = new bool[] {false} ;
			P005V9_A1182EdId = new int[1] ;
			A1448PaiIdEdu = "";
			A1181NiDesc = "";
			A1449PaiNomEdu = "";
			A1187EdCompl = "";
			A1197ArDesc = "";
			A1183EduInsDesc = "";
			A1184EduCarrDes = "";
			A1200EdUltAprTi = "";
			A1191EdObservac = "";
			P005V10_A1207IDIEId = new short[1] ;
			P005V10_n1207IDIEId = new bool[] {false} ;
			P005V10_A1210EdIdiLee = new short[1] ;
			P005V10_A1211EdIdiHabla = new short[1] ;
			P005V10_A1212EdIdiEscri = new short[1] ;
			P005V10_A1219EduIDIId = new short[1] ;
			P005V10_A81FunId = new int[1] ;
			P005V10_A1220EduIDIDesc = new string[] {""} ;
			P005V10_A1215EdIdiLDesc = new string[] {""} ;
			P005V10_A1216EdIdiHDesc = new string[] {""} ;
			P005V10_A1217EdIdiEDesc = new string[] {""} ;
			P005V10_A1218IdiInsDesc = new string[] {""} ;
			P005V10_A1213EdIdiAnios = new short[1] ;
			P005V10_n1213EdIdiAnios = new bool[] {false} ;
			P005V10_A1208IDIEDesc = new string[] {""} ;
			P005V10_A1214EdIdiObs = new string[] {""} ;
			P005V10_n1214EdIdiObs = new bool[] {false} ;
			P005V10_A1209EdIdiId = new short[1] ;
			A1220EduIDIDesc = "";
			A1215EdIdiLDesc = "";
			A1216EdIdiHDesc = "";
			A1217EdIdiEDesc = "";
			A1218IdiInsDesc = "";
			A1208IDIEDesc = "";
			A1214EdIdiObs = "";
			P005V11_A81FunId = new int[1] ;
			P005V11_A477FicFec = new DateTime[] {DateTime.MinValue} ;
			P005V11_n477FicFec = new bool[] {false} ;
			P005V11_A228FicCod = new string[] {""} ;
			P005V11_n228FicCod = new bool[] {false} ;
			P005V11_A229FicDesc = new string[] {""} ;
			P005V11_n229FicDesc = new bool[] {false} ;
			P005V11_A480FicNumero = new decimal[1] ;
			P005V11_n480FicNumero = new bool[] {false} ;
			P005V11_A478FicAnot = new string[] {""} ;
			P005V11_n478FicAnot = new bool[] {false} ;
			P005V11_A476FicCorrel = new int[1] ;
			A477FicFec = DateTime.MinValue;
			A228FicCod = "";
			A229FicDesc = "";
			A478FicAnot = "";
			P005V12_A522LocId = new short[1] ;
			P005V12_n522LocId = new bool[] {false} ;
			P005V12_A524CobId = new short[1] ;
			P005V12_n524CobId = new bool[] {false} ;
			P005V12_A395GHId = new string[] {""} ;
			P005V12_n395GHId = new bool[] {false} ;
			P005V12_A520HorTraId = new short[1] ;
			P005V12_n520HorTraId = new bool[] {false} ;
			P005V12_A81FunId = new int[1] ;
			P005V12_A118FunActEgr = new string[] {""} ;
			P005V12_n118FunActEgr = new bool[] {false} ;
			P005V12_A521HorTraDesc = new string[] {""} ;
			P005V12_n521HorTraDesc = new bool[] {false} ;
			P005V12_A523LocDesc = new string[] {""} ;
			P005V12_n523LocDesc = new bool[] {false} ;
			P005V12_A526CobDesc = new string[] {""} ;
			P005V12_n526CobDesc = new bool[] {false} ;
			P005V12_A396GHDesc = new string[] {""} ;
			P005V12_n396GHDesc = new bool[] {false} ;
			A395GHId = "";
			A118FunActEgr = "";
			A521HorTraDesc = "";
			A523LocDesc = "";
			A526CobDesc = "";
			A396GHDesc = "";
			P005V13_A129TraId = new short[1] ;
			P005V13_n129TraId = new bool[] {false} ;
			P005V13_A125FunCarId = new short[1] ;
			P005V13_n125FunCarId = new bool[] {false} ;
			P005V13_A81FunId = new int[1] ;
			P005V13_A82FunAL = new short[1] ;
			P005V13_A126FunCarDesc = new string[] {""} ;
			P005V13_n126FunCarDesc = new bool[] {false} ;
			P005V13_A121FunAdmObr = new string[] {""} ;
			P005V13_n121FunAdmObr = new bool[] {false} ;
			P005V13_A122FunMenJor = new string[] {""} ;
			P005V13_n122FunMenJor = new bool[] {false} ;
			P005V13_A130TraDesc = new string[] {""} ;
			P005V13_n130TraDesc = new bool[] {false} ;
			P005V13_A100CalFerId = new string[] {""} ;
			P005V13_n100CalFerId = new bool[] {false} ;
			P005V13_A145FunFecIngr = new DateTime[] {DateTime.MinValue} ;
			P005V13_n145FunFecIngr = new bool[] {false} ;
			P005V13_A185FunContVto = new DateTime[] {DateTime.MinValue} ;
			P005V13_n185FunContVto = new bool[] {false} ;
			P005V13_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
			P005V13_n151FunFecBaja = new bool[] {false} ;
			P005V13_A152FunCauBaja = new short[1] ;
			P005V13_n152FunCauBaja = new bool[] {false} ;
			A126FunCarDesc = "";
			A121FunAdmObr = "";
			A122FunMenJor = "";
			A130TraDesc = "";
			A100CalFerId = "";
			A145FunFecIngr = DateTime.MinValue;
			A185FunContVto = DateTime.MinValue;
			A151FunFecBaja = DateTime.MinValue;
			Gx_msg = "";
			P005V14_A1136FunAId = new short[1] ;
			P005V14_A1140FunATabla = new string[] {""} ;
			P005V14_n1140FunATabla = new bool[] {false} ;
			P005V15_A1136FunAId = new short[1] ;
			P005V15_A82FunAL = new short[1] ;
			P005V15_A81FunId = new int[1] ;
			P005V15_A1146FunAValor = new string[] {""} ;
			P005V15_n1146FunAValor = new bool[] {false} ;
			P005V16_A450D9FecPres = new DateTime[] {DateTime.MinValue} ;
			P005V16_n450D9FecPres = new bool[] {false} ;
			P005V16_A81FunId = new int[1] ;
			P005V16_A451D9DocumPai = new int[1] ;
			P005V16_n451D9DocumPai = new bool[] {false} ;
			P005V16_A452D9DocumTip = new string[] {""} ;
			P005V16_n452D9DocumTip = new bool[] {false} ;
			P005V16_A453D9DocumNro = new string[] {""} ;
			P005V16_n453D9DocumNro = new bool[] {false} ;
			P005V16_A462D9RelFilia = new short[1] ;
			P005V16_n462D9RelFilia = new bool[] {false} ;
			P005V16_A463D9CodReg = new short[1] ;
			P005V16_n463D9CodReg = new bool[] {false} ;
			P005V16_A465D9Porcenta = new decimal[1] ;
			P005V16_n465D9Porcenta = new bool[] {false} ;
			P005V16_A464D9CodCausa = new short[1] ;
			P005V16_n464D9CodCausa = new bool[] {false} ;
			P005V16_A467D9FecDesde = new int[1] ;
			P005V16_n467D9FecDesde = new bool[] {false} ;
			P005V16_A466D9Monto = new decimal[1] ;
			P005V16_n466D9Monto = new bool[] {false} ;
			P005V16_A469D9CauBaja = new short[1] ;
			P005V16_n469D9CauBaja = new bool[] {false} ;
			P005V16_A457D9Ape2 = new string[] {""} ;
			P005V16_n457D9Ape2 = new bool[] {false} ;
			P005V16_A456D9Ape1 = new string[] {""} ;
			P005V16_n456D9Ape1 = new bool[] {false} ;
			P005V16_A455D9Nom2 = new string[] {""} ;
			P005V16_n455D9Nom2 = new bool[] {false} ;
			P005V16_A454D9Nom1 = new string[] {""} ;
			P005V16_n454D9Nom1 = new bool[] {false} ;
			P005V16_A449D9Id = new int[1] ;
			A450D9FecPres = DateTime.MinValue;
			A452D9DocumTip = "";
			A453D9DocumNro = "";
			A457D9Ape2 = "";
			A456D9Ape1 = "";
			A455D9Nom2 = "";
			A454D9Nom1 = "";
			A1223D9CaBajaDe = "";
			A458D9ApeNom = "";
			P005V17_A398D10FecPres = new DateTime[] {DateTime.MinValue} ;
			P005V17_n398D10FecPres = new bool[] {false} ;
			P005V17_A81FunId = new int[1] ;
			P005V17_A401D10CatDedu = new short[1] ;
			P005V17_n401D10CatDedu = new bool[] {false} ;
			P005V17_A403D10Monto = new decimal[1] ;
			P005V17_n403D10Monto = new bool[] {false} ;
			P005V17_A404D10FecDesd = new int[1] ;
			P005V17_n404D10FecDesd = new bool[] {false} ;
			P005V17_A405D10FecHast = new int[1] ;
			P005V17_n405D10FecHast = new bool[] {false} ;
			P005V17_A406D10CauBaja = new short[1] ;
			P005V17_n406D10CauBaja = new bool[] {false} ;
			P005V17_A399D10CodDedu = new short[1] ;
			P005V17_n399D10CodDedu = new bool[] {false} ;
			P005V17_A397D10Id = new int[1] ;
			A398D10FecPres = DateTime.MinValue;
			A400D10DesDedu = "";
			A1221D10CaBajaD = "";
			P005V18_A421D8FecPres = new DateTime[] {DateTime.MinValue} ;
			P005V18_n421D8FecPres = new bool[] {false} ;
			P005V18_A81FunId = new int[1] ;
			P005V18_A422D8DocumPai = new int[1] ;
			P005V18_n422D8DocumPai = new bool[] {false} ;
			P005V18_A423D8DocumTip = new string[] {""} ;
			P005V18_n423D8DocumTip = new bool[] {false} ;
			P005V18_A424D8DocumNro = new string[] {""} ;
			P005V18_n424D8DocumNro = new bool[] {false} ;
			P005V18_A433D8FecDesde = new int[1] ;
			P005V18_n433D8FecDesde = new bool[] {false} ;
			P005V18_A434D8CauBaja = new short[1] ;
			P005V18_n434D8CauBaja = new bool[] {false} ;
			P005V18_A428D8Ape2 = new string[] {""} ;
			P005V18_n428D8Ape2 = new bool[] {false} ;
			P005V18_A427D8Ape1 = new string[] {""} ;
			P005V18_n427D8Ape1 = new bool[] {false} ;
			P005V18_A426D8Nom2 = new string[] {""} ;
			P005V18_n426D8Nom2 = new bool[] {false} ;
			P005V18_A425D8Nom1 = new string[] {""} ;
			P005V18_n425D8Nom1 = new bool[] {false} ;
			P005V18_A420D8Id = new int[1] ;
			A421D8FecPres = DateTime.MinValue;
			A423D8DocumTip = "";
			A424D8DocumNro = "";
			A428D8Ape2 = "";
			A427D8Ape1 = "";
			A426D8Nom2 = "";
			A425D8Nom1 = "";
			A1222D8CaBajaDe = "";
			GXt_char1 = "";
			A429D8ApeNom = "";
			GXt_char4 = "";
			P005V19_A1224MedIId = new short[1] ;
			P005V19_A81FunId = new int[1] ;
			P005V19_A1225MedIDesc = new string[] {""} ;
			P005V19_A1226MedITelef = new string[] {""} ;
			P005V19_n1226MedITelef = new bool[] {false} ;
			P005V19_A1227MedANroAfi = new string[] {""} ;
			P005V19_A1228MedANotas = new string[] {""} ;
			P005V19_n1228MedANotas = new bool[] {false} ;
			A1225MedIDesc = "";
			A1226MedITelef = "";
			A1227MedANroAfi = "";
			A1228MedANotas = "";
			P005V20_A81FunId = new int[1] ;
			P005V20_A1229FunMedAvis = new string[] {""} ;
			P005V20_n1229FunMedAvis = new bool[] {false} ;
			P005V20_A1230FunMedRH = new string[] {""} ;
			P005V20_n1230FunMedRH = new bool[] {false} ;
			P005V20_A1231FunMedNota = new string[] {""} ;
			P005V20_n1231FunMedNota = new bool[] {false} ;
			A1229FunMedAvis = "";
			A1230FunMedRH = "";
			A1231FunMedNota = "";
			P005V21_A81FunId = new int[1] ;
			P005V21_A1233MedAFec = new DateTime[] {DateTime.MinValue} ;
			P005V21_A1234MedADesc = new string[] {""} ;
			P005V21_A1232MedAId = new short[1] ;
			A1233MedAFec = DateTime.MinValue;
			A1234MedADesc = "";
			GXt_dtime3 = (DateTime)(DateTime.MinValue);
			// The provider binds the buffer groups by position: the first group to cursor 0, the
			// employees, and the last to cursor 19, the medical history. The numbers given to
			// execute, readNext, getStatus and close refer to this order.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.funbuscarexporta__default(),
				new Object[][] {
					new Object[] {
					P005V2_A1119LclNacId, P005V2_n1119LclNacId, P005V2_A1122PaiNacId, P005V2_A1124DptNacId, P005V2_A1130LclDomId, P005V2_n1130LclDomId, P005V2_A1126PaiDomId, P005V2_A1128DptDomId, P005V2_A81FunId, P005V2_A1237Identifica,
					P005V2_A85FunNom1, P005V2_n85FunNom1, P005V2_A86FunNom2, P005V2_n86FunNom2, P005V2_A87FunApe1, P005V2_n87FunApe1, P005V2_A88FunApe2, P005V2_n88FunApe2, P005V2_A504FunSexo, P005V2_n504FunSexo,
					P005V2_A505FunNaciona, P005V2_n505FunNaciona, P005V2_A509FunEstCivi, P005V2_n509FunEstCivi, P005V2_A1121FunDomici3, P005V2_n1121FunDomici3, P005V2_A1131LclDomNom, P005V2_A1129DptDomNom, P005V2_A1127PaiDomNom, P005V2_A534FunCp,
					P005V2_n534FunCp, P005V2_A500FunTelef, P005V2_n500FunTelef, P005V2_A535FunEmail, P005V2_n535FunEmail, P005V2_A1120LclNacNom, P005V2_A1125DptNacNom, P005V2_A1123PaiNacNom, P005V2_A84FunApeNom, P005V2_A503FunNacim,
					P005V2_n503FunNacim, P005V2_A1235WBId
					}
					, new Object[] {
					P005V3_A1136FunAId, P005V3_A1140FunATabla, P005V3_n1140FunATabla
					}
					, new Object[] {
					P005V4_A1136FunAId, P005V4_A81FunId, P005V4_A1146FunAValor, P005V4_n1146FunAValor, P005V4_A82FunAL
					}
					, new Object[] {
					P005V5_A1140FunATabla, P005V5_n1140FunATabla, P005V5_A1135FunADescri, P005V5_n1135FunADescri, P005V5_A1136FunAId
					}
					, new Object[] {
					P005V6_A1140FunATabla, P005V6_n1140FunATabla, P005V6_A1135FunADescri, P005V6_n1135FunADescri, P005V6_A1136FunAId
					}
					, new Object[] {
					P005V7_A1153TDocId, P005V7_A1157PaiDocId, P005V7_n1157PaiDocId, P005V7_A81FunId, P005V7_A1154TDocDes, P005V7_A1158PaiDocNom, P005V7_A1148DocNro, P005V7_A1149DocCat, P005V7_n1149DocCat, P005V7_A1150DocVto,
					P005V7_n1150DocVto, P005V7_A1147DocId
					}
					, new Object[] {
					P005V8_A1168FamPrtId, P005V8_n1168FamPrtId, P005V8_A81FunId, P005V8_A1162FamNom, P005V8_A1169FamPrtDes, P005V8_A1450FamEmpresa, P005V8_n1450FamEmpresa, P005V8_A1451FamCargo, P005V8_n1451FamCargo, P005V8_A1167FamNotas,
					P005V8_n1167FamNotas, P005V8_A1165FamNacAnio, P005V8_n1165FamNacAnio, P005V8_A1164FamNacMes, P005V8_n1164FamNacMes, P005V8_A1163FamNacDia, P005V8_n1163FamNacDia, P005V8_A1161FamId
					}
					, new Object[] {
					P005V9_A1180NiId, P005V9_A1196ArId, P005V9_n1196ArId, P005V9_A1448PaiIdEdu, P005V9_n1448PaiIdEdu, P005V9_A81FunId, P005V9_A1181NiDesc, P005V9_A1449PaiNomEdu, P005V9_A1187EdCompl, P005V9_A1197ArDesc,
					P005V9_A1183EduInsDesc, P005V9_A1184EduCarrDes, P005V9_n1184EduCarrDes, P005V9_A1185EdInicio, P005V9_n1185EdInicio, P005V9_A1186EdFinaliza, P005V9_n1186EdFinaliza, P005V9_A1200EdUltAprTi, P005V9_A1188EdUltAprob, P005V9_n1188EdUltAprob,
					P005V9_A1199EdCntMatAp, P005V9_n1199EdCntMatAp, P005V9_A1189EdCargaHor, P005V9_n1189EdCargaHor, P005V9_A1191EdObservac, P005V9_n1191EdObservac, P005V9_A1182EdId
					}
					, new Object[] {
					P005V10_A1207IDIEId, P005V10_n1207IDIEId, P005V10_A1210EdIdiLee, P005V10_A1211EdIdiHabla, P005V10_A1212EdIdiEscri, P005V10_A1219EduIDIId, P005V10_A81FunId, P005V10_A1220EduIDIDesc, P005V10_A1215EdIdiLDesc, P005V10_A1216EdIdiHDesc,
					P005V10_A1217EdIdiEDesc, P005V10_A1218IdiInsDesc, P005V10_A1213EdIdiAnios, P005V10_n1213EdIdiAnios, P005V10_A1208IDIEDesc, P005V10_A1214EdIdiObs, P005V10_n1214EdIdiObs, P005V10_A1209EdIdiId
					}
					, new Object[] {
					P005V11_A81FunId, P005V11_A477FicFec, P005V11_n477FicFec, P005V11_A228FicCod, P005V11_n228FicCod, P005V11_A229FicDesc, P005V11_n229FicDesc, P005V11_A480FicNumero, P005V11_n480FicNumero, P005V11_A478FicAnot,
					P005V11_n478FicAnot, P005V11_A476FicCorrel
					}
					, new Object[] {
					P005V12_A522LocId, P005V12_n522LocId, P005V12_A524CobId, P005V12_n524CobId, P005V12_A395GHId, P005V12_n395GHId, P005V12_A520HorTraId, P005V12_n520HorTraId, P005V12_A81FunId, P005V12_A118FunActEgr,
					P005V12_n118FunActEgr, P005V12_A521HorTraDesc, P005V12_n521HorTraDesc, P005V12_A523LocDesc, P005V12_n523LocDesc, P005V12_A526CobDesc, P005V12_n526CobDesc, P005V12_A396GHDesc, P005V12_n396GHDesc
					}
					, new Object[] {
					P005V13_A129TraId, P005V13_n129TraId, P005V13_A125FunCarId, P005V13_n125FunCarId, P005V13_A81FunId, P005V13_A82FunAL, P005V13_A126FunCarDesc, P005V13_n126FunCarDesc, P005V13_A121FunAdmObr, P005V13_n121FunAdmObr,
					P005V13_A122FunMenJor, P005V13_n122FunMenJor, P005V13_A130TraDesc, P005V13_n130TraDesc, P005V13_A100CalFerId, P005V13_n100CalFerId, P005V13_A145FunFecIngr, P005V13_n145FunFecIngr, P005V13_A185FunContVto, P005V13_n185FunContVto,
					P005V13_A151FunFecBaja, P005V13_n151FunFecBaja, P005V13_A152FunCauBaja, P005V13_n152FunCauBaja
					}
					, new Object[] {
					P005V14_A1136FunAId, P005V14_A1140FunATabla, P005V14_n1140FunATabla
					}
					, new Object[] {
					P005V15_A1136FunAId, P005V15_A82FunAL, P005V15_A81FunId, P005V15_A1146FunAValor, P005V15_n1146FunAValor
					}
					, new Object[] {
					P005V16_A450D9FecPres, P005V16_n450D9FecPres, P005V16_A81FunId, P005V16_A451D9DocumPai, P005V16_n451D9DocumPai, P005V16_A452D9DocumTip, P005V16_n452D9DocumTip, P005V16_A453D9DocumNro, P005V16_n453D9DocumNro, P005V16_A462D9RelFilia,
					P005V16_n462D9RelFilia, P005V16_A463D9CodReg, P005V16_n463D9CodReg, P005V16_A465D9Porcenta, P005V16_n465D9Porcenta, P005V16_A464D9CodCausa, P005V16_n464D9CodCausa, P005V16_A467D9FecDesde, P005V16_n467D9FecDesde, P005V16_A466D9Monto,
					P005V16_n466D9Monto, P005V16_A469D9CauBaja, P005V16_n469D9CauBaja, P005V16_A457D9Ape2, P005V16_n457D9Ape2, P005V16_A456D9Ape1, P005V16_n456D9Ape1, P005V16_A455D9Nom2, P005V16_n455D9Nom2, P005V16_A454D9Nom1,
					P005V16_n454D9Nom1, P005V16_A449D9Id
					}
					, new Object[] {
					P005V17_A398D10FecPres, P005V17_n398D10FecPres, P005V17_A81FunId, P005V17_A401D10CatDedu, P005V17_n401D10CatDedu, P005V17_A403D10Monto, P005V17_n403D10Monto, P005V17_A404D10FecDesd, P005V17_n404D10FecDesd, P005V17_A405D10FecHast,
					P005V17_n405D10FecHast, P005V17_A406D10CauBaja, P005V17_n406D10CauBaja, P005V17_A399D10CodDedu, P005V17_n399D10CodDedu, P005V17_A397D10Id
					}
					, new Object[] {
					P005V18_A421D8FecPres, P005V18_n421D8FecPres, P005V18_A81FunId, P005V18_A422D8DocumPai, P005V18_n422D8DocumPai, P005V18_A423D8DocumTip, P005V18_n423D8DocumTip, P005V18_A424D8DocumNro, P005V18_n424D8DocumNro, P005V18_A433D8FecDesde,
					P005V18_n433D8FecDesde, P005V18_A434D8CauBaja, P005V18_n434D8CauBaja, P005V18_A428D8Ape2, P005V18_n428D8Ape2, P005V18_A427D8Ape1, P005V18_n427D8Ape1, P005V18_A426D8Nom2, P005V18_n426D8Nom2, P005V18_A425D8Nom1,
					P005V18_n425D8Nom1, P005V18_A420D8Id
					}
					, new Object[] {
					P005V19_A1224MedIId, P005V19_A81FunId, P005V19_A1225MedIDesc, P005V19_A1226MedITelef, P005V19_n1226MedITelef, P005V19_A1227MedANroAfi, P005V19_A1228MedANotas, P005V19_n1228MedANotas
					}
					, new Object[] {
					P005V20_A81FunId, P005V20_A1229FunMedAvis, P005V20_n1229FunMedAvis, P005V20_A1230FunMedRH, P005V20_n1230FunMedRH, P005V20_A1231FunMedNota, P005V20_n1231FunMedNota
					}
					, new Object[] {
					P005V21_A81FunId, P005V21_A1233MedAFec, P005V21_A1234MedADesc, P005V21_A1232MedAId
					}
				}
			);
			// The context's error code starts at zero for the run.
			context.Gx_err = 0;
		}

		/// <summary>
		/// Annotation limit for S181; 0 writes every matching line.
		/// </summary>
		private short AV55UltimasAnotaciones ;
		/// <summary>
		/// Title columns of the sections, set by S111 and left at zero when a section is not
		/// requested. The clearing pass after the employee loop blanks each non-zero one.
		/// </summary>
		private short AV20colDocumentos ;
		private short AV22colFamiliares ;
		private short AV21colEducacion ;
		private short AV26colIdiomas ;
		private short AV27colLegajo ;
		private short AV18colCargo ;
		private short AV14colAfiliado ;
		private short AV15colAntecMedicos ;
		private short AV23colForm3100_1 ;
		private short AV24colForm3100_2 ;
		private short AV25colForm3100_3 ;
		private short A1124DptNacId ;
		private short A1128DptDomId ;
		private short A1170FunEdad ;
		/// <summary>
		/// The moving column: every write advances it, and each section routine leaves it at that
		/// section's last column.
		/// </summary>
		private short AV13col ;
		private short A1136FunAId ;
		/// <summary>
		/// Found-record flags, one per cursor loop, set to 1 when a record is written. When a flag
		/// is still 0, the routine adds the section's width to AV13col by hand.
		/// </summary>
		private short AV63GXLvl103 ;
		private short A82FunAL ;
		/// <summary>
		/// Column where the current section starts; its title column is AV16colAux+1.
		/// </summary>
		private short AV16colAux ;
		private short AV31j ;
		private short gxcookieaux ;
		/// <summary>
		/// Current header colour, toggled by S121.
		/// </summary>
		private short AV28color ;
		/// <summary>
		/// Number of extra attribute columns in the position section, counted in S111 and reused by
		/// S191.
		/// </summary>
		private short AV12cantAtrCargo ;
		/// <summary>
		/// Loop counter for the bolding and clearing passes over rows and header cells.
		/// </summary>
		private short AV30i ;
		private short AV66GXLvl664 ;
		private short A1153TDocId ;
		private short A1147DocId ;
		private short AV67GXLvl696 ;
		private short A1168FamPrtId ;
		private short A1165FamNacAnio ;
		private short A1164FamNacMes ;
		private short A1163FamNacDia ;
		private short A1161FamId ;
		private short A1166FamEdad ;
		private short AV68GXLvl731 ;
		private short A1185EdInicio ;
		private short A1186EdFinaliza ;
		private short A1188EdUltAprob ;
		private short A1199EdCntMatAp ;
		private short A1189EdCargaHor ;
		private short AV69GXLvl784 ;
		private short A1207IDIEId ;
		private short A1210EdIdiLee ;
		private short A1211EdIdiHabla ;
		private short A1212EdIdiEscri ;
		private short A1219EduIDIId ;
		private short A1213EdIdiAnios ;
		private short A1209EdIdiId ;
		private short AV70GXLvl818 ;
		private short AV71GXLvl852 ;
		private short A522LocId ;
		private short A524CobId ;
		private short A520HorTraId ;
		/// <summary>
		/// Column after which each job record's fields start in S191.
		/// </summary>
		private short AV17colAux2 ;
		private short A129TraId ;
		private short A125FunCarId ;
		private short A152FunCauBaja ;
		/// <summary>
		/// A.L. value of the current job record, kept as the parameter for cursor 13.
		/// </summary>
		private short AV9FunAl ;
		private short AV75GXLvl925 ;
		private short AV76GXLvl948 ;
		private short A462D9RelFilia ;
		private short A463D9CodReg ;
		private short A464D9CodCausa ;
		private short A469D9CauBaja ;
		private short AV77GXLvl987 ;
		private short A401D10CatDedu ;
		private short A406D10CauBaja ;
		private short A399D10CodDedu ;
		private short AV78GXLvl1018 ;
		private short A434D8CauBaja ;
		private short GXt_int2 ;
		private short AV79GXLvl1048 ;
		private short A1224MedIId ;
		private short AV80GXLvl1073 ;
		private short AV81GXLvl1096 ;
		private short A1232MedAId ;
		/// <summary>
		/// Lowest row used so far; each section raises it to its own last row, and the block ends
		/// one separator row below it.
		/// </summary>
		private int AV44row ;
		private int A1119LclNacId ;
		private int A1130LclDomId ;
		private int A81FunId ;
		private int A534FunCp ;
		/// <summary>
		/// First row of the current employee's block; every section starts writing here.
		/// </summary>
		private int AV46rowIni ;
		/// <summary>
		/// Employee id passed to the section cursors, saved before they overwrite A81FunId.
		/// </summary>
		private int AV10FunId ;
		/// <summary>
		/// Row counter used to repeat the id and name down the block.
		/// </summary>
		private int AV50rowAux1 ;
		/// <summary>
		/// Row the current section writes to; it is advanced by S147 and by S191's job loop.
		/// </summary>
		private int AV45rowAux ;
		private int A1180NiId ;
		private int A1196ArId ;
		private int A1182EdId ;
		private int A476FicCorrel ;
		private int A451D9DocumPai ;
		private int A467D9FecDesde ;
		private int A449D9Id ;
		private int A404D10FecDesd ;
		private int A405D10FecHast ;
		private int A397D10Id ;
		private int A422D8DocumPai ;
		private int A433D8FecDesde ;
		private int A420D8Id ;
		private int GX_I ;
		private long A1235WBId ;
		/// <summary>
		/// Lines written by S181 for the current employee, compared against the limit.
		/// </summary>
		private long AV56ContadorLineas ;
		private decimal A480FicNumero ;
		private decimal A465D9Porcenta ;
		private decimal A466D9Monto ;
		private decimal A403D10Monto ;
		private string AV52FicCod1 ;
		private string AV53Ficcod2 ;
		private string AV54FicCod3 ;
		/// <summary>
		/// Temporary workbook path, returned to the caller and passed to the download page.
		/// </summary>
		private string AV32nomArchivo ;
		private string scmdbuf ;
		private string A1122PaiNacId ;
		private string A1126PaiDomId ;
		private string A1237Identifica ;
		private string A85FunNom1 ;
		private string A86FunNom2 ;
		private string A87FunApe1 ;
		private string A88FunApe2 ;
		private string A504FunSexo ;
		private string A505FunNaciona ;
		private string A509FunEstCivi ;
		private string A1121FunDomici3 ;
		private string A1131LclDomNom ;
		private string A1129DptDomNom ;
		private string A1127PaiDomNom ;
		private string A500FunTelef ;
		private string A1120LclNacNom ;
		private string A1125DptNacNom ;
		private string A1123PaiNacNom ;
		private string A84FunApeNom ;
		private string A1140FunATabla ;
		private string A1146FunAValor ;
		/// <summary>
		/// Key decrypted from the session cookie and used to encrypt the download link.
		/// </summary>
		private string GXKey ;
		/// <summary>
		/// Unencrypted link text, to which the checksum is appended before encryption.
		/// </summary>
		private string GXEncryptionTmp ;
		private string A1135FunADescri ;
		private string A1157PaiDocId ;
		private string A1154TDocDes ;
		private string A1158PaiDocNom ;
		private string A1148DocNro ;
		private string A1149DocCat ;
		private string A1162FamNom ;
		private string A1169FamPrtDes ;
		private string A1167FamNotas ;
		private string A1448PaiIdEdu ;
		private string A1181NiDesc ;
		private string A1449PaiNomEdu ;
		private string A1187EdCompl ;
		private string A1197ArDesc ;
		private string A1183EduInsDesc ;
		private string A1184EduCarrDes ;
		private string A1200EdUltAprTi ;
		private string A1191EdObservac ;
		private string A1220EduIDIDesc ;
		private string A1215EdIdiLDesc ;
		private string A1216EdIdiHDesc ;
		private string A1217EdIdiEDesc ;
		private string A1218IdiInsDesc ;
		private string A1208IDIEDesc ;
		private string A1214EdIdiObs ;
		private string A228FicCod ;
		private string A229FicDesc ;
		private string A478FicAnot ;
		private string A395GHId ;
		private string A118FunActEgr ;
		private string A521HorTraDesc ;
		private string A523LocDesc ;
		private string A526CobDesc ;
		private string A396GHDesc ;
		private string A126FunCarDesc ;
		private string A121FunAdmObr ;
		private string A122FunMenJor ;
		private string A130TraDesc ;
		private string A100CalFerId ;
		/// <summary>
		/// Holds the combined 'Adm/Obr' and 'Men/Jor' text built in S191.
		/// </summary>
		private string Gx_msg ;
		private string A452D9DocumTip ;
		private string A453D9DocumNro ;
		private string A457D9Ape2 ;
		private string A456D9Ape1 ;
		private string A455D9Nom2 ;
		private string A454D9Nom1 ;
		private string A1223D9CaBajaDe ;
		private string A458D9ApeNom ;
		private string A400D10DesDedu ;
		private string A1221D10CaBajaD ;
		private string A423D8DocumTip ;
		private string A424D8DocumNro ;
		private string A428D8Ape2 ;
		private string A427D8Ape1 ;
		private string A426D8Nom2 ;
		private string A425D8Nom1 ;
		private string A1222D8CaBajaDe ;
		private string GXt_char1 ;
		private string A429D8ApeNom ;
		private string GXt_char4 ;
		private string A1225MedIDesc ;
		private string A1226MedITelef ;
		private string A1227MedANroAfi ;
		private string A1228MedANotas ;
		private string A1229FunMedAvis ;
		private string A1230FunMedRH ;
		private string A1231FunMedNota ;
		private string A1234MedADesc ;
		private DateTime GXt_dtime3 ;
		private DateTime AV51FechaDesde ;
		private DateTime A503FunNacim ;
		private DateTime[] AV11ArrFecPres ;
		private DateTime A1150DocVto ;
		private DateTime AV29date ;
		private DateTime A477FicFec ;
		private DateTime A145FunFecIngr ;
		private DateTime A185FunContVto ;
		private DateTime A151FunFecBaja ;
		private DateTime A450D9FecPres ;
		private DateTime A398D10FecPres ;
		private DateTime A421D8FecPres ;
		private DateTime A1233MedAFec ;
		private bool AV34PideDatosGenerales ;
		private bool AV36PideDocumentos ;
		private bool AV38PideFamiliares ;
		private bool AV37PideEducacion ;
		private bool AV40PideIdiomas ;
		private bool AV41PideLegajo ;
		private bool AV33PideCargo ;
		private bool AV35PideDatosMedicos ;
		private bool AV39PideForm3100 ;
		/// <summary>
		/// Set to false on entry to each subroutine; the callers test it after every call and end
		/// the run when it is set.
		/// </summary>
		private bool returnInSub ;
		private bool n1119LclNacId ;
		private bool n1130LclDomId ;
		private bool n85FunNom1 ;
		private bool n86FunNom2 ;
		private bool n87FunApe1 ;
		private bool n88FunApe2 ;
		private bool n504FunSexo ;
		private bool n505FunNaciona ;
		private bool n509FunEstCivi ;
		private bool n1121FunDomici3 ;
		private bool n534FunCp ;
		private bool n500FunTelef ;
		private bool n535FunEmail ;
		private bool n503FunNacim ;
		/// <summary>
		/// True once the general data or any section writes something for the current employee. It
		/// decides whether the block is finished and the row advanced.
		/// </summary>
		private bool AV48hayDatos ;
		private bool n1140FunATabla ;
		private bool n1146FunAValor ;
		private bool n1135FunADescri ;
		/// <summary>
		/// First-row flag consumed by S147; each section resets it before its loop.
		/// </summary>
		private bool AV42primero ;
		private bool n1157PaiDocId ;
		private bool n1149DocCat ;
		private bool n1150DocVto ;
		private bool n1168FamPrtId ;
		private bool n1450FamEmpresa ;
		private bool n1451FamCargo ;
		private bool n1167FamNotas ;
		private bool n1165FamNacAnio ;
		private bool n1164FamNacMes ;
		private bool n1163FamNacDia ;
		private bool n1196ArId ;
		private bool n1448PaiIdEdu ;
		private bool n1184EduCarrDes ;
		private bool n1185EdInicio ;
		private bool n1186EdFinaliza ;
		private bool n1188EdUltAprob ;
		private bool n1199EdCntMatAp ;
		private bool n1189EdCargaHor ;
		private bool n1191EdObservac ;
		private bool n1207IDIEId ;
		private bool n1213EdIdiAnios ;
		private bool n1214EdIdiObs ;
		private bool n477FicFec ;
		private bool n228FicCod ;
		private bool n229FicDesc ;
		private bool n480FicNumero ;
		private bool n478FicAnot ;
		private bool n522LocId ;
		private bool n524CobId ;
		private bool n395GHId ;
		private bool n520HorTraId ;
		private bool n118FunActEgr ;
		private bool n521HorTraDesc ;
		private bool n523LocDesc ;
		private bool n526CobDesc ;
		private bool n396GHDesc ;
		/// <summary>
		/// First-row flag for job records in S191, separate from the one S147 uses.
		/// </summary>
		private bool AV43primero2 ;
		private bool n129TraId ;
		private bool n125FunCarId ;
		private bool n126FunCarDesc ;
		private bool n121FunAdmObr ;
		private bool n122FunMenJor ;
		private bool n130TraDesc ;
		private bool n100CalFerId ;
		private bool n145FunFecIngr ;
		private bool n185FunContVto ;
		private bool n151FunFecBaja ;
		private bool n152FunCauBaja ;
		private bool n450D9FecPres ;
		private bool n451D9DocumPai ;
		private bool n452D9DocumTip ;
		private bool n453D9DocumNro ;
		private bool n462D9RelFilia ;
		private bool n463D9CodReg ;
		private bool n465D9Porcenta ;
		private bool n464D9CodCausa ;
		private bool n467D9FecDesde ;
		private bool n466D9Monto ;
		private bool n469D9CauBaja ;
		private bool n457D9Ape2 ;
		private bool n456D9Ape1 ;
		private bool n455D9Nom2 ;
		private bool n454D9Nom1 ;
		private bool n398D10FecPres ;
		private bool n401D10CatDedu ;
		private bool n403D10Monto ;
		private bool n404D10FecDesd ;
		private bool n405D10FecHast ;
		private bool n406D10CauBaja ;
		private bool n399D10CodDedu ;
		private bool n421D8FecPres ;
		private bool n422D8DocumPai ;
		private bool n423D8DocumTip ;
		private bool n424D8DocumNro ;
		private bool n433D8FecDesde ;
		private bool n434D8CauBaja ;
		private bool n428D8Ape2 ;
		private bool n427D8Ape1 ;
		private bool n426D8Nom2 ;
		private bool n425D8Nom1 ;
		private bool n1226MedITelef ;
		private bool n1228MedANotas ;
		private bool n1229FunMedAvis ;
		private bool n1230FunMedRH ;
		private bool n1231FunMedNota ;
		private string A535FunEmail ;
		private string A1450FamEmpresa ;
		private string A1451FamCargo ;
		private string aP14_nomArchivo ;
		/// <summary>
		/// Data stores taken from the context by name in either constructor.
		/// </summary>
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// The workbook the export writes; it is created in initialize and opened on the temporary
		/// path in executePrivate.
		/// </summary>
		private ExcelDocumentI AV8excelDocument ;
		/// <summary>
		/// Cursor provider; cursors are addressed by position, from 0 to 19.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Receive buffers for cursor 0; after each fetch, index 0 holds the current employee's
		/// values.
		/// </summary>
		private int[] P005V2_A1119LclNacId ;
		private bool[] P005V2_n1119LclNacId ;
		private string[] P005V2_A1122PaiNacId ;
		private short[] P005V2_A1124DptNacId ;
		private int[] P005V2_A1130LclDomId ;
		private bool[] P005V2_n1130LclDomId ;
		private string[] P005V2_A1126PaiDomId ;
		private short[] P005V2_A1128DptDomId ;
		private int[] P005V2_A81FunId ;
		private string[] P005V2_A1237Identifica ;
		private string[] P005V2_A85FunNom1 ;
		private bool[] P005V2_n85FunNom1 ;
		private string[] P005V2_A86FunNom2 ;
		private bool[] P005V2_n86FunNom2 ;
		private string[] P005V2_A87FunApe1 ;
		private bool[] P005V2_n87FunApe1 ;
		private string[] P005V2_A88FunApe2 ;
		private bool[] P005V2_n88FunApe2 ;
		private string[] P005V2_A504FunSexo ;
		private bool[] P005V2_n504FunSexo ;
		private string[] P005V2_A505FunNaciona ;
		private bool[] P005V2_n505FunNaciona ;
		private string[] P005V2_A509FunEstCivi ;
		private bool[] P005V2_n509FunEstCivi ;
		private string[] P005V2_A1121FunDomici3 ;
		private bool[] P005V2_n1121FunDomici3 ;
		private string[] P005V2_A1131LclDomNom ;
		private string[] P005V2_A1129DptDomNom ;
		private string[] P005V2_A1127PaiDomNom ;
		private int[] P005V2_A534FunCp ;
		private bool[] P005V2_n534FunCp ;
		private string[] P005V2_A500FunTelef ;
		private bool[] P005V2_n500FunTelef ;
		private string[] P005V2_A535FunEmail ;
		private bool[] P005V2_n535FunEmail ;
		private string[] P005V2_A1120LclNacNom ;
		private string[] P005V2_A1125DptNacNom ;
		private string[] P005V2_A1123PaiNacNom ;
		private string[] P005V2_A84FunApeNom ;
		private DateTime[] P005V2_A503FunNacim ;
		private bool[] P005V2_n503FunNacim ;
		private long[] P005V2_A1235WBId ;
		private short[] P005V3_A1136FunAId ;
		private string[] P005V3_A1140FunATabla ;
		private bool[] P005V3_n1140FunATabla ;
		private short[] P005V4_A1136FunAId ;
		private int[] P005V4_A81FunId ;
		private string[] P005V4_A1146FunAValor ;
		private bool[] P005V4_n1146FunAValor ;
		private short[] P005V4_A82FunAL ;
		private string[] P005V5_A1140FunATabla ;
		private bool[] P005V5_n1140FunATabla ;
		private string[] P005V5_A1135FunADescri ;
		private bool[] P005V5_n1135FunADescri ;
		private short[] P005V5_A1136FunAId ;
		private string[] P005V6_A1140FunATabla ;
		private bool[] P005V6_n1140FunATabla ;
		private string[] P005V6_A1135FunADescri ;
		private bool[] P005V6_n1135FunADescri ;
		private short[] P005V6_A1136FunAId ;
		private short[] P005V7_A1153TDocId ;
		private string[] P005V7_A1157PaiDocId ;
		private bool[] P005V7_n1157PaiDocId ;
		private int[] P005V7_A81FunId ;
		private string[] P005V7_A1154TDocDes ;
		private string[] P005V7_A1158PaiDocNom ;
		private string[] P005V7_A1148DocNro ;
		private string[] P005V7_A1149DocCat ;
		private bool[] P005V7_n1149DocCat ;
		private DateTime[] P005V7_A1150DocVto ;
		private bool[] P005V7_n1150DocVto ;
		private short[] P005V7_A1147DocId ;
		private short[] P005V8_A1168FamPrtId ;
		private bool[] P005V8_n1168FamPrtId ;
		private int[] P005V8_A81FunId ;
		private string[] P005V8_A1162FamNom ;
		private string[] P005V8_A1169FamPrtDes ;
		private string[] P005V8_A1450FamEmpresa ;
		private bool[] P005V8_n1450FamEmpresa ;
		private string[] P005V8_A1451FamCargo ;
		private bool[] P005V8_n1451FamCargo ;
		private string[] P005V8_A1167FamNotas ;
		private bool[] P005V8_n1167FamNotas ;
		private short[] P005V8_A1165FamNacAnio ;
		private bool[] P005V8_n1165FamNacAnio ;
		private short[] P005V8_A1164FamNacMes ;
		private bool[] P005V8_n1164FamNacMes ;
		private short[] P005V8_A1163FamNacDia ;
		private bool[] P005V8_n1163FamNacDia ;
		private short[] P005V8_A1161FamId ;
		private int[] P005V9_A1180NiId ;
		private int[] P005V9_A1196ArId ;
		private bool[] P005V9_n1196ArId ;
		private string[] P005V9_A1448PaiIdEdu ;
		private bool[] P005V9_n1448PaiIdEdu ;
		private int[] P005V9_A81FunId ;
		private string[] P005V9_A1181NiDesc ;
		private string[] P005V9_A1449PaiNomEdu ;
		private string[] P005V9_A1187EdCompl ;
		private string[] P005V9_A1197ArDesc ;
		private string[] P005V9_A1183EduInsDesc ;
		private string[] P005V9_A1184EduCarrDes ;
		private bool[] P005V9_n1184EduCarrDes ;
		private short[] P005V9_A1185EdInicio ;
		private bool[] P005V9_n1185EdInicio ;
		private short[] P005V9_A1186EdFinaliza ;
		private bool[] P005V9_n1186EdFinaliza ;
		private string[] P005V9_A1200EdUltAprTi ;
		private short[] P005V9_A1188EdUltAprob ;
		private bool[] P005V9_n1188EdUltAprob ;
		private short[] P005V9_A1199EdCntMatAp ;
		private bool[] P005V9_n1199EdCntMatAp ;
		private short[] P005V9_A1189EdCargaHor ;
		private bool[] P005V9_n1189EdCargaHor ;
		private string[] P005V9_A1191EdObservac ;
		private bool[] P005V9_n1191EdObservac ;
		private int[] P005V9_A1182EdId ;
		private short[] P005V10_A1207IDIEId ;
		private bool[] P005V10_n1207IDIEId ;
		private short[] P005V10_A1210EdIdiLee ;
		private short[] P005V10_A1211EdIdiHabla ;
		private short[] P005V10_A1212EdIdiEscri ;
		private short[] P005V10_A1219EduIDIId ;
		private int[] P005V10_A81FunId ;
		private string[] P005V10_A1220EduIDIDesc ;
		private string[] P005V10_A1215EdIdiLDesc ;
		private string[] P005V10_A1216EdIdiHDesc ;
		private string[] P005V10_A1217EdIdiEDesc ;
		private string[] P005V10_A1218IdiInsDesc ;
		private short[] P005V10_A1213EdIdiAnios ;
		private bool[] P005V10_n1213EdIdiAnios ;
		private string[] P005V10_A1208IDIEDesc ;
		private string[] P005V10_A1214EdIdiObs ;
		private bool[] P005V10_n1214EdIdiObs ;
		private short[] P005V10_A1209EdIdiId ;
		private int[] P005V11_A81FunId ;
		private DateTime[] P005V11_A477FicFec ;
		private bool[] P005V11_n477FicFec ;
		private string[] P005V11_A228FicCod ;
		private bool[] P005V11_n228FicCod ;
		private string[] P005V11_A229FicDesc ;
		private bool[] P005V11_n229FicDesc ;
		private decimal[] P005V11_A480FicNumero ;
		private bool[] P005V11_n480FicNumero ;
		private string[] P005V11_A478FicAnot ;
		private bool[] P005V11_n478FicAnot ;
		private int[] P005V11_A476FicCorrel ;
		private short[] P005V12_A522LocId ;
		private bool[] P005V12_n522LocId ;
		private short[] P005V12_A524CobId ;
		private bool[] P005V12_n524CobId ;
		private string[] P005V12_A395GHId ;
		private bool[] P005V12_n395GHId ;
		private short[] P005V12_A520HorTraId ;
		private bool[] P005V12_n520HorTraId ;
		private int[] P005V12_A81FunId ;
		private string[] P005V12_A118FunActEgr ;
		private bool[] P005V12_n118FunActEgr ;
		private string[] P005V12_A521HorTraDesc ;
		private bool[] P005V12_n521HorTraDesc ;
		private string[] P005V12_A523LocDesc ;
		private bool[] P005V12_n523LocDesc ;
		private string[] P005V12_A526CobDesc ;
		private bool[] P005V12_n526CobDesc ;
		private string[] P005V12_A396GHDesc ;
		private bool[] P005V12_n396GHDesc ;
		private short[] P005V13_A129TraId ;
		private bool[] P005V13_n129TraId ;
		private short[] P005V13_A125FunCarId ;
		private bool[] P005V13_n125FunCarId ;
		private int[] P005V13_A81FunId ;
		private short[] P005V13_A82FunAL ;
		private string[] P005V13_A126FunCarDesc ;
		private bool[] P005V13_n126FunCarDesc ;
		private string[] P005V13_A121FunAdmObr ;
		private bool[] P005V13_n121FunAdmObr ;
		private string[] P005V13_A122FunMenJor ;
		private bool[] P005V13_n122FunMenJor ;
		private string[] P005V13_A130TraDesc ;
		private bool[] P005V13_n130TraDesc ;
		private string[] P005V13_A100CalFerId ;
		private bool[] P005V13_n100CalFerId ;
		private DateTime[] P005V13_A145FunFecIngr ;
		private bool[] P005V13_n145FunFecIngr ;
		private DateTime[] P005V13_A185FunContVto ;
		private bool[] P005V13_n185FunContVto ;
		private DateTime[] P005V13_A151FunFecBaja ;
		private bool[] P005V13_n151FunFecBaja ;
		private short[] P005V13_A152FunCauBaja ;
		private bool[] P005V13_n152FunCauBaja ;
		private short[] P005V14_A1136FunAId ;
		private string[] P005V14_A1140FunATabla ;
		private bool[] P005V14_n1140FunATabla ;
		private short[] P005V15_A1136FunAId ;
		private short[] P005V15_A82FunAL ;
		private int[] P005V15_A81FunId ;
		private string[] P005V15_A1146FunAValor ;
		private bool[] P005V15_n1146FunAValor ;
		private DateTime[] P005V16_A450D9FecPres ;
		private bool[] P005V16_n450D9FecPres ;
		private int[] P005V16_A81FunId ;
		private int[] P005V16_A451D9DocumPai ;
		private bool[] P005V16_n451D9DocumPai ;
		private string[] P005V16_A452D9DocumTip ;
		private bool[] P005V16_n452D9DocumTip ;
		private string[] P005V16_A453D9DocumNro ;
		private bool[] P005V16_n453D9DocumNro ;
		private short[] P005V16_A462D9RelFilia ;
		private bool[] P005V16_n462D9RelFilia ;
		private short[] P005V16_A463D9CodReg ;
		private bool[] P005V16_n463D9CodReg ;
		private decimal[] P005V16_A465D9Porcenta ;
		private bool[] P005V16_n465D9Porcenta ;
		private short[] P005V16_A464D9CodCausa ;
		private bool[] P005V16_n464D9CodCausa ;
		private int[] P005V16_A467D9FecDesde ;
		private bool[] P005V16_n467D9FecDesde ;
		private decimal[] P005V16_A466D9Monto ;
		private bool[] P005V16_n466D9Monto ;
		private short[] P005V16_A469D9CauBaja ;
		private bool[] P005V16_n469D9CauBaja ;
		private string[] P005V16_A457D9Ape2 ;
		private bool[] P005V16_n457D9Ape2 ;
		private string[] P005V16_A456D9Ape1 ;
		private bool[] P005V16_n456D9Ape1 ;
		private string[] P005V16_A455D9Nom2 ;
		private bool[] P005V16_n455D9Nom2 ;
		private string[] P005V16_A454D9Nom1 ;
		private bool[] P005V16_n454D9Nom1 ;
		private int[] P005V16_A449D9Id ;
		private DateTime[] P005V17_A398D10FecPres ;
		private bool[] P005V17_n398D10FecPres ;
		private int[] P005V17_A81FunId ;
		private short[] P005V17_A401D10CatDedu ;
		private bool[] P005V17_n401D10CatDedu ;
		private decimal[] P005V17_A403D10Monto ;
		private bool[] P005V17_n403D10Monto ;
		private int[] P005V17_A404D10FecDesd ;
		private bool[] P005V17_n404D10FecDesd ;
		private int[] P005V17_A405D10FecHast ;
		private bool[] P005V17_n405D10FecHast ;
		private short[] P005V17_A406D10CauBaja ;
		private bool[] P005V17_n406D10CauBaja ;
		private short[] P005V17_A399D10CodDedu ;
		private bool[] P005V17_n399D10CodDedu ;
		private int[] P005V17_A397D10Id ;
		private DateTime[] P005V18_A421D8FecPres ;
		private bool[] P005V18_n421D8FecPres ;
		private int[] P005V18_A81FunId ;
		private int[] P005V18_A422D8DocumPai ;
		private bool[] P005V18_n422D8DocumPai ;
		private string[] P005V18_A423D8DocumTip ;
		private bool[] P005V18_n423D8DocumTip ;
		private string[] P005V18_A424D8DocumNro ;
		private bool[] P005V18_n424D8DocumNro ;
		private int[] P005V18_A433D8FecDesde ;
		private bool[] P005V18_n433D8FecDesde ;
		private short[] P005V18_A434D8CauBaja ;
		private bool[] P005V18_n434D8CauBaja ;
		private string[] P005V18_A428D8Ape2 ;
		private bool[] P005V18_n428D8Ape2 ;
		private string[] P005V18_A427D8Ape1 ;
		private bool[] P005V18_n427D8Ape1 ;
		private string[] P005V18_A426D8Nom2 ;
		private bool[] P005V18_n426D8Nom2 ;
		private string[] P005V18_A425D8Nom1 ;
		private bool[] P005V18_n425D8Nom1 ;
		private int[] P005V18_A420D8Id ;
		private short[] P005V19_A1224MedIId ;
		private int[] P005V19_A81FunId ;
		private string[] P005V19_A1225MedIDesc ;
		private string[] P005V19_A1226MedITelef ;
		private bool[] P005V19_n1226MedITelef ;
		private string[] P005V19_A1227MedANroAfi ;
		private string[] P005V19_A1228MedANotas ;
		private bool[] P005V19_n1228MedANotas ;
		private int[] P005V20_A81FunId ;
		private string[] P005V20_A1229FunMedAvis ;
		private bool[] P005V20_n1229FunMedAvis ;
		private string[] P005V20_A1230FunMedRH ;
		private bool[] P005V20_n1230FunMedRH ;
		private string[] P005V20_A1231FunMedNota ;
		private bool[] P005V20_n1231FunMedNota ;
		private int[] P005V21_A81FunId ;
		private DateTime[] P005V21_A1233MedAFec ;
		private string[] P005V21_A1234MedADesc ;
		private short[] P005V21_A1232MedAId ;
		/// <summary>
		/// Global structure whose identifier is the parameter of cursor 0; it is filled by
		/// get_sdtglobal at the start of executePrivate.
		/// </summary>
		private GeneXus.Programs.SdtsdtGlobal AV49SdtGlobal ;
	}

}
