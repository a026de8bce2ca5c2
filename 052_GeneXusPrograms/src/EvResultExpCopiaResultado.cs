/*
 * Writes a spreadsheet that reports the result of copying the Evaluados of an SdtSDTEvResultCopia,
 * and returns the path of the .xls file. executePrivate builds the file name from armarutatmp and
 * opens the workbook. It writes a title in row 1, calls S111 for the header in row 3, writes one
 * row per item from row 4, and ends with a totals row. S111 and the item loop both add a sixth,
 * message column on the same test, Nocopiados not zero, so the headers and the data stay aligned.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Office;
namespace GeneXus.Programs {
	public class evresultexpcopiaresultado : GXProcedure
	{
		public evresultexpcopiaresultado( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public evresultexpcopiaresultado( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Runs on this instance. The out name is set before Open, so when the workbook cannot be
		/// opened it still holds the attempted path.
		/// </summary>
		public void execute( SdtSDTEvResultCopia aP0_SDTEvResultCopia ,
							 out string aP1_nomArchivo )
		{
			this.AV10SDTEvResultCopia = aP0_SDTEvResultCopia;
			this.AV14nomArchivo = "" ;
			initialize();
			executePrivate();
			aP1_nomArchivo=this.AV14nomArchivo;
		}

		public string executeUdp( SdtSDTEvResultCopia aP0_SDTEvResultCopia )
		{
			this.execute(aP0_SDTEvResultCopia, out aP1_nomArchivo);
			return AV14nomArchivo ;
		}

		/// <summary>
		/// The work runs on a new instance whose context is configured from this one. The out value
		/// is read from this instance's field at the moment of queuing.
		/// </summary>
		public void executeSubmit( SdtSDTEvResultCopia aP0_SDTEvResultCopia ,
								   out string aP1_nomArchivo )
		{
			evresultexpcopiaresultado objevresultexpcopiaresultado;
			objevresultexpcopiaresultado = new evresultexpcopiaresultado();
			objevresultexpcopiaresultado.AV10SDTEvResultCopia = aP0_SDTEvResultCopia;
			objevresultexpcopiaresultado.AV14nomArchivo = "" ;
			objevresultexpcopiaresultado.context.SetSubmitInitialConfig(context);
			objevresultexpcopiaresultado.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objevresultexpcopiaresultado);
			aP1_nomArchivo=this.AV14nomArchivo;
		}

		private void executePrivateCatch( Object stateInfo)
		{
			try
			{
				((evresultexpcopiaresultado)(stateInfo)).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			GXt_char1 = AV14nomArchivo;
			new armarutatmp(context ).execute( out  GXt_char1) ;
			// Example: if armarutatmp returns P, the file is P_EvResultExpCopiaResultado.xls; no
			// separator is added between the two.
			AV14nomArchivo = GXt_char1 + "_EvResultExpCopiaResultado.xls";
			AV8excelDocument.Open(AV14nomArchivo);
			// A nonzero ErrCode ends the run with a user message, and no cell is written.
			if ( AV8excelDocument.ErrCode != 0 )
			{
				GX_msglist.addItem("Error al abrir el archivo '"+AV14nomArchivo+"'");
				cleanup();
				return;
			}
			AV8excelDocument.Clear();
			AV8excelDocument.AutoFit = 1;
			AV8excelDocument.get_Cells(1, 1, 1, 1).Text = "Resultado de la copia de evaluados desde la evaluación: "+AV10SDTEvResultCopia.gxTpr_Evnomorigen;
			/* Execute user subroutine: 'ARMAR EXCEL' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// row starts at the header row 3 and grows before each write, so the first item lands
			// on row 4. The collection is read 1-based, from Item(1) up to Count.
			AV13row = 3;
			AV17GXV1 = 1;
			while ( AV17GXV1 <= AV10SDTEvResultCopia.gxTpr_Evaluados.Count )
			{
				AV9EvaluadosItem = ((SdtSDTEvResultCopia_EvaluadosItem)AV10SDTEvResultCopia.gxTpr_Evaluados.Item(AV17GXV1));
				AV13row = (int)(AV13row+1);
				AV12col = 1;
				// Columns 1 to 5 follow the S111 header order. Text fields are trimmed and both
				// ids are written as numbers.
				AV8excelDocument.get_Cells(AV13row, (int)(AV12col), 1, 1).Text = StringUtil.Trim( AV9EvaluadosItem.gxTpr_Evofunapenom);
				AV12col = (short)(AV12col+1);
				AV8excelDocument.get_Cells(AV13row, (int)(AV12col), 1, 1).Number = AV9EvaluadosItem.gxTpr_Evofunid;
				AV12col = (short)(AV12col+1);
				AV8excelDocument.get_Cells(AV13row, (int)(AV12col), 1, 1).Text = StringUtil.Trim( AV9EvaluadosItem.gxTpr_Evocardesc1);
				AV12col = (short)(AV12col+1);
				AV8excelDocument.get_Cells(AV13row, (int)(AV12col), 1, 1).Text = StringUtil.Trim( AV9EvaluadosItem.gxTpr_Evrfunapenom);
				AV12col = (short)(AV12col+1);
				AV8excelDocument.get_Cells(AV13row, (int)(AV12col), 1, 1).Number = AV9EvaluadosItem.gxTpr_Evrfunid;
				// Whenever the total not-copied count is nonzero, the message is written for every
				// item, copied or not.
				if ( AV10SDTEvResultCopia.gxTpr_Nocopiados != 0 )
				{
					AV12col = (short)(AV12col+1);
					AV8excelDocument.get_Cells(AV13row, (int)(AV12col), 1, 1).Text = AV9EvaluadosItem.gxTpr_Mensaje;
				}
				AV17GXV1 = (int)(AV17GXV1+1);
			}
			// Example: with 3 items the last row is 6 and the totals go on row 8. With an empty
			// collection, row stays 3 and the totals land on row 5.
			AV13row = (int)(AV13row+2);
			AV8excelDocument.get_Cells(AV13row, 1, 1, 1).Text = "Se copiaron";
			AV8excelDocument.get_Cells(AV13row, 2, 1, 1).Number = AV10SDTEvResultCopia.gxTpr_Copiados;
			AV8excelDocument.get_Cells(AV13row, 3, 1, 1).Text = "No se copiaron";
			AV8excelDocument.get_Cells(AV13row, 4, 1, 1).Number = AV10SDTEvResultCopia.gxTpr_Nocopiados;
			AV8excelDocument.RenameSheet("Hoja1");
			AV8excelDocument.Save();
			AV8excelDocument.Close();
			cleanup();
		}

		/// <summary>
		/// Writes the header row 3 and colors each cell with index 49. There are five fixed
		/// headers, plus "Mensaje de error" in column 6 only when Nocopiados is nonzero. col
		/// restarts at 0, so the headers always begin in column 1.
		/// </summary>
		protected void S111( )
		{
			/* 'ARMAR EXCEL' Routine */
			returnInSub = false;
			AV12col = 0;
			AV12col = (short)(AV12col+1);
			AV8excelDocument.get_Cells(3, (int)(AV12col), 1, 1).Text = "Evaluado";
			AV8excelDocument.get_Cells(3, (int)(AV12col), 1, 1).Color = 49;
			AV12col = (short)(AV12col+1);
			AV8excelDocument.get_Cells(3, (int)(AV12col), 1, 1).Text = "Nº";
			AV8excelDocument.get_Cells(3, (int)(AV12col), 1, 1).Color = 49;
			AV12col = (short)(AV12col+1);
			AV8excelDocument.get_Cells(3, (int)(AV12col), 1, 1).Text = "Cargo";
			AV8excelDocument.get_Cells(3, (int)(AV12col), 1, 1).Color = 49;
			AV12col = (short)(AV12col+1);
			AV8excelDocument.get_Cells(3, (int)(AV12col), 1, 1).Text = "Evaluador";
			AV8excelDocument.get_Cells(3, (int)(AV12col), 1, 1).Color = 49;
			AV12col = (short)(AV12col+1);
			AV8excelDocument.get_Cells(3, (int)(AV12col), 1, 1).Text = "Nº";
			AV8excelDocument.get_Cells(3, (int)(AV12col), 1, 1).Color = 49;
			if ( AV10SDTEvResultCopia.gxTpr_Nocopiados != 0 )
			{
				AV12col = (short)(AV12col+1);
				AV8excelDocument.get_Cells(3, (int)(AV12col), 1, 1).Text = "Mensaje de error";
				AV8excelDocument.get_Cells(3, (int)(AV12col), 1, 1).Color = 49;
			}
		}

		/// <summary>
		/// Only an instance that built its own context (IsMain) closes connections. A caller that
		/// passed its context keeps its connections open.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV14nomArchivo = "" ;
			GXt_char1 = "" ;
			AV8excelDocument = new GeneXus.Office.ExcelDocumentI();
			AV9EvaluadosItem = new SdtSDTEvResultCopia_EvaluadosItem(context);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV12col ;
		private int AV13row ;
		private int AV17GXV1 ;
		private string AV14nomArchivo ;
		private string GXt_char1 ;
		private bool returnInSub ;
		private string aP1_nomArchivo ;
		private GeneXus.Office.ExcelDocumentI AV8excelDocument ;
		private SdtSDTEvResultCopia AV10SDTEvResultCopia ;
		private SdtSDTEvResultCopia_EvaluadosItem AV9EvaluadosItem ;
	}

}
