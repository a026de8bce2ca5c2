/*
 * Handles posted events for a web component that edits one line of a capacitation plan: course,
 * position, area, department, budgets, dates and state. Process reads the posted event name,
 * strips its type letter and trailing dot, and sends it to the startup, course prompt, refresh,
 * after-transaction or enter handler. Each handler first runs standalone startup when the
 * component is embedded under a prefix and has not started yet. Handlers are skipped when a
 * redirect or user return is already pending. After a transaction ends, AfterTrn and E134U2
 * recompute KPIs, optionally apply bulk loading, write an audit text on insert and close the
 * component by setting nUserReturn.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Encryption;
namespace GeneXus.Programs.plancapacitacion {
   public partial class capalin : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Dispatches one posted event by matching its cleaned name against fixed names;
      /// context.wbHandled is the shared flag that stops a second handler from taking the same
      /// request.
      /// </summary>
      protected void Process( )
      {
         sXEvt = cgiGet( "_EventName");
         // Runs only for POST requests that are not the first creation of the component, and only
         // if there is no prefix or the event name contains this component's prefix.
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ! GetJustCreated( ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            if ( ( context.wbHandled == 0 ) )
            {
               // With a prefix, sEvt, EvtGridId and EvtRowId are not read from the request here,
               // so whatever values they already hold are used.
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
               }
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // The first character is the event type and the rest is the name; for example
                  // "EENTER." gives type "E" and sEvt "ENTER.".
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // Only names ending in "." are dispatched; the dot is removed next, so
                     // "ENTER." becomes "ENTER".
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "PROMPT_1502.GXPROMPT") == 0 )
                        {
                           // Standalone startup must run before a handler when the component is
                           // embedded and nDoneStart is still 0; a top-level page does not take
                           // this branch.
                           if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                           {
                              standaloneStartupServer( ) ;
                           }
                           // A pending redirect or a user return (set by E134U2) means the form is
                           // closing, so the event is not processed.
                           if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                           {
                              context.wbHandled = 1;
                              if ( ! ( wbErr ) )
                              {
                                 dynload_actions( ) ;
                                 if ( StringUtil.Len( sPrefix) == 0 )
                                 {
                                    // The session cookie is created only for a top-level page; the
                                    // key used to encrypt popup parameters is then recovered by
                                    // decrypting that cookie with the server key.
                                    if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
                                    {
                                       gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
                                    }
                                 }
                                 GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
                                 // The parameter text is the target page name followed by two
                                 // empty URL-encoded values separated by a comma; a 6-character
                                 // checksum is appended before it is encrypted with GXKey.
                                 GXEncryptionTmp = "plancapacitacion.selcurso.aspx"+UrlEncode(StringUtil.RTrim(""))+","+UrlEncode(StringUtil.RTrim(""));
                                 // Opens the course selector as a popup; the values it returns are
                                 // written into A1502CurId and A1503CurNom, in that order.
                                 context.PopUp(formatLink("plancapacitacion.selcurso.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6)+"", GXKey), new Object[] {"A1502CurId","A1503CurNom"});
                              }
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                           {
                              standaloneStartupServer( ) ;
                           }
                           if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                           {
                              context.wbHandled = 1;
                              if ( ! ( wbErr ) )
                              {
                                 dynload_actions( ) ;
                                 /* Execute user event: E114U2 */
                                 E114U2 ();
                              }
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "GLOBALEVENTS.REFWCCAPL_D") == 0 )
                        {
                           if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                           {
                              standaloneStartupServer( ) ;
                           }
                           if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                           {
                              context.wbHandled = 1;
                              if ( ! ( wbErr ) )
                              {
                                 dynload_actions( ) ;
                                 /* Execute user event: E124U2 */
                                 E124U2 ();
                              }
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                           {
                              standaloneStartupServer( ) ;
                           }
                           if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                           {
                              context.wbHandled = 1;
                              if ( ! ( wbErr ) )
                              {
                                 dynload_actions( ) ;
                                 /* Execute user event: E134U2 */
                                 E134U2 ();
                              }
                           }
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                           {
                              standaloneStartupServer( ) ;
                           }
                           if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                           {
                              context.wbHandled = 1;
                              if ( ! ( wbErr ) )
                              {
                                 // In display mode ENTER does nothing, so no save can start from a
                                 // read-only form.
                                 if ( ! IsDsp( ) )
                                 {
                                    btn_enter( ) ;
                                 }
                              }
                           }
                        }
                     }
                  }
                  // Any non-empty event name marks the request handled, even one that matched no
                  // branch or whose type letter was not "E".
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs the post-transaction work only once per finished transaction: trnEnded is reset to 0
      /// right after E134U2, and endTrnMsgTxt is cleared even when nothing ran, so the message is
      /// not shown again.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! string.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            /* Execute user event: E134U2 */
            E134U2 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // In insert mode the fields are cleared and the standalone setup is run again, so the
            // form is ready for another insert with fresh defaults.
            if ( IsIns( )  )
            {
               /* Clear variables for new insertion. */
               InitAll4U177( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         endTrnMsgTxt = "";
      }

      public override String ToString( )
      {
         return "" ;
      }

      public GxContentInfo GetContentInfo( )
      {
         return (GxContentInfo)(null) ;
      }

      /// <summary>
      /// In display mode the confirm button is hidden; in display or delete mode all attributes are
      /// disabled. Then the Enabled state of every control and the button visibility are always
      /// sent to the client, whatever the mode.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsDsp( ) || IsDlt( ) )
         {
            if ( IsDsp( ) )
            {
               bttBtn_enter3_Visible = 0;
               // Numeric properties are sent as text: LTrimStr formats the value with width 5 and
               // 0 decimals and trims leading blanks, so 0 becomes "0".
               AssignProp(sPrefix, false, bttBtn_enter3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter3_Visible), 5, 0), true);
            }
            DisableAttributes4U177( ) ;
         }
         AssignProp(sPrefix, false, edtCurId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCurId_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, edtCurNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCurNom_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, chkCapaLinPla_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkCapaLinPla.Enabled), 5, 0), true);
         AssignProp(sPrefix, false, edtCapaLinCar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaLinCar_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, edtCapaLinDes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaLinDes_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, dynCapaLinArI_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynCapaLinArI.Enabled), 5, 0), true);
         AssignProp(sPrefix, false, dynCapaLinDep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynCapaLinDep.Enabled), 5, 0), true);
         AssignProp(sPrefix, false, chkavCargamasiva_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCargamasiva.Enabled), 5, 0), true);
         AssignProp(sPrefix, false, edtCapaLinPE_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaLinPE_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, edtCapaLinPR_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaLinPR_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, edtCapaLinFPD_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaLinFPD_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, edtCapaLinFPH_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaLinFPH_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, edtCapaLinFRD_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaLinFRD_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, edtCapaLinFRH_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaLinFRH_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, edtCapaLinObs_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaLinObs_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, dynEstadoOrde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(dynEstadoOrde.Enabled), 5, 0), true);
         AssignProp(sPrefix, false, edtCapaLinFF_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCapaLinFF_Enabled), 5, 0), true);
         AssignProp(sPrefix, false, bttBtn_enter3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter3_Visible), 5, 0), true);
      }

      /// <summary>
      /// Adds a message only after a confirmation that raised no error: the delete confirmation
      /// text in delete mode, otherwise the must-confirm text.
      /// </summary>
      protected void set_caption( )
      {
         if ( ( IsConfirmed == 1 ) && ( AnyError == 0 ) )
         {
            if ( IsDlt( ) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_confdelete", ""), 0, "", true);
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_mustconfirm", ""), 0, "", true);
            }
         }
      }

      /// <summary>
      /// Runs the validation for the confirm step. Delete mode checks only the delete controls;
      /// other modes check the related tables and then close their cursors. IsConfirmed becomes 1
      /// only if AnyError is still 0 after both stages, and it is sent to the client.
      /// </summary>
      protected void CONFIRM_4U0( )
      {
         BeforeValidate4U177( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls4U177( ) ;
            }
            else
            {
               CheckExtendedTable4U177( ) ;
               CloseExtendedTableCursors4U177( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri(sPrefix, false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      protected void ResetCaption4U0( )
      {
      }

      /// <summary>
      /// The start event does nothing beyond resetting returnInSub.
      /// </summary>
      protected void E114U2( )
      {
         /* Start Routine */
         returnInSub = false;
      }

      /// <summary>
      /// Reopens this same page as a popup with four parameters: the header id, AV19CapaLinId (not
      /// the line attribute A1517CapaLinId), AV23Llamador and the current mode. No return values
      /// are mapped.
      /// </summary>
      protected void E124U2( )
      {
         /* 'RefWCCapL_D' Routine */
         returnInSub = false;
         if ( StringUtil.Len( sPrefix) == 0 )
         {
            if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", context.GetHttpSecure( ));
            }
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // Numeric ids are formatted with width 10 and no decimals, and then trimmed; for example
         // 42 becomes "42" before URL encoding.
         GXEncryptionTmp = "plancapacitacion.capalin.aspx"+UrlEncode(StringUtil.LTrimStr(A1512CapaCabId,10,0))+","+UrlEncode(StringUtil.LTrimStr(AV19CapaLinId,10,0))+","+UrlEncode(StringUtil.RTrim(AV23Llamador))+","+UrlEncode(StringUtil.RTrim(Gx_mode));
         context.PopUp(formatLink("plancapacitacion.capalin.aspx") + "?" + UriEncrypt64(GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6)+"", GXKey), new Object[] {});
      }

      /// <summary>
      /// Post-transaction routine: recomputes KPIs, optionally propagates the line in bulk, runs
      /// the mode subroutine and then closes the component.
      /// </summary>
      protected void E134U2( )
      {
         /* After Trn Routine */
         returnInSub = false;
         // The three values are passed by reference, so calculakpi may change them; they are sent
         // to the client again right after the call.
         new calculakpi(context ).execute( ref  A1512CapaCabId, ref  A1517CapaLinId, ref  A1500EstadoOrde) ;
         AssignAttri(sPrefix, false, "A1512CapaCabId", StringUtil.LTrimStr( (decimal)(A1512CapaCabId), 10, 0));
         AssignAttri(sPrefix, false, "A1517CapaLinId", StringUtil.LTrimStr( (decimal)(A1517CapaLinId), 10, 0));
         AssignAttri(sPrefix, false, "A1500EstadoOrde", StringUtil.LTrimStr( (decimal)(A1500EstadoOrde), 4, 0));
         // Bulk loading runs only when the checkbox value is 1 and both department and area are
         // non-zero; otherwise the line is saved on its own.
         if ( ( AV24CargaMasiva == 1 ) && ( A1523CapaLinDep != 0 ) && ( 0 != A1521CapaLinArI ) )
         {
            new grabacapali2(context ).execute(  A1512CapaCabId,  A1517CapaLinId,  AV24CargaMasiva,  A1521CapaLinArI,  A1523CapaLinDep) ;
         }
         // Only insert mode builds an audit text here (S112); S122 and S132 handle update and
         // delete, and any other mode goes straight to closing.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            /* Execute user subroutine: S112 */
            S112 ();
            // If the subroutine sets returnInSub, the routine stops here and the closing steps
            // below are skipped.
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            /* Execute user subroutine: S122 */
            S122 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            /* Execute user subroutine: S132 */
            S132 ();
            if (returnInSub) return;
         }
         // Empty return parameters, a disabled frame and nUserReturn = 1 close the component;
         // Process then skips handlers for later events because nUserReturn is 1.
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = (byte)(1);
         context.nUserReturn = (byte)(1);
         returnInSub = true;
      }

      /// <summary>
      /// Builds the insert audit text step by step. Course, plan, area, department and estimated
      /// budget are always included; position is added only if it is non-zero, real budget only if
      /// it is non-zero, and each date only if it is not DateTime.MinValue.
      /// </summary>
      protected void S112( )
      {
         /* 'REFRESHGRID(INS)' Routine */
         returnInSub = false;
         // Str pads the course id to 10 characters and it is not trimmed, while the plan id is;
         // course 5 "Excel" in plan 3 "Anual" gives "Agrega curso          5-Excel al Plan de
         // capacitación 3-Anual".
         AV18AudDescripcion = "Agrega curso " + StringUtil.Str( (decimal)(A1502CurId), 10, 0) + "-" + StringUtil.Trim( A1503CurNom) + " al Plan de capacitación " + StringUtil.Trim( StringUtil.Str( (decimal)(A1512CapaCabId), 10, 0)) + "-" + StringUtil.Trim( A1513CapaCabNom);
         AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
         // After each change the text is sent to the client and its signed hash hidden field is
         // rebuilt, so the hash always matches the current value.
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
         if ( 0 != A1519CapaLinCar )
         {
            AV18AudDescripcion = AV18AudDescripcion + ", Cargo " + StringUtil.Str( (decimal)(A1519CapaLinCar), 4, 0) + "-" + StringUtil.Trim( A1520CapaLinDes);
            AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
         }
         // Budgets are formatted with the picture "ZZZZZZZZZ,ZZ9.99", giving blank-suppressed
         // leading digits, thousands separators and two decimals.
         AV18AudDescripcion = AV18AudDescripcion + ", Area " + StringUtil.Trim( A1522CapaLinArD) + ", Departramento " + StringUtil.Trim( A1524CapaLinDDe) + ", Presupuesto estimado " + context.localUtil.Format( A1525CapaLinPE, "ZZZZZZZZZ,ZZ9.99");
         AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
         if ( ! (Convert.ToDecimal(0)==A1526CapaLinPR) )
         {
            AV18AudDescripcion = AV18AudDescripcion + ", Presupuesto real " + context.localUtil.Format( A1526CapaLinPR, "ZZZZZZZZZ,ZZ9.99");
            AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
         }
         // DateTime.MinValue stands for an empty date, so unset dates are left out of the audit
         // text.
         if ( ! (DateTime.MinValue==A1572CapaLinFPD) )
         {
            AV18AudDescripcion = AV18AudDescripcion + ", Fecha probable desde " + context.localUtil.DToC( A1572CapaLinFPD, 2, "/");
            AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
         }
         if ( ! (DateTime.MinValue==A1573CapaLinFPH) )
         {
            AV18AudDescripcion = AV18AudDescripcion + ", Fecha probable hasta " + context.localUtil.DToC( A1573CapaLinFPH, 2, "/");
            AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
         }
         if ( ! (DateTime.MinValue==A1574CapaLinFRD) )
         {
            AV18AudDescripcion = AV18AudDescripcion + ", Fecha real desde" + context.localUtil.DToC( A1574CapaLinFRD, 2, "/");
            AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
         }
         if ( ! (DateTime.MinValue==A1575CapaLinFRH) )
         {
            AV18AudDescripcion = AV18AudDescripcion + ", Fecha real hasta" + context.localUtil.DToC( A1575CapaLinFRH, 2, "/");
            AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
         }
         if ( ! (DateTime.MinValue==A1530CapaLinFF) )
         {
            AV18AudDescripcion = AV18AudDescripcion + ", Fecha de realizado " + context.localUtil.DToC( A1530CapaLinFF, 2, "/");
            AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
            GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
         }
         // The code 14 and the text are passed by reference to auditoria; since the text may come
         // back changed, it is sent and hashed once more after the call.
         GXt_int1 = 14;
         new GeneXus.Programs.auditoria(context ).execute( ref  GXt_int1, ref  AV18AudDescripcion) ;
         AssignAttri(sPrefix, false, "AV18AudDescripcion", AV18AudDescripcion);
         GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV18AudDescripcion, "")), context));
      }

   }

}
