/*
 * Supplies the refresh, paging and hidden-field logic for a web component with two grids:
 * Gridlegajo, whose row index and control suffixes carry 39, and Gridadjuntos, which carries 56.
 * Ajax refresh handlers and Refresh funnel into RF1G2 and RF1G7, which reset the grid container,
 * set its properties and page size, and then render rows through WB1G0 unless a redirect or user
 * return is pending. The paging methods move GRIDLEGAJO_nFirstRecordOnPage by a fixed ten rows and
 * echo it to a hidden field so the next request starts from the same offset. The integrity methods
 * write each value to a hidden field next to a signed token computed from the same value.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Programs;
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;

namespace GeneXus.Programs {
   public partial class funlegajo : GXWebComponent, IRequiresSessionState {
      /// <summary>
      /// Sends Gridlegajo rows from the current nGXsfl_39_idx up to nRC_GXsfl_39, then returns the
      /// whole container as one JSON response. SubsflControlProps_392 runs once before the loop and
      /// again after each index change, so each sendrow_392 call runs with the current row suffix.
      /// </summary>
      protected void gxnrGridlegajo_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_392( ) ;
         while ( nGXsfl_39_idx <= nRC_GXsfl_39 )
         {
            sendrow_392( ) ;
            // The index wraps to 1 only when subGridlegajo_Islastpage is 1 and the next index
            // would pass the ten rows per page. For example, index 10 on the last page becomes 1,
            // while index 10 on any other page becomes 11.
            nGXsfl_39_idx = ((subGridlegajo_Islastpage==1)&&(nGXsfl_39_idx+1>subGridlegajo_fnc_Recordsperpage( )) ? 1 : nGXsfl_39_idx+1);
            // The string form of the index is zero-padded to four characters, so 7 becomes "0007".
            // This suffix is appended to per-row control and hash names.
            sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
            SubsflControlProps_392( ) ;
         }
         // The response is added only after the loop, so all rows sent above are included in one
         // JSON payload.
         AddString( context.httpAjaxContext.getJSONContainerResponse( GridlegajoContainer)) ;
      }

      /// <summary>
      /// Works like the Gridlegajo version, but for Gridadjuntos with the 56 counters. It loops
      /// from nGXsfl_56_idx to nRC_GXsfl_56 and wraps to 1 only on the last page when the next
      /// index passes that grid's records per page.
      /// </summary>
      protected void gxnrGridadjuntos_newrow( )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         SubsflControlProps_567( ) ;
         while ( nGXsfl_56_idx <= nRC_GXsfl_56 )
         {
            sendrow_567( ) ;
            // This wrap follows the same rule as the Gridlegajo loop, but uses
            // subGridadjuntos_Islastpage and subGridadjuntos_fnc_Recordsperpage.
            nGXsfl_56_idx = ((subGridadjuntos_Islastpage==1)&&(nGXsfl_56_idx+1>subGridadjuntos_fnc_Recordsperpage( )) ? 1 : nGXsfl_56_idx+1);
            sGXsfl_56_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_56_idx), 4, 0), 4, "0");
            SubsflControlProps_567( ) ;
         }
         // Like Gridlegajo, the rows are returned as one JSON container response after the loop.
         AddString( context.httpAjaxContext.getJSONContainerResponse( GridadjuntosContainer)) ;
      }

      /// <summary>
      /// Ajax refresh entry point for Gridlegajo. The body reads none of its parameters. It resets
      /// formulas, runs E161G2, sets the current record counter to zero and renders the grid
      /// through RF1G2. Because RF1G2 also calls E161G2, that event runs twice on this path.
      /// </summary>
      protected void gxgrGridlegajo_refresh( int subGridlegajo_Rows ,
                                             int subGridadjuntos_Rows ,
                                             SdtsdtGlobal AV6SdtGlobal ,
                                             string AV21respuesta ,
                                             int AV18FicCorrelPant ,
                                             int A81FunId ,
                                             string AV11carpetaAdjuntos ,
                                             string AV8AudDescripcionPant ,
                                             string AV27FicCod1 ,
                                             string AV40email ,
                                             string AV48archPDF ,
                                             DateTime AV13fecDesde ,
                                             DateTime AV14fecHasta ,
                                             string AV20Orden ,
                                             string AV31hayAdjunto ,
                                             short AV44retN ,
                                             SdtSDTEnvioEmail AV45SdtEnvioEMail ,
                                             string AV54metodoEnvio ,
                                             string AV49comando ,
                                             string AV56NombreRemitente ,
                                             string AV50CorreoRemitente ,
                                             string AV61ServidorUsuario ,
                                             string AV58ServidorContrasenia ,
                                             string AV60ServidorSMTP ,
                                             short AV59ServidorReqAut ,
                                             short AV57PuertoSMTP ,
                                             short AV62SSL_TLS ,
                                             string AV43retMsg ,
                                             int A476FicCorrel ,
                                             int AV28FicCorrel ,
                                             string A483FicDocAdju ,
                                             string AV51directorioTrabajo ,
                                             GxSimpleCollection<string> AV46archivos ,
                                             string AV32FicDocAdjunto ,
                                             DateTime A477FicFec ,
                                             string A228FicCod ,
                                             string AV17FicCodIni ,
                                             string AV16FicCodFin ,
                                             decimal A480FicNumero ,
                                             string A478FicAnot ,
                                             short A1240FicReConf ,
                                             DateTime A1241FicFecLeid ,
                                             string A1242FicHorLeid ,
                                             string AV25Sincro ,
                                             string AV19Hay ,
                                             string sPrefix )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         E161G2( ) ;
         // The record counter is set to zero before RF1G2 so that rendering starts counting rows
         // from the first one.
         GRIDLEGAJO_nCurrentRecord = 0;
         RF1G2( ) ;
         // GXKey is derived from the GX_SESSION_ID cookie decrypted with the server key. This
         // happens once before and once after the footer hashes are written.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         /* End function gxgrGridlegajo_refresh */
      }

      /// <summary>
      /// Ajax refresh entry point for Gridadjuntos, parallel to gxgrGridlegajo_refresh. It also
      /// runs E161G2, then zeroes GRIDADJUNTOS_nCurrentRecord and renders through RF1G7. RF1G7 does
      /// not call E161G2 itself, so the event runs only once here.
      /// </summary>
      protected void gxgrGridadjuntos_refresh( int subGridlegajo_Rows ,
                                               int subGridadjuntos_Rows ,
                                               SdtsdtGlobal AV6SdtGlobal ,
                                               string AV21respuesta ,
                                               int AV18FicCorrelPant ,
                                               int A81FunId ,
                                               string AV11carpetaAdjuntos ,
                                               string AV8AudDescripcionPant ,
                                               string AV27FicCod1 ,
                                               string AV40email ,
                                               string AV48archPDF ,
                                               DateTime AV13fecDesde ,
                                               DateTime AV14fecHasta ,
                                               string AV20Orden ,
                                               string AV31hayAdjunto ,
                                               short AV44retN ,
                                               SdtSDTEnvioEmail AV45SdtEnvioEMail ,
                                               string AV54metodoEnvio ,
                                               string AV49comando ,
                                               string AV56NombreRemitente ,
                                               string AV50CorreoRemitente ,
                                               string AV61ServidorUsuario ,
                                               string AV58ServidorContrasenia ,
                                               string AV60ServidorSMTP ,
                                               short AV59ServidorReqAut ,
                                               short AV57PuertoSMTP ,
                                               short AV62SSL_TLS ,
                                               string AV43retMsg ,
                                               int A476FicCorrel ,
                                               int AV28FicCorrel ,
                                               string A483FicDocAdju ,
                                               string AV51directorioTrabajo ,
                                               GxSimpleCollection<string> AV46archivos ,
                                               string AV32FicDocAdjunto ,
                                               string AV35hayAdjunto1 ,
                                               int AV34FicCorrel1 ,
                                               int A482FicCorrAdj ,
                                               string AV17FicCodIni ,
                                               string AV16FicCodFin ,
                                               string AV25Sincro ,
                                               string AV19Hay ,
                                               string sPrefix )
      {
         initialize_formulas( ) ;
         GxWebStd.set_html_headers( context, 0, "", "");
         E161G2( ) ;
         // The counter is zeroed before RF1G7 so that row counting restarts for this render.
         GRIDADJUNTOS_nCurrentRecord = 0;
         RF1G7( ) ;
         // As in the Gridlegajo refresh, GXKey is read from the decrypted GX_SESSION_ID cookie
         // both before and after send_integrity_footer_hashes.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         send_integrity_footer_hashes( ) ;
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         /* End function gxgrGridadjuntos_refresh */
      }

      /// <summary>
      /// Writes each listed variable as a pair of hidden fields under sPrefix: the plain value and
      /// a gxhash_ token from GetSecureSignedToken. Each token is computed from the formatted
      /// value, so the format in a token call and the format of the matching plain field must
      /// change together.
      /// </summary>
      protected void send_integrity_hashes( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHAYADJUNTO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV31hayAdjunto, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vHAYADJUNTO", StringUtil.RTrim( AV31hayAdjunto));
         // FicCorrel is signed using the six-position picture "ZZZZZ9", and the plain field uses
         // NToC with width 6 and no decimals, so 42 is written as "42".
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICCORREL", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV28FicCorrel), "ZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vFICCORREL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28FicCorrel), 6, 0, ".", "")));
         // The date's token is computed from the DateTime value itself, while the plain field is
         // formatted as "99/99/99".
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICFEC", GetSecureSignedToken( sPrefix, AV29FicFec, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vFICFEC", context.localUtil.Format(AV29FicFec, "99/99/99"));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICCOD", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV15FicCod, "@!")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vFICCOD", StringUtil.RTrim( AV15FicCod));
         // FicNumero is signed using "ZZZZ9.99", and the plain field uses width 8 with two
         // decimals and "." as separator, so 12.5 becomes "12.50".
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICNUMERO", GetSecureSignedToken( sPrefix, context.localUtil.Format( AV30FicNumero, "ZZZZ9.99"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vFICNUMERO", StringUtil.LTrim( StringUtil.NToC( AV30FicNumero, 8, 2, ".", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICANOT", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV26FicAnot, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vFICANOT", StringUtil.RTrim( AV26FicAnot));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICDOCADJUNTO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV32FicDocAdjunto, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vFICDOCADJUNTO", StringUtil.RTrim( AV32FicDocAdjunto));
      }

      /// <summary>
      /// Does nothing outside Ajax requests. On an Ajax request it runs dynload_actions and then
      /// before_start_formulas, in that order.
      /// </summary>
      protected void clear_multi_value_controls( )
      {
         if ( context.isAjaxRequest( ) )
         {
            dynload_actions( ) ;
            before_start_formulas( ) ;
         }
      }

      /// <summary>
      /// Brings the Orden combo into a consistent state. The stored value is validated first and
      /// pushed to the client afterwards, so the client never receives a value the combo would
      /// reject.
      /// </summary>
      protected void fix_multi_value_controls( )
      {
         // Validation is skipped when the combo has no items, which leaves AV20Orden exactly as it
         // was.
         if ( cmbavOrden.ItemCount > 0 )
         {
            AV20Orden = cmbavOrden.getValidValue(AV20Orden);
            AssignAttri(sPrefix, false, "AV20Orden", AV20Orden);
         }
         // On Ajax requests, the current value and the serialized item list are sent as the
         // combo's "Values" property.
         if ( context.isAjaxRequest( ) )
         {
            cmbavOrden.CurrentValue = StringUtil.RTrim( AV20Orden);
            AssignProp(sPrefix, false, cmbavOrden_Internalname, "Values", cmbavOrden.ToJavascriptSource(), true);
         }
      }

      /// <summary>
      /// Public full refresh. It writes the component-level integrity hashes, renders Gridlegajo
      /// and then Gridadjuntos, and adds the footer hashes only in full Ajax mode.
      /// </summary>
      public void Refresh( )
      {
         send_integrity_hashes( ) ;
         RF1G2( ) ;
         RF1G7( ) ;
         if ( isFullAjaxMode( ) )
         {
            send_integrity_footer_hashes( ) ;
         }
      }

      /// <summary>
      /// Clears context.Gx_err and sets Enabled to 0 on nine edit controls: seven in Gridlegajo and
      /// two in Gridadjuntos. Each property is sent as the string "0", and its last AssignProp
      /// argument is false while the owning grid's Refreshing flag is set. The render methods call
      /// this first, so the controls end up disabled on every refresh.
      /// </summary>
      protected void initialize_formulas( )
      {
         /* GeneXus formulas. */
         context.Gx_err = 0;
         edtavFiccorrel_Enabled = 0;
         AssignProp(sPrefix, false, edtavFiccorrel_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFiccorrel_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavHayadjunto_Enabled = 0;
         AssignProp(sPrefix, false, edtavHayadjunto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavHayadjunto_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavFicfec_Enabled = 0;
         AssignProp(sPrefix, false, edtavFicfec_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFicfec_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavFiccod_Enabled = 0;
         AssignProp(sPrefix, false, edtavFiccod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFiccod_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavFicanot_Enabled = 0;
         AssignProp(sPrefix, false, edtavFicanot_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFicanot_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavFicnumero_Enabled = 0;
         AssignProp(sPrefix, false, edtavFicnumero_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFicnumero_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         edtavLeida_Enabled = 0;
         AssignProp(sPrefix, false, edtavLeida_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavLeida_Enabled), 5, 0), !bGXsfl_39_Refreshing);
         // These last two controls belong to Gridadjuntos, so their flag argument depends on
         // bGXsfl_56_Refreshing instead of the 39 flag.
         edtavFiccorradj_Enabled = 0;
         AssignProp(sPrefix, false, edtavFiccorradj_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFiccorradj_Enabled), 5, 0), !bGXsfl_56_Refreshing);
         edtavFicdocadjunto_Enabled = 0;
         AssignProp(sPrefix, false, edtavFicdocadjunto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavFicdocadjunto_Enabled), 5, 0), !bGXsfl_56_Refreshing);
      }

      /// <summary>
      /// Renders Gridlegajo. It resets formulas and multi-value controls, clears old rows on Ajax
      /// calls, and starts the row index at "0001". It then sets the container properties and a
      /// page size of 10, fixes the Orden combo, and calls E171G2 and WB1G0 only when no redirect
      /// is pending and nUserReturn is not 1.
      /// </summary>
      protected void RF1G2( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         // Rows are cleared only in Ajax call mode. This keeps rows from an earlier render out of
         // the container before new ones are added.
         if ( isAjaxCallMode( ) )
         {
            GridlegajoContainer.ClearRows();
         }
         // wbStart and wbEnd are both set to 39 around WB1G0, which tells the shared WB1G0 routine
         // that this render concerns the Gridlegajo grid.
         wbStart = 39;
         E161G2( ) ;
         nGXsfl_39_idx = 1;
         sGXsfl_39_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_39_idx), 4, 0), 4, "0");
         SubsflControlProps_392( ) ;
         bGXsfl_39_Refreshing = true;
         GridlegajoContainer.AddObjectProperty("GridName", "Gridlegajo");
         GridlegajoContainer.AddObjectProperty("CmpContext", sPrefix);
         GridlegajoContainer.AddObjectProperty("InMasterPage", "false");
         GridlegajoContainer.AddObjectProperty("Class", "Grid");
         GridlegajoContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridlegajoContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         // Backcolorstyle is written with NToC width 1, so this value is expected to be a single
         // digit.
         GridlegajoContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridlegajo_Backcolorstyle), 1, 0, ".", "")));
         GridlegajoContainer.PageSize = subGridlegajo_fnc_Recordsperpage( ) ;
         // This flag is true only while fix_multi_value_controls runs during the grid refresh, and
         // it is reset right after.
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // When a redirect or user return is pending, E171G2 and WB1G0 are skipped, so the
         // container keeps only the properties set above and gets no rows.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_392( ) ;
            E171G2( ) ;
            wbEnd = 39;
            WB1G0( ) ;
         }
         // The Refreshing flag is set to true again at the end and is not cleared here, so later
         // AssignProp calls in initialize_formulas still see a refreshing grid.
         bGXsfl_39_Refreshing = true;
      }

      /// <summary>
      /// Writes the Gridlegajo-level hidden values with their signed tokens. Structured values
      /// (SdtGlobal, SdtEnvioEMail, archivos) go out as an Ajax attribute on Ajax requests and as a
      /// hidden SDT otherwise. Per-row hashes add "_" plus the four-digit row suffix to the field
      /// name and sign with sPrefix plus that suffix as the key.
      /// </summary>
      protected void send_integrity_lvl_hashes1G2( )
      {
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSDTGLOBAL", AV6SdtGlobal);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSDTGLOBAL", AV6SdtGlobal);
         }
         // The SDT's token is computed from the object itself, not from a formatted string.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSDTGLOBAL", GetSecureSignedToken( sPrefix, AV6SdtGlobal, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vARCHPDF", StringUtil.RTrim( AV48archPDF));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vARCHPDF", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV48archPDF, "")), context));
         // For row 3, this writes the field named sPrefix + "gxhash_vHAYADJUNTO_0003", signed with
         // the key sPrefix + "0003".
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHAYADJUNTO"+"_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV31hayAdjunto, "")), context));
         // RETN uses "," as the decimal separator with width 2, and its token uses the picture
         // "Z9". Both allow at most two digits.
         GxWebStd.gx_hidden_field( context, sPrefix+"vRETN", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV44retN), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vRETN", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV44retN), "Z9"), context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vSDTENVIOEMAIL", AV45SdtEnvioEMail);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vSDTENVIOEMAIL", AV45SdtEnvioEMail);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSDTENVIOEMAIL", GetSecureSignedToken( sPrefix, AV45SdtEnvioEMail, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vRETMSG", StringUtil.RTrim( AV43retMsg));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vRETMSG", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV43retMsg, "")), context));
         // The row-level FicCorrel token must use the same "ZZZZZ9" picture as the component-level
         // token in send_integrity_hashes.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICCORREL"+"_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, context.localUtil.Format( (decimal)(AV28FicCorrel), "ZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vDIRECTORIOTRABAJO", StringUtil.RTrim( AV51directorioTrabajo));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vDIRECTORIOTRABAJO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV51directorioTrabajo, "")), context));
         if ( context.isAjaxRequest( ) )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, sPrefix+"vARCHIVOS", AV46archivos);
         }
         else
         {
            context.httpAjaxContext.ajax_rsp_assign_hidden_sdt(sPrefix+"vARCHIVOS", AV46archivos);
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vARCHIVOS", GetSecureSignedToken( sPrefix, AV46archivos, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vFICCODINI", StringUtil.RTrim( AV17FicCodIni));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICCODINI", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV17FicCodIni, "@!")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vFICCODFIN", StringUtil.RTrim( AV16FicCodFin));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICCODFIN", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV16FicCodFin, "@!")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vSINCRO", StringUtil.RTrim( AV25Sincro));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vSINCRO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV25Sincro, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vHAY", StringUtil.RTrim( AV19Hay));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHAY", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV19Hay, "")), context));
         // The remaining per-row tokens repeat the value formats used in send_integrity_hashes,
         // but are keyed by row, so the same variable is signed separately for each row.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICFEC"+"_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, AV29FicFec, context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICCOD"+"_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV15FicCod, "@!")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICNUMERO"+"_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, context.localUtil.Format( AV30FicNumero, "ZZZZ9.99"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICANOT"+"_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV26FicAnot, "")), context));
      }

      /// <summary>
      /// Renders Gridadjuntos in the same order as RF1G2, with these differences: it does not call
      /// E161G2, it adds a Width property, it runs E211G7 before WB1G0, and it uses 56 for wbStart,
      /// wbEnd and the row index.
      /// </summary>
      protected void RF1G7( )
      {
         initialize_formulas( ) ;
         clear_multi_value_controls();
         if ( isAjaxCallMode( ) )
         {
            GridadjuntosContainer.ClearRows();
         }
         wbStart = 56;
         nGXsfl_56_idx = 1;
         sGXsfl_56_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_56_idx), 4, 0), 4, "0");
         SubsflControlProps_567( ) ;
         bGXsfl_56_Refreshing = true;
         GridadjuntosContainer.AddObjectProperty("GridName", "Gridadjuntos");
         GridadjuntosContainer.AddObjectProperty("CmpContext", sPrefix);
         GridadjuntosContainer.AddObjectProperty("InMasterPage", "false");
         GridadjuntosContainer.AddObjectProperty("Class", "Grid");
         GridadjuntosContainer.AddObjectProperty("Cellpadding", StringUtil.LTrim( StringUtil.NToC( (decimal)(1), 4, 0, ".", "")));
         GridadjuntosContainer.AddObjectProperty("Cellspacing", StringUtil.LTrim( StringUtil.NToC( (decimal)(2), 4, 0, ".", "")));
         GridadjuntosContainer.AddObjectProperty("Backcolorstyle", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridadjuntos_Backcolorstyle), 1, 0, ".", "")));
         // Width is written with NToC width 9 and no decimals, taken from subGridadjuntos_Width.
         GridadjuntosContainer.AddObjectProperty("Width", StringUtil.LTrim( StringUtil.NToC( (decimal)(subGridadjuntos_Width), 9, 0, ".", "")));
         GridadjuntosContainer.PageSize = subGridadjuntos_fnc_Recordsperpage( ) ;
         gxdyncontrolsrefreshing = true;
         fix_multi_value_controls();
         gxdyncontrolsrefreshing = false;
         // The same redirect and user-return guard as Gridlegajo decides whether E211G7 and WB1G0
         // run.
         if ( ! context.WillRedirect( ) && ( context.nUserReturn != 1 ) )
         {
            SubsflControlProps_567( ) ;
            E211G7( ) ;
            wbEnd = 56;
            WB1G0( ) ;
         }
         // As with Gridlegajo, the Gridadjuntos Refreshing flag stays true after rendering.
         bGXsfl_56_Refreshing = true;
      }

      /// <summary>
      /// Writes the one row-level hash for Gridadjuntos, covering FicDocAdjunto and keyed by
      /// sPrefix plus the 56-grid row suffix.
      /// </summary>
      protected void send_integrity_lvl_hashes1G7( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICDOCADJUNTO"+"_"+sGXsfl_56_idx, GetSecureSignedToken( sPrefix+sGXsfl_56_idx, StringUtil.RTrim( context.localUtil.Format( AV32FicDocAdjunto, "")), context));
      }

      /// <summary>
      /// Returns -1 in every case. The page count is never computed.
      /// </summary>
      protected int subGridlegajo_fnc_Pagecount( )
      {
         return -1 ;
      }

      /// <summary>
      /// Returns the first record offset plus one. For example, an offset of 20 gives 21, which is
      /// a position rather than a total row count.
      /// </summary>
      protected int subGridlegajo_fnc_Recordcount( )
      {
         return (int)(GRIDLEGAJO_nFirstRecordOnPage+1) ;
      }

      /// <summary>
      /// Sets the fixed page size of 10, which is used for paging steps, the container PageSize and
      /// the last-page index wrap.
      /// </summary>
      protected int subGridlegajo_fnc_Recordsperpage( )
      {
         return 10;
      }

      /// <summary>
      /// Computes the page number as the offset divided by 10, truncated, plus one. An offset of 20
      /// gives page 3, and an offset of 25 also gives page 3.
      /// </summary>
      protected int subGridlegajo_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)((decimal)(GRIDLEGAJO_nFirstRecordOnPage)/ (decimal)(subGridlegajo_fnc_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Moves to the first page by setting the offset to 0 and echoing it into a hidden field with
      /// NToC width 15. It refreshes the grid only in full Ajax mode, always sends footer hashes,
      /// and always returns 0.
      /// </summary>
      protected short subgridlegajo_firstpage( )
      {
         GRIDLEGAJO_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDLEGAJO_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDLEGAJO_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridlegajo_refresh( subGridlegajo_Rows, subGridadjuntos_Rows, AV6SdtGlobal, AV21respuesta, AV18FicCorrelPant, A81FunId, AV11carpetaAdjuntos, AV8AudDescripcionPant, AV27FicCod1, AV40email, AV48archPDF, AV13fecDesde, AV14fecHasta, AV20Orden, AV31hayAdjunto, AV44retN, AV45SdtEnvioEMail, AV54metodoEnvio, AV49comando, AV56NombreRemitente, AV50CorreoRemitente, AV61ServidorUsuario, AV58ServidorContrasenia, AV60ServidorSMTP, AV59ServidorReqAut, AV57PuertoSMTP, AV62SSL_TLS, AV43retMsg, A476FicCorrel, AV28FicCorrel, A483FicDocAdju, AV51directorioTrabajo, AV46archivos, AV32FicDocAdjunto, A477FicFec, A228FicCod, AV17FicCodIni, AV16FicCodFin, A480FicNumero, A478FicAnot, A1240FicReConf, A1241FicFecLeid, A1242FicHorLeid, AV25Sincro, AV19Hay, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Advances the offset by 10 only while GRIDLEGAJO_nEOF is 0, so an offset of 20 becomes 30.
      /// The offset is stored in a hidden field and a container property, and the grid is refreshed
      /// in full Ajax mode. It returns 0, or 2 when EOF is set.
      /// </summary>
      protected short subgridlegajo_nextpage( )
      {
         if ( GRIDLEGAJO_nEOF == 0 )
         {
            GRIDLEGAJO_nFirstRecordOnPage = (long)(GRIDLEGAJO_nFirstRecordOnPage+subGridlegajo_fnc_Recordsperpage( ));
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDLEGAJO_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDLEGAJO_nFirstRecordOnPage), 15, 0, ".", "")));
         // The new offset also goes on the container. This is the only paging method shown that
         // does this.
         GridlegajoContainer.AddObjectProperty("GRIDLEGAJO_nFirstRecordOnPage", GRIDLEGAJO_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGridlegajo_refresh( subGridlegajo_Rows, subGridadjuntos_Rows, AV6SdtGlobal, AV21respuesta, AV18FicCorrelPant, A81FunId, AV11carpetaAdjuntos, AV8AudDescripcionPant, AV27FicCod1, AV40email, AV48archPDF, AV13fecDesde, AV14fecHasta, AV20Orden, AV31hayAdjunto, AV44retN, AV45SdtEnvioEMail, AV54metodoEnvio, AV49comando, AV56NombreRemitente, AV50CorreoRemitente, AV61ServidorUsuario, AV58ServidorContrasenia, AV60ServidorSMTP, AV59ServidorReqAut, AV57PuertoSMTP, AV62SSL_TLS, AV43retMsg, A476FicCorrel, AV28FicCorrel, A483FicDocAdju, AV51directorioTrabajo, AV46archivos, AV32FicDocAdjunto, A477FicFec, A228FicCod, AV17FicCodIni, AV16FicCodFin, A480FicNumero, A478FicAnot, A1240FicReConf, A1241FicFecLeid, A1242FicHorLeid, AV25Sincro, AV19Hay, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(((GRIDLEGAJO_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Steps the offset back by 10 only when it is at least 10, so 15 becomes 5. An offset below
      /// 10 returns 2 right away, with no hidden field, no refresh and no footer hashes.
      /// </summary>
      protected short subgridlegajo_previouspage( )
      {
         if ( GRIDLEGAJO_nFirstRecordOnPage >= subGridlegajo_fnc_Recordsperpage( ) )
         {
            GRIDLEGAJO_nFirstRecordOnPage = (long)(GRIDLEGAJO_nFirstRecordOnPage-subGridlegajo_fnc_Recordsperpage( ));
         }
         else
         {
            return (short)(2) ;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRIDLEGAJO_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDLEGAJO_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGridlegajo_refresh( subGridlegajo_Rows, subGridadjuntos_Rows, AV6SdtGlobal, AV21respuesta, AV18FicCorrelPant, A81FunId, AV11carpetaAdjuntos, AV8AudDescripcionPant, AV27FicCod1, AV40email, AV48archPDF, AV13fecDesde, AV14fecHasta, AV20Orden, AV31hayAdjunto, AV44retN, AV45SdtEnvioEMail, AV54metodoEnvio, AV49comando, AV56NombreRemitente, AV50CorreoRemitente, AV61ServidorUsuario, AV58ServidorContrasenia, AV60ServidorSMTP, AV59ServidorReqAut, AV57PuertoSMTP, AV62SSL_TLS, AV43retMsg, A476FicCorrel, AV28FicCorrel, A483FicDocAdju, AV51directorioTrabajo, AV46archivos, AV32FicDocAdjunto, A477FicFec, A228FicCod, AV17FicCodIni, AV16FicCodFin, A480FicNumero, A478FicAnot, A1240FicReConf, A1241FicFecLeid, A1242FicHorLeid, AV25Sincro, AV19Hay, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }

      /// <summary>
      /// Sets subGridlegajo_Islastpage to 1 and leaves the offset unchanged. That flag turns on the
      /// index wrap in gxnrGridlegajo_newrow. The method refreshes only in full Ajax mode and
      /// always returns 0.
      /// </summary>
      protected short subgridlegajo_lastpage( )
      {
         subGridlegajo_Islastpage = 1;
         if ( isFullAjaxMode( ) )
         {
            gxgrGridlegajo_refresh( subGridlegajo_Rows, subGridadjuntos_Rows, AV6SdtGlobal, AV21respuesta, AV18FicCorrelPant, A81FunId, AV11carpetaAdjuntos, AV8AudDescripcionPant, AV27FicCod1, AV40email, AV48archPDF, AV13fecDesde, AV14fecHasta, AV20Orden, AV31hayAdjunto, AV44retN, AV45SdtEnvioEMail, AV54metodoEnvio, AV49comando, AV56NombreRemitente, AV50CorreoRemitente, AV61ServidorUsuario, AV58ServidorContrasenia, AV60ServidorSMTP, AV59ServidorReqAut, AV57PuertoSMTP, AV62SSL_TLS, AV43retMsg, A476FicCorrel, AV28FicCorrel, A483FicDocAdju, AV51directorioTrabajo, AV46archivos, AV32FicDocAdjunto, A477FicFec, A228FicCod, AV17FicCodIni, AV16FicCodFin, A480FicNumero, A478FicAnot, A1240FicReConf, A1241FicFecLeid, A1242FicHorLeid, AV25Sincro, AV19Hay, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return (short)(0) ;
      }
   }

}
