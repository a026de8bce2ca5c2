/*
 * Builds and renders the edit form for one line of a training plan. It serves as a page opened
 * alone or as a component embedded in another page. webExecute drives the request: it creates the
 * controls, reads the encrypted query parameters in INITTRN, runs the main logic, and then draws
 * the form with Draw. Every control and event name is prefixed with sPrefix, so several instances
 * can share one page. The department combo is filled from a database cursor keyed by the chosen
 * area, and the rest of the form is written row by row through small label, edit and combo
 * helpers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// The pieces of a plan's line (a transaction web component) that its other files call and that no
   /// part holds: its constructors and entry point (a window opens it by URL, its parameters encrypted
   /// with the session's key: plancapacitacion.capalin.aspx?CapaCabId,CapaLinId,Llamador,Mode), the start
   /// that reads them, the departments of the area chosen, and the form (Draw). The form is plain HTML:
   /// every control is posted under its internal name and the confirm button posts its event in _EventName.
   /// </summary>
   public partial class capalin
   {
      /// <summary>
      /// Standalone constructor: it owns a new context, loads every data store into it, marks
      /// itself as the main page and sets the default theme.
      /// </summary>
      public capalin( )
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
      /// Embedded constructor: it shares the caller's context, so it neither loads data stores nor
      /// sets a theme, and IsMain is false.
      /// </summary>
      public capalin( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The order matters: the controls must exist before initialize and INITTRN set their
      /// properties, and INITTRN may set GxWebError, which then skips both UserMain and Draw.
      /// cleanup runs on every path.
      /// </summary>
      public override void webExecute( )
      {
         createObjects();
         initialize();
         INITENV( ) ;
         INITTRN( ) ;
         if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
         {
            UserMain( ) ;
            // Nothing is drawn after a redirect, after the main logic sets nUserReturn to 1, or
            // after an error.
            if ( ! GxWebStd.gx_redirect( context) && ( context.nUserReturn != 1 ) && ( GxWebError == 0 ) )
            {
               Draw( ) ;
               RenderHtmlCloseForm4U177( ) ;
            }
         }
         cleanup();
      }

      /// <summary>
      /// These objects must exist before initialize_properties, because that method writes their
      /// Enabled flags.
      /// </summary>
      protected override void createObjects( )
      {
         chkCapaLinPla = new GXCheckbox();
         dynCapaLinArI = new GXCombobox();
         dynCapaLinDep = new GXCombobox();
         chkavCargamasiva = new GXCheckbox();
         chkCurInterno = new GXCheckbox();
         cmbCurModalid = new GXCombobox();
         dynEstadoOrde = new GXCombobox();
      }

      /// <summary>
      /// Prepares the controls and, opened by itself (no prefix), reads its parameters from the query
      /// encrypted with the session's key: the plan, the line, the caller and the mode.
      /// </summary>
      protected void INITTRN( )
      {
         // Internal names and enabled flags are set first, because the parameter handling below
         // and the later drawing both read them.
         initialize_properties( ) ;
         entryPointCalled = false;
         // An empty prefix means the page was opened by itself; an embedded instance receives its
         // values from its host and skips the query entirely.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            // The session cookie is decrypted with the server key, and the result becomes the key
            // for the query string.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
            // An empty query skips decryption and the checks, so the parameters below are read
            // from whatever the request holds.
            if ( StringUtil.StrCmp(context.GetRequestQueryString( ), "") != 0 )
            {
               GXDecQS = UriDecrypt64( context.GetRequestQueryString( ), GXKey) ;
               // The decoded text is accepted only if its last 6 characters equal the checksum of
               // everything before them, and it begins with the page name. Any other text falls
               // through to the 403 branch.
               if ( ( StringUtil.StrCmp(StringUtil.Right( GXDecQS, 6), Crypto.CheckSum( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), 6)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( GXDecQS, 1, StringUtil.Len( "plancapacitacion.capalin.aspx")), "plancapacitacion.capalin.aspx") == 0 ) )
               {
                  // This keeps the text between the page name and the checksum. For example, a
                  // 45-character decode minus the 6-character checksum leaves 39 characters.
                  // Dropping the 29-character page name then leaves the last 10 characters as the
                  // query.
                  SetQueryString( StringUtil.Right( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)), (short)(StringUtil.Len( StringUtil.Left( GXDecQS, (short)(StringUtil.Len( GXDecQS)-6)))-StringUtil.Len( "plancapacitacion.capalin.aspx")))) ;
               }
               else
               {
                  // Setting GxWebError makes webExecute skip UserMain and Draw, so only this 403
                  // text is written.
                  GxWebError = 1 ;
                  context.HttpContext.Response.StatusDescription = 403.ToString() ;
                  context.HttpContext.Response.StatusCode = 403 ;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  return  ;
               }
            }
            gxfirstwebparm = GetFirstPar( "CapaCabId");
            // When the first parameter is "viewer", the four values below are not read and keep
            // their defaults.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
            {
               // Parameters are read strictly in order: plan, line, caller, mode. Numbers are
               // parsed with "." as the decimal point and then cast to long, so any fraction is
               // dropped.
               A1512CapaCabId = (long)(NumberUtil.Val( gxfirstwebparm, "."));
               // Each value is also assigned by its attribute name, so that the page and the
               // client keep it.
               AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
               AV19CapaLinId = (long)(NumberUtil.Val( GetNextPar( ), "."));
               AssignAttri(sPrefix, false, "AV19CapaLinId", StringUtil.LTrimStr( (decimal)(AV19CapaLinId), 10, 0));
               AV23Llamador = GetNextPar( );
               AssignAttri(sPrefix, false, "AV23Llamador", AV23Llamador);
               Gx_mode = GetNextPar( );
               AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
            }
         }
         // Runs after the parameters are known, so the controls are set up with the plan, line and
         // mode already in place.
         init_web_controls( ) ;
      }

      /// <summary>
      /// Each name is prefixed with sPrefix. When embedded, this keeps the posted field and event
      /// names distinct from the host's and from other instances, and the drawing code writes every
      /// control under these names.
      /// </summary>
      protected void init_default_properties( )
      {
         lblTextblock1_Internalname = sPrefix+"TEXTBLOCK1";
         edtCapaCabId_Internalname = sPrefix+"CAPACABID";
         edtCapaCabNom_Internalname = sPrefix+"CAPACABNOM";
         lblTextblockcurid_Internalname = sPrefix+"TEXTBLOCKCURID";
         edtCurId_Internalname = sPrefix+"CURID";
         imgprompt_1502_Internalname = sPrefix+"PROMPT_1502";
         edtCurNom_Internalname = sPrefix+"CURNOM";
         lblTextblockcapalinpla_Internalname = sPrefix+"TEXTBLOCKCAPALINPLA";
         chkCapaLinPla_Internalname = sPrefix+"CAPALINPLA";
         lblTextblockcapalincarid_Internalname = sPrefix+"TEXTBLOCKCAPALINCARID";
         edtCapaLinCar_Internalname = sPrefix+"CAPALINCAR";
         edtCapaLinDes_Internalname = sPrefix+"CAPALINDES";
         lblTextblockcapalinarid_Internalname = sPrefix+"TEXTBLOCKCAPALINARID";
         dynCapaLinArI_Internalname = sPrefix+"CAPALINARI";
         lblTextblockcapalindepid_Internalname = sPrefix+"TEXTBLOCKCAPALINDEPID";
         dynCapaLinDep_Internalname = sPrefix+"CAPALINDEP";
         chkavCargamasiva_Internalname = sPrefix+"vCARGAMASIVA";
         lblTextblockcurinterno_Internalname = sPrefix+"TEXTBLOCKCURINTERNO";
         chkCurInterno_Internalname = sPrefix+"CURINTERNO";
         lblTextblockcurmodalidad_Internalname = sPrefix+"TEXTBLOCKCURMODALIDAD";
         cmbCurModalid_Internalname = sPrefix+"CURMODALID";
         lblTextblockcapalinpe_Internalname = sPrefix+"TEXTBLOCKCAPALINPE";
         edtCapaLinPE_Internalname = sPrefix+"CAPALINPE";
         lblTextblockcapalinpr_Internalname = sPrefix+"TEXTBLOCKCAPALINPR";
         edtCapaLinPR_Internalname = sPrefix+"CAPALINPR";
         lblTextblockcapalinfp_Internalname = sPrefix+"TEXTBLOCKCAPALINFP";
         lblTextblockfpd_Internalname = sPrefix+"TEXTBLOCKFPD";
         edtCapaLinFPD_Internalname = sPrefix+"CAPALINFPD";
         lblTextblockfph_Internalname = sPrefix+"TEXTBLOCKFPH";
         edtCapaLinFPH_Internalname = sPrefix+"CAPALINFPH";
         lblTextblockcapalinfr_Internalname = sPrefix+"TEXTBLOCKCAPALINFR";
         lblTextblockfrd_Internalname = sPrefix+"TEXTBLOCKFRD";
         edtCapaLinFRD_Internalname = sPrefix+"CAPALINFRD";
         lblTextblockfrh_Internalname = sPrefix+"TEXTBLOCKFRH";
         edtCapaLinFRH_Internalname = sPrefix+"CAPALINFRH";
         lblTextblockcapalinobs_Internalname = sPrefix+"TEXTBLOCKCAPALINOBS";
         edtCapaLinObs_Internalname = sPrefix+"CAPALINOBS";
         lblTextblockestadoorden_Internalname = sPrefix+"TEXTBLOCKESTADOORDEN";
         dynEstadoOrde_Internalname = sPrefix+"ESTADOORDE";
         lblTextblockcapalinff_Internalname = sPrefix+"TEXTBLOCKCAPALINFF";
         edtCapaLinFF_Internalname = sPrefix+"CAPALINFF";
         lblTextblock2_Internalname = sPrefix+"TEXTBLOCK2";
         edtCapaLinAlc_Internalname = sPrefix+"CAPALINALC";
         lblTextblock3_Internalname = sPrefix+"TEXTBLOCK3";
         edtCapaLinPre_Internalname = sPrefix+"CAPALINPRE";
         tblTable3_Internalname = sPrefix+"TABLE3";
         bttBtn_enter3_Internalname = sPrefix+"BTN_ENTER3";
         bttBtn_cancel3_Internalname = sPrefix+"BTN_CANCEL3";
         tblTable4_Internalname = sPrefix+"TABLE4";
         Form.Internalname = sPrefix+"FORM";
      }

      /// <summary>
      /// A 0 flag makes an edit render with the ReadonlyAttribute class. The plan id and name, the
      /// course name, the position description, the course's kind and modality, the scope and the
      /// budget are shown but cannot be typed.
      /// </summary>
      public override void initialize_properties( )
      {
         // The names must be set before any flag, because later steps look controls up by name.
         init_default_properties( ) ;
         edtCapaCabId_Enabled = 0;
         edtCapaCabNom_Enabled = 0;
         edtCurId_Enabled = 1;
         imgprompt_1502_Visible = 1;
         edtCurNom_Enabled = 0;
         chkCapaLinPla.Enabled = 1;
         edtCapaLinCar_Enabled = 1;
         edtCapaLinDes_Enabled = 0;
         dynCapaLinArI.Enabled = 1;
         dynCapaLinDep.Enabled = 1;
         chkavCargamasiva.Enabled = 1;
         chkCurInterno.Enabled = 0;
         cmbCurModalid.Enabled = 0;
         edtCapaLinPE_Enabled = 1;
         edtCapaLinPR_Enabled = 1;
         edtCapaLinFPD_Enabled = 1;
         edtCapaLinFPH_Enabled = 1;
         edtCapaLinFRD_Enabled = 1;
         edtCapaLinFRH_Enabled = 1;
         edtCapaLinObs_Enabled = 1;
         dynEstadoOrde.Enabled = 1;
         edtCapaLinFF_Enabled = 1;
         edtCapaLinAlc_Enabled = 0;
         edtCapaLinPre_Enabled = 0;
         bttBtn_enter3_Visible = 1;
         bttBtn_enter3_Enabled = 1;
         bttBtn_cancel3_Visible = 1;
         Form.Caption = "Lineas de capacitacion";
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>The departments of the area chosen.</summary>
      protected void dynload_actions( )
      {
         // Uses the area currently held in A1521CapaLinArI, so the department list always follows
         // the area that was last set.
         GXACAPALINDEP_html4U177( A1521CapaLinArI) ;
      }

      /// <summary>
      /// The parameter hides the field of the same name, while n1521CapaLinArI still comes from the
      /// instance. Both go to cursor 30 as its arguments.
      /// </summary>
      protected void GXACAPALINDEP_html4U177( short A1521CapaLinArI )
      {
         // The list is cleared first, so a changed area never keeps departments from the previous
         // one. If no rows are found, the combo stays empty.
         dynCapaLinDep.removeAllItems();
         /* Using cursor T004U32 */
         pr_default.execute(30, new Object[] {n1521CapaLinArI, A1521CapaLinArI});
         // Rows are read until the cursor reports status 101. Each row adds one department, and
         // the cursor is closed after the last one.
         while ( (pr_default.getStatus(30) != 101) )
         {
            // The value is the department id as trimmed text of up to 4 digits, for example 12
            // becomes "12". The shown text is the description.
            dynCapaLinDep.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(T004U32_A1523CapaLinDep[0]), 4, 0)), T004U32_A1524CapaLinDDe[0], 0);
            pr_default.readNext(30);
         }
         pr_default.close(30);
      }

      protected void define_styles( )
      {
      }

      protected void include_jscripts( )
      {
      }

      /// <summary>
      /// No HTML is written at all when a redirect is pending.
      /// </summary>
      protected void Draw( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            // These calls run before any HTML, so whatever flags they change are the ones the
            // table below renders.
            disable_std_buttons( ) ;
            enableDisable( ) ;
            set_caption( ) ;
            // Page headers are written only when the page runs alone. An embedded instance writes
            // into its host's page.
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm( ) ;
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "", sPrefix, "false");
            wb_table1_2_4U177( ) ;
         }
      }

      /// <summary>
      /// Opens a row and its first cell, writes the label, then opens the value cell. Every caller
      /// must close the row with "&lt;/td&gt;&lt;/tr&gt;", which the table below always does after
      /// its value controls.
      /// </summary>
      protected void wb_label_4U177( string name ,
                                     string caption )
      {
         context.WriteHtmlText( "<tr><td>") ;
         GxWebStd.gx_label_ctrl( context, name, caption, "", "", "", "", "", "TextBlock", 0, "", 1, 1, 0, 0, "");
         context.WriteHtmlText( "</td><td>") ;
      }

      /// <summary>
      /// The value is right-trimmed, and length is used for both the visible width and the maximum
      /// input length. An enabled value of 0 switches the control to the ReadonlyAttribute style.
      /// </summary>
      protected void wb_edit_4U177( string name ,
                                    string value ,
                                    int enabled ,
                                    int length )
      {
         GxWebStd.gx_single_line_edit( context, name, StringUtil.RTrim( value), StringUtil.RTrim( value), "", "", "", "", "", "", "", 0, "Attribute", "", "ReadonlyAttribute", "", "", 1, enabled, 0, "text", "", length, "chr", 1, "row", length, 0, 0, 0, 1, -1, -1, true, "", "left", true, "", "");
      }

      /// <summary>
      /// The combo is posted as an int, and its enabled state comes from the combo object itself
      /// rather than from a parameter.
      /// </summary>
      protected void wb_combo_4U177( GXCombobox combo ,
                                     string name ,
                                     string value )
      {
         GxWebStd.gx_combobox_ctrl1( context, combo, name, value, 1, "", 0, "", "int", "", 1, combo.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "");
      }

      /// <summary>
      /// The form: the plan, the course (with its prompt, selcurso), whether it was planned, the position,
      /// area and department (and the bulk load of their people), the course's kind and modality, the
      /// people expected and registered, the probable and real dates, the remarks, the state, the date
      /// done, the scope and budget; Confirmar and Cancelar.
      /// </summary>
      protected void wb_table1_2_4U177( )
      {
         GxWebStd.gx_table_start( context, tblTable3_Internalname, tblTable3_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
         wb_label_4U177( lblTextblock1_Internalname, "Plan de capacitacion") ;
         // Ids are written as plain integers of up to 10 digits, for example 1512 becomes "1512".
         wb_edit_4U177( edtCapaCabId_Internalname, StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0), edtCapaCabId_Enabled, 10) ;
         wb_edit_4U177( edtCapaCabNom_Internalname, A1513CapaCabNom, edtCapaCabNom_Enabled, 60) ;
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_4U177( lblTextblockcurid_Internalname, "Curso") ;
         wb_edit_4U177( edtCurId_Internalname, StringUtil.LTrimStr( (decimal)(A1502CurId), 10, 0), edtCurId_Enabled, 10) ;
         // The course prompt button appears only when its flag is set and the form is not in
         // display mode. Its click posts the prefixed PROMPT_1502 event.
         if ( ( imgprompt_1502_Visible != 0 ) && ! IsDsp( ) )
         {
            GxWebStd.gx_button_ctrl( context, imgprompt_1502_Internalname, "", "...", "", 5, "...", "", "", "Prompt", 1, 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"EPROMPT_1502.GXPROMPT.'", "", "", context.GetButtonType( ), "");
         }
         wb_edit_4U177( edtCurNom_Internalname, A1503CurNom, edtCurNom_Enabled, 60) ;
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_4U177( lblTextblockcapalinpla_Internalname, "Planificado") ;
         // This checkbox posts the boolean text, with "true" as its checked value.
         GxWebStd.gx_checkbox_ctrl( context, chkCapaLinPla_Internalname, StringUtil.BoolToStr( A1518CapaLinPla), "", "", 1, chkCapaLinPla.Enabled, "true", "", "", "", "", "", "");
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_4U177( lblTextblockcapalincarid_Internalname, "Cargo") ;
         wb_edit_4U177( edtCapaLinCar_Internalname, StringUtil.LTrimStr( (decimal)(A1519CapaLinCar), 4, 0), edtCapaLinCar_Enabled, 4) ;
         wb_edit_4U177( edtCapaLinDes_Internalname, A1520CapaLinDes, edtCapaLinDes_Enabled, 60) ;
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_4U177( lblTextblockcapalinarid_Internalname, "Area") ;
         // Combo values are the ids as trimmed text, matching how the department items are added,
         // so the selected entry is found by that same text.
         wb_combo_4U177( dynCapaLinArI, dynCapaLinArI_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1521CapaLinArI), 4, 0))) ;
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_4U177( lblTextblockcapalindepid_Internalname, "Departamento") ;
         wb_combo_4U177( dynCapaLinDep, dynCapaLinDep_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1523CapaLinDep), 4, 0))) ;
         // Unlike the boolean boxes, this checkbox holds a number written as one digit and uses
         // "1" as its checked value.
         GxWebStd.gx_checkbox_ctrl( context, chkavCargamasiva_Internalname, StringUtil.Str( (decimal)(AV24CargaMasiva), 1, 0), "", "", 1, chkavCargamasiva.Enabled, "1", chkavCargamasiva.Caption, "", "", "", "", "");
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_4U177( lblTextblockcurinterno_Internalname, "Interno") ;
         GxWebStd.gx_checkbox_ctrl( context, chkCurInterno_Internalname, StringUtil.BoolToStr( A1506CurInterno), "", "", 1, chkCurInterno.Enabled, "true", "", "", "", "", "", "");
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_4U177( lblTextblockcurmodalidad_Internalname, "Modalidad") ;
         // Modality is a character combo, drawn directly rather than through wb_combo, because
         // that helper posts its value as an int.
         GxWebStd.gx_combobox_ctrl1( context, cmbCurModalid, cmbCurModalid_Internalname, StringUtil.RTrim( A1507CurModalid), 1, "", 0, "", "char", "", 1, cmbCurModalid.Enabled, 0, 0, 0, "em", 0, "", "", "Attribute", "", "", "", "", true, 0, "");
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_4U177( lblTextblockcapalinpe_Internalname, "Personas esperadas") ;
         // The people counts use 2 decimals within 15 characters, for example 12 becomes "12.00".
         wb_edit_4U177( edtCapaLinPE_Internalname, StringUtil.LTrimStr( A1525CapaLinPE, 15, 2), edtCapaLinPE_Enabled, 15) ;
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_4U177( lblTextblockcapalinpr_Internalname, "Personas registradas") ;
         wb_edit_4U177( edtCapaLinPR_Internalname, StringUtil.LTrimStr( A1526CapaLinPR, 15, 2), edtCapaLinPR_Enabled, 15) ;
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_4U177( lblTextblockfpd_Internalname, "Fecha probable desde") ;
         // Dates use the 99/99/99 picture, so each edit is 8 characters wide.
         wb_edit_4U177( edtCapaLinFPD_Internalname, context.localUtil.Format(A1572CapaLinFPD, "99/99/99"), edtCapaLinFPD_Enabled, 8) ;
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_4U177( lblTextblockfph_Internalname, "Fecha probable hasta") ;
         wb_edit_4U177( edtCapaLinFPH_Internalname, context.localUtil.Format(A1573CapaLinFPH, "99/99/99"), edtCapaLinFPH_Enabled, 8) ;
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_4U177( lblTextblockfrd_Internalname, "Fecha real desde") ;
         wb_edit_4U177( edtCapaLinFRD_Internalname, context.localUtil.Format(A1574CapaLinFRD, "99/99/99"), edtCapaLinFRD_Enabled, 8) ;
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_4U177( lblTextblockfrh_Internalname, "Fecha real hasta") ;
         wb_edit_4U177( edtCapaLinFRH_Internalname, context.localUtil.Format(A1575CapaLinFRH, "99/99/99"), edtCapaLinFRH_Enabled, 8) ;
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_4U177( lblTextblockcapalinobs_Internalname, "Observaciones") ;
         wb_edit_4U177( edtCapaLinObs_Internalname, A1529CapaLinObs, edtCapaLinObs_Enabled, 80) ;
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_4U177( lblTextblockestadoorden_Internalname, "Estado") ;
         wb_combo_4U177( dynEstadoOrde, dynEstadoOrde_Internalname, StringUtil.Trim( StringUtil.Str( (decimal)(A1500EstadoOrde), 4, 0))) ;
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_4U177( lblTextblockcapalinff_Internalname, "Fecha de realizado") ;
         wb_edit_4U177( edtCapaLinFF_Internalname, context.localUtil.Format(A1530CapaLinFF, "99/99/99"), edtCapaLinFF_Enabled, 8) ;
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_4U177( lblTextblock2_Internalname, "Alcance") ;
         // Scope and budget allow 6 characters with 2 decimals, so the largest value that fits is
         // 999.99.
         wb_edit_4U177( edtCapaLinAlc_Internalname, StringUtil.LTrimStr( A1535CapaLinAlc, 6, 2), edtCapaLinAlc_Enabled, 6) ;
         context.WriteHtmlText( "</td></tr>") ;
         wb_label_4U177( lblTextblock3_Internalname, "Presupuesto") ;
         wb_edit_4U177( edtCapaLinPre_Internalname, StringUtil.LTrimStr( A1536CapaLinPre, 6, 2), edtCapaLinPre_Enabled, 6) ;
         context.WriteHtmlText( "</td></tr>") ;
         // The field table is closed before the button table opens, keeping the buttons out of the
         // label and value columns.
         context.WriteHtmlText( "</table>") ;
         GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, "", "", "", 0);
         context.WriteHtmlText( "<tr><td>") ;
         // Confirmar posts the prefixed ENTER event, and its visible and enabled flags can hide or
         // disable it.
         GxWebStd.gx_button_ctrl( context, bttBtn_enter3_Internalname, "", "Confirmar", bttBtn_enter3_Jsonclick, 5, "Confirmar", "", StyleString, "BtnEnter", bttBtn_enter3_Visible, bttBtn_enter3_Enabled, "standard", "'"+sPrefix+"',false,'"+sPrefix+"EENTER.'", TempTags, "", context.GetButtonType( ), "");
         // Cancelar is always enabled, and it posts the prefixed CANCEL event.
         GxWebStd.gx_button_ctrl( context, bttBtn_cancel3_Internalname, "", "Cancelar", bttBtn_cancel3_Jsonclick, 1, "Cancelar", "", StyleString, "BtnCancel", bttBtn_cancel3_Visible, 1, "standard", "'"+sPrefix+"',false,'"+sPrefix+"ECANCEL.'", TempTags, "", context.GetButtonType( ), "");
         context.WriteHtmlText( "</td></tr></table>") ;
      }
   }

}
