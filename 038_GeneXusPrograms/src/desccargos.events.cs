/*
 * Serves a page showing one job description record, identified by A95CarId, the validity date
 * AV16CoCaFecVig, the area AV52DCArId and the department AV55DCDepId, which every handler here
 * reads. STRUP650 runs the Start routine E11652, then, on a POST, reads and validates the posted
 * fields back into page variables; other requests go to dynload_actions. E11652 sets which images
 * and tables are visible from single characters of a permissions string. The click handlers open
 * or link to other pages through one pattern: make sure the GX_SESSION_ID cookie exists, decrypt
 * GXKey from it, build a comma-separated parameter string, add a checksum and encrypt the whole
 * string into the query. Several handlers end with an Ajax refresh so the page redraws with the
 * changed variables.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Configuration;
using System.Web.Security;
namespace GeneXus.Programs {
    public partial class desccargos : GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// The order matters: stand-alone formulas are evaluated first, then the Start routine, and
        /// only then are posted values read. Posted values therefore overwrite anything E11652
        /// assigned to the same variables, such as AV18CoCaFecVigN.
        /// </summary>
        protected void STRUP650( )
        {
            /* Before Start, stand alone formulas. */
            before_start_formulas( ) ;
            // wbGlbDoneStart is 0 while the Start routine runs and 1 once it has finished.
            context.wbGlbDoneStart = 0;
            /* Execute Start event if defined. */
            E11652 ();
            context.wbGlbDoneStart = 1;
            // StrCmp returns 0 on an exact match, so only POST requests read form values. GET and
            // other requests fall through to dynload_actions.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               A116CarDesc1 = cgiGet( edtCarDesc1_Internalname);
               n116CarDesc1 = false;
               AssignAttri("", false, "A116CarDesc1", A116CarDesc1);
               cmbavCocafecvig.CurrentValue = cgiGet( cmbavCocafecvig_Internalname);
               // The combo text is parsed with date format 0. The two edit fields below use format
               // 2, which matches the DToC(...,0) that E13652 uses to write the combo value back.
               AV16CoCaFecVig = context.localUtil.CToD( cgiGet( cmbavCocafecvig_Internalname), 0);
               AssignAttri("", false, "AV16CoCaFecVig", context.localUtil.Format(AV16CoCaFecVig, "99/99/99"));
               // VCDate returns 0 when the posted text is not a valid format-2 date. In that case
               // an error is queued against the field, focus moves to it, wbErr is raised and the
               // variable is reset to DateTime.MinValue instead of holding a partial value.
               if ( context.localUtil.VCDate( cgiGet( edtavCocafecvign_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Co Ca Fec Vig N"}), 1, "vCOCAFECVIGN");
                  GX_FocusControl = edtavCocafecvign_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV18CoCaFecVigN = DateTime.MinValue;
                  AssignAttri("", false, "AV18CoCaFecVigN", context.localUtil.Format(AV18CoCaFecVigN, "99/99/99"));
               }
               else
               {
                  AV18CoCaFecVigN = context.localUtil.CToD( cgiGet( edtavCocafecvign_Internalname), 2);
                  AssignAttri("", false, "AV18CoCaFecVigN", context.localUtil.Format(AV18CoCaFecVigN, "99/99/99"));
               }
               // Same validation as the field above, applied to the earlier-date field. Both
               // checks run, so two bad dates queue two messages.
               if ( context.localUtil.VCDate( cgiGet( edtavCocafecvigant_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Co Ca Fec Vig Ant"}), 1, "vCOCAFECVIGANT");
                  GX_FocusControl = edtavCocafecvigant_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV17CoCaFecVigAnt = DateTime.MinValue;
                  AssignAttri("", false, "AV17CoCaFecVigAnt", context.localUtil.Format(AV17CoCaFecVigAnt, "99/99/99"));
               }
               else
               {
                  AV17CoCaFecVigAnt = context.localUtil.CToD( cgiGet( edtavCocafecvigant_Internalname), 2);
                  AssignAttri("", false, "AV17CoCaFecVigAnt", context.localUtil.Format(AV17CoCaFecVigAnt, "99/99/99"));
               }
               // The accepted range 0 to 99999999 matches the 8-digit width used when AV40CoCId is
               // echoed back. For example, "123456789" fails, queues GXM_badnum and stores 0,
               // while "42" passes and stores 42. The posted text is parsed twice, once for each
               // bound.
               if ( ( context.localUtil.CToN( cgiGet( edtavCocid_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavCocid_Internalname), ",", ".") > Convert.ToDecimal( 99999999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCOCID");
                  GX_FocusControl = edtavCocid_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV40CoCId = 0;
                  AssignAttri("", false, "AV40CoCId", StringUtil.LTrimStr( (decimal)(AV40CoCId), 8, 0));
               }
               else
               {
                  // The (int) cast truncates toward zero, so a posted value of 12.7 is stored as
                  // 12.
                  AV40CoCId = (int)(context.localUtil.CToN( cgiGet( edtavCocid_Internalname), ",", "."));
                  AssignAttri("", false, "AV40CoCId", StringUtil.LTrimStr( (decimal)(AV40CoCId), 8, 0));
               }
               AV45Respuesta = cgiGet( edtavRespuesta_Internalname);
               AssignAttri("", false, "AV45Respuesta", AV45Respuesta);
               // GXKey has to be decrypted from the session cookie with the server key before any
               // link-building code can encrypt parameters.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // Called with the area id AV52DCArId only after all posted values have been read.
               GXVvDCDEPID_html652( AV52DCArId) ;
            }
            else
            {
               dynload_actions( ) ;
            }
         }

        /// <summary>
        /// Runs only the Start routine, without the POST field handling done by STRUP650.
        /// </summary>
        protected void GXStart( )
        {
            /* Execute user event: E11652 */
            E11652 ();
            // returnInSub is cleared at the top of each event routine. A subroutine can set it to
            // end the calling routine early.
            if (returnInSub) return;
        }

        protected void E11652( )
        {
            /* Start Routine */
            returnInSub = false;
            // Fills AV37SdtGlobal through the out parameter. Its Permisos string is then tested
            // one character at a time, by position.
            new get_sdtglobal(context ).execute( out  AV37SdtGlobal) ;
            tblOcultas_Visible = 0;
            AssignProp("", false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
            AV41ModoLlamada = 0;
            AssignAttri("", false, "AV41ModoLlamada", StringUtil.Str( (decimal)(AV41ModoLlamada), 1, 0));
            AV42ModoLlamadaEDNFormal = 0;
            AssignAttri("", false, "AV42ModoLlamadaEDNFormal", StringUtil.Str( (decimal)(AV42ModoLlamadaEDNFormal), 1, 0));
            AV43ModoLlamadaIdioma = 0;
            AssignAttri("", false, "AV43ModoLlamadaIdioma", StringUtil.Str( (decimal)(AV43ModoLlamadaIdioma), 1, 0));
            // If the single character taken at position 116 is anything other than "M", all add,
            // delete and modify images are hidden. The tests at 117 below are made only inside
            // this branch.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV37SdtGlobal.gxTpr_Permisos, 116, 1), "M") != 0 )
            {
               imgImgagregarvig_Visible = 0;
               AssignProp("", false, imgImgagregarvig_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgagregarvig_Visible), 5, 0), true);
               imgImgborrar_Visible = 0;
               AssignProp("", false, imgImgborrar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgborrar_Visible), 5, 0), true);
               imgImgagregaractprinc_Visible = 0;
               AssignProp("", false, imgImgagregaractprinc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgagregaractprinc_Visible), 5, 0), true);
               imgImgagregarespec_Visible = 0;
               AssignProp("", false, imgImgagregarespec_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgagregarespec_Visible), 5, 0), true);
               imgModdesccargo_Visible = 0;
               AssignProp("", false, imgModdesccargo_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgModdesccargo_Visible), 5, 0), true);
               imgModeducacion_Visible = 0;
               AssignProp("", false, imgModeducacion_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgModeducacion_Visible), 5, 0), true);
               imgModeducacionnf_Visible = 0;
               AssignProp("", false, imgModeducacionnf_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgModeducacionnf_Visible), 5, 0), true);
               imgModeducacionidioma_Visible = 0;
               AssignProp("", false, imgModeducacionidioma_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgModeducacionidioma_Visible), 5, 0), true);
               imgModreqadic_Visible = 0;
               AssignProp("", false, imgModreqadic_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgModreqadic_Visible), 5, 0), true);
               // Still inside the restricted branch: "C" at position 117 keeps both competency
               // tables and hides only the add-competency image. Any other character hides both
               // competency tables instead.
               if ( StringUtil.StrCmp(StringUtil.Substring( AV37SdtGlobal.gxTpr_Permisos, 117, 1), "C") == 0 )
               {
                  imgImgagregarcomp_Visible = 0;
                  AssignProp("", false, imgImgagregarcomp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgImgagregarcomp_Visible), 5, 0), true);
               }
               else
               {
                  tblTablecompetencias_Visible = 0;
                  AssignProp("", false, tblTablecompetencias_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecompetencias_Visible), 5, 0), true);
                  tblTablecompetencias2_Visible = 0;
                  AssignProp("", false, tblTablecompetencias2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecompetencias2_Visible), 5, 0), true);
               }
            }
            // AV47MuestraBotones is not assigned here. Only a value of exactly 0 hides the button
            // table.
            if ( AV47MuestraBotones == 0 )
            {
               tblTblbuttons_Visible = 0;
               AssignProp("", false, tblTblbuttons_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblbuttons_Visible), 5, 0), true);
            }
            // The new-date variable starts from the parameter AV69pCoCaFecVig. On a POST, STRUP650
            // then replaces it with the posted field value.
            AV18CoCaFecVigN = AV69pCoCaFecVig;
            AssignAttri("", false, "AV18CoCaFecVigN", context.localUtil.Format(AV18CoCaFecVigN, "99/99/99"));
         }

        /// <summary>
        /// Stores the chosen date in the web session as format-2 text with "/" separators, then
        /// refreshes so the page reloads for that date.
        /// </summary>
        protected void E12652( )
        {
            /* Cocafecvig_Controlvaluechanged Routine */
            returnInSub = false;
            AV39WebSession.Set("CoCaFecVig", context.localUtil.DToC( AV16CoCaFecVig, 2, "/"));
            context.DoAjaxRefresh();
         }

        /// <summary>
        /// Runs in this order: S112, then three section visibility checks, then an optional popup,
        /// then an optional deletion, and finally a resync of the date combo. If S112 sets
        /// returnInSub, none of the later steps run.
        /// </summary>
        protected void E13652( )
        {
            /* Tbladdvig_Click Routine */
            returnInSub = false;
            /* Execute user subroutine: S112 */
            S112 ();
            if (returnInSub) return;
            // Each haydatos call gets a section key plus the full record key. True shows the
            // matching table (Visible 1) and false hides it (Visible 0). The three checks are
            // independent, so any mix of sections can be shown.
            if ( new haydatos(context ).executeUdp( "ReqEduFor", A95CarId, AV16CoCaFecVig, AV52DCArId, AV55DCDepId) )
            {
               tblTableeduformal_Visible = 1;
               AssignProp("", false, tblTableeduformal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableeduformal_Visible), 5, 0), true);
            }
            else
            {
               tblTableeduformal_Visible = 0;
               AssignProp("", false, tblTableeduformal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableeduformal_Visible), 5, 0), true);
            }
            if ( new haydatos(context ).executeUdp( "ReqEduNoFor", A95CarId, AV16CoCaFecVig, AV52DCArId, AV55DCDepId) )
            {
               tblTableedunoformal_Visible = 1;
               AssignProp("", false, tblTableedunoformal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableedunoformal_Visible), 5, 0), true);
            }
            else
            {
               tblTableedunoformal_Visible = 0;
               AssignProp("", false, tblTableedunoformal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableedunoformal_Visible), 5, 0), true);
            }
            if ( new haydatos(context ).executeUdp( "ReqIdi", A95CarId, AV16CoCaFecVig, AV52DCArId, AV55DCDepId) )
            {
               tblTableidiomas_Visible = 1;
               AssignProp("", false, tblTableidiomas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableidiomas_Visible), 5, 0), true);
            }
            else
            {
               tblTableidiomas_Visible = 0;
               AssignProp("", false, tblTableidiomas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableidiomas_Visible), 5, 0), true);
            }
            // A non-zero AV40CoCId opens hcocargo in "INS" mode with that id. It is reset to 0
            // afterwards so the next POST, which reads the field back, does not open the popup
            // again.
            if ( 0 != AV40CoCId )
            {
               // If the cookie is missing or blank, it is created holding the encryption key
               // encrypted under the server key. This lets the next line recover a usable GXKey.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
               }
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The page name is followed directly by the first value, and the remaining values
               // are comma-separated. With CarId 7, LTrimStr(7,4,0) yields "7", so the string
               // begins "hcocargo.aspxINS,7,". A 6-character checksum is appended before
               // encryption.
               GXEncryptionTmp = "hcocargo.aspx"+UrlEncode(StringUtil.RTrim("INS"))+","+UrlEncode(StringUtil.LTrimStr(A95CarId,4,0))+","+UrlEncode(DateTimeUtil.FormatDateParm(AV16CoCaFecVig))+","+UrlEncode(StringUtil.LTrimStr(AV52DCArId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV55DCDepId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV40CoCId,8,0));
               context.PopUp(formatLink("hcocargo.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
               AV40CoCId = 0;
               AssignAttri("", false, "AV40CoCId", StringUtil.LTrimStr( (decimal)(AV40CoCId), 8, 0));
               context.DoAjaxRefresh();
            }
            // Only the exact answer "S" triggers deletion of the validity date for this record.
            if ( StringUtil.StrCmp(AV45Respuesta, "S") == 0 )
            {
               new elivigencia(context ).execute(  A95CarId,  AV16CoCaFecVig,  AV52DCArId,  AV55DCDepId) ;
               // The audit text names the validity date deleted (AV16CoCaFecVig, as passed to
               // elivigencia); area and department come from AV62pDCArId and AV63pDCDepId, the
               // page's parameters that AV52DCArId and AV55DCDepId are set from.
               AV49AudDescripcion = "Elimina Descripción de cargo, Cargo = " + StringUtil.Trim( A116CarDesc1) + ", Fecha de vigencia = " + context.localUtil.DToC( AV16CoCaFecVig, 2, "/") + ", Area = " + StringUtil.Str( (decimal)(AV62pDCArId), 4, 0) + ", Departamento = " + StringUtil.Str( (decimal)(AV63pDCDepId), 4, 0);
               // The audit code 101 is passed by reference through the temporary GXt_int1, so the
               // callee may change the temporary without affecting the constant.
               GXt_int1 = 101;
               new auditoria(context ).execute( ref  GXt_int1, ref  AV49AudDescripcion) ;
               // Clearing the answer stops the next POST, which reads AV45Respuesta back from the
               // form, from deleting again.
               AV45Respuesta = "";
               AssignAttri("", false, "AV45Respuesta", AV45Respuesta);
               // When AV46CantVigencias is 1, the deleted date was counted as the only one. The
               // page then navigates to desccargosvacia with just the CarId and disables the form;
               // otherwise it only refreshes.
               if ( AV46CantVigencias == 1 )
               {
                  if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
                  {
                     gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
                  }
                  GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
                  GXEncryptionTmp = "desccargosvacia.aspx"+UrlEncode(StringUtil.LTrimStr(A95CarId,4,0));
                  CallWebObject(formatLink("desccargosvacia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey));
                  context.wjLocDisableFrm = 1;
               }
               else
               {
                  context.DoAjaxRefresh();
               }
            }
            // Rewrites the combo value using format 0, the same format STRUP650 uses to parse it,
            // and pushes the combo's values to the client.
            cmbavCocafecvig.CurrentValue = context.localUtil.DToC( AV16CoCaFecVig, 0, "/");
            AssignProp("", false, cmbavCocafecvig_Internalname, "Values", cmbavCocafecvig.ToJavascriptSource(), true);
         }

         protected void nextLoad( )
         {
         }

        /// <summary>
        /// Opens nothing itself. It points the print image's link at seldatdesccargo with target
        /// "_blank", so following the link opens a new tab. The parameter order here is CarId,
        /// description, date, area, department.
        /// </summary>
        protected void E14652( )
        {
            /* Imgimprimir_Onclick Routine */
            returnInSub = false;
            imgImgimprimir_Linktarget = "_blank";
            AssignProp("", false, imgImgimprimir_Internalname, "Linktarget", imgImgimprimir_Linktarget, true);
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The description is right-trimmed before URL encoding, so trailing blanks are not
            // sent.
            GXEncryptionTmp = "seldatdesccargo.aspx"+UrlEncode(StringUtil.LTrimStr(A95CarId,4,0))+","+UrlEncode(StringUtil.RTrim(A116CarDesc1))+","+UrlEncode(DateTimeUtil.FormatDateParm(AV16CoCaFecVig))+","+UrlEncode(StringUtil.LTrimStr(AV52DCArId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV55DCDepId,4,0));
            imgImgimprimir_Link = formatLink("seldatdesccargo.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            AssignProp("", false, imgImgimprimir_Internalname, "Link", imgImgimprimir_Link, true);
         }

        /// <summary>
        /// Opens cocargocopiavig with the record key and an empty last parameter. It lists
        /// AV18CoCaFecVigN in the return-parameter array.
        /// </summary>
        protected void E15652( )
        {
            /* Imgcopiar_Onclick Routine */
            returnInSub = false;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            GXEncryptionTmp = "cocargocopiavig.aspx"+UrlEncode(StringUtil.LTrimStr(A95CarId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV52DCArId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV55DCDepId,4,0))+","+UrlEncode(DateTimeUtil.FormatDateParm(AV16CoCaFecVig))+","+UrlEncode(StringUtil.RTrim(""));
            context.PopUp(formatLink("cocargocopiavig.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV18CoCaFecVigN"});
            // AV61FlagRefresh is set to "NuevaVigencia" before the refresh. It is not read
            // anywhere in these handlers.
            AV61FlagRefresh = "NuevaVigencia";
            context.DoAjaxRefresh();
         }

        /// <summary>
        /// Unlike the PopUp handlers, this one configures AV48window (URL, no return parameters,
        /// 800 by 500) and opens it with NewWindow in "UPD" mode.
        /// </summary>
        protected void E16652( )
        {
            /* Imgmoddesccargo_Onclick Routine */
            returnInSub = false;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            GXEncryptionTmp = "desccargo.aspx"+UrlEncode(StringUtil.LTrimStr(A95CarId,4,0))+","+UrlEncode(DateTimeUtil.FormatDateParm(AV16CoCaFecVig))+","+UrlEncode(StringUtil.LTrimStr(AV52DCArId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV55DCDepId,4,0))+","+UrlEncode(StringUtil.RTrim("UPD"));
            AV48window.Url = formatLink("desccargo.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            AV48window.SetReturnParms(new Object[] {});
            AV48window.Width = 800;
            AV48window.Height = 500;
            context.NewWindow(AV48window);
            context.DoAjaxRefresh();
         }

        /// <summary>
        /// The mode is set to 1 before the link is built, so "1" becomes the last parameter. The
        /// same variable is named in the return-parameter array.
        /// </summary>
        protected void E17652( )
        {
            /* Imgmoddesccargoidioma_Onclick Routine */
            returnInSub = false;
            AV43ModoLlamadaIdioma = 1;
            AssignAttri("", false, "AV43ModoLlamadaIdioma", StringUtil.Str( (decimal)(AV43ModoLlamadaIdioma), 1, 0));
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            GXEncryptionTmp = "dctraidioma.aspx"+UrlEncode(StringUtil.LTrimStr(A95CarId,4,0))+","+UrlEncode(DateTimeUtil.FormatDateParm(AV16CoCaFecVig))+","+UrlEncode(StringUtil.LTrimStr(AV52DCArId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV55DCDepId,4,0))+","+UrlEncode(StringUtil.RTrim("UPD"))+","+UrlEncode(StringUtil.LTrimStr(AV43ModoLlamadaIdioma,1,0));
            context.PopUp(formatLink("dctraidioma.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"","AV43ModoLlamadaIdioma"});
            context.DoAjaxRefresh();
         }

        /// <summary>
        /// Same pattern as the language handler, using AV41ModoLlamada and AV48window. Only Height
        /// is set here, so Width keeps whatever value the window object already holds.
        /// </summary>
        protected void E18652( )
        {
            /* Imgmoddesccargoedu_Onclick Routine */
            returnInSub = false;
            AV41ModoLlamada = 1;
            AssignAttri("", false, "AV41ModoLlamada", StringUtil.Str( (decimal)(AV41ModoLlamada), 1, 0));
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            GXEncryptionTmp = "dctraeducacion.aspx"+UrlEncode(StringUtil.LTrimStr(A95CarId,4,0))+","+UrlEncode(DateTimeUtil.FormatDateParm(AV16CoCaFecVig))+","+UrlEncode(StringUtil.LTrimStr(AV52DCArId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV55DCDepId,4,0))+","+UrlEncode(StringUtil.RTrim("UPD"))+","+UrlEncode(StringUtil.LTrimStr(AV41ModoLlamada,1,0));
            AV48window.Url = formatLink("dctraeducacion.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            AV48window.SetReturnParms(new Object[] {"","AV41ModoLlamada"});
            AV48window.Height = 300;
            context.NewWindow(AV48window);
            context.DoAjaxRefresh();
         }

        /// <summary>
        /// Sends the fixed values 0 and "INS" after the record key; LTrimStr(0,1,0) yields "0".
        /// Both return slots are empty strings.
        /// </summary>
        protected void E19652( )
        {
            /* Imgagregaractprinc_Onclick Routine */
            returnInSub = false;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            GXEncryptionTmp = "dcactprincipal.aspx"+UrlEncode(StringUtil.LTrimStr(A95CarId,4,0))+","+UrlEncode(DateTimeUtil.FormatDateParm(AV16CoCaFecVig))+","+UrlEncode(StringUtil.LTrimStr(AV52DCArId,4,0))+","+UrlEncode(StringUtil.LTrimStr(AV55DCDepId,4,0))+","+UrlEncode(StringUtil.LTrimStr(0,1,0))+","+UrlEncode(StringUtil.RTrim("INS"));
            context.PopUp(formatLink("dcactprincipal.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"",""});
            context.DoAjaxRefresh();
         }
    }
}
