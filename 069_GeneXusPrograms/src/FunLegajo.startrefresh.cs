/*
 * Two event handlers of the funlegajo web component: E151G2 prepares the form and E161G2 refreshes
 * it. E151G2 hides a table, loads AV6SdtGlobal and reads three settings through pparlc. It then
 * hides the add, modify and delete buttons unless the 105th character of
 * AV6SdtGlobal.gxTpr_Permisos is "M" and an attachments folder is set. E161G2 runs at most once
 * while gx_refresh_fired is false and reads the AV6SdtGlobal that E151G2 loaded. It sets button
 * images, carries out a pending deletion, derives a code range from the filter, optionally runs
 * S112, and regenerates a PDF that the print image links to.
 */
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Web.SessionState;

namespace GeneXus.Programs
{
    public partial class funlegajo : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
    {
        protected void E151G2()
        {
            // Cleared here so a returnInSub left over from an earlier subroutine call cannot
            // affect this event.
            returnInSub = false;
            tblOcultas_Visible = 0;
            base.AssignProp(sPrefix, false, tblOcultas_Internalname, "Visible", GeneXus.Utils.StringUtil.LTrimStr((decimal)(tblOcultas_Visible), 5, 0), true);
            // Loads the global SDT into AV6SdtGlobal; its Permisos string is read both below and
            // in E161G2.
            new get_sdtglobal(context).execute(out AV6SdtGlobal);
            // pparlc takes the values by ref, so the literal keys and the zero short go through
            // GXt temporaries. The result comes back in the last argument.
            GXt_char1 = "SincroAuto";
            GXt_char2 = "FunCar";
            GXt_int3 = (short)(0);
            new pparlc(context).execute(ref GXt_char1, ref GXt_char2, ref GXt_int3, ref AV25Sincro);
            AssignAttri(sPrefix, false, "AV25Sincro", AV25Sincro);
            // Writes a signed token of the formatted AV25Sincro into a hidden field, so the value
            // can later be checked against this token.
            GxWebStd.gx_hidden_field(context, sPrefix + "gxhash_vSINCRO", GetSecureSignedToken(sPrefix, StringUtil.RTrim(context.localUtil.Format(AV25Sincro, "")), context));
            GXt_char4 = "SincroAuto";
            GXt_char5 = "Hay";
            GXt_int6 = (short)(0);
            new pparlc(context).execute(ref GXt_char4, ref GXt_char5, ref GXt_int6, ref AV19Hay);
            AssignAttri(sPrefix, false, "AV19Hay", AV19Hay);
            GxWebStd.gx_hidden_field(context, sPrefix + "gxhash_vHAY", GetSecureSignedToken(sPrefix, StringUtil.RTrim(context.localUtil.Format(AV19Hay, "")), context));
            GXt_char7 = "funciona";
            GXt_char8 = "RutaAdjun";
            GXt_int9 = (short)(0);
            new pparlc(context).execute(ref GXt_char7, ref GXt_char8, ref GXt_int9, ref AV11carpetaAdjuntos);
            AssignAttri(sPrefix, false, "AV11carpetaAdjuntos", AV11carpetaAdjuntos);
            // Trimmed so a folder made only of blanks counts as empty in both checks below.
            AV11carpetaAdjuntos = StringUtil.Trim(AV11carpetaAdjuntos);
            AssignAttri(sPrefix, false, "AV11carpetaAdjuntos", AV11carpetaAdjuntos);
            if (String.IsNullOrEmpty(StringUtil.RTrim(AV11carpetaAdjuntos)))
            {
                // Only adds a message; the event goes on, and the empty folder also triggers the
                // button hiding below.
                GX_msglist.addItem("No se ha indicado la 'Carpeta para documentos adjuntos del legajo y documentos compartidos' en la Configuraci\xf3n");
            }
            // The buttons are hidden when either the 105th character of Permisos is not "M" or no
            // folder is set. Both must hold for them to stay visible.
            if (StringUtil.StrCmp(StringUtil.Substring(AV6SdtGlobal.gxTpr_Permisos, 105, 1), "M") != 0 || String.IsNullOrEmpty(StringUtil.RTrim(AV11carpetaAdjuntos)))
            {
                edtavBtneliminar_Visible = 0;
                // The delete and modify buttons live in grid 39, so the last argument depends on
                // whether that grid is refreshing.
                AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Visible", StringUtil.LTrimStr((decimal)(edtavBtneliminar_Visible), 5, 0), !bGXsfl_39_Refreshing);
                imgBtnagregar_Visible = 0;
                AssignProp(sPrefix, false, imgBtnagregar_Internalname, "Visible", StringUtil.LTrimStr((decimal)(imgBtnagregar_Visible), 5, 0), true);
                edtavBtnmodificar_Visible = 0;
                AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Visible", StringUtil.LTrimStr((decimal)(edtavBtnmodificar_Visible), 5, 0), !bGXsfl_39_Refreshing);
            }
        }

