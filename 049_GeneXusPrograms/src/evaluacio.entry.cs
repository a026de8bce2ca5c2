/*
 * Serves the edit form for one evaluation. execute stores the mode and EvId, runs the page and
 * returns AV24EvIdAgregar, which starts at 0. A request creates the controls once per instance and
 * may take the mode and keys from the URL. It then resets the control properties and runs the
 * startup, and draws only when no web error was raised. Draw builds a two-column table:
 * wb_label_3P127 opens each row and wb_end_3P127 closes it, so every opened row needs its matching
 * end. Rows the options turn off stay in the page with a display:none style instead of being left
 * out.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs {
   /// <summary>
   /// The pieces of the evaluation (a transaction component) that its other files call and that no
   /// part holds: the constructors, execute, the request run by itself (its window, the mode and
   /// keys in its URL), the making of its controls, the start of a request (Start event, then the
   /// posted values or the record of the key, then the event), and the form: plain HTML, each
   /// control posted under its internal name, the state in the hidden fields of
   /// SendCloseFormHiddens.
   /// </summary>
   public partial class evaluacio : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Used when the page runs on its own. It makes its own context, loads the data stores before
      /// looking up the three it uses, sets the theme and marks itself main.
      /// </summary>
      public evaluacio( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Used when the page is embedded. It shares the caller's context, so the data stores are
      /// only looked up, not loaded again, no theme is set, and IsMain is false.
      /// </summary>
      public evaluacio( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_Gx_mode ,
                           int aP1_EvId ,
                           out int aP2_EvIdAgregar )
      {
         this.Gx_mode = aP0_Gx_mode;
         this.AV7EvId = aP1_EvId;
         // The out value is reset to 0 before the run, so the caller gets 0 unless the run sets
         // AV24EvIdAgregar.
         this.AV24EvIdAgregar = 0;
         executePrivate();
         aP2_EvIdAgregar=this.AV24EvIdAgregar;
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      protected override void createObjects( )
      {
         cmbEvMetodo = new GXCombobox();
         chkEvIncObser = new GXCheckbox();
         chkEvIncPunto = new GXCheckbox();
         chkEvFunExcel = new GXCheckbox();
         chkEvJuicioGl = new GXCheckbox();
         chkEvComentar = new GXCheckbox();
         chkEvPublicar = new GXCheckbox();
         chkavNotifeval = new GXCheckbox();
         chkEvObsEvalu = new GXCheckbox();
         chkEvPostular = new GXCheckbox();
         chkEvIncRecom = new GXCheckbox();
         chkEvIncSegui = new GXCheckbox();
         dynEEGId = new GXCombobox();
      }

      /// <summary>The properties of the controls, and the controls' items filled anew.</summary>
      protected void INITTRN( )
      {
         initialize_properties( ) ;
         // The method combo is emptied before init_web_controls, so each request starts with no
         // items left from an earlier request on this instance.
         cmbEvMetodo.removeAllItems();
         init_web_controls( ) ;
      }

      /// <summary>
      /// Run by itself (its window, evaluacio.aspx?mode,EvId,EvIdAgregar, the parameters encrypted
      /// as the form's action writes them), the component starts, runs its event and writes the
      /// whole page.
      /// </summary>
      public override void webExecute( )
      {
         // Controls are created and initialized only on the first request. After that, initialized
         // stays 1.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
            initialized = 1;
         }
         gxfirstwebparm = GetFirstPar( "Mode");
         // A non-empty first parameter other than "viewer" replaces the mode, and the next two
         // parameters are read, in that order, as EvId and EvIdAgregar. For example, parameters
         // UPD, 15 and 0 give Gx_mode "UPD", AV7EvId 15 and AV24EvIdAgregar 0. An empty first
         // parameter or "viewer" keeps the values that execute stored.
         if ( ( StringUtil.Len( gxfirstwebparm) > 0 ) && ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 ) )
         {
            Gx_mode = gxfirstwebparm;
            AV7EvId = (int)(NumberUtil.Val( GetNextPar( ), "."));
            AV24EvIdAgregar = (int)(NumberUtil.Val( GetNextPar( ), "."));
         }
         // INITTRN runs between INITENV and UserMain, so the startup and the event work on
         // controls whose properties were just reset.
         INITENV( ) ;
         INITTRN( ) ;
         UserMain( ) ;
         // Headers and the form are written only if the startup raised no web error. cleanup runs
         // in either case.
         if ( GxWebError == 0 )
         {
            RenderHtmlHeaders( ) ;
            Draw( ) ;
         }
         cleanup();
      }

      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      protected void standaloneStartup( )
      {
         // The server startup runs first. Then the standard buttons and the fields get their
         // enabled states, and Process runs last, with those states already in place for the mode.
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Writes the form: the messages, a labelled row for each field (the rows that the
      /// evaluation's options hide are written hidden), the button and the hidden state.
      /// </summary>
      protected void Draw( )
      {
         // If a redirect is pending, nothing is written.
         if ( GxWebStd.gx_redirect( context) )
         {
            return  ;
         }
         // Button and field states and the caption are computed again just before writing, so the
         // HTML shows the state as it stands after the event ran.
         disable_std_buttons( ) ;
         enableDisable( ) ;
         set_caption( ) ;
         RenderHtmlOpenForm( ) ;
         GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", this_Class, sPrefix, "false");
         sStyleString = "";
         GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
         context.WriteHtmlText( "<tbody>") ;
         TempTags = "";
         wb_label_3P127( lblTextblockevnom_Internalname, "Nombre", 1) ;
         // The name is written right-trimmed, so trailing blanks of the character value are not
         // sent. It is an edit 40 characters wide.
         GxWebStd.gx_single_line_edit( context, edtEvNom_Internalname, StringUtil.RTrim( A1266EvNom), StringUtil.RTrim( context.localUtil.Format( A1266EvNom, "")), TempTags, "", "", "", "", "", edtEvNom_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtEvNom_Enabled, 0, "text", "", 40, "chr", 1, "row", 40, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "HLP_Evaluacio.htm");
         wb_end_3P127( ) ;
         wb_label_3P127( "", "Descripción", 1) ;
         GxWebStd.gx_html_textarea( context, edtEvDesc_Internalname, StringUtil.RTrim( A1269EvDesc), 1, edtEvDesc_Enabled, 80, 4, 2000, "", "Attribute");
         wb_end_3P127( ) ;
         // The three period rows are always shown (row and both edits visible). Only their enabled
         // states vary.
         wb_dates_3P127( "Período evaluado desde", 1, edtEvFecIni_Internalname, A1267EvFecIni, edtEvFecIni_Enabled, 1, edtEvFecFin_Internalname, A1268EvFecFin, edtEvFecFin_Enabled, 1) ;
         wb_dates_3P127( "Ingreso de resultados de evaluaciones desde", 1, edtEvIngIni_Internalname, A1270EvIngIni, edtEvIngIni_Enabled, 1, edtEvIngFin_Internalname, A1271EvIngFin, edtEvIngFin_Enabled, 1) ;
         wb_dates_3P127( "Ingreso de autoevaluaciones desde", 1, edtEvAutEDFec_Internalname, A1435EvAutEDFec, edtEvAutEDFec_Enabled, 1, edtEvAutEHFec_Internalname, A1436EvAutEHFec, edtEvAutEHFec_Enabled, 1) ;
         wb_label_3P127( lblTextblockevmetodo_Internalname, "Método", 1) ;
         // The method number is written as a trimmed two-digit string. For example, method 2
         // becomes "2", and that is the value matched against the combo's items.
         GxWebStd.gx_combobox_ctrl1( context, cmbEvMetodo, cmbEvMetodo_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1272EvMetodo), 2, 0)), 1, cmbEvMetodo_Jsonclick, 0, "", "int", "", 1, cmbEvMetodo.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags, "", true, 0, "HLP_Evaluacio.htm");
         wb_end_3P127( ) ;
         /* Incluir: the options of the evaluation form */
         wb_label_3P127( lblTextblockincluir_Internalname, "Incluir", 1) ;
         // The numeric options use Str(value,1,0) and count as checked on "1", so 1 gives "1" and
         // 0 gives "0". The boolean options after them use BoolToStr and count as checked on
         // "true". The checked value must match the attribute's type.
         wb_check_3P127( chkEvIncObser_Internalname, StringUtil.Str( (decimal)(A1374EvIncObser), 1, 0), "1", chkEvIncObser) ;
         wb_check_3P127( chkEvIncPunto_Internalname, StringUtil.Str( (decimal)(A1375EvIncPunto), 1, 0), "1", chkEvIncPunto) ;
         wb_check_3P127( chkEvFunExcel_Internalname, StringUtil.BoolToStr( A1445EvFunExcel), "true", chkEvFunExcel) ;
         wb_check_3P127( chkEvJuicioGl_Internalname, StringUtil.BoolToStr( A1446EvJuicioGl), "true", chkEvJuicioGl) ;
         wb_check_3P127( chkEvComentar_Internalname, StringUtil.BoolToStr( A1443EvComentar), "true", chkEvComentar) ;
         wb_check_3P127( chkEvPublicar_Internalname, StringUtil.BoolToStr( A1313EvPublicar), "true", chkEvPublicar) ;
         // AV72NotifEval is a variable, not an attribute of the record, yet it is drawn among the
         // record's options.
         wb_check_3P127( chkavNotifeval_Internalname, StringUtil.Str( (decimal)(AV72NotifEval), 1, 0), "1", chkavNotifeval) ;
         wb_end_3P127( ) ;
         wb_label_3P127( "", "", 1) ;
         wb_check_3P127( chkEvObsEvalu_Internalname, StringUtil.Str( (decimal)(A1431EvObsEvalu), 1, 0), "1", chkEvObsEvalu) ;
         wb_end_3P127( ) ;
         // Unlike the fixed period rows, this row takes its own visibility and each edit's
         // visibility from fields, so the whole observation period can be hidden while its dates
         // still go into the HTML.
         wb_dates_3P127( "Ingreso de observaciones del evaluado desde", lblTextblockevfecingdobsev_Visible, edtEvFecIngDO_Internalname, A1432EvFecIngDO, edtEvFecIngDO_Enabled, edtEvFecIngDO_Visible, edtEvFecIngHO_Internalname, A1433EvFecIngHO, edtEvFecIngHO_Enabled, edtEvFecIngHO_Visible) ;
         wb_label_3P127( "", "", 1) ;
         wb_check_3P127( chkEvPostular_Internalname, StringUtil.BoolToStr( A1489EvPostular), "true", chkEvPostular) ;
         wb_end_3P127( ) ;
         wb_label_3P127( "", "", 1) ;
         wb_check_3P127( chkEvIncRecom_Internalname, StringUtil.Str( (decimal)(A1376EvIncRecom), 1, 0), "1", chkEvIncRecom) ;
         wb_end_3P127( ) ;
         wb_dates_3P127( "Fecha inicio compromiso y necesidad", lblTextblockevcnfecini_Visible, edtEvCNFecIni_Internalname, A1467EvCNFecIni, edtEvCNFecIni_Enabled, edtEvCNFecIni_Visible, edtEvCNFecFin_Internalname, A1468EvCNFecFin, edtEvCNFecFin_Enabled, edtEvCNFecFin_Visible) ;
         wb_label_3P127( "", "", 1) ;
         wb_check_3P127( chkEvIncSegui_Internalname, StringUtil.Str( (decimal)(A1471EvIncSegui), 1, 0), "1", chkEvIncSegui) ;
         wb_end_3P127( ) ;
         wb_dates_3P127( "Fecha inicio de seguimiento", lblTextblockevsegfecini_Visible, edtEvSegFecIn_Internalname, A1469EvSegFecIn, edtEvSegFecIn_Enabled, edtEvSegFecIn_Visible, edtEvSegFecFi_Internalname, A1470EvSegFecFi, edtEvSegFecFi_Enabled, edtEvSegFecFi_Visible) ;
         /* The maximum of postulations and the global scale: method 2 only */
         wb_label_3P127( lblTextblockcantmaxpost_Internalname, "Cantidad máxima de postulaciones", tblTablecantmaxpost_Visible) ;
         // The count is written with three digits and the picture ZZ9. For example, 5 shows as
         // "5", and at most 999 fits. The edit follows the row's visibility.
         GxWebStd.gx_single_line_edit( context, edtEvCantMaxP_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1423EvCantMaxP), 3, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(A1423EvCantMaxP), "ZZ9")), TempTags, "", "", "", "", "", edtEvCantMaxP_Jsonclick, 0, "Attribute", "", "", "", "", tblTablecantmaxpost_Visible, edtEvCantMaxP_Enabled, 0, "text", "1", 3, "chr", 1, "row", 3, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_Evaluacio.htm");
         wb_end_3P127( ) ;
         wb_label_3P127( lblTextblockeegid_Internalname, "Escala de evaluación global", tblTableevglobal_Visible) ;
         GxWebStd.gx_combobox_ctrl1( context, dynEEGId, dynEEGId_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1422EEGId), 4, 0)), 1, dynEEGId_Jsonclick, 0, "", "int", "", tblTableevglobal_Visible, dynEEGId.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", TempTags, "", true, 0, "HLP_Evaluacio.htm");
         wb_end_3P127( ) ;
         /* Button */
         context.WriteHtmlText( "<tr"+((tblTblbotones_Visible==0) ? " style=\"display:none;\"" : "")+"><td colspan=\"2\">") ;
         ClassString = "BtnEnter";
         StyleString = "";
         // The click string is the prefix, false and the prefixed event name. For example, sPrefix
         // "P1" gives 'P1',false,'P1EENTER.'.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", bttBtn_enter_Jsonclick, 5, "Confirmar", "", StyleString, ClassString, bttBtn_enter_Visible, bttBtn_enter_Enabled, "standard", "'"+sPrefix+"',false,'"+sPrefix+"EENTER.'", TempTags, "", context.GetButtonType( ), "HLP_Evaluacio.htm");
         context.WriteHtmlText( "</td></tr>") ;
         context.WriteHtmlText( "</tbody></table>") ;
         RenderHtmlCloseForm3P127( ) ;
      }

      /// <summary>Opens a row of the form with its label.</summary>
      protected void wb_label_3P127( string sLabelName ,
                                     string sCaption ,
                                     int nVisible )
      {
         // When nVisible is 0, the row is written with display:none and its label gets the same
         // visibility. The row is left open at its second cell: the caller writes the control
         // there and must then call wb_end_3P127.
         context.WriteHtmlText( "<tr"+((nVisible==0) ? " style=\"display:none;\"" : "")+"><td>") ;
         GxWebStd.gx_label_ctrl( context, sLabelName, sCaption, "", "", "", "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", nVisible, 1, 0, 0, "HLP_Evaluacio.htm");
         context.WriteHtmlText( "</td><td>") ;
      }

      protected void wb_end_3P127( )
      {
         context.WriteHtmlText( "</td></tr>") ;
      }

      /// <summary>A row of two dates, from and to (dd/mm/yy).</summary>
      protected void wb_dates_3P127( string sCaption ,
                                     int nVisible ,
                                     string sFromName ,
                                     DateTime dFrom ,
                                     int nFromEnabled ,
                                     int nFromVisible ,
                                     string sToName ,
                                     DateTime dTo ,
                                     int nToEnabled ,
                                     int nToVisible )
      {
         // The row's visibility is applied through the label, while each date edit has its own
         // visible and enabled flags, so a shown row can still hide or lock one of its dates.
         wb_label_3P127( "", sCaption, nVisible) ;
         // Both dates use the picture 99/99/99 in an edit 8 characters wide. That fits a two-digit
         // day, month and year with their two separators.
         GxWebStd.gx_single_line_edit( context, sFromName, context.localUtil.Format(dFrom, "99/99/99"), context.localUtil.Format( dFrom, "99/99/99"), TempTags, "", "", "", "", "", "", 0, "Attribute", "", "", "", "", nFromVisible, nFromEnabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_Evaluacio.htm");
         context.SendWebValue( " hasta ") ;
         GxWebStd.gx_single_line_edit( context, sToName, context.localUtil.Format(dTo, "99/99/99"), context.localUtil.Format( dTo, "99/99/99"), TempTags, "", "", "", "", "", "", 0, "Attribute", "", "", "", "", nToVisible, nToEnabled, 0, "text", "", 8, "chr", 1, "row", 8, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_Evaluacio.htm");
         wb_end_3P127( ) ;
      }

      /// <summary>A check box with its caption, on a line of its own.</summary>
      protected void wb_check_3P127( string sName ,
                                     string sValue ,
                                     string sCheckedValue ,
                                     GXCheckbox chk )
      {
         context.WriteHtmlText( "<div>") ;
         // Visibility, enabled state and caption come from the GXCheckbox object itself, so they
         // must be set on that object before Draw; they are not passed in.
         GxWebStd.gx_checkbox_ctrl( context, sName, sValue, "", "", chk.Visible, chk.Enabled, sCheckedValue, chk.Caption, "", "AttributeCheckBox", "", "", TempTags);
         context.WriteHtmlText( "</div>") ;
      }
   }

}
