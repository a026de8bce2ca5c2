/*
 * Builds a spreadsheet from analysis data kept in the web session under
 * "SDTAnalisisEvaluacionResultadoObj" and then sends the browser to a download page for it.
 * executePrivate reads the data and writes a title row. Then, for each series, it writes a header
 * row of category names, a row with the series name and its values, an "Objetivos" row with the
 * objective categories, and one or more rows of objectives. The subroutines S111, S121 and S131
 * share the current cell position in AV24row and AV15col with executePrivate. When the sheet is
 * saved, the saved path goes into an encrypted download link.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Notifications;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.Programs;
using GeneXus.Programs.plancapacitacion.dataproviders;
using GeneXus.Programs.plancapacitacion.settings;
using GeneXus.Programs.plancapacitacion.logicdefaults;
using GeneXus.Programs.plancapacitacion.wwpbaseobjects;
using GeneXus.Programs.plancapacitacion.security;
using GeneXus.Programs.plancapacitacion.dynamicsettings;
using GeneXus.Printer;
using GeneXus.Office;
using System.Data.SqlClient;
using GeneXus.Encryption;
namespace GeneXus.Programs {
	public class aexportacionanalisisevaluacionobj : GXProcedure {
		/// <summary>
		/// Creates its own context and marks the run as main, so cleanup closes that context's
		/// connections.
		/// </summary>
		public aexportacionanalisisevaluacionobj( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Reuses the caller's context; IsMain stays false so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public aexportacionanalisisevaluacionobj( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Runs synchronously; aP0_modo is only checked for the value 2, and aP1_PlanillaPath gets
		/// the temporary .xlsx path that executePrivate created.
		/// </summary>
		public void execute( short aP0_modo ,
							 out string aP1_PlanillaPath )
		{
			this.AV16modo = aP0_modo;
			this.AV21PlanillaPath = "" ;
			initialize();
			executePrivate();
			aP1_PlanillaPath=this.AV21PlanillaPath;
		}

		public string executeUdp( short aP0_modo )
		{
			execute(aP0_modo, out aP1_PlanillaPath);
			return AV21PlanillaPath ;
		}

		/// <summary>
		/// Queues executePrivate on a thread-pool worker using a fresh instance whose context takes
		/// the caller's submit configuration; the call returns without waiting for the export.
		/// </summary>
		public void executeSubmit( short aP0_modo ,
								   out string aP1_PlanillaPath )
		{
			aexportacionanalisisevaluacionobj objaexportacionanalisisevaluacionobj;
			objaexportacionanalisisevaluacionobj = new aexportacionanalisisevaluacionobj();
			objaexportacionanalisisevaluacionobj.AV16modo = aP0_modo;
			objaexportacionanalisisevaluacionobj.AV21PlanillaPath = "" ;
			objaexportacionanalisisevaluacionobj.context.SetSubmitInitialConfig(context);
			objaexportacionanalisisevaluacionobj.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objaexportacionanalisisevaluacionobj);
			aP1_PlanillaPath=this.AV21PlanillaPath;
		}

		/// <summary>
		/// Any failure in the background run is written to the event log under "PlanCapacitacion"
		/// and then rethrown on the worker thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((aexportacionanalisisevaluacionobj)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// The sheet's whole content comes from this session value; if it was never stored, the
			// collections below are empty and only the title row is written.
			AV26SDTAnalisisEvaluacionResultadoPrueba.FromXml(AV10WebSession.Get("SDTAnalisisEvaluacionResultadoObj"), null, "", "");
			// Mode 2 copies the macro template to a temporary file named in AV17nomArchivo
			// before the sheet is built; a copy failure aborts the whole export.
			if ( AV16modo == 2 )
			{
				GXt_char1 = AV17nomArchivo;
				new creaarchivotmppath(context ).execute(  "ExportacionAnalisisEvaluacion",  "xlsm", out  GXt_char1) ;
				AV17nomArchivo = GXt_char1;
				GXt_char1 = "";
				new getpathapplication(context ).execute( out  GXt_char1) ;
				AV9file.Source = GXt_char1+"\\plantilla_grafica.xlsm";
				AV9file.Copy(AV17nomArchivo);
				if ( AV9file.ErrCode != 0 )
				{
					GX_msglist.addItem("Error al copiar la plantilla a la carpeta temporaria. Error: "+AV9file.ErrDescription);
					cleanup();
					return  ;
				}
			}
			// A new temporary .xlsx path is always created, in every mode, and this path is the
			// file that is opened, saved and offered for download.
			GXt_char1 = AV21PlanillaPath;
			new creaarchivotmppath(context ).execute(  "ExportacionAnalisisEvaluacion",  "xlsx", out  GXt_char1) ;
			AV21PlanillaPath = GXt_char1;
			GXt_int2 = (short)(AV15col);
			// xlsopen returns values for row and column, but both are reset to 0 right after, so
			// writing always starts at the top-left cell.
			new xlsopen(context ).execute( ref  AV8excelDocument, AV21PlanillaPath, out  AV24row, out  GXt_int2, out  AV23retN, out  AV22retMsg) ;
			AV15col = (short)(GXt_int2);
			AV24row = 0;
			AV15col = 0;
			AV11xlsFormato.gxTpr_Negrita = 1;
			GXt_int2 = (short)(AV15col);
			// The title goes at row 0, column 0 in bold. xlschar takes row and column by
			// reference, so each call's column goes through the int temporary and back into the
			// short AV15col.
			new xlschar(context ).execute( ref  AV8excelDocument, ref  AV24row, ref  GXt_int2, 1, AV11xlsFormato.ToXml(false, true, "", ""), AV26SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Titulo) ;
			AV15col = (short)(GXt_int2);
			AV34GXV1 = 1;
			// Collection items are 1-based, so the index runs from 1 through Count inclusive.
			while ( AV34GXV1 <= AV26SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Series.Count )
			{
				AV27SerieItem = ((SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem)AV26SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Series.Item(AV34GXV1));
				AV11xlsFormato.gxTpr_Negrita = 1;
				GXt_int2 = (short)(AV15col);
				new xlschar(context ).execute( ref  AV8excelDocument, ref  AV24row, ref  GXt_int2, 1, AV11xlsFormato.ToXml(false, true, "", ""), AV26SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Tituloseries) ;
				AV15col = (short)(GXt_int2);
				AV11xlsFormato.gxTpr_Negrita = 0;
				// The category headers go on the same row as the series header, after it.
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
				// The series name starts the next row at column 0, and its values follow on that
				// row.
				AV24row = (int)(AV24row+1);
				AV15col = 0;
				GXt_int2 = (short)(AV15col);
				new xlschar(context ).execute( ref  AV8excelDocument, ref  AV24row, ref  GXt_int2, 0, AV11xlsFormato.ToXml(false, true, "", ""), AV27SerieItem.gxTpr_Nombre) ;
				AV15col = (short)(GXt_int2);
				AV35GXV2 = 1;
				while ( AV35GXV2 <= AV27SerieItem.gxTpr_Valores.Count )
				{
					AV31ValorItem = ((SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem)AV27SerieItem.gxTpr_Valores.Item(AV35GXV2));
					// A value goes in as text when Tipodato is "C". It goes in as "0" when Valor
					// is -2 or Valorc is "Incompleta". Otherwise it goes in as a number formatted
					// to two decimals.
					if ( StringUtil.StrCmp(AV31ValorItem.gxTpr_Tipodato, "C") == 0 )
					{
						// Text that begins with "=" gets a leading space, so the cell content does
						// not start with "=".
						if ( StringUtil.StrCmp(StringUtil.Substring( AV31ValorItem.gxTpr_Valorc, 1, 1), "=") == 0 )
						{
							GXt_int2 = (short)(AV15col);
							new xlschar(context ).execute( ref  AV8excelDocument, ref  AV24row, ref  GXt_int2, 0, AV11xlsFormato.ToXml(false, true, "", ""), " "+AV31ValorItem.gxTpr_Valorc) ;
							AV15col = (short)(GXt_int2);
						}
						else
						{
							GXt_int3 = (short)(AV15col);
							new xlschar(context ).execute( ref  AV8excelDocument, ref  AV24row, ref  GXt_int3, 0, AV11xlsFormato.ToXml(false, true, "", ""), AV31ValorItem.gxTpr_Valorc) ;
							AV15col = (short)(GXt_int3);
						}
					}
					else if ( ( AV31ValorItem.gxTpr_Valor == Convert.ToDecimal( -2 )) || (StringUtil.StrCmp(AV31ValorItem.gxTpr_Valorc, "Incompleta") == 0) )
					{
						GXt_int3 = (short)(AV15col);
						new xlschar(context ).execute( ref  AV8excelDocument, ref  AV24row, ref  GXt_int3, 0, AV11xlsFormato.ToXml(false, true, "", ""), "0") ;
						AV15col = (short)(GXt_int3);
					}
					else
					{
						GXt_int2 = (short)(AV15col);
						// Str pads to width 12 with 2 decimals; for example, 7.5 becomes "7.50"
						// preceded by eight spaces.
						new xlschar(context ).execute( ref  AV8excelDocument, ref  AV24row, ref  GXt_int2, 0, AV11xlsFormato.ToXml(false, true, "", ""), StringUtil.Str( AV31ValorItem.gxTpr_Valor, 12, 2)) ;
						AV15col = (short)(GXt_int2);
					}
					AV35GXV2 = (int)(AV35GXV2+1);
				}
				// The next row holds the "Objetivos" label and the objective categories, which
				// S121 places from column 1 on.
				AV24row = (int)(AV24row+1);
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
				// Objectives start one row lower at column 2. S131 may add more rows, and the row
				// is advanced once more before the next series.
				AV24row = (int)(AV24row+1);
				AV15col = 2;
				S131 ();
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
				AV24row = (int)(AV24row+1);
				AV34GXV1 = (int)(AV34GXV1+1);
			}
			// This is only the file name the user sees; the data is read from AV21PlanillaPath.
			AV18NombreArchivo = "Evaluados_Objetivos_Resultado_Exportacion";
			new xlssave(context ).execute( ref  AV8excelDocument, out  AV23retN, out  AV22retMsg) ;
			// If the session has no GX_SESSION_ID cookie, one is created holding the encryption
			// key encrypted with the server key. The next line decrypts the key again to encrypt
			// the download parameters.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
			{
				gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (short)(context.GetHttpSecure( )));
			}
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// The parameters are the shown name with .xlsx, an empty value and the saved path,
			// each URL-encoded and joined by commas. A checksum of 6 characters is added before
			// the whole string is encrypted into the query.
			GXEncryptionTmp = "adownload.aspx"+GXUtil.UrlEncode(StringUtil.RTrim(AV18NombreArchivo+".xlsx")) + "," + GXUtil.UrlEncode(StringUtil.RTrim("")) + "," + GXUtil.UrlEncode(StringUtil.RTrim(AV21PlanillaPath));
			CallWebObject(formatLink("adownload.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
			context.wjLocDisableFrm = 2;
			cleanup();
		}

		/// <summary>
		/// Writes every category name in bold on the current row, starting at the current column;
		/// bold is turned off at the end so later value cells are plain.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			AV11xlsFormato.gxTpr_Negrita = 1;
			AV36GXV3 = 1;
			while ( AV36GXV3 <= AV26SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Categorias.Count )
			{
				AV13CategoriaItem = ((SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasItem)AV26SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Categorias.Item(AV36GXV3));
				GXt_int3 = (short)(AV15col);
				new xlschar(context ).execute( ref  AV8excelDocument, ref  AV24row, ref  GXt_int3, 0, AV11xlsFormato.ToXml(false, true, "", ""), AV13CategoriaItem.gxTpr_Nombre) ;
				AV15col = (short)(GXt_int3);
				AV36GXV3 = (int)(AV36GXV3+1);
			}
			AV11xlsFormato.gxTpr_Negrita = 0;
		}

		/// <summary>
		/// Puts a bold "Objetivos" label at column 1 of the current row, followed by the name of
		/// each objective category.
		/// </summary>
		protected void S121( )
		{
			returnInSub = false;
			AV15col = 1;
			AV11xlsFormato.gxTpr_Negrita = 1;
			GXt_int3 = (short)(AV15col);
			new xlschar(context ).execute( ref  AV8excelDocument, ref  AV24row, ref  GXt_int3, 0, AV11xlsFormato.ToXml(false, true, "", ""), "Objetivos") ;
			AV15col = (short)(GXt_int3);
			AV37GXV4 = 1;
			while ( AV37GXV4 <= AV26SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Categoriasobjetivos.Count )
			{
				AV14CategoriasObjetivosItem = ((SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasObjetivosItem)AV26SDTAnalisisEvaluacionResultadoPrueba.gxTpr_Categoriasobjetivos.Item(AV37GXV4));
				GXt_int3 = (short)(AV15col);
				new xlschar(context ).execute( ref  AV8excelDocument, ref  AV24row, ref  GXt_int3, 0, AV11xlsFormato.ToXml(false, true, "", ""), AV14CategoriasObjetivosItem.gxTpr_Nombre) ;
				AV15col = (short)(GXt_int3);
				AV37GXV4 = (int)(AV37GXV4+1);
			}
			AV11xlsFormato.gxTpr_Negrita = 0;
		}

		/// <summary>
		/// Writes each objective value across the current row. When an item named "Nombre Objetivo"
		/// appears after the first item, the row moves down and the column resets to 2. For
		/// example, items A, "Nombre Objetivo", B give A on one row, then that item's value at
		/// column 2 of the next row, followed by B.
		/// </summary>
		protected void S131( )
		{
			returnInSub = false;
			AV38Fila = 0;
			AV39GXV5 = 1;
			while ( AV39GXV5 <= AV27SerieItem.gxTpr_Objetivos.Count )
			{
				AV20ObjetivoItem = ((SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem)AV27SerieItem.gxTpr_Objetivos.Item(AV39GXV5));
				if ( (StringUtil.StrCmp(AV20ObjetivoItem.gxTpr_Objetivonombre, "Nombre Objetivo") == 0) && ( AV38Fila > 0 ) )
				{
					AV24row = (int)(AV24row+1);
					AV15col = 2;
					GXt_int3 = (short)(AV15col);
					new xlschar(context ).execute( ref  AV8excelDocument, ref  AV24row, ref  GXt_int3, 0, AV11xlsFormato.ToXml(false, true, "", ""), AV20ObjetivoItem.gxTpr_Objetivovalor) ;
					AV15col = (short)(GXt_int3);
				}
				else
				{
					GXt_int2 = (short)(AV15col);
					new xlschar(context ).execute( ref  AV8excelDocument, ref  AV24row, ref  GXt_int2, 0, AV11xlsFormato.ToXml(false, true, "", ""), AV20ObjetivoItem.gxTpr_Objetivovalor) ;
					AV15col = (short)(GXt_int2);
				}
				AV38Fila = (short)(AV38Fila+1);
				AV39GXV5 = (int)(AV39GXV5+1);
			}
		}

		/// <summary>
		/// Called at the end of executePrivate and on its early returns; connections are closed
		/// only when this instance owns its context.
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
		/// Must run before executePrivate; it binds the session and file objects to the context and
		/// creates the data, format and item holders that the loops overwrite.
		/// </summary>
		public override void initialize( )
		{
			AV21PlanillaPath = "";
			AV26SDTAnalisisEvaluacionResultadoPrueba = new SdtSDTAnalisisEvaluacionResultadoPrueba(context);
			AV10WebSession = context.GetSession();
			AV9file = new GxFile(context.GetPhysicalPath());
			AV17nomArchivo = "";
			GXt_char1 = "";
			AV8excelDocument = new ExcelDocumentI();
			AV22retMsg = "";
			AV11xlsFormato = new SdtxlsFormato(context);
			AV27SerieItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem(context);
			AV31ValorItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem(context);
			AV18NombreArchivo = "";
			GXKey = "";
			GXEncryptionTmp = "";
			AV13CategoriaItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasItem(context);
			AV14CategoriasObjetivosItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasObjetivosItem(context);
			AV20ObjetivoItem = new SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem(context);
			context.Gx_err = 0;
		}

		private short AV16modo ;
		/// <summary>
		/// The column is kept as a short; xlschar needs an int by reference, so every call goes
		/// through GXt_int2 or GXt_int3.
		/// </summary>
		private short AV15col ;
		private short AV23retN ;
		private short gxcookieaux ;
		private short AV38Fila ;
		private int AV24row ;
		private int AV34GXV1 ;
		private int AV35GXV2 ;
		private int AV36GXV3 ;
		private int AV37GXV4 ;
		private int AV39GXV5 ;
		private int GXt_int3 ;
		private int GXt_int2 ;
		private string AV21PlanillaPath ;
		private string AV17nomArchivo ;
		private string GXt_char1 ;
		private string AV22retMsg ;
		private string AV18NombreArchivo ;
		private string GXKey ;
		private string GXEncryptionTmp ;
		private bool returnInSub ;
		private IGxSession AV10WebSession ;
		private string aP1_PlanillaPath ;
		private ExcelDocumentI AV8excelDocument ;
		private GxFile AV9file ;
		private SdtxlsFormato AV11xlsFormato ;
		private SdtSDTAnalisisEvaluacionResultadoPrueba AV26SDTAnalisisEvaluacionResultadoPrueba ;
		private SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasItem AV13CategoriaItem ;
		private SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem AV27SerieItem ;
		private SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ValoresItem AV31ValorItem ;
		private SdtSDTAnalisisEvaluacionResultadoPrueba_SeriesItem_ObjetivosItem AV20ObjetivoItem ;
		private SdtSDTAnalisisEvaluacionResultadoPrueba_CategoriasObjetivosItem AV14CategoriasObjetivosItem ;
	}

}
