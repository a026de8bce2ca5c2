/*
 * Builds a spreadsheet from an analysis-evaluation result that an earlier step stored as XML in
 * the web session under "SDTAnalisisEvaluacionResultado", and returns the path of the written
 * file. execute copies the mode in, runs initialize and then executePrivate, and hands the path
 * back; executeSubmit does the same work on a separate instance queued to the thread pool.
 * executePrivate names the file from the temp folder and a unique id, and in mode 2 first copies a
 * macro-enabled template. It then writes two title rows, category names across row 2, and one row
 * per series with a value under each category column. Errors go to the message list, and the path
 * computed so far is still returned.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Office;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class exportacionanalisisevaluacion : GXProcedure
	{
		/// <summary>
		/// Owns a new context, so IsMain is true and cleanup will close its connections.
		/// </summary>
		public exportacionanalisisevaluacion( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Shares the caller's context; IsMain false keeps cleanup from closing connections the
		/// caller still uses.
		/// </summary>
		public exportacionanalisisevaluacion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// aP0_modo 2 selects the .xlsm template route; any other value writes a plain .xlsx.
		/// </summary>
		public void execute( short aP0_modo ,
							 out string aP1_nomArchivo )
		{
			this.AV19modo = aP0_modo;
			this.AV12nomArchivo = "" ;
			initialize();
			executePrivate();
			aP1_nomArchivo=this.AV12nomArchivo;
		}

		public string executeUdp( short aP0_modo )
		{
			execute(aP0_modo, out aP1_nomArchivo);
			return AV12nomArchivo ;
		}

		/// <summary>
		/// The queued object has its own context, configured from this one's submit settings, and
		/// executePrivate runs on it later on a pool thread.
		/// </summary>
		public void executeSubmit( short aP0_modo ,
								   out string aP1_nomArchivo )
		{
			exportacionanalisisevaluacion objexportacionanalisisevaluacion;
			objexportacionanalisisevaluacion = new exportacionanalisisevaluacion();
			objexportacionanalisisevaluacion.AV19modo = aP0_modo;
			objexportacionanalisisevaluacion.AV12nomArchivo = "" ;
			objexportacionanalisisevaluacion.context.SetSubmitInitialConfig(context);
			objexportacionanalisisevaluacion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objexportacionanalisisevaluacion);
			aP1_nomArchivo=this.AV12nomArchivo;
		}

		/// <summary>
		/// Failures on the pool thread are logged to the event log under "PlanCapacitacion" and
		/// rethrown.
		/// </summary>
		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((exportacionanalisisevaluacion)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// An empty or missing session entry leaves the result object as initialize created it.
			AV9SDTAnalisisEvaluacionResultado.FromXml(AV17WebSession.Get("SDTAnalisisEvaluacionResultado"), null, "", "");
			GXt_char1 = AV12nomArchivo;
			new gettemp(context ).execute( out  GXt_char1) ;
			GXt_char2 = AV12nomArchivo;
			new idunico(context ).execute( out  GXt_char2) ;
			// With temp folder T and id U the name is T\U_ExportacionAnalisisEvaluacion.xlsx; mode
			// 2 swaps the extension to .xlsm.
			AV12nomArchivo = GXt_char1+"\\"+GXt_char2+"_ExportacionAnalisisEvaluacion.xlsx";
			if ( AV19modo == 2 )
			{
				AV12nomArchivo = GXt_char1+"\\"+GXt_char2+"_ExportacionAnalisisEvaluacion.xlsm";
				// GXt_char2 is reused for the application path, because its id value has already
				// been placed in the file name.
				GXt_char2 = "";
				new getpathapplication(context ).execute( out  GXt_char2) ;
				AV16file.Source = GXt_char2+"\\plantilla_grafica.xlsm";
				// In mode 2 the .xlsm template is copied to a new .xlsm name, so the template itself
				// is never edited.
				AV16file.Copy(AV12nomArchivo);
				// On a failed copy nothing is opened; the method reports the error, cleans up and
				// returns early.
				if ( AV16file.ErrCode != 0 )
				{
					GX_msglist.addItem("Error al copiar la plantilla a la carpeta temporaria. Error: "+AV16file.ErrDescription);
					cleanup();
					return  ;
				}
			}
			// In mode 2 this opens the template copy; otherwise it opens the new .xlsx name.
			AV8excelDocument.Open(AV12nomArchivo);
			if ( AV8excelDocument.ErrCode != 0 )
			{
				GX_msglist.addItem("Error al abrir el archivo '"+AV12nomArchivo+"'");
				cleanup();
			}
			else
			{
				// Clear empties any existing content before rows are written.
				AV8excelDocument.Clear();
				AV8excelDocument.AutoFit = 1;
				AV8excelDocument.get_Cells(1, 1, 1, 1).Text = AV9SDTAnalisisEvaluacionResultado.gxTpr_Titulo;
				AV8excelDocument.get_Cells(1, 1, 1, 1).Bold = 1;
				AV8excelDocument.get_Cells(2, 1, 1, 1).Text = AV9SDTAnalisisEvaluacionResultado.gxTpr_Tituloseries;
				AV8excelDocument.get_Cells(2, 1, 1, 1).Bold = 1;
				// Categories start at column 2, since column 1 holds row labels; three categories
				// land in columns 2, 3 and 4.
				AV11col = 1;
				AV26GXV1 = 1;
				while ( AV26GXV1 <= AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Count )
				{
					AV10CategoriaItem = ((SdtSDTAnalisisEvaluacionResultado_CategoriasItem)AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Item(AV26GXV1));
					AV11col = (short)(AV11col+1);
					AV8excelDocument.get_Cells(2, AV11col, 1, 1).Text = AV10CategoriaItem.gxTpr_Nombre;
					AV8excelDocument.get_Cells(2, AV11col, 1, 1).Bold = 1;
					AV26GXV1 = (int)(AV26GXV1+1);
				}
				// Starts at 2 so the first series is written to row 3, under the header rows.
				AV13row = 2;
				AV27GXV2 = 1;
				while ( AV27GXV2 <= AV9SDTAnalisisEvaluacionResultado.gxTpr_Series.Count )
				{
					AV14SerieItem = ((SdtSDTAnalisisEvaluacionResultado_SeriesItem)AV9SDTAnalisisEvaluacionResultado.gxTpr_Series.Item(AV27GXV2));
					AV13row = (int)(AV13row+1);
					AV8excelDocument.get_Cells(AV13row, 1, 1, 1).Text = AV14SerieItem.gxTpr_Nombre;
					AV8excelDocument.get_Cells(AV13row, 1, 1, 1).Bold = 1;
					// Reset per series so value k lands in column k+1, under category k in row 2.
					AV11col = 1;
					AV28GXV3 = 1;
					while ( AV28GXV3 <= AV14SerieItem.gxTpr_Valores.Count )
					{
						AV15ValorItem = ((SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem)AV14SerieItem.gxTpr_Valores.Item(AV28GXV3));
						AV11col = (short)(AV11col+1);
						AV22nombreCat = ((SdtSDTAnalisisEvaluacionResultado_CategoriasItem)AV9SDTAnalisisEvaluacionResultado.gxTpr_Categorias.Item(AV11col-1)).gxTpr_Nombre;
						if ( StringUtil.StrCmp(AV15ValorItem.gxTpr_Tipodato, "C") == 0 )
						{
							// Text beginning with "=" gets a leading space, so the cell does not
							// start with a formula sign.
							if ( StringUtil.StrCmp(StringUtil.Substring( AV15ValorItem.gxTpr_Valorc, 1, 1), "=") == 0 )
							{
								AV8excelDocument.get_Cells(AV13row, AV11col, 1, 1).Text = " "+AV15ValorItem.gxTpr_Valorc;
							}
							else
							{
								AV8excelDocument.get_Cells(AV13row, AV11col, 1, 1).Text = AV15ValorItem.gxTpr_Valorc;
							}
						}
						else if ( ( AV15ValorItem.gxTpr_Valor == Convert.ToDecimal(-2) ) && ( StringUtil.StrCmp(AV15ValorItem.gxTpr_Valorc, "") == 0 ) || ( StringUtil.StrCmp(AV15ValorItem.gxTpr_Valorc, "Incompleta") == 0 ) )
						{
							// Because && binds tighter than ||, "Incompleta" alone gives 0
							// whatever the number, while -2 gives 0 only when the text is empty.
							AV8excelDocument.get_Cells(AV13row, AV11col, 1, 1).Number = 0;
						}
						else
						{
							// The decimal value is converted to double for the numeric cell.
							AV8excelDocument.get_Cells(AV13row, AV11col, 1, 1).Number = (double)(AV15ValorItem.gxTpr_Valor);
						}
						AV28GXV3 = (int)(AV28GXV3+1);
					}
					AV27GXV2 = (int)(AV27GXV2+1);
				}
				// The document is saved and closed before cleanup ends the program.
				AV8excelDocument.RenameSheet("Hoja1");
				AV8excelDocument.Save();
				AV8excelDocument.Close();
				cleanup();
			}
		}

		/// <summary>
		/// ExitApp runs whether or not this instance owns the connections.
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
		/// Must run before executePrivate, which uses every object created here.
		/// </summary>
		public override void initialize( )
		{
			AV12nomArchivo = "";
			AV9SDTAnalisisEvaluacionResultado = new SdtSDTAnalisisEvaluacionResultado(context);
			AV17WebSession = context.GetSession();
			GXt_char1 = "";
			AV16file = new GxFile( context.GetPhysicalPath( ));
			GXt_char2 = "";
			AV8excelDocument = new ExcelDocumentI();
			AV10CategoriaItem = new SdtSDTAnalisisEvaluacionResultado_CategoriasItem(context);
			AV14SerieItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem(context);
			AV15ValorItem = new SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem(context);
			AV22nombreCat = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV19modo ;
		private short AV11col ;
		private int AV26GXV1 ;
		private int AV13row ;
		private int AV27GXV2 ;
		private int AV28GXV3 ;
		private string AV12nomArchivo ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private string AV22nombreCat ;
		private IGxSession AV17WebSession ;
		private string aP1_nomArchivo ;
		private ExcelDocumentI AV8excelDocument ;
		private GxFile AV16file ;
		private SdtSDTAnalisisEvaluacionResultado AV9SDTAnalisisEvaluacionResultado ;
		private SdtSDTAnalisisEvaluacionResultado_CategoriasItem AV10CategoriaItem ;
		private SdtSDTAnalisisEvaluacionResultado_SeriesItem AV14SerieItem ;
		private SdtSDTAnalisisEvaluacionResultado_SeriesItem_ValoresItem AV15ValorItem ;
	}

}
