/*
 * Renders the closing half of an evaluation-result page or embedded web component. It also
 * prepares the component to start each request. SendCloseFormHiddens writes every value the client
 * must post back: filters, parameters, record attributes, SDT collections and grid paging state,
 * with signed gxhash_ tokens beside selected values. RenderHtmlCloseForm8O2 calls it first and
 * then ends the markup as a full page when sPrefix is empty, or as a component div otherwise.
 * WB8O0 and the wb_table continuations share the wbLoad and wbEnd flags to open, fill and close
 * the form and its grid. WS8O2 resets state through START8O2 before EVT8O2 handles events.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Web.RestServices;
using System;
using System.Web;
using System.Web.UI;
using System.Web.Security;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class evresultobjwc : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Every field name starts with sPrefix, so two instances of the component on one page post
      /// separate values. Numbers go through NToC with a fixed width and decimal count, and LTrim
      /// removes the left padding; for example AV47Orden = 3 with width 1 is sent as "3".
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vEVOCARIDFILTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV38EvOCarIdFiltro), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vORDEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV47Orden), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vOBSEVALUADO", StringUtil.RTrim( AV80ObsEvaluado));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vEVOFUNIDFILTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV40EvOFunIdFiltro), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GXH_vEVRFUNIDFILTRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV43EvRFunIdFiltro), 9, 0, ",", "")));
         // The integrity footer hashes are written at this point, after the GXH_ filter copies and
         // before the grid row count and the wcpO parameter fields.
         send_integrity_footer_hashes( ) ;
         GxWebStd.gx_hidden_field( context, sPrefix+"nRC_GXsfl_90", StringUtil.LTrim( StringUtil.NToC( (decimal)(nRC_GXsfl_90), 8, 0, ",", "")));
         // The wcpO fields carry the component parameters modo, EvId and EvMetodo, so they travel
         // back with each post of the form.
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV46modo", StringUtil.RTrim( wcpOAV46modo));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV36EvId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV36EvId), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV14EvMetodo", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV14EvMetodo), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vEVID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36EvId), 8, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"EVODCARID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1490EVODcArId), 4, 0, ",", "")));
         // Each value with a gxhash_ companion is signed by GetSecureSignedToken over its
         // picture-formatted text ("ZZZ9" here), not over the NToC text in the field. Changing the
         // picture alters what the token covers.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVODCARID", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(A1490EVODcArId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"EVODCDEPID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1497EVODcDepId), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_EVODCDEPID", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(A1497EVODcDepId), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPOSTULADOS", StringUtil.RTrim( AV98postulados));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPOSTULADOS", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV98postulados, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vARCHUPLOAD", StringUtil.RTrim( AV88ArchUpload));
         GxWebStd.gx_hidden_field( context, sPrefix+"vNOTIFICACIONESEVALUACIONES", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV108NotificacionesEvaluaciones), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vNOTIFICACIONESEVALUACIONES", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV108NotificacionesEvaluaciones), "ZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"EVCALIFAEV", StringUtil.LTrim( StringUtil.NToC( A1295EvCalifAEv, 7, 2, ",", "")));
         // Boolean values use gx_boolean_hidden_field, and their token at the next line is
         // computed from the bool itself, with no picture.
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vVA", AV66va);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vVA", GetSecureSignedToken( sPrefix, AV66va, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"FUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A81FunId), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"FUNFECBAJA", context.localUtil.DToC( A151FunFecBaja, 0, "/"));
         GxWebStd.gx_hidden_field( context, sPrefix+"TRAID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A129TraId), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"vPRFCORRELATIVO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21PrfCorrelativo), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vPRFCORRELATIVO", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV21PrfCorrelativo), "ZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vGHSINLUGARTRA", StringUtil.RTrim( AV65GHSinLugarTra));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vGHSINLUGARTRA", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV65GHSinLugarTra, "")), context));
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vHAYCARGOS", AV69hayCargos);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHAYCARGOS", GetSecureSignedToken( sPrefix, AV69hayCargos, context));
         GxWebStd.gx_boolean_hidden_field( context, sPrefix+"EVFUNPUBLI", A1459EvFunPubli);
         GxWebStd.gx_hidden_field( context, sPrefix+"vMODO", StringUtil.RTrim( AV46modo));
         GxWebStd.gx_hidden_field( context, sPrefix+"EVID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1265EvId), 8, 0, ",", "")));
         // In an ajax request the collection is attached to the ajax response as an attribute.
         // Otherwise it is written into the page as a hidden SDT. The same switch is repeated for
         // the mail-preference and global SDTs below.
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vCOL_FUNEMAIL", AV128col_FunEmail);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vCOL_FUNEMAIL", AV128col_FunEmail);
         }
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSDTPREFERENCIASCORREO", AV123SDTPreferenciasCorreo);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSDTPREFERENCIASCORREO", AV123SDTPreferenciasCorreo);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"vASUNTO", StringUtil.RTrim( AV102asunto));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCUERPOMSGEVLDO", StringUtil.RTrim( AV104CuerpoMsgEvldo));
         GxWebStd.gx_hidden_field( context, sPrefix+"vCUERPOHTML", StringUtil.RTrim( AV103cuerpoHTML));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSDTGLOBAL", AV22SdtGlobal);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSDTGLOBAL", AV22SdtGlobal);
         }
         // SdtGlobal is the only one of the three SDTs sent with a signed token.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSDTGLOBAL", GetSecureSignedToken( sPrefix, AV22SdtGlobal, context));
         // Paging state of the result grid: the index of the first record on the page (up to 15
         // digits) and the one-digit end-of-data flag.
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nFirstRecordOnPage), 15, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDEVRESULT_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDEVRESULT_nEOF), 1, 0, ",", "")));
         // First and last name parts for the EvO, EvR and EvC people are sent as right-trimmed
         // strings with no token.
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
         // The delete-button visibility uses "." in NToC where every other numeric field here uses
         // ",".
         GxWebStd.gx_hidden_field( context, sPrefix+"vBTNELIMINAR_Visible", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtavBtneliminar_Visible), 5, 0, ".", "")));
      }

      /// <summary>
      /// Order matters: hidden fields go out first so they land inside the form, then scripts,
      /// styles and the security token, and only then is the form or component div closed.
      /// </summary>
      protected void RenderHtmlCloseForm8O2( )
      {
         SendCloseFormHiddens( ) ;
         // An embedded component (non-empty sPrefix) that is answering an ajax or SPA request
         // sends its own scripts, because no page-level script block will be written for it.
         if ( StringUtil.Len( sPrefix) > 0 && ( context.isAjaxRequest( ) || context.isSpaRequest( ) ))
         {
            componentjscripts();
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", "notset");
         define_styles( ) ;
         SendSecurityToken(sPrefix);
         // Empty sPrefix means a top-level page. It sends the ajax encryption key, component
         // objects, server commands and state, then closes the form, includes scripts and ends
         // body and html.
         if ( ( StringUtil.Len( sPrefix) == 0 ) )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            // In an SPA request output is switched off around the "</form>" write, so that tag is
            // left out of the response. Output is switched on again before the scripts.
            if (context.isSpaRequest( ))
            {
               disableOutput();
            }
            context.WriteHtmlTextNl( "</form>") ;
            if (context.isSpaRequest( ))
            {
               enableOutput();
            }
            include_jscripts( ) ;
            context.WriteHtmlTextNl( "</body>") ;
            context.WriteHtmlTextNl( "</html>") ;
            if (context.isSpaRequest( ))
            {
               enableOutput();
            }
         }
         else
         {
            // Component case: the component state is sent and its div closed. If toggleJsOutput is
            // set during an SPA request, script output is turned back on.
            SendWebComponentState();
            context.WriteHtmlText( "</div>") ;
            if ( toggleJsOutput )
            {
               if ( context.isSpaRequest( ) )
               {
                  enableJsOutput();
               }
            }
         }
      }

      /// <summary>
      /// Program name reported to the framework for this component.
      /// </summary>
      public override String GetPgmname( )
      {
         return "EvResultObjWC" ;
      }

      /// <summary>
      /// Description text, also placed in the page's description meta item by START8O2.
      /// </summary>
      public override String GetPgmdesc( )
      {
         return "Resultado de la evaluación" ;
      }

      /// <summary>
      /// Opens rendering. Ajax requests suppress direct output. On the first pass (wbLoad false), a
      /// top-level page writes its HTML headers and any instance opens the form. A component also
      /// records "evresultobjwc.aspx" in _CMPPGM. Later passes call the table renderer with false.
      /// </summary>
      protected void WB8O0( )
      {
         if ( context.isAjaxRequest( ) )
         {
            disableOutput();
         }
         if ( ! wbLoad )
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               RenderHtmlHeaders( ) ;
            }
            RenderHtmlOpenForm();
            if ( StringUtil.Len( sPrefix) > 0 )
            {
               GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "evresultobjwc.aspx");
            }
            wb_table1_2_8O2( true) ;
         }
         else
         {
            wb_table1_2_8O2( false) ;
         }
      }

      /// <summary>
      /// Continuation after table 1: passes the same generate flag on to table 2.
      /// </summary>
      protected void wb_table1_2_8O2e( bool wbgen )
      {
         if ( wbgen )
         {
            wb_table2_133_8O2( true) ;
         }
         else
         {
            wb_table2_133_8O2( false) ;
         }
      }

      /// <summary>
      /// Runs after table 2. When wbEnd is 90 it resets it to 0 and, in full-ajax mode, finishes
      /// the grid. It always sets wbLoad, so a later WB8O0 call takes the non-generating branch.
      /// </summary>
      protected void wb_table2_133_8O2e( bool wbgen )
      {
         if ( wbgen )
         {
         }
         if ( wbEnd == 90 )
         {
            wbEnd = 0;
            if ( this.isFullAjaxMode( ) )
            {
               // A wrapped grid only needs its table and div closed. Otherwise the paging values
               // are added to the container, an empty div is written, and the grid is assigned to
               // the ajax response.
               if ( GridevresultContainer.GetWrapped() == 1 )
               {
                  context.WriteHtmlText( "</table>") ;
                  context.WriteHtmlText( "</div>") ;
               }
               else
               {
                  GridevresultContainer.AddObjectProperty("GRIDEVRESULT_nEOF", GRIDEVRESULT_nEOF);
                  GridevresultContainer.AddObjectProperty("GRIDEVRESULT_nFirstRecordOnPage", GRIDEVRESULT_nFirstRecordOnPage);
                  sStyleString = "";
                  /* Output Grid control */
                  context.WriteHtmlText( "<div id=\""+sPrefix+"GridevresultContainerDiv\" "+sStyleString+"></div>") ;
                  context.httpAjaxContext.ajax_rsp_assign_grid(sPrefix+"_Gridevresult", GridevresultContainer);
                  // The full container script source is only embedded for a plain page request.
                  // The grid values field is written through gx_hidden_field for ajax or SPA
                  // requests, and as a literal input tag otherwise.
                  if ( ! isAjaxCallMode( ) && ! context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field(context, sPrefix+"GridevresultContainerData", GridevresultContainer.ToJavascriptSource());
                  }
                  if ( context.isAjaxRequest( ) || context.isSpaRequest( ) )
                  {
                     GxWebStd.gx_hidden_field( context, sPrefix+"GridevresultContainerDataV", GridevresultContainer.GridValuesHidden());
                  }
                  else
                  {
                     context.WriteHtmlText( "<input type=\"hidden\" name=\""+sPrefix+"GridevresultContainerDataV\" value='"+GridevresultContainer.GridValuesHidden()+"'/>") ;
                  }
               }
            }
         }
         wbLoad = true;
      }

      /// <summary>
      /// Resets the render flags so WB8O0 starts a fresh first pass in this request.
      /// </summary>
      protected void START8O2( )
      {
         wbLoad = false;
         wbEnd = 0;
         wbStart = 0;
         if ( StringUtil.Len( sPrefix) > 0 )
         {
            // An embedded component reads the GX_SESSION_ID cookie and decrypts it with the server
            // key into GXKey.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         }
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( ! context.isSpaRequest( ) )
            {
               if ( context.ExposeMetadata() )
               {
                  ((GXWebForm)Form).Meta.addItem("generator", "GeneXus .NET Framework 17_0_9-159740", 0) ;
               }
               ((GXWebForm)Form).Meta.addItem("description", "Resultado de la evaluación", 0) ;
            }
            // Top-level requests clear the pending location, user-return and handled markers, then
            // read the posted _EventName into sXEvt for event dispatch.
            context.wjLoc = "" ;
            context.nUserReturn = 0;
            context.wbHandled = 0;
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               sXEvt = cgiGet( "_EventName");
               if ( ! ( GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
               {
               }
            }
         }
         wbErr = false;
         // Startup through STRUP8O0 runs for a top-level page or a component with nDraw equal to
         // 1, and only while nDoneStart is still 0.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            if ( nDoneStart == 0 )
            {
               STRUP8O0( ) ;
            }
         }
      }

      /// <summary>
      /// Startup must come before EVT8O2 so that events run against values already reset and
      /// loaded.
      /// </summary>
      protected void WS8O2( )
      {
         START8O2( ) ;
         EVT8O2( ) ;
      }
   }
}
