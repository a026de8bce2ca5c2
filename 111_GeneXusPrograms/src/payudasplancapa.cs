/*
 * Builds a Spanish-language HTML help fragment that describes the Excel column layout for one of
 * five import screens, picked by a numeric mode, and hands it back as a string. The mode and the
 * growing HTML text are instance fields, so each call follows the same order: store the mode,
 * reset state in initialize, fill the text in executePrivate, then release resources in cleanup.
 * execute and executeUdp run this on the caller's thread. executeSubmit builds a separate instance
 * and queues it on the thread pool. A mode other than 1 to 5 leaves the text empty.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure object whose only output is the HTML string held in AV8html; it reads no data while
   /// building the text, so every result depends on the mode alone.
   /// </summary>
   public class payudasplancapa : GXProcedure
   {
      /// <summary>
      /// Stand-alone entry: creates its own context, loads the data stores into it and sets IsMain
      /// so that cleanup later closes that context's connections. executeSubmit uses this
      /// constructor for its background instance. The default theme is set on the new context only.
      /// </summary>
      public payudasplancapa( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and clears IsMain, so cleanup leaves the
      /// caller's connections open for it to keep using.
      /// </summary>
      public payudasplancapa( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// Synchronous path. The mode is stored first, because executePrivate reads only the field.
      /// The text is then filled and copied to aP1_html. Example: aP0_Modo = 2 returns the
      /// external-trainee table with the rows Documento, Character(15) and Nombre, Character(100).
      /// aP0_Modo = 0 or 6 matches no branch and returns "".
      /// </summary>
      public void execute( short aP0_Modo ,
                           out string aP1_html )
      {
         this.AV9Modo = aP0_Modo;
         this.AV8html = "" ;
         // initialize also clears AV8html and sets context.Gx_err to 0. It must run before
         // executePrivate so that no earlier text or error code carries over between calls on the
         // same instance.
         initialize();
         executePrivate();
         // Copied only after executePrivate returns. cleanup and ExitApp have already run by then,
         // and the field still holds the built text.
         aP1_html=this.AV8html;
      }

      /// <summary>
      /// Function-style wrapper. The field aP1_html serves as the throwaway out target, and the
      /// method returns AV8html, which holds the same text.
      /// </summary>
      public string executeUdp( short aP0_Modo )
      {
         execute(aP0_Modo, out aP1_html);
         return AV8html ;
      }

      /// <summary>
      /// Queued path. It fills a fresh instance instead of this one, so the background run has its
      /// own mode, text and context, and shares no field with the caller. The method returns as
      /// soon as the work item is queued, without waiting for it to run.
      /// </summary>
      public void executeSubmit( short aP0_Modo ,
                                 out string aP1_html )
      {
         payudasplancapa objpayudasplancapa;
         objpayudasplancapa = new payudasplancapa();
         objpayudasplancapa.AV9Modo = aP0_Modo;
         objpayudasplancapa.AV8html = "" ;
         // The new instance got its own context from the parameterless constructor. This call
         // passes in the caller's context so the submitted run is configured from it, before
         // initialize resets its state.
         objpayudasplancapa.context.SetSubmitInitialConfig(context);
         objpayudasplancapa.initialize();
         // The worker instance travels as the thread-pool state object, and executePrivateCatch
         // casts it back. The callback is wrapped by PropagateCulture before it is queued.
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objpayudasplancapa);
         // Read from this instance's own field, not from the queued worker. The worker's text
         // stays on the worker object.
         aP1_html=this.AV8html;
      }

      /// <summary>
      /// Thread-pool callback for executeSubmit. It runs the worker's executePrivate and logs any
      /// exception to the event log under the "PlanCapacitacion" source. The exception is then
      /// rethrown with its original stack, so logging does not hide the failure.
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

      /// <summary>
      /// Picks exactly one branch by AV9Modo. The first line of each branch assigns instead of
      /// appending, which replaces any earlier text, and the later lines append in order. Each
      /// table has the header row Columna / Tipo de dato / Valores posibles and then one row per
      /// Excel column. For a mode outside 1 to 5, no branch runs, and AV8html keeps the empty value
      /// set by initialize. cleanup runs at the end in every case, including the no-match case.
      /// </summary>
      private void executePrivate( )
      {
         if ( AV9Modo == 1 )
         {
            // Mode 1 (external trainers) is the only branch that wraps everything in a div, with
            // Arial and black text set once on the div. The other branches repeat the font on each
            // element instead.
            AV8html = "<div style=\"font-family: Arial, sans-serif; color: #000;\">";
            AV8html += "<h1 style=\"color: teal;\">Importación de capacitadores externos</h1>";
            AV8html += "<p>Permite importar capacitadores externos desde una planilla Excel.</p>";
            AV8html += "<p><strong><u>Importante:</u></strong></p>";
            AV8html += "<p>";
            AV8html += "En caso de que haya errores en el archivo, el mismo <strong>NO</strong> será procesado.<br>";
            // The notice states the import rules shown to the user: a file with errors is rejected
            // whole, and an existing trainer is updated instead of duplicated.
            AV8html += "En caso de que el Capacitador ya exista, se actualizaran los datos.";
            AV8html += "</p>";
            AV8html += "<p><strong>Formato del archivo:</strong></p>";

            // This table is styled with the HTML attributes border, cellpadding and cellspacing,
            // plus a shaded header row. The later modes use inline CSS on each cell instead.
            AV8html += "<table border=\"1\" cellpadding=\"5\" cellspacing=\"0\" style=\"border-collapse: collapse;\">";
            AV8html += "<tr style=\"background-color: #f2f2f2;\">";
            AV8html += "<th>Columna</th>";
            AV8html += "<th>Tipo de dato</th>";
            AV8html += "<th>Valores posibles</th>";
            AV8html += "</tr>";

            // Two data rows follow: Cod capacitador, Numérico(9), and Descripcion, Character(50).
            // The Valores posibles cells are left empty because neither column has a fixed value
            // list.
            AV8html += "<tr>";
            AV8html += "<td>Cod capacitador</td>";
            AV8html += "<td>Numérico(9)</td>";
            AV8html += "<td></td>";
            AV8html += "</tr>";

            AV8html += "<tr>";
            AV8html += "<td>Descripcion</td>";
            AV8html += "<td>Character(50)</td>";
            AV8html += "<td></td>";
            AV8html += "</tr>";

            AV8html += "</table>";

            AV8html += "</div>";
         }
         else if ( AV9Modo == 2 )
         {
            // Mode 2 (external trainees) has no outer div and no style block. Every element
            // carries its own sans-serif font, and the table spans 100% width with 8px cell
            // padding.
            AV8html = "<h1 style=\"color: #008b8b; font-family: sans-serif;\">Importación de capacitados externos</h1>" ;
            AV8html = AV8html + "<p style=\"font-family: sans-serif;\">Permite importar capacitados externos desde una planilla Excel.</p>" ;
            AV8html = AV8html + "<p style=\"font-family: sans-serif;\"><strong><u>Importante:</u></strong></p>" ;
            AV8html = AV8html + "<p style=\"font-family: sans-serif;\">" ;
            AV8html = AV8html + "<strong>En caso de que haya errores en el archivo, el mismo NO será procesado.</strong><br>" ;
            AV8html = AV8html + "<strong>En caso de que el Capacitado ya exista, se actualizaran los datos.</strong></p>" ;
            AV8html = AV8html + "<p style=\"font-family: sans-serif;\"><strong>Formato del archivo:</strong></p>" ;
            AV8html = AV8html + "<table style=\"border-collapse: collapse; width: 100%; font-family: sans-serif; border: 1px solid #ccc;\">" ;
            AV8html = AV8html + "<tr style=\"border-bottom: 1px solid #ccc;\">" ;
            AV8html = AV8html + "<th style=\"text-align: left; padding: 8px; color: #005a8d; border: 1px solid #ccc;\">Columna</th>" ;
            AV8html = AV8html + "<th style=\"text-align: left; padding: 8px; color: #005a8d; border: 1px solid #ccc;\">Tipo de dato</th>" ;
            AV8html = AV8html + "<th style=\"text-align: left; padding: 8px; color: #005a8d; border: 1px solid #ccc;\">Valores posibles</th></tr>" ;
            // Each data row is split over three appends, one per cell. The row opens on the first
            // append and closes on the third.
            AV8html = AV8html + "<tr><td style=\"padding: 8px; border: 1px solid #ccc;\">Documento</td>" ;
            AV8html = AV8html + "<td style=\"padding: 8px; border: 1px solid #ccc;\">Character(15)</td>" ;
            AV8html = AV8html + "<td style=\"padding: 8px; border: 1px solid #ccc;\"></td></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding: 8px; border: 1px solid #ccc;\">Nombre</td>" ;
            AV8html = AV8html + "<td style=\"padding: 8px; border: 1px solid #ccc;\">Character(100)</td>" ;
            AV8html = AV8html + "<td style=\"padding: 8px; border: 1px solid #ccc;\"></td></tr>" ;
            AV8html = AV8html + "</table>" ;
         }
         else if ( AV9Modo == 3 )
         {
            // Modes 3 to 5 begin with a style block that widens .modal-dialog to 850px (capped at
            // 95% of the viewport) and stretches .modal-content. The rules are not scoped, so they
            // apply to every element with those classes for as long as this fragment is in the
            // page.
            AV8html = "<style>" ;
            AV8html = AV8html + "  .modal-dialog { width: 850px !important; max-width: 95% !important; }" ;
            AV8html = AV8html + "  .modal-content { width: 100% !important; }" ;
            AV8html = AV8html + "</style>" ;
            AV8html = AV8html + "<h1 style=\"color:#008080; font-family:sans-serif;\">Importación de cursos</h1>" ;
            AV8html = AV8html + "<p style=\"font-family:sans-serif;\">Permite importar cursos y documentos de curso desde un Excel.</p>" ;
            AV8html = AV8html + "<p style=\"font-family:sans-serif;\"><strong><u>Importante:</u></strong><br><br>" ;
            // The text names four required columns: Codigo curso, Nombre curso, Interno and
            // Modalidad. If a required column is added or removed, the count and the list must
            // change together.
            AV8html = AV8html + "<strong>Para la importación de cursos hay 4 campos que deben ser incluidos obligatoriamente en el archivo. Los mismos son: Codigo curso, Nombre curso, Interno y Modalidad.<br>" ;
            AV8html = AV8html + "En caso de que haya errores en el archivo, el mismo NO será procesado.<br>En caso de que el Curso ya exista, se actualizaran los datos.</strong></p>" ;
            AV8html = AV8html + "<p style=\"font-family:sans-serif;\"><strong>Formato del archivo:</strong></p>" ;
            AV8html = AV8html + "<table style=\"border-collapse:collapse; width:100%; font-family:sans-serif; border:1px solid #ccc;\">" ;
            // From here on, a whole table row is built in one append, with 5px padding and a blue
            // header.
            AV8html = AV8html + "<tr style=\"color:#2a6e91; border-bottom:1px solid #ccc; text-align:left;\"><th style=\"padding:5px; border:1px solid #ccc;\">Columna</th><th style=\"padding:5px; border:1px solid #ccc;\">Tipo de dato</th><th style=\"padding:5px; border:1px solid #ccc;\">Valores posibles</th></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Codigo curso</td><td style=\"padding:5px; border:1px solid #ccc;\">Numérico(10)</td><td style=\"padding:5px; border:1px solid #ccc;\"></td></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Nombre curso</td><td style=\"padding:5px; border:1px solid #ccc;\">Character(100)</td><td style=\"padding:5px; border:1px solid #ccc;\"></td></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Objetivo</td><td style=\"padding:5px; border:1px solid #ccc;\">Character(500)</td><td style=\"padding:5px; border:1px solid #ccc;\"></td></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Temas</td><td style=\"padding:5px; border:1px solid #ccc;\">Character(2M)</td><td style=\"padding:5px; border:1px solid #ccc;\"></td></tr>" ;
            // Interno takes Si or No. Modalidad takes one letter: P, V or H.
            AV8html = AV8html + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Interno</td><td style=\"padding:5px; border:1px solid #ccc;\">Character(2)</td><td style=\"padding:5px; border:1px solid #ccc;\">Si<br>No</td></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Modalidad</td><td style=\"padding:5px; border:1px solid #ccc;\">Character(1)</td><td style=\"padding:5px; border:1px solid #ccc;\">P (Presencial)<br>V (Virtual)<br>H (Híbrido)</td></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Carga horaria</td><td style=\"padding:5px; border:1px solid #ccc;\">Numérico(9)</td><td style=\"padding:5px; border:1px solid #ccc;\"></td></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Valor</td><td style=\"padding:5px; border:1px solid #ccc;\">Numérico(6,2)</td><td style=\"padding:5px; border:1px solid #ccc;\"></td></tr>" ;
            // The last three columns describe a course document: its code, name and path. This
            // matches the heading, which says the screen imports both courses and course
            // documents.
            AV8html = AV8html + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Codigo documento</td><td style=\"padding:5px; border:1px solid #ccc;\">Numérico(4)</td><td style=\"padding:5px; border:1px solid #ccc;\"></td></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Nombre documento</td><td style=\"padding:5px; border:1px solid #ccc;\">Character(100)</td><td style=\"padding:5px; border:1px solid #ccc;\"></td></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Ruta documento</td><td style=\"padding:5px; border:1px solid #ccc;\">Character(200)</td><td style=\"padding:5px; border:1px solid #ccc;\"></td></tr>" ;
            AV8html = AV8html + "</table>" ;
         }
         else if ( AV9Modo == 4 )
         {
            // Same 850px modal override as mode 3.
            AV8html = "<style>" ;
            AV8html = AV8html + "  .modal-dialog { width: 850px !important; max-width: 95% !important; }" ;
            AV8html = AV8html + "  .modal-content { width: 100% !important; }" ;
            AV8html = AV8html + "</style>" ;
            AV8html = AV8html + "<h1 style=\"color:#008080; font-family:sans-serif;\">Importación de Planes de capacitación</h1>" ;
            AV8html = AV8html + "<p style=\"font-family:sans-serif;\">Permite importar Planes de capacitación desde un Excel.</p>" ;
            AV8html = AV8html + "<p style=\"font-family:sans-serif;\"><strong><u>Importante:</u></strong><br><br>" ;
            // Two columns are required here: Codigo capacitacion and Nombre capacitacion. Unlike
            // the course screen, the update notice says only the fields present in the file are
            // changed on an existing plan.
            AV8html = AV8html + "<strong>Para la importación de Planes de capacitación hay 2 campos que deben ser incluidos obligatoriamente en el archivo. Los mismos son: Codigo capacitacion y Nombre capacitacion.<br>" ;
            AV8html = AV8html + "En caso de que haya errores en el archivo, el mismo NO será procesado.<br>En caso de que el Plan de capacitación ya exista, se actualizaran los datos indicados en el archivo.</strong></p>" ;
            AV8html = AV8html + "<p style=\"font-family:sans-serif;\"><strong>Formato del archivo:</strong></p>" ;
            AV8html = AV8html + "<table style=\"border-collapse:collapse; width:100%; font-family:sans-serif; border:1px solid #ccc;\">" ;
            AV8html = AV8html + "<tr style=\"color:#2a6e91; border-bottom:1px solid #ccc; text-align:left;\"><th style=\"padding:5px; border:1px solid #ccc;\">Columna</th><th style=\"padding:5px; border:1px solid #ccc;\">Tipo de dato</th><th style=\"padding:5px; border:1px solid #ccc;\">Valores posibles</th></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Codigo capacitacion</td><td style=\"padding:5px; border:1px solid #ccc;\">Numérico(10)</td><td style=\"padding:5px; border:1px solid #ccc;\"></td></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Nombre capacitacion</td><td style=\"padding:5px; border:1px solid #ccc;\">Character(100)</td><td style=\"padding:5px; border:1px solid #ccc;\"></td></tr>" ;
            // All three date columns show the expected input pattern dd/mm/aaaa in the Valores
            // posibles cell.
            AV8html = AV8html + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Fecha inicio</td><td style=\"padding:5px; border:1px solid #ccc;\">Fecha</td><td style=\"padding:5px; border:1px solid #ccc;\">dd/mm/aaaa</td></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Fecha finalizacion</td><td style=\"padding:5px; border:1px solid #ccc;\">Fecha</td><td style=\"padding:5px; border:1px solid #ccc;\">dd/mm/aaaa</td></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:5px; border:1px solid #ccc;\">Fecha maxima</td><td style=\"padding:5px; border:1px solid #ccc;\">Fecha</td><td style=\"padding:5px; border:1px solid #ccc;\">dd/mm/aaaa</td></tr>" ;
            AV8html = AV8html + "</table>" ;
         }
         else if ( AV9Modo == 5 )
         {
            // Mode 5 widens the modal to 900px and uses a 12px font with 4px padding. Its table is
            // the longest, with 21 data rows.
            AV8html = "<style>" ;
            AV8html = AV8html + "  .modal-dialog { width: 900px !important; max-width: 95% !important; }" ;
            AV8html = AV8html + "  .modal-content { width: 100% !important; }" ;
            AV8html = AV8html + "</style>" ;
            AV8html = AV8html + "<h1 style=\"color:#008080; font-family:sans-serif;\">Importación de Cursos del Plan de capacitación</h1>" ;
            AV8html = AV8html + "<p style=\"font-family:sans-serif;\">Permite importar Cursos del Plan de capacitación desde un Excel.</p>" ;
            AV8html = AV8html + "<p style=\"font-family:sans-serif;\"><strong><u>Importante:</u></strong><br><br>" ;
            // Four required columns are listed: Codigo capacitacion, Codigo curso, Planificado and
            // Orden. This notice has no sentence about updating existing records, unlike the other
            // modes.
            AV8html = AV8html + "<strong>Para la importación de Planes de capacitación hay 4 campos que deben ser incluidos obligatoriamente en el archivo. Los mismos son: Codigo capacitacion, Codigo curso, Planificado y Orden.<br>" ;
            AV8html = AV8html + "En caso de que haya errores en el archivo, el mismo NO será procesado.</strong></p>" ;
            AV8html = AV8html + "<p style=\"font-family:sans-serif;\"><strong>Formato del archivo:</strong></p>" ;
            AV8html = AV8html + "<table style=\"border-collapse:collapse; width:100%; font-family:sans-serif; border:1px solid #ccc; font-size:12px;\">" ;
            AV8html = AV8html + "<tr style=\"color:#2a6e91; border-bottom:1px solid #ccc; text-align:left;\"><th style=\"padding:4px; border:1px solid #ccc;\">Columna</th><th style=\"padding:4px; border:1px solid #ccc;\">Tipo de dato</th><th style=\"padding:4px; border:1px solid #ccc;\">Valores posibles</th></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Codigo capacitacion</td><td style=\"padding:4px; border:1px solid #ccc;\">Numérico(10)</td><td style=\"padding:4px; border:1px solid #ccc;\"></td></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Codigo curso</td><td style=\"padding:4px; border:1px solid #ccc;\">Numérico(10)</td><td style=\"padding:4px; border:1px solid #ccc;\"></td></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Planificado</td><td style=\"padding:4px; border:1px solid #ccc;\">Character(2)</td><td style=\"padding:4px; border:1px solid #ccc;\">Si<br>No</td></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Codigo cargo</td><td style=\"padding:4px; border:1px solid #ccc;\">Numérico(4)</td><td style=\"padding:4px; border:1px solid #ccc;\"></td></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Codigo area</td><td style=\"padding:4px; border:1px solid #ccc;\">Numérico(4)</td><td style=\"padding:4px; border:1px solid #ccc;\"></td></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Codigo departamento</td><td style=\"padding:4px; border:1px solid #ccc;\">Numérico(4)</td><td style=\"padding:4px; border:1px solid #ccc;\"></td></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Presupuesto estimado</td><td style=\"padding:4px; border:1px solid #ccc;\">Numérico(15,2)</td><td style=\"padding:4px; border:1px solid #ccc;\"></td></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Presupuesto real</td><td style=\"padding:4px; border:1px solid #ccc;\">Numérico(15,2)</td><td style=\"padding:4px; border:1px solid #ccc;\"></td></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Fecha probable desde</td><td style=\"padding:4px; border:1px solid #ccc;\">Fecha</td><td style=\"padding:4px; border:1px solid #ccc;\">dd/mm/aaaa</td></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Fecha probable hasta</td><td style=\"padding:4px; border:1px solid #ccc;\">Fecha</td><td style=\"padding:4px; border:1px solid #ccc;\">dd/mm/aaaa</td></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Fecha real desde</td><td style=\"padding:4px; border:1px solid #ccc;\">Fecha</td><td style=\"padding:4px; border:1px solid #ccc;\">dd/mm/aaaa</td></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Fecha real hasta</td><td style=\"padding:4px; border:1px solid #ccc;\">Fecha</td><td style=\"padding:4px; border:1px solid #ccc;\">dd/mm/aaaa</td></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Observaciones</td><td style=\"padding:4px; border:1px solid #ccc;\">Character(2M)</td><td style=\"padding:4px; border:1px solid #ccc;\"></td></tr>" ;
            // Orden takes the values 1 to 3, shown as numbered states.
            AV8html = AV8html + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Orden</td><td style=\"padding:4px; border:1px solid #ccc;\">Numérico(4)</td><td style=\"padding:4px; border:1px solid #ccc;\">1 - Planificado<br>2 - Ejecutado<br>3 - Finalizado</td></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Fecha realizado</td><td style=\"padding:4px; border:1px solid #ccc;\">Fecha</td><td style=\"padding:4px; border:1px solid #ccc;\">dd/mm/aaaa</td></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Porcentaje asistencia</td><td style=\"padding:4px; border:1px solid #ccc;\">Numérico(6,2)</td><td style=\"padding:4px; border:1px solid #ccc;\"></td></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Porcentaje presupuesto</td><td style=\"padding:4px; border:1px solid #ccc;\">Numérico(6,2)</td><td style=\"padding:4px; border:1px solid #ccc;\"></td></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Identificador linea</td><td style=\"padding:4px; border:1px solid #ccc;\">Numérico(10)</td><td style=\"padding:4px; border:1px solid #ccc;\"></td></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Identificador persona</td><td style=\"padding:4px; border:1px solid #ccc;\">Numérico(10)</td><td style=\"padding:4px; border:1px solid #ccc;\"></td></tr>" ;
            // Tipo Registro takes one letter from C, R or D. Indica asistencia takes Si or No,
            // like Planificado.
            AV8html = AV8html + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Tipo Registro</td><td style=\"padding:4px; border:1px solid #ccc;\">Character(1)</td><td style=\"padding:4px; border:1px solid #ccc;\">C - Capacitador<br>R - Responsable<br>D - Destinatario</td></tr>" ;
            AV8html = AV8html + "<tr><td style=\"padding:4px; border:1px solid #ccc;\">Indica asistencia</td><td style=\"padding:4px; border:1px solid #ccc;\">Character(2)</td><td style=\"padding:4px; border:1px solid #ccc;\">Si<br>No</td></tr>" ;
            AV8html = AV8html + "</table>" ;
         }
         // cleanup is called here rather than in execute, so the synchronous and the queued paths
         // both release resources once the text is built.
         cleanup();
      }

      /// <summary>
      /// CloseOpenCursors does nothing here. Connections are closed only when IsMain is true,
      /// meaning this instance created its own context, so a caller that passed in its context
      /// keeps its connections. ExitApp runs in either case.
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

      /// <summary>
      /// Empty because the procedure opens no cursors, but cleanup still calls it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the output text and the context error code. It is called by execute and by
      /// executeSubmit on the worker instance, each time before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV8html = "" ;
         context.Gx_err = 0;
      }

      /// <summary>
      /// Mode selector read by executePrivate. Only the values 1 to 5 produce output.
      /// </summary>
      private short AV9Modo ;
      /// <summary>
      /// Output text, built up by string concatenation and read by execute, executeUdp and
      /// executeSubmit.
      /// </summary>
      private string AV8html ;
      /// <summary>
      /// Only used as the out target inside executeUdp, and also overwritten by executeSubmit.
      /// </summary>
      private string aP1_html ;
   }

}
