/*
 * Drives the server side of a web page that edits one language-skill record per FunId. On POST,
 * standaloneStartupServer reads the posted hidden and visible fields into the A, Z, O and AV
 * fields and checks the years range. It then verifies a hash over mode and key, and on success
 * checks that FunId exists. On other requests it fixes the mode and key, which in viewer mode is
 * forced to display, then loads the record by key. Process sends posted events to handlers, and
 * after a transaction E143C2 builds an audit text for the current Gx_mode and passes it to
 * auditoria. Gx_mode, AnyError and returnInSub are shared by nearly every method, so call order
 * matters.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus;
using GeneXus.Data;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Utils;
using GxClasses.Web;
using GeneXus.Http;
using GeneXus.Application;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   public partial class eduidiomas : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      protected void standaloneStartupServer( )
      {
         // Startup is flagged as done and defaults are applied before either branch, so every
         // field below starts from its default before being overwritten from the request.
         context.wbGlbDoneStart = 1;
         assign_properties_default( ) ;
         if ( StringUtil.StrCmp(context.GetRequestMethod( ), "POST") == 0 )
         {
            // The Z fields are restored from hidden fields posted back by the page; ZM3C116 fills
            // the same fields from the cursor or the current A values.
            Z1209EdIdiId = (short)(context.localUtil.CToN( cgiGet( "Z1209EdIdiId"), ",", "."));
            Z81FunId = (int)(context.localUtil.CToN( cgiGet( "Z81FunId"), ",", "."));
            Z1218IdiInsDesc = cgiGet( "Z1218IdiInsDesc");
            Z1213EdIdiAnios = (short)(context.localUtil.CToN( cgiGet( "Z1213EdIdiAnios"), ",", "."));
            Z1214EdIdiObs = cgiGet( "Z1214EdIdiObs");
            Z1173InsId = cgiGet( "Z1173InsId");
            Z1207IDIEId = (short)(context.localUtil.CToN( cgiGet( "Z1207IDIEId"), ",", "."));
            // The null flag is true when A1207IDIEId is zero. It is computed here and again at 40
            // before A1207IDIEId is read from the post at 62, so only the assignment at 63 uses
            // the posted value.
            n1207IDIEId = (bool)((0==A1207IDIEId) ? true : false);
            Z1210EdIdiLee = (short)(context.localUtil.CToN( cgiGet( "Z1210EdIdiLee"), ",", "."));
            Z1211EdIdiHabla = (short)(context.localUtil.CToN( cgiGet( "Z1211EdIdiHabla"), ",", "."));
            Z1212EdIdiEscri = (short)(context.localUtil.CToN( cgiGet( "Z1212EdIdiEscri"), ",", "."));
            Z1219EduIDIId = (short)(context.localUtil.CToN( cgiGet( "Z1219EduIDIId"), ",", "."));
            // The O fields are a further set of posted hidden values, read separately from the Z
            // set.
            O1214EdIdiObs = cgiGet( "O1214EdIdiObs");
            O1207IDIEId = (short)(context.localUtil.CToN( cgiGet( "O1207IDIEId"), ",", "."));
            n1207IDIEId = (bool)((0==A1207IDIEId) ? true : false);
            O1213EdIdiAnios = (short)(context.localUtil.CToN( cgiGet( "O1213EdIdiAnios"), ",", "."));
            O1173InsId = cgiGet( "O1173InsId");
            O1212EdIdiEscri = (short)(context.localUtil.CToN( cgiGet( "O1212EdIdiEscri"), ",", "."));
            O1211EdIdiHabla = (short)(context.localUtil.CToN( cgiGet( "O1211EdIdiHabla"), ",", "."));
            O1210EdIdiLee = (short)(context.localUtil.CToN( cgiGet( "O1210EdIdiLee"), ",", "."));
            O1219EduIDIId = (short)(context.localUtil.CToN( cgiGet( "O1219EduIDIId"), ",", "."));
            IsConfirmed = (short)(context.localUtil.CToN( cgiGet( "IsConfirmed"), ",", "."));
            IsModified = (short)(context.localUtil.CToN( cgiGet( "IsModified"), ",", "."));
            // Gx_mode comes from the posted "Mode" field and is one of the three values hashed at
            // 118, so any other value here fails the check at 121.
            Gx_mode = cgiGet( "Mode");
            AV8Texto = cgiGet( "vTEXTO");
            A81FunId = (int)(context.localUtil.CToN( cgiGet( "FUNID"), ",", "."));
            AV7EdIdiId = (short)(context.localUtil.CToN( cgiGet( "vEDIDIID"), ",", "."));
            A1209EdIdiId = (short)(context.localUtil.CToN( cgiGet( "EDIDIID"), ",", "."));
            // The GXHC-prefixed hidden fields supply the foreign key values A1173InsId,
            // A1219EduIDIId and A1207IDIEId. The raw text of the matching visible controls goes to
            // the h fields at 81, 91 and 111.
            A1173InsId = cgiGet( "GXHCINSID");
            A1219EduIDIId = (short)(context.localUtil.CToN( cgiGet( "GXHCEDUIDIID"), ",", "."));
            // These AV values are the ones S122 compares against the current A fields, and only
            // the fields that differ are written to the modification audit text.
            AV10AEduIDIId = (short)(context.localUtil.CToN( cgiGet( "vAEDUIDIID"), ",", "."));
            AV11AEdIdiLee = (short)(context.localUtil.CToN( cgiGet( "vAEDIDILEE"), ",", "."));
            AV12AEdIdiHabla = (short)(context.localUtil.CToN( cgiGet( "vAEDIDIHABLA"), ",", "."));
            AV13AEdIdiEscribe = (short)(context.localUtil.CToN( cgiGet( "vAEDIDIESCRIBE"), ",", "."));
            AV14AInsId = cgiGet( "vAINSID");
            AV15AEdIdiAnios = (short)(context.localUtil.CToN( cgiGet( "vAEDIDIANIOS"), ",", "."));
            A1207IDIEId = (short)(context.localUtil.CToN( cgiGet( "GXHCIDIEID"), ",", "."));
            n1207IDIEId = (bool)((0==A1207IDIEId) ? true : false);
            AV16AIDIEId = (short)(context.localUtil.CToN( cgiGet( "vAIDIEID"), ",", "."));
            AV17AEdIdiObs = cgiGet( "vAEDIDIOBS");
            A1215EdIdiLDesc = cgiGet( "EDIDILDESC");
            A1216EdIdiHDesc = cgiGet( "EDIDIHDESC");
            A1217EdIdiEDesc = cgiGet( "EDIDIEDESC");
            // The message control's properties are read back from the post each time, so they keep
            // their values across round trips.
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
            h1219EduIDIId = cgiGet( edtEduIDIId_Internalname);
            dynEdIdiLee.CurrentValue = cgiGet( dynEdIdiLee_Internalname);
            // Each dropdown's posted text is parsed with "." as decimal separator and pushed back
            // to the client as a trimmed number of width 2, so for example "3" gives A1210EdIdiLee
            // = 3.
            A1210EdIdiLee = (short)(NumberUtil.Val( cgiGet( dynEdIdiLee_Internalname), "."));
            AssignAttri("", false, "A1210EdIdiLee", StringUtil.LTrimStr( (decimal)(A1210EdIdiLee), 2, 0));
            dynEdIdiHabla.CurrentValue = cgiGet( dynEdIdiHabla_Internalname);
            A1211EdIdiHabla = (short)(NumberUtil.Val( cgiGet( dynEdIdiHabla_Internalname), "."));
            AssignAttri("", false, "A1211EdIdiHabla", StringUtil.LTrimStr( (decimal)(A1211EdIdiHabla), 2, 0));
            dynEdIdiEscri.CurrentValue = cgiGet( dynEdIdiEscri_Internalname);
            A1212EdIdiEscri = (short)(NumberUtil.Val( cgiGet( dynEdIdiEscri_Internalname), "."));
            AssignAttri("", false, "A1212EdIdiEscri", StringUtil.LTrimStr( (decimal)(A1212EdIdiEscri), 2, 0));
            h1173InsId = cgiGet( edtInsId_Internalname);
            A1218IdiInsDesc = cgiGet( edtIdiInsDesc_Internalname);
            AssignAttri("", false, "A1218IdiInsDesc", A1218IdiInsDesc);
            // Years of study must be between 0 and 99 inclusive. For example, "120" adds
            // GXM_badnum on EDIDIANIOS, moves focus to that field, sets wbErr and stores 0, while
            // "5" stores 5.
            if ( ( context.localUtil.CToN( cgiGet( edtEdIdiAnios_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtEdIdiAnios_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
            {
               GX_msglist.addItem(context.GetMessage( "GXM_badnum", ""), 1, "EDIDIANIOS");
               AnyError = 1;
               GX_FocusControl = edtEdIdiAnios_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               wbErr = true;
               A1213EdIdiAnios = 0;
               // The null flag is cleared in both branches, so after any POST the years value is
               // never treated as null.
               n1213EdIdiAnios = false;
               AssignAttri("", false, "A1213EdIdiAnios", StringUtil.LTrimStr( (decimal)(A1213EdIdiAnios), 2, 0));
            }
            else
            {
               A1213EdIdiAnios = (short)(context.localUtil.CToN( cgiGet( edtEdIdiAnios_Internalname), ",", "."));
               n1213EdIdiAnios = false;
               AssignAttri("", false, "A1213EdIdiAnios", StringUtil.LTrimStr( (decimal)(A1213EdIdiAnios), 2, 0));
            }
            h1207IDIEId = cgiGet( edtIDIEId_Internalname);
            A1214EdIdiObs = cgiGet( edtEdIdiObs_Internalname);
            // Observations are taken as posted and marked non-null even when empty.
            n1214EdIdiObs = false;
            AssignAttri("", false, "A1214EdIdiObs", A1214EdIdiObs);
            // GXKey is the session cookie value decrypted with the server key, and it is the key
            // the posted hsh is checked against.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            forbiddenHiddens = new GXProperties();
            // The hash input is a fixed salt, the upper-cased mode and the key formatted with
            // "ZZ9". A posted Mode or EdIdiId that does not match hsh under GXKey fails the check.
            forbiddenHiddens.Add("hshsalt", "hshEduIdiomas");
            forbiddenHiddens.Add("Gx_mode", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")));
            forbiddenHiddens.Add("EdIdiId", context.localUtil.Format( (decimal)(A1209EdIdiId), "ZZ9"));
            hsh = cgiGet( "hsh");
            if ( ! GXUtil.CheckEncryptedHash( forbiddenHiddens.ToString(), hsh, GXKey) )
            {
               // On failure the response becomes 403 with a short HTML body and AnyError is set.
               // The early return skips standaloneNotModal, so the FunId lookup is not run.
               GXUtil.WriteLogError("eduidiomas:[ SecurityCheckFailed (403 Forbidden) value for]"+forbiddenHiddens.ToJSonString());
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
            // Only a POST that passes the hash check gets the FunId existence check.
            standaloneNotModal( ) ;
         }
         else
         {
            // On a non-POST request, FunId is checked with whatever A81FunId holds after the
            // defaults, before any branch below assigns it.
            standaloneNotModal( ) ;
            // In viewer mode the page is forced to display, with key and FunId taken from the
            // request parameters. A signed token of FunId, formatted to nine digits, is written as
            // a hidden field.
            if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
            {
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               A1209EdIdiId = (short)(NumberUtil.Val( GetPar( "EdIdiId"), "."));
               AssignAttri("", false, "A1209EdIdiId", StringUtil.LTrimStr( (decimal)(A1209EdIdiId), 3, 0));
               A81FunId = (int)(NumberUtil.Val( GetPar( "FunId"), "."));
               AssignAttri("", false, "A81FunId", StringUtil.LTrimStr( (decimal)(A81FunId), 9, 0));
               GxWebStd.gx_hidden_field( context, "gxhash_FUNID", GetSecureSignedToken( "", context.localUtil.Format( (decimal)(A81FunId), "ZZZZZZZZ9"), context));
               getEqualNoModal( ) ;
               if ( IsIns( ) )
               {
                  // In insert mode the key is computed by calcedidiid from FunId, and the result
                  // comes back through the ref temporary GXt_int1. In update or delete mode the
                  // key is taken from AV7EdIdiId.
                  GXt_int1 = A1209EdIdiId;
                  new calcedidiid(context ).execute(  A81FunId, ref  GXt_int1) ;
                  A1209EdIdiId = GXt_int1;
                  AssignAttri("", false, "A1209EdIdiId", StringUtil.LTrimStr( (decimal)(A1209EdIdiId), 3, 0));
               }
               else
               {
                  if ( IsUpd( ) || IsDlt( ) )
                  {
                     A1209EdIdiId = AV7EdIdiId;
                     AssignAttri("", false, "A1209EdIdiId", StringUtil.LTrimStr( (decimal)(A1209EdIdiId), 3, 0));
                  }
               }
               // The mode is set to display again after the key is chosen, so disable_std_buttons
               // hides the enter button and disables the attributes.
               Gx_mode = "DSP";
               AssignAttri("", false, "Gx_mode", Gx_mode);
               disable_std_buttons( ) ;
               standaloneModal( ) ;
            }
            else
            {
               if ( IsDsp( ) )
               {
                  // In display mode, Gx_mode is switched to UPD for the key step and then restored
                  // from sMode116. The key therefore comes from the update branch unless IsIns
                  // answers otherwise.
                  sMode116 = Gx_mode;
                  Gx_mode = "UPD";
                  AssignAttri("", false, "Gx_mode", Gx_mode);
                  if ( IsIns( ) )
                  {
                     GXt_int1 = A1209EdIdiId;
                     new calcedidiid(context ).execute(  A81FunId, ref  GXt_int1) ;
                     A1209EdIdiId = GXt_int1;
                     AssignAttri("", false, "A1209EdIdiId", StringUtil.LTrimStr( (decimal)(A1209EdIdiId), 3, 0));
                  }
                  else
                  {
                     if ( IsUpd( ) || IsDlt( ) )
                     {
                        A1209EdIdiId = AV7EdIdiId;
                        AssignAttri("", false, "A1209EdIdiId", StringUtil.LTrimStr( (decimal)(A1209EdIdiId), 3, 0));
                     }
                  }
                  Gx_mode = sMode116;
                  AssignAttri("", false, "Gx_mode", Gx_mode);
               }
               standaloneModal( ) ;
               // In any mode other than insert, the record is loaded by key. If none is found,
               // GXM_noinsert is reported and AnyError is set.
               if ( ! IsIns( ) )
               {
                  getByPrimaryKey( ) ;
                  if ( RcdFound116 == 1 )
                  {
                     // In delete mode the record is confirmed straight away, and if that passes,
                     // focus goes to the enter button so the user can confirm the delete.
                     if ( IsDlt( ) )
                     {
                        CONFIRM_3C0( ) ;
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

      /// <summary>
      /// Posted event names carry a one-character type prefix. Type "M" is skipped. For type "E", a
      /// trailing "." marks a named event; for example "EENTER." becomes "ENTER", and "EAFTER TRN."
      /// becomes "AFTER TRN".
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
                        if ( StringUtil.StrCmp(sEvt, "AFTER TRN") == 0 )
                        {
                           // AFTER TRN reloads the dynamic controls before running the audit
                           // handler E143C2.
                           context.wbHandled = 1;
                           dynload_actions( ) ;
                           E143C2 ();
                        }
                        else if ( StringUtil.StrCmp(sEvt, "ENTER") == 0 )
                        {
                           context.wbHandled = 1;
                           // ENTER is marked handled in every mode, but it only calls btn_enter
                           // outside display mode.
                           if ( ! IsDsp() )
                           {
                              btn_enter( ) ;
                           }
                        }
                     }
                  }
                  // Every event whose type is not "M" is marked handled, including E events that
                  // match neither name.
                  context.wbHandled = 1;
               }
            }
         }
      }

      protected void AfterTrn( )
      {
         // The block runs only when trnEnded is 1. It shows any non-blank end message, writes the
         // audit, clears the flag and reruns both standalone steps. In insert mode it then clears
         // the fields for the next record and reruns them again.
         if ( trnEnded == 1 )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( endTrnMsgTxt)) )
            {
               GX_msglist.addItem(endTrnMsgTxt, endTrnMsgCod, 0, "", true);
            }
            E143C2 ();
            trnEnded = 0;
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            if ( IsIns( ) )
            {
               /* Clear variables for new insertion. */
               InitAll3C116( ) ;
               standaloneNotModal( ) ;
               standaloneModal( ) ;
            }
         }
         // The end message is cleared whether or not a transaction ended, so it can never be shown
         // twice.
         endTrnMsgTxt = "";
      }

      public override String ToString( )
      {
         // The string form is always empty.
         return "" ;
      }

      public GeneXus.Utils.GxContentInfo GetContentInfo( )
      {
         // No content info is given; callers get null.
         return null;
      }

      protected void disable_std_buttons( )
      {
         // Display mode hides the enter button and disables the attributes. Delete mode only
         // disables the attributes and keeps the button for the delete confirmation.
         if ( IsDsp( ) || IsDlt( ) )
         {
            if ( IsDsp( ) )
            {
               bttBtn_enter_Visible = 0;
               AssignProp("", false, bttBtn_enter_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Visible), 5, 0), true);
            }
            DisableAttributes3C116( ) ;
         }
      }

      protected void set_caption( )
      {
         // A message is added only after a successful confirmation: GXM_confdelete in delete mode
         // and GXM_mustconfirm in any other mode.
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

      protected void CONFIRM_3C0( )
      {
         // Pre-validation runs first. If it passes, delete mode runs the delete controls and other
         // modes check the related tables and then close their cursors.
         BeforeValidate3C116( ) ;
         if ( AnyError == 0 )
         {
            if ( IsDlt( ) )
            {
               OnDeleteControls3C116( ) ;
            }
            else
            {
               CheckExtendedTable3C116( ) ;
               CloseExtendedTableCursors3C116( ) ;
            }
         }
         // IsConfirmed becomes 1 only if no step set AnyError, and it is pushed to the client as
         // width 4.
         if ( AnyError == 0 )
         {
            IsConfirmed = 1;
            AssignAttri("", false, "IsConfirmed", StringUtil.LTrimStr( (decimal)(IsConfirmed), 4, 0));
         }
      }

      protected void ResetCaption3C0( )
      {
      }

      /// <summary>
      /// The audit subroutine is chosen by Gx_mode, so display mode writes no audit. S112, S122 and
      /// S132 each set returnInSub to false, so the early returns are not taken from them and
      /// control always reaches the return setup.
      /// </summary>
      protected void E143C2( )
      {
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
         // Empty return parameters are set, the form is disabled and nUserReturn is set to 1,
         // which ends the page's user interaction.
         context.setWebReturnParms(new Object[] {});
         context.setWebReturnParmsMetadata(new Object[] {});
         context.wjLocDisableFrm = 1;
         context.nUserReturn = 1;
         returnInSub = true;
      }

      protected void S112( )
      {
         // The insert audit text starts with a prefix and the trimmed FunId, then appends ", label
         // = description" for each non-zero or non-blank field. For example, FunId 42 with only
         // EduIDIId set to 3 gives the prefix, "42, Idioma = " and the trimmed A1220EduIDIDesc.
         returnInSub = false;
         AV9TextoAudit = "Agrega idioma funcionario " + StringUtil.Trim( StringUtil.Str( (decimal)(A81FunId), 9, 0));
         if ( 0 != A1219EduIDIId )
         {
            AV9TextoAudit = AV9TextoAudit + ", Idioma = " + StringUtil.Trim( A1220EduIDIDesc);
         }
         if ( 0 != A1210EdIdiLee )
         {
            AV9TextoAudit = AV9TextoAudit + ", Lee = " + StringUtil.Trim( A1215EdIdiLDesc);
         }
         if ( 0 != A1211EdIdiHabla )
         {
            AV9TextoAudit = AV9TextoAudit + ", Habla = " + StringUtil.Trim( A1216EdIdiHDesc);
         }
         if ( 0 != A1212EdIdiEscri )
         {
            AV9TextoAudit = AV9TextoAudit + ", Escribe = " + StringUtil.Trim( A1217EdIdiEDesc);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1173InsId)) )
         {
            AV9TextoAudit = AV9TextoAudit + ", Institución = " + StringUtil.Trim( A1218IdiInsDesc);
         }
         // Years of study are written as the number itself, formatted to width 2 and trimmed, not
         // as a description.
         if ( 0 != A1213EdIdiAnios )
         {
            AV9TextoAudit = AV9TextoAudit + ", Años de estudio = " + StringUtil.Trim( StringUtil.Str( (decimal)(A1213EdIdiAnios), 2, 0));
         }
         if ( 0 != A1207IDIEId )
         {
            AV9TextoAudit = AV9TextoAudit + ", Exámen = " + StringUtil.Trim( A1208IDIEDesc);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1214EdIdiObs)) )
         {
            AV9TextoAudit = AV9TextoAudit + ", Observaciones = " + StringUtil.Trim( A1214EdIdiObs);
         }
         // GXt_int1 is set to 1 and passed by ref with the text to auditoria, which may change
         // both.
         GXt_int1 = 1;
         new auditoria(context ).execute( ref  GXt_int1, ref  AV9TextoAudit) ;
      }

      protected void S122( )
      {
         // The update audit text lists only the fields whose posted AV value differs from the
         // current A value. For example, AV11AEdIdiLee 2 against A1210EdIdiLee 3 appends ", Lee =
         // " and the trimmed A1215EdIdiLDesc.
         returnInSub = false;
         AV9TextoAudit = "Modifica idioma funcionario " + StringUtil.Trim( StringUtil.Str( (decimal)(A81FunId), 9, 0));
         if ( AV10AEduIDIId != A1219EduIDIId )
         {
            AV9TextoAudit = AV9TextoAudit + ", Idioma = " + StringUtil.Trim( A1220EduIDIDesc);
         }
         if ( AV11AEdIdiLee != A1210EdIdiLee )
         {
            AV9TextoAudit = AV9TextoAudit + ", Lee = " + StringUtil.Trim( A1215EdIdiLDesc);
         }
         if ( AV12AEdIdiHabla != A1211EdIdiHabla )
         {
            AV9TextoAudit = AV9TextoAudit + ", Habla = " + StringUtil.Trim( A1216EdIdiHDesc);
         }
         if ( AV13AEdIdiEscribe != A1212EdIdiEscri )
         {
            AV9TextoAudit = AV9TextoAudit + ", Escribe = " + StringUtil.Trim( A1217EdIdiEDesc);
         }
         // String fields are compared with StrCmp, so a nonzero result, meaning any difference in
         // text, counts as a change.
         if ( StringUtil.StrCmp(AV14AInsId, A1173InsId) != 0 )
         {
            AV9TextoAudit = AV9TextoAudit + ", Institución = " + StringUtil.Trim( A1218IdiInsDesc);
         }
         if ( AV15AEdIdiAnios != A1213EdIdiAnios )
         {
            AV9TextoAudit = AV9TextoAudit + ", Años de estudio = " + StringUtil.Trim( StringUtil.Str( (decimal)(A1213EdIdiAnios), 2, 0));
         }
         if ( AV16AIDIEId != A1207IDIEId )
         {
            AV9TextoAudit = AV9TextoAudit + ", Exámen = " + StringUtil.Trim( A1208IDIEDesc);
         }
         if ( StringUtil.StrCmp(AV17AEdIdiObs, A1214EdIdiObs) != 0 )
         {
            AV9TextoAudit = AV9TextoAudit + ", Observaciones = " + StringUtil.Trim( A1214EdIdiObs);
         }
         GXt_int1 = 1;
         new auditoria(context ).execute( ref  GXt_int1, ref  AV9TextoAudit) ;
      }

      protected void S132( )
      {
         // The delete audit uses the same field rules as S112 with a different prefix, so it lists
         // every non-empty field of the record being removed.
         returnInSub = false;
         AV9TextoAudit = "Elimina idioma funcionario " + StringUtil.Trim( StringUtil.Str( (decimal)(A81FunId), 9, 0));
         if ( 0 != A1219EduIDIId )
         {
            AV9TextoAudit = AV9TextoAudit + ", Idioma = " + StringUtil.Trim( A1220EduIDIDesc);
         }
         if ( 0 != A1210EdIdiLee )
         {
            AV9TextoAudit = AV9TextoAudit + ", Lee = " + StringUtil.Trim( A1215EdIdiLDesc);
         }
         if ( 0 != A1211EdIdiHabla )
         {
            AV9TextoAudit = AV9TextoAudit + ", Habla = " + StringUtil.Trim( A1216EdIdiHDesc);
         }
         if ( 0 != A1212EdIdiEscri )
         {
            AV9TextoAudit = AV9TextoAudit + ", Escribe = " + StringUtil.Trim( A1217EdIdiEDesc);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1173InsId)) )
         {
            AV9TextoAudit = AV9TextoAudit + ", Institución = " + StringUtil.Trim( A1218IdiInsDesc);
         }
         if ( 0 != A1213EdIdiAnios )
         {
            AV9TextoAudit = AV9TextoAudit + ", Años de estudio = " + StringUtil.Trim( StringUtil.Str( (decimal)(A1213EdIdiAnios), 2, 0));
         }
         if ( 0 != A1207IDIEId )
         {
            AV9TextoAudit = AV9TextoAudit + ", Exámen = " + StringUtil.Trim( A1208IDIEDesc);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1214EdIdiObs)) )
         {
            AV9TextoAudit = AV9TextoAudit + ", Observaciones = " + StringUtil.Trim( A1214EdIdiObs);
         }
         GXt_int1 = 1;
         new auditoria(context ).execute( ref  GXt_int1, ref  AV9TextoAudit) ;
      }

      protected void ZM3C116( short GX_JID )
      {
         // For GX_JID 17 or 0, outside insert mode the Z fields come from the first row of the
         // T003C3 cursor buffers. In insert mode they come from the current A values.
         if ( ( GX_JID == 17 ) || ( GX_JID == 0 ) )
         {
            if ( ! IsIns( ) )
            {
               Z1218IdiInsDesc = T003C3_A1218IdiInsDesc[0];
               Z1213EdIdiAnios = T003C3_A1213EdIdiAnios[0];
               Z1214EdIdiObs = T003C3_A1214EdIdiObs[0];
               Z1173InsId = T003C3_A1173InsId[0];
               Z1207IDIEId = T003C3_A1207IDIEId[0];
               Z1210EdIdiLee = T003C3_A1210EdIdiLee[0];
               Z1211EdIdiHabla = T003C3_A1211EdIdiHabla[0];
               Z1212EdIdiEscri = T003C3_A1212EdIdiEscri[0];
               Z1219EduIDIId = T003C3_A1219EduIDIId[0];
            }
            else
            {
               Z1218IdiInsDesc = A1218IdiInsDesc;
               Z1213EdIdiAnios = A1213EdIdiAnios;
               Z1214EdIdiObs = A1214EdIdiObs;
               Z1173InsId = A1173InsId;
               Z1207IDIEId = A1207IDIEId;
               Z1210EdIdiLee = A1210EdIdiLee;
               Z1211EdIdiHabla = A1211EdIdiHabla;
               Z1212EdIdiEscri = A1212EdIdiEscri;
               Z1219EduIDIId = A1219EduIDIId;
            }
         }
         // GX_JID -17 copies every A value into Z, including the key, FunId and all descriptions.
         // Any other GX_JID leaves Z unchanged.
         if ( GX_JID == -17 )
         {
            Z1209EdIdiId = A1209EdIdiId;
            Z1218IdiInsDesc = A1218IdiInsDesc;
            Z1213EdIdiAnios = A1213EdIdiAnios;
            Z1214EdIdiObs = A1214EdIdiObs;
            Z81FunId = A81FunId;
            Z1173InsId = A1173InsId;
            Z1207IDIEId = A1207IDIEId;
            Z1210EdIdiLee = A1210EdIdiLee;
            Z1211EdIdiHabla = A1211EdIdiHabla;
            Z1212EdIdiEscri = A1212EdIdiEscri;
            Z1219EduIDIId = A1219EduIDIId;
            Z1220EduIDIDesc = A1220EduIDIDesc;
            Z1215EdIdiLDesc = A1215EdIdiLDesc;
            Z1216EdIdiHDesc = A1216EdIdiHDesc;
            Z1217EdIdiEDesc = A1217EdIdiEDesc;
            Z1174InsDesc = A1174InsDesc;
            Z1208IDIEDesc = A1208IDIEDesc;
         }
      }

      protected void standaloneNotModal( )
      {
         // Cursor 2 is run with A81FunId. Status 101 is taken as no matching row, which adds a
         // ForeignKeyNotFound error on FUNID and sets AnyError, and the cursor is closed in both
         // cases.
         pr_default.execute(2, new Object[] {A81FunId});
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'Funcionarios'.", "ForeignKeyNotFound", 1, "FUNID");
            AnyError = 1;
         }
         pr_default.close(2);
      }

   }

}
