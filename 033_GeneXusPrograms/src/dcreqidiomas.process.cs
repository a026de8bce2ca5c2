/*
 * Serves a web form that views, inserts, updates or deletes one language-requirement record, keyed
 * by CarId, CoCaFecVig, DCArId, DCDepId and DCReqIdiId. On a POST, standaloneStartupServer
 * restores the saved and current values from the form and range-checks two numeric fields. It then
 * checks a signed hash over the key and mode before any further processing. On a GET it sets the
 * mode and loads the record, and Process sends posted event names to their handlers. After a
 * transaction, E12412 builds an audit description, records it, and hands the key values and mode
 * back to the caller.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Webservice;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Programs;
using System;
using System.Data.Common;
using System.Diagnostics;
using System.Web;
namespace GeneXus.Programs {
   /// <summary>
   /// dcreqidiomas
   /// </summary>
   public partial class dcreqidiomas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs the Start event first, with wbGlbDoneStart at 0 during it and 1 after, then applies
      /// defaults. If no error has been raised by then, a POST rebuilds state from the posted form
      /// and a GET resolves the mode and record.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         context.wbGlbDoneStart = 0;
         /* Execute user event: Start */
         E11412 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z95CarId = (short)(context.localUtil.CToN( cgiGet( "Z95CarId"), ",", "."));
               Z1261CoCaFecVig = context.localUtil.CToD( cgiGet( "Z1261CoCaFecVig"), 0);
               // Numeric hidden fields are parsed with "," as thousands separator and "." as
               // decimal separator, then narrowed to short.
               Z1315DCArId = (short)(context.localUtil.CToN( cgiGet( "Z1315DCArId"), ",", "."));
               Z1317DCDepId = (short)(context.localUtil.CToN( cgiGet( "Z1317DCDepId"), ",", "."));
               Z1339DCReqIdiId = (short)(context.localUtil.CToN( cgiGet( "Z1339DCReqIdiId"), ",", "."));
               Z1354DCEdIdiRD = cgiGet( "Z1354DCEdIdiRD");
               Z1351DCEdIdiObs = cgiGet( "Z1351DCEdIdiObs");
               Z1342DCEduIdiID = (short)(context.localUtil.CToN( cgiGet( "Z1342DCEduIdiID"), ",", "."));
               Z1344DCEdIdiLee = (short)(context.localUtil.CToN( cgiGet( "Z1344DCEdIdiLee"), ",", "."));
               Z1346DCEdIdiHab = (short)(context.localUtil.CToN( cgiGet( "Z1346DCEdIdiHab"), ",", "."));
               Z1348DCEdIdiEsc = (short)(context.localUtil.CToN( cgiGet( "Z1348DCEdIdiEsc"), ",", "."));
               Z1352DCEdIdiExa = (short)(context.localUtil.CToN( cgiGet( "Z1352DCEdIdiExa"), ",", "."));
               n1352DCEdIdiExa = ((0==A1352DCEdIdiExa) ? true : false);
               // O-prefixed values are a second saved copy of the editable fields, read from their
               // own hidden fields.
               O1351DCEdIdiObs = cgiGet( "O1351DCEdIdiObs");
               O1352DCEdIdiExa = (short)(context.localUtil.CToN( cgiGet( "O1352DCEdIdiExa"), ",", "."));
               n1352DCEdIdiExa = ((0==A1352DCEdIdiExa) ? true : false);
               O1348DCEdIdiEsc = (short)(context.localUtil.CToN( cgiGet( "O1348DCEdIdiEsc"), ",", "."));
               O1346DCEdIdiHab = (short)(context.localUtil.CToN( cgiGet( "O1346DCEdIdiHab"), ",", "."));
               O1344DCEdIdiLee = (short)(context.localUtil.CToN( cgiGet( "O1344DCEdIdiLee"), ",", "."));
               O1342DCEduIdiID = (short)(context.localUtil.CToN( cgiGet( "O1342DCEduIdiID"), ",", "."));
               O1354DCEdIdiRD = cgiGet( "O1354DCEdIdiRD");
               // The confirmation flag, the modified flag and the mode travel through hidden
               // fields, so each POST continues the state of the previous response.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               Gx_mode = cgiGet( "Mode");
               // AV7DCReqIdiId is the key passed in; when not inserting it later becomes
               // A1339DCReqIdiId.
               AV7DCReqIdiId = (short)(context.localUtil.CToN( cgiGet( "vDCREQIDIID"), ",", "."));
               AV10ADCEdIdiRD = cgiGet( "vADCEDIDIRD");
               AV9ADCEduIdiID = (short)(context.localUtil.CToN( cgiGet( "vADCEDUIDIID"), ",", "."));
               AV11ADCEdIdiLee = (short)(context.localUtil.CToN( cgiGet( "vADCEDIDILEE"), ",", "."));
               AV12ADCEdIdiHabla = (short)(context.localUtil.CToN( cgiGet( "vADCEDIDIHABLA"), ",", "."));
               AV13ADCEdIdiEscribe = (short)(context.localUtil.CToN( cgiGet( "vADCEDIDIESCRIBE"), ",", "."));
               AV14ADCEdIdiExa = (short)(context.localUtil.CToN( cgiGet( "vADCEDIDIEXA"), ",", "."));
               AV15ADCEdIdiObs = cgiGet( "vADCEDIDIOBS");
               // The reading, speaking and writing level descriptions are only read back here;
               // S112 uses them to build the audit text.
               A1345DCEdIdiLDe = cgiGet( "DCEDIDILDE");
               A1347DCEdIdiHDe = cgiGet( "DCEDIDIHDE");
               A1349DCEdIdiEDe = cgiGet( "DCEDIDIEDE");
               /* Read variables values. */
               cmbDCEdIdiRD.CurrentValue = cgiGet( cmbDCEdIdiRD_Internalname);
               // AssignAttri pushes each parsed value back to the client so the form shows what
               // the server holds.
               A1354DCEdIdiRD = cgiGet( cmbDCEdIdiRD_Internalname);
               AssignAttri("", false, "A1354DCEdIdiRD", A1354DCEdIdiRD);
               // Accepts only values from 0 to 99. For example, "150" adds GXM_badnum on
               // DCEDUIDIID, sets AnyError, moves focus and stores 0, while "12" is stored as 12.
               if ( ( ( context.localUtil.CToN( cgiGet( edtDCEduIdiID_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDCEduIdiID_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DCEDUIDIID");
                  AnyError = 1;
                  GX_FocusControl = edtDCEduIdiID_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1342DCEduIdiID = 0;
                  AssignAttri("", false, "A1342DCEduIdiID", StringUtil.LTrimStr( (decimal)(A1342DCEduIdiID), 2, 0));
               }
               else
               {
                  A1342DCEduIdiID = (short)(context.localUtil.CToN( cgiGet( edtDCEduIdiID_Internalname), ",", "."));
                  AssignAttri("", false, "A1342DCEduIdiID", StringUtil.LTrimStr( (decimal)(A1342DCEduIdiID), 2, 0));
               }
               A1343DCEduIdiDe = cgiGet( edtDCEduIdiDe_Internalname);
               AssignAttri("", false, "A1343DCEduIdiDe", A1343DCEduIdiDe);
               dynDCEdIdiLee.CurrentValue = cgiGet( dynDCEdIdiLee_Internalname);
               // Combo values are parsed with NumberUtil.Val using "." only, with no thousands
               // separator, since they are codes rather than typed numbers.
               A1344DCEdIdiLee = (short)(NumberUtil.Val( cgiGet( dynDCEdIdiLee_Internalname), "."));
               AssignAttri("", false, "A1344DCEdIdiLee", StringUtil.LTrimStr( (decimal)(A1344DCEdIdiLee), 2, 0));
               dynDCEdIdiHab.CurrentValue = cgiGet( dynDCEdIdiHab_Internalname);
               A1346DCEdIdiHab = (short)(NumberUtil.Val( cgiGet( dynDCEdIdiHab_Internalname), "."));
               AssignAttri("", false, "A1346DCEdIdiHab", StringUtil.LTrimStr( (decimal)(A1346DCEdIdiHab), 2, 0));
               dynDCEdIdiEsc.CurrentValue = cgiGet( dynDCEdIdiEsc_Internalname);
               A1348DCEdIdiEsc = (short)(NumberUtil.Val( cgiGet( dynDCEdIdiEsc_Internalname), "."));
               AssignAttri("", false, "A1348DCEdIdiEsc", StringUtil.LTrimStr( (decimal)(A1348DCEdIdiEsc), 2, 0));
               // Same 0 to 99 check as above, applied to the exam field. An out-of-range value is
               // stored as 0 with an error on DCEDIDIEXA.
               if ( ( ( context.localUtil.CToN( cgiGet( edtDCEdIdiExa_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDCEdIdiExa_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "DCEDIDIEXA");
                  AnyError = 1;
                  GX_FocusControl = edtDCEdIdiExa_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1352DCEdIdiExa = 0;
                  n1352DCEdIdiExa = false;
                  AssignAttri("", false, "A1352DCEdIdiExa", StringUtil.LTrimStr( (decimal)(A1352DCEdIdiExa), 2, 0));
               }
               else
               {
                  A1352DCEdIdiExa = (short)(context.localUtil.CToN( cgiGet( edtDCEdIdiExa_Internalname), ",", "."));
                  n1352DCEdIdiExa = false;
                  AssignAttri("", false, "A1352DCEdIdiExa", StringUtil.LTrimStr( (decimal)(A1352DCEdIdiExa), 2, 0));
               }
               // Whatever either branch set, the null flag ends up true exactly when the value is
               // 0. For example, an input of 0 is treated as null and 7 is not.
               n1352DCEdIdiExa = ((0==A1352DCEdIdiExa) ? true : false);
               A1353DCEdIdiExD = cgiGet( edtDCEdIdiExD_Internalname);
               AssignAttri("", false, "A1353DCEdIdiExD", A1353DCEdIdiExD);
               A1351DCEdIdiObs = cgiGet( edtDCEdIdiObs_Internalname);
               // The observations null flag is always cleared, so an empty observation is kept as
               // an empty string, not null.
               n1351DCEdIdiObs = false;
               AssignAttri("", false, "A1351DCEdIdiObs", A1351DCEdIdiObs);
               A95CarId = (short)(context.localUtil.CToN( cgiGet( edtCarId_Internalname), ",", "."));
               AssignAttri("", false, "A95CarId", StringUtil.LTrimStr( (decimal)(A95CarId), 4, 0));
               // The visible date is parsed with format 2 and echoed to the client in 99/99/99
               // layout.
               A1261CoCaFecVig = context.localUtil.CToD( cgiGet( edtCoCaFecVig_Internalname), 2);
               AssignAttri("", false, "A1261CoCaFecVig", context.localUtil.Format(A1261CoCaFecVig, "99/99/99"));
               A1339DCReqIdiId = (short)(context.localUtil.CToN( cgiGet( edtDCReqIdiId_Internalname), ",", "."));
               AssignAttri("", false, "A1339DCReqIdiId", StringUtil.LTrimStr( (decimal)(A1339DCReqIdiId), 4, 0));
               dynDCArId.CurrentValue = cgiGet( dynDCArId_Internalname);
               A1315DCArId = (short)(NumberUtil.Val( cgiGet( dynDCArId_Internalname), "."));
               AssignAttri("", false, "A1315DCArId", StringUtil.LTrimStr( (decimal)(A1315DCArId), 4, 0));
               A1317DCDepId = (short)(context.localUtil.CToN( cgiGet( edtDCDepId_Internalname), ",", "."));
               AssignAttri("", false, "A1317DCDepId", StringUtil.LTrimStr( (decimal)(A1317DCDepId), 4, 0));
               /* Check if conditions changed and reset current page numbers */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The hash input is a fixed salt, the key formatted as ZZZ9 and the mode
               // upper-cased with "@!". GXKey is the session cookie decrypted with the server key.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshDCReqIdiomas");
               A1339DCReqIdiId = (short)(context.localUtil.CToN( cgiGet( edtDCReqIdiId_Internalname), ",", "."));
               AssignAttri("", false, "A1339DCReqIdiId", StringUtil.LTrimStr( (decimal)(A1339DCReqIdiId), 4, 0));
               forbiddenHiddens.Add("DCReqIdiId", context.localUtil.Format( (decimal)(A1339DCReqIdiId), "ZZZ9"));
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               hsh = cgiGet( "hsh");
               // The check runs only when the key is unchanged from its saved value or the mode is
               // INS. On a mismatch the response becomes 403 with a short HTML body, AnyError is
               // set and the method returns before standaloneNotModal.
               if ( ( ( A1339DCReqIdiId == Z1339DCReqIdiId ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  GXUtil.WriteLogError("dcreqidiomas:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1;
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
               // A GET whose first parameter is "viewer" forces display mode and takes every key
               // part from the URL parameters.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A95CarId = (short)(NumberUtil.Val( GetPar( "CarId"), "."));
                  AssignAttri("", false, "A95CarId", StringUtil.LTrimStr( (decimal)(A95CarId), 4, 0));
                  A1261CoCaFecVig = context.localUtil.ParseDateParm( GetPar( "CoCaFecVig"));
                  AssignAttri("", false, "A1261CoCaFecVig", context.localUtil.Format(A1261CoCaFecVig, "99/99/99"));
                  A1315DCArId = (short)(NumberUtil.Val( GetPar( "DCArId"), "."));
                  AssignAttri("", false, "A1315DCArId", StringUtil.LTrimStr( (decimal)(A1315DCArId), 4, 0));
                  A1317DCDepId = (short)(NumberUtil.Val( GetPar( "DCDepId"), "."));
                  AssignAttri("", false, "A1317DCDepId", StringUtil.LTrimStr( (decimal)(A1317DCDepId), 4, 0));
                  A1339DCReqIdiId = (short)(NumberUtil.Val( GetPar( "DCReqIdiId"), "."));
                  AssignAttri("", false, "A1339DCReqIdiId", StringUtil.LTrimStr( (decimal)(A1339DCReqIdiId), 4, 0));
                  getEqualNoModal( ) ;
                  // In insert mode calcdcreqidiid computes a new key from the four parent keys and
                  // returns it through the out argument. Otherwise the key comes from
                  // AV7DCReqIdiId.
                  if ( IsIns( )  )
                  {
                     GXt_int1 = A1339DCReqIdiId;
                     new calcdcreqidiid(context ).execute(  A95CarId,  A1261CoCaFecVig,  A1315DCArId,  A1317DCDepId, out  GXt_int1) ;
                     A1339DCReqIdiId = GXt_int1;
                     AssignAttri("", false, "A1339DCReqIdiId", StringUtil.LTrimStr( (decimal)(A1339DCReqIdiId), 4, 0));
                  }
                  else
                  {
                     if ( ! IsIns( ) )
                     {
                        A1339DCReqIdiId = AV7DCReqIdiId;
                        AssignAttri("", false, "A1339DCReqIdiId", StringUtil.LTrimStr( (decimal)(A1339DCReqIdiId), 4, 0));
                     }
                  }
                  // Display mode is set again and the standard buttons are disabled, so the viewer
                  // cannot submit changes.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  if ( IsDsp( ) )
                  {
                     sMode168 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     if ( IsIns( )  )
                     {
                        GXt_int1 = A1339DCReqIdiId;
                        new calcdcreqidiid(context ).execute(  A95CarId,  A1261CoCaFecVig,  A1315DCArId,  A1317DCDepId, out  GXt_int1) ;
                        A1339DCReqIdiId = GXt_int1;
                        AssignAttri("", false, "A1339DCReqIdiId", StringUtil.LTrimStr( (decimal)(A1339DCReqIdiId), 4, 0));
                     }
                     else
                     {
                        if ( ! IsIns( ) )
                        {
                           A1339DCReqIdiId = AV7DCReqIdiId;
                           AssignAttri("", false, "A1339DCReqIdiId", StringUtil.LTrimStr( (decimal)(A1339DCReqIdiId), 4, 0));
                        }
                     }
                     Gx_mode = sMode168;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // For any mode but insert, the record is loaded by key. If it is found in delete
                  // mode, it is confirmed at once and focus goes to the enter button. If it is not
                  // found, GXM_noinsert is reported on CARID.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound168 == 1 )
                     {
                        if ( IsDlt( ) )
                        {
                           /* Confirm record */
                           CONFIRM_410( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtn_enter3_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "CARID");
                        AnyError = 1;
                        GX_FocusControl = edtCarId_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Handles POSTs only. The first character of _EventName is the event type and is removed
      /// from the name. Type "M" is skipped entirely; type "E" with a trailing "." names a server
      /// event. For example, "EENTER." gives type E and the name "ENTER.", which ends in "." and is
      /// trimmed to "ENTER", so btn_enter runs.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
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
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: Start */
                           E11412 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: After Trn */
                           E12412 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // ENTER is marked handled but ignored in display mode, so nothing is
                           // saved.
                           if ( ! IsDsp() )
                           {
                              btn_enter( ) ;
                           }
                        }
                     }
                     else
                     {
                     }
                  }
                  // Any event type other than "M" is marked handled, including names that matched
                  // nothing.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Acts only when trnEnded is 1: it shows any end message, runs the After Trn event and
      /// resets the flag. In insert mode InitAll41168 clears the fields and the standalone steps
      /// run again so the form is ready for another entry. The end message is cleared in every
      /// case.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            /* Execute user event: After Trn */
            E12412 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( )  )
            {
               InitAll41168( ) ;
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

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return null;
      }

      /// <summary>
      /// Fields are disabled in both display and delete modes. The enter button is hidden only in
      /// display mode, so delete keeps its confirm button.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsDsp() || IsDlt() )
         {
            if ( IsDsp( ) )
            {
               bttBtn_enter3_Visible = 0;
               AssignProp("", false, bttBtn_enter3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter3_Visible), 5, 0), true);
            }
            DisableAttributes41168( ) ;
         }
      }

      /// <summary>
      /// Adds a message only after a confirmed pass with no error: GXM_confdelete in delete mode
      /// and GXM_mustconfirm otherwise.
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
      /// Runs the validation chain. Delete mode runs the delete controls; other modes check the
      /// extended table and then close its cursors. IsConfirmed becomes 1, and is sent to the
      /// client, only if no step raised an error.
      /// </summary>
      protected void CONFIRM_410( )
      {
         BeforeValidate41168( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls41168( ) ;
            }
            else
            {
               CheckExtendedTable41168( ) ;
               CloseExtendedTableCursors41168( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      protected void ResetCaption410( )
      {
      }

      /// <summary>
      /// Loads the global structure and hides the enter button unless the single character at
      /// position 116 of its permission string is "M". The hidden-fields table is always made
      /// invisible.
      /// </summary>
      protected void E11412( )
      {
         /* Start Routine */
         returnInSub = false;
         new get_sdtglobal(context ).execute( out  AV8sdtGlobal) ;
         // Substring takes one character from position 116, so a shorter permission string cannot
         // yield "M" and leaves the button hidden.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV8sdtGlobal.gxTpr_Permisos, 116, 1), "M") != 0 )
         {
            bttBtn_enter3_Visible = 0;
            AssignProp("", false, bttBtn_enter3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter3_Visible), 5, 0), true);
         }
         tblOcultas_Visible = 0;
         AssignProp("", false, tblOcultas_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblOcultas_Visible), 5, 0), true);
      }

      /// <summary>
      /// Chooses the audit subroutine by mode (INS, UPD or DLT) and stops if that subroutine set
      /// returnInSub. It then records the description, returns the key values and mode to the
      /// caller, and ends the request.
      /// </summary>
      protected void E12412( )
      {
         /* After Trn Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            /* Execute user subroutine: S112 */
            S112 ();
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
         GXt_int1 = 101;
         // Both arguments are passed by ref, so auditoria may change the description; the value
         // after the call is what gets pushed and signed.
         new auditoria(context ).execute( ref  GXt_int1, ref  AV16AudDescripcion) ;
         AssignAttri("", false, "AV16AudDescripcion", AV16AudDescripcion);
         // A signed token of the description is written to a hidden field so a later POST can
         // verify it was not altered.
         GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16AudDescripcion, "")), context));
         // The six returned values must stay in the same order as the names passed on the next
         // line, which label them for the caller.
         context.setWebReturnParms(new Object[] {(short)A95CarId,context.localUtil.Format(A1261CoCaFecVig, "99/99/99"),(short)A1315DCArId,(short)A1317DCDepId,(short)AV7DCReqIdiId,(string)Gx_mode});
         context.setWebReturnParmsMetadata(new Object[] {"A95CarId","A1261CoCaFecVig","A1315DCArId","A1317DCDepId","AV7DCReqIdiId","Gx_mode"});
         // Disabling the form and setting nUserReturn ends the interaction. returnInSub is then
         // set so callers stop after this routine.
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
      }

      /// <summary>
      /// Builds the insert audit text from a fixed prefix and appends ", Label = value" for each
      /// field that is set: a non-blank string or a non-zero code. Language and levels are shown by
      /// their descriptions, not their codes. For example, RD "R", language code 3 with description
      /// "ABC", other codes 0 and empty observations give "Agrega Requisito - Idiomas ,
      /// Requerido/Deseado = R, Idioma = ABC".
      /// </summary>
      protected void S112( )
      {
         /* 'LOGAUDITORIA' Routine */
         returnInSub = false;
         AV16AudDescripcion = "Agrega Requisito - Idiomas ";
         AssignAttri("", false, "AV16AudDescripcion", AV16AudDescripcion);
         // The signed token is rewritten after every change, so the last write matches the final
         // text sent to the client.
         GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16AudDescripcion, "")), context));
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1354DCEdIdiRD)) )
         {
            AV16AudDescripcion = AV16AudDescripcion + ", Requerido/Deseado = " + A1354DCEdIdiRD;
            AssignAttri("", false, "AV16AudDescripcion", AV16AudDescripcion);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16AudDescripcion, "")), context));
         }
         // Zero is treated as "not chosen" for each code, so a level of 0 adds nothing to the
         // text.
         if ( 0 != A1342DCEduIdiID )
         {
            AV16AudDescripcion = AV16AudDescripcion + ", Idioma = " + StringUtil.Trim( A1343DCEduIdiDe);
            AssignAttri("", false, "AV16AudDescripcion", AV16AudDescripcion);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16AudDescripcion, "")), context));
         }
         if ( 0 != A1344DCEdIdiLee )
         {
            AV16AudDescripcion = AV16AudDescripcion + ", Lee = " + StringUtil.Trim( A1345DCEdIdiLDe);
            AssignAttri("", false, "AV16AudDescripcion", AV16AudDescripcion);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16AudDescripcion, "")), context));
         }
         if ( 0 != A1346DCEdIdiHab )
         {
            AV16AudDescripcion = AV16AudDescripcion + ", Habla = " + StringUtil.Trim( A1347DCEdIdiHDe);
            AssignAttri("", false, "AV16AudDescripcion", AV16AudDescripcion);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16AudDescripcion, "")), context));
         }
         if ( 0 != A1348DCEdIdiEsc )
         {
            AV16AudDescripcion = AV16AudDescripcion + ", Escribe = " + StringUtil.Trim( A1349DCEdIdiEDe);
            AssignAttri("", false, "AV16AudDescripcion", AV16AudDescripcion);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16AudDescripcion, "")), context));
         }
         if ( 0 != A1352DCEdIdiExa )
         {
            AV16AudDescripcion = AV16AudDescripcion + ", Exámen = " + StringUtil.Trim( A1353DCEdIdiExD);
            AssignAttri("", false, "AV16AudDescripcion", AV16AudDescripcion);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16AudDescripcion, "")), context));
         }
         // Observations are checked after right-trimming and appended fully trimmed, so one made
         // only of spaces is left out.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1351DCEdIdiObs)) )
         {
            AV16AudDescripcion = AV16AudDescripcion + ", Observaciones = " + StringUtil.Trim( A1351DCEdIdiObs);
            AssignAttri("", false, "AV16AudDescripcion", AV16AudDescripcion);
            GxWebStd.gx_hidden_field( context, "gxhash_vAUDDESCRIPCION", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV16AudDescripcion, "")), context));
         }
      }

   }

}