        protected void E161G2()
        {
            // Any later call in the same cycle returns at once, so the deletion, e-mail and PDF
            // steps below do not run twice.
            if (gx_refresh_fired)
            {
                return;
            }

            gx_refresh_fired = true;
            returnInSub = false;
            // Button images are set only under the same "M" test that E151G2 uses to keep the
            // buttons visible.
            if (StringUtil.StrCmp(StringUtil.Substring(AV6SdtGlobal.gxTpr_Permisos, 105, 1), "M") == 0)
            {
                AV9BtnEliminar = context.GetImagePath("a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme());
                // Bitmap uses the resolved local path when there is one, else the stored _GXI URL.
                // The _GXI value is then recomputed and Bitmap assigned again from it.
                AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Bitmap", (string.IsNullOrEmpty(StringUtil.RTrim(AV9BtnEliminar)) ? AV69Btneliminar_GXI : context.convertURL(context.PathToRelativeUrl(AV9BtnEliminar))), !bGXsfl_39_Refreshing);
                AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet(AV9BtnEliminar), true);
                AV69Btneliminar_GXI = GXDbFile.PathToUrl(context.GetImagePath("a42fd086-9d76-40b7-9144-fedf5abc11fe", "", context.GetTheme()));
                AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "Bitmap", (string.IsNullOrEmpty(StringUtil.RTrim(AV9BtnEliminar)) ? AV69Btneliminar_GXI : context.convertURL(context.PathToRelativeUrl(AV9BtnEliminar))), !bGXsfl_39_Refreshing);
                AssignProp(sPrefix, false, edtavBtneliminar_Internalname, "SrcSet", context.GetImageSrcSet(AV9BtnEliminar), true);
                AV10BtnModificar = context.GetImagePath("7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme());
                AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Bitmap", (string.IsNullOrEmpty(StringUtil.RTrim(AV10BtnModificar)) ? AV70Btnmodificar_GXI : context.convertURL(context.PathToRelativeUrl(AV10BtnModificar))), !bGXsfl_39_Refreshing);
                AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "SrcSet", context.GetImageSrcSet(AV10BtnModificar), true);
                AV70Btnmodificar_GXI = GXDbFile.PathToUrl(context.GetImagePath("7c63c2b9-483e-4035-b512-febf9186a274", "", context.GetTheme()));
                AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "Bitmap", (string.IsNullOrEmpty(StringUtil.RTrim(AV10BtnModificar)) ? AV70Btnmodificar_GXI : context.convertURL(context.PathToRelativeUrl(AV10BtnModificar))), !bGXsfl_39_Refreshing);
                AssignProp(sPrefix, false, edtavBtnmodificar_Internalname, "SrcSet", context.GetImageSrcSet(AV10BtnModificar), true);
            }
            tblTbladjuntos_Visible = 0;
            AssignProp(sPrefix, false, tblTbladjuntos_Internalname, "Visible", StringUtil.LTrimStr((decimal)(tblTbladjuntos_Visible), 5, 0), true);
            // A deletion runs only when AV21respuesta is "S" and a nonzero correlative is pending.
            // If either is missing, nothing is deleted.
            if (StringUtil.StrCmp(AV21respuesta, "S") == 0 && 0 != AV18FicCorrelPant)
            {
                // AV11carpetaAdjuntos is passed by ref, so pelimlegajo may change it, and the new
                // value is sent back to the client.
                new pelimlegajo(context).execute(A81FunId, AV18FicCorrelPant, ref AV11carpetaAdjuntos);
                AssignAttri(sPrefix, false, "AV11carpetaAdjuntos", AV11carpetaAdjuntos);
                // Audit call with code 2 and the description prepared for this deletion.
                GXt_int9 = (short)(2);
                new auditoria(context).execute(ref GXt_int9, ref AV8AudDescripcionPant);
                AssignAttri(sPrefix, false, "AV8AudDescripcionPant", AV8AudDescripcionPant);
                // Correlative, description and answer are all reset, so the next refresh does not
                // repeat the deletion.
                AV18FicCorrelPant = 0;
                AssignAttri(sPrefix, false, "AV18FicCorrelPant", StringUtil.LTrimStr((decimal)(AV18FicCorrelPant), 6, 0));
                AV8AudDescripcionPant = "";
                AssignAttri(sPrefix, false, "AV8AudDescripcionPant", AV8AudDescripcionPant);
                AV21respuesta = "";
                AssignAttri(sPrefix, false, "AV21respuesta", AV21respuesta);
            }
            if (!String.IsNullOrEmpty(StringUtil.RTrim(AV27FicCod1)))
            {
                // A code shorter than 6 becomes a prefix range: "AB" gives start "AB    " and end
                // "ABZZZZ". A code of 6 or more characters uses the same value for both ends.
                if (StringUtil.Len(AV27FicCod1) < 6)
                {
                    AV17FicCodIni = StringUtil.PadR(AV27FicCod1, 6, " ");
                    AssignAttri(sPrefix, false, "AV17FicCodIni", AV17FicCodIni);
                    GxWebStd.gx_hidden_field(context, sPrefix + "gxhash_vFICCODINI", GetSecureSignedToken(sPrefix, StringUtil.RTrim(context.localUtil.Format(AV17FicCodIni, "@!")), context));
                    AV16FicCodFin = StringUtil.PadR(AV27FicCod1, 6, "Z");
                    AssignAttri(sPrefix, false, "AV16FicCodFin", AV16FicCodFin);
                    GxWebStd.gx_hidden_field(context, sPrefix + "gxhash_vFICCODFIN", GetSecureSignedToken(sPrefix, StringUtil.RTrim(context.localUtil.Format(AV16FicCodFin, "@!")), context));
                }
                else
                {
                    AV17FicCodIni = AV27FicCod1;
                    AssignAttri(sPrefix, false, "AV17FicCodIni", AV17FicCodIni);
                    GxWebStd.gx_hidden_field(context, sPrefix + "gxhash_vFICCODINI", GetSecureSignedToken(sPrefix, StringUtil.RTrim(context.localUtil.Format(AV17FicCodIni, "@!")), context));
                    AV16FicCodFin = AV27FicCod1;
                    AssignAttri(sPrefix, false, "AV16FicCodFin", AV16FicCodFin);
                    GxWebStd.gx_hidden_field(context, sPrefix + "gxhash_vFICCODFIN", GetSecureSignedToken(sPrefix, StringUtil.RTrim(context.localUtil.Format(AV16FicCodFin, "@!")), context));
                }
            }
            else
            {
                // With no code filter, both range ends are empty strings.
                AV17FicCodIni = "";
                AssignAttri(sPrefix, false, "AV17FicCodIni", AV17FicCodIni);
                GxWebStd.gx_hidden_field(context, sPrefix + "gxhash_vFICCODINI", GetSecureSignedToken(sPrefix, StringUtil.RTrim(context.localUtil.Format(AV17FicCodIni, "@!")), context));
                AV16FicCodFin = "";
                AssignAttri(sPrefix, false, "AV16FicCodFin", AV16FicCodFin);
                GxWebStd.gx_hidden_field(context, sPrefix + "gxhash_vFICCODFIN", GetSecureSignedToken(sPrefix, StringUtil.RTrim(context.localUtil.Format(AV16FicCodFin, "@!")), context));
            }
            if (!String.IsNullOrEmpty(StringUtil.RTrim(AV40email)))
            {
                // S112 may set returnInSub, which ends the refresh here. In that case AV40email is
                // not cleared and no PDF is regenerated.
                S112();
                if (returnInSub)
                {
                    return;
                }

                AV40email = "";
                AssignAttri(sPrefix, false, "AV40email", AV40email);
            }
            // The print link opens in a new browser window.
            imgImgimprimirlegajo_Linktarget = "_blank";
            AssignProp(sPrefix, false, imgImgimprimirlegajo_Internalname, "Linktarget", imgImgimprimirlegajo_Linktarget, true);
            if (!String.IsNullOrEmpty(StringUtil.RTrim(AV48archPDF)))
            {
                // The PDF from the previous refresh is deleted before a new name is made, so each
                // refresh leaves only its latest file.
                AV39file.Source = AV48archPDF;
                AV39file.Delete();
            }
            GXt_char8 = AV55nomArchPDF;
            new idunico(context).execute(out GXt_char8);
            // A unique id plus ".pdf" gives a new file name on each refresh.
            AV55nomArchPDF = GXt_char8 + ".pdf";
            GXt_char8 = AV48archPDF;
            new gettemp(context).execute(out GXt_char8);
            // The full path joins the temp folder from gettemp and the new name with a backslash.
            AV48archPDF = GXt_char8 + "\\" + AV55nomArchPDF;
            AssignAttri(sPrefix, false, "AV48archPDF", AV48archPDF);
            GxWebStd.gx_hidden_field(context, sPrefix + "gxhash_vARCHPDF", GetSecureSignedToken(sPrefix, StringUtil.RTrim(context.localUtil.Format(AV48archPDF, "")), context));
            // These temporaries are empty or zero inputs to the report, passed by ref.
            GXt_char7 = "";
            GXt_char5 = "";
            GXt_char4 = "";
            GXt_int9 = (short)(0);
            GXt_int6 = (short)(0);
            // Writes the report for A81FunId into AV48archPDF, using the date range, the code
            // filter AV27FicCod1 and the AV20Orden sort value.
            new rptficfun(context).execute(A81FunId, ref GXt_char7, ref GXt_char5, ref GXt_char4, ref GXt_int9, ref GXt_int6, "S", AV13fecDesde, AV14fecHasta, AV27FicCod1, AV20Orden, AV48archPDF);
            // The link is built from the script path and the file name only; the folder from
            // gettemp does not appear in it.
            imgImgimprimirlegajo_Link = AV41HttpRequest.ScriptPath + "/PublicTempStorage/" + AV55nomArchPDF;
            AssignProp(sPrefix, false, imgImgimprimirlegajo_Internalname, "Link", imgImgimprimirlegajo_Link, true);
            // Sends the current AV46archivos and AV45SdtEnvioEMail collections back in the Ajax
            // response.
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV46archivos", AV46archivos);
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45SdtEnvioEMail", AV45SdtEnvioEMail);
        }
    }
}
