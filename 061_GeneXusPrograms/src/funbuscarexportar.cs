/*
 * Serves an HTML form that asks which sections of a search result to export and how to filter the
 * record notes, then hands those choices to funbuscarexporta. Each request goes through
 * webExecute. ExecuteStartEvent fills the AV fields, either from the post or with only general
 * data ticked on a first visit, and DispatchEvents runs the button named in the hidden _EventName
 * field. The Render methods then write the form back with the current values. The field names
 * written by RenderHtmlContent are the keys ExecuteStartEvent reads, and the button event strings
 * are the ones DispatchEvents compares, so those places must change together.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The export of the search's result (funbuscar's Exportar opens it in a window): the sections to
   /// export (general data, documents, family, education, languages, the record's notes, positions,
   /// medical data, form 3100) and, for the notes, up to three codes, the date from which and how many
   /// of the last; Exportar runs funbuscarexporta, which writes the spreadsheet and goes on to
   /// adownload with it. In no part: written plainly from funbuscarexporta's parameters.
   /// </summary>
   public class funbuscarexportar : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Standalone entry: builds its own context, loads the data stores and marks itself as main,
      /// so cleanup closes the connections when the request ends.
      /// </summary>
      public funbuscarexportar( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Embedded entry: reuses the caller's context and is not main, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public funbuscarexportar( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Runs the page with isStatic cleared, through the same webExecute path that a web request
      /// takes.
      /// </summary>
      public void execute( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
      }

      public override void webExecute( )
      {
         // initialize sets initialized to 1, so the field defaults and the Form object are created
         // once per instance, not on every call.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         initialize_properties( ) ;
         // Ajax calls skip start, events and rendering entirely; only cleanup runs for them.
         if ( ! isAjaxCallMode( ) )
         {
            // A nonzero start result would skip the button handlers; the ExecuteStartEvent shown
            // here only ever returns 0.
            if ( ExecuteStartEvent( ) == 0 )
            {
               DispatchEvents( ) ;
            }
            // Rendering is skipped when a handler asked for a redirect, set nUserReturn to 1
            // (Cancelar does) or set wjLoc. After Exportar the form is written again with the
            // posted values unless one of these was set during the call.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && String.IsNullOrEmpty(context.wjLoc) )
            {
               RenderHtmlHeaders( ) ;
               RenderHtmlOpenForm( ) ;
               RenderHtmlContent( ) ;
               RenderHtmlCloseForm( ) ;
            }
         }
         // Closes the connections only when this instance owns the context.
         cleanup();
      }

      /// <summary>A first request checks general data; a post reads the fields.</summary>
      public override short ExecuteStartEvent( )
      {
         // Clears any redirect target and return flag left in the shared context, so the rendering
         // test in webExecute starts with neither set.
         context.wjLoc = "";
         context.nUserReturn = 0;
         // Any method other than POST counts as a first visit.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // A ticked checkbox posts its value S, while an unticked one posts nothing, so a
            // missing or different value reads as false. Example: vPIDEDOCUMENTOS=S gives
            // AV21PideDocumentos true.
            AV20PideDatosgenerales = (StringUtil.StrCmp(cgiGet( "vPIDEDATOSGENERALES"), "S") == 0);
            AV21PideDocumentos = (StringUtil.StrCmp(cgiGet( "vPIDEDOCUMENTOS"), "S") == 0);
            AV22PideFamiliares = (StringUtil.StrCmp(cgiGet( "vPIDEFAMILIARES"), "S") == 0);
            AV23PideEducacion = (StringUtil.StrCmp(cgiGet( "vPIDEEDUCACION"), "S") == 0);
            AV24PideIdiomas = (StringUtil.StrCmp(cgiGet( "vPIDEIDIOMAS"), "S") == 0);
            AV25PideLegajo = (StringUtil.StrCmp(cgiGet( "vPIDELEGAJO"), "S") == 0);
            AV26PideCargo = (StringUtil.StrCmp(cgiGet( "vPIDECARGO"), "S") == 0);
            AV27PideDatosmedicos = (StringUtil.StrCmp(cgiGet( "vPIDEDATOSMEDICOS"), "S") == 0);
            AV28PideForm3100 = (StringUtil.StrCmp(cgiGet( "vPIDEFORM3100"), "S") == 0);
            // The codes, date and count stay raw text here; they are converted only when Exportar
            // runs, so a redisplayed form shows exactly what was typed.
            AV30FicCod1 = cgiGet( "vFICCOD1");
            AV31FicCod2 = cgiGet( "vFICCOD2");
            AV32FicCod3 = cgiGet( "vFICCOD3");
            AV33FechaDesdeTxt = cgiGet( "vFECHADESDE");
            AV34UltimasTxt = cgiGet( "vULTIMASANOTACIONES");
         }
         else
         {
            // On a first visit only general data is ticked; the other flags keep their default
            // false and the text fields stay empty from initialize.
            AV20PideDatosgenerales = true;
         }
         return 0 ;
      }

      /// <summary>Runs the button that the post names in _EventName: E'EXPORTAR'. or E'CANCELAR'.</summary>
      public override void DispatchEvents( )
      {
         // A GET carries no event, so nothing is dispatched and the form is simply rendered.
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") != 0 )
         {
            return  ;
         }
         // _EventName is the hidden field written by RenderHtmlOpenForm; an empty or unknown name
         // matches neither branch, so no handler runs and the form is rendered again.
         sEvt = cgiGet( "_EventName");
         if ( StringUtil.StrCmp(sEvt, "E'EXPORTAR'.") == 0 )
         {
            /* Execute user event: 'Exportar' */
            E11012 ();
         }
         else if ( StringUtil.StrCmp(sEvt, "E'CANCELAR'.") == 0 )
         {
            // Cancelar returns no parameters and sets nUserReturn to 1, which makes webExecute
            // skip rendering.
            context.setWebReturnParms(new Object[] {});
            context.nUserReturn = 1;
         }
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, false);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( "Exportar búsqueda") ;
         context.WriteHtmlTextNl( "</title>") ;
         context.CloseHtmlHeader();
         context.WriteHtmlText( "<body class=\"Form\">") ;
         // The form posts to its own link, so the next request comes back to this page carrying
         // the field values and _EventName.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" name=\"MAINFORM\" method=\"post\" class=\"Form\" action=\""+GetSelfLink( )+"\">") ;
         // Starts empty; this is the field DispatchEvents reads to choose a handler.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", "", "false");
      }

      public override void RenderHtmlContent( )
      {
         // Lays the form out as a two-column table, with one control and its label on each row.
         GxWebStd.gx_table_start( context, "TABLE1", "TABLE1", "", "Table", 0, "", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         context.WriteHtmlText( "<tr><td>") ;
         // Each checkbox is written with value S and is checked when its flag is true. S is the
         // value ExecuteStartEvent compares, so after a post the boxes stay as the user left them.
         GxWebStd.gx_checkbox_ctrl( context, "vPIDEDATOSGENERALES", (AV20PideDatosgenerales ? "S" : ""), "", "", 1, 1, "S", "", "", "", "", "", "");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK1", "Datos generales", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FunBuscarExportar.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_checkbox_ctrl( context, "vPIDEDOCUMENTOS", (AV21PideDocumentos ? "S" : ""), "", "", 1, 1, "S", "", "", "", "", "", "");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK2", "Documentos", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FunBuscarExportar.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_checkbox_ctrl( context, "vPIDEFAMILIARES", (AV22PideFamiliares ? "S" : ""), "", "", 1, 1, "S", "", "", "", "", "", "");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK3", "Familiares", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FunBuscarExportar.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_checkbox_ctrl( context, "vPIDEEDUCACION", (AV23PideEducacion ? "S" : ""), "", "", 1, 1, "S", "", "", "", "", "", "");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK4", "Educación", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FunBuscarExportar.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_checkbox_ctrl( context, "vPIDEIDIOMAS", (AV24PideIdiomas ? "S" : ""), "", "", 1, 1, "S", "", "", "", "", "", "");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK5", "Idiomas", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FunBuscarExportar.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_checkbox_ctrl( context, "vPIDELEGAJO", (AV25PideLegajo ? "S" : ""), "", "", 1, 1, "S", "", "", "", "", "", "");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK6", "Legajo (anotaciones)", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FunBuscarExportar.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_checkbox_ctrl( context, "vPIDECARGO", (AV26PideCargo ? "S" : ""), "", "", 1, 1, "S", "", "", "", "", "", "");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK7", "Cargos", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FunBuscarExportar.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_checkbox_ctrl( context, "vPIDEDATOSMEDICOS", (AV27PideDatosmedicos ? "S" : ""), "", "", 1, 1, "S", "", "", "", "", "", "");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK8", "Datos médicos", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FunBuscarExportar.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_checkbox_ctrl( context, "vPIDEFORM3100", (AV28PideForm3100 ? "S" : ""), "", "", 1, 1, "S", "", "", "", "", "", "");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCK9", "Formulario 3100", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FunBuscarExportar.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         // Only the first code row has label text; the second and third rows carry empty labels.
         // The names vFICCOD1 to vFICCOD3 are the keys read back in ExecuteStartEvent.
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKvFICCOD1", "Códigos de anotación", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FunBuscarExportar.htm");
         context.WriteHtmlText( "</td><td>") ;
         // RTrim drops trailing spaces, so the box shows only the typed code.
         GxWebStd.gx_single_line_edit( context, "vFICCOD1", StringUtil.RTrim( AV30FicCod1), StringUtil.RTrim( AV30FicCod1), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FunBuscarExportar.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKvFICCOD2", "", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FunBuscarExportar.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, "vFICCOD2", StringUtil.RTrim( AV31FicCod2), StringUtil.RTrim( AV31FicCod2), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FunBuscarExportar.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKvFICCOD3", "", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FunBuscarExportar.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, "vFICCOD3", StringUtil.RTrim( AV32FicCod3), StringUtil.RTrim( AV32FicCod3), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FunBuscarExportar.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         // The label asks for dd/mm/aaaa; the text is parsed only in E11012, not when it is
         // posted.
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKvFECHADESDE", "Anotaciones desde (dd/mm/aaaa)", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FunBuscarExportar.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, "vFECHADESDE", StringUtil.RTrim( AV33FechaDesdeTxt), StringUtil.RTrim( AV33FechaDesdeTxt), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FunBuscarExportar.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         // The count of latest notes is also kept as text until E11012 turns it into a short.
         GxWebStd.gx_label_ctrl( context, "TEXTBLOCKvULTIMASANOTACIONES", "Últimas anotaciones", "", "", "", "'',false,''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FunBuscarExportar.htm");
         context.WriteHtmlText( "</td><td>") ;
         GxWebStd.gx_single_line_edit( context, "vULTIMASANOTACIONES", StringUtil.RTrim( AV34UltimasTxt), StringUtil.RTrim( AV34UltimasTxt), "", "'',false,''", "", "", "", "", "", 0, "Attribute", "", "", "", "", 1, 1, 0, "text", "", 10, "chr", 1, "row", 10, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_FunBuscarExportar.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "<tr><td>") ;
         // The event string E'EXPORTAR'. is written here with escaped quotes and must match the
         // literal compared in DispatchEvents.
         GxWebStd.gx_button_ctrl( context, "BTNEXPORTAR", "", "Exportar", "", 5, "Exportar", "", "", "BtnEnter", 1, 1, "standard", "'',false,'E\\'EXPORTAR\\'.'", "", "", context.GetButtonType( ), "HLP_FunBuscarExportar.htm");
         context.WriteHtmlText( "</td><td>") ;
         // Same rule for E'CANCELAR'., which DispatchEvents turns into a return without rendering.
         GxWebStd.gx_button_ctrl( context, "BTNCANCELAR", "", "Cancelar", "", 5, "Cancelar", "", "", "BtnCancel", 1, 1, "standard", "'',false,'E\\'CANCELAR\\'.'", "", "", context.GetButtonType( ), "HLP_FunBuscarExportar.htm");
         context.WriteHtmlText( "</td></tr></tbody></table>") ;
      }

      public override void RenderHtmlCloseForm( )
      {
         context.WriteHtmlTextNl( "</form>") ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // Also used as the form's post target in RenderHtmlOpenForm.
         return formatLink("funbuscarexportar.aspx") ;
      }

      public override String GetPgmname( )
      {
         return "FunBuscarExportar" ;
      }

      public override String GetPgmdesc( )
      {
         return "Exportar búsqueda" ;
      }

      /// <summary>'Exportar': the sections chosen to the spreadsheet (funbuscarexporta goes on to adownload with it).</summary>
      protected void E11012( )
      {
         // Turns the typed date text into a date with the context's local utility; the text field
         // itself keeps what the user typed.
         AV35FechaDesde = context.localUtil.CToD( AV33FechaDesdeTxt, 2);
         // Val reads the text with . as the decimal separator, and the cast to short drops any
         // fraction. Example: "5" gives 5 and "2.7" gives 2.
         AV36UltimasAnotaciones = (short)(NumberUtil.Val( AV34UltimasTxt, "."));
         // Passes the nine section flags in checkbox order, then the three codes as typed, the
         // parsed date and the count; the resulting file name comes back in AV37nomArchivo.
         new funbuscarexporta(context ).execute( AV20PideDatosgenerales, AV21PideDocumentos, AV22PideFamiliares, AV23PideEducacion, AV24PideIdiomas, AV25PideLegajo, AV26PideCargo, AV27PideDatosmedicos, AV28PideForm3100, AV30FicCod1, AV31FicCod2, AV32FicCod3, AV35FechaDesde, AV36UltimasAnotaciones, out  AV37nomArchivo) ;
      }

      public override void initialize_properties( )
      {
         // Runs on every request, unlike initialize, so the theme is set even when the instance
         // was built with a caller's context.
         context.SetDefaultTheme("Humano");
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      public override void initialize( )
      {
         // The text fields start empty, so a first render shows blank boxes.
         AV30FicCod1 = "";
         AV31FicCod2 = "";
         AV32FicCod3 = "";
         AV33FechaDesdeTxt = "";
         AV34UltimasTxt = "";
         // Holds DateTime.MinValue until E11012 assigns the parsed date.
         AV35FechaDesde = DateTime.MinValue;
         AV37nomArchivo = "";
         sEvt = "";
         Form = new GXWebForm();
         // Marks the instance so webExecute does not run initialize again.
         initialized = 1;
      }

      private short initialized ;
      /// <summary>
      /// Count of latest notes, parsed from AV34UltimasTxt in E11012.
      /// </summary>
      private short AV36UltimasAnotaciones ;
      /// <summary>
      /// Section flags, one per checkbox and read from the post; only general data defaults to
      /// true.
      /// </summary>
      private bool AV20PideDatosgenerales ;
      private bool AV21PideDocumentos ;
      private bool AV22PideFamiliares ;
      private bool AV23PideEducacion ;
      private bool AV24PideIdiomas ;
      private bool AV25PideLegajo ;
      private bool AV26PideCargo ;
      private bool AV27PideDatosmedicos ;
      private bool AV28PideForm3100 ;
      /// <summary>
      /// Note codes as typed, up to three of them.
      /// </summary>
      private string AV30FicCod1 ;
      private string AV31FicCod2 ;
      private string AV32FicCod3 ;
      /// <summary>
      /// Raw text of the date and count boxes, written back into the form on render.
      /// </summary>
      private string AV33FechaDesdeTxt ;
      private string AV34UltimasTxt ;
      private DateTime AV35FechaDesde ;
      /// <summary>
      /// Receives funbuscarexporta's output parameter.
      /// </summary>
      private string AV37nomArchivo ;
      /// <summary>
      /// Event name read from _EventName in DispatchEvents.
      /// </summary>
      private string sEvt ;
      private GXWebForm Form ;
      private IGxDataStore dsDefault ;
   }

}
