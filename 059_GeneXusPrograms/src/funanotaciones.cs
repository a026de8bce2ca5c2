/*
 * Keeps a list of funcionarios in the AV5SDTFuncionarios collection, shows it in a grid paged ten
 * rows at a time, and lets the user remove rows or open popups that pick or edit funcionarios. On
 * each request STRUP5E0 runs the Start routine E145E2 and, on a POST, rebuilds the collection, the
 * paging offset and the form fields from hidden and posted values. Click handlers then change that
 * state and call gxgrGrdfuncionarios_refresh to redraw the grid. The paging methods keep
 * GRDFUNCIONARIOS_nFirstRecordOnPage, a zero-based record offset, mirrored in a hidden field so
 * the next request resumes on the same page. Every hidden field name is prefixed with sPrefix,
 * which scopes it to this component instance.
 */
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Graphics;
using GeneXus.Application;
using GeneXus.Controls.Web.Transformation;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Web.Security;
using GeneXus.Web.Controls;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Mock.Web;
using GeneXus.Encryption;
using System.Drawing.Drawing2D;
namespace GeneXus.Programs
{
	public partial class funanotaciones : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Writes four variables as hidden fields, each paired with a signed token computed by
      /// GetSecureSignedToken. The token input is the value formatted with its picture
      /// ("ZZZZZZZZ9", "9" or the trimmed string), while the field itself uses NToC or RTrim. A
      /// change to a variable's width or picture has to be made in both calls of its pair.
      /// </summary>
      protected void send_integrity_lvl_hashes5E2( )
      {
         GxWebStd.gx_hidden_field( context, sPrefix+"vEXISTEFUNCIONARIO", StringUtil.RTrim( AV26ExisteFuncionario));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vEXISTEFUNCIONARIO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV26ExisteFuncionario, "")), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vFUNIDCONTROL", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25FunIdControl), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFUNIDCONTROL", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV25FunIdControl), "ZZZZZZZZ9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vOPCION", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV28Opcion), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vOPCION", GetSecureSignedToken( sPrefix, context.localUtil.Format( (decimal)(AV28Opcion), "9"), context));
         GxWebStd.gx_hidden_field( context, sPrefix+"vFUNDOCUMNRO", StringUtil.RTrim( AV29FunDocumNro));
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFUNDOCUMNRO", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV29FunDocumNro, "")), context));
      }

      /// <summary>
      /// Rounds the page count up. With 25 records and 10 per page, 25 % 10 is 5, so the result is
      /// Int(2.5) + 1 = 3. With 20 records the remainder is 0 and the result is exactly 2. An empty
      /// collection gives 0 % 10 == 0 and therefore 0 pages.
      /// </summary>
      protected int subGrdfuncionarios_fnc_Pagecount( )
      {
         // Caches the count in the shared field that the paging methods also read.
         GRDFUNCIONARIOS_nRecordCount = subGrdfuncionarios_fnc_Recordcount( );
         if ( ((int)((GRDFUNCIONARIOS_nRecordCount) % (subGrdfuncionarios_fnc_Recordsperpage( )))) == 0 )
         {
            return (int)(NumberUtil.Int( (long)(GRDFUNCIONARIOS_nRecordCount/ (decimal)(subGrdfuncionarios_fnc_Recordsperpage( ))))) ;
         }
         return (int)(NumberUtil.Int( (long)(GRDFUNCIONARIOS_nRecordCount/ (decimal)(subGrdfuncionarios_fnc_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// The record count is the size of the in-memory collection, not a database query, so paging
      /// only moves through rows already loaded into AV5SDTFuncionarios.
      /// </summary>
      protected int subGrdfuncionarios_fnc_Recordcount( )
      {
         return AV5SDTFuncionarios.Count ;
      }

      /// <summary>
      /// Fixed page size. Every paging calculation in this class divides by or steps by this value.
      /// </summary>
      protected int subGrdfuncionarios_fnc_Recordsperpage( )
      {
         return 10;
      }

      /// <summary>
      /// One-based page number derived from the zero-based offset. An offset of 20 gives Int(20 /
      /// 10) + 1 = 3.
      /// </summary>
      protected int subGrdfuncionarios_fnc_Currentpage( )
      {
         return (int)(NumberUtil.Int( (long)(GRDFUNCIONARIOS_nFirstRecordOnPage/ (decimal)(subGrdfuncionarios_fnc_Recordsperpage( ))))+1) ;
      }

      /// <summary>
      /// Like the other paging commands, it returns a short status where 0 means the move was
      /// applied and 2 means it was refused. The new offset is written back to the hidden field
      /// before any refresh, so the client posts it on the next request.
      /// </summary>
      protected short subgrdfuncionarios_firstpage( )
      {
         GRDFUNCIONARIOS_nFirstRecordOnPage = 0;
         GxWebStd.gx_hidden_field( context, sPrefix+"GRDFUNCIONARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFUNCIONARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
         // The grid is redrawn immediately only in full Ajax mode. Otherwise the new offset takes
         // effect when the page is rendered again.
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV34Tipoedu, AV6FunId, AV26ExisteFuncionario, AV5SDTFuncionarios, AV20ListaFuncionarios, AV33EdObservaciones, AV16CargaSDT, AV25FunIdControl, AV28Opcion, A510FunNomCony, A120FunDocumNr, AV29FunDocumNro, A81FunId, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0;
      }

      /// <summary>
      /// Advances by one page only when the collection holds at least a full page and the
      /// end-of-file flag is clear. Otherwise it returns 2 and leaves the offset untouched. From
      /// offset 10 with 25 records it moves to 20.
      /// </summary>
      protected short subgrdfuncionarios_nextpage( )
      {
         GRDFUNCIONARIOS_nRecordCount = subGrdfuncionarios_fnc_Recordcount( );
         if ( ( GRDFUNCIONARIOS_nRecordCount >= subGrdfuncionarios_fnc_Recordsperpage( ) ) && ( GRDFUNCIONARIOS_nEOF == 0 ) )
         {
            GRDFUNCIONARIOS_nFirstRecordOnPage = (long)(GRDFUNCIONARIOS_nFirstRecordOnPage+subGrdfuncionarios_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRDFUNCIONARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFUNCIONARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
         // Also publishes the offset on the grid container, which only this command does, in
         // addition to the hidden field.
         GrdfuncionariosContainer.AddObjectProperty("GRDFUNCIONARIOS_nFirstRecordOnPage", GRDFUNCIONARIOS_nFirstRecordOnPage);
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV34Tipoedu, AV6FunId, AV26ExisteFuncionario, AV5SDTFuncionarios, AV20ListaFuncionarios, AV33EdObservaciones, AV16CargaSDT, AV25FunIdControl, AV28Opcion, A510FunNomCony, A120FunDocumNr, AV29FunDocumNro, A81FunId, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         // Reads the end-of-file flag again after the optional refresh, so the status reflects the
         // state after the redraw.
         return (short)(((GRDFUNCIONARIOS_nEOF==0) ? 0 : 2)) ;
      }

      /// <summary>
      /// Steps back one page only when the offset is at least one page. From 20 it goes to 10. From
      /// 5 or 0 it returns 2 without changing anything.
      /// </summary>
      protected short subgrdfuncionarios_previouspage( )
      {
         if ( GRDFUNCIONARIOS_nFirstRecordOnPage >= subGrdfuncionarios_fnc_Recordsperpage( ) )
         {
            GRDFUNCIONARIOS_nFirstRecordOnPage = (long)(GRDFUNCIONARIOS_nFirstRecordOnPage-subGrdfuncionarios_fnc_Recordsperpage( ));
         }
         else
         {
            return 2 ;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRDFUNCIONARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFUNCIONARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV34Tipoedu, AV6FunId, AV26ExisteFuncionario, AV5SDTFuncionarios, AV20ListaFuncionarios, AV33EdObservaciones, AV16CargaSDT, AV25FunIdControl, AV28Opcion, A510FunNomCony, A120FunDocumNr, AV29FunDocumNro, A81FunId, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0;
      }

      /// <summary>
      /// Places the offset at the start of the last partial or full page.
      /// </summary>
      protected short subgrdfuncionarios_lastpage( )
      {
         GRDFUNCIONARIOS_nRecordCount = subGrdfuncionarios_fnc_Recordcount( );
         if ( GRDFUNCIONARIOS_nRecordCount > subGrdfuncionarios_fnc_Recordsperpage( ) )
         {
            // With 25 records the remainder is 5, so the offset becomes 25 - 5 = 20. With 20
            // records the remainder is 0, so the offset becomes 20 - 10 = 10. With 10 or fewer
            // records the else branch sets the offset to 0.
            if ( ((int)((GRDFUNCIONARIOS_nRecordCount) % (subGrdfuncionarios_fnc_Recordsperpage( )))) == 0 )
            {
               GRDFUNCIONARIOS_nFirstRecordOnPage = (long)(GRDFUNCIONARIOS_nRecordCount-subGrdfuncionarios_fnc_Recordsperpage( ));
            }
            else
            {
               GRDFUNCIONARIOS_nFirstRecordOnPage = (long)(GRDFUNCIONARIOS_nRecordCount-((int)((GRDFUNCIONARIOS_nRecordCount) % (subGrdfuncionarios_fnc_Recordsperpage( )))));
            }
         }
         else
         {
            GRDFUNCIONARIOS_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRDFUNCIONARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFUNCIONARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV34Tipoedu, AV6FunId, AV26ExisteFuncionario, AV5SDTFuncionarios, AV20ListaFuncionarios, AV33EdObservaciones, AV16CargaSDT, AV25FunIdControl, AV28Opcion, A510FunNomCony, A120FunDocumNr, AV29FunDocumNro, A81FunId, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0;
      }

      /// <summary>
      /// Converts a one-based page number into an offset. Page 3 gives 10 * 2 = 20. Zero or a
      /// negative number falls back to the first page. No upper bound is checked, so page 9 on a
      /// 25-record list sets offset 80.
      /// </summary>
      protected int subgrdfuncionarios_gotopage( int nPageNo )
      {
         if ( nPageNo > 0 )
         {
            GRDFUNCIONARIOS_nFirstRecordOnPage = (long)(subGrdfuncionarios_fnc_Recordsperpage( )*(nPageNo-1));
         }
         else
         {
            GRDFUNCIONARIOS_nFirstRecordOnPage = 0;
         }
         GxWebStd.gx_hidden_field( context, sPrefix+"GRDFUNCIONARIOS_nFirstRecordOnPage", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRDFUNCIONARIOS_nFirstRecordOnPage), 15, 0, ".", "")));
         if ( isFullAjaxMode( ) )
         {
            gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV34Tipoedu, AV6FunId, AV26ExisteFuncionario, AV5SDTFuncionarios, AV20ListaFuncionarios, AV33EdObservaciones, AV16CargaSDT, AV25FunIdControl, AV28Opcion, A510FunNomCony, A120FunDocumNr, AV29FunDocumNro, A81FunId, sPrefix) ;
         }
         send_integrity_footer_hashes( ) ;
         return 0;
      }

      /// <summary>
      /// Resets the error code and disables the grid's checkbox, id and name columns and the
      /// counter field, so they display values but cannot be edited. The grid columns pass
      /// !bGXsfl_13_Refreshing as the last argument, while the counter field always passes true.
      /// </summary>
      protected void before_start_formulas( )
      {
         context.Gx_err = 0;
         chkavCtlmarcado2.Enabled = 0;
         AssignProp(sPrefix, false, chkavCtlmarcado2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlmarcado2.Enabled), 5, 0), !bGXsfl_13_Refreshing);
         edtavCtlfunid2_Enabled = 0;
         AssignProp(sPrefix, false, edtavCtlfunid2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunid2_Enabled), 5, 0), !bGXsfl_13_Refreshing);
         edtavCtlfunapenom2_Enabled = 0;
         AssignProp(sPrefix, false, edtavCtlfunapenom2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlfunapenom2_Enabled), 5, 0), !bGXsfl_13_Refreshing);
         edtavCntfuncionarios_Enabled = 0;
         AssignProp(sPrefix, false, edtavCntfuncionarios_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCntfuncionarios_Enabled), 5, 0), true);
         fix_multi_value_controls( ) ;
      }

      /// <summary>
      /// Request setup. Formulas and the Start routine run first, with wbGlbDoneStart set to 0
      /// during the routine and to 1 afterwards. Only then, on a POST that is not the component's
      /// first creation, are posted values read back. The posted values therefore overwrite what
      /// the Start routine set.
      /// </summary>
      protected void STRUP5E0( )
      {
         /* Before Start, stand alone formulas. */
         before_start_formulas( ) ;
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         E145E2 ();
         context.wbGlbDoneStart = 1;
         nDoneStart = 1;
         sXEvt = cgiGet( "_EventName");
         if ( ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // The collection is deserialized from two hidden fields into the same object, so the
            // second read, under the variable name, is the one that counts when both are present.
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"Sdtfuncionarios"), AV5SDTFuncionarios);
            ajax_req_read_hidden_sdt(cgiGet( sPrefix+"vSDTFUNCIONARIOS"), AV5SDTFuncionarios);
            nRC_GXsfl_13 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_13"), ",", "."));
            wcpOAV34Tipoedu = cgiGet( sPrefix+"wcpOAV34Tipoedu");
            // Restores the paging offset and end-of-file flag saved by the paging methods on the
            // previous response.
            GRDFUNCIONARIOS_nFirstRecordOnPage = (long)(context.localUtil.CToN( cgiGet( sPrefix+"GRDFUNCIONARIOS_nFirstRecordOnPage"), ",", "."));
            GRDFUNCIONARIOS_nEOF = (short)(context.localUtil.CToN( cgiGet( sPrefix+"GRDFUNCIONARIOS_nEOF"), ",", "."));
            nRC_GXsfl_13 = (int)(context.localUtil.CToN( cgiGet( sPrefix+"nRC_GXsfl_13"), ",", "."));
            nGXsfl_13_fel_idx = 0;
            // Walks every posted grid row. The row index is zero-padded to four characters (3
            // becomes "0003") to build that row's control names.
            while ( nGXsfl_13_fel_idx < nRC_GXsfl_13 )
            {
               nGXsfl_13_fel_idx = ((subGrdfuncionarios_Islastpage==1)&&(nGXsfl_13_fel_idx+1>subGrdfuncionarios_fnc_Recordsperpage( )) ? 1 : nGXsfl_13_fel_idx+1);
               sGXsfl_13_fel_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_fel_idx), 4, 0), 4, "0");
               SubsflControlProps_fel_132( ) ;
               // Maps the page-relative row to a one-based collection position. Row 3 with offset
               // 10 is item 13. Rows beyond Count or at 0 are skipped, so a shorter collection
               // does not throw.
               AV38GXV1 = (int)(nGXsfl_13_fel_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
               if ( ( AV5SDTFuncionarios.Count >= AV38GXV1 ) && ( AV38GXV1 > 0 ) )
               {
                  AV5SDTFuncionarios.CurrentItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV5SDTFuncionarios.Item(AV38GXV1));
                  AV32BtnObservaciones = cgiGet( edtavBtnobservaciones_Internalname);
                  AV19BtnEliminar = cgiGet( edtavBtneliminar_Internalname);
               }
            }
            // When no rows were posted, the control names are still set up for row 1, so the later
            // reads target a valid row name.
            if ( nGXsfl_13_fel_idx == 0 )
            {
               nGXsfl_13_idx = 1;
               sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
               SubsflControlProps_132( ) ;
            }
            nGXsfl_13_fel_idx = 1;
            // Accepts the counter only in the range 0 to 9999. A non-numeric or out-of-range entry
            // adds an error message under "GXM_badnum", moves focus to the field, sets wbErr and
            // stores 0 instead of the posted text.
            if ( ! ( ( context.localUtil.CToN( cgiGet( edtavCntfuncionarios_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavCntfuncionarios_Internalname), ",", ".") <= Convert.ToDecimal( 9999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vCNTFUNCIONARIOS");
               GX_FocusControl = edtavCntfuncionarios_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV31CntFuncionarios = 0;
               AssignAttri(sPrefix, false, "AV31CntFuncionarios", StringUtil.LTrimStr( (decimal)(AV31CntFuncionarios), 4, 0));
            }
            else
            {
               AV31CntFuncionarios = (short)(context.localUtil.CToN( cgiGet( edtavCntfuncionarios_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV31CntFuncionarios", StringUtil.LTrimStr( (decimal)(AV31CntFuncionarios), 4, 0));
            }
            // Same validation for the funcionario id, with the range 0 to 999999999 matching its
            // nine-digit picture.
            if ( ! ( ( context.localUtil.CToN( cgiGet( edtavFunid_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavFunid_Internalname), ",", ".") <= Convert.ToDecimal( 999999999 )) ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vFUNID");
               GX_FocusControl = edtavFunid_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               AV6FunId = 0;
               AssignAttri(sPrefix, false, "AV6FunId", StringUtil.LTrimStr( (decimal)(AV6FunId), 9, 0));
            }
            else
            {
               AV6FunId = (int)(context.localUtil.CToN( cgiGet( edtavFunid_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "AV6FunId", StringUtil.LTrimStr( (decimal)(AV6FunId), 9, 0));
            }
            AV10FunApeNom = cgiGet( edtavFunapenom_Internalname);
            AssignAttri(sPrefix, false, "AV10FunApeNom", AV10FunApeNom);
            AV20ListaFuncionarios = cgiGet( edtavListafuncionarios_Internalname);
            AssignAttri(sPrefix, false, "AV20ListaFuncionarios", AV20ListaFuncionarios);
            AV33EdObservaciones = cgiGet( edtavEdobservaciones_Internalname);
            AssignAttri(sPrefix, false, "AV33EdObservaciones", AV33EdObservaciones);
            /* Read variables values. */
            nGXsfl_13_idx = (int)(context.localUtil.CToN( cgiGet( subGrdfuncionarios_Internalname+"_ROW"), ",", "."));
            sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)nGXsfl_13_idx, 4, 0), 4, "0");
            SubsflControlProps_132( ) ;
            AV38GXV1 = (int)(nGXsfl_13_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
            if ( nGXsfl_13_idx > 0 )
            {
               AV38GXV1 = (int)(nGXsfl_13_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
               if ( ( AV5SDTFuncionarios.Count >= AV38GXV1 ) && ( AV38GXV1 > 0 ) )
               {
                  AV5SDTFuncionarios.CurrentItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV5SDTFuncionarios.Item(AV38GXV1));
                  AV32BtnObservaciones = cgiGet( edtavBtnobservaciones_Internalname);
                  AV19BtnEliminar = cgiGet( edtavBtneliminar_Internalname);
               }
               if ( ( AV38GXV1 > 0 ) && ( AV5SDTFuncionarios.Count >= AV38GXV1 ) )
               {
                  AV5SDTFuncionarios.CurrentItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV5SDTFuncionarios.Item(AV38GXV1));
               }
            }
            // The key used to encrypt popup URLs is recovered by decrypting the GX_SESSION_ID
            // cookie with the server key.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         }
         else
         {
            // On a GET, or when the component was just created, nothing is read back and only the
            // dynamic load actions run.
            dynload_actions( ) ;
         }
      }

      /// <summary>
      /// Runs the Start routine and stops if it set returnInSub.
      /// </summary>
      protected void GXStart( )
      {
         /* Execute user event: E145E2 */
         E145E2 ();
         if (returnInSub) return;
      }

      /// <summary>
      /// Loads the global settings object, hides the tblOcultas table, and on a GET discards the
      /// session entry "SDTFuncionariosAnotaciones" and empties the collection. It also sets
      /// CargaSDT to "N" and gx_BV13 to true, so the grid is rebuilt from the now empty list.
      /// </summary>
      protected void E145E2( )
      {
         /* Start Routine */
         returnInSub = false;
         new get_sdtglobal(context ).execute( out  AV11SDTGlobal) ;
         tblOcultas_Visible = 0;
         AssignProp(sPrefix, false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
         if ( StringUtil.StrCmp(AV27HTTPRequest.Method, "GET") == 0 )
         {
            AV12Session.Remove("SDTFuncionariosAnotaciones");
            AV16CargaSDT = "N";
            AssignAttri(sPrefix, false, "AV16CargaSDT", AV16CargaSDT);
            AV5SDTFuncionarios.Clear();
            gx_BV13 = true;
         }
         // Gives the observations column the title "Anotación" only when no Tipoedu parameter was
         // passed.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV34Tipoedu)) )
         {
            edtavCtledobservaciones_Title = "Anotación";
            AssignProp(sPrefix, false, edtavCtledobservaciones_Internalname, "Title", edtavCtledobservaciones_Title, !bGXsfl_13_Refreshing);
         }
      }

      /// <summary>
      /// Opens ingfunlis.aspx in a 600x300 popup with the current list text as its parameter. When
      /// the popup closes, its return value is written back into AV20ListaFuncionarios.
      /// </summary>
      protected void E115E2( )
      {
         /* Funlis_Click Routine */
         returnInSub = false;
         // Only a top-level instance, with an empty prefix, creates the GX_SESSION_ID cookie when
         // it is missing. The cookie holds the encryption key encrypted with the server key and
         // carries DateTime.MinValue as its expiry argument.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // The page name plus URL-encoded parameters gets a 6-character checksum appended, and the
         // whole string is encrypted with GXKey into the query string. The target page can check
         // the checksum against the parameters.
         GXEncryptionTmp = "ingfunlis.aspx"+UrlEncode(StringUtil.RTrim(AV20ListaFuncionarios));
         AV18Window.Url = formatLink("ingfunlis.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AV18Window.SetReturnParms(new Object[] {"AV20ListaFuncionarios"});
         AV18Window.Width = 600;
         AV18Window.Height = 300;
         context.NewWindow(AV18Window);
         context.DoAjaxRefreshCmp(sPrefix);
         // gx_BV13 marks the collection as changed. The collection is sent to the client and the
         // grid is refreshed. The current row index is saved before the refresh and restored after
         // it, because the refresh reuses nGXsfl_13_idx. The row's control names are then rebuilt
         // from the restored index.
         if ( gx_BV13 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV5SDTFuncionarios", AV5SDTFuncionarios);
            nGXsfl_13_bak_idx = nGXsfl_13_idx;
            gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV34Tipoedu, AV6FunId, AV26ExisteFuncionario, AV5SDTFuncionarios, AV20ListaFuncionarios, AV33EdObservaciones, AV16CargaSDT, AV25FunIdControl, AV28Opcion, A510FunNomCony, A120FunDocumNr, AV29FunDocumNro, A81FunId, sPrefix) ;
            nGXsfl_13_idx = nGXsfl_13_bak_idx;
            sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
            SubsflControlProps_132( ) ;
         }
      }

      /// <summary>
      /// Opens selfuncionarios.aspx with the fixed parameter 1 and no return values, so nothing on
      /// this component changes when the popup closes.
      /// </summary>
      protected void E125E2( )
      {
         /* Selfuncionarios_Click Routine */
         returnInSub = false;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "selfuncionarios.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0));
         AV18Window.Url = formatLink("selfuncionarios.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AV18Window.SetReturnParms(new Object[] {});
         context.NewWindow(AV18Window);
         context.DoAjaxRefreshCmp(sPrefix);
         if ( gx_BV13 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV5SDTFuncionarios", AV5SDTFuncionarios);
            nGXsfl_13_bak_idx = nGXsfl_13_idx;
            gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV34Tipoedu, AV6FunId, AV26ExisteFuncionario, AV5SDTFuncionarios, AV20ListaFuncionarios, AV33EdObservaciones, AV16CargaSDT, AV25FunIdControl, AV28Opcion, A510FunNomCony, A120FunDocumNr, AV29FunDocumNro, A81FunId, sPrefix) ;
            nGXsfl_13_idx = nGXsfl_13_bak_idx;
            sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
            SubsflControlProps_132( ) ;
         }
      }

      /// <summary>
      /// Opens selfuncionario.aspx with the parameters 2, "N", the current funcionario id (nine
      /// digits) and AV35FunCarId (four digits). The popup's results are returned into AV6FunId and
      /// AV35FunCarId.
      /// </summary>
      protected void E135E2( )
      {
         /* 'Edit Funcionarios' Routine */
         returnInSub = false;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "selfuncionario.aspx"+UrlEncode(StringUtil.LTrimStr(2,1,0))+","+UrlEncode(StringUtil.RTrim("N"))+","+UrlEncode(StringUtil.LTrimStr(AV6FunId,9,0))+","+UrlEncode(StringUtil.LTrimStr(AV35FunCarId,4,0));
         AV18Window.Url = formatLink("selfuncionario.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AV18Window.SetReturnParms(new Object[] {"AV6FunId","AV35FunCarId"});
         context.NewWindow(AV18Window);
         context.DoAjaxRefreshCmp(sPrefix);
         if ( gx_BV13 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV5SDTFuncionarios", AV5SDTFuncionarios);
            nGXsfl_13_bak_idx = nGXsfl_13_idx;
            gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV34Tipoedu, AV6FunId, AV26ExisteFuncionario, AV5SDTFuncionarios, AV20ListaFuncionarios, AV33EdObservaciones, AV16CargaSDT, AV25FunIdControl, AV28Opcion, A510FunNomCony, A120FunDocumNr, AV29FunDocumNro, A81FunId, sPrefix) ;
            nGXsfl_13_idx = nGXsfl_13_bak_idx;
            sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
            SubsflControlProps_132( ) ;
         }
      }

      /// <summary>
      /// Removes the clicked row. Its collection position is the page-relative row plus the offset,
      /// for example row 2 on offset 10 is item 12.
      /// </summary>
      protected void E155E2( )
      {
         /* 'Eliminar' Routine */
         AV38GXV1 = (int)(nGXsfl_13_idx+GRDFUNCIONARIOS_nFirstRecordOnPage);
         if ( ( AV38GXV1 > 0 ) && ( AV5SDTFuncionarios.Count >= AV38GXV1 ) )
         {
            AV5SDTFuncionarios.CurrentItem = ((SdtSDTFuncionarios_SDTFuncionariosItem)AV5SDTFuncionarios.Item(AV38GXV1));
         }
         returnInSub = false;
         // Removal goes through IndexOf on CurrentItem, so the item deleted is whatever
         // CurrentItem refers to at this point.
         AV5SDTFuncionarios.RemoveItem(AV5SDTFuncionarios.IndexOf(((SdtSDTFuncionarios_SDTFuncionariosItem)AV5SDTFuncionarios.CurrentItem)));
         gx_BV13 = true;
         // S112 runs after the removal and before the grid is redrawn. If it sets returnInSub, the
         // handler stops before CargaSDT is set and before the refresh.
         S112 ();
         if (returnInSub) return;
         // CargaSDT "S" is sent to the client with the other grid refresh parameters. This is the
         // reverse of the "N" set on a GET in the Start routine.
         AV16CargaSDT = "S";
         AssignAttri(sPrefix, false, "AV16CargaSDT", AV16CargaSDT);
         context.DoAjaxRefreshCmp(sPrefix);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV5SDTFuncionarios", AV5SDTFuncionarios);
         nGXsfl_13_bak_idx = nGXsfl_13_idx;
         // Always redraws after a deletion, whatever gx_BV13 held before. It saves and restores
         // the row index around the refresh, as the click handlers do.
         gxgrGrdfuncionarios_refresh( subGrdfuncionarios_Rows, AV34Tipoedu, AV6FunId, AV26ExisteFuncionario, AV5SDTFuncionarios, AV20ListaFuncionarios, AV33EdObservaciones, AV16CargaSDT, AV25FunIdControl, AV28Opcion, A510FunNomCony, A120FunDocumNr, AV29FunDocumNro, A81FunId, sPrefix) ;
         nGXsfl_13_idx = nGXsfl_13_bak_idx;
         sGXsfl_13_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_13_idx), 4, 0), 4, "0");
         SubsflControlProps_132( ) ;
      }

   }

}
