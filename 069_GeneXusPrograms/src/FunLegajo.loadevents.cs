/*
 * Server-side event handlers for a web component that lists records in grid 39 and opens related
 * pages in popups. The load routine (E171G2) runs one of two identical cursor pairs, depending on
 * whether AV20Orden is "A". For each row read it copies the columns into the row variables and
 * signs them with hidden hash fields. It then derives a read-status text and an attachment icon,
 * and sends the row only if it falls inside the current grid page. The button handlers build
 * encrypted popup URLs keyed by the GX_SESSION_ID cookie. E201G2 and E181G2 read AV28FicCorrel and
 * AV31hayAdjunto, the same row variables the load routine fills.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XMLSerializer;
using GeneXus.Db;
using GeneXus.Search;
using System.Xml.Serialization;
using System.Web.Services;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class funlegajo : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /* Server events */
      private void E171G2( )
      {
         /* Load Routine */
         returnInSub = false;
         // The two branches differ only in which cursor pair they use: cursors 0/1 with the
         // H001G2/H001G3 buffers when AV20Orden is exactly "A", and cursors 2/3 with H001G4/H001G5
         // otherwise. Any other value, including an empty one, takes the else branch.
         if ( StringUtil.StrCmp(AV20Orden, "A") == 0 )
         {
            /* Using cursor H001G2 */
            pr_default.dynParam(0, new Object[]{ new Object[]{AV13fecDesde, AV14fecHasta, AV17FicCodIni, AV16FicCodFin, A477FicFec, A228FicCod, A81FunId}, new int[]{8, 8, 8, 10, 10, 3}});
            // The dynamic parameters above receive the date range AV13fecDesde..AV14fecHasta and
            // the code range AV17FicCodIni..AV16FicCodFin. Execution binds A81FunId together with
            // those same four bounds.
            pr_default.execute(0, new Object[] {A81FunId, AV13fecDesde, AV14fecHasta, AV17FicCodIni, AV16FicCodFin});
            // Fetches rows until getStatus returns 101. Each pass reads slot 0 of the H001G2
            // buffers, and the readNext at the bottom of the loop moves the cursor forward.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Each A* attribute is paired with an n* flag copied from the same buffer row, and
               // later checks use the flag to tell a null column from a stored value.
               A476FicCorrel = H001G2_A476FicCorrel[0];
               A228FicCod = H001G2_A228FicCod[0];
               n228FicCod = H001G2_n228FicCod[0];
               A477FicFec = H001G2_A477FicFec[0];
               n477FicFec = H001G2_n477FicFec[0];
               A480FicNumero = H001G2_A480FicNumero[0];
               n480FicNumero = H001G2_n480FicNumero[0];
               A478FicAnot = H001G2_A478FicAnot[0];
               n478FicAnot = H001G2_n478FicAnot[0];
               A1240FicReConf = H001G2_A1240FicReConf[0];
               n1240FicReConf = H001G2_n1240FicReConf[0];
               A1241FicFecLeid = H001G2_A1241FicFecLeid[0];
               n1241FicFecLeid = H001G2_n1241FicFecLeid[0];
               A1242FicHorLeid = H001G2_A1242FicHorLeid[0];
               n1242FicHorLeid = H001G2_n1242FicHorLeid[0];
               A1240FicReConf = H001G2_A1240FicReConf[0];
               n1240FicReConf = H001G2_n1240FicReConf[0];
               AV29FicFec = A477FicFec;
               // Pushes the value to the client control in the "99/99/99" picture; the next line
               // stores its signed token keyed by sPrefix plus the current grid row index
               // sGXsfl_39_idx.
               AssignAttri(sPrefix, false, edtavFicfec_Internalname, context.localUtil.Format(AV29FicFec, "99/99/99"));
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICFEC_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, AV29FicFec, context));
               AV15FicCod = A228FicCod;
               AssignAttri(sPrefix, false, edtavFiccod_Internalname, AV15FicCod);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICCOD_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV15FicCod, "@!")), context));
               AV30FicNumero = A480FicNumero;
               // LTrimStr with length 8 and 2 decimals shows, for example, 12.5 as "12.50", while
               // the token on the next line is computed over the "ZZZZ9.99" formatted text.
               AssignAttri(sPrefix, false, edtavFicnumero_Internalname, StringUtil.LTrimStr( AV30FicNumero, 8, 2));
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICNUMERO_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, context.localUtil.Format( AV30FicNumero, "ZZZZ9.99"), context));
               AV26FicAnot = A478FicAnot;
               AssignAttri(sPrefix, false, edtavFicanot_Internalname, AV26FicAnot);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICANOT_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV26FicAnot, "")), context));
               // The full annotation text also becomes the cell tooltip, so text cut off in the
               // grid can still be read.
               edtavFicanot_Tooltiptext = A478FicAnot;
               AV28FicCorrel = A476FicCorrel;
               AssignAttri(sPrefix, false, edtavFiccorrel_Internalname, StringUtil.LTrimStr( (decimal)(AV28FicCorrel), 6, 0));
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICCORREL_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, context.localUtil.Format( (decimal)(AV28FicCorrel), "ZZZZZ9"), context));
               // A read status is shown only when FicReConf equals 1; any other value leaves the
               // Leida cell empty.
               if ( A1240FicReConf == 1 )
               {
                  // A null read date, or one equal to DateTime.MinValue, is shown as "No leída"
                  // rather than as a formatted date.
                  if ( (DateTime.MinValue==A1241FicFecLeid) || ( n1241FicFecLeid ) )
                  {
                     AV38Leida = "No leída";
                     AssignAttri(sPrefix, false, edtavLeida_Internalname, AV38Leida);
                  }
                  else
                  {
                     // Joins the formatted read date with the first five characters of the read
                     // time; for example, a time of "14:35:10" contributes "14:35".
                     AV38Leida = context.localUtil.DToC( A1241FicFecLeid, 2, "/") + " " + StringUtil.Substring( A1242FicHorLeid, 1, 5);
                     AssignAttri(sPrefix, false, edtavLeida_Internalname, AV38Leida);
                  }
               }
               else
               {
                  AV38Leida = "";
                  AssignAttri(sPrefix, false, edtavLeida_Internalname, AV38Leida);
               }
               // The attachment marker and icon are reset to their default image before every row,
               // so a previous row's "*" never carries over.
               AV31hayAdjunto = "";
               AssignAttri(sPrefix, false, edtavHayadjunto_Internalname, AV31hayAdjunto);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHAYADJUNTO_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV31hayAdjunto, "")), context));
               // AV37Adjunto holds the theme image path and AV72Adjunto_GXI the URL form of the
               // same image; both must change together.
               AV37Adjunto = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
               AssignAttri(sPrefix, false, edtavAdjunto_Internalname, AV37Adjunto);
               AV72Adjunto_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )));
               edtavAdjunto_Tooltiptext = "";
               /* Using cursor H001G3 */
               pr_default.execute(1, new Object[] {A81FunId, A476FicCorrel});
               // The inner cursor is executed with this row's FunId and correlative to look for
               // attachments.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A483FicDocAdju = H001G3_A483FicDocAdju[0];
                  n483FicDocAdju = H001G3_n483FicDocAdju[0];
                  // The attachment is counted only when the column holds non-blank text after
                  // trailing spaces are trimmed; a null or all-space value keeps the default icon.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A483FicDocAdju)) )
                  {
                     AV31hayAdjunto = "*";
                     AssignAttri(sPrefix, false, edtavHayadjunto_Internalname, AV31hayAdjunto);
                     GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHAYADJUNTO_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV31hayAdjunto, "")), context));
                     AV37Adjunto = context.GetImagePath( "73b19ef6-6b34-4a55-9abc-3c4205276a0d", "", context.GetTheme( ));
                     AssignAttri(sPrefix, false, edtavAdjunto_Internalname, AV37Adjunto);
                     AV72Adjunto_GXI = GXDbFile.PathToUrl( context.GetImagePath( "73b19ef6-6b34-4a55-9abc-3c4205276a0d", "", context.GetTheme( )));
                     edtavAdjunto_Tooltiptext = "Tiene documentos adjuntos";
                  }
                  // The unconditional break means only the first row returned by the inner cursor
                  // decides the attachment flag.
                  break;
               }
               // The inner cursor is closed on every outer row, so it can be executed again for
               // the next one.
               pr_default.close(1);
               // Moves wbStart to 39 unless it is -1, which this code leaves untouched.
               if ( wbStart != -1 )
               {
                  wbStart = 39;
               }
               // A row is sent when the grid is on its last page, or when its index lies in
               // [first, first + per page). With first = 20 and 10 per page, records 20 through 29
               // are sent.
               if ( ( subGridlegajo_Islastpage == 1 ) || ( ( GRIDLEGAJO_nCurrentRecord >= GRIDLEGAJO_nFirstRecordOnPage ) && ( GRIDLEGAJO_nCurrentRecord < GRIDLEGAJO_nFirstRecordOnPage + subGridlegajo_fnc_Recordsperpage( ) ) ) )
               {
                  sendrow_392( );
                  GRIDLEGAJO_nEOF = 1;
                  GxWebStd.gx_hidden_field( context, sPrefix+"GRIDLEGAJO_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDLEGAJO_nEOF), 1, 0, ".", "")));
                  // On the last page, a record index that is a multiple of the page size moves the
                  // page start. With 10 per page, reaching record 30 sets the start to 30.
                  if ( ( subGridlegajo_Islastpage == 1 ) && ( ( GRIDLEGAJO_nCurrentRecord % subGridlegajo_fnc_Recordsperpage( ) ) == 0 ) )
                  {
                     GRIDLEGAJO_nFirstRecordOnPage = GRIDLEGAJO_nCurrentRecord;
                  }
               }
               // Once the index reaches first + per page, nEOF drops to 0, telling the client more
               // rows exist beyond this page. Rows past the window are still read but not sent.
               if ( GRIDLEGAJO_nCurrentRecord >= GRIDLEGAJO_nFirstRecordOnPage + subGridlegajo_fnc_Recordsperpage( ) )
               {
                  GRIDLEGAJO_nEOF = 0;
                  GxWebStd.gx_hidden_field( context, sPrefix+"GRIDLEGAJO_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDLEGAJO_nEOF), 1, 0, ".", "")));
               }
               // The counter is advanced only after both page checks, so those checks use the
               // zero-based index of the current row.
               GRIDLEGAJO_nCurrentRecord = (long)(GRIDLEGAJO_nCurrentRecord+1);
               // In full AJAX mode the rendered row is pushed to the client immediately, except
               // while the grid is being refreshed.
               if ( isFullAjaxMode( ) && ! bGXsfl_39_Refreshing )
               {
                  context.DoAjaxLoad(39, GridlegajoRow);
               }
               pr_default.readNext(0);
            }
            // Closes the outer cursor after the last row so cursor 0 can be opened again on the
            // next load.
            pr_default.close(0);
         }
         else
         {
            /* Using cursor H001G4 */
            pr_default.dynParam(2, new Object[]{ new Object[]{AV13fecDesde, AV14fecHasta, AV17FicCodIni, AV16FicCodFin, A477FicFec, A228FicCod, A81FunId}, new int[]{8, 8, 8, 10, 10, 3}});
            // Same bindings as cursor 0 above, run through the alternative cursor 2.
            pr_default.execute(2, new Object[] {A81FunId, AV13fecDesde, AV14fecHasta, AV17FicCodIni, AV16FicCodFin});
            // This loop repeats the cursor 0 row logic step for step; a change to one branch must
            // be copied to the other.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A476FicCorrel = H001G4_A476FicCorrel[0];
               A228FicCod = H001G4_A228FicCod[0];
               n228FicCod = H001G4_n228FicCod[0];
               A477FicFec = H001G4_A477FicFec[0];
               n477FicFec = H001G4_n477FicFec[0];
               A480FicNumero = H001G4_A480FicNumero[0];
               n480FicNumero = H001G4_n480FicNumero[0];
               A478FicAnot = H001G4_A478FicAnot[0];
               n478FicAnot = H001G4_n478FicAnot[0];
               A1240FicReConf = H001G4_A1240FicReConf[0];
               n1240FicReConf = H001G4_n1240FicReConf[0];
               A1241FicFecLeid = H001G4_A1241FicFecLeid[0];
               n1241FicFecLeid = H001G4_n1241FicFecLeid[0];
               A1242FicHorLeid = H001G4_A1242FicHorLeid[0];
               n1242FicHorLeid = H001G4_n1242FicHorLeid[0];
               A1240FicReConf = H001G4_A1240FicReConf[0];
               n1240FicReConf = H001G4_n1240FicReConf[0];
               AV29FicFec = A477FicFec;
               AssignAttri(sPrefix, false, edtavFicfec_Internalname, context.localUtil.Format(AV29FicFec, "99/99/99"));
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICFEC_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, AV29FicFec, context));
               AV15FicCod = A228FicCod;
               AssignAttri(sPrefix, false, edtavFiccod_Internalname, AV15FicCod);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICCOD_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV15FicCod, "@!")), context));
               AV30FicNumero = A480FicNumero;
               AssignAttri(sPrefix, false, edtavFicnumero_Internalname, StringUtil.LTrimStr( AV30FicNumero, 8, 2));
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICNUMERO_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, context.localUtil.Format( AV30FicNumero, "ZZZZ9.99"), context));
               AV26FicAnot = A478FicAnot;
               AssignAttri(sPrefix, false, edtavFicanot_Internalname, AV26FicAnot);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICANOT_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV26FicAnot, "")), context));
               edtavFicanot_Tooltiptext = A478FicAnot;
               AV28FicCorrel = A476FicCorrel;
               AssignAttri(sPrefix, false, edtavFiccorrel_Internalname, StringUtil.LTrimStr( (decimal)(AV28FicCorrel), 6, 0));
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vFICCORREL_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, context.localUtil.Format( (decimal)(AV28FicCorrel), "ZZZZZ9"), context));
               // Same read-status rule as the first branch: shown only when FicReConf is 1.
               if ( A1240FicReConf == 1 )
               {
                  if ( (DateTime.MinValue==A1241FicFecLeid) || ( n1241FicFecLeid ) )
                  {
                     AV38Leida = "No leída";
                     AssignAttri(sPrefix, false, edtavLeida_Internalname, AV38Leida);
                  }
                  else
                  {
                     AV38Leida = context.localUtil.DToC( A1241FicFecLeid, 2, "/") + " " + StringUtil.Substring( A1242FicHorLeid, 1, 5);
                     AssignAttri(sPrefix, false, edtavLeida_Internalname, AV38Leida);
                  }
               }
               else
               {
                  AV38Leida = "";
                  AssignAttri(sPrefix, false, edtavLeida_Internalname, AV38Leida);
               }
               AV31hayAdjunto = "";
               AssignAttri(sPrefix, false, edtavHayadjunto_Internalname, AV31hayAdjunto);
               GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHAYADJUNTO_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV31hayAdjunto, "")), context));
               // Resets the attachment icon and marker to their defaults before cursor 3 checks
               // this row.
               AV37Adjunto = context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( ));
               AssignAttri(sPrefix, false, edtavAdjunto_Internalname, AV37Adjunto);
               AV72Adjunto_GXI = GXDbFile.PathToUrl( context.GetImagePath( "13d28f37-c579-4dd9-a404-ba51ab71d1e3", "", context.GetTheme( )));
               edtavAdjunto_Tooltiptext = "";
               /* Using cursor H001G5 */
               pr_default.execute(3, new Object[] {A81FunId, A476FicCorrel});
               // As in the first branch, only the first row of cursor 3 is examined before the
               // break.
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A483FicDocAdju = H001G5_A483FicDocAdju[0];
                  n483FicDocAdju = H001G5_n483FicDocAdju[0];
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A483FicDocAdju)) )
                  {
                     AV31hayAdjunto = "*";
                     AssignAttri(sPrefix, false, edtavHayadjunto_Internalname, AV31hayAdjunto);
                     GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vHAYADJUNTO_"+sGXsfl_39_idx, GetSecureSignedToken( sPrefix+sGXsfl_39_idx, StringUtil.RTrim( context.localUtil.Format( AV31hayAdjunto, "")), context));
                     AV37Adjunto = context.GetImagePath( "73b19ef6-6b34-4a55-9abc-3c4205276a0d", "", context.GetTheme( ));
                     AssignAttri(sPrefix, false, edtavAdjunto_Internalname, AV37Adjunto);
                     AV72Adjunto_GXI = GXDbFile.PathToUrl( context.GetImagePath( "73b19ef6-6b34-4a55-9abc-3c4205276a0d", "", context.GetTheme( )));
                     edtavAdjunto_Tooltiptext = "Tiene documentos adjuntos";
                  }
                  break;
               }
               pr_default.close(3);
               if ( wbStart != -1 )
               {
                  wbStart = 39;
               }
               // Same page-window test as the first branch, using the shared GRIDLEGAJO counters.
               if ( ( subGridlegajo_Islastpage == 1 ) || ( ( GRIDLEGAJO_nCurrentRecord >= GRIDLEGAJO_nFirstRecordOnPage ) && ( GRIDLEGAJO_nCurrentRecord < GRIDLEGAJO_nFirstRecordOnPage + subGridlegajo_fnc_Recordsperpage( ) ) ) )
               {
                  sendrow_392( );
                  GRIDLEGAJO_nEOF = 1;
                  GxWebStd.gx_hidden_field( context, sPrefix+"GRIDLEGAJO_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDLEGAJO_nEOF), 1, 0, ".", "")));
                  if ( ( subGridlegajo_Islastpage == 1 ) && ( ( GRIDLEGAJO_nCurrentRecord % subGridlegajo_fnc_Recordsperpage( ) ) == 0 ) )
                  {
                     GRIDLEGAJO_nFirstRecordOnPage = GRIDLEGAJO_nCurrentRecord;
                  }
               }
               if ( GRIDLEGAJO_nCurrentRecord >= GRIDLEGAJO_nFirstRecordOnPage + subGridlegajo_fnc_Recordsperpage( ) )
               {
                  GRIDLEGAJO_nEOF = 0;
                  GxWebStd.gx_hidden_field( context, sPrefix+"GRIDLEGAJO_nEOF", StringUtil.LTrim( StringUtil.NToC( (decimal)(GRIDLEGAJO_nEOF), 1, 0, ".", "")));
               }
               // The record counter is shared by both branches and advances once per fetched row,
               // whether or not the row was sent.
               GRIDLEGAJO_nCurrentRecord = (long)(GRIDLEGAJO_nCurrentRecord+1);
               if ( isFullAjaxMode( ) && ! bGXsfl_39_Refreshing )
               {
                  context.DoAjaxLoad(39, GridlegajoRow);
               }
               // Advances cursor 2; the loop ends when its status reaches 101.
               pr_default.readNext(2);
            }
            pr_default.close(2);
         }
      }

      /// <summary>
      /// Copies the selected row's correlative and attachment marker into AV34FicCorrel1 and
      /// AV35hayAdjunto1 and assigns both to the client. The values are whatever the row variables
      /// hold when the event runs.
      /// </summary>
      protected void E201G2( )
      {
         /* 'Adjunto' Routine */
         returnInSub = false;
         AV34FicCorrel1 = AV28FicCorrel;
         AssignAttri(sPrefix, false, "AV34FicCorrel1", StringUtil.LTrimStr( (decimal)(AV34FicCorrel1), 6, 0));
         AV35hayAdjunto1 = AV31hayAdjunto;
         AssignAttri(sPrefix, false, "AV35hayAdjunto1", AV35hayAdjunto1);
      }

      /// <summary>
      /// Opens the code selection page in a popup whose result is returned into AV27FicCod1, then
      /// refreshes the component and resends the two SDT variables.
      /// </summary>
      protected void E111G2( )
      {
         /* 'DoBuscarCodigo' Routine */
         returnInSub = false;
         // The session cookie is created only when the component has no prefix and the cookie is
         // missing or blank; with a prefix, an existing cookie is assumed.
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               // The new cookie value is the encryption key, itself encrypted with the server key;
               // the next line decrypts it back to obtain GXKey.
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
            }
         }
         // GXKey, taken from the cookie, is the key used to encrypt the popup query string below.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         // The query text is the page name plus an empty, URL-encoded parameter; a checksum of
         // length 6 is appended to it before encryption.
         GXEncryptionTmp = "selcodigoanotacion.aspx"+UrlEncode(StringUtil.RTrim(""));
         // The encrypted checksum lets the target page detect a query string that was altered. The
         // array names the variable that receives the popup's return value.
         context.PopUp(formatLink("selcodigoanotacion.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum(GXEncryptionTmp,6), GXKey), new Object[] {"AV27FicCod1"});
         context.DoAjaxRefreshCmp(sPrefix);
         // Both SDT variables are resent in the AJAX response so the client keeps their current
         // values after the refresh.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV46archivos", AV46archivos);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45SdtEnvioEMail", AV45SdtEnvioEMail);
      }

      /// <summary>
      /// Opens the edit page in insert mode for the current FunId, unless the synchronisation flags
      /// block it.
      /// </summary>
      protected void E121G2( )
      {
         /* 'DoAgregar' Routine */
         returnInSub = false;
         // When AV25Sincro and AV19Hay are both exactly "S", only a message is queued and no popup
         // opens; any other pair of values allows the insert.
         if ( ( StringUtil.StrCmp(AV25Sincro, "S") == 0 ) && ( StringUtil.StrCmp(AV19Hay, "S") == 0 ) )
         {
            GX_msglist.addItem("Esta tabla se copia desde otra empresa automáticamente");
         }
         else
         {
            // Same cookie and key set-up as in the code search handler.
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
               }
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
            // Parameters are the mode "INS", FunId (up to 9 digits) and a correlative of 0, each
            // URL-encoded and separated by commas.
            GXEncryptionTmp = "funlegajomodif.aspx"+UrlEncode(StringUtil.RTrim("INS")) +"," + UrlEncode(StringUtil.LTrimStr(A81FunId,9,0)) +"," + UrlEncode(StringUtil.LTrimStr(0,1,0));
            // The component is refreshed after the popup so a newly added record can appear in the
            // grid.
            context.PopUp(formatLink("funlegajomodif.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum(GXEncryptionTmp,6), GXKey), new Object[] {});
            context.DoAjaxRefreshCmp(sPrefix);
         }
         // Resent on both paths, including the blocked one, so the client state stays in step.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV46archivos", AV46archivos);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45SdtEnvioEMail", AV45SdtEnvioEMail);
      }

      /// <summary>
      /// Opens the selected record in the edit page, read-only or editable depending on the
      /// synchronisation flags.
      /// </summary>
      protected void E181G2( )
      {
         /* 'DoVer' Routine */
         returnInSub = false;
         // With both flags equal to "S" the record opens in "DSP" mode; otherwise it opens in
         // "UPD" mode.
         if ( ( StringUtil.StrCmp(AV25Sincro, "S") == 0 ) && ( StringUtil.StrCmp(AV19Hay, "S") == 0 ) )
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
               }
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
            // Uses the current row's correlative (up to 6 digits), so the popup opens the row the
            // event fired on.
            GXEncryptionTmp = "funlegajomodif.aspx"+UrlEncode(StringUtil.RTrim("DSP")) +"," + UrlEncode(StringUtil.LTrimStr(A81FunId,9,0)) +"," + UrlEncode(StringUtil.LTrimStr(AV28FicCorrel,6,0));
            // No component refresh follows in this branch, unlike the update branch below.
            context.PopUp(formatLink("funlegajomodif.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum(GXEncryptionTmp,6), GXKey), new Object[] {});
         }
         else
         {
            if ( StringUtil.Len( sPrefix) == 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
               {
                  gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( GeneXus.Encryption.Crypto.GetEncryptionKey( ), GeneXus.Encryption.Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (short)(context.GetHttpSecure( )));
               }
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
            // Same parameters as above, but in "UPD" mode.
            GXEncryptionTmp = "funlegajomodif.aspx"+UrlEncode(StringUtil.RTrim("UPD")) +"," + UrlEncode(StringUtil.LTrimStr(A81FunId,9,0)) +"," + UrlEncode(StringUtil.LTrimStr(AV28FicCorrel,6,0));
            context.PopUp(formatLink("funlegajomodif.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+GeneXus.Encryption.Crypto.CheckSum(GXEncryptionTmp,6), GXKey), new Object[] {});
            // Refreshes the grid so changes saved in the popup can be shown.
            context.DoAjaxRefreshCmp(sPrefix);
         }
         // Resent after either branch so the client keeps both SDT values.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV46archivos", AV46archivos);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri(sPrefix, false, "AV45SdtEnvioEMail", AV45SdtEnvioEMail);
      }
   }

}
