/*
 * Serves the server side of an embeddable web form for one record keyed by FunId, with personal
 * fields such as names, sex, nationality, civil status, locality ids, phone, email and birth date.
 * UserMain calls standaloneStartup, which runs standaloneStartupServer once per instance (guarded
 * by nDoneStart) to fire the Start event, read posted controls and hidden fields, check the form
 * hash and choose the record and mode. It then calls Process, which decodes the posted event name
 * and sends it to the Start, After Trn or Enter handlers. AfterTrn runs once a transaction has
 * ended. Shared fields such as nDoneStart, AnyError, wbErr, sPrefix and Gx_mode carry state
 * between these steps.
 */
using System;
using System.Diagnostics;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Reports;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.DataAccess;
using GeneXus.Encryption;
using GeneXus.Metadata;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class fundatpers : GeneXus.Http.GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Entry point for a normal request; all of the work is handed to standaloneStartup.
      /// </summary>
      protected void UserMain( )
      {
         this.standaloneStartup();
      }

      /// <summary>
      /// Entry point for a full AJAX request. Environment and transaction state are set up before
      /// UserMain reads the request, and drawing and sending the closing hidden fields come only
      /// after the request has been processed.
      /// </summary>
      protected void UserMainFullajax( )
      {
         this.INITENV();
         this.INITTRN();
         UserMain();
         this.Draw();
         this.SendCloseFormHiddens();
      }

      protected void standaloneStartup( )
      {
         // Startup runs here only when the component stands alone (empty sPrefix) or is being
         // drawn (nDraw 1). A component embedded with a prefix gets its startup from Process
         // instead, on the first event addressed to it.
         if ( ( StringUtil.Len( sPrefix) == 0 ) || ( nDraw == 1 ) )
         {
            // nDoneStart stops a second run of startup for the same instance.
            if ( nDoneStart == 0 )
            {
               standaloneStartupServer( ) ;
            }
         }
         // These three steps run on every call, whether or not startup ran.
         disable_std_buttons( ) ;
         enableDisable( ) ;
         Process( ) ;
      }

      /// <summary>
      /// Fires the Start event, then reads back everything a post-back sent for this component:
      /// hidden Z and O values, state flags, variables, the message control's properties and the
      /// visible controls. It verifies the form hash and sets the key and mode. On a first load it
      /// picks the record from the parameters or the mode instead.
      /// </summary>
      protected void standaloneStartupServer( )
      {
         // The global done-start flag is 0 only while the Start event E132V2 runs, and is set to 1
         // after it.
         context.wbGlbDoneStart = 0;
         E132V2 ();
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         // The instance is marked as started before any input is read, so the nDoneStart guards in
         // Process do not run startup again, even if this method returns early on a failed hash.
         nDoneStart = 1;
         // Posted values are read only if nothing so far, including the Start event, has set
         // AnyError.
         if ( AnyError == 0 )
         {
            /* Read Embeded form. */
            /* Read variables values. */
            sXEvt = cgiGet( "_EventName");
            // A post-back belongs to this component when it has no prefix or the event name
            // contains its prefix, the component was not just created, and the request is a POST.
            // Any other request is a first load and goes to the else branch.
            if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ( ! GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
            {
               // Numbers are parsed with CToN using "," and "." as separators and then cast. Dates
               // use CToD.
               Z81FunId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"Z81FunId"), ",", "."));
               Z84FunApeNom = cgiGet( sPrefix+"Z84FunApeNom");
               Z119FunNomApe = cgiGet( sPrefix+"Z119FunNomApe");
               Z87FunApe1 = cgiGet( sPrefix+"Z87FunApe1");
               Z88FunApe2 = cgiGet( sPrefix+"Z88FunApe2");
               Z85FunNom1 = cgiGet( sPrefix+"Z85FunNom1");
               Z86FunNom2 = cgiGet( sPrefix+"Z86FunNom2");
               Z500FunTelef = cgiGet( sPrefix+"Z500FunTelef");
               Z1379FunCelular = cgiGet( sPrefix+"Z1379FunCelular");
               Z534FunCp = (int)(context.localUtil.CToN( cgiGet( sPrefix+"Z534FunCp"), ",", "."));
               Z535FunEmail = cgiGet( sPrefix+"Z535FunEmail");
               Z1568FunEmailIn = cgiGet( sPrefix+"Z1568FunEmailIn");
               Z504FunSexo = cgiGet( sPrefix+"Z504FunSexo");
               Z503FunNacim = context.localUtil.CToD( cgiGet( sPrefix+"Z503FunNacim"), 0);
               Z505FunNaciona = cgiGet( sPrefix+"Z505FunNaciona");
               Z509FunEstCivi = cgiGet( sPrefix+"Z509FunEstCivi");
               Z1121FunDomici3 = cgiGet( sPrefix+"Z1121FunDomici3");
               Z118FunActEgr = cgiGet( sPrefix+"Z118FunActEgr");
               Z1119LclNacId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"Z1119LclNacId"), ",", "."));
               // Each n-flag becomes true when the matching locality id is 0.
               n1119LclNacId = ((0==A1119LclNacId) ? true : false);
               Z1130LclDomId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"Z1130LclDomId"), ",", "."));
               n1130LclDomId = ((0==A1130LclDomId) ? true : false);
               wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
               wcpOAV8FunId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV8FunId"), ",", "."));
               A84FunApeNom = cgiGet( sPrefix+"Z84FunApeNom");
               A119FunNomApe = cgiGet( sPrefix+"Z119FunNomApe");
               O1379FunCelular = cgiGet( sPrefix+"O1379FunCelular");
               O509FunEstCivi = cgiGet( sPrefix+"O509FunEstCivi");
               O1130LclDomId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"O1130LclDomId"), ",", "."));
               n1130LclDomId = ((0==A1130LclDomId) ? true : false);
               O1121FunDomici3 = cgiGet( sPrefix+"O1121FunDomici3");
               O118FunActEgr = cgiGet( sPrefix+"O118FunActEgr");
               O1119LclNacId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"O1119LclNacId"), ",", "."));
               n1119LclNacId = ((0==A1119LclNacId) ? true : false);
               O505FunNaciona = cgiGet( sPrefix+"O505FunNaciona");
               O503FunNacim = context.localUtil.CToD( cgiGet( sPrefix+"O503FunNacim"), 0);
               O504FunSexo = cgiGet( sPrefix+"O504FunSexo");
               O1568FunEmailIn = cgiGet( sPrefix+"O1568FunEmailIn");
               O535FunEmail = cgiGet( sPrefix+"O535FunEmail");
               O500FunTelef = cgiGet( sPrefix+"O500FunTelef");
               O534FunCp = (int)(context.localUtil.CToN( cgiGet( sPrefix+"O534FunCp"), ",", "."));
               O88FunApe2 = cgiGet( sPrefix+"O88FunApe2");
               O87FunApe1 = cgiGet( sPrefix+"O87FunApe1");
               O86FunNom2 = cgiGet( sPrefix+"O86FunNom2");
               O85FunNom1 = cgiGet( sPrefix+"O85FunNom1");
               IsConfirmed = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsConfirmed"), ",", "."));
               IsModified = (short)(context.localUtil.CToN( cgiGet( sPrefix+"IsModified"), ",", "."));
               Gx_mode = cgiGet( sPrefix+"Mode");
               AV35Texto = cgiGet( sPrefix+"vTEXTO");
               A119FunNomApe = cgiGet( sPrefix+"FUNNOMAPE");
               A84FunApeNom = cgiGet( sPrefix+"FUNAPENOM");
               AV8FunId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vFUNID"), ",", "."));
               AV34nro = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vNRO"), ",", "."));
               Gx_BScreen = (short)(context.localUtil.CToN( cgiGet( sPrefix+"vGXBSCREEN"), ",", "."));
               AV46AFunNom1 = cgiGet( sPrefix+"vAFUNNOM1");
               AV47AFunNom2 = cgiGet( sPrefix+"vAFUNNOM2");
               AV37AFunApe1 = cgiGet( sPrefix+"vAFUNAPE1");
               AV38AFunApe2 = cgiGet( sPrefix+"vAFUNAPE2");
               AV40AFunCP = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vAFUNCP"), ",", "."));
               AV49AFunTelef = cgiGet( sPrefix+"vAFUNTELEF");
               AV42AFunEmail = cgiGet( sPrefix+"vAFUNEMAIL");
               AV76AFunEmailInst = cgiGet( sPrefix+"vAFUNEMAILINST");
               AV48AFunSexo = cgiGet( sPrefix+"vAFUNSEXO");
               AV44AFunNacim = context.localUtil.CToD( cgiGet( sPrefix+"vAFUNNACIM"), 0);
               AV45AFunNacionalidad = cgiGet( sPrefix+"vAFUNNACIONALIDAD");
               // The locality id is taken from the hidden GXHCLCLNACID field. The visible
               // control's raw text is kept apart in h1119LclNacId further down.
               A1119LclNacId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXHCLCLNACID"), ",", "."));
               n1119LclNacId = ((0==A1119LclNacId) ? true : false);
               AV51ALclNacId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vALCLNACID"), ",", "."));
               AV36AFunActEgr = cgiGet( sPrefix+"vAFUNACTEGR");
               AV41AFunDomici3 = cgiGet( sPrefix+"vAFUNDOMICI3");
               A1130LclDomId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXHCLCLDOMID"), ",", "."));
               n1130LclDomId = ((0==A1130LclDomId) ? true : false);
               AV50ALclDomId = (int)(context.localUtil.CToN( cgiGet( sPrefix+"vALCLDOMID"), ",", "."));
               AV43AFunEstCivil = cgiGet( sPrefix+"vAFUNESTCIVIL");
               AV39AFunCelular = cgiGet( sPrefix+"vAFUNCELULAR");
               AV28FunSexo = cgiGet( sPrefix+"vFUNSEXO");
               AV27FunNacionalidad = cgiGet( sPrefix+"vFUNNACIONALIDAD");
               AV26FunEstCivil = cgiGet( sPrefix+"vFUNESTCIVIL");
               AV20Sincro = cgiGet( sPrefix+"vSINCRO");
               AV14Hay = cgiGet( sPrefix+"vHAY");
               AV29ParValorFec = context.localUtil.CToD( cgiGet( sPrefix+"vPARVALORFEC"), 0);
               AV30ParValorNum = context.localUtil.CToN( cgiGet( sPrefix+"vPARVALORNUM"), ",", ".");
               A1122PaiNacId = cgiGet( sPrefix+"PAINACID");
               A1124DptNacId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"DPTNACID"), ",", "."));
               A1126PaiDomId = cgiGet( sPrefix+"PAIDOMID");
               A1128DptDomId = (short)(context.localUtil.CToN( cgiGet( sPrefix+"DPTDOMID"), ",", "."));
               /* Read saved values. */
               Gxui_message1_Objectcall = cgiGet( sPrefix+"GXUI_MESSAGE1_Objectcall");
               Gxui_message1_Class = cgiGet( sPrefix+"GXUI_MESSAGE1_Class");
               Gxui_message1_Enabled = StringUtil.StrToBool( cgiGet( sPrefix+"GXUI_MESSAGE1_Enabled"));
               Gxui_message1_Show = cgiGet( sPrefix+"GXUI_MESSAGE1_Show");
               Gxui_message1_Title = cgiGet( sPrefix+"GXUI_MESSAGE1_Title");
               Gxui_message1_Message = cgiGet( sPrefix+"GXUI_MESSAGE1_Message");
               Gxui_message1_Type = cgiGet( sPrefix+"GXUI_MESSAGE1_Type");
               Gxui_message1_Icon = cgiGet( sPrefix+"GXUI_MESSAGE1_Icon");
               Gxui_message1_Cls = cgiGet( sPrefix+"GXUI_MESSAGE1_Cls");
               Gxui_message1_Position = cgiGet( sPrefix+"GXUI_MESSAGE1_Position");
               Gxui_message1_Duration = (int)(context.localUtil.CToN( cgiGet( sPrefix+"GXUI_MESSAGE1_Duration"), ",", "."));
               Gxui_message1_Visible = StringUtil.StrToBool( cgiGet( sPrefix+"GXUI_MESSAGE1_Visible"));
               // FunId must parse to a value from 0 to 999999999, which fits the 9-digit format.
               // For example, "1234567890" or "-3" adds GXM_badnum on FUNID, sets AnyError and
               // wbErr, moves focus to the field and stores 0.
               if ( ( context.localUtil.CToN( cgiGet( edtFunId_Internalname), ",", ".") < 0 ) || ( context.localUtil.CToN( cgiGet( edtFunId_Internalname), ",", ".") > 999999999 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FUNID");
                  AnyError = 1;
                  GX_FocusControl = edtFunId_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A81FunId = 0;
                  n81FunId = false;
                  AssignAttri(sPrefix, false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
               }
               else
               {
                  A81FunId = (int)(context.localUtil.CToN( cgiGet( edtFunId_Internalname), ",", "."));
                  n81FunId = false;
                  AssignAttri(sPrefix, false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
               }
               // Each text field is read from its control, has its null flag cleared, and is sent
               // back through AssignAttri so the client keeps the posted value.
               A85FunNom1 = cgiGet( edtFunNom1_Internalname);
               n85FunNom1 = false;
               AssignAttri(sPrefix, false, "A85FunNom1", A85FunNom1);
               A86FunNom2 = cgiGet( edtFunNom2_Internalname);
               n86FunNom2 = false;
               AssignAttri(sPrefix, false, "A86FunNom2", A86FunNom2);
               A87FunApe1 = cgiGet( edtFunApe1_Internalname);
               n87FunApe1 = false;
               AssignAttri(sPrefix, false, "A87FunApe1", A87FunApe1);
               A88FunApe2 = cgiGet( edtFunApe2_Internalname);
               n88FunApe2 = false;
               AssignAttri(sPrefix, false, "A88FunApe2", A88FunApe2);
               // For combo boxes the control's CurrentValue is also set, so the posted choice
               // stays selected.
               cmbFunSexo.CurrentValue = cgiGet( cmbFunSexo_Internalname);
               A504FunSexo = cgiGet( cmbFunSexo_Internalname);
               n504FunSexo = false;
               AssignAttri(sPrefix, false, "A504FunSexo", A504FunSexo);
               cmbFunNaciona.CurrentValue = cgiGet( cmbFunNaciona_Internalname);
               A505FunNaciona = cgiGet( cmbFunNaciona_Internalname);
               n505FunNaciona = false;
               AssignAttri(sPrefix, false, "A505FunNaciona", A505FunNaciona);
               cmbFunEstCivi.CurrentValue = cgiGet( cmbFunEstCivi_Internalname);
               A509FunEstCivi = cgiGet( cmbFunEstCivi_Internalname);
               n509FunEstCivi = false;
               AssignAttri(sPrefix, false, "A509FunEstCivi", A509FunEstCivi);
               cmbFunActEgr.CurrentValue = cgiGet( cmbFunActEgr_Internalname);
               A118FunActEgr = cgiGet( cmbFunActEgr_Internalname);
               n118FunActEgr = false;
               AssignAttri(sPrefix, false, "A118FunActEgr", A118FunActEgr);
               A1121FunDomici3 = cgiGet( edtFunDomici3_Internalname);
               n1121FunDomici3 = false;
               AssignAttri(sPrefix, false, "A1121FunDomici3", A1121FunDomici3);
               // Only the raw control text is kept here. A1130LclDomId itself came from the hidden
               // GXHCLCLDOMID field earlier.
               h1130LclDomId = cgiGet( edtLclDomId_Internalname);
               A1129DptDomNom = cgiGet( edtDptDomNom_Internalname);
               AssignAttri(sPrefix, false, "A1129DptDomNom", A1129DptDomNom);
               A1127PaiDomNom = cgiGet( edtPaiDomNom_Internalname);
               AssignAttri(sPrefix, false, "A1127PaiDomNom", A1127PaiDomNom);
               // The postal code must parse to a value from 0 to 99999999, matching the 8-digit
               // format used by LTrimStr. Out-of-range input is handled the same way as FunId:
               // error, focus, and a stored value of 0.
               if ( ( context.localUtil.CToN( cgiGet( edtFunCp_Internalname), ",", ".") < 0 ) || ( context.localUtil.CToN( cgiGet( edtFunCp_Internalname), ",", ".") > 99999999 ) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "FUNCP");
                  AnyError = 1;
                  GX_FocusControl = edtFunCp_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A534FunCp = 0;
                  n534FunCp = false;
                  AssignAttri(sPrefix, false, "A534FunCp", StringUtil.LTrimStr( (decimal)(A534FunCp), 8, 0));
               }
               else
               {
                  A534FunCp = (int)(context.localUtil.CToN( cgiGet( edtFunCp_Internalname), ",", "."));
                  n534FunCp = false;
                  AssignAttri(sPrefix, false, "A534FunCp", StringUtil.LTrimStr( (decimal)(A534FunCp), 8, 0));
               }
               A500FunTelef = cgiGet( edtFunTelef_Internalname);
               n500FunTelef = false;
               AssignAttri(sPrefix, false, "A500FunTelef", A500FunTelef);
               A1379FunCelular = cgiGet( edtFunCelular_Internalname);
               AssignAttri(sPrefix, false, "A1379FunCelular", A1379FunCelular);
               A535FunEmail = cgiGet( edtFunEmail_Internalname);
               n535FunEmail = false;
               AssignAttri(sPrefix, false, "A535FunEmail", A535FunEmail);
               A1568FunEmailIn = cgiGet( edtFunEmailIn_Internalname);
               n1568FunEmailIn = false;
               AssignAttri(sPrefix, false, "A1568FunEmailIn", A1568FunEmailIn);
               // VCDate with format 2 returns 0 for text that is not a valid date. In that case
               // GXM_faildate is raised and the date becomes DateTime.MinValue, formatted as
               // "99/99/9999".
               if ( context.localUtil.VCDate( cgiGet( edtFunNacim_Internalname), 2) == 0 )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Nacimiento"}), 1, "FUNNACIM");
                  AnyError = 1;
                  GX_FocusControl = edtFunNacim_Internalname;
                  AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                  wbErr = true;
                  A503FunNacim = DateTime.MinValue;
                  n503FunNacim = false;
                  AssignAttri(sPrefix, false, "A503FunNacim", context.localUtil.Format(A503FunNacim, "99/99/9999"));
               }
               else
               {
                  A503FunNacim = context.localUtil.CToD( cgiGet( edtFunNacim_Internalname), 2);
                  n503FunNacim = false;
                  AssignAttri(sPrefix, false, "A503FunNacim", context.localUtil.Format(A503FunNacim, "99/99/9999"));
               }
               // The age is read from its control with no range check and cast to short.
               A1170FunEdad = (short)(context.localUtil.CToN( cgiGet( edtFunEdad_Internalname), ",", "."));
               AssignAttri(sPrefix, false, "A1170FunEdad", StringUtil.LTrimStr( (decimal)(A1170FunEdad), 3, 0));
               h1119LclNacId = cgiGet( edtLclNacId_Internalname);
               A1125DptNacNom = cgiGet( edtDptNacNom_Internalname);
               AssignAttri(sPrefix, false, "A1125DptNacNom", A1125DptNacNom);
               A1123PaiNacNom = cgiGet( edtPaiNacNom_Internalname);
               AssignAttri(sPrefix, false, "A1123PaiNacNom", A1123PaiNacNom);
               /* Read hidden variables. */
               GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
               // The hashed content is a salt (sPrefix + "hsh" + "FunDatPers", so "hshFunDatPers"
               // when there is no prefix) plus the mode, upper-cased and right-trimmed.
               forbiddenHiddens = new GXProperties();
               forbiddenHiddens.Add("hshsalt", sPrefix+"hsh"+"FunDatPers");
               forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
               hsh = cgiGet( sPrefix+"hsh");
               // The posted hsh value is checked only when the key still equals its Z value or the
               // mode is INS.
               if ( ( ( A81FunId == Z81FunId ) || ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) ) && ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey)) )
               {
                  // On a failed check the method logs the values and writes a 403 status with a
                  // small HTML body. It sets AnyError and returns before standaloneNotModal. The
                  // caller still goes on to disable_std_buttons, enableDisable and Process.
                  GXUtil.WriteLogError("fundatpers:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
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
               // First load, or a request not addressed to this component.
               standaloneNotModal( ) ;
               // In viewer mode the record is always shown read-only. The key comes from the FunId
               // request parameter and is loaded with getEqualNoModal.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
                  Gx_mode = "DSP";
                  AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
                  A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
                  n81FunId = false;
                  AssignAttri(sPrefix, false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
                  getEqualNoModal( ) ;
                  // Outside insert mode the key is replaced by AV8FunId. In insert mode, with a
                  // zero key and Gx_BScreen 0, AV34nro is used as the new key.
                  if ( ! IsIns( ) )
                  {
                     A81FunId = AV8FunId;
                     n81FunId = false;
                     AssignAttri(sPrefix, false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
                  }
                  else
                  {
                     if ( IsIns( )  && (0==A81FunId) && ( Gx_BScreen == 0 ) )
                     {
                        A81FunId = AV34nro;
                        n81FunId = false;
                        AssignAttri(sPrefix, false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
                     }
                  }
                  // The mode is set back to DSP before the buttons are disabled and
                  // standaloneModal runs.
                  Gx_mode = "DSP";
                  AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
                  disable_std_buttons( ) ;
                  standaloneModal( ) ;
               }
               else
               {
                  // In display mode the mode is switched to UPD while the key is assigned, then
                  // restored from sMode42, so the component ends in display mode.
                  if ( IsDsp( ) )
                  {
                     sMode42 = Gx_mode;
                     Gx_mode = "UPD";
                     AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
                     if ( ! IsIns( ) )
                     {
                        A81FunId = AV8FunId;
                        n81FunId = false;
                        AssignAttri(sPrefix, false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
                     }
                     else
                     {
                        if ( IsIns( )  && (0==A81FunId) && ( Gx_BScreen == 0 ) )
                        {
                           A81FunId = AV34nro;
                           n81FunId = false;
                           AssignAttri(sPrefix, false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
                        }
                     }
                     Gx_mode = sMode42;
                     AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
                  }
                  standaloneModal( ) ;
                  // Outside insert mode the record is loaded by its key. RcdFound42 1 means it was
                  // found, and in delete mode CONFIRM_2V0 runs; if that raises no error, focus
                  // moves to bttButton1. A missing record adds GXM_noinsert on FUNID and sets
                  // AnyError.
                  if ( ! IsIns( ) )
                  {
                     getByPrimaryKey( ) ;
                     if ( RcdFound42 == 1 )
                     {
                        if ( IsDlt( ) )
                        {
                           /* Confirm record */
                           CONFIRM_2V0( ) ;
                           if ( AnyError == 0 )
                           {
                              GX_FocusControl = bttButton1_Internalname;
                              AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                           }
                        }
                     }
                     else
                     {
                        GX_msglist.addItem(context.GetMessage( "GXM_noinsert", ""), 1, "FUNID");
                        AnyError = 1;
                        GX_FocusControl = edtFunId_Internalname;
                        AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
                     }
                  }
               }
            }
         }
      }

      /// <summary>
      /// Decodes the posted event name and runs the matching handler, but only on a post-back
      /// addressed to this component and not already handled.
      /// </summary>
      protected void Process( )
      {
         /* Read Embeded form. */
         sXEvt = cgiGet( "_EventName");
         // This uses the same post-back test as startup.
         if ( ( ( StringUtil.Len( sPrefix) == 0 ) || ( StringUtil.StringSearch( sXEvt, sPrefix, 1) > 0 ) ) && ( ! GetJustCreated( ) ) && ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 ) )
         {
            // wbHandled 0 means no earlier handler has taken this request's event yet.
            if ( context.wbHandled == 0 )
            {
               // Only a top-level form reads the event, grid and row names here. With a prefix,
               // sEvt is used as it already stands.
               if ( StringUtil.Len( sPrefix) == 0 )
               {
                  sEvt = cgiGet( "_EventName");
                  EvtGridId = cgiGet( "_EventGridId");
                  EvtRowId = cgiGet( "_EventRowId");
               }
               if ( StringUtil.Len( sEvt) > 0 )
               {
                  // Event names are decoded by position. For example, "EENTER." gives type "E" and
                  // rest "ENTER.". Because the rest ends in ".", that dot is cut off and "ENTER"
                  // is matched. Names whose rest does not end in "." fall into the empty else
                  // branch and are not dispatched.
                  sEvtType = StringUtil.Left( sEvt, 1);
                  sEvt = StringUtil.Right( sEvt, (short)(StringUtil.Len( sEvt)-1));
                  if ( StringUtil.StrCmp(sEvtType, "E") == 0 )
                  {
                     sEvtType = StringUtil.Right( sEvt, 1);
                     if ( StringUtil.StrCmp(sEvtType, ".") == 0 )
                     {
                        sEvt = StringUtil.Left( sEvt, (short)(StringUtil.Len( sEvt)-1));
                        if ( StringUtil.StrCmp(sEvt, "START") == 0 )
                        {
                           // If an embedded component's first event arrives before startup,
                           // startup runs here first.
                           if ( ( StringUtil.Len( sPrefix) != 0 ) && ( nDoneStart == 0 ) )
                           {
                              standaloneStartupServer( ) ;
                           }
                           // No handler runs if a redirect is pending or nUserReturn is 1.
                           if ( ! ( context.WillRedirect( ) || ( context.nUserReturn == 1 ) ) )
                           {
                              context.wbHandled = 1;
                              // wbErr, set by any failed field check during startup, keeps the
                              // Start handler from running.
                              if ( ! wbErr )
                              {
                                 dynload_actions( ) ;
                                 /* Execute user event: Start */
                                 E132V2 ();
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
                              // As with Start, After Trn runs only when no input error was
                              // flagged.
                              if ( ! wbErr )
                              {
                                 dynload_actions( ) ;
                                 /* Execute user event: After Trn */
                                 E142V2 ();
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
                              if ( ! wbErr )
                              {
                                 // Enter does nothing in display mode. btn_enter runs only in the
                                 // other modes.
                                 if ( ! IsDsp( ) )
                                 {
                                    btn_enter( ) ;
                                 }
                              }
                           }
                        }
                     }
                     else
                     {
                     }
                  }
                  // Any non-empty event name marks the request as handled, even a name that
                  // matched no branch.
                  context.wbHandled = 1;
               }
            }
         }
      }

      /// <summary>
      /// Runs only after a transaction has ended (trnEnded 1). It shows the closing message, fires
      /// the After Trn event and resets the mode-dependent state.
      /// </summary>
      protected void AfterTrn( )
      {
         if ( trnEnded == 1 )
         {
            // The message is added only if it is not blank after trimming trailing spaces.
            if ( StringUtil.Len( StringUtil.RTrim( endTrnMsgTxt)) > 0 )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            /* Execute user event: After Trn */
            E142V2 ();
            // The flag is reset before the state is rebuilt, so a second call does nothing until
            // another transaction ends.
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            // After an insert, InitAll2V42 clears the fields and the standalone steps run again,
            // so the form is set up for the next new record.
            if ( IsIns( ) )
            {
               /* Clear variables for new insert */
               InitAll2V42( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The message text is cleared whether or not a transaction ended, so the same message is
         // never shown twice.
         endTrnMsgTxt = "";
      }

      /// <summary>
      /// Returns an empty string instead of a description of the object.
      /// </summary>
      public override String ToString( )
      {
         return "" ;
      }

      /// <summary>
      /// Returns null, so this component reports no content info.
      /// </summary>
      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         return (GeneXus.Utils.GxContentInfo)(null) ;
      }

   }

}
