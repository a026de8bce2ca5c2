/*
 * Writes the closing part of the "Evaluacio" web component's HTML form. SendCloseFormHiddens emits
 * hidden fields for the evaluation attributes: a Z-prefixed set, an O-prefixed set, the mode and
 * confirmation flags, and a group of AV variables, some of them paired with signed gxhash tokens.
 * RenderHtmlCloseForm3P127 calls it first, then adds the focus marker, styles and security token.
 * It ends the output one of two ways, depending on whether sPrefix is empty: with the page-level
 * closing of form, body and html, or with the component state and its closing div.
 */
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GeneXus.Programs
{
    public partial class evaluacio : GXWebComponent, IRequiresSessionState
    {
        /// <summary>
        /// Returns a fixed program name, independent of any instance state.
        /// </summary>
        public override string GetPgmname( )
        {
            return "Evaluacio";
        }

        /// <summary>
        /// Returns the fixed human-readable description of the program, kept separate from the
        /// identifier returned by GetPgmname.
        /// </summary>
        public override string GetPgmdesc( )
        {
            return "Evaluación";
        }

        /// <summary>
        /// Every field name starts with sPrefix, so two instances of this component on one page
        /// write separate hidden fields. Numbers go through NToC with a fixed width and zero
        /// decimals, then LTrim. Dates go through DToC with format 0 and a "/" separator. Strings
        /// are RTrimmed. Booleans use gx_boolean_hidden_field instead of a text conversion.
        /// </summary>
        protected void SendCloseFormHiddens( )
        {
            /* Send hidden variables. */
            send_integrity_footer_hashes( ) ;
            // Worked example: a Z1265EvId of 42 is rendered by NToC to an 8-wide, zero-decimal
            // string, and LTrim strips any leading padding, so the field holds "42". The widths
            // used (8 here, 3, 2, 4, 1 elsewhere) differ per attribute and must match the value
            // ranges each attribute holds.
            GxWebStd.gx_hidden_field( context, sPrefix+"Z1265EvId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1265EvId), 8, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"Z1423EvCantMaxP", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1423EvCantMaxP), 3, 0, ",", "")));
            // RTrim drops trailing blanks from the name, so a padded fixed-length value is not
            // sent with spaces.
            GxWebStd.gx_hidden_field( context, sPrefix+"Z1266EvNom", StringUtil.RTrim( Z1266EvNom));
            GxWebStd.gx_hidden_field( context, sPrefix+"Z1269EvDesc", StringUtil.RTrim( Z1269EvDesc));
            // Dates use the same DToC format 0 and "/" separator as every other date field in this
            // method, so all dates in the form share one textual layout.
            GxWebStd.gx_hidden_field( context, sPrefix+"Z1267EvFecIni", context.localUtil.DToC( Z1267EvFecIni, 0, "/"));
            GxWebStd.gx_hidden_field( context, sPrefix+"Z1268EvFecFin", context.localUtil.DToC( Z1268EvFecFin, 0, "/"));
            GxWebStd.gx_hidden_field( context, sPrefix+"Z1270EvIngIni", context.localUtil.DToC( Z1270EvIngIni, 0, "/"));
            GxWebStd.gx_hidden_field( context, sPrefix+"Z1271EvIngFin", context.localUtil.DToC( Z1271EvIngFin, 0, "/"));
            GxWebStd.gx_hidden_field( context, sPrefix+"Z1467EvCNFecIni", context.localUtil.DToC( Z1467EvCNFecIni, 0, "/"));
            GxWebStd.gx_hidden_field( context, sPrefix+"Z1468EvCNFecFin", context.localUtil.DToC( Z1468EvCNFecFin, 0, "/"));
            GxWebStd.gx_hidden_field( context, sPrefix+"Z1469EvSegFecIn", context.localUtil.DToC( Z1469EvSegFecIn, 0, "/"));
            GxWebStd.gx_hidden_field( context, sPrefix+"Z1470EvSegFecFi", context.localUtil.DToC( Z1470EvSegFecFi, 0, "/"));
            GxWebStd.gx_hidden_field( context, sPrefix+"Z1272EvMetodo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1272EvMetodo), 2, 0, ",", "")));
            // Boolean attributes are written by a dedicated helper rather than formatted as
            // numbers like the one-digit flag fields below.
            GxWebStd.gx_boolean_hidden_field( context, sPrefix+"Z1313EvPublicar", Z1313EvPublicar);
            GxWebStd.gx_hidden_field( context, sPrefix+"Z1374EvIncObser", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1374EvIncObser), 1, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"Z1375EvIncPunto", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1375EvIncPunto), 1, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"Z1376EvIncRecom", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1376EvIncRecom), 1, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"Z1431EvObsEvalu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1431EvObsEvalu), 1, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"Z1432EvFecIngDO", context.localUtil.DToC( Z1432EvFecIngDO, 0, "/"));
            GxWebStd.gx_hidden_field( context, sPrefix+"Z1433EvFecIngHO", context.localUtil.DToC( Z1433EvFecIngHO, 0, "/"));
            GxWebStd.gx_hidden_field( context, sPrefix+"Z1435EvAutEDFec", context.localUtil.DToC( Z1435EvAutEDFec, 0, "/"));
            GxWebStd.gx_hidden_field( context, sPrefix+"Z1436EvAutEHFec", context.localUtil.DToC( Z1436EvAutEHFec, 0, "/"));
            GxWebStd.gx_boolean_hidden_field( context, sPrefix+"Z1443EvComentar", Z1443EvComentar);
            GxWebStd.gx_boolean_hidden_field( context, sPrefix+"Z1445EvFunExcel", Z1445EvFunExcel);
            GxWebStd.gx_boolean_hidden_field( context, sPrefix+"Z1446EvJuicioGl", Z1446EvJuicioGl);
            GxWebStd.gx_hidden_field( context, sPrefix+"Z1471EvIncSegui", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1471EvIncSegui), 1, 0, ",", "")));
            GxWebStd.gx_boolean_hidden_field( context, sPrefix+"Z1489EvPostular", Z1489EvPostular);
            GxWebStd.gx_hidden_field( context, sPrefix+"Z1422EEGId", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1422EEGId), 4, 0, ",", "")));
            // These two fields carry the current mode and the AV7EvId value under the wcpO names,
            // formatted like their counterparts later in this method.
            GxWebStd.gx_hidden_field( context, sPrefix+"wcpOGx_mode", StringUtil.RTrim( wcpOGx_mode));
            GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV7EvId", StringUtil.LTrim( StringUtil.NToC( (decimal)(wcpOAV7EvId), 8, 0, ",", "")));
            // The O-prefixed group repeats the evaluation attributes with the same widths and
            // formats as the Z group above, but is written in a different order.
            GxWebStd.gx_boolean_hidden_field( context, sPrefix+"O1446EvJuicioGl", O1446EvJuicioGl);
            GxWebStd.gx_boolean_hidden_field( context, sPrefix+"O1445EvFunExcel", O1445EvFunExcel);
            GxWebStd.gx_boolean_hidden_field( context, sPrefix+"O1443EvComentar", O1443EvComentar);
            GxWebStd.gx_hidden_field( context, sPrefix+"O1436EvAutEHFec", context.localUtil.DToC( O1436EvAutEHFec, 0, "/"));
            GxWebStd.gx_hidden_field( context, sPrefix+"O1435EvAutEDFec", context.localUtil.DToC( O1435EvAutEDFec, 0, "/"));
            GxWebStd.gx_hidden_field( context, sPrefix+"O1431EvObsEvalu", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1431EvObsEvalu), 1, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"O1422EEGId", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1422EEGId), 4, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"O1423EvCantMaxP", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1423EvCantMaxP), 3, 0, ",", "")));
            GxWebStd.gx_boolean_hidden_field( context, sPrefix+"O1313EvPublicar", O1313EvPublicar);
            GxWebStd.gx_hidden_field( context, sPrefix+"O1272EvMetodo", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1272EvMetodo), 2, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"O1376EvIncRecom", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1376EvIncRecom), 1, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"O1375EvIncPunto", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1375EvIncPunto), 1, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"O1374EvIncObser", StringUtil.LTrim( StringUtil.NToC( (decimal)(O1374EvIncObser), 1, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"O1271EvIngFin", context.localUtil.DToC( O1271EvIngFin, 0, "/"));
            GxWebStd.gx_hidden_field( context, sPrefix+"O1270EvIngIni", context.localUtil.DToC( O1270EvIngIni, 0, "/"));
            GxWebStd.gx_hidden_field( context, sPrefix+"O1268EvFecFin", context.localUtil.DToC( O1268EvFecFin, 0, "/"));
            GxWebStd.gx_hidden_field( context, sPrefix+"O1267EvFecIni", context.localUtil.DToC( O1267EvFecIni, 0, "/"));
            GxWebStd.gx_hidden_field( context, sPrefix+"O1269EvDesc", StringUtil.RTrim( O1269EvDesc));
            GxWebStd.gx_hidden_field( context, sPrefix+"O1266EvNom", StringUtil.RTrim( O1266EvNom));
            // IsConfirmed and IsModified are both written four characters wide with no decimals.
            GxWebStd.gx_hidden_field( context, sPrefix+"IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"Mode", StringUtil.RTrim( Gx_mode));
            // vNOTIFICACIONESEVALUACIONES is one of the fields sent together with a gxhash_
            // companion; the value is written one digit wide.
            GxWebStd.gx_hidden_field( context, sPrefix+"vNOTIFICACIONESEVALUACIONES", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV64NotificacionesEvaluaciones), 1, 0, ",", "")));
            // The signed token is computed over the same value formatted with the picture "9", one
            // digit, matching the width-1 rendering of the field above it.
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vNOTIFICACIONESEVALUACIONES", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV64NotificacionesEvaluaciones), "9"), context));
            GxWebStd.gx_hidden_field( context, sPrefix+"vMODE", StringUtil.RTrim( Gx_mode));
            GxWebStd.gx_hidden_field( context, sPrefix+"vEVIDAGREGAR", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV24EvIdAgregar), 8, 0, ",", "")));
            // The structured AV9sdtGlobal value is assigned through the AJAX response as an SDT
            // attribute during AJAX requests, and as a hidden SDT otherwise; in both cases it is
            // sent under the same prefixed name.
            if ( context.isAjaxRequest( ) )
            {
               context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSDTGLOBAL", AV9sdtGlobal);
            }
            else
            {
               context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSDTGLOBAL", AV9sdtGlobal);
            }
            // The token for vSDTGLOBAL is computed from the AV9sdtGlobal object itself rather than
            // from a formatted string.
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSDTGLOBAL", GetSecureSignedToken( sPrefix, AV9sdtGlobal, context));
            GxWebStd.gx_hidden_field( context, sPrefix+"vAUDDESCRIPCION", StringUtil.RTrim( AV11AudDescripcion));
            // The audit description is sent RTrimmed, and its token is built from the RTrimmed
            // formatted value, so the signed text and the sent text are trimmed the same way.
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            // vEVID carries AV7EvId while EVID on the next line carries A1265EvId; both are eight
            // wide and can hold different values.
            GxWebStd.gx_hidden_field( context, sPrefix+"vEVID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV7EvId), 8, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"EVID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1265EvId), 8, 0, ",", "")));
            // The vAEV... fields that follow carry the AV copies of the evaluation attributes;
            // unlike the fields above, none of them gets a gxhash_ companion.
            GxWebStd.gx_hidden_field( context, sPrefix+"vAEVNOM", StringUtil.RTrim( AV12AEvNom));
            GxWebStd.gx_hidden_field( context, sPrefix+"vAEVDESC", StringUtil.RTrim( AV13AEvDesc));
            GxWebStd.gx_hidden_field( context, sPrefix+"vAEVFECINI", context.localUtil.DToC( AV14AEvFecIni, 0, "/"));
            GxWebStd.gx_hidden_field( context, sPrefix+"vAEVFECFIN", context.localUtil.DToC( AV15AEvFecFin, 0, "/"));
            GxWebStd.gx_hidden_field( context, sPrefix+"vAEVINGINI", context.localUtil.DToC( AV16AEvIngIni, 0, "/"));
            GxWebStd.gx_hidden_field( context, sPrefix+"vAEVINGFIN", context.localUtil.DToC( AV17AEvIngFin, 0, "/"));
            GxWebStd.gx_hidden_field( context, sPrefix+"vAEVINCOBSERVACIONES", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18AEvIncObservaciones), 1, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"vAEVINCPUNTOS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19AEvIncPuntos), 1, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"vAEVINCRECOMENDACIONES", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20AEvIncRecomendaciones), 1, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"vAEVMETODO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV21AEvMetodo), 2, 0, ",", "")));
            GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vAEVPUBLICAR", AV22AEvPublicar);
            GxWebStd.gx_hidden_field( context, sPrefix+"vAEVCANTMAXPOST", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25AEvCantMaxPost), 3, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"vAEEGID", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26AEEGId), 4, 0, ",", "")));
            GxWebStd.gx_hidden_field( context, sPrefix+"vAEVOBSEVALUADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27AEvObsEvaluado), 1, 0, ",", "")));
            // These two dates use the same DToC format and separator as the Z and O date fields.
            GxWebStd.gx_hidden_field( context, sPrefix+"vAEVAUTEDFECING", context.localUtil.DToC( AV43AEvAutEDFecIng, 0, "/"));
            GxWebStd.gx_hidden_field( context, sPrefix+"vAEVAUTEHFECING", context.localUtil.DToC( AV44AEvAutEHFecIng, 0, "/"));
            GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vAEVCOMENTARIOS", AV51AEvComentarios);
            GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vAEVFUNEXCELENTE", AV50AEvFunExcelente);
            GxWebStd.gx_boolean_hidden_field( context, sPrefix+"vAEVJUICIOGLOBAL", AV49AEvJuicioGlobal);
            // Gx_BScreen is written one digit wide, so its value is expected to fit in a single
            // digit.
            GxWebStd.gx_hidden_field( context, sPrefix+"vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         }

      
      /// <summary>
      /// The order matters: the hidden fields are written first, then focus, styles and the
      /// security token, and only after that the closing markup, so every field lands inside the
      /// form or component container before it is closed.
      /// </summary>
      protected void RenderHtmlCloseForm3P127( )
      {
         SendCloseFormHiddens( ) ;
         // Component scripts are emitted here only for a prefixed (embedded) instance during an
         // AJAX or SPA request.
         if ( ( StringUtil.Len( sPrefix) != 0 ) && ( context.isAjaxRequest( ) || context.isSpaRequest( ) ) )
         {
            componentjscripts();
         }
         // The focus control is always reset to "notset" when the form closes.
         GxWebStd.gx_hidden_field( context, sPrefix+"GX_FocusControl", "notset");
         define_styles( ) ;
         SendSecurityToken(sPrefix);
         // An empty sPrefix marks the top-level page. Only in this case are the AJAX encryption
         // key, component objects, server commands and state sent, and the form, body and html
         // tags closed.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands()
               ;
            SendState()
               ;
            // In SPA requests, output is disabled around the "</form>" tag, so that tag is not
            // written, and enabled again before the scripts are included.
            if ( context.isSpaRequest( ) )
            {
               disableOutput();
            }
            context.WriteHtmlTextNl( "</form>") ;
            if ( context.isSpaRequest( ) )
            {
               enableOutput();
            }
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
            // An embedded component writes its own state and closes only its div. JavaScript
            // output is re-enabled just when toggleJsOutput is set and the request is an SPA
            // request.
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

   }
}
