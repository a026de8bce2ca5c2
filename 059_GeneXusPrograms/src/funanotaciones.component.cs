/*
 * Runs a hosted web part that shows a grid of employees, each with a note, and keeps the list in
 * the session. The host calls componentprepare first, which sets the control prefix and the
 * Tipoedu parameter. Next comes componentstart or componentprocess, where WS5E2 runs START5E2 and
 * then EVT5E2 to handle the posted event. Last, componentdraw runs WE5E2: RF5E2 runs the Refresh
 * and Load events and draws the body, then the hidden fields carry the list, the paging and the
 * flags to the next post. The sPrefix field is shared state that names every control and hidden
 * field, and the nDonePA and nDoneStart flags keep the one-time steps from running twice. The
 * cursor helper at the end reads each employee's spouse name, document number and id, ordered by
 * id.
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
   /// The pieces of funanotaciones (the employees of a list of notes, each with its note, kept in
   /// the session as "SDTFuncionariosAnotaciones") that no part holds: making it and running it as
   /// a component (prepare, start, process, draw), the dispatch of its events, its refresh and
   /// load, the body that it draws (the buttons that add employees, the grid, the count and the
   /// hidden fields that the popups answer into), its hidden state and its fields.
   /// </summary>
   public partial class funanotaciones : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Stand-alone construction: it builds its own context and data stores, and IsMain makes
      /// cleanup close the connections when the run ends. The theme is set only when the prefix is
      /// empty, which is the stand-alone case.
      /// </summary>
      public funanotaciones( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            context.SetDefaultTheme("Humano");
         }
      }

      /// <summary>
      /// Hosted construction: it reuses the host's context. IsMain false keeps cleanup from closing
      /// connections that the host still uses.
      /// </summary>
      public funanotaciones( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Sets the notes type and then runs the full web cycle (init, PA5E2, WS5E2, cleanup) for a
      /// stand-alone call.
      /// </summary>
      public void execute( string aP0_Tipoedu )
      {
         this.AV34Tipoedu = aP0_Tipoedu;
         executePrivate();
      }

      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      public override void SetPrefix( string sPPrefix )
      {
         sPrefix = sPPrefix;
      }

      protected override void createObjects( )
      {
         chkavCtlmarcado2 = new GXCheckbox();
      }

      protected void INITWEB( )
      {
         initialize_properties( ) ;
      }

      public override void webExecute( )
      {
         // initialize sets initialized to 1 at its end, so the checkbox and the other objects are
         // built only once for each instance.
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB( ) ;
         // On an Ajax call nothing is processed or drawn here; the grid answer comes from
         // gxgrGrdfuncionarios_refresh. The cleanup still runs.
         if ( ! isAjaxCallMode( ) )
         {
            PA5E2( ) ;
            // An error raised by PA5E2 stops the event handling for this request.
            if ( ( GxWebError == 0 ) && ! isAjaxCallMode( ) )
            {
               WS5E2( ) ;
            }
         }
         cleanup();
      }

      public override void componentbind( Object[] obj )
      {
      }

      public override void componentrestorestate( string sPPrefix ,
                                                  string sPSFPrefix )
      {
         // The prefix must be set before WCParametersGet, because that method reads the parameter
         // from the hidden field named with this prefix.
         sPrefix = sPPrefix + sPSFPrefix;
         PA5E2( ) ;
         WCParametersGet( ) ;
      }

      /// <summary>The prefixes, then the type of notes (Tipoedu: empty for annotations).</summary>
      public override void componentprepare( Object[] obj )
      {
         // The obj layout is [0] component prefix, [1] subfile prefix, [2] notes type. The full
         // prefix is the first two joined.
         wbLoad = false;
         sCompPrefix = (string)(getParm(obj,0));
         sSFPrefix = (string)(getParm(obj,1));
         sPrefix = sCompPrefix + sSFPrefix;
         AddComponentObject(sPrefix, "funanotaciones", GetJustCreated());
         // The first prepare runs the whole init. Later prepares only reset the default properties
         // and the control names.
         if ( nDoneStart == 0 )
         {
            INITWEB( ) ;
         }
         else
         {
            init_default_properties( ) ;
            init_web_controls( ) ;
         }
         PA5E2( ) ;
         // On a post back to a component that already exists, before the page start, the parameter
         // is the one the last draw wrote to the hidden field. In every other case it is taken
         // from obj[2].
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) )
         {
            WCParametersGet( ) ;
         }
         else
         {
            AV34Tipoedu = (string)getParm(obj,2);
            AssignAttri(sPrefix, false, "AV34Tipoedu", AV34Tipoedu);
         }
         wcpOAV34Tipoedu = cgiGet( sPrefix+"wcpOAV34Tipoedu");
         if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(AV34Tipoedu, wcpOAV34Tipoedu) != 0 ) ) )
         {
            setjustcreated();
         }
         // Kept so that SendCloseFormHiddens writes the current value for the next comparison.
         wcpOAV34Tipoedu = AV34Tipoedu;
      }

      /// <summary>
      /// Reads the value that SendCloseFormHiddens wrote under the same prefixed name.
      /// </summary>
      protected void WCParametersGet( )
      {
         /* Read Component Parameters. */
         AV34Tipoedu = cgiGet( sPrefix+"AV34Tipoedu");
      }

      /// <summary>
      /// Used when the host forwards an event. sEvt is the host's event name, not the request's,
      /// and nDraw 0 means START5E2 leaves STRUP5E0 to EVT5E2.
      /// </summary>
      public override void componentprocess( string sPPrefix ,
                                             string sPSFPrefix ,
                                             string sCompEvt )
      {
         sCompPrefix = sPPrefix;
         sSFPrefix = sPSFPrefix;
         sPrefix = sCompPrefix + sSFPrefix;
         INITWEB( ) ;
         nDraw = 0;
         PA5E2( ) ;
         sEvt = sCompEvt;
         WCParametersGet( ) ;
         WS5E2( ) ;
      }

      public override void componentstart( )
      {
         // nDoneStart keeps the start from running twice when componentstart and componentdraw
         // both ask for it.
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
      }

      protected void WCStart( )
      {
         // nDraw 1 lets START5E2 run STRUP5E0 even when a prefix is set.
         nDraw = 1;
         WS5E2( ) ;
      }

      public override void componentdraw( )
      {
         if ( nDoneStart == 0 )
         {
            WCStart( ) ;
         }
         // The start runs first if it has not run yet, so the refresh in WE5E2 always works on
         // state that has been read.
         WE5E2( ) ;
      }

      public override String GetPgmname( )
      {
         return "FunAnotaciones" ;
      }

      public override String GetPgmdesc( )
      {
         return "Anotaciones de funcionarios" ;
      }

      public override void componentjscripts( )
      {
      }

      public override void componentthemes( )
      {
      }

      /// <summary>
      /// Runs once per instance, because nDonePA is set at its end. A hosted instance (non-empty
      /// prefix) re-initializes its properties here.
      /// </summary>
      protected void PA5E2( )
      {
         if ( nDonePA == 0 )
         {
            if ( StringUtil.Len( sPrefix) != 0 )
            {
               initialize_properties( ) ;
            }
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
               }
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            init_web_controls( ) ;
            nDonePA = 1;
         }
      }

      /// <summary>
      /// Resets the drawing flags for this pass. wbEnd and wbStart are set to 13 again by RF5E2
      /// when the grid is drawn.
      /// </summary>
      protected void START5E2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // A hosted instance reads GXKey again here, because PA5E2 may have run for another
         // request.
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         wbErr = false;
         // STRUP5E0 reads the posted state. It runs here for a stand-alone page or a hosted draw;
         // otherwise EVT5E2 runs it only when an event is actually handled.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP5E0( ) ;
            }
         }
      }

      protected void WS5E2( )
      {
         START5E2( ) ;
         EVT5E2( ) ;
      }

      /// <summary>
      /// Runs the event that the post names, when it is this component's: the buttons that add
      /// employees (a typed list, a filter, one employee), the grid's paging, and each row's
      /// buttons (its note, its removal), the row given by the event's last four digits.
      /// </summary>
      protected void EVT5E2( )
      {
         // The raw event name from the post is used only to tell whether the event belongs to this
         // prefix.
         sXEvt = cgiGet( "_EventName");
         // Handled only if the event is this component's (no prefix, or the name contains the
         // prefix), the component was not just created, and the request is a POST. Any other
         // request draws without running an event.
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // A redirect, a user return or an earlier error stops the dispatch.
            if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) && ! wbErr )
            {
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  // A stand-alone page dispatches its own event name. A hosted one keeps the name
                  // that componentprocess passed in.
                  sEvt = cgiGet( "_EventName");
               }
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // A hosted instance that has not started yet reads its posted state before the
                  // handler runs.
                  if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                  {
                     STRUP5E0( ) ;
                  }
                  // The first character gives the kind. For example, "E'AGREGARFUNCIONARIO'."
                  // gives kind "E" and rest "'AGREGARFUNCIONARIO'.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // A trailing "." marks an event of the form itself; grid row events carry a
                     // four-digit row number after the dot.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        // "'AGREGARFUNCIONARIO'." becomes "'AGREGARFUNCIONARIO'", the name used in
                        // the comparisons below.
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        context.wbHandled = 1;
                        if ( StringUtil.StrCmp(sEvt, "'INGRESARLISTAFUNCIONARIOS'") == 0 )
                        {
                           E115E2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'INGRESARFUNCIONARIOSFILTRO'") == 0 )
                        {
                           E125E2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "'AGREGARFUNCIONARIO'") == 0 )
                        {
                           E135E2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GRDFUNCIONARIOSPAGING") == 0 )
                        {
                           // The paging direction is posted in its own hidden field. Values other
                           // than the four names are ignored.
                           sEvt = cgiGet( sPrefix+"GRDFUNCIONARIOSPAGING");
                           if ( StringUtil.StrCmp(sEvt, "FIRST") == 0 )
                           {
                              subgrdfuncionarios_firstpage( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "PREV") == 0 )
                           {
                              subgrdfuncionarios_previouspage( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "NEXT") == 0 )
                           {
                              subgrdfuncionarios_nextpage( ) ;
                           }
                           else if ( StringUtil.StrCmp(sEvt, "LAST") == 0 )
                           {
                              subgrdfuncionarios_lastpage( ) ;
                           }
                        }
                        dynload_actions( ) ;
                     }
                     else
                     {
                        // A row event such as "'ELIMINAR'.0003" splits into row "0003" and the
                        // name "'ELIMINAR'.".
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                        if ( ( StringUtil.StrCmp(sEvt, "'ELIMINAR'.") == 0 ) || ( StringUtil.StrCmp(sEvt, "'OBSERVACIONES'.") == 0 ) )
                        {
                           // Row 3 gives the index 3 and the suffix "0003". SubsflControlProps_132
                           // then points the control names at that row.
                           nGXsfl_13_idx = (int)(NumberUtil.Val( sEvtType, "."));
                           sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
                           SubsflControlProps_132( ) ;
                           // The position in the whole list is the row on the page plus the first
                           // record's offset. For example, row 3 with offset 10 is item 13.
                           AV38GXV1 = (int)(nGXsfl_13_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
                           // Item is 1-based, and out-of-range positions leave CurrentItem as it
                           // was. For example, item 13 in a list of 12 is skipped.
                           if ( ( AV5SDTFuncionarios.Count >= AV38GXV1 ) && ( AV38GXV1 > 0 ) )
                           {
                              AV5SDTFuncionarios.CurrentItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV5SDTFuncionarios.Item(AV38GXV1));
                           }
                           // The grid's current row, which the client posts with its next request (as
                           // the refresh after the note's popup).
                           ChangePostValue( subGrdfuncionarios_Internalname+"_ROW", sGXsfl_13_idx);
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           // Only these two names reach this point, so anything other than
                           // ELIMINAR is the note button.
                           if ( StringUtil.StrCmp(sEvt, "'ELIMINAR'.") == 0 )
                           {
                              E155E2 ();
                           }
                           else
                           {
                              E175E2 ();
                           }
                        }
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// The refresh itself may redirect, so the second check keeps the closing hidden fields out
      /// of a redirected answer.
      /// </summary>
      protected void WE5E2( )
      {
         if ( ! GxWebStd.gx_redirect( context) )
         {
            Rfr0gs = true;
            Refresh( ) ;
            if ( ! GxWebStd.gx_redirect( context) )
            {
               RenderHtmlCloseForm5E2( ) ;
            }
         }
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// An event's grid refresh is its Ajax answer. A page posted whole (as the plain HTML pages
      /// post every event) draws the grid when it is drawn (WE5E2), with the same refresh.
      /// </summary>
      protected void gxgrGrdfuncionarios_refresh( int subGrdfuncionarios_Rows ,
                                                  string AV34Tipoedu ,
                                                  int AV6FunId ,
                                                  string AV26ExisteFuncionario ,
                                                  GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem> AV5SDTFuncionarios ,
                                                  string AV20ListaFuncionarios ,
                                                  string AV33EdObservaciones ,
                                                  string AV16CargaSDT ,
                                                  int AV25FunIdControl ,
                                                  short AV28Opcion ,
                                                  string A510FunNomCony ,
                                                  string A120FunDocumNr ,
                                                  string AV29FunDocumNro ,
                                                  int A81FunId ,
                                                  string sPrefix )
      {
         // On a full-page post this does nothing. The grid is then drawn by WE5E2.
         if ( ! isAjaxCallMode( ) )
         {
            return  ;
         }
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         E165E2 ();
         // The record counter starts again at zero before RF5E2 rebuilds the rows.
         GRDFUNCIONARIOS_nCurrentRecord = 0;
         RF5E2( ) ;
         // The signed tokens go out with the Ajax answer, so the next post is checked against the
         // values that were just shown.
         send_integrity_footer_hashes( ) ;
      }

      protected void fix_multi_value_controls( )
      {
      }

      public void Refresh( )
      {
         RF5E2( ) ;
      }

      /// <summary>
      /// Clears the error code before the events run.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>The refresh, then the grid's rows from the list (the load), and the body drawn.</summary>
      protected void RF5E2( )
      {
         initialize_formulas( ) ;
         if ( isAjaxCallMode( ) )
         {
            GrdfuncionariosContainer.ClearRows();
         }
         wbStart = 13;
         /* Execute user event: Refresh */
         E165E2 ();
         // Rows are numbered from 1 with a four-digit suffix, so the first row's controls end in
         // "0001".
         nGXsfl_13_idx = 1;
         sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
         SubsflControlProps_132( ) ;
         bGXsfl_13_Refreshing = true;
         GrdfuncionariosContainer.AddObjectProperty("GridName", "Grdfuncionarios");
         GrdfuncionariosContainer.AddObjectProperty("CmpContext", sPrefix);
         GrdfuncionariosContainer.AddObjectProperty("InMasterPage", "false");
         GrdfuncionariosContainer.AddObjectProperty("Class", "Grid");
         // The page size comes from the grid's records per page, which the paging events and the
         // offset rely on.
         GrdfuncionariosContainer.PageSize = subGrdfuncionarios_fnc_Recordsperpage( );
         // The Load event and the drawing are skipped when a redirect or a user return is pending.
         if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
         {
            SubsflControlProps_132( ) ;
            /* Execute user event: Load */
            E185E2 ();
            // wbEnd 13 tells wb_table1_2_5E2 that the rows are done, so it closes the grid and
            // writes the count.
            wbEnd = 13;
            WB5E0( ) ;
         }
         bGXsfl_13_Refreshing = true;
      }

      /// <summary>
      /// Names this row's controls as prefix, control name, "_" and the four-digit row. For
      /// example, with an empty prefix row 3 gives "CTLFUNID2_0003" and "vBTNELIMINAR_0003".
      /// </summary>
      protected void SubsflControlProps_132( )
      {
         chkavCtlmarcado2_Internalname = sPrefix+"CTLMARCADO2_"+sGXsfl_13_idx;
         edtavCtlfunid2_Internalname = sPrefix+"CTLFUNID2_"+sGXsfl_13_idx;
         edtavCtlfunapenom2_Internalname = sPrefix+"CTLFUNAPENOM2_"+sGXsfl_13_idx;
         edtavCtledobservaciones_Internalname = sPrefix+"CTLEDOBSERVACIONES_"+sGXsfl_13_idx;
         edtavBtnobservaciones_Internalname = sPrefix+"vBTNOBSERVACIONES_"+sGXsfl_13_idx;
         edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR_"+sGXsfl_13_idx;
      }

      /// <summary>
      /// Gives the same names as SubsflControlProps_132, built from the fel index instead of the
      /// current row index.
      /// </summary>
      protected void SubsflControlProps_fel_132( )
      {
         chkavCtlmarcado2_Internalname = sPrefix+"CTLMARCADO2_"+sGXsfl_13_fel_idx;
         edtavCtlfunid2_Internalname = sPrefix+"CTLFUNID2_"+sGXsfl_13_fel_idx;
         edtavCtlfunapenom2_Internalname = sPrefix+"CTLFUNAPENOM2_"+sGXsfl_13_fel_idx;
         edtavCtledobservaciones_Internalname = sPrefix+"CTLEDOBSERVACIONES_"+sGXsfl_13_fel_idx;
         edtavBtnobservaciones_Internalname = sPrefix+"vBTNOBSERVACIONES_"+sGXsfl_13_fel_idx;
         edtavBtneliminar_Internalname = sPrefix+"vBTNELIMINAR_"+sGXsfl_13_fel_idx;
      }

      /// <summary>The body, once: its start before the first row, its end once the rows are sent (wbEnd 13).</summary>
      protected void WB5E0( )
      {
         // wbLoad stays false until wb_table2_31_5E2e sets it. Until then the opening div and the
         // header are written, and afterwards only the closing part is written.
         if ( ! wbLoad )
         {
            RenderHtmlOpenForm( ) ;
            wb_table1_2_5E2( true) ;
         }
         else
         {
            wb_table1_2_5E2( false) ;
         }
      }

      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<div") ;
         // With no form class the wrapper gets "gxwebcomponent-body Form-fx".
         GxWebStd.ClassAttribute( context, "gxwebcomponent-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
      }

      /// <summary>
      /// The title with the buttons that add employees (one employee, a typed list of numbers,
      /// the employees of a filter), the grid with its header, the count and the messages.
      /// </summary>
      protected void wb_table1_2_5E2( bool wbgen )
      {
         // wbgen is true only on the first pass: title, the add buttons and the grid header.
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock1_Internalname, "Funcionarios", "", "", "", "'"+sPrefix+"'"+",false,"+"''", "", "TextBlockTitle", 0, "", 1, 1, 0, 0, "HLP_FunAnotaciones.htm");
            ClassString = "Image";
            StyleString = "";
            // One image serves all three add buttons; only their tooltip and event differ.
            sImgUrl = context.GetImagePath( "b0b23fbe-fe16-4828-832b-67ead8087e2e", "", context.GetTheme( ));
            // The click posts prefix + "E'AGREGARFUNCIONARIO'.", which is the name that EVT5E2
            // takes apart.
            GxWebStd.gx_bitmap( context, imgImgagregar2_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Agregar funcionario", 0, 0, 0, "px", 0, "px", 0, 0, 5, "", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'AGREGARFUNCIONARIO\\'."+"'", StyleString, ClassString, "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FunAnotaciones.htm");
            GxWebStd.gx_bitmap( context, imgImgagregar3_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Ingresar lista de funcionarios", 0, 0, 0, "px", 0, "px", 0, 0, 5, "", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'INGRESARLISTAFUNCIONARIOS\\'."+"'", StyleString, ClassString, "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FunAnotaciones.htm");
            GxWebStd.gx_bitmap( context, imgImgagregar4_Internalname, sImgUrl, "", "", "", context.GetTheme( ), 1, 1, "", "Ingresar funcionarios por filtro", 0, 0, 0, "px", 0, "px", 0, 0, 5, "", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'INGRESARFUNCIONARIOSFILTRO\\'."+"'", StyleString, ClassString, "", "", "", "", "", "", "", 1, false, false, context.GetImageSrcSet( sImgUrl), "HLP_FunAnotaciones.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            sStyleString = "";
            GxWebStd.gx_table_start( context, subGrdfuncionarios_Internalname, subGrdfuncionarios_Internalname, "", "Grid", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tr>") ;
            // The hidden first header cell lines up with the mark checkbox. After it come the id,
            // the name, the note column and two cells for the note and delete buttons, in the
            // order that SubsflControlProps_132 names them.
            context.WriteHtmlText( "<th style=\"display:none;\"></th>") ;
            context.WriteHtmlText( "<th align=\"right\" class=\""+subGrdfuncionarios_Class+"Title\">") ;
            context.SendWebValue( "Funcionario") ;
            context.WriteHtmlText( "</th>") ;
            context.WriteHtmlText( "<th align=\"left\" class=\""+subGrdfuncionarios_Class+"Title\">") ;
            context.SendWebValue( "Nombre") ;
            context.WriteHtmlText( "</th>") ;
            context.WriteHtmlText( "<th align=\"left\" class=\""+subGrdfuncionarios_Class+"Title\">") ;
            context.SendWebValue( edtavCtledobservaciones_Title) ;
            context.WriteHtmlText( "</th>") ;
            context.WriteHtmlText( "<th></th><th></th>") ;
            context.WriteHtmlTextNl( "</tr>") ;
         }
         // Runs once the rows are written. wbEnd is cleared so the grid is not closed twice.
         if ( wbEnd == 13 )
         {
            wbEnd = 0;
            // The index points one past the last row written, so an index left at 6 records 5
            // rows.
            nRC_GXsfl_13 = (int)(nGXsfl_13_idx-1);
            context.WriteHtmlText( "</table>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "Cantidad de funcionarios", "", "", "", "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, 0, "HLP_FunAnotaciones.htm");
            // The count shows without leading zeros in a four-digit field. For example, 37 is
            // shown as "37".
            GxWebStd.gx_single_line_edit( context, edtavCntfuncionarios_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(AV31CntFuncionarios), 4, 0, ",", "")), StringUtil.LTrim( context.localUtil.Format( (decimal)(AV31CntFuncionarios), "ZZZ9")), "", "", "", "", "", "", edtavCntfuncionarios_Jsonclick, 0, "Attribute", "", "", "", "", 1, edtavCntfuncionarios_Enabled, 0, "text", "1", 4, "chr", 1, "row", 4, 0, 0, 0, 1, -1, 0, true, "", "right", false, "", "HLP_FunAnotaciones.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, "", "ErrorViewer", sPrefix, "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            // The trailing table is drawn with its content only after the grid is closed;
            // otherwise it is called with false.
            wb_table2_31_5E2( true) ;
         }
         else
         {
            wb_table2_31_5E2( false) ;
         }
      }

      /// <summary>
      /// Setting wbLoad marks the start of the body as written, so WB5E0 does not write the opening
      /// again.
      /// </summary>
      protected void wb_table2_31_5E2e( bool wbgen )
      {
         wbLoad = true;
      }

      /// <summary>
      /// Each token signs the formatted value of one variable. The formats ("ZZZZZZZZ9", "9", plain
      /// text) must match the ones used when the post is checked, or the check fails.
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEXISTEFUNCIONARIO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV26ExisteFuncionario, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFUNIDCONTROL", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV25FunIdControl), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vOPCION", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV28Opcion), "9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFUNDOCUMNRO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV29FunDocumNro, "")), context));
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
      }

      /// <summary>The state that the next post reads back (STRUP5E0): the list, the grid's page and the flags.</summary>
      protected void SendCloseFormHiddens( )
      {
         send_integrity_footer_hashes( ) ;
         // The Tipoedu value that componentprepare compares on the next post to tell whether the
         // parameter changed.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV34Tipoedu", StringUtil.RTrim( wcpOAV34Tipoedu));
         GxWebStd.gx_hidden_field( context, sPrefix+"AV34Tipoedu", StringUtil.RTrim( AV34Tipoedu));
         // The number of rows drawn, read back on the next post.
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_13", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_13), 8, 0, ",", "")));
         context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSDTFUNCIONARIOS", AV5SDTFuncionarios);
         GxWebStd.gx_hidden_field( context, sPrefix+"vCARGASDT", StringUtil.RTrim( AV16CargaSDT));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEXISTEFUNCIONARIO", StringUtil.RTrim( AV26ExisteFuncionario));
         GxWebStd.gx_hidden_field( context, sPrefix+"vFUNIDCONTROL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25FunIdControl), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vOPCION", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28Opcion), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vFUNDOCUMNRO", StringUtil.RTrim( AV29FunDocumNro));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRDFUNCIONARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFUNCIONARIOS_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRDFUNCIONARIOS_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFUNCIONARIOS_nEOF), 1, 0, ",", "")));
      }

      /// <summary>
      /// The hidden state must be written before the closing div, which ends the wrapper opened by
      /// RenderHtmlOpenForm.
      /// </summary>
      protected void RenderHtmlCloseForm5E2( )
      {
         SendCloseFormHiddens( ) ;
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", "notset");
         SendWebComponentState();
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// A hosted instance shares its context, so only the main one closes the connections.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Runs once per instance. It empties the strings and builds the collection, the session
      /// handle and the grid objects.
      /// </summary>
      public override void initialize( )
      {
         sPrefix = "";
         sCompPrefix = "";
         sSFPrefix = "";
         wcpOAV34Tipoedu = "";
         AV34Tipoedu = "";
         GXKey = "";
         GXEncryptionTmp = "";
         sXEvt = "";
         sEvt = "";
         sEvtType = "";
         sStyleString = "";
         sImgUrl = "";
         ClassString = "";
         StyleString = "";
         TempTags = "";
         ROClassString = "";
         GXCCtl = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         AV5SDTFuncionarios = new GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem>( context, "SDTFuncionariosItem", "HumanoV2");
         AV8SDTFuncionariosItem = new SdtSDTFuncionarios_SDTFuncionariosItem(context);
         AV11SDTGlobal = new SdtsdtGlobal(context);
         AV12Session = context.GetSession();
         AV27HTTPRequest = new GxHttpRequest( context);
         AV18Window = new GXWindow();
         AV10FunApeNom = "";
         AV16CargaSDT = "";
         AV19BtnEliminar = "";
         AV20ListaFuncionarios = "";
         AV21CargaDesde = "";
         AV23Caracter = "";
         AV24FunIdStr = "";
         AV26ExisteFuncionario = "";
         AV29FunDocumNro = "";
         AV30FunDocumNroAux = "";
         AV32BtnObservaciones = "";
         AV33EdObservaciones = "";
         AV43Btneliminar_GXI = "";
         AV44Btnobservaciones_GXI = "";
         A510FunNomCony = "";
         A120FunDocumNr = "";
         GXt_char1 = "";
         GrdfuncionariosContainer = new GXWebGrid( context);
         GrdfuncionariosRow = new GXWebRow();
         // Each one-element array receives the columns of one fetched row.
         H005E2_A510FunNomCony = new string[] {""} ;
         H005E2_n510FunNomCony = new bool[] {false} ;
         H005E2_A120FunDocumNr = new string[] {""} ;
         H005E2_n120FunDocumNr = new bool[] {false} ;
         H005E2_A81FunId = new int[1] ;
         // The buffers are passed in the order that getResults fills buf[0] to buf[4], so the two
         // lists must stay in step.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.funanotaciones__default(),
            new Object[][] {
                new Object[] {
               H005E2_A510FunNomCony, H005E2_n510FunNomCony, H005E2_A120FunDocumNr, H005E2_n120FunDocumNr, H005E2_A81FunId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
         initialized = 1;
      }

      /// <summary>
      /// Set by PA5E2 after its first run.
      /// </summary>
      private short nDonePA ;
      /// <summary>
      /// Guards WCStart, so the start runs once per instance.
      /// </summary>
      private short nDoneStart ;
      /// <summary>
      /// 1 while drawing, which lets START5E2 run STRUP5E0 for a hosted instance.
      /// </summary>
      private short nDraw ;
      private short GxWebError ;
      private short initialized ;
      private short gxcookieaux ;
      private short wbEnd ;
      private short wbStart ;
      private short GRDFUNCIONARIOS_nEOF ;
      private short AV22Puntero ;
      private short AV28Opcion ;
      private short AV31CntFuncionarios ;
      private short AV35FunCarId ;
      private short subGrdfuncionarios_Backcolorstyle ;
      private short subGrdfuncionarios_Backstyle ;
      private short subGrdfuncionarios_Allowselection ;
      private short subGrdfuncionarios_Allowhovering ;
      private short subGrdfuncionarios_Allowcollapsing ;
      private int nRC_GXsfl_13 ;
      /// <summary>
      /// The 1-based row on the current page. Add GRDFUNCIONARIOS_nFirstRecordOnPage to get the
      /// list position.
      /// </summary>
      private int nGXsfl_13_idx=1 ;
      private int nGXsfl_13_fel_idx=1 ;
      private int nGXsfl_13_bak_idx=1 ;
      private int subGrdfuncionarios_Rows ;
      private int subGrdfuncionarios_Islastpage ;
      private int subGrdfuncionarios_Backcolor ;
      private int subGrdfuncionarios_Allbackcolor ;
      private int subGrdfuncionarios_Hoveringcolor ;
      private int subGrdfuncionarios_Selectioncolor ;
      private int tblOcultas_Visible ;
      private int edtavBtneliminar_Visible ;
      private int edtavBtneliminar_Enabled ;
      private int edtavBtnobservaciones_Visible ;
      private int edtavBtnobservaciones_Enabled ;
      private int edtavCtledobservaciones_Visible ;
      private int edtavCtledobservaciones_Enabled ;
      private int edtavCtlfunapenom2_Enabled ;
      private int edtavCtlfunid2_Enabled ;
      private int edtavCntfuncionarios_Enabled ;
      private int AV6FunId ;
      private int AV25FunIdControl ;
      private int AV38GXV1 ;
      private int AV45GXV6 ;
      private int AV46GXV7 ;
      private int AV47GXV8 ;
      private int A81FunId ;
      /// <summary>
      /// The offset of the page's first record in the list, sent as a hidden field between posts.
      /// </summary>
      private long GRDFUNCIONARIOS_nFirstRecordOnPage ;
      private long GRDFUNCIONARIOS_nCurrentRecord ;
      private long GRDFUNCIONARIOS_nRecordCount ;
      private string sCompPrefix ;
      private string sSFPrefix ;
      /// <summary>
      /// The Tipoedu value of the last draw, used to tell whether the parameter changed.
      /// </summary>
      private string wcpOAV34Tipoedu ;
      private string AV34Tipoedu ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string sXEvt ;
      private string sEvt ;
      private string sEvtType ;
      private string sStyleString ;
      private string sImgUrl ;
      private string ClassString ;
      private string StyleString ;
      private string TempTags ;
      private string ROClassString ;
      private string GXCCtl ;
      private string GX_FocusControl ;
      /// <summary>
      /// The four-digit suffix of the row's control names, kept in step with nGXsfl_13_idx.
      /// </summary>
      private string sGXsfl_13_idx="0001" ;
      private string sGXsfl_13_fel_idx="0001" ;
      private string AV10FunApeNom ;
      private string AV16CargaSDT ;
      private string AV19BtnEliminar ;
      private string AV20ListaFuncionarios ;
      private string AV21CargaDesde ;
      private string AV23Caracter ;
      private string AV24FunIdStr ;
      private string AV26ExisteFuncionario ;
      private string AV29FunDocumNro ;
      private string AV30FunDocumNroAux ;
      private string AV32BtnObservaciones ;
      private string AV33EdObservaciones ;
      private string AV43Btneliminar_GXI ;
      private string AV44Btnobservaciones_GXI ;
      private string A510FunNomCony ;
      private string A120FunDocumNr ;
      private string GXt_char1 ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock2_Internalname ;
      private string imgImgagregar2_Internalname ;
      private string imgImgagregar3_Internalname ;
      private string imgImgagregar4_Internalname ;
      private string chkavCtlmarcado2_Internalname ;
      private string edtavCtlfunid2_Internalname ;
      private string edtavCtlfunid2_Jsonclick ;
      private string edtavCtlfunapenom2_Internalname ;
      private string edtavCtlfunapenom2_Jsonclick ;
      private string edtavCtledobservaciones_Internalname ;
      private string edtavCtledobservaciones_Jsonclick ;
      private string edtavCtledobservaciones_Title ;
      private string edtavBtnobservaciones_Internalname ;
      private string edtavBtnobservaciones_Jsonclick ;
      private string edtavBtnobservaciones_Tooltiptext ;
      private string edtavBtneliminar_Internalname ;
      private string edtavBtneliminar_Jsonclick ;
      private string edtavCntfuncionarios_Internalname ;
      private string edtavCntfuncionarios_Jsonclick ;
      private string edtavFunid_Internalname ;
      private string edtavFunid_Jsonclick ;
      private string edtavFunapenom_Internalname ;
      private string edtavFunapenom_Jsonclick ;
      private string edtavListafuncionarios_Internalname ;
      private string edtavEdobservaciones_Internalname ;
      private string tblTable1_Internalname ;
      private string tblOcultas_Internalname ;
      private string subGrdfuncionarios_Internalname ;
      private string subGrdfuncionarios_Class ;
      private string subGrdfuncionarios_Linesclass ;
      private string subGrdfuncionarios_Header ;
      /// <summary>
      /// True once the body's opening has been written.
      /// </summary>
      private bool wbLoad ;
      private bool wbErr ;
      private bool Rfr0gs ;
      private bool returnInSub ;
      private bool gx_refresh_fired ;
      private bool gx_BV13 ;
      private bool bGXsfl_13_Refreshing=false ;
      private bool n510FunNomCony ;
      private bool n120FunDocumNr ;
      private bool AV19BtnEliminar_IsBlob ;
      private bool AV32BtnObservaciones_IsBlob ;
      private GXWebForm Form ;
      private GXWebGrid GrdfuncionariosContainer ;
      private GXWebRow GrdfuncionariosRow ;
      private GXCheckbox chkavCtlmarcado2 ;
      private GXBaseCollection<SdtSDTFuncionarios_SDTFuncionariosItem> AV5SDTFuncionarios ;
      private SdtSDTFuncionarios_SDTFuncionariosItem AV8SDTFuncionariosItem ;
      private SdtsdtGlobal AV11SDTGlobal ;
      private IGxSession AV12Session ;
      private GxHttpRequest AV27HTTPRequest ;
      private GXWindow AV18Window ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] H005E2_A510FunNomCony ;
      private bool[] H005E2_n510FunNomCony ;
      private string[] H005E2_A120FunDocumNr ;
      private bool[] H005E2_n120FunDocumNr ;
      private int[] H005E2_A81FunId ;
   }

   /// <summary>The employees' document numbers, read to find the employee of a number in a typed list (S152).</summary>
   public class funanotaciones__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a single forward-only cursor over the one query.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the definition is built once and then shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH005E2;
          prmH005E2 = new Object[] {
          };
          // The query has no parameters and reads every employee, ordered by FunId.
          def= new CursorDef[] {
              new CursorDef("H005E2", "SELECT [FunNomCony], [FunDocumNr], [FunId] FROM [Funciona] WITH (NOLOCK) ORDER BY [FunId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005E2,100, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Only cursor 0 exists. Name (up to 20 characters) and document number (up to 15) each come
       // with a null flag, then the id, into buf[0] to buf[4].
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((string[]) buf[2])[0] = rslt.getString(2, 15);
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((int[]) buf[4])[0] = rslt.getInt(3);
                return;
       }
    }

 }

}
