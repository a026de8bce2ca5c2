/*
 * Sets the default state of a web form's controls, tells the client which events the server
 * handles and which variables go each way, and releases resources at the end of a request.
 * initialize_properties applies a theme, calls a general default routine, then assigns explicit
 * values. On SPA requests that work runs with JavaScript output switched off and back on.
 * InitializeDynEvents builds each event's metadata from two strings: input parameters first, then
 * output parameters. cleanup flushes output, calls the cursor-closing hook and closes connections
 * only when the object is the main one.
 */
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Web.Grid;
using GeneXus.Webpanels;
namespace GeneXus.Programs {
   public partial class resulevalobj : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Assigns control defaults in a fixed order: theme, the general default routine, then the
      /// explicit values below. Where a member is assigned more than once, the last assignment is
      /// the one that holds when the method returns.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("Humano");
         // On SPA requests, JavaScript output is disabled for the duration of the assignments and
         // re-enabled by the matching check at the end; any path that skipped that closing block
         // would leave output disabled.
         if ( context.isSpaRequest( ) )
         {
            disableJsOutput();
         }
         // Runs before the explicit assignments, so any value it gives to these same members is
         // overwritten by the lines that follow.
         init_default_properties();
         chkavSelecc.Caption = "";
         // Visibility and enabled flags are stored as integers; in this method they are 0 or 1,
         // except for six Enabled fields that end at -1.
         edtavCtlevobobs_Visible = 1;
         subGridescalas_Allowcollapsing = 0;
         subGridescalas_Allowselection = 0;
         subGridescalas_Header = "";
         edtavCtlevobcump_Jsonclick = "";
         edtavCtlevobcump_Visible = 1;
         edtavCtlevobdesc1_Jsonclick = "";
         subGrid_Class = "";
         edtavCtlescovacl_Jsonclick = "";
         // This 0 does not last: the same field is set to -1 near the end of the method, and that
         // is its final value. The same happens to the escov pord, porh and id columns and to both
         // evobdesc columns.
         edtavCtlescovacl_Enabled = 0;
         edtavCtlescovporh_Jsonclick = "";
         edtavCtlescovporh_Enabled = 0;
         edtavGuion_Jsonclick = "";
         edtavGuion_Enabled = 0;
         edtavCtlescovpord_Jsonclick = "";
         edtavCtlescovpord_Enabled = 0;
         edtavCtlescovid_Jsonclick = "";
         edtavCtlescovid_Enabled = 0;
         // CSS class name for the scales grid; the grid's header is also given an empty string.
         subGridescalas_Class = "GridHeaderHidden";
         imgImgimprimir_Linktarget = "";
         imgImgimprimir_Link = "";
         imgImgmodificar_Visible = 1;
         imgImgmodificar_Link = "";
         edtavEvnom_Jsonclick = "";
         edtavEvnom_Enabled = 1;
         edtavEvdesc_Enabled = 1;
         edtavEvautehfecing_Jsonclick = "";
         edtavEvautehfecing_Enabled = 1;
         lblTextblockevfecfin6_Visible = 1;
         edtavEvautedfecing_Jsonclick = "";
         edtavEvautedfecing_Enabled = 1;
         lblTextblockevfecfin5_Visible = 1;
         lblTextblockevingini3_Visible = 1;
         edtavEvingfin_Jsonclick = "";
         edtavEvingfin_Enabled = 1;
         lblTextblockevfecfin4_Visible = 1;
         edtavEvingini_Jsonclick = "";
         edtavEvingini_Enabled = 1;
         lblTextblockevfecfin3_Visible = 1;
         lblTextblockevingini2_Visible = 1;
         edtavEvfecini_Jsonclick = "";
         edtavEvfecini_Enabled = 1;
         edtavEvcfunapenom_Jsonclick = "";
         edtavEvcfunapenom_Enabled = 1;
         lblTextblockevcfunid_Visible = 1;
         edtavEvrfunapenom_Jsonclick = "";
         edtavEvrfunapenom_Enabled = 1;
         edtavEvocardesc1_Jsonclick = "";
         edtavEvocardesc1_Enabled = 1;
         edtavEvofunapenom_Jsonclick = "";
         edtavEvofunapenom_Enabled = 1;
         edtavPuntaje_Jsonclick = "";
         edtavPuntaje_Enabled = 0;
         edtavEvfec_Jsonclick = "";
         // The photo image starts with this literal string rather than an empty one.
         imgFoto_Bitmap = "(none)";
         lblTextblockevjuiglobal_Visible = 1;
         lblTextblockevpuntosdebiles_Visible = 1;
         lblTextblockevpuntosfuertes_Visible = 1;
         lblTextblockevoobs_Visible = 1;
         lblTextblockevrobs_Visible = 1;
         bttBtnenter_Visible = 1;
         lblTextblockevrecomendaciones_Visible = 1;
         subGrid_Allowcollapsing = 0;
         // This field and edtavCtlevobcump_Enabled are set to 1 again further down, so both end at
         // 1 either way.
         edtavCtlevobobs_Enabled = 1;
         // Fixed Spanish captions for the objectives grid's column labels; the percent label shows
         // only "%".
         lblTextblockevobpond2_Caption = "Observaciones";
         lblTextblockevobpond4_Caption = "%";
         edtavCtlevobcump_Enabled = 1;
         lblTextblockevobcump_Caption = "Cumplimiento";
         edtavCtlevobdesc_Enabled = 0;
         lblTextblockevrescla_Caption = "Resultados clave";
         edtavCtlevobdesc1_Enabled = 0;
         lblTextblockevnomobj_Caption = "Nombre del objetivo";
         edtavEvfecfin_Jsonclick = "";
         edtavEvfecfin_Enabled = 1;
         edtavEvcalifreval_Jsonclick = "";
         edtavEvcalifaeval_Jsonclick = "";
         edtavColumna_Jsonclick = "";
         edtavEvautehfecing_Visible = 1;
         edtavEvautedfecing_Visible = 1;
         edtavEvingfin_Visible = 1;
         edtavEvingini_Visible = 1;
         edtavEvjuiglobal_Visible = 1;
         tblTablerecomendaciones_Visible = 1;
         edtavEvpuntfuertes_Visible = 1;
         edtavEvpuntdebiles_Visible = 1;
         edtavEvrobs_Visible = 1;
         edtavEvoobs_Visible = 1;
         edtavCtlevobobs_Enabled = 1;
         edtavCtlevobcump_Enabled = 1;
         tblTblbotones_Visible = 1;
         edtavEvpuntfuertes_Enabled = 1;
         edtavEvpuntdebiles_Enabled = 1;
         edtavEvjuiglobal_Enabled = 1;
         edtavEvrobs_Enabled = 1;
         edtavEvoobs_Enabled = 1;
         edtavEvfec_Enabled = 1;
         edtavEvcfunapenom_Visible = 1;
         edtavEvcfunapenom_Link = "";
         edtavEvcfunapenom_Linktarget = "";
         edtavEvrfunapenom_Link = "";
         edtavEvrfunapenom_Linktarget = "";
         edtavEvofunapenom_Link = "";
         edtavEvofunapenom_Linktarget = "";
         tblOcultas_Visible = 1;
         // Inline CSS declarations applied to the rows of the scales grid.
         subGridescalas_Linesfont = "font-family:Microsoft Sans Serif;font-size:7pt;";
         subGridescalas_Backcolorstyle = 0;
         subGrid_Borderwidth = 0;
         subGrid_Backcolorstyle = 0;
         // These final -1 assignments replace the 0 values given earlier to the same six column
         // controls.
         edtavCtlescovacl_Enabled = -1;
         edtavCtlescovporh_Enabled = -1;
         edtavCtlescovpord_Enabled = -1;
         edtavCtlescovid_Enabled = -1;
         edtavCtlevobdesc_Enabled = -1;
         edtavCtlevobdesc1_Enabled = -1;
         // Form-level appearance: empty raw header HTML and background, integer text and back
         // colours, and the window caption.
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = (int)(0);
         Form.Backcolor = (int)(0x00FFFFFF);
         Form.Caption = "Formulario de evaluación";
         context.GX_msglist.DisplayMode = 1;
         // Pairs with the disable call at the start, so JavaScript output is back on before the
         // method returns.
         if ( context.isSpaRequest( ) )
         {
            enableJsOutput();
         }
      }

      /// <summary>
      /// Returns true unconditionally, so the answer depends on neither the request nor the form's
      /// state.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Returns the same constant string on every call.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

      /// <summary>
      /// Each event name is registered with two strings. The first opens the object with the
      /// handler and its input parameters (iparms); the second begins with ",oparms:" and closes
      /// the brace. The two halves form one balanced object only when appended in this order.
      /// Fields of the two grids carry the grid numbers 132 and 167.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         // Refresh receives paging state (first record on page, EOF) for both grids, the
         // objectives collection with its current row and row count, the identifiers and the date
         // filters. Only the selection variable comes back.
         setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRID_nFirstRecordOnPage'},{av:'GRID_nEOF'},{av:'GRIDESCALAS_nFirstRecordOnPage'},{av:'GRIDESCALAS_nEOF'},{av:'AV57SDTEvObjRes',fld:'vSDTEVOBJRES',grid:132,pic:''},{av:'nGXsfl_132_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:132},{av:'nRC_GXsfl_132',ctrl:'GRID',prop:'GridRC',grid:132},{av:'nRC_GXsfl_167',ctrl:'GRIDESCALAS',prop:'GridRC',grid:167},{av:'AV61guion',fld:'vGUION',pic:''},{av:'AV14EvId',fld:'vEVID',pic:'ZZZZZZZ9',hsh:true},{av:'AV25EvOFunId',fld:'vEVOFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV23EvOCarId',fld:'vEVOCARID',pic:'ZZZ9',hsh:true},{av:'AV29EvRFunId',fld:'vEVRFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV50modo',fld:'vMODO',pic:'',hsh:true},{av:'AV83Puntaje',fld:'vPUNTAJE',pic:'',hsh:true},{av:'AV21EvNom',fld:'vEVNOM',pic:''},{av:'AV10EvDesc',fld:'vEVDESC',pic:''},{av:'AV13EvFecIni',fld:'vEVFECINI',pic:''},{av:'AV12EvFecFin',fld:'vEVFECFIN',pic:''},{av:'AV19EvIngIni',fld:'vEVINGINI',pic:''},{av:'AV18EvIngFin',fld:'vEVINGFIN',pic:''},{av:'AV72EvAutEDFecIng',fld:'vEVAUTEDFECING',pic:''},{av:'AV73EvAutEHFecIng',fld:'vEVAUTEHFECING',pic:''},{av:'AV55selecc',fld:'vSELECC',pic:''}]");
         setEventMetadata("REFRESH",",oparms:[{av:'AV55selecc',fld:'vSELECC',pic:''}]}");
         // Enter sends the full set of evaluation fields plus the objectives grid state. Its
         // output includes most of those fields and the single objective item AV58SDTEvObjResItem,
         // which is not an input.
         setEventMetadata("ENTER","{handler:'E118Q2',iparms:[{av:'AV11EvFec',fld:'vEVFEC',pic:''},{av:'AV12EvFecFin',fld:'vEVFECFIN',pic:''},{av:'AV14EvId',fld:'vEVID',pic:'ZZZZZZZ9',hsh:true},{av:'AV25EvOFunId',fld:'vEVOFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV23EvOCarId',fld:'vEVOCARID',pic:'ZZZ9',hsh:true},{av:'AV29EvRFunId',fld:'vEVRFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV85EVODcArId',fld:'vEVODCARID',pic:'ZZZ9'},{av:'AV84EVODcDepId',fld:'vEVODCDEPID',pic:'ZZZ9'},{av:'AV79EVCFunId',fld:'vEVCFUNID',pic:'ZZZZZZZZ9'},{av:'AV30EvRObs',fld:'vEVROBS',pic:''},{av:'AV26EvOObs',fld:'vEVOOBS',pic:''},{av:'AV41EvPuntFuertes',fld:'vEVPUNTFUERTES',pic:''},{av:'AV40EvPuntDebiles',fld:'vEVPUNTDEBILES',pic:''},{av:'AV42EvRecomendaciones',fld:'vEVRECOMENDACIONES',pic:''},{av:'AV62EvFundExc',fld:'vEVFUNDEXC',pic:''},{av:'AV9EvCalifREval',fld:'vEVCALIFREVAL',pic:'ZZ9'},{av:'AV8EvCalifAEval',fld:'vEVCALIFAEVAL',pic:'ZZZ9.99'},{av:'AV65EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV64EvPostFund',fld:'vEVPOSTFUND',pic:''},{av:'AV67EEGId1',fld:'vEEGID1',pic:'Z9'},{av:'AV71EvUltFecModEvaluado',fld:'vEVULTFECMODEVALUADO',pic:'99/99/9999 99:99:99'},{av:'AV77EvJuiGlobal',fld:'vEVJUIGLOBAL',pic:''},{av:'AV80EvFunPublicar',fld:'vEVFUNPUBLICAR',pic:''},{av:'AV81EvPermEdicion',fld:'vEVPERMEDICION',pic:''},{av:'AV82EvFeedback',fld:'vEVFEEDBACK',pic:'9'},{av:'AV88EvObsPostulado',fld:'vEVOBSPOSTULADO',pic:''},{av:'AV57SDTEvObjRes',fld:'vSDTEVOBJRES',grid:132,pic:''},{av:'nGXsfl_132_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:132},{av:'GRID_nFirstRecordOnPage'},{av:'nRC_GXsfl_132',ctrl:'GRID',prop:'GridRC',grid:132},{av:'GRIDESCALAS_nFirstRecordOnPage'},{av:'nRC_GXsfl_167',ctrl:'GRIDESCALAS',prop:'GridRC',grid:167},{av:'AV83Puntaje',fld:'vPUNTAJE',pic:'',hsh:true},{av:'AV55selecc',fld:'vSELECC',pic:''}]");
         setEventMetadata("ENTER",",oparms:[{av:'AV88EvObsPostulado',fld:'vEVOBSPOSTULADO',pic:''},{av:'AV82EvFeedback',fld:'vEVFEEDBACK',pic:'9'},{av:'AV81EvPermEdicion',fld:'vEVPERMEDICION',pic:''},{av:'AV80EvFunPublicar',fld:'vEVFUNPUBLICAR',pic:''},{av:'AV77EvJuiGlobal',fld:'vEVJUIGLOBAL',pic:''},{av:'AV71EvUltFecModEvaluado',fld:'vEVULTFECMODEVALUADO',pic:'99/99/9999 99:99:99'},{av:'AV67EEGId1',fld:'vEEGID1',pic:'Z9'},{av:'AV64EvPostFund',fld:'vEVPOSTFUND',pic:''},{av:'AV65EvPostulado',fld:'vEVPOSTULADO',pic:'9'},{av:'AV8EvCalifAEval',fld:'vEVCALIFAEVAL',pic:'ZZZ9.99'},{av:'AV9EvCalifREval',fld:'vEVCALIFREVAL',pic:'ZZ9'},{av:'AV62EvFundExc',fld:'vEVFUNDEXC',pic:''},{av:'AV42EvRecomendaciones',fld:'vEVRECOMENDACIONES',pic:''},{av:'AV40EvPuntDebiles',fld:'vEVPUNTDEBILES',pic:''},{av:'AV41EvPuntFuertes',fld:'vEVPUNTFUERTES',pic:''},{av:'AV26EvOObs',fld:'vEVOOBS',pic:''},{av:'AV30EvRObs',fld:'vEVROBS',pic:''},{av:'AV11EvFec',fld:'vEVFEC',pic:''},{av:'AV79EVCFunId',fld:'vEVCFUNID',pic:'ZZZZZZZZ9'},{av:'AV84EVODcDepId',fld:'vEVODCDEPID',pic:'ZZZ9'},{av:'AV85EVODcArId',fld:'vEVODCARID',pic:'ZZZ9'},{av:'AV58SDTEvObjResItem',fld:'vSDTEVOBJRESITEM',pic:''},{av:'AV55selecc',fld:'vSELECC',pic:''}]}");
         // Cancel needs only the identifiers, the score and the selection variable; it returns
         // nothing but the selection.
         setEventMetadata("'CANCELAR'","{handler:'E128Q2',iparms:[{av:'AV14EvId',fld:'vEVID',pic:'ZZZZZZZ9',hsh:true},{av:'AV25EvOFunId',fld:'vEVOFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV23EvOCarId',fld:'vEVOCARID',pic:'ZZZ9',hsh:true},{av:'AV29EvRFunId',fld:'vEVRFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV85EVODcArId',fld:'vEVODCARID',pic:'ZZZ9'},{av:'AV84EVODcDepId',fld:'vEVODCDEPID',pic:'ZZZ9'},{av:'AV83Puntaje',fld:'vPUNTAJE',pic:'',hsh:true},{av:'AV55selecc',fld:'vSELECC',pic:''}]");
         setEventMetadata("'CANCELAR'",",oparms:[{av:'AV55selecc',fld:'vSELECC',pic:''}]}");
         // Fires when the cumplimiento cell of an objectives row is validated. Input includes the
         // whole collection and the current row index. Output returns the item, the collection and
         // both grids' paging and row counts, so the server's changes to the grid reach the
         // client.
         setEventMetadata("CTLEVOBCUMP.ISVALID","{handler:'E148Q2',iparms:[{av:'AV57SDTEvObjRes',fld:'vSDTEVOBJRES',grid:132,pic:''},{av:'nGXsfl_132_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:132},{av:'GRID_nFirstRecordOnPage'},{av:'nRC_GXsfl_132',ctrl:'GRID',prop:'GridRC',grid:132},{av:'GRIDESCALAS_nFirstRecordOnPage'},{av:'nRC_GXsfl_167',ctrl:'GRIDESCALAS',prop:'GridRC',grid:167},{av:'GRID_nEOF'},{av:'GRIDESCALAS_nEOF'},{av:'AV61guion',fld:'vGUION',pic:''},{av:'AV14EvId',fld:'vEVID',pic:'ZZZZZZZ9',hsh:true},{av:'AV25EvOFunId',fld:'vEVOFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV23EvOCarId',fld:'vEVOCARID',pic:'ZZZ9',hsh:true},{av:'AV29EvRFunId',fld:'vEVRFUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV50modo',fld:'vMODO',pic:'',hsh:true},{av:'AV83Puntaje',fld:'vPUNTAJE',pic:'',hsh:true},{av:'AV21EvNom',fld:'vEVNOM',pic:''},{av:'AV10EvDesc',fld:'vEVDESC',pic:''},{av:'AV13EvFecIni',fld:'vEVFECINI',pic:''},{av:'AV12EvFecFin',fld:'vEVFECFIN',pic:''},{av:'AV19EvIngIni',fld:'vEVINGINI',pic:''},{av:'AV18EvIngFin',fld:'vEVINGFIN',pic:''},{av:'AV72EvAutEDFecIng',fld:'vEVAUTEDFECING',pic:''},{av:'AV73EvAutEHFecIng',fld:'vEVAUTEHFECING',pic:''},{av:'AV55selecc',fld:'vSELECC',pic:''}]");
         setEventMetadata("CTLEVOBCUMP.ISVALID",",oparms:[{av:'AV58SDTEvObjResItem',fld:'vSDTEVOBJRESITEM',pic:''},{av:'AV57SDTEvObjRes',fld:'vSDTEVOBJRES',grid:132,pic:''},{av:'nGXsfl_132_idx', ctrl: 'GRID', prop:'GridCurrRow', grid:132},{av:'GRID_nFirstRecordOnPage'},{av:'nRC_GXsfl_132',ctrl:'GRID',prop:'GridRC',grid:132},{av:'GRIDESCALAS_nFirstRecordOnPage'},{av:'nRC_GXsfl_167',ctrl:'GRIDESCALAS',prop:'GridRC',grid:167},{av:'AV55selecc',fld:'vSELECC',pic:''}]}");
         // Each date and entry-range validator exchanges only the selection variable in both
         // directions.
         setEventMetadata("VALIDV_EVFECINI","{handler:'Validv_Evfecini',iparms:[{av:'AV55selecc',fld:'vSELECC',pic:''}]");
         setEventMetadata("VALIDV_EVFECINI",",oparms:[{av:'AV55selecc',fld:'vSELECC',pic:''}]}");
         setEventMetadata("VALIDV_EVFECFIN","{handler:'Validv_Evfecfin',iparms:[{av:'AV55selecc',fld:'vSELECC',pic:''}]");
         setEventMetadata("VALIDV_EVFECFIN",",oparms:[{av:'AV55selecc',fld:'vSELECC',pic:''}]}");
         setEventMetadata("VALIDV_EVINGINI","{handler:'Validv_Evingini',iparms:[{av:'AV55selecc',fld:'vSELECC',pic:''}]");
         setEventMetadata("VALIDV_EVINGINI",",oparms:[{av:'AV55selecc',fld:'vSELECC',pic:''}]}");
         setEventMetadata("VALIDV_EVINGFIN","{handler:'Validv_Evingfin',iparms:[{av:'AV55selecc',fld:'vSELECC',pic:''}]");
         setEventMetadata("VALIDV_EVINGFIN",",oparms:[{av:'AV55selecc',fld:'vSELECC',pic:''}]}");
         setEventMetadata("VALIDV_EVAUTEDFECING","{handler:'Validv_Evautedfecing',iparms:[{av:'AV55selecc',fld:'vSELECC',pic:''}]");
         setEventMetadata("VALIDV_EVAUTEDFECING",",oparms:[{av:'AV55selecc',fld:'vSELECC',pic:''}]}");
         setEventMetadata("VALIDV_EVAUTEHFECING","{handler:'Validv_Evautehfecing',iparms:[{av:'AV55selecc',fld:'vSELECC',pic:''}]");
         setEventMetadata("VALIDV_EVAUTEHFECING",",oparms:[{av:'AV55selecc',fld:'vSELECC',pic:''}]}");
         setEventMetadata("VALIDV_EVFEC","{handler:'Validv_Evfec',iparms:[{av:'AV55selecc',fld:'vSELECC',pic:''}]");
         setEventMetadata("VALIDV_EVFEC",",oparms:[{av:'AV55selecc',fld:'vSELECC',pic:''}]}");
         // Repeats the VALIDV_EVFECFIN registration above with identical handler and parameters;
         // both copies have to be kept in step if either is edited.
         setEventMetadata("VALIDV_EVFECFIN","{handler:'Validv_Evfecfin',iparms:[{av:'AV55selecc',fld:'vSELECC',pic:''}]");
         setEventMetadata("VALIDV_EVFECFIN",",oparms:[{av:'AV55selecc',fld:'vSELECC',pic:''}]}");
         // Two handlers, Validv_Gxv9 and Validv_Gxv10, are registered under the same event name
         // "NULL" and differ only in the handler.
         setEventMetadata("NULL","{handler:'Validv_Gxv9',iparms:[{av:'AV55selecc',fld:'vSELECC',pic:''}]");
         setEventMetadata("NULL",",oparms:[{av:'AV55selecc',fld:'vSELECC',pic:''}]}");
         setEventMetadata("NULL","{handler:'Validv_Gxv10',iparms:[{av:'AV55selecc',fld:'vSELECC',pic:''}]");
         setEventMetadata("NULL",",oparms:[{av:'AV55selecc',fld:'vSELECC',pic:''}]}");
      }

      /// <summary>
      /// Flushes buffered output before closing cursors and connections, so pending output is
      /// written first. Connections are closed only when IsMain is true; otherwise this method
      /// leaves them alone.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// The body is empty, so the call from cleanup performs no work here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

   }

}
