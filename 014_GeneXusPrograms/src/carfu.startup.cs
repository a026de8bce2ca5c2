/*
 * Runs the server side of a web form that edits one record, keyed by FunId and FunAL, through the
 * GeneXus runtime. On a POST, standaloneStartupServer rebuilds the form state from hidden and
 * visible fields and checks ranges and dates. It also verifies two encrypted hashes against a key
 * taken from the session cookie and answers 403 when they don't match. On other requests it either
 * loads the record for the "viewer" display or confirms the record for the current mode. Process
 * then sends a posted event name to the Start, After Trn or Enter handler. All methods share
 * Gx_mode, AnyError, IsConfirmed and the A/Z/O attribute fields, so the mode must be known before
 * buttons, confirmation or after-transaction reset run.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Encryption;
using GeneXus.Cache;
using GeneXus.Reorg;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.ADO;
using GeneXus.Base;

namespace GeneXus.Programs
{
   public partial class carfu : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point for the normal request path; all request handling goes through
      /// standaloneStartup.
      /// </summary>
      protected void UserMain( )
      {
         standaloneStartup( ) ;
      }

      /// <summary>
      /// Full-AJAX path. It sets up the environment and transaction state before startup, and only
      /// then renders the form and writes the closing hidden fields, so rendering sees the mode and
      /// values that startup filled in.
      /// </summary>
      protected void UserMainFullajax( )
      {
         INITENV();
         INITTRN();
         UserMain();
         Draw();
         SendCloseFormHiddens();
      }

      /// <summary>
      /// The order matters: disable_std_buttons and enableDisable read Gx_mode, which
      /// standaloneStartupServer sets from the request. Process runs last so a posted event acts on
      /// fully restored state.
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
         // wbGlbDoneStart is 0 while the Start event runs and is set to 1 once it returns.
         context.wbGlbDoneStart = 0 ;
         /* Execute Start event if defined. */
         E123S2 ();
         context.wbGlbDoneStart = 1 ;
         // Defaults are applied after Start. Everything below runs only if nothing has raised
         // AnyError so far.
         assign_properties_default( ) ;
         if ( AnyError == 0 )
         {
            // A POST rebuilds the state from the posted form. Any other method takes the else
            // branch, which loads or confirms the record instead.
            if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
            {
               /* Read saved values. */
               Z81FunId = (int)(context.localUtil.CToN( cgiGet( "Z81FunId"), ",", "."));
               // Z-prefixed fields keep the values the page was sent with. Z82FunAL is compared
               // later with the current A82FunAL to decide whether the hash checks apply.
               Z82FunAL = (short)(context.localUtil.CToN( cgiGet( "Z82FunAL"), ",", "."));
               Z146FunFecAnti = context.localUtil.CToD( cgiGet( "Z146FunFecAnti"), 0);
               Z147FunFecReco = context.localUtil.CToD( cgiGet( "Z147FunFecReco"), 0);
               Z121FunAdmObr = cgiGet( "Z121FunAdmObr");
               Z122FunMenJor = cgiGet( "Z122FunMenJor");
               Z145FunFecIngr = context.localUtil.CToD( cgiGet( "Z145FunFecIngr"), 0);
               Z185FunContVto = context.localUtil.CToD( cgiGet( "Z185FunContVto"), 0);
               Z151FunFecBaja = context.localUtil.CToD( cgiGet( "Z151FunFecBaja"), 0);
               Z152FunCauBaja = (short)(context.localUtil.CToN( cgiGet( "Z152FunCauBaja"), ",", "."));
               Z129TraId = (short)(context.localUtil.CToN( cgiGet( "Z129TraId"), ",", "."));
               Z125FunCarId = (short)(context.localUtil.CToN( cgiGet( "Z125FunCarId"), ",", "."));
               Z1485AreaIdRel = (short)(context.localUtil.CToN( cgiGet( "Z1485AreaIdRel"), ",", "."));
               Z1484DeptoIdRel = (short)(context.localUtil.CToN( cgiGet( "Z1484DeptoIdRel"), ",", "."));
               // These two attributes are first seeded from their Z hidden values and flagged
               // present. The FUNFECANTI and FUNFECRECO hidden fields read further down then
               // overwrite them.
               A146FunFecAnti = context.localUtil.CToD( cgiGet( "Z146FunFecAnti"), 0);
               n146FunFecAnti = false;
               A147FunFecReco = context.localUtil.CToD( cgiGet( "Z147FunFecReco"), 0);
               n147FunFecReco = false;
               // O-prefixed fields are a second set of earlier values, each read from its own O
               // hidden field.
               O152FunCauBaja = (short)(context.localUtil.CToN( cgiGet( "O152FunCauBaja"), ",", "."));
               O151FunFecBaja = context.localUtil.CToD( cgiGet( "O151FunFecBaja"), 0);
               O185FunContVto = context.localUtil.CToD( cgiGet( "O185FunContVto"), 0);
               O145FunFecIngr = context.localUtil.CToD( cgiGet( "O145FunFecIngr"), 0);
               O129TraId = (short)(context.localUtil.CToN( cgiGet( "O129TraId"), ",", "."));
               O122FunMenJor = cgiGet( "O122FunMenJor");
               O121FunAdmObr = cgiGet( "O121FunAdmObr");
               O125FunCarId = (short)(context.localUtil.CToN( cgiGet( "O125FunCarId"), ",", "."));
               O82FunAL = (short)(context.localUtil.CToN( cgiGet( "O82FunAL"), ",", "."));
               // IsConfirmed travels through the page as a hidden field. CONFIRM_3S0 sets it to 1,
               // and set_caption reads it to choose the confirmation message.
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
               // Gx_mode comes from the posted "Mode" field. It drives every IsIns/IsDsp/IsDlt
               // test below and is part of the first hash.
               Gx_mode = cgiGet( "Mode");
               Gx_msg = cgiGet( "vMSG");
               // AV7FunAL is the value the GET path copies into A82FunAL for non-insert modes.
               AV7FunAL = (short)(context.localUtil.CToN( cgiGet( "vFUNAL"), ",", "."));
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( "vGXBSCREEN"), ",", "."));
               A146FunFecAnti = context.localUtil.CToD( cgiGet( "FUNFECANTI"), 0);
               A147FunFecReco = context.localUtil.CToD( cgiGet( "FUNFECRECO"), 0);
               AV25AFunAl = (short)(context.localUtil.CToN( cgiGet( "vAFUNAL"), ",", "."));
               AV17AFunCarId = (short)(context.localUtil.CToN( cgiGet( "vAFUNCARID"), ",", "."));
               AV16AFunAdmObr = cgiGet( "vAFUNADMOBR");
               AV22AFunMenJor = cgiGet( "vAFUNMENJOR");
               AV23ATraId = (short)(context.localUtil.CToN( cgiGet( "vATRAID"), ",", "."));
               AV21AFunFecIngreso = context.localUtil.CToD( cgiGet( "vAFUNFECINGRESO"), 0);
               AV19AFunContVto = context.localUtil.CToD( cgiGet( "vAFUNCONTVTO"), 0);
               AV20AFunFecBaja = context.localUtil.CToD( cgiGet( "vAFUNFECBAJA"), 0);
               AV18AFunCauBaja = (short)(context.localUtil.CToN( cgiGet( "vAFUNCAUBAJA"), ",", "."));
               AV13FunCarId = (short)(context.localUtil.CToN( cgiGet( "vFUNCARID"), ",", "."));
               AV14TraId = (short)(context.localUtil.CToN( cgiGet( "vTRAID"), ",", "."));
               AV11FunAdmObr = cgiGet( "vFUNADMOBR");
               AV12FunMenJor = cgiGet( "vFUNMENJOR");
               AV10ParValorFec = context.localUtil.CToD( cgiGet( "vPARVALORFEC"), 0);
               AV8ParValorCar = cgiGet( "vPARVALORCAR");
               AV9ParValorNum = context.localUtil.CToN( cgiGet( "vPARVALORNUM"), ",", ".");
               A118FunActEgr = cgiGet( "FUNACTEGR");
               n118FunActEgr = false;
               A88FunApe2 = cgiGet( "FUNAPE2");
               n88FunApe2 = false;
               A87FunApe1 = cgiGet( "FUNAPE1");
               n87FunApe1 = false;
               A86FunNom2 = cgiGet( "FUNNOM2");
               n86FunNom2 = false;
               A85FunNom1 = cgiGet( "FUNNOM1");
               n85FunNom1 = false;
               A1487AreaIdRelD = cgiGet( "AREAIDRELD");
               A1489DeptoRelDe = cgiGet( "DEPTORELDE");
               // State of the message component is restored from hidden fields. Enabled and
               // Visible are parsed as booleans and Duration as an int.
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
               /* Read variables values. */
               A81FunId = (int)(context.localUtil.CToN( cgiGet( edtFunId_Internalname), ",", "."));
               AssignAttri("", false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
               // Besides pushing FunId to the client, a signed token of FunId formatted to nine
               // digits is written to the gxhash_FUNID hidden field.
               GxWebStd.gx_hidden_field( context, "gxhash_FUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A81FunId), "ZZZZZZZZ9"), context));
               A119FunNomApe = cgiGet( edtFunNomApe_Internalname);
               AssignAttri("", false, "A119FunNomApe", A119FunNomApe);
               // Range check before the cast to short, so an out-of-range number is never cast.
               // For example, "1000" adds the badnum message on FUNAL, sets AnyError and wbErr,
               // moves focus to the field and stores 0.
               if ( ( context.localUtil.CToN( cgiGet( edtFunAL_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtFunAL_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FUNAL");
                  AnyError = 1;
                  GX_FocusControl = edtFunAL_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A82FunAL = 0;
                  AssignAttri("", false, "A82FunAL", StringUtil.LTrimStr( (decimal)(A82FunAL), 3, 0));
               }
               else
               {
                  A82FunAL = (short)(context.localUtil.CToN( cgiGet( edtFunAL_Internalname), ",", "."));
                  AssignAttri("", false, "A82FunAL", StringUtil.LTrimStr( (decimal)(A82FunAL), 3, 0));
               }
               // Same check with a range of 0 to 9999, shown four digits wide.
               if ( ( context.localUtil.CToN( cgiGet( edtFunCarId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtFunCarId_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FUNCARID");
                  AnyError = 1;
                  GX_FocusControl = edtFunCarId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A125FunCarId = 0;
                  n125FunCarId = false;
                  AssignAttri("", false, "A125FunCarId", StringUtil.LTrimStr( (decimal)(A125FunCarId), 4, 0));
               }
               else
               {
                  A125FunCarId = (short)(context.localUtil.CToN( cgiGet( edtFunCarId_Internalname), ",", "."));
                  n125FunCarId = false;
                  AssignAttri("", false, "A125FunCarId", StringUtil.LTrimStr( (decimal)(A125FunCarId), 4, 0));
               }
               A126FunCarDesc = cgiGet( edtFunCarDesc_Internalname);
               n126FunCarDesc = false;
               AssignAttri("", false, "A126FunCarDesc", A126FunCarDesc);
               // Combo values are taken as strings with no range check.
               cmbFunAdmObr.CurrentValue = cgiGet( cmbFunAdmObr_Internalname);
               A121FunAdmObr = cgiGet( cmbFunAdmObr_Internalname);
               n121FunAdmObr = false;
               AssignAttri("", false, "A121FunAdmObr", A121FunAdmObr);
               cmbFunMenJor.CurrentValue = cgiGet( cmbFunMenJor_Internalname);
               A122FunMenJor = cgiGet( cmbFunMenJor_Internalname);
               n122FunMenJor = false;
               AssignAttri("", false, "A122FunMenJor", A122FunMenJor);
               dynAreaIdRel.CurrentValue = cgiGet( dynAreaIdRel_Internalname);
               // Dynamic combo values are parsed with '.' as the decimal mark and cast to short,
               // with no range check here.
               A1485AreaIdRel = (short)(NumberUtil.Val( cgiGet( dynAreaIdRel_Internalname), "."));
               n1485AreaIdRel = false;
               AssignAttri("", false, "A1485AreaIdRel", StringUtil.LTrimStr( (decimal)(A1485AreaIdRel), 4, 0));
               dynDeptoIdRel.CurrentValue = cgiGet( dynDeptoIdRel_Internalname);
               A1484DeptoIdRel = (short)(NumberUtil.Val( cgiGet( dynDeptoIdRel_Internalname), "."));
               n1484DeptoIdRel = false;
               AssignAttri("", false, "A1484DeptoIdRel", StringUtil.LTrimStr( (decimal)(A1484DeptoIdRel), 4, 0));
               // Same range check as FunAL, 0 to 999.
               if ( ( context.localUtil.CToN( cgiGet( edtTraId_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtTraId_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "TRAID");
                  AnyError = 1;
                  GX_FocusControl = edtTraId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A129TraId = 0;
                  n129TraId = false;
                  AssignAttri("", false, "A129TraId", StringUtil.LTrimStr( (decimal)(A129TraId), 3, 0));
               }
               else
               {
                  A129TraId = (short)(context.localUtil.CToN( cgiGet( edtTraId_Internalname), ",", "."));
                  n129TraId = false;
                  AssignAttri("", false, "A129TraId", StringUtil.LTrimStr( (decimal)(A129TraId), 3, 0));
               }
               A130TraDesc = cgiGet( edtTraDesc_Internalname);
               n130TraDesc = false;
               AssignAttri("", false, "A130TraDesc", A130TraDesc);
               // VCDate with format 2 returns 0 for an invalid date. The attribute then becomes
               // DateTime.MinValue and the error message names the field label.
               if ( context.localUtil.VCDate( cgiGet( edtFunFecIngr_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha ingreso"}), 1, "FUNFECINGR");
                  AnyError = 1;
                  GX_FocusControl = edtFunFecIngr_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A145FunFecIngr = DateTime.MinValue;
                  n145FunFecIngr = false;
                  AssignAttri("", false, "A145FunFecIngr", context.localUtil.Format(A145FunFecIngr, "99/99/99"));
               }
               else
               {
                  A145FunFecIngr = context.localUtil.CToD( cgiGet( edtFunFecIngr_Internalname), 2);
                  n145FunFecIngr = false;
                  AssignAttri("", false, "A145FunFecIngr", context.localUtil.Format(A145FunFecIngr, "99/99/99"));
               }
               // Unlike the entry and leaving dates, this date is echoed with a four-digit-year
               // pattern.
               if ( context.localUtil.VCDate( cgiGet( edtFunContVto_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha de vencimiento del contrato"}), 1, "FUNCONTVTO");
                  AnyError = 1;
                  GX_FocusControl = edtFunContVto_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A185FunContVto = DateTime.MinValue;
                  n185FunContVto = false;
                  AssignAttri("", false, "A185FunContVto", context.localUtil.Format(A185FunContVto, "99/99/9999"));
               }
               else
               {
                  A185FunContVto = context.localUtil.CToD( cgiGet( edtFunContVto_Internalname), 2);
                  n185FunContVto = false;
                  AssignAttri("", false, "A185FunContVto", context.localUtil.Format(A185FunContVto, "99/99/9999"));
               }
               if ( context.localUtil.VCDate( cgiGet( edtFunFecBaja_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Fecha de baja"}), 1, "FUNFECBAJA");
                  AnyError = 1;
                  GX_FocusControl = edtFunFecBaja_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A151FunFecBaja = DateTime.MinValue;
                  n151FunFecBaja = false;
                  AssignAttri("", false, "A151FunFecBaja", context.localUtil.Format(A151FunFecBaja, "99/99/99"));
               }
               else
               {
                  A151FunFecBaja = context.localUtil.CToD( cgiGet( edtFunFecBaja_Internalname), 2);
                  n151FunFecBaja = false;
                  AssignAttri("", false, "A151FunFecBaja", context.localUtil.Format(A151FunFecBaja, "99/99/99"));
               }
               // Same 0 to 999 range check.
               if ( ( context.localUtil.CToN( cgiGet( edtFunCauBaja_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtFunCauBaja_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FUNCAUBAJA");
                  AnyError = 1;
                  GX_FocusControl = edtFunCauBaja_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A152FunCauBaja = 0;
                  n152FunCauBaja = false;
                  AssignAttri("", false, "A152FunCauBaja", StringUtil.LTrimStr( (decimal)(A152FunCauBaja), 3, 0));
               }
               else
               {
                  A152FunCauBaja = (short)(context.localUtil.CToN( cgiGet( edtFunCauBaja_Internalname), ",", "."));
                  n152FunCauBaja = false;
                  AssignAttri("", false, "A152FunCauBaja", StringUtil.LTrimStr( (decimal)(A152FunCauBaja), 3, 0));
               }
               /* Read hidden variables. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // GXKey, the key used for both hash checks, is decrypted from the GX_SESSION_ID
               // cookie with the server key. The first property set holds a fixed salt and the
               // mode formatted with "@!" and right-trimmed.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", "hshCarFu");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               hsh = cgiGet( "hsh");
               // The hash is checked only when FunAL is unchanged or the mode is INS. With
               // Z82FunAL=3 in UPD, A82FunAL=3 is checked but A82FunAL=5 is not. On failure the
               // code logs, sets status 403, writes a small HTML body, sets AnyError and returns
               // before standaloneNotModal.
               if ( ( ( A82FunAL == Z82FunAL ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
               {
                  GXUtil.WriteLogError("carfu:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
                  GxWebError = 1 ;
                  context.HttpContext.Response.StatusDescription = "403";
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  return  ;
               }
               // The second hash covers FunAL outside insert mode and is an empty set in insert
               // mode. FunAL is re-read here without the range check, so it replaces the 0 stored
               // after a failed range check.
               forbiddenHiddens2 = new GXProperties();
               if ( ! ( IsIns( )) )
               {
                  A82FunAL = (short)(context.localUtil.CToN( cgiGet( edtFunAL_Internalname), ",", "."));
                  AssignAttri("", false, "A82FunAL", StringUtil.LTrimStr( (decimal)(A82FunAL), 3, 0));
                  forbiddenHiddens2.Add("FunAL", context.localUtil.Format( (decimal)(A82FunAL), "ZZ9"));
               }
               hsh2 = cgiGet( "hsh2");
               // Same condition as the first check, now using the re-read A82FunAL.
               if ( ( ( A82FunAL == Z82FunAL ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ! GXUtil.CheckEncryptedHash( forbiddenHiddens2.ToString(), hsh2, GXKey) )
               {
                  GXUtil.WriteLogError("carfu:[ CondSecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens2.ToJSonString());
                  GxWebError = 1 ;
                  context.HttpContext.Response.StatusDescription = "403";
                  context.HttpContext.Response.StatusCode = 403;
                  context.WriteHtmlText( "<title>403 Forbidden</title>");
                  context.WriteHtmlText( "<h1>403 Forbidden</h1>");
                  context.WriteHtmlText( "<p /><hr />");
                  GXUtil.WriteLog("send_http_error_code " + 403.ToString());
                  AnyError = 1;
                  return  ;
               }
               // Reached only when both hash checks pass.
               standaloneNotModal( ) ;
            }
            else
            {
               // Not a POST: non-modal standalone setup always runs first.
               standaloneNotModal( ) ;
               // A first parameter of "viewer" forces display mode. The key is read from the FunId
               // and FunAL request parameters, and the record is loaded with getEqualNoModal.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
                  AssignAttri("", false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
                  GxWebStd.gx_hidden_field( context, "gxhash_FUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A81FunId), "ZZZZZZZZ9"), context));
                  A82FunAL = (short)(NumberUtil.Val( GetPar( "FunAL"), "."));
                  AssignAttri("", false, "A82FunAL", StringUtil.LTrimStr( (decimal)(A82FunAL), 3, 0));
                  getEqualNoModal( ) ;
                  // Outside insert mode FunAL is taken from AV7FunAL. In insert mode a zero FunAL
                  // defaults to 1 when Gx_BScreen is 0.
                  if ( ! ( IsIns( )) )
                  {
                     A82FunAL = AV7FunAL;
                     AssignAttri("", false, "A82FunAL", StringUtil.LTrimStr( (decimal)(A82FunAL), 3, 0));
                  }
                  else
                  {
                     if ( IsIns( ) && ( A82FunAL == 0 ) && ( Gx_BScreen == 0 ) )
                     {
                        A82FunAL = 1;
                        AssignAttri("", false, "A82FunAL", StringUtil.LTrimStr( (decimal)(A82FunAL), 3, 0));
                     }
                  }
                  // The mode is set to DSP again after the defaulting, then buttons are disabled
                  // and the modal setup runs.
                  Gx_mode = "DSP";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  if ( IsDsp( ) )
                  {
                     // In display mode the mode is switched to UPD for this block and then
                     // restored from sMode20. Under UPD the non-insert branch applies, so A82FunAL
                     // takes AV7FunAL.
                     sMode20 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                     if ( ! ( IsIns( )) )
                     {
                        A82FunAL = AV7FunAL;
                        AssignAttri("", false, "A82FunAL", StringUtil.LTrimStr( (decimal)(A82FunAL), 3, 0));
                     }
                     else
                     {
                        if ( IsIns( ) && ( A82FunAL == 0 ) && ( Gx_BScreen == 0 ) )
                        {
                           A82FunAL = 1;
                           AssignAttri("", false, "A82FunAL", StringUtil.LTrimStr( (decimal)(A82FunAL), 3, 0));
                        }
                     }
                     Gx_mode = sMode20;
                     AssignAttri("", false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // Outside insert mode the record is looked up by key. If it is missing, the
                  // noinsert message goes on FUNID with AnyError set. If it is found in delete
                  // mode, it is confirmed and focus moves to bttButton1 when no error results.
                  if ( ! ( IsIns( )) )
                  {
                     /* Confirm record */
                     getByPrimaryKey( ) ;
                     if ( RcdFound20 == 1 )
                     {
                        if ( IsDlt( ) )
                        {
                           CONFIRM_3S0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttButton1_Internalname;
                              AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "FUNID");
                        AnyError = 1;
                        GX_FocusControl = edtFunId_Internalname;
                        AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// A posted event name is a type character followed by the name. Any type other than "M" is
      /// marked handled, but only "E" names ending in "." are dispatched. For example, "ESTART."
      /// becomes type "E", then "START.", then "START".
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
                           E123S2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           /* Execute user event: After Trn */
                           E133S2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // Enter is marked handled but does nothing in display mode.
                           if ( ! IsDsp( ) )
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
      /// Runs only after a transaction ends. It shows any non-blank end message, raises After Trn,
      /// and reruns the standalone setup. In insert mode it also clears the variables so a new
      /// record can be entered. endTrnMsgTxt is cleared in every case.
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
            E133S2 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll3S20( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Always returns an empty string.
      /// </summary>
      public override String ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// No content info is supplied; always returns null.
      /// </summary>
      public GxContentInfo GetContentInfo( )
      {
         return null ;
      }

      /// <summary>
      /// Display and delete modes both disable the attributes, but only display mode hides
      /// bttButton1.
      /// </summary>
      protected void disable_std_buttons( )
      {
         if ( IsDsp( ) || IsDlt( ) )
         {
            if ( IsDsp( ) )
            {
               bttButton1_Visible = 0;
               AssignProp("", false, bttButton1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttButton1_Visible), 5, 0), true);
            }
            DisableAttributes3S20( ) ;
         }
      }

      /// <summary>
      /// Adds a message only after a confirmation with no errors: confdelete in delete mode,
      /// mustconfirm in any other mode.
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
      /// Validates before confirming. Delete mode runs the delete controls, and other modes check
      /// the extended table and then close its cursors. AnyError is tested again afterwards because
      /// any of these steps can set it, and IsConfirmed becomes 1 only when none did.
      /// </summary>
      protected void CONFIRM_3S0( )
      {
         BeforeValidate3S20( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls3S20( ) ;
            }
            else
            {
               CheckExtendedTable3S20( ) ;
               CloseExtendedTableCursors3S20( ) ;
            }
         }
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      /// <summary>
      /// Empty body.
      /// </summary>
      protected void ResetCaption3S0( )
      {
      }

      /// <summary>
      /// Start event, called both during startup and for a posted START event. It only clears
      /// returnInSub.
      /// </summary>
      protected void E123S2( )
      {
         /* Start Routine */
         returnInSub = false;
      }
   }

}
