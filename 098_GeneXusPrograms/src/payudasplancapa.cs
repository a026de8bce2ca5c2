/*
 * Returns a fixed block of HTML help text for one of five Excel import screens, chosen by a
 * numeric mode. Mode 1 covers external trainers, 2 external trainees, 3 courses with their
 * documents, 4 training plans and 5 the courses inside a plan. Each text lists the file's columns,
 * data types and allowed values. The mode goes into AV9Modo through execute, executeUdp or
 * executeSubmit. executePrivate picks the matching literal into AV8html and then runs cleanup. No
 * database is read, so the result depends on the mode alone.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class payudasplancapa : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context, loads the data stores and marks the instance as
      /// main. Because of this, cleanup later closes that context's connections. The default theme
      /// is also set on the new context.
      /// </summary>
      public payudasplancapa( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context. IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public payudasplancapa( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous call. It stores the mode, clears the output, resets the error code through
      /// initialize and builds the text. It then hands AV8html back through the out parameter. An
      /// unknown mode, such as 0 or 6, returns "".
      /// </summary>
      public void execute( short aP0_Modo ,
                           out string aP1_html )
      {
         this.AV9Modo = aP0_Modo;
         this.AV8html = "" ;
         initialize();
         executePrivate();
         aP1_html=this.AV8html;
      }

      /// <summary>
      /// Function-style wrapper around execute. The out argument goes into the aP1_html field only
      /// so the call compiles, and the method returns AV8html.
      /// </summary>
      public string executeUdp( short aP0_Modo )
      {
         execute(aP0_Modo, out aP1_html);
         return AV8html ;
      }

      /// <summary>
      /// Fire-and-forget call. A fresh instance gets the mode and the submit configuration taken
      /// from this context, and its work is queued on the thread pool. The method returns before
      /// that work finishes.
      /// </summary>
      public void executeSubmit( short aP0_Modo ,
                                 out string aP1_html )
      {
         payudasplancapa objpayudasplancapa;
         objpayudasplancapa = new payudasplancapa();
         objpayudasplancapa.AV9Modo = aP0_Modo;
         objpayudasplancapa.AV8html = "" ;
         objpayudasplancapa.context.SetSubmitInitialConfig(context);
         objpayudasplancapa.initialize();
         // PropagateCulture wraps the callback so the worker thread runs with the current culture
         // settings. The new instance is passed as the state object.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpayudasplancapa);
         // This assigns this instance's AV8html, not the one the queued worker fills in, so the
         // caller does not receive the help text from this path.
         aP1_html=this.AV8html;
      }

      /// <summary>
      /// Runs on the thread-pool thread. Any exception is written to the event log under the
      /// "PlanCapacitacion" source and then rethrown.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((payudasplancapa)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         // Exact match on 1 to 5. A value outside these has no branch, so AV8html keeps the "" set
         // earlier.
         if ( AV9Modo == 1 )
         {
            // Mode 1, external trainers. Every style here is inline on the wrapping div, so this
            // text carries no style block. The table has two columns: a numeric code of 9 digits
            // and a description of up to 50 characters. The paragraph only tells users that a file
            // with errors is not processed and that existing trainers are updated. Nothing in this
            // procedure checks a file against that text.
            AV8html = "<div style=\"font-family: Arial, sans-serif; color: #000;\">"
               + "<h1 style=\"color: teal;\">Importación de capacitadores externos</h1>"
               + "<p>Permite importar capacitadores externos desde una planilla Excel.</p>"
               + "<p><strong><u>Importante:</u></strong></p>"
               + "<p>"
               + "En caso de que haya errores en el archivo, el mismo <strong>NO</strong> será procesado.<br>"
               + "En caso de que el Capacitador ya exista, se actualizaran los datos."
               + "</p>"
               + "<p><strong>Formato del archivo:</strong></p>"
               + "<table border=\"1\" cellpadding=\"5\" cellspacing=\"0\" style=\"border-collapse: collapse;\">"
               + "<tr style=\"background-color: #f2f2f2;\">"
               + "<th>Columna</th>"
               + "<th>Tipo de dato</th>"
               + "<th>Valores posibles</th>"
               + "</tr>"
               + "<tr>"
               + "<td>Cod capacitador</td>"
               + "<td>Numérico(9)</td>"
               + "<td></td>"
               + "</tr>"
               + "<tr>"
               + "<td>Descripcion</td>"
               + "<td>Character(50)</td>"
               + "<td></td>"
               + "</tr>"
               + "</table>"
               + "</div>";
         }
         else if ( AV9Modo == 2 )
         {
            // Mode 2, external trainees. This text has no wrapping div, and each paragraph and
            // cell repeats its own sans-serif font and border styles. The two rows describe a
            // 15-character document field and a 100-character name. The header cells use a
            // separate colour for the column titles.
            AV8html = "<h1 style=\"color: #008b8b; font-family: sans-serif;\">Importación de capacitados externos</h1>"
               + "<p style=\"font-family: sans-serif;\">Permite importar capacitados externos desde una planilla Excel.</p>"
               + "<p style=\"font-family: sans-serif;\"><strong><u>Importante:</u></strong></p>"
               + "<p style=\"font-family: sans-serif;\">"
               + "<strong>En caso de que haya errores en el archivo, el mismo NO será procesado.</strong><br>"
               + "<strong>En caso de que el Capacitado ya exista, se actualizaran los datos.</strong></p>"
               + "<p style=\"font-family: sans-serif;\"><strong>Formato del archivo:</strong></p>"
               + "<table style=\"border-collapse: collapse; width: 100%; font-family: sans-serif; border: 1px solid #ccc;\">"
               + "<tr style=\"border-bottom: 1px solid #ccc;\">"
               + "<th style=\"text-align: left; padding: 8px; color: #005a8d; border: 1px solid #ccc;\">Columna</th>"
               + "<th style=\"text-align: left; padding: 8px; color: #005a8d; border: 1px solid #ccc;\">Tipo de dato</th>"
               + "<th style=\"text-align: left; padding: 8px; color: #005a8d; border: 1px solid #ccc;\">Valores posibles</th></tr>"
               + "<tr><td style=\"padding: 8px; border: 1px solid #ccc;\">Documento</td>"
               + "<td style=\"padding: 8px; border: 1px solid #ccc;\">Character(15)</td>"
               + "<td style=\"padding: 8px; border: 1px solid #ccc;\"></td></tr>"
               + "<tr><td style=\"padding: 8px; border: 1px solid #ccc;\">Nombre</td>"
               + "<td style=\"padding: 8px; border: 1px solid #ccc;\">Character(100)</td>"
               + "<td style=\"padding: 8px; border: 1px solid #ccc;\"></td></tr>"
               + "</table>";
         }
         else if ( AV9Modo == 3 )
         {
            // Mode 3, courses. Its style block forces any element with class modal-dialog to 850px
            // wide, capped at 95% of the viewport, and stretches modal-content to fill it. This
            // makes room for the wider 11-row table. The text names four required columns, and the
            // last column shows allowed values: Si/No for Interno and P, V or H for Modalidad.
            // Because the style block is plain CSS, it affects every matching element on the page
            // where the HTML is inserted.
            AV8html = "<style>"
               + "  .modal-dialog { width: 850px !important; max-width: 95% !important; }"
               + "  .modal-content { width: 100% !important; }"
               + "</style>"
               + "<h1 style=\"color:#008080; font-family:sans-serif;\">Importación de cursos</h1>"
               + "<p style=\"font-family:sans-serif;\">Permite importar cursos y documentos de curso desde un Excel.</p>"
               + "<p style=\"font-family:sans-serif;\"><strong><u>Importante:</u></strong><br><br>"
               + "<strong>Para la importación de cursos hay 4 campos que deben ser incluidos obligatoriamente en el archivo. Los mismos son: Codigo curso, Nombre curso, Interno y Modalidad.<br>"
               + "En caso de que haya errores en el archivo, el mismo NO será procesado.<br>En caso de que el Curso ya exista, se actualizaran los datos.</strong></p>"
               + "<p style=\"font-family:sans-serif;\"><strong>Formato del archivo:</strong></p>"
               + "<table style=\"border-collapse:collapse; width:100%; font-family:sans-serif; border:1px solid #ccc;\">"
               + "<tr style=\"color:#2a6e91; border-bottom:1px solid #ccc; text-align:left;\"><th style=\"padding:5px; border:1px solid #ccc;\">Columna</th><th style=\"padding:5px; border:1px solid #ccc;\">Tipo de dato</th><th style=\"padding:5px; border:1px solid #ccc;\">Valores posibles</th></tr>"
               + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Codigo curso</td><td style=\"padding:5px; border:1px solid #ccc;\">Numérico(10)</td><td style=\"padding:5px; border:1px solid #ccc;\"></td></tr>"
               + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Nombre curso</td><td style=\"padding:5px; border:1px solid #ccc;\">Character(100)</td><td style=\"padding:5px; border:1px solid #ccc;\"></td></tr>"
               + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Objetivo</td><td style=\"padding:5px; border:1px solid #ccc;\">Character(500)</td><td style=\"padding:5px; border:1px solid #ccc;\"></td></tr>"
               + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Temas</td><td style=\"padding:5px; border:1px solid #ccc;\">Character(2M)</td><td style=\"padding:5px; border:1px solid #ccc;\"></td></tr>"
               + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Interno</td><td style=\"padding:5px; border:1px solid #ccc;\">Character(2)</td><td style=\"padding:5px; border:1px solid #ccc;\">Si<br>No</td></tr>"
               + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Modalidad</td><td style=\"padding:5px; border:1px solid #ccc;\">Character(1)</td><td style=\"padding:5px; border:1px solid #ccc;\">P (Presencial)<br>V (Virtual)<br>H (Híbrido)</td></tr>"
               + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Carga horaria</td><td style=\"padding:5px; border:1px solid #ccc;\">Numérico(9)</td><td style=\"padding:5px; border:1px solid #ccc;\"></td></tr>"
               + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Valor</td><td style=\"padding:5px; border:1px solid #ccc;\">Numérico(6,2)</td><td style=\"padding:5px; border:1px solid #ccc;\"></td></tr>"
               + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Codigo documento</td><td style=\"padding:5px; border:1px solid #ccc;\">Numérico(4)</td><td style=\"padding:5px; border:1px solid #ccc;\"></td></tr>"
               + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Nombre documento</td><td style=\"padding:5px; border:1px solid #ccc;\">Character(100)</td><td style=\"padding:5px; border:1px solid #ccc;\"></td></tr>"
               + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Ruta documento</td><td style=\"padding:5px; border:1px solid #ccc;\">Character(200)</td><td style=\"padding:5px; border:1px solid #ccc;\"></td></tr>"
               + "</table>";
         }
         else if ( AV9Modo == 4 )
         {
            // Mode 4, training plans. It uses the same 850px modal override as mode 3. The table
            // has five rows, two of them named as required. Its three date columns show the format
            // dd/mm/aaaa as their only allowed value.
            AV8html = "<style>"
               + "  .modal-dialog { width: 850px !important; max-width: 95% !important; }"
               + "  .modal-content { width: 100% !important; }"
               + "</style>"
               + "<h1 style=\"color:#008080; font-family:sans-serif;\">Importación de Planes de capacitación</h1>"
               + "<p style=\"font-family:sans-serif;\">Permite importar Planes de capacitación desde un Excel.</p>"
               + "<p style=\"font-family:sans-serif;\"><strong><u>Importante:</u></strong><br><br>"
               + "<strong>Para la importación de Planes de capacitación hay 2 campos que deben ser incluidos obligatoriamente en el archivo. Los mismos son: Codigo capacitacion y Nombre capacitacion.<br>"
               + "En caso de que haya errores en el archivo, el mismo NO será procesado.<br>En caso de que el Plan de capacitación ya exista, se actualizaran los datos indicados en el archivo.</strong></p>"
               + "<p style=\"font-family:sans-serif;\"><strong>Formato del archivo:</strong></p>"
               + "<table style=\"border-collapse:collapse; width:100%; font-family:sans-serif; border:1px solid #ccc;\">"
               + "<tr style=\"color:#2a6e91; border-bottom:1px solid #ccc; text-align:left;\"><th style=\"padding:5px; border:1px solid #ccc;\">Columna</th><th style=\"padding:5px; border:1px solid #ccc;\">Tipo de dato</th><th style=\"padding:5px; border:1px solid #ccc;\">Valores posibles</th></tr>"
               + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Codigo capacitacion</td><td style=\"padding:5px; border:1px solid #ccc;\">Numérico(10)</td><td style=\"padding:5px; border:1px solid #ccc;\"></td></tr>"
               + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Nombre capacitacion</td><td style=\"padding:5px; border:1px solid #ccc;\">Character(100)</td><td style=\"padding:5px; border:1px solid #ccc;\"></td></tr>"
               + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Fecha inicio</td><td style=\"padding:5px; border:1px solid #ccc;\">Fecha</td><td style=\"padding:5px; border:1px solid #ccc;\">dd/mm/aaaa</td></tr>"
               + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Fecha finalizacion</td><td style=\"padding:5px; border:1px solid #ccc;\">Fecha</td><td style=\"padding:5px; border:1px solid #ccc;\">dd/mm/aaaa</td></tr>"
               + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Fecha maxima</td><td style=\"padding:5px; border:1px solid #ccc;\">Fecha</td><td style=\"padding:5px; border:1px solid #ccc;\">dd/mm/aaaa</td></tr>"
               + "</table>";
         }
         else if ( AV9Modo == 5 )
         {
            // Mode 5, courses within a plan, which has the largest table at 21 rows. To fit them,
            // the modal is widened to 900px, the table font drops to 12px and cell padding shrinks
            // from 5px to 4px. Coded columns list their values in the last cell, for example Orden
            // 1, 2 or 3 and Tipo Registro C, R or D. Adding rows here may need the width or font
            // size adjusted as well.
            AV8html = "<style>"
               + "  .modal-dialog { width: 900px !important; max-width: 95% !important; }"
               + "  .modal-content { width: 100% !important; }"
               + "</style>"
               + "<h1 style=\"color:#008080; font-family:sans-serif;\">Importación de Cursos del Plan de capacitación</h1>"
               + "<p style=\"font-family:sans-serif;\">Permite importar Cursos del Plan de capacitación desde un Excel.</p>"
               + "<p style=\"font-family:sans-serif;\"><strong><u>Importante:</u></strong><br><br>"
               + "<strong>Para la importación de Planes de capacitación hay 4 campos que deben ser incluidos obligatoriamente en el archivo. Los mismos son: Codigo capacitacion, Codigo curso, Planificado y Orden.<br>"
               + "En caso de que haya errores en el archivo, el mismo NO será procesado.</strong></p>"
               + "<p style=\"font-family:sans-serif;\"><strong>Formato del archivo:</strong></p>"
               + "<table style=\"border-collapse:collapse; width:100%; font-family:sans-serif; border:1px solid #ccc; font-size:12px;\">"
               + "<tr style=\"color:#2a6e91; border-bottom:1px solid #ccc; text-align:left;\"><th style=\"padding:4px; border:1px solid #ccc;\">Columna</th><th style=\"padding:4px; border:1px solid #ccc;\">Tipo de dato</th><th style=\"padding:4px; border:1px solid #ccc;\">Valores posibles</th></tr>"
               + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Codigo capacitacion</td><td style=\"padding:4px; border:1px solid #ccc;\">Numérico(10)</td><td style=\"padding:4px; border:1px solid #ccc;\"></td></tr>"
               + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Codigo curso</td><td style=\"padding:4px; border:1px solid #ccc;\">Numérico(10)</td><td style=\"padding:4px; border:1px solid #ccc;\"></td></tr>"
               + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Planificado</td><td style=\"padding:4px; border:1px solid #ccc;\">Character(2)</td><td style=\"padding:4px; border:1px solid #ccc;\">Si<br>No</td></tr>"
               + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Codigo cargo</td><td style=\"padding:4px; border:1px solid #ccc;\">Numérico(4)</td><td style=\"padding:4px; border:1px solid #ccc;\"></td></tr>"
               + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Codigo area</td><td style=\"padding:4px; border:1px solid #ccc;\">Numérico(4)</td><td style=\"padding:4px; border:1px solid #ccc;\"></td></tr>"
               + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Codigo departamento</td><td style=\"padding:4px; border:1px solid #ccc;\">Numérico(4)</td><td style=\"padding:4px; border:1px solid #ccc;\"></td></tr>"
               + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Presupuesto estimado</td><td style=\"padding:4px; border:1px solid #ccc;\">Numérico(15,2)</td><td style=\"padding:4px; border:1px solid #ccc;\"></td></tr>"
               + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Presupuesto real</td><td style=\"padding:4px; border:1px solid #ccc;\">Numérico(15,2)</td><td style=\"padding:4px; border:1px solid #ccc;\"></td></tr>"
               + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Fecha probable desde</td><td style=\"padding:4px; border:1px solid #ccc;\">Fecha</td><td style=\"padding:4px; border:1px solid #ccc;\">dd/mm/aaaa</td></tr>"
               + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Fecha probable hasta</td><td style=\"padding:4px; border:1px solid #ccc;\">Fecha</td><td style=\"padding:4px; border:1px solid #ccc;\">dd/mm/aaaa</td></tr>"
               + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Fecha real desde</td><td style=\"padding:4px; border:1px solid #ccc;\">Fecha</td><td style=\"padding:4px; border:1px solid #ccc;\">dd/mm/aaaa</td></tr>"
               + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Fecha real hasta</td><td style=\"padding:4px; border:1px solid #ccc;\">Fecha</td><td style=\"padding:4px; border:1px solid #ccc;\">dd/mm/aaaa</td></tr>"
               + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Observaciones</td><td style=\"padding:4px; border:1px solid #ccc;\">Character(2M)</td><td style=\"padding:4px; border:1px solid #ccc;\"></td></tr>"
               + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Orden</td><td style=\"padding:4px; border:1px solid #ccc;\">Numérico(4)</td><td style=\"padding:4px; border:1px solid #ccc;\">1 - Planificado<br>2 - Ejecutado<br>3 - Finalizado</td></tr>"
               + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Fecha realizado</td><td style=\"padding:4px; border:1px solid #ccc;\">Fecha</td><td style=\"padding:4px; border:1px solid #ccc;\">dd/mm/aaaa</td></tr>"
               + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Porcentaje asistencia</td><td style=\"padding:4px; border:1px solid #ccc;\">Numérico(6,2)</td><td style=\"padding:4px; border:1px solid #ccc;\"></td></tr>"
               + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Porcentaje presupuesto</td><td style=\"padding:4px; border:1px solid #ccc;\">Numérico(6,2)</td><td style=\"padding:4px; border:1px solid #ccc;\"></td></tr>"
               + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Identificador linea</td><td style=\"padding:4px; border:1px solid #ccc;\">Numérico(10)</td><td style=\"padding:4px; border:1px solid #ccc;\"></td></tr>"
               + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Identificador persona</td><td style=\"padding:4px; border:1px solid #ccc;\">Numérico(10)</td><td style=\"padding:4px; border:1px solid #ccc;\"></td></tr>"
               + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Tipo Registro</td><td style=\"padding:4px; border:1px solid #ccc;\">Character(1)</td><td style=\"padding:4px; border:1px solid #ccc;\">C - Capacitador<br>R - Responsable<br>D - Destinatario</td></tr>"
               + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Indica asistencia</td><td style=\"padding:4px; border:1px solid #ccc;\">Character(2)</td><td style=\"padding:4px; border:1px solid #ccc;\">Si<br>No</td></tr>"
               + "</table>";
         }
         // Cleanup runs on every path, including an unmatched mode, so connections are released
         // and the run ends even when no text was produced.
         this.cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance built by the parameterless constructor owns its context, so only that
         // one closes connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Empty because this procedure opens no cursors. cleanup still calls it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Resets the output so an instance started through executeSubmit also begins from "". The
         // error code is cleared so this run starts without an earlier failure.
         AV8html = "" ;
         context.Gx_err = 0;
      }

      /// <summary>
      /// Selector for the help text. Only the values 1 to 5 produce output.
      /// </summary>
      private short AV9Modo ;
      private string AV8html ;
      /// <summary>
      /// Placeholder for the out argument in executeUdp. It is not read anywhere else.
      /// </summary>
      private string aP1_html ;
   }

}
