/*
 * Builds an .xlsx workbook from a list of evaluation forms stored as XML under the web session key
 * "SDTConsolidarFormularios". Row 1 holds the headers, and each form gets one data row from row 2
 * down. Boolean flags in that list decide which optional columns appear. execute or executeSubmit
 * calls initialize first, which creates the session handle, the workbook object and the cursor
 * buffers. executePrivate then reads the data through numbered cursors and calls the subroutines
 * S111, S121, S131, S1410 and S151, which pass values through shared instance fields such as
 * AV16row, AV15col, AV20EvId and AV23rowMaximo rather than through parameters. The caller gets
 * back the file path, a status number and a message, and the second class holds the SQL text of
 * cursors 0 to 10.
 */
using System;
using System.Threading;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Office;
namespace GeneXus.Programs {
   public partial class exportacionconsolidadoevaluacionesaux : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it builds its own GxContext and sets IsMain to true, so cleanup
      /// will also close that context's database connections when the run ends.
      /// </summary>
      public exportacionconsolidadoevaluacionesaux( )
      {
         context = new GxContext( ) ;
         // The data stores must be loaded into the new context before GetDataStore can look up the
         // three stores by name below.
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Constructor for calls from another program: it reuses the caller's context and sets IsMain
      /// to false, so cleanup leaves the caller's connections open.
      /// </summary>
      public exportacionconsolidadoevaluacionesaux( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point. It resets the three outputs, runs initialize and then
      /// executePrivate, and copies the fields out afterwards. When the session holds no forms, the
      /// caller gets an empty path and retN 0. When the workbook cannot be opened, it gets retN 1
      /// and a message naming the path. After a successful save, retN stays 0.
      /// </summary>
      public void execute( out string aP0_pathArchivo ,
                           out short aP1_retN ,
                           out string aP2_retMsg )
      {
         this.AV14pathArchivo = "" ;
         this.AV11retN = 0 ;
         this.AV10retMsg = "" ;
         // initialize has to come first because it creates pr_default, the session handle and the
         // workbook object that executePrivate uses right away.
         initialize();
         executePrivate();
         aP0_pathArchivo=this.AV14pathArchivo;
         aP1_retN=this.AV11retN;
         aP2_retMsg=this.AV10retMsg;
      }

      /// <summary>
      /// Same run as execute, but the message comes back as the return value. The third output
      /// lands in the aP2_retMsg field, and the returned AV10retMsg holds that same text.
      /// </summary>
      public String executeUdp( out string aP0_pathArchivo ,
                                out short aP1_retN )
      {
         execute(out aP0_pathArchivo, out aP1_retN, out aP2_retMsg);
         return AV10retMsg ;
      }

      /// <summary>
      /// Runs the export on a thread-pool thread. It builds a second instance, copies this
      /// context's submit settings into it, initializes it and queues it. The method returns at
      /// once without waiting, so its three outputs are read from this instance's fields, not from
      /// the queued run.
      /// </summary>
      public void executeSubmit( out string aP0_pathArchivo ,
                                 out short aP1_retN ,
                                 out string aP2_retMsg )
      {
         exportacionconsolidadoevaluacionesaux objexportacionconsolidadoevaluacionesaux;
         objexportacionconsolidadoevaluacionesaux = new exportacionconsolidadoevaluacionesaux();
         objexportacionconsolidadoevaluacionesaux.AV14pathArchivo = "" ;
         objexportacionconsolidadoevaluacionesaux.AV11retN = 0 ;
         objexportacionconsolidadoevaluacionesaux.AV10retMsg = "" ;
         // SetSubmitInitialConfig copies this context's settings into the new instance's own
         // context before initialize reads the session from it.
         objexportacionconsolidadoevaluacionesaux.context.SetSubmitInitialConfig(context);
         objexportacionconsolidadoevaluacionesaux.initialize();
         // The new instance is passed as the work item's state. executePrivateCatch casts it back
         // and runs the export on that object, not on this one.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objexportacionconsolidadoevaluacionesaux);
         aP0_pathArchivo=this.AV14pathArchivo;
         aP1_retN=this.AV11retN;
         aP2_retMsg=this.AV10retMsg;
      }

      /// <summary>
      /// Thread-pool wrapper: any exception from the queued export is written to the event log
      /// under the "PlanCapacitacion" source and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((exportacionconsolidadoevaluacionesaux)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            // A bare throw rethrows the same exception with its original stack after it has been
            // logged.
            throw ;
         }
      }

