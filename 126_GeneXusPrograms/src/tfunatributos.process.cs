/*
 * Handles the server side of a web form that edits one attribute record, whose table code
 * AV8FunATabla (F, C or D) selects the form caption. standaloneStartupServer runs the Start event,
 * then on POST reads hidden snapshot values and the form fields, range-checks the numbers and
 * verifies two hashes over protected hidden values; on GET it shows the record read-only or loads
 * it by key. Process sends posted event names to the Start, After Trn and Enter handlers. When a
 * transaction ends, AfterTrn runs E122W2, which calls follow-up procedures and builds an audit
 * text through S112 for inserts or S122 for updates. Then it records that text and returns mode,
 * key and table to the caller. AnyError, Gx_mode and returnInSub are shared flags that these
 * methods read and set.
 */
using System;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Encryption;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class tfunatributos : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs once per request before events are processed: the Start event first, then either the
      /// POST read-back and hash checks or the GET record load. AnyError stops the later steps.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart is 0 while E112W2 runs and 1 afterwards, so other code can tell whether
         // the Start event is still in progress.
         context.wbGlbDoneStart = 0;
         /* Execute Start event if defined. */
         this.E112W2 ();
         context.wbGlbDoneStart = 1;
         this.assign_properties_default( ) ;
         // If the Start event or the defaults raised an error, no posted values are read and no
         // record is loaded.
         if ( AnyError == 0 )
         {
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // Z-prefixed hidden fields carry values from the previous round-trip. Numeric ones
               // are parsed with CToN and cast to short, so any fractional part is dropped.
               Z1136FunAId = (short)(context.localUtil.CToN( cgiGet( "Z1136FunAId"), ",", "."));
               Z1137FunALongit = (short)(context.localUtil.CToN( cgiGet( "Z1137FunALongit"), ",", "."));
               Z1143FunAValida = cgiGet( "Z1143FunAValida");
               Z1144FunAValIni = cgiGet( "Z1144FunAValIni");
               Z1141FunATipo = cgiGet( "Z1141FunATipo");
               Z1134FunADecima = (short)(context.localUtil.CToN( cgiGet( "Z1134FunADecima"), ",", "."));
               Z1133FunAClasif = cgiGet( "Z1133FunAClasif");
               Z1135FunADescri = cgiGet( "Z1135FunADescri");
               Z1132FunAAyuda = cgiGet( "Z1132FunAAyuda");
               Z1140FunATabla = cgiGet( "Z1140FunATabla");
               Z1138FunAMayusc = cgiGet( "Z1138FunAMayusc");
               Z1139FunAObliga = cgiGet( "Z1139FunAObliga");
               // The table code is first taken from the Z hidden field. The read of the FUNATABLA
               // hidden field further down replaces it, and that later value is the one hashed in
               // forbiddenHiddens.
               A1140FunATabla = cgiGet( "Z1140FunATabla");
               n1140FunATabla = false;
               O1144FunAValIni = cgiGet( "O1144FunAValIni");
               O1143FunAValida = cgiGet( "O1143FunAValida");
               O1133FunAClasif = cgiGet( "O1133FunAClasif");
               O1134FunADecima = (short)(context.localUtil.CToN( cgiGet( "O1134FunADecima"), ",", "."));
               O1137FunALongit = (short)(context.localUtil.CToN( cgiGet( "O1137FunALongit"), ",", "."));
               O1139FunAObliga = cgiGet( "O1139FunAObliga");
               O1138FunAMayusc = cgiGet( "O1138FunAMayusc");
               O1141FunATipo = cgiGet( "O1141FunATipo");
               O1135FunADescri = cgiGet( "O1135FunADescri");
               // IsConfirmed and IsModified keep the confirmation state across round-trips.
               // CONFIRM_2W0 sets IsConfirmed and set_caption reads it.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               Gx_mode = cgiGet( "Mode");
               N1137FunALongit = (short)(context.localUtil.CToN( cgiGet( "N1137FunALongit"), ",", "."));
               N1134FunADecima = (short)(context.localUtil.CToN( cgiGet( "N1134FunADecima"), ",", "."));
               N1143FunAValida = cgiGet( "N1143FunAValida");
               // AV7FunAId is the key passed to the form. E122W2 hands it back to the caller
               // through setWebReturnParms.
               AV7FunAId = (short)(context.localUtil.CToN( cgiGet( "vFUNAID"), ",", "."));
               A1136FunAId = (short)(context.localUtil.CToN( cgiGet( "FUNAID"), ",", "."));
               // The AV11 to AV19 values come back from hidden fields. S122 compares each one with
               // the matching current field and lists in the update audit text only the fields
               // that differ.
               AV11AFunADescripcion = cgiGet( "vAFUNADESCRIPCION");
               AV12AFunATipo = cgiGet( "vAFUNATIPO");
               AV13AFunAMayusculas = cgiGet( "vAFUNAMAYUSCULAS");
               AV14AFunAObligatorio = cgiGet( "vAFUNAOBLIGATORIO");
               AV15AFunALongitud = (short)(context.localUtil.CToN( cgiGet( "vAFUNALONGITUD"), ",", "."));
               AV16AFunADecimales = (short)(context.localUtil.CToN( cgiGet( "vAFUNADECIMALES"), ",", "."));
               AV17AFunAClasif = cgiGet( "vAFUNACLASIF");
               AV18AFunAValidacion = cgiGet( "vAFUNAVALIDACION");
               AV19AFunAValInicializacion = cgiGet( "vAFUNAVALINICIALIZACION");
               AV8FunATabla = cgiGet( "vFUNATABLA");
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               A1140FunATabla = cgiGet( "FUNATABLA");
               // AV27Sincro and AV28Hay are filled by E112W2 through pparlc and are only carried
               // across posts here.
               AV27Sincro = cgiGet( "vSINCRO");
               AV28Hay = cgiGet( "vHAY");
               AV23msgValInicializacion = cgiGet( "vMSGVALINICIALIZACION");
               AV22msgValFunAValor = cgiGet( "vMSGVALFUNAVALOR");
               AV25msgFunADescripcion = cgiGet( "vMSGFUNADESCRIPCION");
               AV21Retorno = (short)(context.localUtil.CToN( cgiGet( "vRETORNO"), ",", "."));
               /* Read variables values. */
               cmbFunATipo.CurrentValue = cgiGet( cmbFunATipo_Internalname);
               // After the combo value is read, the gxhash_FUNATIPO hidden field is rewritten with
               // a signed token of the trimmed value, so the next post is checked against the
               // value shown now.
               A1141FunATipo = cgiGet( cmbFunATipo_Internalname);
               n1141FunATipo = false;
               AssignAttri("", false, "A1141FunATipo", A1141FunATipo);
               GxWebStd.gx_hidden_field( context, "gxhash_FUNATIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A1141FunATipo, "")), context));
               A1133FunAClasif = cgiGet( edtFunAClasif_Internalname);
               n1133FunAClasif = false;
               AssignAttri("", false, "A1133FunAClasif", A1133FunAClasif);
               A1135FunADescri = cgiGet( edtFunADescri_Internalname);
               n1135FunADescri = false;
               AssignAttri("", false, "A1135FunADescri", A1135FunADescri);
               // The length must lie in 0..9999. For example, "12345" adds a GXM_badnum message,
               // moves focus to the field, sets AnyError and wbErr, and stores 0. CToN is
               // evaluated twice on the same input.
               if ( ( context.localUtil.CToN( cgiGet( edtFunALongit_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtFunALongit_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FUNALONGIT");
                  AnyError = 1;
                  GX_FocusControl = edtFunALongit_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1137FunALongit = 0;
                  n1137FunALongit = false;
                  AssignAttri("", false, "A1137FunALongit", StringUtil.LTrimStr( (decimal)(A1137FunALongit), 4, 0));
               }
               else
               {
                  A1137FunALongit = (short)(context.localUtil.CToN( cgiGet( edtFunALongit_Internalname), ",", "."));
                  n1137FunALongit = false;
                  AssignAttri("", false, "A1137FunALongit", StringUtil.LTrimStr( (decimal)(A1137FunALongit), 4, 0));
               }
               // The decimal count uses the same pattern with the range 0..99. Out of range, it
               // stores 0 and flags an error.
               if ( ( context.localUtil.CToN( cgiGet( edtFunADecima_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtFunADecima_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FUNADECIMA");
                  AnyError = 1;
                  GX_FocusControl = edtFunADecima_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1134FunADecima = 0;
                  n1134FunADecima = false;
                  AssignAttri("", false, "A1134FunADecima", StringUtil.LTrimStr( (decimal)(A1134FunADecima), 2, 0));
               }
               else
               {
                  A1134FunADecima = (short)(context.localUtil.CToN( cgiGet( edtFunADecima_Internalname), ",", "."));
                  n1134FunADecima = false;
                  AssignAttri("", false, "A1134FunADecima", StringUtil.LTrimStr( (decimal)(A1134FunADecima), 2, 0));
               }
               // Only a posted "S" stores "S". Any other value, including an unchecked box that
               // posts nothing, stores "N", so after a POST these two flags are never empty.
               A1138FunAMayusc = ((StringUtil.StrCmp(cgiGet( chkFunAMayusc_Internalname), "S")==0) ? "S" : "N");
               n1138FunAMayusc = false;
               AssignAttri("", false, "A1138FunAMayusc", A1138FunAMayusc);
               A1139FunAObliga = ((StringUtil.StrCmp(cgiGet( chkFunAObliga_Internalname), "S")==0) ? "S" : "N");
               n1139FunAObliga = false;
               AssignAttri("", false, "A1139FunAObliga", A1139FunAObliga);
               A1143FunAValida = cgiGet( edtFunAValida_Internalname);
               n1143FunAValida = false;
               AssignAttri("", false, "A1143FunAValida", A1143FunAValida);
               A1144FunAValIni = cgiGet( edtFunAValIni_Internalname);
               n1144FunAValIni = false;
               AssignAttri("", false, "A1144FunAValIni", A1144FunAValIni);
               if ( ! ( ( ( StringUtil.StrCmp(cgiGet( chkavInicializar_Internalname), "1") == 0 ) ? 1 : 0 ) >= 0 ) || ! ( ( ( StringUtil.StrCmp(cgiGet( chkavInicializar_Internalname), "1") == 0 ) ? 1 : 0 ) <= 9 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "vINICIALIZAR");
                  AnyError = 1;
                  GX_FocusControl = chkavInicializar_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  AV24inicializar = 0;
                  AssignAttri("", false, "AV24inicializar", StringUtil.Str( (decimal)(AV24inicializar), 1, 0));
               }
               else
               {
                  // The Inicializar checkbox becomes 1 when it posts "1" and 0 otherwise. E122W2
                  // reads it only in insert mode.
                  AV24inicializar = (short)(((StringUtil.StrCmp(cgiGet( chkavInicializar_Internalname), "1")==0) ? 1 : 0));
                  AssignAttri("", false, "AV24inicializar", StringUtil.Str( (decimal)(AV24inicializar), 1, 0));
               }
               A1132FunAAyuda = cgiGet( edtFunAAyuda_Internalname);
               n1132FunAAyuda = false;
               AssignAttri("", false, "A1132FunAAyuda", A1132FunAAyuda);
               /* Read hidden variables. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
               // The salt, the mode formatted with "@!" and the table code are hashed together. If
               // the result does not match the posted hsh, the request ends with a 403 page,
               // AnyError is set, and no standalone routine runs.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshTFunAtributos");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               forbiddenHiddens.Add("FunATabla", StringUtil.RTrim( context.localUtil.Format( A1140FunATabla, "")));
               hsh = cgiGet( "hsh");
               if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) ) )
               {
                  GXUtil.WriteLogError("tfunatributos:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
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
               // The second hash covers FunATipo only in update mode. In any other mode an empty
               // property set is checked against hsh2.
               forbiddenHiddens2 = new GXProperties();
               if ( IsUpd( ) )
               {
                  A1141FunATipo = cgiGet( cmbFunATipo_Internalname);
                  n1141FunATipo = false;
                  AssignAttri("", false, "A1141FunATipo", A1141FunATipo);
                  GxWebStd.gx_hidden_field( context, "gxhash_FUNATIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A1141FunATipo, "")), context));
                  forbiddenHiddens2.Add("FunATipo", StringUtil.RTrim( context.localUtil.Format( A1141FunATipo, "")));
               }
               hsh2 = cgiGet( "hsh2");
               if ( ! ( GXUtil.CheckEncryptedHash( forbiddenHiddens2.ToString(), hsh2, GXKey) ) )
               {
                  GXUtil.WriteLogError("tfunatributos:[ CondSecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens2.ToJSonString());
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
               // standaloneNotModal runs only after both hash checks have passed.
               standaloneNotModal( ) ;
            }
            else
            {
               standaloneNotModal( ) ;
               // A GET whose first parameter is "viewer" loads the record given by the FunAId
               // parameter, keeps display mode and disables the standard buttons.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  /* Display mode */
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A1136FunAId = (short)(NumberUtil.Val( GetPar( "FunAId"), "."));
                  AssignAttri("", false, "A1136FunAId", StringUtil.LTrimStr( (decimal)(A1136FunAId), 4, 0));
                  getEqualNoModal( ) ;
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  if ( IsDsp( ) )
                  {
                     sMode101 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     Gx_mode = sMode101;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // In every mode except insert, the record is read by key. RcdFound101 equal to 1
                  // means it exists. In delete mode it is confirmed at once and focus moves to the
                  // Enter button. A missing record adds GXM_noinsert and sets AnyError.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound101 == 1 )
                     {
                        if ( IsDlt( ) )
                        {
                           /* Confirm record */
                           CONFIRM_2W0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtnenter_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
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
      /// Only a POST with a non-empty _EventName is dispatched. The first character is the event
      /// type. For type "E" the name must end with "."; for example "EENTER." becomes type "E" and
      /// name "ENTER". An "M" event is ignored, and any other type sets wbHandled.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read saved values. */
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
                           /* Read Web Panel buttons. */
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* No code required for Cancel button. It is implemented as the Reset button. */
                           /* Execute user event: Start */
                           E112W2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           /* Read Web Panel buttons. */
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* No code required for Cancel button. It is implemented as the Reset button. */
                           /* Execute user event: After Trn */
                           E122W2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           /* Read Web Panel buttons. */
                           context.wbHandled = 1;
                           // Enter is ignored in display mode, so a read-only form never saves.
                           if ( ! IsDsp( ) )
                           {
                              btn_enter( ) ;
                           }
                        }
                     }
                     else
                     {
                     }
                  }
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Acts only when trnEnded is 1. It shows the end message, runs the After Trn event, clears
      /// the flag and reruns the standalone routines. In insert mode it also clears every field so
      /// another record can be entered. endTrnMsgTxt is cleared in all cases.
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
            E122W2 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll2W101( ) ;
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
         return(null) ;
      }

      /// <summary>
      /// Display mode hides the Enter button. Display and delete modes both disable the attributes.
      /// The Enabled state of the Inicializar checkbox is sent to the client in every mode.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsDsp( ) || IsDlt( ) )
         {
            if ( IsDsp( ) )
            {
               bttBtnenter_Visible = 0;
               AssignProp("", false, bttBtnenter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtnenter_Visible), 5, 0), true);
            }
            DisableAttributes2W101( ) ;
         }
         AssignProp("", false, chkavInicializar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavInicializar.Enabled), 5, 0), true);
      }

      /// <summary>
      /// After a confirmation without errors, a delete shows the confirm-delete message and any
      /// other mode shows the must-confirm message.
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
      /// Validates before the save. Delete mode runs the delete controls; other modes check the
      /// related tables and then close their cursors. IsConfirmed becomes 1 only if no step set
      /// AnyError.
      /// </summary>
      protected void CONFIRM_2W0( )
      {
         BeforeValidate2W101( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls2W101( ) ;
            }
            else
            {
               CheckExtendedTable2W101( ) ;
               CloseExtendedTableCursors2W101( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      protected void ResetCaption2W0( )
      {
      }

      /// <summary>
      /// Start event. The Enter button is disabled unless the global permission string has "M" at
      /// position 8, as StringUtil.Substring counts. The caption follows the table code F, C or D;
      /// any other code leaves it unchanged.
      /// </summary>
      protected void E112W2( )
      {
         /* Start Routine */
         returnInSub = false;
         new get_sdtglobal(context ).execute( out  AV29SdtGlobal) ;
         if ( StringUtil.StrCmp(StringUtil.Substring( AV29SdtGlobal.gxTpr_Permisos, 8, 1), "M") != 0 )
         {
            bttBtnenter_Enabled = 0;
            AssignProp("", false, bttBtnenter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtnenter_Enabled), 5, 0), true);
         }
         if ( StringUtil.StrCmp(AV8FunATabla, "F") == 0 )
         {
            Form.Caption = "Definición de atributo adicional de funcionario";
            AssignProp("", false, "FORM", "Caption", Form.Caption, true);
         }
         else if ( StringUtil.StrCmp(AV8FunATabla, "C") == 0 )
         {
            Form.Caption = "Definición de atributo adicional de cargo";
            AssignProp("", false, "FORM", "Caption", Form.Caption, true);
         }
         else if ( StringUtil.StrCmp(AV8FunATabla, "D") == 0 )
         {
            Form.Caption = "Definición de atributo adicional de descripción de cargo";
            AssignProp("", false, "FORM", "Caption", Form.Caption, true);
         }
         GXt_char1 = "SincroAuto";
         GXt_char2 = "AtAdic";
         GXt_int3 = 0;
         // pparlc takes its arguments by ref, so the literals go through the GXt temporaries. The
         // same pattern fills AV28Hay below.
         new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV27Sincro) ;
         AssignAttri("", false, "AV27Sincro", AV27Sincro);
         GXt_char4 = "SincroAuto";
         GXt_char5 = "Hay";
         GXt_int6 = 0;
         new pparlc(context ).execute( ref  GXt_char4, ref  GXt_char5, ref  GXt_int6, ref  AV28Hay) ;
         AssignAttri("", false, "AV28Hay", AV28Hay);
         // The Inicializar checkbox is hidden in every mode except insert, which is the only mode
         // in which E122W2 reads it.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") != 0 ) )
         {
            chkavInicializar.Visible = 0;
            AssignProp("", false, chkavInicializar_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavInicializar.Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// After Trn event. Two procedures run first in every mode. Insert mode may call paddatfc,
      /// which can change the key fields passed by ref, and then builds its audit text with S112;
      /// update mode uses S122. In other modes the audit text stays empty.
      /// </summary>
      protected void E122W2( )
      {
         /* After Trn Routine */
         returnInSub = false;
         new psincmodificacion(context ).execute( ) ;
         new pactualizoetiquetas(context ).execute( ) ;
         AV10AudDescripcion = "";
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            if ( AV24inicializar == 1 )
            {
               // Runs only for inserts with Inicializar checked. The fields passed by ref are
               // re-sent to the client, and the FunATipo hash is regenerated, because paddatfc may
               // have changed them.
               new paddatfc(context ).execute( ref  A1140FunATabla, ref  A1136FunAId, ref  A1141FunATipo, ref  A1144FunAValIni) ;
               AssignAttri("", false, "A1140FunATabla", A1140FunATabla);
               AssignAttri("", false, "A1136FunAId", StringUtil.LTrimStr( (decimal)(A1136FunAId), 4, 0));
               AssignAttri("", false, "A1141FunATipo", A1141FunATipo);
               GxWebStd.gx_hidden_field( context, "gxhash_FUNATIPO", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( A1141FunATipo, "")), context));
               AssignAttri("", false, "A1144FunAValIni", A1144FunAValIni);
            }
            S112 ();
            // S112 and S122 only ever set returnInSub to false, so execution always goes on to the
            // audit call.
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            S122 ();
            if ( returnInSub )
            {
               returnInSub = true;
               if (true) return;
            }
         }
         // GXt_int6 is reused as the ref slot for the fixed audit code 14.
         GXt_int6 = 14;
         new auditoria(context ).execute( ref  GXt_int6, ref  AV10AudDescripcion) ;
         // The mode, key and table code are returned to the calling form, and the form is then
         // disabled so control goes back to the caller.
         context.setWebReturnParms(new Object[] {(string)Gx_mode,(short)AV7FunAId,(string)AV8FunATabla});
         context.setWebReturnParmsMetadata(new Object[] {"Gx_mode","AV7FunAId","AV8FunATabla"});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
         if (true) return;
      }

      /// <summary>
      /// Builds the insert audit text: key, description and table always, then each non-empty
      /// field. A length or decimal count of 0 is left out. For example, key 5, "Edad", table F,
      /// type N, flags N, length 3 gives "Agrega atributo 5, Descripción = Edad, Tabla = F, Tipo =
      /// N, Mayúsculas = N, Obligatorio = N, Longitud = 3".
      /// </summary>
      protected void S112( )
      {
         returnInSub = false;
         AV10AudDescripcion = "Agrega atributo "+StringUtil.Trim( StringUtil.Str( (decimal)(A1136FunAId), 10, 0))+", Descripción = "+StringUtil.Trim( A1135FunADescri)+", Tabla = "+A1140FunATabla;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1141FunATipo)) )
         {
            AV10AudDescripcion = AV10AudDescripcion+", Tipo = "+A1141FunATipo;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1138FunAMayusc)) )
         {
            AV10AudDescripcion = AV10AudDescripcion+", Mayúsculas = "+A1138FunAMayusc;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1139FunAObliga)) )
         {
            AV10AudDescripcion = AV10AudDescripcion+", Obligatorio = "+A1139FunAObliga;
         }
         if ( ! (0==A1137FunALongit) )
         {
            AV10AudDescripcion = AV10AudDescripcion+", Longitud = "+StringUtil.Trim( StringUtil.Str( (decimal)(A1137FunALongit), 10, 0));
         }
         if ( ! (0==A1134FunADecima) )
         {
            AV10AudDescripcion = AV10AudDescripcion+", Cantidad de decimales = "+StringUtil.Trim( StringUtil.Str( (decimal)(A1134FunADecima), 10, 0));
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1133FunAClasif)) )
         {
            AV10AudDescripcion = AV10AudDescripcion+", Clasificador = "+StringUtil.Trim( A1133FunAClasif);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1143FunAValida)) )
         {
            AV10AudDescripcion = AV10AudDescripcion+", Validación = "+StringUtil.Trim( A1143FunAValida);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1144FunAValIni)) )
         {
            AV10AudDescripcion = AV10AudDescripcion+", Valor sugerido = "+StringUtil.Trim( A1144FunAValIni);
         }
      }

      /// <summary>
      /// Builds the update audit text from a leading space plus the trimmed description, then
      /// appends each changed field after a comma. A comma is added only when the text so far is
      /// not blank.
      /// </summary>
      protected void S122( )
      {
         /* 'AUDITORIA UPDATES' Routine */
         returnInSub = false;
         // With an empty description the text is " ", which RTrim treats as empty. The first
         // change then gets no leading comma, and with no changes the text stays " ".
         AV10AudDescripcion = " "+StringUtil.Trim( A1135FunADescri);
         if ( StringUtil.StrCmp(AV12AFunATipo, A1141FunATipo) != 0 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AudDescripcion)) )
            {
               AV10AudDescripcion = AV10AudDescripcion+",";
            }
            AV10AudDescripcion = AV10AudDescripcion+"Tipo = "+A1141FunATipo;
         }
         if ( StringUtil.StrCmp(AV13AFunAMayusculas, A1138FunAMayusc) != 0 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AudDescripcion)) )
            {
               AV10AudDescripcion = AV10AudDescripcion+",";
            }
            AV10AudDescripcion = AV10AudDescripcion+"Mayúsculas = "+A1138FunAMayusc;
         }
         if ( StringUtil.StrCmp(AV14AFunAObligatorio, A1139FunAObliga) != 0 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AudDescripcion)) )
            {
               AV10AudDescripcion = AV10AudDescripcion+",";
            }
            AV10AudDescripcion = AV10AudDescripcion+"Obligatorio = "+A1139FunAObliga;
         }
         if ( AV15AFunALongitud != A1137FunALongit )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AudDescripcion)) )
            {
               AV10AudDescripcion = AV10AudDescripcion+",";
            }
            AV10AudDescripcion = AV10AudDescripcion+"Longitud = "+StringUtil.Trim( StringUtil.Str( (decimal)(A1137FunALongit), 10, 0));
         }
         if ( AV16AFunADecimales != A1134FunADecima )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AudDescripcion)) )
            {
               AV10AudDescripcion = AV10AudDescripcion+",";
            }
            AV10AudDescripcion = AV10AudDescripcion+"Decimales = "+StringUtil.Trim( StringUtil.Str( (decimal)(A1134FunADecima), 10, 0));
         }
         if ( StringUtil.StrCmp(AV17AFunAClasif, A1133FunAClasif) != 0 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AudDescripcion)) )
            {
               AV10AudDescripcion = AV10AudDescripcion+",";
            }
            AV10AudDescripcion = AV10AudDescripcion+"Clasificador = "+StringUtil.Trim( A1133FunAClasif);
         }
         if ( StringUtil.StrCmp(AV18AFunAValidacion, A1143FunAValida) != 0 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AudDescripcion)) )
            {
               AV10AudDescripcion = AV10AudDescripcion+",";
            }
            AV10AudDescripcion = AV10AudDescripcion+"Validación = "+StringUtil.Trim( A1143FunAValida);
         }
         if ( StringUtil.StrCmp(AV19AFunAValInicializacion, A1144FunAValIni) != 0 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AudDescripcion)) )
            {
               AV10AudDescripcion = AV10AudDescripcion+",";
            }
            AV10AudDescripcion = AV10AudDescripcion+"Valor sugerido = "+StringUtil.Trim( A1144FunAValIni);
         }
         // The prefix is added whenever the text is not blank. For example, description "Edad"
         // with only the length changed to 5 gives "Modifica atributo 5  Edad,Longitud = 5", with
         // two spaces. A non-empty description is prefixed even when no field changed.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10AudDescripcion)) )
         {
            AV10AudDescripcion = "Modifica atributo "+StringUtil.Trim( StringUtil.Str( (decimal)(A1136FunAId), 10, 0))+" "+AV10AudDescripcion;
         }
      }
   }
}
