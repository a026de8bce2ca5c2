/*
 * Holds the event, audit and load steps of a GeneXus web transaction (carfu) that edits one row
 * keyed by A81FunId and A82FunAL. standaloneNotModal reads default values from stored parameters
 * and loads the employee's name fields. standaloneModal uses those defaults to fill empty fields
 * on insert and captures the prior values into AV... variables. Load3S20 reads a stored row into
 * the A... fields and snapshots them into Z... through ZM3S20. E133S2 runs after a save: it
 * updates the area/department relation, writes an audit line through S112 (insert) or S122
 * (update), and opens a follow-up popup.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.XMLSerializer;
using GeneXus.Db;
using GeneXus.WebControls;
using GeneXus.Application;
namespace GeneXus.Programs {
   public partial class carfu : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Runs after an insert or update. It first refreshes the relation ids, then audits and opens
      /// the popup only in INS or UPD mode, and last re-syncs the two dropdowns with whatever ids
      /// the relation call left behind.
      /// </summary>
      protected void E133S2( )
      {
         returnInSub = false;
         // The three ids are passed by ref, so addrelcarardep may change them; the AssignAttri
         // calls below publish the possibly changed values to the page.
         new addrelcarardep(context ).execute( ref  A125FunCarId, ref  A1485AreaIdRel, ref  A1484DeptoIdRel) ;
         AssignAttri("", false, "A125FunCarId", StringUtil.LTrimStr( (decimal)(A125FunCarId), 4, 0));
         AssignAttri("", false, "A1485AreaIdRel", StringUtil.LTrimStr( (decimal)(A1485AreaIdRel), 4, 0));
         AssignAttri("", false, "A1484DeptoIdRel", StringUtil.LTrimStr( (decimal)(A1484DeptoIdRel), 4, 0));
         // INS and UPD are exclusive values of Gx_mode, so at most one of the two blocks runs; in
         // any other mode neither the audit nor the popup happens.
         if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
         {
            // The audit must run before returnInSub is tested; if the sub sets the flag, the rest
            // of the event is skipped, including the dropdown refresh at the end.
            S112 ();
            if (returnInSub) return;
            // Called with the key pair of the row just inserted, and only on insert.
            new cargofundefault(context ).execute(  A81FunId,  A82FunAL) ;
            // When no GX_SESSION_ID cookie exists yet, one is created holding the encryption key,
            // encrypted with the server key, so the next line can always decrypt a key out of it.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            // GXKey is the per-session key recovered from the cookie; it encrypts the popup's URL
            // parameters below.
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // The plain parameter string is the page name followed by mode, FunId and FunAL, comma
            // separated. For FunId 123 and FunAL 2 that is "funatrvalores.aspx" + "INS,123,2"
            // after URL encoding.
            GXEncryptionTmp = "funatrvalores.aspx" + UrlEncode(StringUtil.RTrim("INS")) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(A81FunId),9,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(A82FunAL),3,0));
            // A 6-character checksum of the plain text is appended before encryption, so the
            // target page can check the parameters were not altered; the encrypted text becomes
            // the query string.
            AV26Window.Url = formatLink("funatrvalores.aspx")+"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            AV26Window.SetReturnParms(new Object[] {});
            // Opens the page as a 700 by 300 popup with no return parameters.
            AV26Window.Height = 300;
            AV26Window.Width = 700;
            context.NewWindow(AV26Window);
         }
         if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
         {
            // Update path: same as the insert path, except it writes the "Modifica" audit and does
            // not call cargofundefault.
            S122 ();
            if (returnInSub) return;
            if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
            {
               gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", (DateTime)(DateTime.MinValue), "", (int)(context.GetHttpSecure( )));
            }
            GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
            // Same parameter layout as the insert case, with UPD as the mode.
            GXEncryptionTmp = "funatrvalores.aspx" + UrlEncode(StringUtil.RTrim("UPD")) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(A81FunId),9,0)) + "," + UrlEncode(StringUtil.LTrimStr((decimal)(A82FunAL),3,0));
            AV26Window.Url = formatLink("funatrvalores.aspx")+"?"+UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            AV26Window.SetReturnParms(new Object[] {});
            AV26Window.Height = 300;
            AV26Window.Width = 700;
            context.NewWindow(AV26Window);
         }
         // Str pads the number to width 4, so Trim is needed for CurrentValue to match the
         // dropdown's item values, e.g. 7 becomes "7" and not "   7".
         dynDeptoIdRel.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1484DeptoIdRel), 4, 0));
         AssignProp("", false, dynDeptoIdRel_Internalname, "Values", dynDeptoIdRel.ToJavascriptSource(), true);
         dynAreaIdRel.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1485AreaIdRel), 4, 0));
         AssignProp("", false, dynAreaIdRel_Internalname, "Values", dynAreaIdRel.ToJavascriptSource(), true);
      }

      /// <summary>
      /// Builds the insert audit text from the current field values and sends it to auditoria. Each
      /// optional part is added only when the field is non-empty: non-zero numbers, non-blank
      /// strings, dates other than DateTime.MinValue.
      /// </summary>
      protected void S112( )
      {
         returnInSub = false;
         // Example: FunId 123, FunAL 2, a non-zero FunCarId with description "Jefe" and the other
         // fields empty give "Agrega cargo funcionario 123, Acumulacion laboral = 2, Cargo =
         // Jefe".
         AV24TextoAudit = "Agrega cargo funcionario " + StringUtil.Trim( StringUtil.Str( (decimal)(A81FunId), 9, 0));
         if ( 0 != A82FunAL )
         {
            AV24TextoAudit = AV24TextoAudit + ", Acumulacion laboral = " + StringUtil.Trim( StringUtil.Str( (decimal)(A82FunAL), 3, 0));
         }
         if ( 0 != A125FunCarId )
         {
            // Uses the description loaded for the id (A126FunCarDesc), not the id itself; the same
            // applies to the workplace below.
            AV24TextoAudit = AV24TextoAudit + ", Cargo = " + StringUtil.Trim( A126FunCarDesc);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A121FunAdmObr)) )
         {
            AV24TextoAudit = AV24TextoAudit + ", Adm./Obr. = " + StringUtil.Trim( A121FunAdmObr);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A122FunMenJor)) )
         {
            AV24TextoAudit = AV24TextoAudit + ", Mensual/Jorn. = " + StringUtil.Trim( A122FunMenJor);
         }
         if ( 0 != A129TraId )
         {
            AV24TextoAudit = AV24TextoAudit + ", Lugar de trabajo = " + StringUtil.Trim( A130TraDesc);
         }
         // DateTime.MinValue stands for an empty date here, so unset dates are left out of the
         // text.
         if ( ! (DateTime.MinValue==A145FunFecIngr) )
         {
            // DToC with 2 and "/" writes the date as text with "/" separators for the audit line.
            AV24TextoAudit = AV24TextoAudit + ", Fecha de ingreso = " + context.localUtil.DToC( A145FunFecIngr, 2, "/");
         }
         if ( ! (DateTime.MinValue==A185FunContVto) )
         {
            AV24TextoAudit = AV24TextoAudit + ", Fecha de vto. contrato = " + context.localUtil.DToC( A185FunContVto, 2, "/");
         }
         if ( ! (DateTime.MinValue==A151FunFecBaja) )
         {
            AV24TextoAudit = AV24TextoAudit + ", Fecha de baja = " + context.localUtil.DToC( A151FunFecBaja, 2, "/");
         }
         if ( 0 != A152FunCauBaja )
         {
            AV24TextoAudit = AV24TextoAudit + ", Causal de baja = " + StringUtil.Trim( StringUtil.Str( (decimal)(A152FunCauBaja), 3, 0));
         }
         // GXt_int1 goes by ref to auditoria, so it is reset to 1 before every call in case an
         // earlier call changed it.
         GXt_int1 = 1;
         new auditoria(context ).execute( ref  GXt_int1, ref  AV24TextoAudit) ;
      }

      /// <summary>
      /// Builds the update audit text. The key and FunAL are always written; every other field is
      /// added only when its current value differs from the matching AV...A value captured earlier.
      /// </summary>
      protected void S122( )
      {
         returnInSub = false;
         AV24TextoAudit = "Modifica cargo funcionario " + StringUtil.Trim( StringUtil.Str( (decimal)(A81FunId), 9, 0));
         // Unlike the other numbers, this one is not trimmed, so any padding Str adds to reach
         // width 3 stays in the text; FunAL is also written whether or not it changed.
         AV24TextoAudit = AV24TextoAudit + ", Acumulacion laboral = " + StringUtil.Str( (decimal)(A82FunAL), 3, 0);
         // Id fields are compared by number but logged by their description, so a change of id
         // shows the new description.
         if ( AV17AFunCarId != A125FunCarId )
         {
            AV24TextoAudit = AV24TextoAudit + ", Cargo = " + StringUtil.Trim( A126FunCarDesc);
         }
         if ( StringUtil.StrCmp(AV16AFunAdmObr, A121FunAdmObr) != 0 )
         {
            AV24TextoAudit = AV24TextoAudit + ", Adm./Obr. = " + StringUtil.Trim( A121FunAdmObr);
         }
         if ( StringUtil.StrCmp(AV22AFunMenJor, A122FunMenJor) != 0 )
         {
            AV24TextoAudit = AV24TextoAudit + ", Mensual/Jorn. = " + StringUtil.Trim( A122FunMenJor);
         }
         if ( AV23ATraId != A129TraId )
         {
            AV24TextoAudit = AV24TextoAudit + ", Lugar de trabajo = " + StringUtil.Trim( A130TraDesc);
         }
         // ResetTime drops the time part, so only a change of calendar date counts; an empty date
         // is DateTime.MinValue on both sides and is not logged.
         if ( DateTimeUtil.ResetTime(AV21AFunFecIngreso ) != DateTimeUtil.ResetTime( A145FunFecIngr ) )
         {
            AV24TextoAudit = AV24TextoAudit + ", Fecha de ingreso = " + context.localUtil.DToC( A145FunFecIngr, 2, "/");
         }
         if ( DateTimeUtil.ResetTime(AV19AFunContVto ) != DateTimeUtil.ResetTime( A185FunContVto ) )
         {
            AV24TextoAudit = AV24TextoAudit + ", Fecha de vto. contrato = " + context.localUtil.DToC( A185FunContVto, 2, "/");
         }
         if ( DateTimeUtil.ResetTime(AV20AFunFecBaja ) != DateTimeUtil.ResetTime( A151FunFecBaja ) )
         {
            AV24TextoAudit = AV24TextoAudit + ", Fecha de baja = " + context.localUtil.DToC( A151FunFecBaja, 2, "/");
         }
         // If nothing but the key changed, the text holds only the "Modifica cargo funcionario"
         // prefix and the FunAL part.
         if ( AV18AFunCauBaja != A152FunCauBaja )
         {
            AV24TextoAudit = AV24TextoAudit + ", Causal de baja = " + StringUtil.Trim( StringUtil.Str( (decimal)(A152FunCauBaja), 3, 0));
         }
         // Reset for the same reason as in S112: the ref argument may come back changed.
         GXt_int1 = 1;
         new auditoria(context ).execute( ref  GXt_int1, ref  AV24TextoAudit) ;
      }

      /// <summary>
      /// Snapshots field values into the Z... copies. JID 39 or 0 takes the stored values from
      /// cursor T003S3's buffers when not inserting, or the current A values when inserting; JID
      /// -39, used right after a load, copies every attribute, including descriptions and name
      /// fields.
      /// </summary>
      protected void ZM3S20( short GX_JID )
      {
         if ( ( GX_JID == 39 ) || ( GX_JID == 0 ) )
         {
            // On insert there is no stored row, so the current values serve as the baseline.
            if ( ! IsIns( ) )
            {
               Z146FunFecAnti = T003S3_A146FunFecAnti[0];
               Z147FunFecReco = T003S3_A147FunFecReco[0];
               Z121FunAdmObr = T003S3_A121FunAdmObr[0];
               Z122FunMenJor = T003S3_A122FunMenJor[0];
               Z145FunFecIngr = T003S3_A145FunFecIngr[0];
               Z185FunContVto = T003S3_A185FunContVto[0];
               Z151FunFecBaja = T003S3_A151FunFecBaja[0];
               Z152FunCauBaja = T003S3_A152FunCauBaja[0];
               Z129TraId = T003S3_A129TraId[0];
               Z125FunCarId = T003S3_A125FunCarId[0];
               Z1485AreaIdRel = T003S3_A1485AreaIdRel[0];
               Z1484DeptoIdRel = T003S3_A1484DeptoIdRel[0];
            }
            else
            {
               // Insert baseline: Z equals A, so these fields start out unchanged.
               Z146FunFecAnti = A146FunFecAnti;
               Z147FunFecReco = A147FunFecReco;
               Z121FunAdmObr = A121FunAdmObr;
               Z122FunMenJor = A122FunMenJor;
               Z145FunFecIngr = A145FunFecIngr;
               Z185FunContVto = A185FunContVto;
               Z151FunFecBaja = A151FunFecBaja;
               Z152FunCauBaja = A152FunCauBaja;
               Z129TraId = A129TraId;
               Z125FunCarId = A125FunCarId;
               Z1485AreaIdRel = A1485AreaIdRel;
               Z1484DeptoIdRel = A1484DeptoIdRel;
            }
         }
         // Called with -39 from Load3S20 once the A fields hold the row just read; this branch
         // also covers the keys and read-only fields that the JID 39 branch leaves out.
         if ( GX_JID == -39 )
         {
            Z82FunAL = A82FunAL;
            Z146FunFecAnti = A146FunFecAnti;
            Z147FunFecReco = A147FunFecReco;
            Z121FunAdmObr = A121FunAdmObr;
            Z122FunMenJor = A122FunMenJor;
            Z145FunFecIngr = A145FunFecIngr;
            Z185FunContVto = A185FunContVto;
            Z151FunFecBaja = A151FunFecBaja;
            Z152FunCauBaja = A152FunCauBaja;
            Z129TraId = A129TraId;
            Z81FunId = A81FunId;
            Z125FunCarId = A125FunCarId;
            Z1485AreaIdRel = A1485AreaIdRel;
            Z1484DeptoIdRel = A1484DeptoIdRel;
            Z119FunNomApe = A119FunNomApe;
            Z118FunActEgr = A118FunActEgr;
            Z88FunApe2 = A88FunApe2;
            Z87FunApe1 = A87FunApe1;
            Z86FunNom2 = A86FunNom2;
            Z85FunNom1 = A85FunNom1;
            Z126FunCarDesc = A126FunCarDesc;
            Z130TraDesc = A130TraDesc;
            Z1487AreaIdRelD = A1487AreaIdRelD;
            Z1489DeptoRelDe = A1489DeptoRelDe;
         }
      }

      /// <summary>
      /// Loads the default values used on insert from pparamlee, sets the prompt links, and reads
      /// the employee's name fields for A81FunId. It must run before standaloneModal, which copies
      /// these AV defaults into empty fields.
      /// </summary>
      protected void standaloneNotModal( )
      {
         // Parameter group "Default", key "Cargo"; the numeric result comes back by ref in
         // GXt_decimal4, which is seeded with the current AV13FunCarId.
         GXt_char2 = "Default";
         GXt_char3 = "Cargo";
         GXt_int1 = 0;
         GXt_decimal4 = (decimal)(AV13FunCarId);
         new pparamlee(context ).execute( ref  GXt_char2, ref  GXt_char3, ref  GXt_int1, ref  AV8ParValorCar, ref  GXt_decimal4, ref  AV10ParValorFec) ;
         // Convert.ToInt16 rounds the decimal to the nearest whole value and throws
         // OverflowException if it is outside -32768..32767.
         AV13FunCarId = Convert.ToInt16(GXt_decimal4);
         AssignAttri("", false, "AV8ParValorCar", AV8ParValorCar);
         AssignAttri("", false, "AV13FunCarId", StringUtil.LTrimStr( (decimal)(AV13FunCarId), 4, 0));
         AssignAttri("", false, "AV10ParValorFec", context.localUtil.Format(AV10ParValorFec, "99/99/99"));
         GXt_char5 = "Default";
         GXt_char6 = "AdmObrero";
         GXt_int7 = 0;
         new pparamlee(context ).execute( ref  GXt_char5, ref  GXt_char6, ref  GXt_int7, ref  AV11FunAdmObr, ref  AV9ParValorNum, ref  AV10ParValorFec) ;
         AssignAttri("", false, "AV11FunAdmObr", AV11FunAdmObr);
         AssignAttri("", false, "AV9ParValorNum", StringUtil.LTrimStr( AV9ParValorNum, 18, 5));
         AssignAttri("", false, "AV10ParValorFec", context.localUtil.Format(AV10ParValorFec, "99/99/99"));
         // If the parameter is blank, "A" is used as the default for AdmObr.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11FunAdmObr)) )
         {
            AV11FunAdmObr = "A";
            AssignAttri("", false, "AV11FunAdmObr", AV11FunAdmObr);
         }
         GXt_char6 = "Default";
         GXt_char5 = "MenJor";
         GXt_int7 = 0;
         new pparamlee(context ).execute( ref  GXt_char6, ref  GXt_char5, ref  GXt_int7, ref  AV12FunMenJor, ref  AV9ParValorNum, ref  AV10ParValorFec) ;
         AssignAttri("", false, "AV12FunMenJor", AV12FunMenJor);
         AssignAttri("", false, "AV9ParValorNum", StringUtil.LTrimStr( AV9ParValorNum, 18, 5));
         AssignAttri("", false, "AV10ParValorFec", context.localUtil.Format(AV10ParValorFec, "99/99/99"));
         // If the parameter is blank, "M" is used as the default for MenJor.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12FunMenJor)) )
         {
            AV12FunMenJor = "M";
            AssignAttri("", false, "AV12FunMenJor", AV12FunMenJor);
         }
         GXt_char6 = "Default";
         GXt_char5 = "LugarTraba";
         GXt_int7 = 0;
         // The GXt_char5/6 and GXt_int7 temporaries are reused with swapped roles; each is set
         // again before each call, so nothing carries over from the previous read.
         GXt_decimal4 = (decimal)(AV14TraId);
         new pparamlee(context ).execute( ref  GXt_char6, ref  GXt_char5, ref  GXt_int7, ref  AV8ParValorCar, ref  GXt_decimal4, ref  AV10ParValorFec) ;
         AV14TraId = Convert.ToInt16(GXt_decimal4);
         AssignAttri("", false, "AV8ParValorCar", AV8ParValorCar);
         AssignAttri("", false, "AV14TraId", StringUtil.LTrimStr( (decimal)(AV14TraId), 3, 0));
         AssignAttri("", false, "AV10ParValorFec", context.localUtil.Format(AV10ParValorFec, "99/99/99"));
         // Gx_BScreen 0 is the condition under which standaloneModal applies its insert defaults
         // and captures prior values.
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         // In display mode the prompt links are empty, so no lookup popup can be opened; otherwise
         // each link opens a prompt that fills FUNCARID, or TRAID and TRADESC.
         imgprompt_125_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"gx00j0.aspx"+"',["+"{Ctrl:gx.dom.el('FUNCARID'), id:'FUNCARID',IOType:'out'}"+"],null,'', false,false);");
         imgprompt_129_Link = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? "" : "javascript:gx.popup.openPrompt('"+"gx01m0.aspx"+"',["+"{Ctrl:gx.dom.el('TRAID'), id:'TRAID',IOType:'out'},{Ctrl:gx.dom.el('TRADESC'), id:'TRADESC',IOType:'out'}"+"],null,'', false,false);");
         /* Using cursor T003S5 */
         pr_default.execute(3, new Object[] {A81FunId});
         // Status 101 is treated as no matching row, as the message shows: an error is queued
         // against FUNID and AnyError is set, but the buffers are still copied below.
         if ( (pr_default.getStatus(3) == 101) )
         {
            GX_msglist.addItem("No existe 'Funcionarios'.", "ForeignKeyNotFound", 1, "FUNID");
            AnyError = 1;
         }
         // The name fields are copied into the A... fields together with their n... null flags.
         A119FunNomApe = T003S5_A119FunNomApe[0];
         AssignAttri("", false, "A119FunNomApe", A119FunNomApe);
         A118FunActEgr = T003S5_A118FunActEgr[0];
         n118FunActEgr = T003S5_n118FunActEgr[0];
         A88FunApe2 = T003S5_A88FunApe2[0];
         n88FunApe2 = T003S5_n88FunApe2[0];
         A88FunApe2 = T003S5_A88FunApe2[0];
         n88FunApe2 = T003S5_n88FunApe2[0];
         A87FunApe1 = T003S5_A87FunApe1[0];
         n87FunApe1 = T003S5_n87FunApe1[0];
         A87FunApe1 = T003S5_A87FunApe1[0];
         n87FunApe1 = T003S5_n87FunApe1[0];
         A86FunNom2 = T003S5_A86FunNom2[0];
         n86FunNom2 = T003S5_n86FunNom2[0];
         A86FunNom2 = T003S5_A86FunNom2[0];
         n86FunNom2 = T003S5_n86FunNom2[0];
         A85FunNom1 = T003S5_A85FunNom1[0];
         n85FunNom1 = T003S5_n85FunNom1[0];
         A85FunNom1 = T003S5_A85FunNom1[0];
         n85FunNom1 = T003S5_n85FunNom1[0];
         // Cursor 3 is closed here and reopened on the next call.
         pr_default.close(3);
      }

      /// <summary>
      /// Sets field enablement and applies the insert defaults that depend on the mode. On insert
      /// it also records prior values and looks up descriptions for the default ids, so the S112
      /// audit can name them.
      /// </summary>
      protected void standaloneModal( )
      {
         // FunAL is part of the key, so it can be edited only while inserting.
         if ( ! IsIns( ) )
         {
            edtFunAL_Enabled = 0;
            AssignProp("", false, edtFunAL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunAL_Enabled), 5, 0), true);
         }
         else
         {
            edtFunAL_Enabled = 1;
            AssignProp("", false, edtFunAL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunAL_Enabled), 5, 0), true);
         }
         if ( ! IsIns( ) )
         {
            edtFunAL_Enabled = 0;
            AssignProp("", false, edtFunAL_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtFunAL_Enabled), 5, 0), true);
         }
         // The button is disabled only in display mode.
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttButton1_Enabled = 0;
            AssignProp("", false, bttButton1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton1_Enabled), 5, 0), true);
         }
         else
         {
            bttButton1_Enabled = 1;
            AssignProp("", false, bttButton1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttButton1_Enabled), 5, 0), true);
         }
         // Outside insert, FunAL comes from AV7FunAL rather than from the form.
         if ( ! IsIns( ) )
         {
            A82FunAL = AV7FunAL;
            AssignAttri("", false, "A82FunAL", StringUtil.LTrimStr( (decimal)(A82FunAL), 3, 0));
         }
         else
         {
            // On insert, FunAL defaults to 1 when still 0; the same "empty and Gx_BScreen 0"
            // pattern below fills the entry date with today in the context time zone, and the
            // workplace, job, MenJor and AdmObr with the parameter defaults.
            if ( IsIns( )  && (0==A82FunAL) && ( Gx_BScreen == 0 ) )
            {
               A82FunAL = 1;
               AssignAttri("", false, "A82FunAL", StringUtil.LTrimStr( (decimal)(A82FunAL), 3, 0));
            }
         }
         if ( IsIns( )  && (DateTime.MinValue==A145FunFecIngr) && ( Gx_BScreen == 0 ) )
         {
            A145FunFecIngr = DateTimeUtil.Today( context.localUtil.GetTimeZone( ));
            n145FunFecIngr = false;
            AssignAttri("", false, "A145FunFecIngr", context.localUtil.Format(A145FunFecIngr, "99/99/99"));
         }
         if ( IsIns( )  && (0==A129TraId) && ( Gx_BScreen == 0 ) )
         {
            A129TraId = AV14TraId;
            n129TraId = false;
            AssignAttri("", false, "A129TraId", StringUtil.LTrimStr( (decimal)(A129TraId), 3, 0));
         }
         if ( IsIns( )  && (0==A125FunCarId) && ( Gx_BScreen == 0 ) )
         {
            A125FunCarId = AV13FunCarId;
            n125FunCarId = false;
            AssignAttri("", false, "A125FunCarId", StringUtil.LTrimStr( (decimal)(A125FunCarId), 4, 0));
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A122FunMenJor)) && ( Gx_BScreen == 0 ) )
         {
            A122FunMenJor = AV12FunMenJor;
            n122FunMenJor = false;
            AssignAttri("", false, "A122FunMenJor", A122FunMenJor);
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A121FunAdmObr)) && ( Gx_BScreen == 0 ) )
         {
            A121FunAdmObr = AV11FunAdmObr;
            n121FunAdmObr = false;
            AssignAttri("", false, "A121FunAdmObr", A121FunAdmObr);
         }
         // Runs after the defaults above, so the description lookups use the defaulted TraId and
         // FunCarId; the O... values are copied into the AV...A variables.
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            AV25AFunAl = O82FunAL;
            AssignAttri("", false, "AV25AFunAl", StringUtil.LTrimStr( (decimal)(AV25AFunAl), 3, 0));
            AV21AFunFecIngreso = O145FunFecIngr;
            AssignAttri("", false, "AV21AFunFecIngreso", context.localUtil.Format(AV21AFunFecIngreso, "99/99/99"));
            /* Using cursor T003S4 */
            pr_default.execute(2, new Object[] {n129TraId, A129TraId});
            A130TraDesc = T003S4_A130TraDesc[0];
            n130TraDesc = T003S4_n130TraDesc[0];
            AssignAttri("", false, "A130TraDesc", A130TraDesc);
            pr_default.close(2);
            // Captures the prior TraId that S122 compares against.
            AV23ATraId = O129TraId;
            AssignAttri("", false, "AV23ATraId", StringUtil.LTrimStr( (decimal)(AV23ATraId), 3, 0));
            /* Using cursor T003S6 */
            pr_default.execute(4, new Object[] {n125FunCarId, A125FunCarId});
            A126FunCarDesc = T003S6_A126FunCarDesc[0];
            n126FunCarDesc = T003S6_n126FunCarDesc[0];
            AssignAttri("", false, "A126FunCarDesc", A126FunCarDesc);
            pr_default.close(4);
            AV17AFunCarId = O125FunCarId;
            AssignAttri("", false, "AV17AFunCarId", StringUtil.LTrimStr( (decimal)(AV17AFunCarId), 4, 0));
            AV22AFunMenJor = O122FunMenJor;
            AssignAttri("", false, "AV22AFunMenJor", AV22AFunMenJor);
            AV16AFunAdmObr = O121FunAdmObr;
            AssignAttri("", false, "AV16AFunAdmObr", AV16AFunAdmObr);
         }
      }

      /// <summary>
      /// Reads the row for the current FunAL and FunId pair with cursor 7 and, if found, fills
      /// every A field, its n... null flag, and the page values of the visible fields.
      /// </summary>
      protected void Load3S20( )
      {
         /* Using cursor T003S9 */
         pr_default.execute(7, new Object[] {A82FunAL, A81FunId});
         // When no row is found, RcdFound20 is not touched here and the A fields keep their
         // earlier values.
         if ( (pr_default.getStatus(7) != 101) )
         {
            RcdFound20 = 1;
            A119FunNomApe = T003S9_A119FunNomApe[0];
            AssignAttri("", false, "A119FunNomApe", A119FunNomApe);
            A146FunFecAnti = T003S9_A146FunFecAnti[0];
            n146FunFecAnti = T003S9_n146FunFecAnti[0];
            A147FunFecReco = T003S9_A147FunFecReco[0];
            n147FunFecReco = T003S9_n147FunFecReco[0];
            A126FunCarDesc = T003S9_A126FunCarDesc[0];
            n126FunCarDesc = T003S9_n126FunCarDesc[0];
            AssignAttri("", false, "A126FunCarDesc", A126FunCarDesc);
            A121FunAdmObr = T003S9_A121FunAdmObr[0];
            n121FunAdmObr = T003S9_n121FunAdmObr[0];
            AssignAttri("", false, "A121FunAdmObr", A121FunAdmObr);
            A122FunMenJor = T003S9_A122FunMenJor[0];
            n122FunMenJor = T003S9_n122FunMenJor[0];
            AssignAttri("", false, "A122FunMenJor", A122FunMenJor);
            A130TraDesc = T003S9_A130TraDesc[0];
            n130TraDesc = T003S9_n130TraDesc[0];
            AssignAttri("", false, "A130TraDesc", A130TraDesc);
            A145FunFecIngr = T003S9_A145FunFecIngr[0];
            n145FunFecIngr = T003S9_n145FunFecIngr[0];
            AssignAttri("", false, "A145FunFecIngr", context.localUtil.Format(A145FunFecIngr, "99/99/99"));
            A185FunContVto = T003S9_A185FunContVto[0];
            n185FunContVto = T003S9_n185FunContVto[0];
            // This date is formatted with a four-digit year ("99/99/9999"), while the other dates
            // use "99/99/99".
            AssignAttri("", false, "A185FunContVto", context.localUtil.Format(A185FunContVto, "99/99/9999"));
            A151FunFecBaja = T003S9_A151FunFecBaja[0];
            n151FunFecBaja = T003S9_n151FunFecBaja[0];
            AssignAttri("", false, "A151FunFecBaja", context.localUtil.Format(A151FunFecBaja, "99/99/99"));
            A152FunCauBaja = T003S9_A152FunCauBaja[0];
            n152FunCauBaja = T003S9_n152FunCauBaja[0];
            AssignAttri("", false, "A152FunCauBaja", StringUtil.LTrimStr( (decimal)(A152FunCauBaja), 3, 0));
            A118FunActEgr = T003S9_A118FunActEgr[0];
            n118FunActEgr = T003S9_n118FunActEgr[0];
            A1487AreaIdRelD = T003S9_A1487AreaIdRelD[0];
            A1489DeptoRelDe = T003S9_A1489DeptoRelDe[0];
            A88FunApe2 = T003S9_A88FunApe2[0];
            n88FunApe2 = T003S9_n88FunApe2[0];
            A87FunApe1 = T003S9_A87FunApe1[0];
            n87FunApe1 = T003S9_n87FunApe1[0];
            A86FunNom2 = T003S9_A86FunNom2[0];
            n86FunNom2 = T003S9_n86FunNom2[0];
            A85FunNom1 = T003S9_A85FunNom1[0];
            n85FunNom1 = T003S9_n85FunNom1[0];
            A129TraId = T003S9_A129TraId[0];
            n129TraId = T003S9_n129TraId[0];
            AssignAttri("", false, "A129TraId", StringUtil.LTrimStr( (decimal)(A129TraId), 3, 0));
            A125FunCarId = T003S9_A125FunCarId[0];
            n125FunCarId = T003S9_n125FunCarId[0];
            AssignAttri("", false, "A125FunCarId", StringUtil.LTrimStr( (decimal)(A125FunCarId), 4, 0));
            A1485AreaIdRel = T003S9_A1485AreaIdRel[0];
            n1485AreaIdRel = T003S9_n1485AreaIdRel[0];
            AssignAttri("", false, "A1485AreaIdRel", StringUtil.LTrimStr( (decimal)(A1485AreaIdRel), 4, 0));
            A1484DeptoIdRel = T003S9_A1484DeptoIdRel[0];
            n1484DeptoIdRel = T003S9_n1484DeptoIdRel[0];
            AssignAttri("", false, "A1484DeptoIdRel", StringUtil.LTrimStr( (decimal)(A1484DeptoIdRel), 4, 0));
            // Snapshots the loaded values into Z... so later steps can compare them with edits.
            ZM3S20( -39) ;
         }
         // The cursor is closed and OnLoadActions3S20 runs whether or not a row was found.
         pr_default.close(7);
         OnLoadActions3S20( ) ;
      }
   }
}