      /// <summary>
      /// Main export body. Writes row 1 as headers, then one data row per form starting at row 2
      /// (a form's further commitments or follow-ups take the rows under it).
      /// The header block and the data block must test the same flags in the same order. If they
      /// don't, values drift under the wrong headings.
      /// </summary>
      private void executePrivate( )
      {
         // An empty session value means there are no forms to export. The method returns before
         // any file is created, with AV14pathArchivo still "" and AV11retN still 0 from execute.
         if ( StringUtil.StrCmp(AV13WebSession.Get("SDTConsolidarFormularios"), "") == 0 )
         {
            cleanup();
            if (true) return;
         }
         // Parses the same session string into the consolidation object. Its flags drive the
         // columns, and its Formularios collection drives the rows. No message collection is
         // passed, so parse problems are not gathered here.
         AV12SdtConsolidarFormularios.FromXml(AV13WebSession.Get("SDTConsolidarFormularios"), (GXBaseCollection<SdtMessages_Message>)(null), "", "");
         GXt_char1 = AV14pathArchivo;
         new gettemp(context ).execute( out  GXt_char1) ;
         // The file name joins the temp folder from gettemp, a backslash, a fixed prefix and a new
         // GUID, so concurrent exports do not share a file. An example shape is
         // <temp>\exportacionConsolidadoEvaluaciones_<guid>.xlsx.
         AV14pathArchivo = GXt_char1 + "\\exportacionConsolidadoEvaluaciones_" + System.Guid.NewGuid().ToString() + ".xlsx";
         // A non-zero ErrCode after Open stops the run with retN 1. Nothing is written in that
         // case, and cleanup still runs.
         AV8ExcelDocument.Open(AV14pathArchivo);
         if ( AV8ExcelDocument.ErrCode != 0 )
         {
            AV11retN = 1;
            AV10retMsg = "Error al abrir el archivo '" + AV14pathArchivo + "'";
            cleanup();
            if (true) return;
         }
         // Clear empties the sheet so a reused path starts blank, and AutoFit is turned on before
         // any cell is filled.
         AV8ExcelDocument.Clear();
         AV8ExcelDocument.AutoFit = 1  ;
         // AV15col is the running column index. Every optional column first increments it and then
         // writes, so the header loop and the data loop stay aligned only while both make the same
         // increments in the same order.
         AV15col = 1;
         // get_Cells(row, column, 1, 1) addresses a single cell. Here it is row 1, the header row.
         AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text = "Evaluación";
         AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Bold = 1;
         AV15col = (short)(AV15col+1);
         AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text = "Evaluado";
         AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Bold = 1;
         // Each chosen flag adds one column. For example, with Cargo and Coevaluador on and
         // Evaluador off, Cargo lands in column 3, CoEvaluador in column 4 and Fecha evaluación in
         // column 5.
         if ( AV12SdtConsolidarFormularios.gxTpr_Cargo )
         {
            AV15col = (short)(AV15col+1);
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text = "Cargo";
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Bold = 1;
         }
         if ( AV12SdtConsolidarFormularios.gxTpr_Evaluador )
         {
            AV15col = (short)(AV15col+1);
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text = "Evaluador";
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Bold = 1;
         }
         if ( AV12SdtConsolidarFormularios.gxTpr_Coevaluador )
         {
            AV15col = (short)(AV15col+1);
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text = "CoEvaluador";
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Bold = 1;
         }
         // Fecha evaluación is always written. Its position shifts left or right with the three
         // optional person columns before it.
         AV15col = (short)(AV15col+1);
         AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text = "Fecha evaluación";
         AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Bold = 1;
         // The objective columns are shared by every row, so they appear when at least one
         // selected form has EvMetodo 1. AV24HayObjetivos counts such forms; one is enough. With
         // no such form, both objective columns are left out even when requested. The count is
         // taken when either objective column is requested.
         if ( AV12SdtConsolidarFormularios.gxTpr_Nombreobj || AV12SdtConsolidarFormularios.gxTpr_Descripcionobj )
         {
            // Formularios is walked with a 1-based index from 1 up to Count, and each item is read
            // through Item(index).
            AV46GXV1 = 1;
            while ( AV46GXV1 <= AV12SdtConsolidarFormularios.gxTpr_Formularios.Count )
            {
               AV9FormularioItem = ((SdtSDTConsolidarFormularios_FormulariosItem)AV12SdtConsolidarFormularios.gxTpr_Formularios.Item(AV46GXV1));
               /* Using cursor P00DC2 */
               pr_default.execute(0, new Object[] {AV9FormularioItem.gxTpr_Evid});
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1265EvId = P00DC2_A1265EvId[0];
                  A1272EvMetodo = P00DC2_A1272EvMetodo[0];
                  if ( A1272EvMetodo == 1 )
                  {
                     // For example, three forms whose methods are 1, 2 and 1 leave
                     // AV24HayObjetivos at 2.
                     AV24HayObjetivos = (short)(AV24HayObjetivos+1);
                  }
                  if (true) break;
               }
               // Cursor 0 is closed after each form because the next iteration executes it again
               // with a different EvId.
               pr_default.close(0);
               AV46GXV1 = (int)(AV46GXV1+1);
            }
            // The name header needs both the Nombreobj flag and at least one method-1 form. The
            // data rows apply the same two checks, so the column stays aligned.
            if ( AV12SdtConsolidarFormularios.gxTpr_Nombreobj && ! ( AV24HayObjetivos < 1 ) )
            {
               AV15col = (short)(AV15col+1);
               AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text = "Nombre Objetivo";
               AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Bold = 1;
            }
         }
         // Descripcionobj on its own also triggers the counting block above, so AV24HayObjetivos
         // is already filled whenever this branch reads it.
         if ( AV12SdtConsolidarFormularios.gxTpr_Descripcionobj )
         {
            if ( ! ( AV24HayObjetivos < 1 ) )
            {
               AV15col = (short)(AV15col+1);
               AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text = "Descripcion Objetivo";
               AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Bold = 1;
            }
         }
         // Calificación through Feedback each add exactly one column. The data loop tests these
         // nine flags again in the same order from Califfinal to Feedback.
         if ( AV12SdtConsolidarFormularios.gxTpr_Califfinal )
         {
            AV15col = (short)(AV15col+1);
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text = "Calificación";
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Bold = 1;
         }
         if ( AV12SdtConsolidarFormularios.gxTpr_Juicioglobal )
         {
            AV15col = (short)(AV15col+1);
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text = "Juicio global";
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Bold = 1;
         }
         if ( AV12SdtConsolidarFormularios.gxTpr_Fundexcelente )
         {
            AV15col = (short)(AV15col+1);
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text = "Fundamentación de excelente";
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Bold = 1;
         }
         if ( AV12SdtConsolidarFormularios.gxTpr_Obsevaluador )
         {
            AV15col = (short)(AV15col+1);
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text = "Observaciones del evaluador";
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Bold = 1;
         }
         if ( AV12SdtConsolidarFormularios.gxTpr_Aspectosfuertes )
         {
            AV15col = (short)(AV15col+1);
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text = "Aspectos positivos";
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Bold = 1;
         }
         if ( AV12SdtConsolidarFormularios.gxTpr_Aspectosamejorar )
         {
            AV15col = (short)(AV15col+1);
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text = "Aspectos a mejorar";
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Bold = 1;
         }
         if ( AV12SdtConsolidarFormularios.gxTpr_Evaluacionglobal )
         {
            AV15col = (short)(AV15col+1);
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text = "Evaluación global";
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Bold = 1;
         }
         if ( AV12SdtConsolidarFormularios.gxTpr_Postula )
         {
            AV15col = (short)(AV15col+1);
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text = "¿Postula a esta persona al incentivo por desempeño?";
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Bold = 1;
         }
         if ( AV12SdtConsolidarFormularios.gxTpr_Fundpostulacion )
         {
            AV15col = (short)(AV15col+1);
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text = "Fundamentación de la postulación";
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Bold = 1;
         }
         if ( AV12SdtConsolidarFormularios.gxTpr_Comenevaluado )
         {
            AV15col = (short)(AV15col+1);
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text = "Comentarios del evaluado";
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Bold = 1;
         }
         if ( AV12SdtConsolidarFormularios.gxTpr_Feedback )
         {
            AV15col = (short)(AV15col+1);
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text = "¿Realizó la reunión de feedback?";
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Bold = 1;
         }
         // The commitment block always takes five columns when its flag is on. S111 fills them
         // from AV15col+1 onward, and the data loop then skips five columns.
         if ( AV12SdtConsolidarFormularios.gxTpr_Compromisodesarrollo )
         {
            AV15col = (short)(AV15col+1);
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text = "Compromiso de desarrollo y necesidades de capacitación - Fecha";
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Bold = 1;
            AV15col = (short)(AV15col+1);
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text = "Compromiso de desarrollo y necesidades de capacitación - Compromiso y necesidad";
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Bold = 1;
            AV15col = (short)(AV15col+1);
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text = "Compromiso de desarrollo y necesidades de capacitación - Descripción";
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Bold = 1;
            AV15col = (short)(AV15col+1);
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text = "Compromiso de desarrollo y necesidades de capacitación - Plazo";
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Bold = 1;
            AV15col = (short)(AV15col+1);
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text = "Compromiso de desarrollo y necesidades de capacitación - Recursos requeridos y comentarios";
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Bold = 1;
         }
         // The follow-up block takes two columns. S121 fills them, and the data loop adds 2 to
         // AV15col after it.
         if ( AV12SdtConsolidarFormularios.gxTpr_Seguimcompromisodes )
         {
            AV15col = (short)(AV15col+1);
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text = "Seguimiento de compromiso de desarrollo - Fecha";
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Bold = 1;
            AV15col = (short)(AV15col+1);
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text = "Seguimiento de compromiso de desarrollo - Comentario";
            AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Bold = 1;
         }
         // The competency columns are sized to the form with the most competencies. For example,
         // forms with 3 and 5 rows in TELLAVIO_EVALCOMPETENCIA give AV41TotalCompetencias = 5. That
         // makes ten header columns, in name/grade pairs.
         if ( AV12SdtConsolidarFormularios.gxTpr_Competencias )
         {
            // S151 counts each form's rows in TELLAVIO_EVALCOMPETENCIA. AV40ContadorCompetencias
            // is reset to 0 for each form, while AV41TotalCompetencias keeps the largest count
            // seen so far.
            AV48GXV2 = 1;
            while ( AV48GXV2 <= AV12SdtConsolidarFormularios.gxTpr_Formularios.Count )
            {
               AV9FormularioItem = ((SdtSDTConsolidarFormularios_FormulariosItem)AV12SdtConsolidarFormularios.gxTpr_Formularios.Item(AV48GXV2));
               AV40ContadorCompetencias = 0;
               S151 ();
               if ( returnInSub )
               {
                  cleanup();
                  returnInSub = true;
                  if (true) return;
               }
               AV48GXV2 = (int)(AV48GXV2+1);
            }
            // AV49I runs from 1 to AV41TotalCompetencias and adds one name/grade header pair per
            // pass. A maximum of 0 writes no competency headers.
            AV49I = 1;
            while ( AV49I <= AV41TotalCompetencias )
            {
               AV15col = (short)(AV15col+1);
               AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text = "Nombre competencia";
               AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Bold = 1;
               AV15col = (short)(AV15col+1);
               AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text = "Calificacion competencia";
               AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Bold = 1;
               AV49I = (short)(AV49I+1);
            }
         }
         // Data starts on row 2, under the header row. AV16row moves down one row per form, or
         // past the form's last commitment or follow-up row (AV23rowMaximo) when it has more than
         // one, whether or not P00DC3 found a matching evaluation. A form with no match therefore
         // leaves a blank row.
         AV16row = 2;
         // Second walk over the same forms, now writing data. The cursor parameters come from each
         // form item's four keys.
         AV50GXV3 = 1;
         while ( AV50GXV3 <= AV12SdtConsolidarFormularios.gxTpr_Formularios.Count )
         {
            AV9FormularioItem = ((SdtSDTConsolidarFormularios_FormulariosItem)AV12SdtConsolidarFormularios.gxTpr_Formularios.Item(AV50GXV3));
            /* Using cursor P00DC3 */
            pr_default.execute(1, new Object[] {AV9FormularioItem.gxTpr_Evid, AV9FormularioItem.gxTpr_Evofunid, AV9FormularioItem.gxTpr_Evocarid, AV9FormularioItem.gxTpr_Evrfunid});
            while ( (pr_default.getStatus(1) != 101) )
            {
               // The first fetched row is copied from the cursor buffers into the A fields. Each n
               // flag is filled with its column from the same row.
               A1422EEGId = P00DC3_A1422EEGId[0];
               n1422EEGId = P00DC3_n1422EEGId[0];
               A1428EEGId1 = P00DC3_A1428EEGId1[0];
               n1428EEGId1 = P00DC3_n1428EEGId1[0];
               A1452EVCFunId = P00DC3_A1452EVCFunId[0];
               n1452EVCFunId = P00DC3_n1452EVCFunId[0];
               A1274EvRFunId = P00DC3_A1274EvRFunId[0];
               A1277EvOCarId = P00DC3_A1277EvOCarId[0];
               A1273EvOFunId = P00DC3_A1273EvOFunId[0];
               A1265EvId = P00DC3_A1265EvId[0];
               A1490EVODcArId = P00DC3_A1490EVODcArId[0];
               n1490EVODcArId = P00DC3_n1490EVODcArId[0];
               A1497EVODcDepId = P00DC3_A1497EVODcDepId[0];
               n1497EVODcDepId = P00DC3_n1497EVODcDepId[0];
               A1267EvFecIni = P00DC3_A1267EvFecIni[0];
               A1266EvNom = P00DC3_A1266EvNom[0];
               A1278EvOCarDesc = P00DC3_A1278EvOCarDesc[0];
               n1278EvOCarDesc = P00DC3_n1278EvOCarDesc[0];
               A1290EvFec = P00DC3_A1290EvFec[0];
               A1272EvMetodo = P00DC3_A1272EvMetodo[0];
               A1295EvCalifAEv = P00DC3_A1295EvCalifAEv[0];
               A1447EvJuiGloba = P00DC3_A1447EvJuiGloba[0];
               A1420EvFundExc = P00DC3_A1420EvFundExc[0];
               A1279EvRObs = P00DC3_A1279EvRObs[0];
               A1291EvPuntFuer = P00DC3_A1291EvPuntFuer[0];
               A1292EvPuntDebi = P00DC3_A1292EvPuntDebi[0];
               A1429EEGDesc = P00DC3_A1429EEGDesc[0];
               A1425EvPostulad = P00DC3_A1425EvPostulad[0];
               A1426EvPostFund = P00DC3_A1426EvPostFund[0];
               A1280EvOObs = P00DC3_A1280EvOObs[0];
               A1475EvFeedback = P00DC3_A1475EvFeedback[0];
               n1475EvFeedback = P00DC3_n1475EvFeedback[0];
               A1456EVCFunApe2 = P00DC3_A1456EVCFunApe2[0];
               n1456EVCFunApe2 = P00DC3_n1456EVCFunApe2[0];
               A1455EVCFunApe1 = P00DC3_A1455EVCFunApe1[0];
               n1455EVCFunApe1 = P00DC3_n1455EVCFunApe1[0];
               A1454EVCFunNom2 = P00DC3_A1454EVCFunNom2[0];
               n1454EVCFunNom2 = P00DC3_n1454EVCFunNom2[0];
               A1453EVCFunNom1 = P00DC3_A1453EVCFunNom1[0];
               n1453EVCFunNom1 = P00DC3_n1453EVCFunNom1[0];
               A1288EvRFunApe2 = P00DC3_A1288EvRFunApe2[0];
               n1288EvRFunApe2 = P00DC3_n1288EvRFunApe2[0];
               A1287EvRFunApe1 = P00DC3_A1287EvRFunApe1[0];
               n1287EvRFunApe1 = P00DC3_n1287EvRFunApe1[0];
               A1286EvRFunNom2 = P00DC3_A1286EvRFunNom2[0];
               n1286EvRFunNom2 = P00DC3_n1286EvRFunNom2[0];
               A1285EvRFunNom1 = P00DC3_A1285EvRFunNom1[0];
               n1285EvRFunNom1 = P00DC3_n1285EvRFunNom1[0];
               A1284EvOFunApe2 = P00DC3_A1284EvOFunApe2[0];
               n1284EvOFunApe2 = P00DC3_n1284EvOFunApe2[0];
               A1283EvOFunApe1 = P00DC3_A1283EvOFunApe1[0];
               n1283EvOFunApe1 = P00DC3_n1283EvOFunApe1[0];
               A1282EvOFunNom2 = P00DC3_A1282EvOFunNom2[0];
               n1282EvOFunNom2 = P00DC3_n1282EvOFunNom2[0];
               A1281EvOFunNom1 = P00DC3_A1281EvOFunNom1[0];
               n1281EvOFunNom1 = P00DC3_n1281EvOFunNom1[0];
               A1456EVCFunApe2 = P00DC3_A1456EVCFunApe2[0];
               n1456EVCFunApe2 = P00DC3_n1456EVCFunApe2[0];
               A1455EVCFunApe1 = P00DC3_A1455EVCFunApe1[0];
               n1455EVCFunApe1 = P00DC3_n1455EVCFunApe1[0];
               A1454EVCFunNom2 = P00DC3_A1454EVCFunNom2[0];
               n1454EVCFunNom2 = P00DC3_n1454EVCFunNom2[0];
               A1453EVCFunNom1 = P00DC3_A1453EVCFunNom1[0];
               n1453EVCFunNom1 = P00DC3_n1453EVCFunNom1[0];
               A1288EvRFunApe2 = P00DC3_A1288EvRFunApe2[0];
               n1288EvRFunApe2 = P00DC3_n1288EvRFunApe2[0];
               A1287EvRFunApe1 = P00DC3_A1287EvRFunApe1[0];
               n1287EvRFunApe1 = P00DC3_n1287EvRFunApe1[0];
               A1286EvRFunNom2 = P00DC3_A1286EvRFunNom2[0];
               n1286EvRFunNom2 = P00DC3_n1286EvRFunNom2[0];
               A1285EvRFunNom1 = P00DC3_A1285EvRFunNom1[0];
               n1285EvRFunNom1 = P00DC3_n1285EvRFunNom1[0];
               A1278EvOCarDesc = P00DC3_A1278EvOCarDesc[0];
               n1278EvOCarDesc = P00DC3_n1278EvOCarDesc[0];
               A1284EvOFunApe2 = P00DC3_A1284EvOFunApe2[0];
               n1284EvOFunApe2 = P00DC3_n1284EvOFunApe2[0];
               A1283EvOFunApe1 = P00DC3_A1283EvOFunApe1[0];
               n1283EvOFunApe1 = P00DC3_n1283EvOFunApe1[0];
               A1282EvOFunNom2 = P00DC3_A1282EvOFunNom2[0];
               n1282EvOFunNom2 = P00DC3_n1282EvOFunNom2[0];
               A1281EvOFunNom1 = P00DC3_A1281EvOFunNom1[0];
               n1281EvOFunNom1 = P00DC3_n1281EvOFunNom1[0];
               A1422EEGId = P00DC3_A1422EEGId[0];
               n1422EEGId = P00DC3_n1422EEGId[0];
               A1267EvFecIni = P00DC3_A1267EvFecIni[0];
               A1266EvNom = P00DC3_A1266EvNom[0];
               A1272EvMetodo = P00DC3_A1272EvMetodo[0];
               A1429EEGDesc = P00DC3_A1429EEGDesc[0];
               // pconcatapenomw joins the given first names and surnames into the ref output. It
               // is called three times, for the evaluated person, the evaluator and the
               // co-evaluator. GXt_char1 is seeded with the field's previous value before each
               // call.
               GXt_char1 = A1275EvOFunApeN;
               new pconcatapenomw(context ).execute( ref  A1281EvOFunNom1, ref  A1282EvOFunNom2, ref  A1283EvOFunApe1, ref  A1284EvOFunApe2, ref  GXt_char1) ;
               A1275EvOFunApeN = GXt_char1;
               GXt_char1 = A1276EvRFunApeN;
               new pconcatapenomw(context ).execute( ref  A1285EvRFunNom1, ref  A1286EvRFunNom2, ref  A1287EvRFunApe1, ref  A1288EvRFunApe2, ref  GXt_char1) ;
               A1276EvRFunApeN = GXt_char1;
               GXt_char1 = A1457EVCFunApeN;
               new pconcatapenomw(context ).execute( ref  A1453EVCFunNom1, ref  A1454EVCFunNom2, ref  A1455EVCFunApe1, ref  A1456EVCFunApe2, ref  GXt_char1) ;
               A1457EVCFunApeN = GXt_char1;
               // AV23rowMaximo restarts at 0 for each form. S111 and S121 can only raise it, and
               // the row step at the end of the form reads it.
               AV23rowMaximo = 0 ;
               // The row's keys are copied into AV fields because S111, S121, S1410, lgeevresulc
               // and cursors 4 to 9 read these copies, not the A fields.
               AV20EvId = A1265EvId;
               AV17EvOFunId = A1273EvOFunId;
               AV18EvOCarId = A1277EvOCarId;
               AV19EvRFunId = A1274EvRFunId;
               AV42EVODcArId = A1490EVODcArId;
               AV43EVODcDepId = A1497EVODcDepId;
               GXt_date2 = AV30CoCaFecVig;
               // obtcocafecvig uses the role, the evaluation start date, the area and the
               // department to return a date. P00DC6 later needs that date as its CoCaFecVig key.
               new obtcocafecvig(context ).execute(  AV18EvOCarId,  A1267EvFecIni,  AV42EVODcArId,  AV43EVODcDepId, out  GXt_date2) ;
               AV30CoCaFecVig = GXt_date2;
               // Every data row starts again at column 1 so its cells land under the headers
               // written in row 1.
               AV15col = 1;
               AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Text = StringUtil.Trim( A1266EvNom);
               AV15col = (short)(AV15col+1);
               AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Text = StringUtil.Trim( A1275EvOFunApeN);
               if ( AV12SdtConsolidarFormularios.gxTpr_Cargo )
               {
                  AV15col = (short)(AV15col+1);
                  AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Text = StringUtil.Trim( A1278EvOCarDesc);
               }
               if ( AV12SdtConsolidarFormularios.gxTpr_Evaluador )
               {
                  AV15col = (short)(AV15col+1);
                  AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Text = StringUtil.Trim( A1276EvRFunApeN);
               }
               if ( AV12SdtConsolidarFormularios.gxTpr_Coevaluador )
               {
                  AV15col = (short)(AV15col+1);
                  AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Text = StringUtil.Trim( A1457EVCFunApeN);
               }
               AV15col = (short)(AV15col+1);
               // ResetTime drops the time part of EvFec. SetDateFormat is called again before each
               // date cell is written, in this loop and in S111 and S121.
               GXt_dtime3 = DateTimeUtil.ResetTime(A1290EvFec);
               AV8ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
               AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Date = GXt_dtime3;
               // With at least one method-1 form in the list, the name column exists for every
               // row. Method-1 forms list their objectives there, and other forms write "" to keep
               // the column. With no method-1 form, neither the header nor the data has this
               // column.
               if ( AV12SdtConsolidarFormularios.gxTpr_Nombreobj )
               {
                  if ( ! ( AV24HayObjetivos < 1 ) )
                  {
                     if ( A1272EvMetodo == 1 )
                     {
                        AV15col = (short)(AV15col+1);
                        // AV52GXLvl250 records whether P00DC4 returned any row, so an evaluation
                        // without objectives gets an explicit empty cell.
                        AV52GXLvl250 = 0;
                        /* Using cursor P00DC4 */
                        pr_default.execute(2, new Object[] {A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId, AV17EvOFunId, AV18EvOCarId, AV19EvRFunId});
                        while ( (pr_default.getStatus(2) != 101) )
                        {
                           A1476EvObNom = P00DC4_A1476EvObNom[0];
                           n1476EvObNom = P00DC4_n1476EvObNom[0];
                           A1396EvObId = P00DC4_A1396EvObId[0];
                           AV52GXLvl250 = 1;
                           // Each objective name is trimmed, followed by a newline and appended to
                           // the cell's current text. Two objectives therefore give two lines in
                           // one cell, in EvObId order.
                           AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Text = AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Text+StringUtil.Trim( A1476EvObNom)+StringUtil.NewLine( );
                           pr_default.readNext(2);
                        }
                        pr_default.close(2);
                        // No objective rows found, so the cell is set to "". The column has
                        // already been advanced, which keeps later cells aligned.
                        if ( AV52GXLvl250 == 0 )
                        {
                           AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Text = "";
                        }
                     }
                     else
                     {
                        AV15col = (short)(AV15col+1);
                        AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Text = "";
                     }
                  }
               }
               // Same pattern as the name column, using P00DC5 and the objective descriptions. The
               // column again exists for every row once any method-1 form is present.
               if ( AV12SdtConsolidarFormularios.gxTpr_Descripcionobj )
               {
                  if ( ! ( AV24HayObjetivos < 1 ) )
                  {
                     if ( A1272EvMetodo == 1 )
                     {
                        AV15col = (short)(AV15col+1);
                        AV53GXLvl274 = 0;
                        /* Using cursor P00DC5 */
                        pr_default.execute(3, new Object[] {A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId, AV17EvOFunId, AV18EvOCarId, AV19EvRFunId});
                        while ( (pr_default.getStatus(3) != 101) )
                        {
                           A1402EvObDesc = P00DC5_A1402EvObDesc[0];
                           A1396EvObId = P00DC5_A1396EvObId[0];
                           AV53GXLvl274 = 1;
                           AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Text = AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Text+StringUtil.Trim( A1402EvObDesc)+StringUtil.NewLine( );
                           pr_default.readNext(3);
                        }
                        pr_default.close(3);
                        if ( AV53GXLvl274 == 0 )
                        {
                           AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Text = "";
                        }
                     }
                     else
                     {
                        AV15col = (short)(AV15col+1);
                        AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Text = "";
                     }
                  }
               }
               // The grade cell has three cases. Values at or below -2 give an empty cell, -1
               // gives "Incompleta", and anything else is written as a number. For example, -3
               // gives "", -1 gives "Incompleta" and 3.5 gives 3.5. Both EvMetodo branches apply
               // these same rules.
               if ( AV12SdtConsolidarFormularios.gxTpr_Califfinal )
               {
                  AV15col = (short)(AV15col+1);
                  if ( A1272EvMetodo == 1 )
                  {
                     if ( A1295EvCalifAEv <= (decimal)(-2) )
                     {
                        AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Text = "";
                     }
                     else
                     {
                        if ( A1295EvCalifAEv == (decimal)(-1) )
                        {
                           AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Text = "Incompleta";
                        }
                        else
                        {
                           AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Number = (double)(A1295EvCalifAEv);
                        }
                     }
                  }
                  else
                  {
                     if ( A1295EvCalifAEv <= (decimal)(-2) )
                     {
                        AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Text = "";
                     }
                     else
                     {
                        if ( A1295EvCalifAEv == (decimal)(-1) )
                        {
                           AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Text = "Incompleta";
                        }
                        else
                        {
                           AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Number = (double)(A1295EvCalifAEv);
                        }
                     }
                  }
               }
               if ( AV12SdtConsolidarFormularios.gxTpr_Juicioglobal )
               {
                  AV15col = (short)(AV15col+1);
                  AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Text = StringUtil.Trim( A1447EvJuiGloba);
               }
               if ( AV12SdtConsolidarFormularios.gxTpr_Fundexcelente )
               {
                  AV15col = (short)(AV15col+1);
                  AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Text = StringUtil.Trim( A1420EvFundExc);
               }
               if ( AV12SdtConsolidarFormularios.gxTpr_Obsevaluador )
               {
                  AV15col = (short)(AV15col+1);
                  AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Text = StringUtil.Trim( A1279EvRObs);
               }
               if ( AV12SdtConsolidarFormularios.gxTpr_Aspectosfuertes )
               {
                  AV15col = (short)(AV15col+1);
                  AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Text = StringUtil.Trim( A1291EvPuntFuer);
               }
               if ( AV12SdtConsolidarFormularios.gxTpr_Aspectosamejorar )
               {
                  AV15col = (short)(AV15col+1);
                  AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Text = StringUtil.Trim( A1292EvPuntDebi);
               }
               if ( AV12SdtConsolidarFormularios.gxTpr_Evaluacionglobal )
               {
                  AV15col = (short)(AV15col+1);
                  AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Text = StringUtil.Trim( A1429EEGDesc);
               }
               if ( AV12SdtConsolidarFormularios.gxTpr_Postula )
               {
                  AV15col = (short)(AV15col+1);
                  // Only the value 1 prints "Si". Every other stored value, 0 included, prints
                  // "No".
                  AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Text = (A1425EvPostulad==1) ? "Si" : "No";
               }
               if ( AV12SdtConsolidarFormularios.gxTpr_Fundpostulacion )
               {
                  AV15col = (short)(AV15col+1);
                  AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Text = StringUtil.Trim( A1426EvPostFund);
               }
               if ( AV12SdtConsolidarFormularios.gxTpr_Comenevaluado )
               {
                  AV15col = (short)(AV15col+1);
                  AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Text = StringUtil.Trim( A1280EvOObs);
               }
               if ( AV12SdtConsolidarFormularios.gxTpr_Feedback )
               {
                  AV15col = (short)(AV15col+1);
                  // Feedback follows the same rule: 1 prints "Si" and any other value prints "No".
                  AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Text = (A1475EvFeedback==1) ? "Si" : "No";
               }
               if ( AV12SdtConsolidarFormularios.gxTpr_Compromisodesarrollo )
               {
                  // S111 writes one commitment per row, starting at the current AV16row, and
                  // raises AV23rowMaximo. S111 sets returnInSub to false at its start, and when it
                  // comes back true, cursor 1 is closed here before cleanup because this code is
                  // still inside its loop.
                  S111 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     returnInSub = true;
                     if (true) return;
                  }
                  // S111 moves its own column counter AV21col1, never AV15col, so the caller steps
                  // past the five commitment columns here.
                  AV15col = (short)(AV15col+5);
               }
               if ( AV12SdtConsolidarFormularios.gxTpr_Seguimcompromisodes )
               {
                  // S121 writes two follow-up cells at AV15col+1 and AV15col+2 without moving
                  // AV15col; the caller steps past them, as past the commitments above.
                  S121 ();
                  if ( returnInSub )
                  {
                     pr_default.close(1);
                     cleanup();
                     returnInSub = true;
                     if (true) return;
                  }
                  AV15col = (short)(AV15col+2);
               }
               // Competency cells are written only for method-2 evaluations. Cursor 4 (P00DC6)
               // lists the competencies set for the role, effective date, area and department,
               // ordered by CoCaOrden.
               if ( AV12SdtConsolidarFormularios.gxTpr_Competencias && ( A1272EvMetodo == 2 ) )
               {
                  // The first competency name lands in the column after AV15col, under its
                  // heading whether or not the follow-up columns were chosen.
                  AV15col = (short)(AV15col+1);
                  /* Using cursor P00DC6 */
                  pr_default.execute(4, new Object[] {AV18EvOCarId, AV30CoCaFecVig, AV42EVODcArId, AV43EVODcDepId});
                  while ( (pr_default.getStatus(4) != 101) )
                  {
                     A95CarId = P00DC6_A95CarId[0];
                     A1261CoCaFecVig = P00DC6_A1261CoCaFecVig[0];
                     A1315DCArId = P00DC6_A1315DCArId[0];
                     A1317DCDepId = P00DC6_A1317DCDepId[0];
                     A1253CoCId = P00DC6_A1253CoCId[0];
                     A1254CoCNom = P00DC6_A1254CoCNom[0];
                     A1256CoCDes = P00DC6_A1256CoCDes[0];
                     A1416CoCCompTip = P00DC6_A1416CoCCompTip[0];
                     A1243ConEId = P00DC6_A1243ConEId[0];
                     n1243ConEId = P00DC6_n1243ConEId[0];
                     A1264CoCaOrden = P00DC6_A1264CoCaOrden[0];
                     A1254CoCNom = P00DC6_A1254CoCNom[0];
                     A1256CoCDes = P00DC6_A1256CoCDes[0];
                     A1416CoCCompTip = P00DC6_A1416CoCCompTip[0];
                     A1243ConEId = P00DC6_A1243ConEId[0];
                     n1243ConEId = P00DC6_n1243ConEId[0];
                     AV33CoCId = A1253CoCId;
                     AV34CoCNom = StringUtil.Trim( A1254CoCNom);
                     AV32CoCDes = StringUtil.Trim( A1256CoCDes);
                     AV31CoCCompTipo = A1416CoCCompTip;
                     AV35ConEId = A1243ConEId;
                     // lgeevresulc is called in mode "L" with the evaluation keys and the
                     // competency id. It fills AV37EvResul and AV36EvIngComentario, and S131 reads
                     // AV37EvResul for type-1 competencies.
                     new lgeevresulc(context ).execute(  "L",  AV20EvId,  AV17EvOFunId,  AV18EvOCarId,  AV19EvRFunId,  AV33CoCId, ref  AV37EvResul, ref  AV36EvIngComentario, out  AV38hayEval) ;
                     // S131 must run after the AV31CoCCompTipo, AV33CoCId and AV35ConEId
                     // assignments above, because it reads them to resolve AV27ConEGrado.
                     S131 ();
                     if ( returnInSub )
                     {
                        pr_default.close(4);
                        cleanup();
                        returnInSub = true;
                        if (true) return;
                     }
                     // Each competency writes its name and then its grade and moves two columns
                     // on. For example, three competencies starting at column 20 fill columns 20
                     // to 25.
                     AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Text = AV34CoCNom;
                     AV15col = (short)(AV15col+1);
                     AV8ExcelDocument.get_Cells(AV16row, AV15col, 1, 1).Text = AV27ConEGrado;
                     AV15col = (short)(AV15col+1);
                     pr_default.readNext(4);
                  }
                  pr_default.close(4);
               }
               // The unconditional break ends the loop after the first P00DC3 row, giving one data
               // row per form at most.
               if (true) break;
            }
            // Cursor 1 is closed for every form, with or without a match, before it is executed
            // again for the next form.
            pr_default.close(1);
            // The row step works like this. A form on row 2 with three commitments leaves
            // AV23rowMaximo at 5, so AV16row goes to 3 and then to 5, and the next form starts on
            // row 5. With one commitment or none, AV23rowMaximo stays at or below 3, and AV16row
            // simply becomes 3.
            AV16row = (int)(AV16row+1);
            if ( AV23rowMaximo > AV16row )
            {
               AV16row = AV23rowMaximo;
            }
            AV50GXV3 = (int)(AV50GXV3+1);
         }
         // Save writes the workbook to AV14pathArchivo. That path is handed back to the caller
         // with retN left at 0.
         AV8ExcelDocument.Save();
         cleanup();
      }

      /// <summary>
      /// Writes the commitments of the evaluation held in AV20EvId, AV17EvOFunId, AV18EvOCarId and
      /// AV19EvRFunId, one per row from AV16row down. Each row fills five cells after AV15col:
      /// date, need, description, deadline and resources. The caller must position AV15col on the
      /// column just before the commitment block.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         // AV22row1 is a separate row counter, so AV16row stays on the form's main row while
         // commitments run downward.
         AV22row1 = AV16row;
         /* Using cursor P00DC7 */
         pr_default.execute(5, new Object[] {AV20EvId, AV17EvOFunId, AV18EvOCarId, AV19EvRFunId});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A1460CompNecCod = P00DC7_A1460CompNecCod[0];
            A1274EvRFunId = P00DC7_A1274EvRFunId[0];
            A1277EvOCarId = P00DC7_A1277EvOCarId[0];
            A1273EvOFunId = P00DC7_A1273EvOFunId[0];
            A1265EvId = P00DC7_A1265EvId[0];
            A1463EvCNFecha = P00DC7_A1463EvCNFecha[0];
            A1461CompNecDes = P00DC7_A1461CompNecDes[0];
            A1464EvCNDesc = P00DC7_A1464EvCNDesc[0];
            A1465EVvCNPlazo = P00DC7_A1465EVvCNPlazo[0];
            n1465EVvCNPlazo = P00DC7_n1465EVvCNPlazo[0];
            A1466EvCNReqCom = P00DC7_A1466EvCNReqCom[0];
            n1466EvCNReqCom = P00DC7_n1466EvCNReqCom[0];
            A1462EvCNId = P00DC7_A1462EvCNId[0];
            A1461CompNecDes = P00DC7_A1461CompNecDes[0];
            // The column is reset from AV15col on every commitment, so each row starts under the
            // same heading.
            AV21col1 = AV15col;
            AV21col1 = (short)(AV21col1+1);
            GXt_dtime3 = DateTimeUtil.ResetTime(A1463EvCNFecha);
            AV8ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
            AV8ExcelDocument.get_Cells(AV22row1, AV21col1, 1, 1).Date = GXt_dtime3;
            AV21col1 = (short)(AV21col1+1);
            AV8ExcelDocument.get_Cells(AV22row1, AV21col1, 1, 1).Text = StringUtil.Trim( A1461CompNecDes);
            AV21col1 = (short)(AV21col1+1);
            AV8ExcelDocument.get_Cells(AV22row1, AV21col1, 1, 1).Text = StringUtil.Trim( A1464EvCNDesc);
            AV21col1 = (short)(AV21col1+1);
            GXt_dtime3 = DateTimeUtil.ResetTime(A1465EVvCNPlazo);
            AV8ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
            AV8ExcelDocument.get_Cells(AV22row1, AV21col1, 1, 1).Date = GXt_dtime3;
            AV21col1 = (short)(AV21col1+1);
            AV8ExcelDocument.get_Cells(AV22row1, AV21col1, 1, 1).Text = StringUtil.Trim( A1466EvCNReqCom);
            // The row advances once per commitment row read from cursor 5.
            AV22row1 = (int)(AV22row1+1);
            pr_default.readNext(5);
         }
         pr_default.close(5);
         // AV23rowMaximo becomes the row after the last commitment. For example, two commitments
         // starting at row 7 leave it at 9. With none, it becomes AV16row itself.
         if ( AV22row1 > AV23rowMaximo )
         {
            AV23rowMaximo = AV22row1;
         }
      }

      /// <summary>
      /// Same scheme as S111, for follow-up entries from cursor 6. Each entry writes a date and a
      /// comment in the two columns after AV15col, one entry per row from AV16row down. When S111
      /// has also run, AV23rowMaximo keeps the larger of the two row ends.
      /// </summary>
      protected void S121( )
      {
         returnInSub = false;
         AV22row1 = AV16row;
         /* Using cursor P00DC8 */
         pr_default.execute(6, new Object[] {AV20EvId, AV17EvOFunId, AV18EvOCarId, AV19EvRFunId});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A1274EvRFunId = P00DC8_A1274EvRFunId[0];
            A1277EvOCarId = P00DC8_A1277EvOCarId[0];
            A1273EvOFunId = P00DC8_A1273EvOFunId[0];
            A1265EvId = P00DC8_A1265EvId[0];
            A1473EvSeFecha = P00DC8_A1473EvSeFecha[0];
            n1473EvSeFecha = P00DC8_n1473EvSeFecha[0];
            A1474EvSeComent = P00DC8_A1474EvSeComent[0];
            n1474EvSeComent = P00DC8_n1474EvSeComent[0];
            A1472EvSeId = P00DC8_A1472EvSeId[0];
            // The column starts again at AV15col for each follow-up row, so both cells stay under
            // their two headings.
            AV21col1 = AV15col;
            AV21col1 = (short)(AV21col1+1);
            GXt_dtime3 = DateTimeUtil.ResetTime(A1473EvSeFecha);
            AV8ExcelDocument.SetDateFormat(context, 8, 5, 0, 3, "/", ":", " ");
            AV8ExcelDocument.get_Cells(AV22row1, AV21col1, 1, 1).Date = GXt_dtime3;
            AV21col1 = (short)(AV21col1+1);
            AV8ExcelDocument.get_Cells(AV22row1, AV21col1, 1, 1).Text = StringUtil.Trim( A1474EvSeComent);
            AV22row1 = (int)(AV22row1+1);
            pr_default.readNext(6);
         }
         pr_default.close(6);
         // After both S111 and S121 have run for a form, AV23rowMaximo holds the larger end row.
         // For example, 3 commitments and 1 follow-up starting at row 2 give 5.
         if ( AV22row1 > AV23rowMaximo )
         {
            AV23rowMaximo = AV22row1;
         }
      }

      /// <summary>
      /// Resolves the grade text of competency AV33CoCId by its type into AV27ConEGrado, which
      /// starts empty for each competency. Type 1 walks the grade scale and marks "X" where CoEId1
      /// equals AV37EvResul; AV27ConEGrado takes that row's CoEGrado. The other variables keep only
      /// the last row's values. Type 2 looks up each scale entry's recorded EvConEId1 and turns it
      /// into AV27ConEGrado through pgetconegrado, keeping the value from the last scale row.
      /// </summary>
      protected void S131( )
      {
         returnInSub = false;
         AV27ConEGrado = "";
         // Types other than 1 and 2 read no scale, so the grade cell is written as "".
         if ( AV31CoCCompTipo == 1 )
         {
            /* Using cursor P00DC9 */
            pr_default.execute(7, new Object[] {AV33CoCId});
            while ( (pr_default.getStatus(7) != 101) )
            {
               A1407CoEId = P00DC9_A1407CoEId[0];
               n1407CoEId = P00DC9_n1407CoEId[0];
               A1246CoENA = P00DC9_A1246CoENA[0];
               A1253CoCId = P00DC9_A1253CoCId[0];
               A1408CoEId1 = P00DC9_A1408CoEId1[0];
               A1411CoEGrado = P00DC9_A1411CoEGrado[0];
               A1260CoCGDes = P00DC9_A1260CoCGDes[0];
               A1407CoEId = P00DC9_A1407CoEId[0];
               n1407CoEId = P00DC9_n1407CoEId[0];
               A1246CoENA = P00DC9_A1246CoENA[0];
               A1411CoEGrado = P00DC9_A1411CoEGrado[0];
               // The short CoEId1 is converted to decimal so it can be compared with AV37EvResul
               // from lgeevresulc. For example, a result of 3 matches the scale row whose CoEId1
               // is 3. If no row matches, AV27ConEGrado stays "".
               if ( (decimal)(Convert.ToDecimal(A1408CoEId1)) == AV37EvResul )
               {
                  AV58Gradomarcado = "X";
                  AV27ConEGrado = StringUtil.Trim( A1411CoEGrado);
               }
               else
               {
                  AV58Gradomarcado = "";
               }
               // AV26CoEGrado and AV25CoCGDes are overwritten on every pass, so after the loop
               // they hold the last scale row's values.
               AV26CoEGrado = StringUtil.Trim( A1411CoEGrado);
               AV25CoCGDes = StringUtil.Trim( A1260CoCGDes);
               pr_default.readNext(7);
            }
            pr_default.close(7);
         }
         else if ( AV31CoCCompTipo == 2 )
         {
            /* Using cursor P00DC10 */
            pr_default.execute(8, new Object[] {AV33CoCId});
            // Type 2 walks the competency's scale rows in CoCGOrden order, and each row's CoEId1
            // is passed to S1410 as AV29EvRCId.
            while ( (pr_default.getStatus(8) != 101) )
            {
               A1253CoCId = P00DC10_A1253CoCId[0];
               A1260CoCGDes = P00DC10_A1260CoCGDes[0];
               A1408CoEId1 = P00DC10_A1408CoEId1[0];
               AV25CoCGDes = StringUtil.Trim( A1260CoCGDes);
               AV60Cocgdestexto1 = LVCharUtil.GetLineWrap( AV25CoCGDes,1,(short)(130));
               AV29EvRCId = A1408CoEId1;
               // S1410 sets AV28EvConEId1 to the recorded answer for this scale entry, or to 0
               // when there is none.
               S1410 ();
               if ( returnInSub )
               {
                  pr_default.close(8);
                  returnInSub = true;
                  if (true) return;
               }
               GXt_char1 = AV27ConEGrado;
               // pgetconegrado turns AV35ConEId and the recorded answer into grade text. Because
               // every pass overwrites AV27ConEGrado, the cell shows the result from the last
               // scale row.
               new pgetconegrado(context ).execute(  AV35ConEId,  AV28EvConEId1, out  GXt_char1) ;
               AV27ConEGrado = GXt_char1;
               pr_default.readNext(8);
            }
            pr_default.close(8);
         }
      }

      /// <summary>
      /// Reads one recorded answer for the current evaluation, competency AV33CoCId and scale entry
      /// AV29EvRCId. The first matching row is taken and the loop stops there.
      /// </summary>
      protected void S1410( )
      {
         returnInSub = false;
         // AV28EvConEId1 is reset before the lookup, so when no row is found the value passed to
         // pgetconegrado is 0, not the previous entry's answer.
         AV28EvConEId1 = 0;
         /* Using cursor P00DC11 */
         pr_default.execute(9, new Object[] {AV20EvId, AV17EvOFunId, AV18EvOCarId, AV19EvRFunId, AV33CoCId, AV29EvRCId});
         while ( (pr_default.getStatus(9) != 101) )
         {
            A1419EvRCId = P00DC11_A1419EvRCId[0];
            A1417CoCId1 = P00DC11_A1417CoCId1[0];
            A1274EvRFunId = P00DC11_A1274EvRFunId[0];
            A1277EvOCarId = P00DC11_A1277EvOCarId[0];
            A1273EvOFunId = P00DC11_A1273EvOFunId[0];
            A1265EvId = P00DC11_A1265EvId[0];
            A1418EvConEId1 = P00DC11_A1418EvConEId1[0];
            AV28EvConEId1 = A1418EvConEId1;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(9);
      }

      /// <summary>
      /// Counts the rows in TELLAVIO_EVALCOMPETENCIA for the current form's EvId. The running count
      /// goes into AV40ContadorCompetencias, and AV41TotalCompetencias is raised whenever the count
      /// passes it. The caller must set AV9FormularioItem and reset the counter before each call.
      /// </summary>
      protected void S151( )
      {
         returnInSub = false;
         /* Using cursor P00DC12 */
         pr_default.execute(10, new Object[] {AV9FormularioItem.gxTpr_Evid});
         while ( (pr_default.getStatus(10) != 101) )
         {
            A1265EvId = P00DC12_A1265EvId[0];
            A1253CoCId = P00DC12_A1253CoCId[0];
            AV39Competencias.Add(A1253CoCId, 0);
            AV40ContadorCompetencias = (short)(AV40ContadorCompetencias+1);
            // For example, with a maximum of 4 so far, a form with 6 rows raises
            // AV41TotalCompetencias to 6, while a form with 2 rows leaves it unchanged.
            if ( AV40ContadorCompetencias > AV41TotalCompetencias )
            {
               AV41TotalCompetencias = AV40ContadorCompetencias;
            }
            pr_default.readNext(10);
         }
         pr_default.close(10);
      }

      /// <summary>
      /// Every exit path of executePrivate runs this. It closes open cursors, closes the
      /// connections only when this instance created its own context (IsMain), and then calls
      /// ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         ExitApp();
      }

      /// <summary>
      /// This method has no body. Each cursor is closed right after its own loop instead.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Prepares the per-run state: the session handle, an empty consolidation object, a new
      /// workbook object, the one-element fetch buffers for every cursor, and the data store
      /// provider that binds those buffers. Both execute and executeSubmit call it before
      /// executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV14pathArchivo = "";
         AV10retMsg = "";
         AV13WebSession = context.GetSession();
         AV12SdtConsolidarFormularios = new SdtSDTConsolidarFormularios(context);
         AV8ExcelDocument = new GeneXus.Office.ExcelDocumentI();
         AV9FormularioItem = new SdtSDTConsolidarFormularios_FormulariosItem(context);
         scmdbuf = "";
         // Each buffer is a one-element array. The provider writes the current row into index 0,
         // and the loops read the values back through [0].
         P00DC2_A1265EvId = new int[1] ;
         P00DC2_A1272EvMetodo = new short[1] ;
         P00DC3_A1422EEGId = new short[1] ;
         P00DC3_n1422EEGId = new bool[] {false} ;
         P00DC3_A1428EEGId1 = new short[1] ;
         P00DC3_n1428EEGId1 = new bool[] {false} ;
         P00DC3_A1452EVCFunId = new int[1] ;
         P00DC3_n1452EVCFunId = new bool[] {false} ;
         P00DC3_A1274EvRFunId = new int[1] ;
         P00DC3_A1277EvOCarId = new short[1] ;
         P00DC3_A1273EvOFunId = new int[1] ;
         P00DC3_A1265EvId = new int[1] ;
         P00DC3_A1490EVODcArId = new short[1] ;
         P00DC3_n1490EVODcArId = new bool[] {false} ;
         P00DC3_A1497EVODcDepId = new short[1] ;
         P00DC3_n1497EVODcDepId = new bool[] {false} ;
         P00DC3_A1267EvFecIni = new DateTime[] {DateTime.MinValue} ;
         P00DC3_A1266EvNom = new string[] {""} ;
         P00DC3_A1278EvOCarDesc = new string[] {""} ;
         P00DC3_n1278EvOCarDesc = new bool[] {false} ;
         P00DC3_A1290EvFec = new DateTime[] {DateTime.MinValue} ;
         P00DC3_A1272EvMetodo = new short[1] ;
         P00DC3_A1295EvCalifAEv = new decimal[1] ;
         P00DC3_A1447EvJuiGloba = new string[] {""} ;
         P00DC3_A1420EvFundExc = new string[] {""} ;
         P00DC3_A1279EvRObs = new string[] {""} ;
         P00DC3_A1291EvPuntFuer = new string[] {""} ;
         P00DC3_A1292EvPuntDebi = new string[] {""} ;
         P00DC3_A1429EEGDesc = new string[] {""} ;
         P00DC3_A1425EvPostulad = new short[1] ;
         P00DC3_A1426EvPostFund = new string[] {""} ;
         P00DC3_A1280EvOObs = new string[] {""} ;
         P00DC3_A1475EvFeedback = new short[1] ;
         P00DC3_n1475EvFeedback = new bool[] {false} ;
         P00DC3_A1456EVCFunApe2 = new string[] {""} ;
         P00DC3_n1456EVCFunApe2 = new bool[] {false} ;
         P00DC3_A1455EVCFunApe1 = new string[] {""} ;
         P00DC3_n1455EVCFunApe1 = new bool[] {false} ;
         P00DC3_A1454EVCFunNom2 = new string[] {""} ;
         P00DC3_n1454EVCFunNom2 = new bool[] {false} ;
         P00DC3_A1453EVCFunNom1 = new string[] {""} ;
         P00DC3_n1453EVCFunNom1 = new bool[] {false} ;
         P00DC3_A1288EvRFunApe2 = new string[] {""} ;
         P00DC3_n1288EvRFunApe2 = new bool[] {false} ;
         P00DC3_A1287EvRFunApe1 = new string[] {""} ;
         P00DC3_n1287EvRFunApe1 = new bool[] {false} ;
         P00DC3_A1286EvRFunNom2 = new string[] {""} ;
         P00DC3_n1286EvRFunNom2 = new bool[] {false} ;
         P00DC3_A1285EvRFunNom1 = new string[] {""} ;
         P00DC3_n1285EvRFunNom1 = new bool[] {false} ;
         P00DC3_A1284EvOFunApe2 = new string[] {""} ;
         P00DC3_n1284EvOFunApe2 = new bool[] {false} ;
         P00DC3_A1283EvOFunApe1 = new string[] {""} ;
         P00DC3_n1283EvOFunApe1 = new bool[] {false} ;
         P00DC3_A1282EvOFunNom2 = new string[] {""} ;
         P00DC3_n1282EvOFunNom2 = new bool[] {false} ;
         P00DC3_A1281EvOFunNom1 = new string[] {""} ;
         P00DC3_n1281EvOFunNom1 = new bool[] {false} ;
         A1267EvFecIni = DateTime.MinValue;
         A1266EvNom = "";
         A1278EvOCarDesc = "";
         A1290EvFec = DateTime.MinValue;
         A1447EvJuiGloba = "";
         A1420EvFundExc = "";
         A1279EvRObs = "";
         A1291EvPuntFuer = "";
         A1292EvPuntDebi = "";
         A1429EEGDesc = "";
         A1426EvPostFund = "";
         A1280EvOObs = "";
         A1456EVCFunApe2 = "";
         A1455EVCFunApe1 = "";
         A1454EVCFunNom2 = "";
         A1453EVCFunNom1 = "";
         A1288EvRFunApe2 = "";
         A1287EvRFunApe1 = "";
         A1286EvRFunNom2 = "";
         A1285EvRFunNom1 = "";
         A1284EvOFunApe2 = "";
         A1283EvOFunApe1 = "";
         A1282EvOFunNom2 = "";
         A1281EvOFunNom1 = "";
         A1275EvOFunApeN = "";
         A1276EvRFunApeN = "";
         A1457EVCFunApeN = "";
         AV30CoCaFecVig = DateTime.MinValue;
         GXt_date2 = DateTime.MinValue;
         P00DC4_A1265EvId = new int[1] ;
         P00DC4_A1273EvOFunId = new int[1] ;
         P00DC4_A1277EvOCarId = new short[1] ;
         P00DC4_A1274EvRFunId = new int[1] ;
         P00DC4_A1476EvObNom = new string[] {""} ;
         P00DC4_n1476EvObNom = new bool[] {false} ;
         P00DC4_A1396EvObId = new short[1] ;
         A1476EvObNom = "";
         P00DC5_A1265EvId = new int[1] ;
         P00DC5_A1273EvOFunId = new int[1] ;
         P00DC5_A1277EvOCarId = new short[1] ;
         P00DC5_A1274EvRFunId = new int[1] ;
         P00DC5_A1402EvObDesc = new string[] {""} ;
         P00DC5_A1396EvObId = new short[1] ;
         A1402EvObDesc = "";
         P00DC6_A95CarId = new short[1] ;
         P00DC6_A1261CoCaFecVig = new DateTime[] {DateTime.MinValue} ;
         P00DC6_A1315DCArId = new short[1] ;
         P00DC6_A1317DCDepId = new short[1] ;
         P00DC6_A1253CoCId = new int[1] ;
         P00DC6_A1254CoCNom = new string[] {""} ;
         P00DC6_A1256CoCDes = new string[] {""} ;
         P00DC6_A1416CoCCompTip = new short[1] ;
         P00DC6_A1243ConEId = new short[1] ;
         P00DC6_n1243ConEId = new bool[] {false} ;
         P00DC6_A1264CoCaOrden = new short[1] ;
         A1261CoCaFecVig = DateTime.MinValue;
         A1254CoCNom = "";
         A1256CoCDes = "";
         AV34CoCNom = "";
         AV32CoCDes = "";
         AV36EvIngComentario = "";
         AV38hayEval = "";
         AV27ConEGrado = "";
         P00DC7_A1460CompNecCod = new short[1] ;
         P00DC7_A1274EvRFunId = new int[1] ;
         P00DC7_A1277EvOCarId = new short[1] ;
         P00DC7_A1273EvOFunId = new int[1] ;
         P00DC7_A1265EvId = new int[1] ;
         P00DC7_A1463EvCNFecha = new DateTime[] {DateTime.MinValue} ;
         P00DC7_A1461CompNecDes = new string[] {""} ;
         P00DC7_A1464EvCNDesc = new string[] {""} ;
         P00DC7_A1465EVvCNPlazo = new DateTime[] {DateTime.MinValue} ;
         P00DC7_n1465EVvCNPlazo = new bool[] {false} ;
         P00DC7_A1466EvCNReqCom = new string[] {""} ;
         P00DC7_n1466EvCNReqCom = new bool[] {false} ;
         P00DC7_A1462EvCNId = new int[1] ;
         A1463EvCNFecha = DateTime.MinValue;
         A1461CompNecDes = "";
         A1464EvCNDesc = "";
         A1465EVvCNPlazo = DateTime.MinValue;
         A1466EvCNReqCom = "";
         P00DC8_A1274EvRFunId = new int[1] ;
         P00DC8_A1277EvOCarId = new short[1] ;
         P00DC8_A1273EvOFunId = new int[1] ;
         P00DC8_A1265EvId = new int[1] ;
         P00DC8_A1473EvSeFecha = new DateTime[] {DateTime.MinValue} ;
         P00DC8_n1473EvSeFecha = new bool[] {false} ;
         P00DC8_A1474EvSeComent = new string[] {""} ;
         P00DC8_n1474EvSeComent = new bool[] {false} ;
         P00DC8_A1472EvSeId = new int[1] ;
         A1473EvSeFecha = DateTime.MinValue;
         A1474EvSeComent = "";
         GXt_dtime3 = (DateTime)(DateTime.MinValue);
         P00DC9_A1407CoEId = new short[1] ;
         P00DC9_n1407CoEId = new bool[] {false} ;
         P00DC9_A1246CoENA = new string[] {""} ;
         P00DC9_A1253CoCId = new int[1] ;
         P00DC9_A1408CoEId1 = new short[1] ;
         P00DC9_A1411CoEGrado = new string[] {""} ;
         P00DC9_A1260CoCGDes = new string[] {""} ;
         A1246CoENA = "";
         A1411CoEGrado = "";
         A1260CoCGDes = "";
         AV58Gradomarcado = "";
         AV26CoEGrado = "";
         AV25CoCGDes = "";
         P00DC10_A1253CoCId = new int[1] ;
         P00DC10_A1260CoCGDes = new string[] {""} ;
         P00DC10_A1408CoEId1 = new short[1] ;
         AV60Cocgdestexto1 = "";
         GXt_char1 = "";
         P00DC11_A1419EvRCId = new short[1] ;
         P00DC11_A1417CoCId1 = new int[1] ;
         P00DC11_A1274EvRFunId = new int[1] ;
         P00DC11_A1277EvOCarId = new short[1] ;
         P00DC11_A1273EvOFunId = new int[1] ;
         P00DC11_A1265EvId = new int[1] ;
         P00DC11_A1418EvConEId1 = new short[1] ;
         P00DC12_A1265EvId = new int[1] ;
         P00DC12_A1253CoCId = new int[1] ;
         // AV39Competencias starts empty, and S151 appends each competency id it reads to it.
         AV39Competencias = new GxSimpleCollection<short>();
         // The outer array's position must equal the cursor number passed to pr_default.execute.
         // For example, position 1 holds the P00DC3 buffers that execute(1) fills.
         pr_default = new DataStoreProvider(context, new exportacionconsolidadoevaluacionesaux__default(),
            new Object[][] {
                new Object[] {
               P00DC2_A1265EvId, P00DC2_A1272EvMetodo
               }
               , new Object[] {
               P00DC3_A1422EEGId, P00DC3_n1422EEGId, P00DC3_A1428EEGId1, P00DC3_n1428EEGId1, P00DC3_A1452EVCFunId, P00DC3_n1452EVCFunId, P00DC3_A1274EvRFunId, P00DC3_A1277EvOCarId, P00DC3_A1273EvOFunId, P00DC3_A1265EvId,
               P00DC3_A1490EVODcArId, P00DC3_n1490EVODcArId, P00DC3_A1497EVODcDepId, P00DC3_n1497EVODcDepId, P00DC3_A1267EvFecIni, P00DC3_A1266EvNom, P00DC3_A1278EvOCarDesc, P00DC3_n1278EvOCarDesc, P00DC3_A1290EvFec, P00DC3_A1272EvMetodo,
               P00DC3_A1295EvCalifAEv, P00DC3_A1447EvJuiGloba, P00DC3_A1420EvFundExc, P00DC3_A1279EvRObs, P00DC3_A1291EvPuntFuer, P00DC3_A1292EvPuntDebi, P00DC3_A1429EEGDesc, P00DC3_A1425EvPostulad, P00DC3_A1426EvPostFund, P00DC3_A1280EvOObs,
               P00DC3_A1475EvFeedback, P00DC3_n1475EvFeedback, P00DC3_A1456EVCFunApe2, P00DC3_n1456EVCFunApe2, P00DC3_A1455EVCFunApe1, P00DC3_n1455EVCFunApe1, P00DC3_A1454EVCFunNom2, P00DC3_n1454EVCFunNom2, P00DC3_A1453EVCFunNom1, P00DC3_n1453EVCFunNom1,
               P00DC3_A1288EvRFunApe2, P00DC3_n1288EvRFunApe2, P00DC3_A1287EvRFunApe1, P00DC3_n1287EvRFunApe1, P00DC3_A1286EvRFunNom2, P00DC3_n1286EvRFunNom2, P00DC3_A1285EvRFunNom1, P00DC3_n1285EvRFunNom1, P00DC3_A1284EvOFunApe2, P00DC3_n1284EvOFunApe2,
               P00DC3_A1283EvOFunApe1, P00DC3_n1283EvOFunApe1, P00DC3_A1282EvOFunNom2, P00DC3_n1282EvOFunNom2, P00DC3_A1281EvOFunNom1, P00DC3_n1281EvOFunNom1
               }
               , new Object[] {
               P00DC4_A1265EvId, P00DC4_A1273EvOFunId, P00DC4_A1277EvOCarId, P00DC4_A1274EvRFunId, P00DC4_A1476EvObNom, P00DC4_n1476EvObNom, P00DC4_A1396EvObId
               }
               , new Object[] {
               P00DC5_A1265EvId, P00DC5_A1273EvOFunId, P00DC5_A1277EvOCarId, P00DC5_A1274EvRFunId, P00DC5_A1402EvObDesc, P00DC5_A1396EvObId
               }
               , new Object[] {
               P00DC6_A95CarId, P00DC6_A1261CoCaFecVig, P00DC6_A1315DCArId, P00DC6_A1317DCDepId, P00DC6_A1253CoCId, P00DC6_A1254CoCNom, P00DC6_A1256CoCDes, P00DC6_A1416CoCCompTip, P00DC6_A1243ConEId, P00DC6_n1243ConEId,
               P00DC6_A1264CoCaOrden
               }
               , new Object[] {
               P00DC7_A1460CompNecCod, P00DC7_A1274EvRFunId, P00DC7_A1277EvOCarId, P00DC7_A1273EvOFunId, P00DC7_A1265EvId, P00DC7_A1463EvCNFecha, P00DC7_A1461CompNecDes, P00DC7_A1464EvCNDesc, P00DC7_A1465EVvCNPlazo, P00DC7_n1465EVvCNPlazo,
               P00DC7_A1466EvCNReqCom, P00DC7_n1466EvCNReqCom, P00DC7_A1462EvCNId
               }
               , new Object[] {
               P00DC8_A1274EvRFunId, P00DC8_A1277EvOCarId, P00DC8_A1273EvOFunId, P00DC8_A1265EvId, P00DC8_A1473EvSeFecha, P00DC8_n1473EvSeFecha, P00DC8_A1474EvSeComent, P00DC8_n1474EvSeComent, P00DC8_A1472EvSeId
               }
               , new Object[] {
               P00DC9_A1407CoEId, P00DC9_n1407CoEId, P00DC9_A1246CoENA, P00DC9_A1253CoCId, P00DC9_A1408CoEId1, P00DC9_A1411CoEGrado, P00DC9_A1260CoCGDes
               }
               , new Object[] {
               P00DC10_A1253CoCId, P00DC10_A1260CoCGDes, P00DC10_A1408CoEId1
               }
               , new Object[] {
               P00DC11_A1419EvRCId, P00DC11_A1417CoCId1, P00DC11_A1274EvRFunId, P00DC11_A1277EvOCarId, P00DC11_A1273EvOFunId, P00DC11_A1265EvId, P00DC11_A1418EvConEId1
               }
               , new Object[] {
               P00DC12_A1265EvId, P00DC12_A1253CoCId
               }
            }
         );
         // Gx_err on the shared context is reset to 0 before the export begins.
         context.Gx_err = 0;
      }

      private short A1272EvMetodo ;
      /// <summary>
      /// AV24HayObjetivos counts method-1 forms. It is filled during the header pass and read again
      /// for every data row to decide the objective columns.
      /// </summary>
      private short AV24HayObjetivos ;
      private short AV40ContadorCompetencias ;
      private short AV49I ;
      /// <summary>
      /// AV41TotalCompetencias is the largest competency count of any form. It sets how many
      /// name/grade header pairs row 1 receives.
      /// </summary>
      private short AV41TotalCompetencias ;
      private short A1422EEGId ;
      private short A1428EEGId1 ;
      private short A1277EvOCarId ;
      private short A1490EVODcArId ;
      private short A1497EVODcDepId ;
      private short A1425EvPostulad ;
      private short A1475EvFeedback ;
      private short AV18EvOCarId ;
      private short AV42EVODcArId ;
      private short AV43EVODcDepId ;
      private short AV52GXLvl250 ;
      private short A1396EvObId ;
      private short AV53GXLvl274 ;
      private short A95CarId ;
      private short A1315DCArId ;
      private short A1317DCDepId ;
      private short A1416CoCCompTip ;
      private short A1243ConEId ;
      private short A1264CoCaOrden ;
      private short AV31CoCCompTipo ;
      private short AV35ConEId ;
      private short A1460CompNecCod ;
      /// <summary>
      /// AV15col is the running column index, shared by the header pass, the data pass and
      /// S111/S121, which read it as their starting column.
      /// </summary>
      private short AV15col ;
      private short AV21col1 ;
      private short A1407CoEId ;
      private short A1408CoEId1 ;
      private short AV29EvRCId ;
      private short AV28EvConEId1 ;
      private short A1419EvRCId ;
      private short A1418EvConEId1 ;
      private short AV11retN ;
      private int AV46GXV1 ;
      private int A1265EvId ;
      private int AV48GXV2 ;
      /// <summary>
      /// AV16row is the sheet row of the current form's main line. It starts at 2 and jumps past
      /// any commitment or follow-up rows.
      /// </summary>
      private int AV16row ;
      private int AV50GXV3 ;
      private int A1452EVCFunId ;
      private int A1274EvRFunId ;
      private int A1273EvOFunId ;
      /// <summary>
      /// AV23rowMaximo is the row after the lowest commitment or follow-up row of the current form,
      /// or 0 when S111 and S121 did not run.
      /// </summary>
      private int AV23rowMaximo ;
      private int AV20EvId ;
      private int AV17EvOFunId ;
      private int AV19EvRFunId ;
      private int A1253CoCId ;
      private int AV33CoCId ;
      /// <summary>
      /// AV22row1 is the row counter inside S111 and S121. It starts at AV16row each time.
      /// </summary>
      private int AV22row1 ;
      private int A1462EvCNId ;
      private int A1472EvSeId ;
      private int Gx_OldLine ;
      private int A1417CoCId1 ;
      private decimal A1295EvCalifAEv ;
      /// <summary>
      /// AV37EvResul is the competency result set by lgeevresulc, compared with the scale's CoEId1
      /// in S131.
      /// </summary>
      private decimal AV37EvResul ;
      private string AV14pathArchivo ;
      private string AV10retMsg ;
      private string scmdbuf ;
      private string A1266EvNom ;
      private string A1278EvOCarDesc ;
      private string A1429EEGDesc ;
      private string A1456EVCFunApe2 ;
      private string A1455EVCFunApe1 ;
      private string A1454EVCFunNom2 ;
      private string A1453EVCFunNom1 ;
      private string A1288EvRFunApe2 ;
      private string A1287EvRFunApe1 ;
      private string A1286EvRFunNom2 ;
      private string A1285EvRFunNom1 ;
      private string A1284EvOFunApe2 ;
      private string A1283EvOFunApe1 ;
      private string A1282EvOFunNom2 ;
      private string A1281EvOFunNom1 ;
      private string A1275EvOFunApeN ;
      private string A1276EvRFunApeN ;
      private string A1457EVCFunApeN ;
      private string A1254CoCNom ;
      private string A1256CoCDes ;
      private string AV34CoCNom ;
      private string AV32CoCDes ;
      private string AV38hayEval ;
      private string AV27ConEGrado ;
      private string A1461CompNecDes ;
      private string A1246CoENA ;
      private string A1411CoEGrado ;
      private string A1260CoCGDes ;
      private string AV58Gradomarcado ;
      private string AV26CoEGrado ;
      private string AV25CoCGDes ;
      private string AV60Cocgdestexto1 ;
      private string GXt_char1 ;
      private DateTime GXt_dtime3 ;
      private DateTime A1267EvFecIni ;
      private DateTime A1290EvFec ;
      private DateTime AV30CoCaFecVig ;
      private DateTime GXt_date2 ;
      private DateTime A1261CoCaFecVig ;
      private DateTime A1463EvCNFecha ;
      private DateTime A1465EVvCNPlazo ;
      private DateTime A1473EvSeFecha ;
      /// <summary>
      /// The subroutines set returnInSub to false on entry, and the callers check it after each
      /// call to decide whether to close cursors and stop.
      /// </summary>
      private bool returnInSub ;
      private bool n1422EEGId ;
      private bool n1428EEGId1 ;
      private bool n1452EVCFunId ;
      private bool n1490EVODcArId ;
      private bool n1497EVODcDepId ;
      private bool n1278EvOCarDesc ;
      private bool n1475EvFeedback ;
      private bool n1456EVCFunApe2 ;
      private bool n1455EVCFunApe1 ;
      private bool n1454EVCFunNom2 ;
      private bool n1453EVCFunNom1 ;
      private bool n1288EvRFunApe2 ;
      private bool n1287EvRFunApe1 ;
      private bool n1286EvRFunNom2 ;
      private bool n1285EvRFunNom1 ;
      private bool n1284EvOFunApe2 ;
      private bool n1283EvOFunApe1 ;
      private bool n1282EvOFunNom2 ;
      private bool n1281EvOFunNom1 ;
      private bool n1476EvObNom ;
      private bool n1243ConEId ;
      private bool n1465EVvCNPlazo ;
      private bool n1466EvCNReqCom ;
      private bool n1473EvSeFecha ;
      private bool n1474EvSeComent ;
      private bool n1407CoEId ;
      private string A1447EvJuiGloba ;
      private string A1420EvFundExc ;
      private string A1279EvRObs ;
      private string A1291EvPuntFuer ;
      private string A1292EvPuntDebi ;
      private string A1426EvPostFund ;
      private string A1280EvOObs ;
      private string A1402EvObDesc ;
      private string A1464EvCNDesc ;
      private string A1466EvCNReqCom ;
      private string A1474EvSeComent ;
      private string A1476EvObNom ;
      private string AV36EvIngComentario ;
      private GxSimpleCollection<short> AV39Competencias ;
      private IGxSession AV13WebSession ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00DC2_A1265EvId ;
      private short[] P00DC2_A1272EvMetodo ;
      private short[] P00DC3_A1422EEGId ;
      private bool[] P00DC3_n1422EEGId ;
      private short[] P00DC3_A1428EEGId1 ;
      private bool[] P00DC3_n1428EEGId1 ;
      private int[] P00DC3_A1452EVCFunId ;
      private bool[] P00DC3_n1452EVCFunId ;
      private int[] P00DC3_A1274EvRFunId ;
      private short[] P00DC3_A1277EvOCarId ;
      private int[] P00DC3_A1273EvOFunId ;
      private int[] P00DC3_A1265EvId ;
      private short[] P00DC3_A1490EVODcArId ;
      private bool[] P00DC3_n1490EVODcArId ;
      private short[] P00DC3_A1497EVODcDepId ;
      private bool[] P00DC3_n1497EVODcDepId ;
      private DateTime[] P00DC3_A1267EvFecIni ;
      private string[] P00DC3_A1266EvNom ;
      private string[] P00DC3_A1278EvOCarDesc ;
      private bool[] P00DC3_n1278EvOCarDesc ;
      private DateTime[] P00DC3_A1290EvFec ;
      private short[] P00DC3_A1272EvMetodo ;
      private decimal[] P00DC3_A1295EvCalifAEv ;
      private string[] P00DC3_A1447EvJuiGloba ;
      private string[] P00DC3_A1420EvFundExc ;
      private string[] P00DC3_A1279EvRObs ;
      private string[] P00DC3_A1291EvPuntFuer ;
      private string[] P00DC3_A1292EvPuntDebi ;
      private string[] P00DC3_A1429EEGDesc ;
      private short[] P00DC3_A1425EvPostulad ;
      private string[] P00DC3_A1426EvPostFund ;
      private string[] P00DC3_A1280EvOObs ;
      private short[] P00DC3_A1475EvFeedback ;
      private bool[] P00DC3_n1475EvFeedback ;
      private string[] P00DC3_A1456EVCFunApe2 ;
      private bool[] P00DC3_n1456EVCFunApe2 ;
      private string[] P00DC3_A1455EVCFunApe1 ;
      private bool[] P00DC3_n1455EVCFunApe1 ;
      private string[] P00DC3_A1454EVCFunNom2 ;
      private bool[] P00DC3_n1454EVCFunNom2 ;
      private string[] P00DC3_A1453EVCFunNom1 ;
      private bool[] P00DC3_n1453EVCFunNom1 ;
      private string[] P00DC3_A1288EvRFunApe2 ;
      private bool[] P00DC3_n1288EvRFunApe2 ;
      private string[] P00DC3_A1287EvRFunApe1 ;
      private bool[] P00DC3_n1287EvRFunApe1 ;
      private string[] P00DC3_A1286EvRFunNom2 ;
      private bool[] P00DC3_n1286EvRFunNom2 ;
      private string[] P00DC3_A1285EvRFunNom1 ;
      private bool[] P00DC3_n1285EvRFunNom1 ;
      private string[] P00DC3_A1284EvOFunApe2 ;
      private bool[] P00DC3_n1284EvOFunApe2 ;
      private string[] P00DC3_A1283EvOFunApe1 ;
      private bool[] P00DC3_n1283EvOFunApe1 ;
      private string[] P00DC3_A1282EvOFunNom2 ;
      private bool[] P00DC3_n1282EvOFunNom2 ;
      private string[] P00DC3_A1281EvOFunNom1 ;
      private bool[] P00DC3_n1281EvOFunNom1 ;
      private int[] P00DC4_A1265EvId ;
      private int[] P00DC4_A1273EvOFunId ;
      private short[] P00DC4_A1277EvOCarId ;
      private int[] P00DC4_A1274EvRFunId ;
      private string[] P00DC4_A1476EvObNom ;
      private bool[] P00DC4_n1476EvObNom ;
      private short[] P00DC4_A1396EvObId ;
      private int[] P00DC5_A1265EvId ;
      private int[] P00DC5_A1273EvOFunId ;
      private short[] P00DC5_A1277EvOCarId ;
      private int[] P00DC5_A1274EvRFunId ;
      private string[] P00DC5_A1402EvObDesc ;
      private short[] P00DC5_A1396EvObId ;
      private short[] P00DC6_A95CarId ;
      private DateTime[] P00DC6_A1261CoCaFecVig ;
      private short[] P00DC6_A1315DCArId ;
      private short[] P00DC6_A1317DCDepId ;
      private int[] P00DC6_A1253CoCId ;
      private string[] P00DC6_A1254CoCNom ;
      private string[] P00DC6_A1256CoCDes ;
      private short[] P00DC6_A1416CoCCompTip ;
      private short[] P00DC6_A1243ConEId ;
      private bool[] P00DC6_n1243ConEId ;
      private short[] P00DC6_A1264CoCaOrden ;
      private short[] P00DC7_A1460CompNecCod ;
      private int[] P00DC7_A1274EvRFunId ;
      private short[] P00DC7_A1277EvOCarId ;
      private int[] P00DC7_A1273EvOFunId ;
      private int[] P00DC7_A1265EvId ;
      private DateTime[] P00DC7_A1463EvCNFecha ;
      private string[] P00DC7_A1461CompNecDes ;
      private string[] P00DC7_A1464EvCNDesc ;
      private DateTime[] P00DC7_A1465EVvCNPlazo ;
      private bool[] P00DC7_n1465EVvCNPlazo ;
      private string[] P00DC7_A1466EvCNReqCom ;
      private bool[] P00DC7_n1466EvCNReqCom ;
      private int[] P00DC7_A1462EvCNId ;
      private int[] P00DC8_A1274EvRFunId ;
      private short[] P00DC8_A1277EvOCarId ;
      private int[] P00DC8_A1273EvOFunId ;
      private int[] P00DC8_A1265EvId ;
      private DateTime[] P00DC8_A1473EvSeFecha ;
      private bool[] P00DC8_n1473EvSeFecha ;
      private string[] P00DC8_A1474EvSeComent ;
      private bool[] P00DC8_n1474EvSeComent ;
      private int[] P00DC8_A1472EvSeId ;
      private short[] P00DC9_A1407CoEId ;
      private bool[] P00DC9_n1407CoEId ;
      private string[] P00DC9_A1246CoENA ;
      private int[] P00DC9_A1253CoCId ;
      private short[] P00DC9_A1408CoEId1 ;
      private string[] P00DC9_A1411CoEGrado ;
      private string[] P00DC9_A1260CoCGDes ;
      private int[] P00DC10_A1253CoCId ;
      private string[] P00DC10_A1260CoCGDes ;
      private short[] P00DC10_A1408CoEId1 ;
      private short[] P00DC11_A1419EvRCId ;
      private int[] P00DC11_A1417CoCId1 ;
      private int[] P00DC11_A1274EvRFunId ;
      private short[] P00DC11_A1277EvOCarId ;
      private int[] P00DC11_A1273EvOFunId ;
      private int[] P00DC11_A1265EvId ;
      private short[] P00DC11_A1418EvConEId1 ;
      private int[] P00DC12_A1265EvId ;
      private int[] P00DC12_A1253CoCId ;
      private string aP0_pathArchivo ;
      private short aP1_retN ;
      private string aP2_retMsg ;
      /// <summary>
      /// AV8ExcelDocument is the workbook handle. It is opened on the temp path, filled cell by
      /// cell and saved at the end of executePrivate.
      /// </summary>
      private ExcelDocumentI AV8ExcelDocument ;
      /// <summary>
      /// AV12SdtConsolidarFormularios is the parsed session list. Its flags choose the columns, and
      /// its Formularios items choose the rows.
      /// </summary>
      private SdtSDTConsolidarFormularios AV12SdtConsolidarFormularios ;
      private SdtSDTConsolidarFormularios_FormulariosItem AV9FormularioItem ;
   }

   public partial class exportacionconsolidadoevaluacionesaux__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds one ForEachCursor per definition, eleven in all. Array position n is cursor n in
      /// the pr_default.execute(n, ...) calls.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
       };
    }

    /// <summary>
    /// def is static, so the cursor definitions are built once and shared by every instance of the
    /// helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      // The definitions are built only on the first call, while def is still null. Later calls
      // reuse the same array.
      if ( def == null )
      {
         Object[] prmP00DC2;
         // Each ParDef lists the parameter's name, its type and its width. The values are bound by
         // position, in the order of the Object[] passed to execute.
         prmP00DC2 = new Object[] {
         new ParDef("AV9FormularioItem__Evid",GXType.Int32,6,0)
         };
         Object[] prmP00DC3;
         // The four P00DC3 parameters bind in order to the form item's Evid, Evofunid, Evocarid
         // and Evrfunid, the same order as the execute(1) call.
         prmP00DC3 = new Object[] {
         new ParDef("AV9FormularioItem__Evid",GXType.Int32,6,0) ,
         new ParDef("AV9FormularioItem__Evofunid",GXType.Int32,6,0) ,
         new ParDef("AV9FormularioItem__Evocarid",GXType.Int16,4,0) ,
         new ParDef("AV9FormularioItem__Evrfunid",GXType.Int32,6,0)
         };
         Object[] prmP00DC4;
         // P00DC4 takes the key fields twice, as A fields and as AV copies. Both sets come from
         // the same P00DC3 row, so they hold equal values when the cursor runs.
         prmP00DC4 = new Object[] {
         new ParDef("A1265EvId",GXType.Int32,6,0) ,
         new ParDef("A1273EvOFunId",GXType.Int32,6,0) ,
         new ParDef("A1277EvOCarId",GXType.Int16,4,0) ,
         new ParDef("A1274EvRFunId",GXType.Int32,6,0) ,
         new ParDef("AV17EvOFunId",GXType.Int32,6,0) ,
         new ParDef("AV18EvOCarId",GXType.Int16,4,0) ,
         new ParDef("AV19EvRFunId",GXType.Int32,6,0)
         };
         Object[] prmP00DC5;
         prmP00DC5 = new Object[] {
         new ParDef("A1265EvId",GXType.Int32,6,0) ,
         new ParDef("A1273EvOFunId",GXType.Int32,6,0) ,
         new ParDef("A1277EvOCarId",GXType.Int16,4,0) ,
         new ParDef("A1274EvRFunId",GXType.Int32,6,0) ,
         new ParDef("AV17EvOFunId",GXType.Int32,6,0) ,
         new ParDef("AV18EvOCarId",GXType.Int16,4,0) ,
         new ParDef("AV19EvRFunId",GXType.Int32,6,0)
         };
         Object[] prmP00DC6;
         // P00DC6 filters by role, the effective date from obtcocafecvig, area and department,
         // matching the four values passed to execute(4).
         prmP00DC6 = new Object[] {
         new ParDef("AV18EvOCarId",GXType.Int16,4,0) ,
         new ParDef("AV30CoCaFecVig",GXType.Date,8,0) ,
         new ParDef("AV42EVODcArId",GXType.Int16,4,0) ,
         new ParDef("AV43EVODcDepId",GXType.Int16,4,0)
         };
         Object[] prmP00DC7;
         prmP00DC7 = new Object[] {
         new ParDef("AV20EvId",GXType.Int32,6,0) ,
         new ParDef("AV17EvOFunId",GXType.Int32,6,0) ,
         new ParDef("AV18EvOCarId",GXType.Int16,4,0) ,
         new ParDef("AV19EvRFunId",GXType.Int32,6,0)
         };
         Object[] prmP00DC8;
         prmP00DC8 = new Object[] {
         new ParDef("AV20EvId",GXType.Int32,6,0) ,
         new ParDef("AV17EvOFunId",GXType.Int32,6,0) ,
         new ParDef("AV18EvOCarId",GXType.Int16,4,0) ,
         new ParDef("AV19EvRFunId",GXType.Int32,6,0)
         };
         Object[] prmP00DC9;
         prmP00DC9 = new Object[] {
         new ParDef("AV33CoCId",GXType.Int32,6,0)
         };
         Object[] prmP00DC10;
         prmP00DC10 = new Object[] {
         new ParDef("AV33CoCId",GXType.Int32,6,0)
         };
         Object[] prmP00DC11;
         // Six P00DC11 parameters: the four evaluation keys, the competency id and the scale entry
         // id, in the order S1410 passes them.
         prmP00DC11 = new Object[] {
         new ParDef("AV20EvId",GXType.Int32,6,0) ,
         new ParDef("AV17EvOFunId",GXType.Int32,6,0) ,
         new ParDef("AV18EvOCarId",GXType.Int16,4,0) ,
         new ParDef("AV19EvRFunId",GXType.Int32,6,0) ,
         new ParDef("AV33CoCId",GXType.Int32,6,0) ,
         new ParDef("AV29EvRCId",GXType.Int16,4,0)
         };
         Object[] prmP00DC12;
         prmP00DC12 = new Object[] {
         new ParDef("AV9FormularioItem__Evid",GXType.Int32,6,0)
         };
         // Cursor numbers follow the array order: 0 is P00DC2 and 10 is P00DC12. Named parameters
         // in each SQL text are bound in the order of its ParDef array. Changing a SELECT column
         // list also requires the matching buffer list in initialize to change with it.
         def= new CursorDef[] {
             new CursorDef("P00DC2", "SELECT EvId, EvMetodo FROM TELLAVIO_EVAL WHERE EvId = :AV9FormularioItem__Evid ORDER BY EvId ",true, GxErrorMask.GX_NOMASK, false, this,prmP00DC2,1, GxCacheFrequency.OFF ,true,false )
            // P00DC3 opened seven parentheses for its six joins; one is taken out.
            ,new CursorDef("P00DC3", "SELECT T1.EEGId, T2.EEGId AS EEGId1, T1.EVCFunId, T1.EvRFunId, T2.EvOCarId, T2.EvOFunId, T1.EvId, T3.EVODcArId, T3.EVODcDepId, T1.EvFecIni, T1.EvNom, T4.EvOCarDesc, T1.EvFec, T1.EvMetodo, T1.EvCalifAEv, T1.EvJuiGloba, T1.EvFundExc, T1.EvRObs, T1.EvPuntFuer, T1.EvPuntDebi, T5.EEGDesc, T1.EvPostulad, T1.EvPostFund, T1.EvOObs, T1.EvFeedback, T2.EVCFunApe2, T2.EVCFunApe1, T2.EVCFunNom2, T2.EVCFunNom1, T6.EvRFunApe2, T6.EvRFunApe1, T6.EvRFunNom2, T6.EvRFunNom1, T7.EvOFunApe2, T7.EvOFunApe1, T7.EvOFunNom2, T7.EvOFunNom1 FROM ((((((TELLAVIO_EVAL T1 LEFT JOIN TELLAVIO_TABEVALFEED T2 ON T2.EEGId = T1.EEGId) INNER JOIN TELLAVIO_EVALEVALUADO T3 ON T3.EvId = T1.EvId) LEFT JOIN TELLAVIO_EVALEVALUADOCARGO T4 ON T4.EvOCarId = T2.EvOCarId) LEFT JOIN TELLAVIO_TABESTADOEVAL T5 ON T5.EEGId = T2.EEGId) LEFT JOIN TELLAVIO_EVALEVALUADORFUNCIONARIO T6 ON T6.EvRFunId = T1.EvRFunId) INNER JOIN TELLAVIO_EVALEVALUADOFUNCIONARIO T7 ON T7.EvOFunId = T1.EvOFunId) WHERE (T1.EvId = :AV9FormularioItem__Evid and T1.EvOFunId = :AV9FormularioItem__Evofunid and T2.EvOCarId = :AV9FormularioItem__Evocarid) AND (T1.EvRFunId = :AV9FormularioItem__Evrfunid) ORDER BY T1.EvId ",true, GxErrorMask.GX_NOMASK, false, this,prmP00DC3,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P00DC4", "SELECT EvId, EvOFunId, EvOCarId, EvRFunId, EvObNom, EvObId FROM TELLAVIO_EVALOBJETIVOS WHERE EvId = :EvId and EvOFunId = :EvOFunId and EvOCarId = :EvOCarId and EvRFunId = :EvRFunId and EvOFunId = :AV17EvOFunId and EvOCarId = :AV18EvOCarId and EvRFunId = :AV19EvRFunId ORDER BY EvId, EvOFunId DESC, EvOCarId DESC, EvRFunId DESC, EvObId ",true, GxErrorMask.GX_NOMASK, false, this,prmP00DC4,100, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P00DC5", "SELECT EvId, EvOFunId, EvOCarId, EvRFunId, EvObDesc, EvObId FROM TELLAVIO_EVALOBJETIVOS WHERE EvId = :EvId and EvOFunId = :EvOFunId and EvOCarId = :EvOCarId and EvRFunId = :EvRFunId and EvOFunId = :AV17EvOFunId and EvOCarId = :AV18EvOCarId and EvRFunId = :AV19EvRFunId ORDER BY EvId, EvOFunId DESC, EvOCarId DESC, EvRFunId DESC, EvObId ",true, GxErrorMask.GX_NOMASK, false, this,prmP00DC5,100, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P00DC6", "SELECT T1.CarId, T1.CoCaFecVig, T1.DCArId, T1.DCDepId, T1.CoCId, T2.CoCNom, T2.CoCDes, T2.CoCCompTip, T1.ConEId, T1.CoCaOrden FROM (TELLAVIO_COMPETENCIACARGONIVEL T1 INNER JOIN TELLAVIO_COMPETENCIA T2 ON T2.CoCId = T1.CoCId) WHERE (T1.CarId = :AV18EvOCarId) AND (T1.CoCaFecVig = :AV30CoCaFecVig) AND (T1.DCArId = :AV42EVODcArId) AND (T1.DCDepId = :AV43EVODcDepId) ORDER BY T1.CarId, T1.CoCaFecVig DESC, T1.DCArId DESC, T1.DCDepId DESC, T1.CoCaFecVig DESC, T1.DCArId DESC, T1.DCDepId DESC, T1.DCArId DESC, T1.DCDepId DESC, T1.DCDepId DESC, T1.CoCaOrden ",true, GxErrorMask.GX_NOMASK, false, this,prmP00DC6,100, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P00DC7", "SELECT T2.CompNecCod, T1.EvRFunId, T1.EvOCarId, T1.EvOFunId, T1.EvId, T1.EvCNFecha, T3.CompNecDes, T1.EvCNDesc, T1.EVvCNPlazo, T1.EvCNReqCom, T1.EvCNId FROM ((TELLAVIO_EVALCOMPNEC T1 INNER JOIN TELLAVIO_COMPNECESIDAD T2 ON T2.CompNecCod = T1.CompNecCod) INNER JOIN TELLAVIO_COMPETENCIANECESIDAD T3 ON T3.CompNecCod = T2.CompNecCod) WHERE (T1.EvId = :AV20EvId and T1.EvOFunId = :AV17EvOFunId and T1.EvOCarId = :AV18EvOCarId and T1.EvRFunId = :AV19EvRFunId) AND (T1.EvRFunId = :AV19EvRFunId) AND (T1.EvOCarId = :AV18EvOCarId) AND (T1.EvOFunId = :AV17EvOFunId) AND (T1.EvId = :AV20EvId) ORDER BY T1.EvId, T1.EvOFunId DESC, T1.EvOCarId DESC, T1.EvRFunId DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP00DC7,100, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P00DC8", "SELECT T1.EvRFunId, T1.EvOCarId, T1.EvOFunId, T1.EvId, T2.EvSeFecha, T2.EvSeComent, T2.EvSeId FROM (TELLAVIO_EVAL T1 INNER JOIN TELLAVIO_EVALSEGUIMIENTOCOMPROMISOS T2 ON T2.EvId = T1.EvId) WHERE (T1.EvId = :AV20EvId and T1.EvOFunId = :AV17EvOFunId and T1.EvOCarId = :AV18EvOCarId and T1.EvRFunId = :AV19EvRFunId) AND (T1.EvRFunId = :AV19EvRFunId) AND (T1.EvOCarId = :AV18EvOCarId) AND (T1.EvOFunId = :AV17EvOFunId) AND (T1.EvId = :AV20EvId) ORDER BY T2.EvId DESC, T2.EvSeId ",true, GxErrorMask.GX_NOMASK, false, this,prmP00DC8,100, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P00DC9", "SELECT T2.CoEId, T1.CoEId1, T1.CoEGrado, T1.CoCId, T1.CoEId1, T1.CoEGrado, T1.CoCGDes FROM (TELLAVIO_COMPETENCIAGRADOEVA T1 INNER JOIN TELLAVIO_EVALUACIONGRADO T2 ON T2.CoEId1 = T1.CoEId1) WHERE T1.CoCId = :AV33CoCId ORDER BY T1.CoCId, T1.CoCGOrden ",true, GxErrorMask.GX_NOMASK, false, this,prmP00DC9,100, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P00DC10", "SELECT CoCId, CoCGDes, CoEId1 FROM TELLAVIO_COMPETENCIAGRADOEVA WHERE CoCId = :AV33CoCId ORDER BY CoCId, CoCGOrden ",true, GxErrorMask.GX_NOMASK, false, this,prmP00DC10,100, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P00DC11", "SELECT EvRCId, CoCId1, EvRFunId, EvOCarId, EvOFunId, EvId, EvConEId1 FROM TELLAVIO_EVALCOMPETENCIA WHERE EvId = :AV20EvId and EvOFunId = :AV17EvOFunId and EvOCarId = :AV18EvOCarId and EvRFunId = :AV19EvRFunId and CoCId1 = :AV33CoCId and EvRCId = :AV29EvRCId ORDER BY EvId, EvOFunId DESC, EvOCarId DESC, EvRFunId DESC, CoCId1 DESC, EvRCId DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP00DC11,1, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P00DC12", "SELECT EvId, CoCId FROM TELLAVIO_EVALCOMPETENCIA WHERE EvId = :AV9FormularioItem__Evid ORDER BY EvId ",true, GxErrorMask.GX_NOMASK, false, this,prmP00DC12,100, GxCacheFrequency.OFF ,true,false )
         };
      }
    }
   }

}
