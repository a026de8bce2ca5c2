/*
 * Serves a web form that edits one education record, keyed by EdId and FunId, through the GeneXus
 * web classes. UserMainFullajax initializes the environment and transaction, runs the standalone
 * startup, then draws the page and sends the closing hidden fields. On a POST the startup rebuilds
 * all form state from posted fields, range-checks the numeric inputs and verifies a signed hash
 * before Process dispatches the posted event (START, AFTER TRN or ENTER). On a GET it chooses the
 * mode and key, then loads the record. Gx_mode, AnyError and the prefixed attribute fields are
 * shared by all these steps, so each step depends on the state left by the one before it.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Encryption;

namespace GeneXus.Programs
{
	public partial class educacio : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Runs only the standalone startup; the full-ajax entry below wraps it with initialization
      /// before and rendering after.
      /// </summary>
      protected void UserMain( )
      {
         this.standaloneStartup( ) ;
      }

      /// <summary>
      /// The order matters: INITENV and INITTRN must run before UserMain reads the request, and
      /// Draw and SendCloseFormHiddens run last so the page reflects the final values and errors.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV( ) ;
         INITTRN( ) ;
         UserMain( ) ;
         Draw( ) ;
         SendCloseFormHiddens( ) ;
      }

      /// <summary>
      /// State is loaded and validated first, then the controls are disabled or enabled according
      /// to Gx_mode, and only then does Process dispatch the posted event, so event handlers see
      /// the restored mode and values.
      /// </summary>
      protected void standaloneStartup( )
      {
         standaloneStartupServer( ) ;
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      protected void standaloneStartupServer( )
      {
         // wbGlbDoneStart stays 0 while the start routine E17372 runs and becomes 1 afterwards,
         // marking that the start event has run for this request.
         context.wbGlbDoneStart = 0;
         /* Execute user event: E17372 */
         E17372 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // Reading the request is skipped entirely if the start routine or the default assignments
         // have already raised an error.
         if ( AnyError == 0 )
         {
            /* Read saved SDTs. */
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               // The Z-, O- and N-prefixed fields take the posted values stored under their own
               // names and are kept apart from the A-prefixed fields that hold the current values.
               // Numbers are parsed by CToN with "," as thousands separator and "." as decimal
               // point, then cast to int or short; a value outside the target type makes the
               // decimal cast throw.
               Z1182EdId = (int)(context.localUtil.CToN( cgiGet( "Z1182EdId"), ",", "."));
               Z81FunId = (int)(context.localUtil.CToN( cgiGet( "Z81FunId"), ",", "."));
               Z1187EdCompl = cgiGet( "Z1187EdCompl");
               Z1183EduInsDesc = cgiGet( "Z1183EduInsDesc");
               Z1184EduCarrDes = cgiGet( "Z1184EduCarrDes");
               Z1186EdFinaliza = (short)(context.localUtil.CToN( cgiGet( "Z1186EdFinaliza"), ",", "."));
               Z1188EdUltAprob = (short)(context.localUtil.CToN( cgiGet( "Z1188EdUltAprob"), ",", "."));
               Z1185EdInicio = (short)(context.localUtil.CToN( cgiGet( "Z1185EdInicio"), ",", "."));
               Z1200EdUltAprTi = cgiGet( "Z1200EdUltAprTi");
               Z1199EdCntMatAp = (short)(context.localUtil.CToN( cgiGet( "Z1199EdCntMatAp"), ",", "."));
               Z1189EdCargaHor = (short)(context.localUtil.CToN( cgiGet( "Z1189EdCargaHor"), ",", "."));
               Z1191EdObservac = cgiGet( "Z1191EdObservac");
               Z1180NiId = (int)(context.localUtil.CToN( cgiGet( "Z1180NiId"), ",", "."));
               Z1173InsId = cgiGet( "Z1173InsId");
               Z1171CarrId = cgiGet( "Z1171CarrId");
               // The n-prefixed flags mark an attribute as null: a CarrId that is empty after
               // right-trimming, or an ArId of 0, counts as null. The flags are recomputed after
               // each read in this block that touches these keys.
               n1171CarrId = (String.IsNullOrEmpty(StringUtil.RTrim( A1171CarrId)) ? true : false);
               Z1196ArId = (int)(context.localUtil.CToN( cgiGet( "Z1196ArId"), ",", "."));
               n1196ArId = ((0==A1196ArId) ? true : false);
               Z1448PaiIdEdu = cgiGet( "Z1448PaiIdEdu");
               O1191EdObservac = cgiGet( "O1191EdObservac");
               O1189EdCargaHor = (short)(context.localUtil.CToN( cgiGet( "O1189EdCargaHor"), ",", "."));
               O1199EdCntMatAp = (short)(context.localUtil.CToN( cgiGet( "O1199EdCntMatAp"), ",", "."));
               O1200EdUltAprTi = cgiGet( "O1200EdUltAprTi");
               O1188EdUltAprob = (short)(context.localUtil.CToN( cgiGet( "O1188EdUltAprob"), ",", "."));
               O1186EdFinaliza = (short)(context.localUtil.CToN( cgiGet( "O1186EdFinaliza"), ",", "."));
               O1185EdInicio = (short)(context.localUtil.CToN( cgiGet( "O1185EdInicio"), ",", "."));
               O1171CarrId = cgiGet( "O1171CarrId");
               n1171CarrId = (String.IsNullOrEmpty(StringUtil.RTrim( A1171CarrId)) ? true : false);
               O1187EdCompl = cgiGet( "O1187EdCompl");
               O1173InsId = cgiGet( "O1173InsId");
               O1196ArId = (int)(context.localUtil.CToN( cgiGet( "O1196ArId"), ",", "."));
               n1196ArId = ((0==A1196ArId) ? true : false);
               O1180NiId = (int)(context.localUtil.CToN( cgiGet( "O1180NiId"), ",", "."));
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // The restored mode drives every IsIns, IsUpd, IsDlt and IsDsp test below and in
               // disable_std_buttons.
               Gx_mode = cgiGet( "Mode");
               N1196ArId = (int)(context.localUtil.CToN( cgiGet( "N1196ArId"), ",", "."));
               n1196ArId = ((0==A1196ArId) ? true : false);
               N1171CarrId = cgiGet( "N1171CarrId");
               n1171CarrId = (String.IsNullOrEmpty(StringUtil.RTrim( A1171CarrId)) ? true : false);
               N1186EdFinaliza = (short)(context.localUtil.CToN( cgiGet( "N1186EdFinaliza"), ",", "."));
               N1188EdUltAprob = (short)(context.localUtil.CToN( cgiGet( "N1188EdUltAprob"), ",", "."));
               N1200EdUltAprTi = cgiGet( "N1200EdUltAprTi");
               AV10Texto = cgiGet( "vTEXTO");
               A1201EdTxtUltAp = cgiGet( "EDTXTULTAP");
               A81FunId = (int)(context.localUtil.CToN( cgiGet( "FUNID"), ",", "."));
               AV8EdId = (int)(context.localUtil.CToN( cgiGet( "vEDID"), ",", "."));
               A1182EdId = (int)(context.localUtil.CToN( cgiGet( "EDID"), ",", "."));
               AV9TipoEdu = cgiGet( "vTIPOEDU");
               // Some current values come from hidden fields whose names are GXHC plus the
               // attribute name, not from visible controls.
               A1180NiId = (int)(context.localUtil.CToN( cgiGet( "GXHCNIID"), ",", "."));
               A1173InsId = cgiGet( "GXHCINSID");
               A1195NiPideArea = cgiGet( "NIPIDEAREA");
               A1171CarrId = cgiGet( "GXHCCARRID");
               n1171CarrId = (String.IsNullOrEmpty(StringUtil.RTrim( A1171CarrId)) ? true : false);
               AV22ANiId = (int)(context.localUtil.CToN( cgiGet( "vANIID"), ",", "."));
               A1196ArId = (int)(context.localUtil.CToN( cgiGet( "GXHCARID"), ",", "."));
               n1196ArId = ((0==A1196ArId) ? true : false);
               AV11AArId = (int)(context.localUtil.CToN( cgiGet( "vAARID"), ",", "."));
               AV21AInsId = cgiGet( "vAINSID");
               AV15AEdCompl = cgiGet( "vAEDCOMPL");
               AV12ACarrId = cgiGet( "vACARRID");
               AV17AEdInicio = (short)(context.localUtil.CToN( cgiGet( "vAEDINICIO"), ",", "."));
               AV16AEdFinalizacion = (short)(context.localUtil.CToN( cgiGet( "vAEDFINALIZACION"), ",", "."));
               AV19AEdUltAprob = (short)(context.localUtil.CToN( cgiGet( "vAEDULTAPROB"), ",", "."));
               AV20AEdUltAprTipo = cgiGet( "vAEDULTAPRTIPO");
               AV14AEdCntMatApr = (short)(context.localUtil.CToN( cgiGet( "vAEDCNTMATAPR"), ",", "."));
               AV13AEdCargaHoraria = (short)(context.localUtil.CToN( cgiGet( "vAEDCARGAHORARIA"), ",", "."));
               AV18AEdObservaciones = cgiGet( "vAEDOBSERVACIONES");
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               A1448PaiIdEdu = cgiGet( "GXHCPAIIDEDU");
               A1194NiFormal = cgiGet( "NIFORMAL");
               /* Read variables values. */
               Gxui_message1_Objectcall = cgiGet( "GXUI_MESSAGE1_Objectcall");
               Gxui_message1_Class = cgiGet( "GXUI_MESSAGE1_Class");
               Gxui_message1_Enabled = StringUtil.StrToBool( cgiGet( "GXUI_MESSAGE1_Enabled"));
               Gxui_message1_Show = cgiGet( "GXUI_MESSAGE1_Show");
               Gxui_message1_Title = cgiGet( "GXUI_MESSAGE1_Title");
               Gxui_message1_Message = cgiGet( "GXUI_MESSAGE1_Message");
               Gxui_message1_Type = cgiGet( "GXUI_MESSAGE1_Type");
               Gxui_message1_Icon = cgiGet( "GXUI_MESSAGE1_Icon");
               Gxui_message1_Cls = cgiGet( "GXUI_MESSAGE1_Cls");
               Gxui_message1_Position = cgiGet( "GXUI_MESSAGE1_Position");
               Gxui_message1_Duration = (int)(context.localUtil.CToN( cgiGet( "GXUI_MESSAGE1_Duration"), ",", "."));
               Gxui_message1_Visible = StringUtil.StrToBool( cgiGet( "GXUI_MESSAGE1_Visible"));
               // The h-prefixed fields keep the raw posted text of the NiId, PaiIdEdu, ArId, InsId
               // and CarrId edit controls, unparsed.
               h1180NiId = cgiGet( edtNiId_Internalname);
               // The combo's current value and A1187EdCompl take the same posted text, and
               // AssignAttri pushes the attribute back to the client.
               cmbEdCompl.CurrentValue = cgiGet( cmbEdCompl_Internalname);
               A1187EdCompl = cgiGet( cmbEdCompl_Internalname);
               AssignAttri("", false, "A1187EdCompl", A1187EdCompl);
               h1448PaiIdEdu = cgiGet( edtPaiIdEdu_Internalname);
               h1196ArId = cgiGet( edtArId_Internalname);
               h1173InsId = cgiGet( edtInsId_Internalname);
               A1183EduInsDesc = cgiGet( edtEduInsDesc_Internalname);
               AssignAttri("", false, "A1183EduInsDesc", A1183EduInsDesc);
               h1171CarrId = cgiGet( edtCarrId_Internalname);
               A1184EduCarrDes = cgiGet( edtEduCarrDes_Internalname);
               // The null flag is cleared because a value was just read, even when that value is
               // an empty string.
               n1184EduCarrDes = false;
               AssignAttri("", false, "A1184EduCarrDes", A1184EduCarrDes);
               // Example: a posted EdInicio of "12000" is above 9999, so GXM_badnum is queued for
               // EDINICIO, AnyError is set, focus moves to the field and the attribute becomes 0.
               // A value of "2015" passes and is stored as a short. The upper bound of 9999
               // matches the width of 4 used by LTrimStr.
               if ( ( context.localUtil.CToN( cgiGet( edtEdInicio_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtEdInicio_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EDINICIO");
                  AnyError = 1;
                  GX_FocusControl = edtEdInicio_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1185EdInicio = 0;
                  n1185EdInicio = false;
                  AssignAttri("", false, "A1185EdInicio", StringUtil.LTrimStr( (decimal)(A1185EdInicio), 4, 0));
               }
               else
               {
                  A1185EdInicio = (short)(context.localUtil.CToN( cgiGet( edtEdInicio_Internalname), ",", "."));
                  n1185EdInicio = false;
                  AssignAttri("", false, "A1185EdInicio", StringUtil.LTrimStr( (decimal)(A1185EdInicio), 4, 0));
               }
               // EdFinaliza follows the same rule as EdInicio: values from 0 to 9999, and anything
               // else is reported and reset to 0.
               if ( ( context.localUtil.CToN( cgiGet( edtEdFinaliza_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtEdFinaliza_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EDFINALIZA");
                  AnyError = 1;
                  GX_FocusControl = edtEdFinaliza_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1186EdFinaliza = 0;
                  n1186EdFinaliza = false;
                  AssignAttri("", false, "A1186EdFinaliza", StringUtil.LTrimStr( (decimal)(A1186EdFinaliza), 4, 0));
               }
               else
               {
                  A1186EdFinaliza = (short)(context.localUtil.CToN( cgiGet( edtEdFinaliza_Internalname), ",", "."));
                  n1186EdFinaliza = false;
                  AssignAttri("", false, "A1186EdFinaliza", StringUtil.LTrimStr( (decimal)(A1186EdFinaliza), 4, 0));
               }
               // EdUltAprob allows only 0 to 99, so a value such as 150 is rejected. That limit
               // matches the display width of 2.
               if ( ( context.localUtil.CToN( cgiGet( edtEdUltAprob_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtEdUltAprob_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EDULTAPROB");
                  AnyError = 1;
                  GX_FocusControl = edtEdUltAprob_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1188EdUltAprob = 0;
                  n1188EdUltAprob = false;
                  AssignAttri("", false, "A1188EdUltAprob", StringUtil.LTrimStr( (decimal)(A1188EdUltAprob), 2, 0));
               }
               else
               {
                  A1188EdUltAprob = (short)(context.localUtil.CToN( cgiGet( edtEdUltAprob_Internalname), ",", "."));
                  n1188EdUltAprob = false;
                  AssignAttri("", false, "A1188EdUltAprob", StringUtil.LTrimStr( (decimal)(A1188EdUltAprob), 2, 0));
               }
               // Combo values are taken as posted, with no range check.
               cmbEdUltAprTi.CurrentValue = cgiGet( cmbEdUltAprTi_Internalname);
               A1200EdUltAprTi = cgiGet( cmbEdUltAprTi_Internalname);
               AssignAttri("", false, "A1200EdUltAprTi", A1200EdUltAprTi);
               // EdCntMatAp also allows 0 to 99, and a rejected value leaves 0 in the attribute.
               if ( ( context.localUtil.CToN( cgiGet( edtEdCntMatAp_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtEdCntMatAp_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EDCNTMATAP");
                  AnyError = 1;
                  GX_FocusControl = edtEdCntMatAp_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1199EdCntMatAp = 0;
                  n1199EdCntMatAp = false;
                  AssignAttri("", false, "A1199EdCntMatAp", StringUtil.LTrimStr( (decimal)(A1199EdCntMatAp), 2, 0));
               }
               else
               {
                  A1199EdCntMatAp = (short)(context.localUtil.CToN( cgiGet( edtEdCntMatAp_Internalname), ",", "."));
                  n1199EdCntMatAp = false;
                  AssignAttri("", false, "A1199EdCntMatAp", StringUtil.LTrimStr( (decimal)(A1199EdCntMatAp), 2, 0));
               }
               // EdCargaHor allows 0 to 9999, the same range as the year fields.
               if ( ( context.localUtil.CToN( cgiGet( edtEdCargaHor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtEdCargaHor_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EDCARGAHOR");
                  AnyError = 1;
                  GX_FocusControl = edtEdCargaHor_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A1189EdCargaHor = 0;
                  n1189EdCargaHor = false;
                  AssignAttri("", false, "A1189EdCargaHor", StringUtil.LTrimStr( (decimal)(A1189EdCargaHor), 4, 0));
               }
               else
               {
                  A1189EdCargaHor = (short)(context.localUtil.CToN( cgiGet( edtEdCargaHor_Internalname), ",", "."));
                  n1189EdCargaHor = false;
                  AssignAttri("", false, "A1189EdCargaHor", StringUtil.LTrimStr( (decimal)(A1189EdCargaHor), 4, 0));
               }
               // The observations text is accepted as posted, with no length or content check.
               A1191EdObservac = cgiGet( edtEdObservac_Internalname);
               n1191EdObservac = false;
               AssignAttri("", false, "A1191EdObservac", A1191EdObservac);
               /* Read saved values. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshEducacio");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               forbiddenHiddens.Add("EdId", context.localUtil.Format( (decimal)(A1182EdId), "ZZZZZ9"));
               hsh = cgiGet( "hsh");
               // If the posted hash does not match, the page logs the values, writes a 403
               // response with a short HTML body, sets GxWebError and AnyError, and returns before
               // standaloneNotModal.
               if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  GXUtil.WriteLogError("educacio:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1 ;
                  context.HttpContext.Response.StatusDescription = 403.ToString();
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>") ;
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>") ;
                  context.WriteHtmlText( "<p /><hr />") ;
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1 ;
                  return  ;
               }
               /* Check if conditions changed and reset current page numbers */
               standaloneNotModal( ) ;
            }
            else
            {
               // Non-POST path: when the first web parameter is "viewer", the page is forced into
               // display mode and the key comes from the EdId and FunId query parameters.
               standaloneNotModal( ) ;
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A1182EdId = (int)(NumberUtil.Val( GetPar( "EdId"), "."));
                  AssignAttri("", false, "A1182EdId", StringUtil.LTrimStr( (decimal)(A1182EdId), 6, 0));
                  A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
                  AssignAttri("", false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
                  // FunId is written to the gxhash_FUNID hidden field as a signed token so the
                  // value can be checked on a later post.
                  GxWebStd.gx_hidden_field( context, "gxhash_FUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A81FunId), "ZZZZZZZZ9"), context));
                  getEqualNoModal( ) ;
                  // The key is chosen by mode. In insert mode, calcedid receives FunId and the
                  // current EdId by reference, and whatever it leaves there becomes EdId. In
                  // update or delete mode, EdId is taken from AV8EdId.
                  if ( IsIns( ) )
                  {
                     GXt_int1 = (int)(A1182EdId) ;
                     new calcedid(context ).execute(  A81FunId, ref  GXt_int1) ;
                     A1182EdId = GXt_int1;
                     AssignAttri("", false, "A1182EdId", StringUtil.LTrimStr( (decimal)(A1182EdId), 6, 0));
                  }
                  else
                  {
                     if ( IsUpd( ) || IsDlt( ) )
                     {
                        A1182EdId = AV8EdId;
                        AssignAttri("", false, "A1182EdId", StringUtil.LTrimStr( (decimal)(A1182EdId), 6, 0));
                     }
                  }
                  // The mode is set back to DSP because the key selection above may have run under
                  // a mode that getEqualNoModal left in place.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode, the mode is saved in sMode111 and switched to UPD while the
                  // key is chosen, then restored, so that a displayed record is keyed the same way
                  // as one being updated.
                  if ( IsDsp( ) )
                  {
                     sMode111 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     if ( IsIns( ) )
                     {
                        GXt_int1 = (int)(A1182EdId) ;
                        new calcedid(context ).execute(  A81FunId, ref  GXt_int1) ;
                        A1182EdId = GXt_int1;
                        AssignAttri("", false, "A1182EdId", StringUtil.LTrimStr( (decimal)(A1182EdId), 6, 0));
                     }
                     else
                     {
                        if ( IsUpd( ) || IsDlt( ) )
                        {
                           A1182EdId = AV8EdId;
                           AssignAttri("", false, "A1182EdId", StringUtil.LTrimStr( (decimal)(A1182EdId), 6, 0));
                        }
                     }
                     Gx_mode = sMode111;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // For any mode except insert, the record is loaded by primary key. If it is not
                  // found (RcdFound111 is not 1), GXM_noinsert is queued and AnyError is set.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound111 == 1 )
                     {
                        // In delete mode, a record that is found is confirmed at once, and if that
                        // confirmation succeeds, focus goes to the Enter button.
                        if ( IsDlt( ) )
                        {
                           /* Confirm record */
                           CONFIRM_370( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttBtn_enter_Internalname;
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
      /// Dispatches only on POST. The first character of _EventName gives the event type, and "M"
      /// events do nothing here. For "E" events a trailing "." is stripped before the name is
      /// compared. Example: "ESTART." becomes type "E" with rest "START.", which ends in ".", so
      /// "START" runs dynload_actions and E17372. Any event name that is not "M" ends up marked
      /// handled.
      /// </summary>
      protected void Process( )
      {
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            /* Read Names Variables. */
            sEvt = cgiGet( "_EventName");
            EvtGridId = cgiGet( "_EventGridId");
            EvtRowId = cgiGet( "_EventRowId");
            if ( StringUtil.Len( sEvt) > 0 )
            {
               sEvtType = StringUtil.Left( sEvt, 1);
               // Removes the type character. StringUtil.Len and Right leave the rest of the name,
               // which is then read from its end.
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
                           /* Execute user event: E17372 */
                           E17372 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: E18372 */
                           E18372 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // ENTER is ignored in display mode, so a displayed record cannot be
                           // saved through a posted event.
                           if ( ! (IsDsp()) )
                           {
                              btn_enter( ) ;
                           }
                        }
                     }
                  }
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Acts only when trnEnded is 1. It shows the pending end message if there is one, runs the
      /// after-transaction event, resets the flag and derives the standalone values again. In
      /// insert mode it also clears every field for the next insert and derives the values once
      /// more.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( ( trnEnded == 1 ) )
         {
            if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt))) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            E18372 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll37111( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // Cleared in every case, so an end message is never shown twice.
         endTrnMsgTxt = "";
      }

      public override string ToString( )
      {
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return null ;
      }

      /// <summary>
      /// Display and delete modes both disable the attributes, but only display hides the Enter
      /// button. In delete mode the button stays, and it is the one focused after a delete
      /// confirmation.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsDsp( ) || IsDlt( ) )
         {
            if ( IsDsp( ) )
            {
               bttBtn_enter_Visible = 0;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes37111( ) ;
         }
      }

      /// <summary>
      /// Queues a message only when the record is confirmed and there are no errors: GXM_confdelete
      /// in delete mode, and GXM_mustconfirm in every other mode.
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
      /// Runs validation first. In delete mode it checks the delete controls; otherwise it checks
      /// the extended table and closes its cursors. IsConfirmed becomes 1 only if every stage
      /// leaves AnyError at 0, and the flag is sent to the client so the next post reads it back.
      /// </summary>
      protected void CONFIRM_370( )
      {
         BeforeValidate37111( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls37111( ) ;
            }
            else
            {
               CheckExtendedTable37111( ) ;
               CloseExtendedTableCursors37111( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      protected void ResetCaption370( )
      {
      }

      /// <summary>
      /// A type of "F" gives the formal caption. Any other value, including an empty one, gives the
      /// non-formal caption, hides EdUltAprob and its label, and relabels the career description
      /// label as "Curso".
      /// </summary>
      protected void E17372( )
      {
         /* Start Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(AV9TipoEdu, "F") == 0 )
         {
            Form.Caption = "Educación formal";
            AssignProp("", false, "FORM", "Caption", Form.Caption, true);
         }
         else
         {
            Form.Caption = "Educación no formal";
            AssignProp("", false, "FORM", "Caption", Form.Caption, true);
            edtEdUltAprob_Visible = 0;
            AssignProp("", false, edtEdUltAprob_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEdUltAprob_Visible), 5, 0), true);
            lblTextblockedultaprob_Visible = 0;
            AssignProp("", false, lblTextblockedultaprob_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockedultaprob_Visible), 5, 0), true);
            lblTextblockeducarrdesc_Caption = "Curso";
            AssignProp("", false, lblTextblockeducarrdesc_Internalname, "Caption", lblTextblockeducarrdesc_Caption, true);
         }
      }

      /// <summary>
      /// Calls S112, S122 or S132 according to whether the mode is INS, UPD or DLT. If the called
      /// routine sets returnInSub, this routine stops there and skips the return steps below.
      /// </summary>
      protected void E18372( )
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
         // Reached for any other mode or when the routine above did not stop early. It sets empty
         // return parameters and metadata, disables the form and flags a user return, and
         // returnInSub marks that a return has been requested.
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
      }
	}
}
