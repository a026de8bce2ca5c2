/*
 * Handles the server side of a web form that edits one CoEscala record together with a grid of
 * child rows. On startup it rebuilds the form state: on a POST from posted and hidden fields,
 * after verifying two signed hashes, and otherwise from the request mode, loading the record and
 * two counts through cursors 2 and 3. Process decodes the posted event name and dispatches to the
 * start, after-transaction or enter handlers. Confirmation validates the header, then walks each
 * grid row to choose insert, update or delete, and finally enforces limits on the two counts.
 * Gx_mode, AnyError, IsConfirmed, the A/Z field pairs and the pr_default cursors are shared by all
 * of these steps.
 */
using GeneXus.Http.Server;
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Images;
using GeneXus.Http.Client;
using GeneXus.Http.GxFilter;
using GeneXus.Messages;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Reorg;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mime;
using GeneXus.Printer;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WWP;
using GeneXus.XML;
using Model;
using System.Web.UI;
using System.Web;
using System.Security.Cryptography;
using log4net;
namespace GeneXus.Programs {
   public partial class coescala : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// The start event runs first, while wbGlbDoneStart is 0, and defaults are assigned next. All
      /// later work is skipped if AnyError is already set. A POST restores state from the form and
      /// passes the hash checks. Any other request either shows the record read-only (the viewer
      /// parameter) or loads it for the current mode.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 0;
         E113I2 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         if ( ( AnyError == 0 ) )
         {
            if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
            {
               // Z fields hold the values the form was built from, and O fields hold older copies.
               // Both are posted back so that later checks can compare them with the edited A
               // fields.
               Z1407CoEId = (short)(context.localUtil.CToN( cgiGet( "Z1407CoEId"), ",", "."));
               Z1244CoENom = cgiGet( "Z1244CoENom");
               Z1245CoEComenta = cgiGet( "Z1245CoEComenta");
               O1245CoEComenta = cgiGet( "O1245CoEComenta");
               O1244CoENom = cgiGet( "O1244CoENom");
               // IsConfirmed and IsModified travel through hidden fields, which is how the
               // confirmation state survives from one post to the next.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               Gx_mode = cgiGet( "Mode");
               // nRC_GXsfl_18 is the number of grid rows on the posted page. CONFIRM_3I157 loops
               // over exactly this many rows.
               nRC_GXsfl_18 = (int)(context.localUtil.CToN( cgiGet( "nRC_GXsfl_18"), ",", "."));
               AV7CoEId = (short)(context.localUtil.CToN( cgiGet( "vCOEID"), ",", "."));
               A1407CoEId = (short)(context.localUtil.CToN( cgiGet( "COEID"), ",", "."));
               // Clearing n1407CoEId marks the key as non-null. The cursors receive this flag
               // together with the key value.
               n1407CoEId = false;
               AV10ACoENom = cgiGet( "vACOENOM");
               AV9ACoEComentarios = cgiGet( "vACOECOMENTARIOS");
               A1414CoECanGrad = (short)(context.localUtil.CToN( cgiGet( "COECANGRAD"), ",", "."));
               A1251CoECanNA = (short)(context.localUtil.CToN( cgiGet( "COECANNA"), ",", "."));
               n1251CoECanNA = false;
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               Gx_msg = cgiGet( "vMSG");
               // The edited name and comment are read from the visible controls, not from hidden
               // fields. AssignAttri echoes each one back to the client.
               A1244CoENom = cgiGet( edtCoENom_Internalname);
               AssignAttri("", false, "A1244CoENom", A1244CoENom);
               A1245CoEComenta = cgiGet( edtCoEComenta_Internalname);
               AssignAttri("", false, "A1245CoEComenta", A1245CoEComenta);
               // The key for both hash checks comes from the session cookie, decrypted with the
               // server key. The same key must be used when the page signs its hidden values.
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The signed string is built from a fixed salt, the mode upper-cased through the
               // "@!" picture, and CoEId in the "ZZZ9" picture. Any change in this formatting
               // makes every posted hash fail.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshCoEscala");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               forbiddenHiddens.Add("CoEId", context.localUtil.Format( (decimal)(A1407CoEId), "ZZZ9"));
               hsh = cgiGet( "hsh");
               // On a mismatch the request is logged and answered with a 403 page. AnyError is set
               // and the method returns at once, so standaloneNotModal and the event handlers
               // never run.
               if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey)) )
               {
                  GXUtil.WriteLogError("coescala:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1 ;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  return  ;
               }
               // The second hash covers CoEId only in update or delete mode. In insert mode the
               // property set stays empty, but hsh2 must still match the hash of that empty set.
               forbiddenHiddens2 = new GXProperties();
               if ( IsUpd() || IsDlt() )
               {
                  forbiddenHiddens2.Add("CoEId", context.localUtil.Format( (decimal)(A1407CoEId), "ZZZ9"));
               }
               hsh2 = cgiGet( "hsh2");
               if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens2.ToString(), hsh2, GXKey)) )
               {
                  GXUtil.WriteLogError("coescala:[ CondSecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens2.ToJSonString());
                  GxWebError = 1 ;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  return  ;
               }
               standaloneNotModal( ) ;
            }
            else
            {
               standaloneNotModal( ) ;
               // The viewer entry always forces display mode and takes CoEId from the request
               // parameter, not from AV7CoEId.
               if ( ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 ) )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A1407CoEId = (short)(NumberUtil.Val( GetPar( "CoEId"), "."));
                  n1407CoEId = false;
                  AssignAttri("", false, "A1407CoEId", StringUtil.LTrimStr( (decimal)(A1407CoEId), 4, 0));
                  getEqualNoModal( ) ;
                  if ( IsUpd() || IsDlt() )
                  {
                     A1407CoEId = AV7CoEId;
                     n1407CoEId = false;
                     AssignAttri("", false, "A1407CoEId", StringUtil.LTrimStr( (decimal)(A1407CoEId), 4, 0));
                  }
                  /* Using cursor T003I5 */
                  pr_default.execute(2, new Object[] {n1407CoEId, A1407CoEId});
                  // When cursor 2 reports status 101, the grade count is set to 0 and sent to the
                  // client. For any other status A1414CoECanGrad is not assigned in this branch.
                  if ( (pr_default.getStatus(2) == 101) )
                  {
                     A1414CoECanGrad = 0;
                     n1414CoECanGrad = false;
                     AssignAttri("", false, "A1414CoECanGrad", StringUtil.LTrimStr( (decimal)(A1414CoECanGrad), 2, 0));
                  }
                  // Each cursor is closed right after use, because the same cursor numbers are
                  // executed again during confirmation.
                  pr_default.close(2);
                  /* Using cursor T003I7 */
                  pr_default.execute(3, new Object[] {n1407CoEId, A1407CoEId});
                  if ( (pr_default.getStatus(3) == 101) )
                  {
                     A1251CoECanNA = 0;
                     n1251CoECanNA = false;
                     AssignAttri("", false, "A1251CoECanNA", StringUtil.LTrimStr( (decimal)(A1251CoECanNA), 2, 0));
                  }
                  pr_default.close(3);
                  // The mode is set to DSP again after the lookups. disable_std_buttons then hides
                  // Enter and disables the attributes.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode the mode is switched to UPD for a moment. This lets the key be
                  // copied from AV7CoEId and the counts be read. The saved mode in sMode156 is
                  // then restored.
                  if ( IsDsp() )
                  {
                     /* Confirm modes. Different tests are made into different modes. */
                     sMode156 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     if ( IsUpd() || IsDlt() )
                     {
                        A1407CoEId = AV7CoEId;
                        n1407CoEId = false;
                        AssignAttri("", false, "A1407CoEId", StringUtil.LTrimStr( (decimal)(A1407CoEId), 4, 0));
                     }
                     /* Using cursor T003I5 */
                     pr_default.execute(2, new Object[] {n1407CoEId, A1407CoEId});
                     if ( (pr_default.getStatus(2) == 101) )
                     {
                        A1414CoECanGrad = 0;
                        n1414CoECanGrad = false;
                        AssignAttri("", false, "A1414CoECanGrad", StringUtil.LTrimStr( (decimal)(A1414CoECanGrad), 2, 0));
                     }
                     pr_default.close(2);
                     /* Using cursor T003I7 */
                     pr_default.execute(3, new Object[] {n1407CoEId, A1407CoEId});
                     if ( (pr_default.getStatus(3) == 101) )
                     {
                        A1251CoECanNA = 0;
                        n1251CoECanNA = false;
                        AssignAttri("", false, "A1251CoECanNA", StringUtil.LTrimStr( (decimal)(A1251CoECanNA), 2, 0));
                     }
                     pr_default.close(3);
                     Gx_mode = sMode156;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // For any mode except insert the record must exist. A found record in delete
                  // mode is confirmed at once and the method returns. A missing record adds
                  // GXM_noinsert and sets AnyError.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound156 == 1 )
                     {
                        if ( IsDlt() )
                        {
                           CONFIRM_3I0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtn_enter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                           return  ;
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "");
                        AnyError = 1;
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Only POST requests carry events. The first character of _EventName is the event type. Type
      /// "M" is ignored and leaves wbHandled unchanged; any other type sets wbHandled to 1.
      /// </summary>
      protected void Process( )
      {
         if ( ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
               if ( StringUtil.StrCmp(sEvtType, "M") != 0 )
               {
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     // For an "E" event the trailing character decides the form. For example
                     // "ESTART." loses its "E" to become "START.", the final "." is detected and
                     // removed, and "START" dispatches to E113I2.
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E113I2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E123I2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // Enter is marked handled but does nothing in display mode, so a
                           // read-only view can never submit.
                           if ( ! ( IsDsp() ) )
                           {
                              /* Execute user event: Enter */
                              btn_enter( ) ;
                           }
                        }
                     }
                     else
                     {
                        // An event without a trailing dot has its last four characters split off
                        // into sEvtType. No handler is called from this branch.
                        sEvtType = StringUtil.Right( sEvt, 4);
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-4));
                     }
                  }
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// The work runs only once a transaction has ended. It shows the end message, runs the
      /// after-transaction event, clears trnEnded and re-runs the standalone setup. In insert mode
      /// it also resets all fields for the next entry. endTrnMsgTxt is cleared whether or not a
      /// transaction ended.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            E123I2 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               InitAll3I156( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "" ;
      }

      public GxContentInfo GetContentInfo( )
      {
         return (GxContentInfo)(null) ;
      }

      /// <summary>
      /// Both display and delete mode disable the attributes, because neither allows editing. Only
      /// display mode also hides Enter, since delete mode still needs it to confirm.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsDsp() || IsDlt() )
         {
            if ( IsDsp() )
            {
               bttBtn_enter_Visible = 0;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes3I156( ) ;
         }
      }

      /// <summary>
      /// The message is added only after a confirmation that passed without errors. Delete mode
      /// asks the user to confirm the deletion, and every other mode shows the general must-confirm
      /// message.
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
      /// The header is validated first: delete mode runs the delete controls, and other modes run
      /// the extended-table checks. The grid rows are confirmed only if the header passed. Gx_mode
      /// is saved because row confirmation overwrites it row by row, and it is restored whether or
      /// not the rows pass.
      /// </summary>
      protected void CONFIRM_3I0( )
      {
         BeforeValidate3I156( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls3I156( ) ;
            }
            else
            {
               CheckExtendedTable3I156( ) ;
               CloseExtendedTableCursors3I156( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            sMode156 = Gx_mode;
            CONFIRM_3I157( ) ;
            if ( AnyError == 0 )
            {
               Gx_mode = sMode156;
               AssignAttri("", false, "Gx_mode", Gx_mode);
               // IsConfirmed is set here only when both the header and every row passed. The next
               // Enter then performs the transaction.
               IsConfirmed = 1;
               AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
            }
            Gx_mode = sMode156;
            AssignAttri("", false, "Gx_mode", Gx_mode);
         }
      }

      /// <summary>
      /// Each posted row is classified by its flags. A row that neither exists nor is modified is
      /// skipped, although its values are still written back. Nothing in this loop body increments
      /// nGXsfl_18_idx itself.
      /// </summary>
      protected void CONFIRM_3I157( )
      {
         nGXsfl_18_idx = 0;
         while ( nGXsfl_18_idx < nRC_GXsfl_18 )
         {
            ReadRow3I157( ) ;
            if ( ( nRcdExists_157 != 0 ) || ( nIsMod_157 != 0 ) )
            {
               GetKey3I157( ) ;
               // A new row (not existing, not deleted) is validated as an insert if its key is not
               // found. If the key already exists, a duplicate-key error is raised on that row's
               // COEID1 control.
               if ( ( nRcdExists_157 == 0 ) && ( nRcdDeleted_157 == 0 ) )
               {
                  if ( RcdFound157 == 0 )
                  {
                     Gx_mode = "INS";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     BeforeValidate3I157( ) ;
                     if ( AnyError == 0 )
                     {
                        CheckExtendedTable3I157( ) ;
                        CloseExtendedTableCursors3I157( ) ;
                        if ( AnyError == 0 )
                        {
                           IsConfirmed = 1;
                           AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                        }
                     }
                  }
                  else
                  {
                     GXCCtl = "COEID1_" + sGXsfl_18_idx;
                     GX_msglist.addItem(context.GetMessage( "GXM_noupdate", ""), "DuplicatePrimaryKey", 1, GXCCtl);
                     AnyError = 1;
                     GX_FocusControl = edtCoEId1_Internalname;
                     AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  }
               }
               else
               {
                  // An existing row found in the database is either loaded and checked as a delete
                  // when flagged deleted, or validated as an update when modified. A row that is
                  // no longer in the database and not flagged deleted raises GXM_recdeleted.
                  if ( RcdFound157 != 0 )
                  {
                     if ( nRcdDeleted_157 != 0 )
                     {
                        Gx_mode = "DLT";
                        AssignAttri("", false, "Gx_mode", Gx_mode);
                        getByPrimaryKey3I157( ) ;
                        Load3I157( ) ;
                        BeforeValidate3I157( ) ;
                        if ( AnyError == 0 )
                        {
                           OnDeleteControls3I157( ) ;
                        }
                     }
                     else
                     {
                        if ( nIsMod_157 != 0 )
                        {
                           Gx_mode = "UPD";
                           AssignAttri("", false, "Gx_mode", Gx_mode);
                           BeforeValidate3I157( ) ;
                           if ( AnyError == 0 )
                           {
                              CheckExtendedTable3I157( ) ;
                              CloseExtendedTableCursors3I157( ) ;
                              if ( AnyError == 0 )
                              {
                                 IsConfirmed = 1;
                                 AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
                              }
                           }
                        }
                     }
                  }
                  else
                  {
                     if ( nRcdDeleted_157 == 0 )
                     {
                        GXCCtl = "COEID1_" + sGXsfl_18_idx;
                        GX_msglist.addItem(context.GetMessage( "GXM_recdeleted", ""), 1, GXCCtl);
                        AnyError = 1;
                        GX_FocusControl = edtCoEId1_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
            // The row's current and Z values and its flags are written back into the post data, so
            // the re-rendered grid keeps them after an error. The checkbox posts "N" for "N" and
            // "S" for any other value.
            ChangePostValue( edtCoEId1_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1408CoEId1), 2, 0, ",", ""))) ;
            ChangePostValue( edtCoEGrado_Internalname, StringUtil.RTrim( A1411CoEGrado)) ;
            ChangePostValue( edtCoEAclarac_Internalname, StringUtil.RTrim( A1412CoEAclarac)) ;
            ChangePostValue( chkCoENA_Internalname, ((StringUtil.StrCmp(A1246CoENA, "N")==0) ? "N" : "S")) ;
            ChangePostValue( edtCoEPuntaje_Internalname, StringUtil.LTrim( StringUtil.NToC( (decimal)(A1413CoEPuntaje), 3, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z1408CoEId1_"+sGXsfl_18_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1408CoEId1), 2, 0, ",", ""))) ;
            ChangePostValue( "ZT_Z1246CoENA_"+sGXsfl_18_idx, StringUtil.RTrim( Z1246CoENA)) ;
            ChangePostValue( "ZT_Z1411CoEGrado_"+sGXsfl_18_idx, StringUtil.RTrim( Z1411CoEGrado)) ;
            ChangePostValue( "ZT_Z1412CoEAclarac_"+sGXsfl_18_idx, StringUtil.RTrim( Z1412CoEAclarac)) ;
            ChangePostValue( "ZT_Z1413CoEPuntaje_"+sGXsfl_18_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1413CoEPuntaje), 3, 0, ",", ""))) ;
            ChangePostValue( "nRcdDeleted_157_"+sGXsfl_18_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdDeleted_157), 4, 0, ",", ""))) ;
            ChangePostValue( "nRcdExists_157_"+sGXsfl_18_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nRcdExists_157), 4, 0, ",", ""))) ;
            ChangePostValue( "nIsMod_157_"+sGXsfl_18_idx, StringUtil.LTrim( StringUtil.NToC( (decimal)(nIsMod_157), 4, 0, ",", ""))) ;
            // Enabled states are written back only for modified rows.
            if ( nIsMod_157 != 0 )
            {
               ChangePostValue( "COEID1_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCoEId1_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "COEGRADO_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCoEGrado_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "COEACLARAC_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCoEAclarac_Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "COENA_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(chkCoENA.Enabled), 5, 0, ".", ""))) ;
               ChangePostValue( "COEPUNTAJE_"+sGXsfl_18_idx+"Enabled", StringUtil.LTrim( StringUtil.NToC( (decimal)(edtCoEPuntaje_Enabled), 5, 0, ".", ""))) ;
            }
         }
         /* Start of After( level) rules */
         /* Using cursor T003I5 */
         pr_default.execute(2, new Object[] {n1407CoEId, A1407CoEId});
         if ( (pr_default.getStatus(2) != 101) )
         {
            A1414CoECanGrad = T003I5_A1414CoECanGrad[0];
            n1414CoECanGrad = T003I5_n1414CoECanGrad[0];
         }
         else
         {
            A1414CoECanGrad = 0;
            n1414CoECanGrad = false;
            AssignAttri("", false, "A1414CoECanGrad", StringUtil.LTrimStr( (decimal)(A1414CoECanGrad), 2, 0));
         }
         /* Using cursor T003I7 */
         pr_default.execute(3, new Object[] {n1407CoEId, A1407CoEId});
         if ( (pr_default.getStatus(3) != 101) )
         {
            A1251CoECanNA = T003I7_A1251CoECanNA[0];
            n1251CoECanNA = T003I7_n1251CoECanNA[0];
         }
         else
         {
            A1251CoECanNA = 0;
            n1251CoECanNA = false;
            AssignAttri("", false, "A1251CoECanNA", StringUtil.LTrimStr( (decimal)(A1251CoECanNA), 2, 0));
         }
         // For example, two N/A rows fail the first rule, zero grades fail the second and eleven
         // grades fail the third. Only 1 to 10 grades with at most one N/A pass. Several rules can
         // fail together, and each one adds its own message.
         if ( A1251CoECanNA > 1 )
         {
            GX_msglist.addItem("No puede haber más de una opción N/A", 1, "");
            AnyError = 1;
         }
         if ( A1414CoECanGrad == 0 )
         {
            GX_msglist.addItem("La escala debe tener al menos un grado", 1, "");
            AnyError = 1;
         }
         if ( A1414CoECanGrad > 10 )
         {
            GX_msglist.addItem("La escala no puede tener más de 10 grados", 1, "");
            AnyError = 1;
         }
         /* End of After( level) rules */
      }

      protected void ResetCaption3I0( )
      {
      }

      /// <summary>
      /// The start routine fills AV8sdtGlobal through get_sdtglobal. It runs both during startup
      /// and when a START event is posted.
      /// </summary>
      protected void E113I2( )
      {
         /* Start Routine */
         returnInSub = false;
         new get_sdtglobal(context ).execute( out  AV8sdtGlobal) ;
      }

      /// <summary>
      /// The audit text is built by the routine for the current mode; any other mode leaves
      /// AV11AudDescripcion as it was. The text is then passed to auditoria by reference with
      /// GXt_int1. The mode and AV7CoEId are returned to the caller, and the form is disabled so
      /// control goes back.
      /// </summary>
      protected void E123I2( )
      {
         /* After Trn Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            S112 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            S122 ();
            if (returnInSub) return;
         }
         else if ( StringUtil.StrCmp(Gx_mode, "DLT") == 0 )
         {
            S132 ();
            if (returnInSub) return;
         }
         GXt_int1 = 14;
         new auditoria(context ).execute(  ref  GXt_int1,  ref  AV11AudDescripcion) ;
         AssignAttri("", false, "AV11AudDescripcion", AV11AudDescripcion);
         // The signed hidden token is rebuilt after every change to AV11AudDescripcion, so the
         // token always matches the text's latest value.
         GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
         context.setWebReturnParms(new Object[] {(String)Gx_mode,(short)AV7CoEId});
         context.setWebReturnParmsMetadata(new Object[] {"Gx_mode","AV7CoEId"});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
      }

      protected void S112( )
      {
         /* 'STARTAUDIT' Routine */
         returnInSub = false;
         // For a name of "Likert " the text becomes "Agrega Escala de grado = Likert". The comment
         // is appended only when it is not blank after trimming the right side.
         AV11AudDescripcion = "Agrega Escala de grado = " + StringUtil.Trim( A1244CoENom);
         AssignAttri("", false, "AV11AudDescripcion", AV11AudDescripcion);
         GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1245CoEComenta)) )
         {
            AV11AudDescripcion = AV11AudDescripcion + ", Comentarios = " + StringUtil.Trim( A1245CoEComenta);
            AssignAttri("", false, "AV11AudDescripcion", AV11AudDescripcion);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
         }
      }

      protected void S122( )
      {
         /* 'UPDATEAUDIT' Routine */
         returnInSub = false;
         // AV10ACoENom and AV9ACoEComentarios are the values posted from vACOENOM and
         // vACOECOMENTARIOS. If the name or the comment changed, the text restarts with the header
         // and the current name. If neither changed, AV11AudDescripcion is not assigned here and
         // keeps its earlier value.
         if ( StringUtil.StrCmp(AV10ACoENom, A1244CoENom) != 0 || StringUtil.StrCmp(AV9ACoEComentarios, A1245CoEComenta) != 0 )
         {
            AV11AudDescripcion = "Modifica Escala de grado ";
            AssignAttri("", false, "AV11AudDescripcion", AV11AudDescripcion);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
            AV11AudDescripcion = AV11AudDescripcion + ", Nombre de la escala = " + StringUtil.Trim( A1244CoENom);
            AssignAttri("", false, "AV11AudDescripcion", AV11AudDescripcion);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
         }
         // A changed comment is appended after the header and name, so a change to the comment
         // alone still produces all three parts.
         if ( StringUtil.StrCmp(AV9ACoEComentarios, A1245CoEComenta) != 0 )
         {
            AV11AudDescripcion = AV11AudDescripcion + ", Comentarios = " + StringUtil.Trim( A1245CoEComenta);
            AssignAttri("", false, "AV11AudDescripcion", AV11AudDescripcion);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
         }
      }

      protected void S132( )
      {
         /* 'DELETEAUDIT' Routine */
         returnInSub = false;
         // The delete text uses the trimmed name only and ignores the comment.
         AV11AudDescripcion = "Elimina Escala de grado = " + StringUtil.Trim( A1244CoENom);
         AssignAttri("", false, "AV11AudDescripcion", AV11AudDescripcion);
         GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
      }

      /// <summary>
      /// Fills the Z snapshot that later updates are compared against. For GX_JID 18 or 0,
      /// non-insert modes copy the name and comment from the T003I9 buffer, while insert mode
      /// copies the current values. GX_JID -18 copies every field, including the two counts.
      /// </summary>
      protected void ZM3I156( short GX_JID )
      {
         if ( ( GX_JID == 18 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z1244CoENom = T003I9_A1244CoENom[0];
               Z1245CoEComenta = T003I9_A1245CoEComenta[0];
            }
            else
            {
               Z1244CoENom = A1244CoENom;
               Z1245CoEComenta = A1245CoEComenta;
            }
         }
         if ( GX_JID == -18 )
         {
            Z1407CoEId = A1407CoEId;
            Z1244CoENom = A1244CoENom;
            Z1245CoEComenta = A1245CoEComenta;
            Z1414CoECanGrad = A1414CoECanGrad;
            Z1251CoECanNA = A1251CoECanNA;
         }
      }

      /// <summary>
      /// Gx_BScreen is reset to 0 and sent to the client as a one-digit string on every call,
      /// whichever mode is active.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
      }
   }

}
