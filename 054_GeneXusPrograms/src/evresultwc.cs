/*
 * Renders a web component that shows a grid, named Gridevresult, as an HTML form, either as a full
 * page or embedded in another page. An empty sPrefix means the full page; a non-empty sPrefix
 * means the component is embedded, and every hidden field name starts with that prefix. WS772 runs
 * START772, which resets the render flags and may run STRUP770 once, and then EVT772. WB770 opens
 * the form and starts the table renderers, whose end methods finish the grid and set wbLoad.
 * RenderHtmlCloseForm772 writes the hidden state through SendCloseFormHiddens and then closes the
 * form, or closes the component when embedded.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using System;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Services;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Programs;
using System.Data.SqlClient;
namespace GeneXus.Programs {
   public partial class evresultwc : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Returns the fixed program name string of this component.
      /// </summary>
      public override string GetPgmname( )
      {
         return "EvResultWC" ;
      }

      /// <summary>
      /// Returns the fixed description string; START772 writes the same text into the description
      /// meta tag.
      /// </summary>
      public override string GetPgmdesc( )
      {
         return "Resultado de la evaluación" ;
      }

      /// <summary>
      /// Starts the body render. The first pass (wbLoad false) writes headers and the form opening;
      /// later passes only call the table renderer with false.
      /// </summary>
      protected void WB770( )
      {
         // On an Ajax request, output is disabled before any markup is produced.
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            // Only a full page writes the HTML headers; an embedded component has none of its own.
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm( ) ;
            // When embedded, the hidden _CMPPGM field carries this component's page name under its
            // prefix.
            if( StringUtil.Len( sPrefix) != 0 )
            {
               /* Send saved values. */
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "evresultwc.aspx");
            }
            // true asks the table renderer for a full render; the matching end method passes the
            // same flag down to the next table.
            wb_table1_2_772( true) ;
         }
         else
         {
            // Once wbLoad is set, the table renderer is called with false.
            wb_table1_2_772( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Passes the wbgen flag from the first table on to the second table's renderer unchanged.
      /// </summary>
      protected void wb_table1_2_772e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table2_161_772( true) ;
         }
         else
         {
            wb_table2_161_772( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Finishes the grid output and marks the component as loaded. It always ends by setting
      /// wbLoad, so later WB770 calls take the false branch.
      /// </summary>
      protected void wb_table2_161_772e( bool wbgen )
      {
         if ( wbgen )
         {
         }
         // Runs only when wbEnd equals 116, and resets it to 0, so this grid finish is emitted
         // once per set.
         if ( wbEnd == 116 )
         {
            wbEnd = 0;
            if ( isFullAjaxMode( ) )
            {
               // A wrapped grid only needs its open table and div closed; an unwrapped grid sends
               // its data to the client instead.
               if ( GridevresultContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  // The paging state, end-of-data flag and first record on the page, is attached
                  // to the container before it is serialized.
                  GridevresultContainer.AddObjectProperty("GRIDEVRESULT_nEOF", GRIDEVRESULT_nEOF);
                  GridevresultContainer.AddObjectProperty("GRIDEVRESULT_nFirstRecordOnPage", GRIDEVRESULT_nFirstRecordOnPage);
                  sStyleString = "";
                  context.WriteHtmlText( "<div id=\""+sPrefix+"GridevresultContainerDiv\" "+sStyleString+"></div>") ;
                  // Places the whole grid container in the Ajax response under the prefixed grid
                  // name.
                  context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridevresult", (Object)(GridevresultContainer));
                  // The JavaScript source of the grid is written only for a normal full request,
                  // never for an Ajax call or an SPA request.
                  if ( ! isAjaxCallMode( ) && ! context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, sPrefix+"GridevresultContainerData", GridevresultContainer.ToJavascriptSource());
                  }
                  // Ajax and SPA requests get the grid values through the hidden-field helper.
                  // Other requests get a raw input element written directly, with the value inside
                  // single quotes.
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, sPrefix+"GridevresultContainerDataV", GridevresultContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" "+"name=\""+sPrefix+"GridevresultContainerDataV"+"\" value='"+GridevresultContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         // From here on WB770 treats the component as loaded.
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags and, for a full page or a component drawn with nDraw 1, runs
      /// STRUP770 if nDoneStart is still 0.
      /// </summary>
      protected void START772( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         // An embedded component decrypts GXKey from the GX_SESSION_ID cookie with the server key.
         if ( StringUtil.Len( sPrefix) != 0 )
         {
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         // Only a full page sets meta tags, clears the context's redirect and return state and
         // reads the posted event name.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.isSpaRequest( ) )
            {
               if ( context.ExposeMetadata( ) )
               {
                  // The generator meta tag is added only when the context allows metadata to be
                  // exposed.
                  Form.Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
               }
               Form.Meta.addItem("description", "Resultado de la evaluación", 0) ;
            }
            context.wjLoc = "";
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               // The client's event name is read from the _EventName form field into sXEvt.
               sXEvt = cgiGet( "_EventName");
               if ( ! GetJustCreated( ) && ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) ) )
               {
               }
            }
         }
         wbErr = false;
         // A full page always qualifies; an embedded component qualifies only when nDraw is 1.
         // nDoneStart then keeps STRUP770 from running again.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP770( ) ;
            }
         }
      }

      /// <summary>
      /// START772 must run first, so the flags are reset and startup has run before EVT772 handles
      /// the events.
      /// </summary>
      protected void WS772( )
      {
         START772( ) ;
         EVT772( ) ;
      }

      /// <summary>
      /// Closes the form. The hidden values are written first, then styles and the security token
      /// for sPrefix, then either the page ending or the component ending.
      /// </summary>
      protected void RenderHtmlCloseForm772( )
      {
         SendCloseFormHiddens( ) ;
         // An embedded component loaded by Ajax or SPA emits its own scripts here, because no page
         // ending follows for it.
         if ( ( StringUtil.Len( sPrefix) != 0 ) && ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
         {
            componentjscripts();
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", "notset");
         define_styles( ) ;
         SendSecurityToken(sPrefix);
         // A full page sends the Ajax encryption key, component objects, server commands and state
         // before the closing form tag. In an SPA request, output is disabled so that tag is not
         // written.
         if ( ( StringUtil.Len( sPrefix) == 0 ) )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            context.WriteHtmlTextNl( "</form>") ;
            if ( context.isSpaRequest( ) )
            {
               enableOutput();
            }
            // Scripts are included after the form closes and before the body and html tags are
            // closed.
            include_jscripts( ) ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
            if ( context.isSpaRequest( ) )
            {
               enableOutput();
            }
         }
         else
         {
            // An embedded component sends its own state instead of page state and writes a closing
            // div.
            SendWebComponentState();
            context.WriteHtmlText( "</div>") ;
            // JavaScript output is turned back on only if toggleJsOutput is set and the request is
            // an SPA request.
            if(toggleJsOutput){
               if ( context.isSpaRequest( ) ){
                  enableJsOutput();
               }
            }
         }
      }

      /// <summary>
      /// Writes the component's variables and record values as hidden fields, each name prefixed
      /// with sPrefix so that several instances on one page keep separate values.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         // The GXH_ fields carry the current filter and order values. Numbers go through NToC with
         // a fixed width and decimals, and LTrim strips any leading padding; a width of 4 with 0
         // decimals suits a value of up to four digits.
         GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vEVOCARIDFILTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV39EvOCarIdFiltro), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vORDEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV48Orden), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vOBSEVALUADO", StringUtil.RTrim( AV82ObsEvaluado));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vEVOFUNIDFILTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV41EvOFunIdFiltro), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vEVRFUNIDFILTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV43EvRFunIdFiltro), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vEVCFUNIDFILTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV96EVCFunIdFiltro), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vPOSTULADOS", StringUtil.RTrim( AV77postulados));
         // The integrity footer hashes are written between the GXH_ filter fields and the
         // remaining state.
         send_integrity_footer_hashes( ) ;
         // nRC_GXsfl_116 sends the grid's row count as an integer up to eight digits wide.
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_116", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_116), 8, 0, ",", "")));
         // The wcpO fields are sent next to AV47modo, AV35EvId and AV11EvMetodo, which carry the
         // matching current values.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV47modo", StringUtil.RTrim( wcpOAV47modo));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV35EvId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV35EvId), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV11EvMetodo", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV11EvMetodo), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV35EvId), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVRFUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV68EvRFunId), 9, 0, ",", "")));
         // Each gxhash_ token is computed from the value in a picture of the same width, here
         // ZZZZZZZZ9 for the 9-digit AV68EvRFunId. Changing a field's width means changing its
         // picture as well.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVRFUNID", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV68EvRFunId), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vARCHUPLOAD", StringUtil.RTrim( AV93ArchUpload));
         GxWebStd.gx_hidden_field( context, sPrefix+"vRETN", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV94retN), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vRETN", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV94retN), "Z9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVCFUNIDCAMBCOEVAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV106EvCFunIdCambCoEval), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVOFUNIDCAMBCOEVAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV107EvOFunIdCambCoEval), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVOCARIDCAMBCOEVAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV108EvOCarIdCambCoEval), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVRFUNIDCAMBCOEVAL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV109EvRFunIdCambCoEval), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPERMISOEDICION", StringUtil.RTrim( AV110PermisoEdicion));
         GxWebStd.gx_hidden_field( context, sPrefix+"vNOTIFICACIONESEVALUACIONES", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV135NotificacionesEvaluaciones), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vNOTIFICACIONESEVALUACIONES", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV135NotificacionesEvaluaciones), "9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"EVID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1265EvId), 8, 0, ",", "")));
         // Structured values go out as Ajax response attributes on Ajax requests and as hidden
         // structured data otherwise; the same pattern repeats for the preferences and
         // AV60SdtGlobal.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix + "vCOL_FUNEMAIL", AV137col_FunEmail);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix + "vCOL_FUNEMAIL", AV137col_FunEmail);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix + "vSDTPREFERENCIASCORREO", AV134SDTPreferenciasCorreo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix + "vSDTPREFERENCIASCORREO", AV134SDTPreferenciasCorreo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vASUNTO", StringUtil.RTrim( AV111asunto));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCUERPOMSGEVLDO", StringUtil.RTrim( AV113CuerpoMsgEvldo));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCUERPOHTML", StringUtil.RTrim( AV112cuerpoHTML));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix + "vSDTGLOBAL", AV60SdtGlobal);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix + "vSDTGLOBAL", AV60SdtGlobal);
         }
         // AV60SdtGlobal is the only structured value here that also gets a gxhash_ token.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSDTGLOBAL", GetSecureSignedToken( sPrefix, AV60SdtGlobal, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vMODO", StringUtil.RTrim( AV47modo));
         // Dates are written by DToC with the separator / and are signed as date values rather
         // than as formatted text.
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVINGINI", context.localUtil.DToC( AV10EvIngIni, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVINGINI", GetSecureSignedToken( sPrefix, AV10EvIngIni, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVINGFIN", context.localUtil.DToC( AV9EvIngFin, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEVINGFIN", GetSecureSignedToken( sPrefix, AV9EvIngFin, context));
         // Fields without a v prefix carry raw record values such as the current FunId, FunFecBaja
         // and TraId.
         GxWebStd.gx_hidden_field( context, sPrefix+"FUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"FUNFECBAJA", context.localUtil.DToC( A151FunFecBaja, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"TRAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A129TraId), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPRFCORRELATIVO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV71PrfCorrelativo), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPRFCORRELATIVO", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV71PrfCorrelativo), "ZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGHSINLUGARTRA", StringUtil.RTrim( AV70GHSinLugarTra));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vGHSINLUGARTRA", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV70GHSinLugarTra, "")), context));
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vHAYCARGOS", AV73hayCargos);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHAYCARGOS", GetSecureSignedToken( sPrefix, AV73hayCargos, context));
         // Decimal fields use width 5 with 1 decimal, matching the ZZ9.9 picture of their tokens;
         // for example, 12.5 fits both.
         GxWebStd.gx_hidden_field( context, sPrefix+"vCALIFREQPORCSOBRE", StringUtil.LTrim( StringUtil.NToC( AV27califReqPorcSobre, 5, 1, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCALIFREQPORCSOBRE", GetSecureSignedToken( sPrefix, context.localUtil.Format( AV27califReqPorcSobre, "ZZ9.9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCALIFREQPORCSUB", StringUtil.LTrim( StringUtil.NToC( AV28califReqPorcSub, 5, 1, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vCALIFREQPORCSUB", GetSecureSignedToken( sPrefix, context.localUtil.Format( AV28califReqPorcSub, "ZZ9.9"), context));
         // The grid paging position and end-of-data flag are also saved as hidden fields,
         // alongside the copies attached to the grid container.
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nEOF), 1, 0, ",", "")));
         // The separate name parts of the three people records (EvO, EvR and EVC) are sent as
         // trimmed strings.
         GxWebStd.gx_hidden_field( context, sPrefix+"EVOFUNNOM1", StringUtil.RTrim( A1281EvOFunNom1));
         GxWebStd.gx_hidden_field( context, sPrefix+"EVOFUNNOM2", StringUtil.RTrim( A1282EvOFunNom2));
         GxWebStd.gx_hidden_field( context, sPrefix+"EVOFUNAPE1", StringUtil.RTrim( A1283EvOFunApe1));
         GxWebStd.gx_hidden_field( context, sPrefix+"EVOFUNAPE2", StringUtil.RTrim( A1284EvOFunApe2));
         GxWebStd.gx_hidden_field( context, sPrefix+"EVRFUNNOM1", StringUtil.RTrim( A1285EvRFunNom1));
         GxWebStd.gx_hidden_field( context, sPrefix+"EVRFUNNOM2", StringUtil.RTrim( A1286EvRFunNom2));
         GxWebStd.gx_hidden_field( context, sPrefix+"EVRFUNAPE1", StringUtil.RTrim( A1287EvRFunApe1));
         GxWebStd.gx_hidden_field( context, sPrefix+"EVRFUNAPE2", StringUtil.RTrim( A1288EvRFunApe2));
         GxWebStd.gx_hidden_field( context, sPrefix+"EVCFUNNOM1", StringUtil.RTrim( A1453EVCFunNom1));
         GxWebStd.gx_hidden_field( context, sPrefix+"EVCFUNNOM2", StringUtil.RTrim( A1454EVCFunNom2));
         GxWebStd.gx_hidden_field( context, sPrefix+"EVCFUNAPE1", StringUtil.RTrim( A1455EVCFunApe1));
         GxWebStd.gx_hidden_field( context, sPrefix+"EVCFUNAPE2", StringUtil.RTrim( A1456EVCFunApe2));
         // The visibility of grid controls goes as five-wide integers, formatted with . as the
         // separator argument where the data fields use ,.
         GxWebStd.gx_hidden_field( context, sPrefix+"vBTNELIMINAR_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtneliminar_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vREQUERIDO_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavRequerido_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"EVCFUNID_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEVCFunId_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"EVCFUNAPEN_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtEVCFunApeN_Visible), 5, 0, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"EVPOSTULAD_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkEvPostulad.Visible), 5, 0, ".", "")));
      }
   }

}
