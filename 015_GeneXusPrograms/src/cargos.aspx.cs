/*
 * Loads job positions into an in-memory collection and shows them in a paged web grid, with a text
 * search, id filters, a chosen sort order and per-row links or popups for job descriptions. The
 * refresh event stores the sort order in the web session and calls S112. S112 reads each position
 * and calls S123, which fetches one row of description data, asks S134 whether that row passes the
 * filters, and adds either a filled item or a placeholder. The grid load event then renders each
 * item. The button events open popups or reset filters and redraw the grid from the same
 * collection, and gx_BV58 marks that collection as changed so it is sent back to the client.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Configuration;
using GeneXus.Common;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
	public partial class cargos : GXDataArea , System.Web.SessionState.IRequiresSessionState
	{
      protected void E15702( )
      {
         // Refresh can be raised more than once in one request; this flag makes the rebuild run
         // only once.
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         returnInSub = false;
         // A non-blank search text is turned into a pattern by pbusquizar and prefixed with "%",
         // so it can match anywhere in a text; blank text clears the pattern.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10comenzando)) )
         {
            new pbusquizar(context ).execute(  AV10comenzando, out  AV13terminando) ;
            AV13terminando = "%" + AV13terminando;
         }
         else
         {
            AV13terminando = "";
         }
         // The order is stored as a one-digit string, so only values 0 to 9 keep their meaning
         // when read back from the session.
         AV27WebSession.Set("Cargos.Orden", StringUtil.Str( (decimal)(AV26Orden), 1, 0));
         // S112 rebuilds the whole collection before sorting, and it can end early by setting
         // returnInSub, in which case no sort and no send take place.
         S112 ();
         if (returnInSub) return;
         // Order 1 sorts by position name, 2 by area and then department, and 3 by level. Any
         // other value leaves the collection in the order S112 read it.
         if ( AV26Orden == 1 )
         {
            AV28sdtCargos.Sort("CarDesc1");
            gx_BV58 = true;
         }
         else if ( AV26Orden == 2 )
         {
            // The "orden" fields are filled in S123; placeholder items carry 40 'Z' characters
            // there, so in orders 2 and 3 they sort after items that have real descriptions.
            AV28sdtCargos.Sort("DCArDescOrden,DCDepDescOrden");
            gx_BV58 = true;
         }
         else if ( AV26Orden == 3 )
         {
            AV28sdtCargos.Sort("DCNiDescOrden");
            gx_BV58 = true;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28sdtCargos", AV28sdtCargos);
      }

      protected void E11702( )
      {
         returnInSub = false;
         // After the refresh, the grid is redrawn only if the collection was marked as changed.
         // The current row index is saved and restored around the redraw because the redraw moves
         // it.
         context.DoAjaxRefresh();
         if ( gx_BV58 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28sdtCargos", AV28sdtCargos);
            nGXsfl_58_bak_idx = nGXsfl_58_idx;
            gxgrGrid1_refresh( subGrid1_Rows, AV10comenzando, AV26Orden, AV28sdtCargos, A1486CarIdRel, AV7CarIdFiltro, A1485AreaIdRel, AV12DCArId, A1484DeptoIdRel, AV17DCDepId, A1261CoCaFecVig, A95CarId, AV6CarId, A1315DCArId, AV32AreaIdRel, A1317DCDepId, AV33DeptoIdRel, AV15Muestro, AV5CarDesc1, A1320DCNiDesc, AV22DCArDesc, AV23DCDepDesc, AV8CoCaFecVig, A1319DCNiId, AV19DCNiId) ;
            nGXsfl_58_idx = nGXsfl_58_bak_idx;
            // The restored row index is rebuilt as a four-character, zero-padded suffix, for
            // example 7 becomes "0007". SubsflControlProps_582 uses it to name the controls of
            // that row.
            sGXsfl_58_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_58_idx), 4, 0), 4, "0");
            SubsflControlProps_582( ) ;
         }
      }

		private void E16702( )
		{
         /* Grid1_Load Routine */
         returnInSub = false;
         // The collection is 1-based, so the loop runs from 1 up to and including Count.
         AV36GXV1 = 1;
         while ( AV36GXV1 <= AV28sdtCargos.Count )
         {
            AV28sdtCargos.CurrentItem = ((SdtSDTCargos_SDTCargosItem)AV28sdtCargos.Item(AV36GXV1));
            // A vigencia date other than DateTime.MinValue means a description already exists for
            // this row. The position name then becomes a link that opens in a new window, and the
            // add button loses its tooltip.
            if ( ! (DateTime.MinValue==((SdtSDTCargos_SDTCargosItem)AV28sdtCargos.CurrentItem).gxTpr_Cocafecvig) )
            {
               AV21btnAgregar = context.GetImagePath( "e76fe4da-6f9e-47fc-941b-f9fb86dcf291", "", context.GetTheme( ));
               AssignAttri("", false, edtavBtnagregar_Internalname, AV21btnAgregar);
               AV43Btnagregar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "e76fe4da-6f9e-47fc-941b-f9fb86dcf291", "", context.GetTheme( )));
               edtavBtnagregar_Tooltiptext = "";
               edtavCtlcardesc1_Linktarget = "_blank";
               edtavCtlcardesc1_Class = "AttributeLink";
               // If the session cookie is missing, a new one is created first. Its decrypted value
               // is the key that encrypts the link parameters.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
               }
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The link carries position id, area id, department id and vigencia date, joined by
               // commas. A six-character checksum is appended before the whole string is
               // encrypted, so the receiving page can reject altered parameters.
               GXEncryptionTmp = "aabredesccargos.aspx" + UrlEncode(StringUtil.LTrimStr(((SdtSDTCargos_SDTCargosItem)AV28sdtCargos.CurrentItem).gxTpr_Carid,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTCargos_SDTCargosItem)AV28sdtCargos.CurrentItem).gxTpr_Dcarid,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTCargos_SDTCargosItem)AV28sdtCargos.CurrentItem).gxTpr_Dcdepid,4,0)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(((SdtSDTCargos_SDTCargosItem)AV28sdtCargos.CurrentItem).gxTpr_Cocafecvig));
               edtavCtlcardesc1_Link = formatLink("aabredesccargos.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
               edtavCtldcardesc_Tooltiptext = ((SdtSDTCargos_SDTCargosItem)AV28sdtCargos.CurrentItem).gxTpr_Dcardesc;
               edtavCtldcdepdesc_Tooltiptext = ((SdtSDTCargos_SDTCargosItem)AV28sdtCargos.CurrentItem).gxTpr_Dcdepdesc;
               edtavCtldcnidesc_Tooltiptext = ((SdtSDTCargos_SDTCargosItem)AV28sdtCargos.CurrentItem).gxTpr_Dcnidesc;
            }
            else
            {
               // Rows with no date (placeholders from S123) show the create button and tooltip
               // instead. The name is shown as plain text with no link, and the description
               // tooltips are cleared.
               AV21btnAgregar = context.GetImagePath( "b0b23fbe-fe16-4828-832b-67ead8087e2e", "", context.GetTheme( ));
               AssignAttri("", false, edtavBtnagregar_Internalname, AV21btnAgregar);
               AV43Btnagregar_GXI = GXDbFile.PathToUrl( context.GetImagePath( "b0b23fbe-fe16-4828-832b-67ead8087e2e", "", context.GetTheme( )));
               edtavBtnagregar_Tooltiptext = "Crear descripción de cargo";
               edtavCtlcardesc1_Linktarget = "";
               edtavCtlcardesc1_Link = formatLink("");
               edtavCtlcardesc1_Class = "Attribute";
               edtavCtldcardesc_Tooltiptext = "";
               edtavCtldcdepdesc_Tooltiptext = "";
               edtavCtldcnidesc_Tooltiptext = "";
            }
            // A value of -1 is kept as it is; any other value is set to 58, the grid's number.
            if ( wbStart != -1 )
            {
               wbStart = 58;
            }
            // Only records inside the current page are emitted, unless this is the last page. For
            // example, with the first record at 10 and 10 rows per page, records 10 through 19 are
            // sent.
            if ( ( subGrid1_Islastpage == 1 ) || ( GRID1_nCurrentRecord >= GRID1_nFirstRecordOnPage ) && ( GRID1_nCurrentRecord < GRID1_nFirstRecordOnPage + subGrid1_fnc_Recordsperpage( ) ) )
            {
               sendrow_582( ) ;
               GRID1_nEOF = 0;
               GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ".", "")));
               // The end-of-data flag becomes 1 once the record just sent is the last one in the
               // collection. For example, with 20 records it becomes 1 when the current record is
               // 19.
               if ( GRID1_nCurrentRecord+1 >= subGrid1_fnc_Recordcount( ) )
               {
                  GRID1_nEOF = 1;
                  GxWebStd.gx_hidden_field( context, "GRID1_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRID1_nEOF), 1, 0, ".", "")));
               }
            }
            // The record counter advances for every item, including items that are not sent, so
            // page positions stay aligned with collection positions.
            GRID1_nCurrentRecord = (long)(GRID1_nCurrentRecord+1);
            if ( isFullAjaxMode( ) && ! bGXsfl_58_Refreshing )
            {
               context.DoAjaxLoad(58, Grid1Row);
            }
            AV36GXV1 = (int)(AV36GXV1+1);
         }
		}

      protected void E12702( )
      {
         returnInSub = false;
         // The lookup popup writes its chosen value back into AV7CarIdFiltro. The grid is then
         // refreshed so the new filter applies.
         context.PopUp(formatLink("gx00j0.aspx") + "?" + UrlEncode(StringUtil.RTrim("")), new Object[] {"AV7CarIdFiltro"});
         context.DoAjaxRefresh();
         if ( gx_BV58 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28sdtCargos", AV28sdtCargos);
            nGXsfl_58_bak_idx = nGXsfl_58_idx;
            gxgrGrid1_refresh( subGrid1_Rows, AV10comenzando, AV26Orden, AV28sdtCargos, A1486CarIdRel, AV7CarIdFiltro, A1485AreaIdRel, AV12DCArId, A1484DeptoIdRel, AV17DCDepId, A1261CoCaFecVig, A95CarId, AV6CarId, A1315DCArId, AV32AreaIdRel, A1317DCDepId, AV33DeptoIdRel, AV15Muestro, AV5CarDesc1, A1320DCNiDesc, AV22DCArDesc, AV23DCDepDesc, AV8CoCaFecVig, A1319DCNiId, AV19DCNiId) ;
            nGXsfl_58_idx = nGXsfl_58_bak_idx;
            sGXsfl_58_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_58_idx), 4, 0), 4, "0");
            SubsflControlProps_582( ) ;
         }
      }

		protected void E13702( )
		{
         /* 'Borrar busqueda' Routine */
         returnInSub = false;
         // Every search input goes back to empty or 0. The value 0 also counts as "no filter" in
         // S134.
         AV10comenzando = "";
         AssignAttri("", false, "AV10comenzando", AV10comenzando);
         AV7CarIdFiltro = 0;
         AssignAttri("", false, "AV7CarIdFiltro", StringUtil.LTrimStr( (decimal)(AV7CarIdFiltro), 4, 0));
         AV12DCArId = 0;
         AssignAttri("", false, "AV12DCArId", StringUtil.LTrimStr( (decimal)(AV12DCArId), 4, 0));
         AV17DCDepId = 0;
         AssignAttri("", false, "AV17DCDepId", StringUtil.LTrimStr( (decimal)(AV17DCDepId), 4, 0));
         AV19DCNiId = 0;
         AssignAttri("", false, "AV19DCNiId", StringUtil.LTrimStr( (decimal)(AV19DCNiId), 4, 0));
         context.DoAjaxRefresh();
         // The three dropdowns need their current value set and resent; otherwise the client would
         // keep showing the old selections after the reset.
         dynavDcarid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV12DCArId), 4, 0));
         AssignProp("", false, dynavDcarid_Internalname, "Values", dynavDcarid.ToJavascriptSource(), true);
         dynavDcdepid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV17DCDepId), 4, 0));
         AssignProp("", false, dynavDcdepid_Internalname, "Values", dynavDcdepid.ToJavascriptSource(), true);
         dynavDcniid.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(AV19DCNiId), 4, 0));
         AssignProp("", false, dynavDcniid_Internalname, "Values", dynavDcniid.ToJavascriptSource(), true);
         if ( gx_BV58 )
         {
            context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28sdtCargos", AV28sdtCargos);
            nGXsfl_58_bak_idx = nGXsfl_58_idx;
            gxgrGrid1_refresh( subGrid1_Rows, AV10comenzando, AV26Orden, AV28sdtCargos, A1486CarIdRel, AV7CarIdFiltro, A1485AreaIdRel, AV12DCArId, A1484DeptoIdRel, AV17DCDepId, A1261CoCaFecVig, A95CarId, AV6CarId, A1315DCArId, AV32AreaIdRel, A1317DCDepId, AV33DeptoIdRel, AV15Muestro, AV5CarDesc1, A1320DCNiDesc, AV22DCArDesc, AV23DCDepDesc, AV8CoCaFecVig, A1319DCNiId, AV19DCNiId) ;
            nGXsfl_58_idx = nGXsfl_58_bak_idx;
            sGXsfl_58_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_58_idx), 4, 0), 4, "0");
            SubsflControlProps_582( ) ;
         }
		}

		protected void E17702( )
		{
         /* 'DoDescrCargo' Routine */
         AV36GXV1 = (int)(nGXsfl_58_idx+GRID1_nFirstRecordOnPage);
         // Outside the range 1 to Count, CurrentItem is left unchanged, so the check below reads
         // whatever item was current before.
         if ( ( AV36GXV1 > 0 ) && ( AV28sdtCargos.Count >= AV36GXV1 ) )
         {
            AV28sdtCargos.CurrentItem = ((SdtSDTCargos_SDTCargosItem)AV28sdtCargos.Item(AV36GXV1));
         }
         returnInSub = false;
         // The description popup opens only for rows without a vigencia date. It passes position
         // id, date, area id, department id and the mode "INS", protected by the same checksum and
         // encryption as the grid links.
         if ( DateTime.MinValue==((SdtSDTCargos_SDTCargosItem)AV28sdtCargos.CurrentItem).gxTpr_Cocafecvig )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            GXEncryptionTmp = "desccargo.aspx" + UrlEncode(StringUtil.LTrimStr(((SdtSDTCargos_SDTCargosItem)AV28sdtCargos.CurrentItem).gxTpr_Carid,4,0)) + "," + UrlEncode(DateTimeUtil.FormatDateParm(((SdtSDTCargos_SDTCargosItem)AV28sdtCargos.CurrentItem).gxTpr_Cocafecvig)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTCargos_SDTCargosItem)AV28sdtCargos.CurrentItem).gxTpr_Dcarid,4,0)) + "," + UrlEncode(StringUtil.LTrimStr(((SdtSDTCargos_SDTCargosItem)AV28sdtCargos.CurrentItem).gxTpr_Dcdepid,4,0)) + "," + UrlEncode(StringUtil.RTrim("INS"));
            context.PopUp(formatLink("desccargo.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
            context.DoAjaxRefresh();
         }
         // Unlike the other buttons, this event redraws the grid even when no popup was opened.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV28sdtCargos", AV28sdtCargos);
         nGXsfl_58_bak_idx = nGXsfl_58_idx;
         gxgrGrid1_refresh( subGrid1_Rows, AV10comenzando, AV26Orden, AV28sdtCargos, A1486CarIdRel, AV7CarIdFiltro, A1485AreaIdRel, AV12DCArId, A1484DeptoIdRel, AV17DCDepId, A1261CoCaFecVig, A95CarId, AV6CarId, A1315DCArId, AV32AreaIdRel, A1317DCDepId, AV33DeptoIdRel, AV15Muestro, AV5CarDesc1, A1320DCNiDesc, AV22DCArDesc, AV23DCDepDesc, AV8CoCaFecVig, A1319DCNiId, AV19DCNiId) ;
         nGXsfl_58_idx = nGXsfl_58_bak_idx;
         sGXsfl_58_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_58_idx), 4, 0), 4, "0");
         SubsflControlProps_582( ) ;
		}

      protected void S112( )
      {
         /* 'CARGAR GRILLA' Routine */
         returnInSub = false;
         // The collection is emptied and marked as changed before reading, so a query that returns
         // no rows still leaves an empty grid to send.
         AV28sdtCargos.Clear();
         gx_BV58 = true;
         pr_default.dynParam(3, new Object[]{ new Object[]{
                                              AV7CarIdFiltro ,
                                              AV12DCArId ,
                                              AV17DCDepId ,
                                              A1486CarIdRel ,
                                              A1485AreaIdRel ,
                                              A1484DeptoIdRel } ,
                                              new int[]{
                                              2, 2, 2, 2, 2, 2
                                              }
         });
         /* Using cursor H00705 */
         pr_default.execute(3, new Object[] {AV7CarIdFiltro, AV12DCArId, AV12DCArId, AV17DCDepId});
         // The cursor is read until its status becomes 101, which ends the loop.
         while ( (pr_default.getStatus(3) != 101) )
         {
            A1484DeptoIdRel = H00705_A1484DeptoIdRel[0];
            A1485AreaIdRel = H00705_A1485AreaIdRel[0];
            A1486CarIdRel = H00705_A1486CarIdRel[0];
            // Each position's ids and descriptions go into AV variables that S123 and S134 read.
            // Each value is also sent to the client with a signed hash field, so a later post can
            // be checked against it.
            AV6CarId = A1486CarIdRel;
            AssignAttri("", false, "AV6CarId", StringUtil.LTrimStr( (decimal)(AV6CarId), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vCARID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV6CarId), "ZZZ9"), context));
            GXt_char1 = AV5CarDesc1;
            new pgetcardesc1(context ).execute(  A1486CarIdRel, out  GXt_char1) ;
            AV5CarDesc1 = GXt_char1;
            AssignAttri("", false, "AV5CarDesc1", AV5CarDesc1);
            GxWebStd.gx_hidden_field( context, "gxhash_vCARDESC1", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV5CarDesc1, "")), context));
            AV32AreaIdRel = A1485AreaIdRel;
            AssignAttri("", false, "AV32AreaIdRel", StringUtil.LTrimStr( (decimal)(AV32AreaIdRel), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vAREAIDREL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV32AreaIdRel), "ZZZ9"), context));
            AV33DeptoIdRel = A1484DeptoIdRel;
            AssignAttri("", false, "AV33DeptoIdRel", StringUtil.LTrimStr( (decimal)(AV33DeptoIdRel), 4, 0));
            GxWebStd.gx_hidden_field( context, "gxhash_vDEPTOIDREL", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV33DeptoIdRel), "ZZZ9"), context));
            GXt_char1 = AV22DCArDesc;
            new getdcardesc(context ).execute(  A1485AreaIdRel, out  GXt_char1) ;
            AV22DCArDesc = GXt_char1;
            AssignAttri("", false, "AV22DCArDesc", AV22DCArDesc);
            GxWebStd.gx_hidden_field( context, "gxhash_vDCARDESC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV22DCArDesc, "")), context));
            GXt_char1 = AV23DCDepDesc;
            // The department description is looked up by both area and department id.
            new getdepdesc(context ).execute(  A1485AreaIdRel,  A1484DeptoIdRel, out  GXt_char1) ;
            AV23DCDepDesc = GXt_char1;
            AssignAttri("", false, "AV23DCDepDesc", AV23DCDepDesc);
            GxWebStd.gx_hidden_field( context, "gxhash_vDCDEPDESC", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV23DCDepDesc, "")), context));
            // If the subroutine asks to return early, the cursor is closed first and the early
            // return is passed on to the caller.
            S123 ();
            if ( returnInSub )
            {
               pr_default.close(3);
               returnInSub = true;
               if (true) return;
            }
            pr_default.readNext(3);
         }
         pr_default.close(3);
      }

      protected void S123( )
      {
         /* 'GENERARSALIDA' Routine */
         returnInSub = false;
         // This stays 0 unless the query returns a row; 0 makes a placeholder item get added after
         // the loop.
         AV45GXLvl128 = 0;
         /* Using cursor H00706 */
         pr_default.execute(4, new Object[] {AV6CarId, AV32AreaIdRel, AV33DeptoIdRel});
         // Only the first row returned is used, because the loop always breaks after one pass.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1319DCNiId = H00706_A1319DCNiId[0];
            n1319DCNiId = H00706_n1319DCNiId[0];
            A1317DCDepId = H00706_A1317DCDepId[0];
            A1315DCArId = H00706_A1315DCArId[0];
            A95CarId = H00706_A95CarId[0];
            A1320DCNiDesc = H00706_A1320DCNiDesc[0];
            A1261CoCaFecVig = H00706_A1261CoCaFecVig[0];
            A1320DCNiDesc = H00706_A1320DCNiDesc[0];
            AV45GXLvl128 = 1;
            AV8CoCaFecVig = A1261CoCaFecVig;
            AssignAttri("", false, "AV8CoCaFecVig", context.localUtil.Format(AV8CoCaFecVig, "99/99/99"));
            GxWebStd.gx_hidden_field( context, "gxhash_vCOCAFECVIG", GetSecureSignedToken( "", AV8CoCaFecVig, context));
            // The department id is saved here because S134 reads its own cursor into A1317DCDepId
            // and can overwrite it.
            AV31DCDepIdAux = A1317DCDepId;
            S134 ();
            if ( returnInSub )
            {
               pr_default.close(4);
               returnInSub = true;
               if (true) return;
            }
            // AV15Muestro is set by S134 and decides whether this filled row is added.
            if ( AV15Muestro )
            {
               AV29sdtCargosItem = new SdtSDTCargos_SDTCargosItem(context);
               AV29sdtCargosItem.gxTpr_Carid = AV6CarId;
               AV29sdtCargosItem.gxTpr_Cardesc1 = AV5CarDesc1;
               AV29sdtCargosItem.gxTpr_Dcarid = A1315DCArId;
               GXt_char1 = "";
               new getdcardesc(context ).execute(  A1315DCArId, out  GXt_char1) ;
               AV29sdtCargosItem.gxTpr_Dcardesc = GXt_char1;
               AV29sdtCargosItem.gxTpr_Dcdepid = AV31DCDepIdAux;
               GXt_char1 = "";
               new getdepdesc(context ).execute(  A1315DCArId,  A1317DCDepId, out  GXt_char1) ;
               AV29sdtCargosItem.gxTpr_Dcdepdesc = GXt_char1;
               // Level, area and department descriptions are copied into the "orden" fields, which
               // the refresh event uses as sort keys.
               AV29sdtCargosItem.gxTpr_Dcnidesc = A1320DCNiDesc;
               AV29sdtCargosItem.gxTpr_Cocafecvig = A1261CoCaFecVig;
               GXt_char1 = "";
               new getdcardesc(context ).execute(  A1315DCArId, out  GXt_char1) ;
               AV29sdtCargosItem.gxTpr_Dcardescorden = GXt_char1;
               GXt_char1 = "";
               new getdepdesc(context ).execute(  A1315DCArId,  A1317DCDepId, out  GXt_char1) ;
               AV29sdtCargosItem.gxTpr_Dcdepdescorden = GXt_char1;
               AV29sdtCargosItem.gxTpr_Dcnidescorden = A1320DCNiDesc;
               AV28sdtCargos.Add(AV29sdtCargosItem, 0);
               gx_BV58 = true;
            }
            if (true) break;
         }
         pr_default.close(4);
         // When no description row exists, a placeholder is added whatever the filters are. An
         // area or department id of 0 becomes 9999 with a "Sin" label, so such items group
         // together and can be picked by the 9999 filter value.
         if ( AV45GXLvl128 == 0 )
         {
            AV29sdtCargosItem = new SdtSDTCargos_SDTCargosItem(context);
            AV29sdtCargosItem.gxTpr_Carid = AV6CarId;
            AV29sdtCargosItem.gxTpr_Cardesc1 = AV5CarDesc1;
            if ( (0==AV32AreaIdRel) )
            {
               AV29sdtCargosItem.gxTpr_Dcarid = 9999;
               AV29sdtCargosItem.gxTpr_Dcardesc = "Sin Área";
            }
            else
            {
               AV29sdtCargosItem.gxTpr_Dcarid = AV32AreaIdRel;
               AV29sdtCargosItem.gxTpr_Dcardesc = AV22DCArDesc;
            }
            if ( (0==AV33DeptoIdRel) )
            {
               AV29sdtCargosItem.gxTpr_Dcdepid = 9999;
               AV29sdtCargosItem.gxTpr_Dcdepdesc = "Sin Departamento";
            }
            else
            {
               AV29sdtCargosItem.gxTpr_Dcdepid = AV33DeptoIdRel;
               AV29sdtCargosItem.gxTpr_Dcdepdesc = AV23DCDepDesc;
            }
            AV29sdtCargosItem.gxTpr_Dcnidesc = "";
            // DateTime.MinValue marks the item as having no description, so the grid shows the
            // create button and DoDescrCargo opens the insert popup.
            AV29sdtCargosItem.gxTpr_Cocafecvig = DateTime.MinValue;
            // PadL of an empty string to 40 with 'Z' gives 40 'Z' characters, which sort after
            // ordinary descriptions.
            AV29sdtCargosItem.gxTpr_Dcardescorden = StringUtil.PadL( "", 40, "Z");
            AV29sdtCargosItem.gxTpr_Dcdepdescorden = StringUtil.PadL( "", 40, "Z");
            AV29sdtCargosItem.gxTpr_Dcnidescorden = StringUtil.PadL( "", 40, "Z");
            AV28sdtCargos.Add(AV29sdtCargosItem, 0);
            gx_BV58 = true;
         }
      }

      protected void S134( )
      {
         /* 'VER SI HAY ASIG DE NIVEL' Routine */
         returnInSub = false;
         // The flag starts false and becomes true only if the filtered query below returns a row
         // or one of the filter rules after it applies.
         AV15Muestro = false;
         AssignAttri("", false, "AV15Muestro", AV15Muestro);
         GxWebStd.gx_hidden_field( context, "gxhash_vMUESTRO", GetSecureSignedToken( "", AV15Muestro, context));
         pr_default.dynParam(5, new Object[]{ new Object[]{
                                              AV19DCNiId ,
                                              A1319DCNiId ,
                                              n1319DCNiId ,
                                              AV6CarId ,
                                              AV8CoCaFecVig ,
                                              AV32AreaIdRel ,
                                              AV33DeptoIdRel ,
                                              A95CarId ,
                                              A1261CoCaFecVig ,
                                              A1315DCArId ,
                                              A1317DCDepId } ,
                                              new int[]{
                                              2, 2, 10, 2, 8, 2, 2, 2, 8, 2, 2
                                              }
         });
         /* Using cursor H00707 */
         pr_default.execute(5, new Object[] {AV6CarId, AV8CoCaFecVig, AV32AreaIdRel, AV33DeptoIdRel, AV19DCNiId});
         // A single row is enough to set the flag, so the loop breaks after the first one.
         while ( (pr_default.getStatus(5) != 101) )
         {
            A1319DCNiId = H00707_A1319DCNiId[0];
            n1319DCNiId = H00707_n1319DCNiId[0];
            A1317DCDepId = H00707_A1317DCDepId[0];
            A1315DCArId = H00707_A1315DCArId[0];
            A1261CoCaFecVig = H00707_A1261CoCaFecVig[0];
            A95CarId = H00707_A95CarId[0];
            AV15Muestro = true;
            AssignAttri("", false, "AV15Muestro", AV15Muestro);
            GxWebStd.gx_hidden_field( context, "gxhash_vMUESTRO", GetSecureSignedToken( "", AV15Muestro, context));
            if (true) break;
         }
         pr_default.close(5);
         // The query's result decides only when the area filter is 0 or 9999, the level filter is
         // 0, and the department filter is 0 or 9999. Any other area filter, any level filter, or
         // a real department filter forces true. For example, area 0, level 0 and department 5
         // gives true.
         if ( ( AV12DCArId == 0 ) || ( AV12DCArId == 9999 ) ) 
         {
            if ( AV19DCNiId != 0 )
            {
               AV15Muestro = true;
               AssignAttri("", false, "AV15Muestro", AV15Muestro);
               GxWebStd.gx_hidden_field( context, "gxhash_vMUESTRO", GetSecureSignedToken( "", AV15Muestro, context));
            }
            else if ( ( AV17DCDepId != 0 ) && ! ( AV17DCDepId == 9999 ) )
            {
               AV15Muestro = true;
               AssignAttri("", false, "AV15Muestro", AV15Muestro);
               GxWebStd.gx_hidden_field( context, "gxhash_vMUESTRO", GetSecureSignedToken( "", AV15Muestro, context));
            }
         }
         else
         {
            AV15Muestro = true;
            AssignAttri("", false, "AV15Muestro", AV15Muestro);
            GxWebStd.gx_hidden_field( context, "gxhash_vMUESTRO", GetSecureSignedToken( "", AV15Muestro, context));
         }
      }

		/// <summary>
		/// Writes the outer layout table and opens its single cell, then hands off to the inner
		/// table. wb_table2_6_702e later closes both.
		/// </summary>
		protected void wb_table1_3_702( bool wbgen )
		{
			// When wbgen is false, no HTML is written, but the call still goes down to the inner
			// table so the same sequence of calls is kept.
			if ( wbgen )
			{
				/* Table start */
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableContentSize", 0, "center", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tbody>") ;
				/* Content Tab Start */
				context.WriteHtmlText( "<tr class='Table'>") ;
				context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='Table'>") ;
				wb_table2_6_702( true) ;
			}
			else
			{
				wb_table2_6_702( false) ;
			}
			return  ;
		}

		/// <summary>
		/// Closes the cell, row, body and table opened by wb_table1_3_702, then calls the outer
		/// table's end routine with the same wbgen value.
		/// </summary>
		protected void wb_table2_6_702e( bool wbgen )
		{
			if ( wbgen )
			{
				context.WriteHtmlText( "</td>") ;
				/* Content Tab End */
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</tbody>") ;
				context.WriteHtmlText( "</table>") ;
				/* Table end */
				wb_table1_3_702e( true) ;
			}
			else
			{
				wb_table1_3_702e( false) ;
			}
			return  ;
		}
	}
}
