/*
 * Drives a page that lists documents filtered by AV23TDocId, a due-date range (AV14DocVtoDesde to
 * AV15DocVtoHasta) and AV12AlertarA, and sends e-mail about them over several round trips. The
 * refresh routine stores the filters in session, sets the send button state, totals the matching
 * documents into AV13cant, and moves the send flow forward: a confirmation window, an optional
 * password popup, then S152, whose popup returns AV38retNEnvio and leads to a results popup. The
 * load routine writes grid rows through pr_default cursors, using AV20FunIdAnt and the GRIDVENCDOC
 * counters. Every popup link carries parameters encrypted with a key taken from the GX_SESSION_ID
 * cookie.
 */
using GeneXus.Encryption;
using System.Web;
using System.Web.SessionState;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus;
using GeneXus.Configuration;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Server;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class vencdoc : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Once gx_refresh_fired is set, the routine returns at once, so further calls do nothing
      /// while the flag stays set. S122 and S132 run first, so the button state and the session
      /// filters match the current filter values before any send step or count runs.
      /// </summary>
      protected void E174X2( )
      {
         if ( gx_refresh_fired )
         {
            return  ;
         }
         gx_refresh_fired = true;
         // returnInSub is the shared flag that a sub-routine sets to make its caller stop. It is
         // cleared here and checked after each call.
         returnInSub = false;
         /* Refresh Routine */
         S122 ();
         if (returnInSub) return;
         S132 ();
         if (returnInSub) return;
         // Resetting AV20FunIdAnt to 0 means the load routine compares its first row against 0
         // rather than against the last employee of an earlier load. The gxhash hidden field
         // carries a signed token of the value formatted with the ZZZZZZZZ9 picture.
         AV20FunIdAnt = 0;
         AssignAttri("", false, "AV20FunIdAnt", StringUtil.LTrimStr( (decimal)(AV20FunIdAnt), 9, 0));
         GxWebStd.gx_hidden_field( context, "gxhash_vFUNIDANT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20FunIdAnt), "ZZZZZZZZ9"), context));
         // A non-empty password with no answer yet means the password popup has just returned a
         // value. It goes on to the confirmation step and is kept until the answer comes back, so
         // the send step can use it.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV39ServidorContrasenia)) && String.IsNullOrEmpty(StringUtil.RTrim( AV51Respuesta)) )
         {
            S142 ();
            if (returnInSub) return;
         }
         // An answer of "S" from the confirmation window runs the send routine S152. The answer
         // and the password are then cleared, so a later refresh does not send again.
         if ( StringUtil.StrCmp(AV51Respuesta, "S") == 0 )
         {
            S152 ();
            if (returnInSub) return;
            AV51Respuesta = "";
            AssignAttri("", false, "AV51Respuesta", AV51Respuesta);
            AV39ServidorContrasenia = "";
            AssignAttri("", false, "AV39ServidorContrasenia", AV39ServidorContrasenia);
         }
         else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV51Respuesta)) )
         {
            // Any other non-empty answer cancels the send. Both values are cleared without
            // sending, so the flow starts again from E144X2.
            AV51Respuesta = "";
            AssignAttri("", false, "AV51Respuesta", AV51Respuesta);
            AV39ServidorContrasenia = "";
            AssignAttri("", false, "AV39ServidorContrasenia", AV39ServidorContrasenia);
         }
         // AV38retNEnvio is filled by the envioalertas popup that S152 opens. A value of 1 opens
         // the results popup for the shipment AV34ECoIdEnvio, and the value is then reset to 0 so
         // later refreshes do not open it again.
         if ( AV38retNEnvio == 1 )
         {
            // If the GX_SESSION_ID cookie is missing, it is created holding the encryption key
            // encrypted with the server key. The next line decrypts it back into GXKey. The same
            // steps come before every encrypted link in this class.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The plain text is the page name followed by its URL-encoded parameters, and then its
            // checksum; the whole string is encrypted with GXKey. For example, an AV34ECoIdEnvio
            // of 42 gives envioalertasresultado.aspx42 before the checksum is added.
            GXEncryptionTmp = "envioalertasresultado.aspx"+UrlEncode(StringUtil.LTrimStr(AV34ECoIdEnvio,8,0)) ;
            context.PopUp(formatLink("envioalertasresultado.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {});
            AV38retNEnvio = 0;
            AssignAttri("", false, "AV38retNEnvio", StringUtil.LTrimStr( (decimal)(AV38retNEnvio), 2, 0));
         }
         // AV13cant starts at 0 and, for every employee row of cursor H004X3, adds the count that
         // H004X4 returns for that employee under the current filters. E124X2 and E144X2 rely on
         // this total to decide whether there is anything to export or send.
         AV13cant = 0;
         AssignAttri("", false, "AV13cant", StringUtil.LTrimStr( (decimal)(AV13cant), 4, 0));
         /* Using cursor H004X3 */
         pr_default.execute(1);
         while ( (pr_default.getStatus(1) != 101) )
         {
            A81FunId = H004X3_A81FunId[0];
            A118FunActEgr = H004X3_A118FunActEgr[0];
            n118FunActEgr = H004X3_n118FunActEgr[0];
            // dynParam hands the filter values and row attributes to cursor 2 so its conditions
            // are set up before it runs with this employee's FunId and the filters.
            pr_default.dynParam(2, new Object[]{ new Object[]{
                                                 AV23TDocId ,
                                                 AV14DocVtoDesde ,
                                                 AV15DocVtoHasta ,
                                                 AV12AlertarA ,
                                                 A1153TDocId ,
                                                 A1150DocVto ,
                                                 A1378DocControl ,
                                                 A81FunId } ,
                                                 new int[]{
                                                 2, 8, 8, 2, 2, 8, 10, 3
                                                 }
            });
            /* Using cursor H004X4 */
            pr_default.execute(2, new Object[] {A81FunId, AV23TDocId, AV14DocVtoDesde, AV15DocVtoHasta});
            // Each run of H004X4 yields one value, read from the first slot. Cursor 2 is closed
            // straight away so it can run again for the next employee.
            cV13cant = H004X4_AV13cant[0];
            AssignAttri("", false, "cV13cant", StringUtil.LTrimStr( (decimal)(cV13cant), 4, 0));
            pr_default.close(2);
            // AV13cant is a short, so the running sum is cast back to short after each addition.
            AV13cant = (short)(AV13cant+cV13cant);
            AssignAttri("", false, "AV13cant", StringUtil.LTrimStr( (decimal)(AV13cant), 4, 0));
            pr_default.readNext(1);
         }
         pr_default.close(1);
         // The filter structure filled by S132 is sent back to the client in the Ajax response.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31SDTVencDocFiltros", AV31SDTVencDocFiltros);
      }

      /// <summary>
      /// Writes grid rows for the current filters, choosing one of two paths by AV50Orden. A value
      /// of 1 walks employees from H004X5 and, for each one, their documents from H004X6; any other
      /// value reads employee and document columns together from H004X7. Both paths fill the same
      /// row variables, build the employee link, call S165, and apply the same repeat-blanking and
      /// paging logic.
      /// </summary>
      private void E184X2( )
      {
         returnInSub = false;
         if ( AV50Orden == 1 )
         {
            /* Using cursor H004X5 */
            pr_default.execute(3);
            // The outer loop makes one pass per employee row from cursor 3 until the cursor status
            // reaches 101.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A118FunActEgr = H004X5_A118FunActEgr[0];
               n118FunActEgr = H004X5_n118FunActEgr[0];
               A81FunId = H004X5_A81FunId[0];
               A535FunEmail = H004X5_A535FunEmail[0];
               n535FunEmail = H004X5_n535FunEmail[0];
               A84FunApeNom = H004X5_A84FunApeNom[0];
               AV18FunApeNom = A84FunApeNom;
               AssignAttri("", false, edtavFunapenom_Internalname, AV18FunApeNom);
               AV19FunEmail = A535FunEmail;
               AssignAttri("", false, edtavFunemail_Internalname, AV19FunEmail);
               // The name cell links to ficfuncional.aspx for this employee and opens in a new
               // window. On this path the link is built once per employee and stays the same for
               // all of that employee's document rows.
               edtavFunapenom_Linktarget = "_blank";
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
               }
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               GXEncryptionTmp = "ficfuncional.aspx"+UrlEncode(StringUtil.LTrimStr(A81FunId,9,0)) ;
               edtavFunapenom_Link = formatLink("ficfuncional.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
               // AV49FunId and its signed hidden hash are set before S165 is called.
               AV49FunId = A81FunId;
               AssignAttri("", false, "AV49FunId", StringUtil.LTrimStr( (decimal)(AV49FunId), 9, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV49FunId), "ZZZZZZZZ9"), context));
               S165 ();
               // If S165 sets returnInSub, cursor 3 is closed and the method returns at once with
               // returnInSub still true, so no further rows are written.
               if ( returnInSub )
               {
                  pr_default.close(3);
                  returnInSub = true;
                  if (true) return;
               }
               pr_default.dynParam(4, new Object[]{ new Object[]{
                                                    AV23TDocId ,
                                                    AV14DocVtoDesde ,
                                                    AV15DocVtoHasta ,
                                                    AV12AlertarA ,
                                                    A1153TDocId ,
                                                    A1150DocVto ,
                                                    A1378DocControl ,
                                                    A81FunId ,
                                                    A1156TDocVto } ,
                                                    new int[]{
                                                    2, 8, 8, 2, 2, 8, 10, 3
                                                    }
               });
               /* Using cursor H004X6 */
               pr_default.execute(4, new Object[] {A81FunId, AV23TDocId, AV14DocVtoDesde, AV15DocVtoHasta});
               // The inner loop goes through this employee's documents. Name and e-mail were set
               // once, before the loop, so the repeat check below blanks them on every row after
               // the first.
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A1156TDocVto = H004X6_A1156TDocVto[0];
                  A1378DocControl = H004X6_A1378DocControl[0];
                  A1150DocVto = H004X6_A1150DocVto[0];
                  n1150DocVto = H004X6_n1150DocVto[0];
                  A1153TDocId = H004X6_A1153TDocId[0];
                  A1154TDocDes = H004X6_A1154TDocDes[0];
                  A1148DocNro = H004X6_A1148DocNro[0];
                  A1149DocCat = H004X6_A1149DocCat[0];
                  n1149DocCat = H004X6_n1149DocCat[0];
                  A1156TDocVto = H004X6_A1156TDocVto[0];
                  A1154TDocDes = H004X6_A1154TDocDes[0];
                  // Name and e-mail are blanked when this row's employee is the same as the
                  // previously written row's. For example, rows for FunId 7, 7 and 9 show the name
                  // on the first and third rows only.
                  if ( A81FunId == AV20FunIdAnt )
                  {
                     AV18FunApeNom = "";
                     AssignAttri("", false, edtavFunapenom_Internalname, AV18FunApeNom);
                     AV19FunEmail = "";
                     AssignAttri("", false, edtavFunemail_Internalname, AV19FunEmail);
                  }
                  AV52TDocDes = A1154TDocDes;
                  AssignAttri("", false, edtavTdocdes_Internalname, AV52TDocDes);
                  AV48DocVto = A1150DocVto;
                  AssignAttri("", false, edtavDocvto_Internalname, context.localUtil.Format(AV48DocVto, "99/99/99"));
                  AV47DocNro = A1148DocNro;
                  AssignAttri("", false, edtavDocnro_Internalname, AV47DocNro);
                  AV46DocCat = A1149DocCat;
                  AssignAttri("", false, edtavDoccat_Internalname, AV46DocCat);
                  AV54docControla = A1378DocControl;
                  // A row is sent only if it falls on the current page, meaning its counter is
                  // from GRIDVENCDOC_nFirstRecordOnPage up to, but not including, that value plus
                  // the page size. When subGridvencdoc_Islastpage is 1, every row is sent. For
                  // example, with 10 rows per page and a first record of 20, counters 20 to 29 are
                  // sent.
                  if ( ( subGridvencdoc_Islastpage == 1 ) || ( GRIDVENCDOC_nCurrentRecord >= GRIDVENCDOC_nFirstRecordOnPage ) && ( GRIDVENCDOC_nCurrentRecord < GRIDVENCDOC_nFirstRecordOnPage + subGridvencdoc_fnc_Recordsperpage( ) ) )
                  {
                     sendrow_552( ) ;
                     GRIDVENCDOC_nEOF = 1;
                     GxWebStd.gx_hidden_field( context, "GRIDVENCDOC_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDVENCDOC_nEOF), 1, 0, ".", "")));
                     // On the last page, the first-record mark moves to the counter each time the
                     // counter is a multiple of the page size. With 10 per page and 25 rows, the
                     // mark moves at 0, 10 and 20 and ends at 20.
                     if ( ( subGridvencdoc_Islastpage == 1 ) && ( (int)(GRIDVENCDOC_nCurrentRecord%(subGridvencdoc_fnc_Recordsperpage( ))) == 0 ) )
                     {
                        GRIDVENCDOC_nFirstRecordOnPage = GRIDVENCDOC_nCurrentRecord;
                     }
                  }
                  // A row at or past the page end sets nEOF back to 0. As a result, nEOF ends at
                  // the value set for the last row read.
                  if ( ( GRIDVENCDOC_nCurrentRecord >= GRIDVENCDOC_nFirstRecordOnPage + subGridvencdoc_fnc_Recordsperpage( ) ) )
                  {
                     GRIDVENCDOC_nEOF = 0;
                     GxWebStd.gx_hidden_field( context, "GRIDVENCDOC_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDVENCDOC_nEOF), 1, 0, ".", "")));
                  }
                  // The counter advances for every row read, whether or not it was sent, so the
                  // page window is measured over all matching rows.
                  GRIDVENCDOC_nCurrentRecord = (long)(GRIDVENCDOC_nCurrentRecord+1);
                  // In full Ajax mode, unless grid 55 is itself refreshing, each row is loaded
                  // into the grid as soon as it is produced.
                  if ( isFullAjaxMode( ) && ! bGXsfl_55_Refreshing )
                  {
                     context.DoAjaxLoad(55, GridvencdocRow);
                  }
                  // This row's employee is recorded only after the row is written; that order is
                  // what lets the next row detect a repeat.
                  AV20FunIdAnt = A81FunId;
                  AssignAttri("", false, "AV20FunIdAnt", StringUtil.LTrimStr( (decimal)(AV20FunIdAnt), 9, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_vFUNIDANT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20FunIdAnt), "ZZZZZZZZ9"), context));
                  pr_default.readNext(4);
               }
               // Cursor 4 is closed before moving to the next employee so it can run again with
               // the new FunId.
               pr_default.close(4);
               pr_default.readNext(3);
            }
            pr_default.close(3);
         }
         else
         {
            // In the single-cursor path, H004X7 returns employee and document columns together.
            // Name, e-mail and link are therefore set on every row, and only the repeat check
            // hides a repeated employee.
            pr_default.dynParam(5, new Object[]{ new Object[]{
                                                 AV23TDocId ,
                                                 AV14DocVtoDesde ,
                                                 AV15DocVtoHasta ,
                                                 AV12AlertarA ,
                                                 A1153TDocId ,
                                                 A1150DocVto ,
                                                 A1378DocControl ,
                                                 A1156TDocVto } ,
                                                 new int[]{
                                                 2, 8, 8, 2, 2, 8, 10
                                                 }
            });
            /* Using cursor H004X7 */
            pr_default.execute(5, new Object[] {AV23TDocId, AV14DocVtoDesde, AV15DocVtoHasta});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A1156TDocVto = H004X7_A1156TDocVto[0];
               A1378DocControl = H004X7_A1378DocControl[0];
               A1150DocVto = H004X7_A1150DocVto[0];
               n1150DocVto = H004X7_n1150DocVto[0];
               A1153TDocId = H004X7_A1153TDocId[0];
               A84FunApeNom = H004X7_A84FunApeNom[0];
               A535FunEmail = H004X7_A535FunEmail[0];
               n535FunEmail = H004X7_n535FunEmail[0];
               A81FunId = H004X7_A81FunId[0];
               A1154TDocDes = H004X7_A1154TDocDes[0];
               A1148DocNro = H004X7_A1148DocNro[0];
               A1149DocCat = H004X7_A1149DocCat[0];
               n1149DocCat = H004X7_n1149DocCat[0];
               A1156TDocVto = H004X7_A1156TDocVto[0];
               A1154TDocDes = H004X7_A1154TDocDes[0];
               A84FunApeNom = H004X7_A84FunApeNom[0];
               A535FunEmail = H004X7_A535FunEmail[0];
               n535FunEmail = H004X7_n535FunEmail[0];
               AV18FunApeNom = A84FunApeNom;
               AssignAttri("", false, edtavFunapenom_Internalname, AV18FunApeNom);
               AV19FunEmail = A535FunEmail;
               AssignAttri("", false, edtavFunemail_Internalname, AV19FunEmail);
               edtavFunapenom_Linktarget = "_blank";
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
               }
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               GXEncryptionTmp = "ficfuncional.aspx"+UrlEncode(StringUtil.LTrimStr(A81FunId,9,0)) ;
               edtavFunapenom_Link = formatLink("ficfuncional.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
               AV49FunId = A81FunId;
               AssignAttri("", false, "AV49FunId", StringUtil.LTrimStr( (decimal)(AV49FunId), 9, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vFUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV49FunId), "ZZZZZZZZ9"), context));
               S165 ();
               // An abort from S165 closes cursor 5 and returns at once, the same as in the other
               // path.
               if ( returnInSub )
               {
                  pr_default.close(5);
                  returnInSub = true;
                  if (true) return;
               }
               if ( A81FunId == AV20FunIdAnt )
               {
                  AV18FunApeNom = "";
                  AssignAttri("", false, edtavFunapenom_Internalname, AV18FunApeNom);
                  AV19FunEmail = "";
                  AssignAttri("", false, edtavFunemail_Internalname, AV19FunEmail);
               }
               AV52TDocDes = A1154TDocDes;
               AssignAttri("", false, edtavTdocdes_Internalname, AV52TDocDes);
               AV48DocVto = A1150DocVto;
               AssignAttri("", false, edtavDocvto_Internalname, context.localUtil.Format(AV48DocVto, "99/99/99"));
               AV47DocNro = A1148DocNro;
               AssignAttri("", false, edtavDocnro_Internalname, AV47DocNro);
               AV46DocCat = A1149DocCat;
               AssignAttri("", false, edtavDoccat_Internalname, AV46DocCat);
               AV54docControla = A1378DocControl;
               if ( ( subGridvencdoc_Islastpage == 1 ) || ( GRIDVENCDOC_nCurrentRecord >= GRIDVENCDOC_nFirstRecordOnPage ) && ( GRIDVENCDOC_nCurrentRecord < GRIDVENCDOC_nFirstRecordOnPage + subGridvencdoc_fnc_Recordsperpage( ) ) )
               {
                  sendrow_552( ) ;
                  GRIDVENCDOC_nEOF = 1;
                  GxWebStd.gx_hidden_field( context, "GRIDVENCDOC_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDVENCDOC_nEOF), 1, 0, ".", "")));
                  if ( ( subGridvencdoc_Islastpage == 1 ) && ( (int)(GRIDVENCDOC_nCurrentRecord%(subGridvencdoc_fnc_Recordsperpage( ))) == 0 ) )
                  {
                     GRIDVENCDOC_nFirstRecordOnPage = GRIDVENCDOC_nCurrentRecord;
                  }
               }
               if ( ( GRIDVENCDOC_nCurrentRecord >= GRIDVENCDOC_nFirstRecordOnPage + subGridvencdoc_fnc_Recordsperpage( ) ) )
               {
                  GRIDVENCDOC_nEOF = 0;
                  GxWebStd.gx_hidden_field( context, "GRIDVENCDOC_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDVENCDOC_nEOF), 1, 0, ".", "")));
               }
               GRIDVENCDOC_nCurrentRecord = (long)(GRIDVENCDOC_nCurrentRecord+1);
               if ( isFullAjaxMode( ) && ! bGXsfl_55_Refreshing )
               {
                  context.DoAjaxLoad(55, GridvencdocRow);
               }
               AV20FunIdAnt = A81FunId;
               AssignAttri("", false, "AV20FunIdAnt", StringUtil.LTrimStr( (decimal)(AV20FunIdAnt), 9, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_vFUNIDANT", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(AV20FunIdAnt), "ZZZZZZZZ9"), context));
               pr_default.readNext(5);
            }
            pr_default.close(5);
         }
      }

      /// <summary>
      /// Export runs only when the last refresh counted at least one document, and it passes the
      /// same filters and AV50Orden that the grid uses.
      /// </summary>
      protected void E124X2( )
      {
         returnInSub = false;
         if ( AV13cant > 0 )
         {
            new vencdocexporta(context ).execute(  AV23TDocId,  AV14DocVtoDesde,  AV15DocVtoHasta,  AV12AlertarA,  AV50Orden) ;
         }
      }

      /// <summary>
      /// Opens vendocpre.aspx in a 1020 by 550 window with autoresize off and no return values.
      /// </summary>
      protected void E134X2( )
      {
         returnInSub = false;
         AV44window.Url = formatLink("vendocpre.aspx") ;
         AV44window.SetReturnParms(new Object[] {});
         AV44window.Width = 1020;
         AV44window.Height = 550;
         AV44window.Autoresize = 0;
         context.NewWindow(AV44window);
      }

      /// <summary>
      /// Starts a send. AV9mal is a stop flag: the first failed check sets it to "S" and the later
      /// checks are skipped. A send needs AV13cant above 0 and a non-empty SMTP server setting. If
      /// the server requires authentication and the password is not remembered, a password popup
      /// fills AV39ServidorContrasenia; otherwise S142 opens the confirmation window directly.
      /// </summary>
      protected void E144X2( )
      {
         returnInSub = false;
         AV9mal = "N";
         if ( AV13cant == 0 )
         {
            GX_msglist.addItem("No hay documentos que cumplan el filtro");
            AV9mal = "S";
         }
         if ( StringUtil.StrCmp(AV9mal, "N") == 0 )
         {
            GXt_char1 = "VencDocP";
            GXt_char2 = "ServSMTP";
            GXt_int3 = 0;
            // The last ref argument receives the value for the VencDocP and ServSMTP keys. The
            // literal keys go through GXt temporaries because every argument is passed by ref.
            new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV41ServidorSMTP) ;
            AssignAttri("", false, "AV41ServidorSMTP", AV41ServidorSMTP);
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV41ServidorSMTP)) )
            {
               GX_msglist.addItem("Falta cargar las preferencias");
               AV9mal = "S";
            }
         }
         if ( StringUtil.StrCmp(AV9mal, "N") == 0 )
         {
            // The remaining settings are read the same way, with the three numeric ones coming
            // from pparln40. In this method, only ServReqA and ServRecCon are tested; the admin
            // name, the admin e-mail and ModoPrueba are only assigned for the client.
            GXt_char2 = "VencDocP";
            GXt_char1 = "NomAdmin";
            GXt_int3 = 0;
            new pparlc(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV25NombreAdminis) ;
            AssignAttri("", false, "AV25NombreAdminis", AV25NombreAdminis);
            GXt_char4 = "VencDocP";
            GXt_char5 = "CorrAdmin";
            GXt_int6 = 0;
            new pparlc(context ).execute( ref  GXt_char4, ref  GXt_char5, ref  GXt_int6, ref  AV24CorreoAdminis) ;
            AssignAttri("", false, "AV24CorreoAdminis", AV24CorreoAdminis);
            GXt_char7 = "VencDocP";
            GXt_char8 = "ModoPrueba";
            GXt_int9 = 0;
            new pparln40(context ).execute( ref  GXt_char7, ref  GXt_char8, ref  GXt_int9, ref  AV43ModoPrueba) ;
            AssignAttri("", false, "AV43ModoPrueba", StringUtil.Str( (decimal)(AV43ModoPrueba), 1, 0));
            GXt_char10 = "VencDocP";
            GXt_char11 = "ServReqA";
            GXt_int12 = 0;
            new pparln40(context ).execute( ref  GXt_char10, ref  GXt_char11, ref  GXt_int12, ref  AV40ServidorReqAut) ;
            AssignAttri("", false, "AV40ServidorReqAut", StringUtil.Str( (decimal)(AV40ServidorReqAut), 1, 0));
            GXt_char13 = "VencDocP";
            GXt_char14 = "ServRecCon";
            GXt_int15 = 0;
            new pparln40(context ).execute( ref  GXt_char13, ref  GXt_char14, ref  GXt_int15, ref  AV37RecordarContrasenia) ;
            AssignAttri("", false, "AV37RecordarContrasenia", StringUtil.Str( (decimal)(AV37RecordarContrasenia), 1, 0));
            // A ServReqA value of 1 together with any ServRecCon value other than 1 asks for the
            // password. The popup returns it into AV39ServidorContrasenia, and an Ajax refresh is
            // requested.
            if ( ( AV40ServidorReqAut == 1 ) && ( AV37RecordarContrasenia != 1 ) )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
               }
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The popup receives a single empty parameter, so the plain text is just the page
               // name before the checksum.
               GXEncryptionTmp = "envcorreopidecontrasenia.aspx"+UrlEncode(StringUtil.RTrim(""));
               context.PopUp(formatLink("envcorreopidecontrasenia.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV39ServidorContrasenia"});
               context.DoAjaxRefresh();
            }
            else
            {
               S142 ();
               if (returnInSub) return;
            }
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV31SDTVencDocFiltros", AV31SDTVencDocFiltros);
      }

      /// <summary>
      /// Navigates to envioalertasant.aspx and sets wjLocDisableFrm to 1 on the context.
      /// </summary>
      protected void E154X2( )
      {
         returnInSub = false;
         CallWebObject(formatLink("envioalertasant.aspx") );
         context.wjLocDisableFrm = 1;
      }

      /// <summary>
      /// Carries out the send. alertasdepuracion runs first; then grabaenvcorreo records a send for
      /// the filters, AV50Orden and the AV55Adm and AV56Fun values returned by the confirmation
      /// window. It returns an id in AV27ECoId and a status in AV29retN. Only a status of 0
      /// continues: the id is kept in AV34ECoIdEnvio for the results popup, and envioalertas.aspx
      /// opens, returning AV38retNEnvio for the next refresh to read.
      /// </summary>
      protected void S152( )
      {
         /* 'ENVIOMAIL' Routine */
         returnInSub = false;
         new alertasdepuracion(context ).execute() ;
         new grabaenvcorreo(context ).execute(  AV23TDocId,  AV14DocVtoDesde,  AV15DocVtoHasta,  AV12AlertarA,  AV50Orden,  AV55Adm,  AV56Fun, out  AV27ECoId, out  AV29retN) ;
         if ( AV29retN == 0 )
         {
            AV34ECoIdEnvio = AV27ECoId;
            AssignAttri("", false, "AV34ECoIdEnvio", StringUtil.LTrimStr( (decimal)(AV34ECoIdEnvio), 8, 0));
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The parameters are a fixed 1, the id, the password and the current AV38retNEnvio,
            // separated by commas. For example, id 15, password abc and 0 give
            // envioalertas.aspx1,15,abc,0 before the checksum.
            GXEncryptionTmp = "envioalertas.aspx"+UrlEncode(StringUtil.LTrimStr(1,1,0))+","+UrlEncode(StringUtil.LTrimStr(AV27ECoId,8,0))+","+UrlEncode(StringUtil.RTrim(AV39ServidorContrasenia))+","+UrlEncode(StringUtil.LTrimStr(AV38retNEnvio,2,0)) ;
            context.PopUp(formatLink("envioalertas.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey), new Object[] {"AV38retNEnvio"});
         }
      }

      /// <summary>
      /// Opens confenvcorreo.aspx in a 450 by 150 window, passing a title, the question in Gx_msg
      /// and the current AV51Respuesta, AV55Adm and AV56Fun. Those three are declared as return
      /// values, so the window's answers come back into them and the next refresh acts on
      /// AV51Respuesta.
      /// </summary>
      protected void S142( )
      {
         /* 'CONFIRMENVIO' Routine */
         returnInSub = false;
         Gx_msg = "¿Confirma el envio de correo-e?";
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(System.DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         GXEncryptionTmp = "confenvcorreo.aspx"+UrlEncode(StringUtil.RTrim("Documentos próximos a vencer"))+","+UrlEncode(StringUtil.RTrim(Gx_msg))+","+UrlEncode(StringUtil.RTrim(AV51Respuesta))+","+UrlEncode(StringUtil.RTrim(AV55Adm))+","+UrlEncode(StringUtil.RTrim(AV56Fun)) ;
         AV44window.Url = formatLink("confenvcorreo.aspx") + "?" + UriEncrypt64( GXEncryptionTmp + Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
         AV44window.SetReturnParms(new Object[] {"AV51Respuesta","AV55Adm","AV56Fun"});
         AV44window.Width = 450;
         AV44window.Height = 150;
         context.NewWindow(AV44window);
      }

      /// <summary>
      /// When AV12AlertarA is 3 or 4, the send button is disabled and given the disabled style; any
      /// other value enables it with the normal style. Both the class and the enabled state are
      /// pushed to the client each time.
      /// </summary>
      protected void S122( )
      {
         /* 'ACTIVARBOTONENVIO' Routine */
         returnInSub = false;
         if ( ( AV12AlertarA == 4 ) || ( AV12AlertarA == 3 ) )
         {
            bttBtnalertas_Class = "SpecialButtonsDisabled";
            AssignProp("", false, bttBtnalertas_Internalname, "Class", bttBtnalertas_Class, true);
            bttBtnalertas_Enabled = 0;
            AssignProp("", false, bttBtnalertas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtnalertas_Enabled), 5, 0), true);
         }
         else
         {
            bttBtnalertas_Class = "SpecialButtons";
            AssignProp("", false, bttBtnalertas_Internalname, "Class", bttBtnalertas_Class, true);
            bttBtnalertas_Enabled = 1;
            AssignProp("", false, bttBtnalertas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtnalertas_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Copies AV23TDocId, AV12AlertarA and the due-date range into AV31SDTVencDocFiltros and
      /// stores its XML under SDTVencDocFiltros in the web session, so the session holds the
      /// filters as they stand at this refresh.
      /// </summary>
      protected void S132( )
      {
         /* 'SETSESSION' Routine */
         returnInSub = false;
         AV31SDTVencDocFiltros.gxTpr_Tdocid = AV23TDocId;
         AV31SDTVencDocFiltros.gxTpr_Alertara = AV12AlertarA;
         AV31SDTVencDocFiltros.gxTpr_Docvtodesde = AV14DocVtoDesde;
         AV31SDTVencDocFiltros.gxTpr_Docvtohasta = AV15DocVtoHasta;
         AV11webSession.Set("SDTVencDocFiltros", AV31SDTVencDocFiltros.ToXml(false, true, "", ""));
      }

   }
}
