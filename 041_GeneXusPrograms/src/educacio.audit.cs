/*
 * Builds the audit text written when an education record of a funcionario is added, modified or
 * deleted, and passes it to auditoria with code 1. It also manages the record's form. ZM37111
 * snapshots values into the Z fields. standaloneNotModal checks that the funcionario exists and
 * hides controls by education type AV9TipoEdu. standaloneModal sets the record key EdId by mode
 * and defaults the institution on insert. Load37111 reads one record through cursor 9 into the A
 * fields and the page, then calls ZM37111(-60) so the Z snapshot matches what was loaded, and
 * finally calls OnLoadActions37111.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Web.UI;
   using GeneXus.Http;
   using GeneXus.Procedure;
   using GeneXus.Http.Server;
   using GeneXus.Storage;
   using System.Web.SessionState;

   public partial class educacio : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Composes the add message. It starts with the funcionario number and appends ", Label =
      /// value" only for fields that are set, meaning a nonzero number or non-blank text. For
      /// example, FunId 123, type "F" and start year 2015, with everything else empty, gives
      /// "Agrega educación funcionario 123, Tipo = Formal, Año de inicio = 2015".
      /// </summary>
      protected void S112( )
      {
         /* 'SETTEXTOAUDIT' Routine */
         returnInSub = false;
         // Str(value, 9, 0) pads the number to width 9 with no decimals, and Trim removes the
         // padding so the digits follow the text directly.
         AV23TextoAudit = "Agrega educación funcionario " + StringUtil.Trim( StringUtil.Str( (decimal)(A81FunId), 9, 0)) ;
         // Any type other than "F", including a blank one, is written as No Formal.
         if ( StringUtil.StrCmp(AV9TipoEdu, "F") == 0 )
         {
            AV23TextoAudit += ", Tipo = Formal";
         }
         else
         {
            AV23TextoAudit += ", Tipo = No Formal";
         }
         // Level, area, country, institution and career are tested on their id, but the text shows
         // their description.
         if ( 0 != A1180NiId )
         {
            AV23TextoAudit = AV23TextoAudit + ", Nivel = " + StringUtil.Trim( A1181NiDesc);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1187EdCompl)) )
         {
            AV23TextoAudit += ", Nivel completo = ";
            if ( StringUtil.StrCmp(A1187EdCompl, "C") == 0 )
            {
               AV23TextoAudit += "Completo";
            }
            else if ( StringUtil.StrCmp(A1187EdCompl, "I") == 0 )
            {
               AV23TextoAudit += "Incompleto";
            }
            else if ( StringUtil.StrCmp(A1187EdCompl, "E") == 0 )
            {
               AV23TextoAudit += "Cursando";
            }
         }
         // The country is tested on its code but reported by its name, A1449PaiNomEdu.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1448PaiIdEdu)) )
         {
            AV23TextoAudit = AV23TextoAudit + ", País = " + StringUtil.Trim( A1449PaiNomEdu);
         }
         if ( 0 != A1196ArId )
         {
            AV23TextoAudit = AV23TextoAudit + ", Area de conocimiento = " + StringUtil.Trim( A1197ArDesc);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1173InsId)) )
         {
            AV23TextoAudit = AV23TextoAudit + ", Institución = " + StringUtil.Trim( A1183EduInsDesc);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1171CarrId)) )
         {
            AV23TextoAudit = AV23TextoAudit + ", Carrera = " + StringUtil.Trim( A1172CarrDesc);
         }
         if ( 0 != A1185EdInicio )
         {
            AV23TextoAudit = AV23TextoAudit + ", Año de inicio = " + StringUtil.Trim( StringUtil.Str( (decimal)(A1185EdInicio), 4, 0));
         }
         if ( 0 != A1186EdFinaliza )
         {
            AV23TextoAudit = AV23TextoAudit + ", Año de finalización = " + StringUtil.Trim( StringUtil.Str( (decimal)(A1186EdFinaliza), 4, 0));
         }
         // The count is written first; the unit word from A1200EdUltAprTi is appended just after
         // it, for example "..., Ultimo año/semestre aprobado = 3 semestre ".
         if ( 0 != A1188EdUltAprob )
         {
            AV23TextoAudit = AV23TextoAudit + ", Ultimo año/semestre aprobado = " + StringUtil.Trim( StringUtil.Str( (decimal)(A1188EdUltAprob), 2, 0));
         }
         // The unit word is appended whenever the type is set, without checking whether the count
         // was written.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1200EdUltAprTi)) )
         {
            if ( StringUtil.StrCmp(A1200EdUltAprTi, "A") == 0 )
            {
               // Any non-blank type other than "A" gives " semestre ".
               AV23TextoAudit += " año ";
            }
            else
            {
               AV23TextoAudit += " semestre ";
            }
         }
         if ( 0 != A1199EdCntMatAp )
         {
            AV23TextoAudit = AV23TextoAudit + ", Cantidad de materias aprobadas = " + StringUtil.Trim( StringUtil.Str( (decimal)(A1199EdCntMatAp), 2, 0));
         }
         if ( 0 != A1189EdCargaHor )
         {
            AV23TextoAudit = AV23TextoAudit + ", Carga horaria total = " + StringUtil.Trim( StringUtil.Str( (decimal)(A1189EdCargaHor), 4, 0));
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1191EdObservac)) )
         {
            AV23TextoAudit = AV23TextoAudit + ", Observaciones = " + StringUtil.Trim( A1191EdObservac);
         }
         // GXt_int2 is passed by reference, so it is set to 1 immediately before each call.
         GXt_int2 = 1;
         // The text is also passed by reference, so AV23TextoAudit holds whatever auditoria leaves
         // in it after the call.
         new auditoria(context ).execute( ref  GXt_int2, ref  AV23TextoAudit) ;
      }

      /// <summary>
      /// Composes the modify message. Type and completeness are written whenever set, as in S112.
      /// Every other field is written only when its current A value differs from its AV copy. For
      /// example, AV17AEdInicio 2015 and A1185EdInicio 2016 add ", Año de inicio = 2016". A field
      /// cleared by the user therefore also appears, with an empty or zero value.
      /// </summary>
      protected void S122( )
      {
         /* 'SETTEXTOAUDIT_MODIF' Routine */
         returnInSub = false;
         AV23TextoAudit = "Modifica educación funcionario " + StringUtil.Trim( StringUtil.Str( (decimal)(A81FunId), 9, 0)) ;
         if ( StringUtil.StrCmp(AV9TipoEdu, "F") == 0 )
         {
            AV23TextoAudit += ", Tipo = Formal";
         }
         else
         {
            AV23TextoAudit += ", Tipo = No Formal";
         }
         // If the level changed, its description is written even when the new id is 0.
         if ( AV22ANiId != A1180NiId )
         {
            AV23TextoAudit = AV23TextoAudit + ", Nivel = " + StringUtil.Trim( A1181NiDesc);
         }
         // Completeness is not compared with an earlier value; it is written whenever it is
         // non-blank.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1187EdCompl)) )
         {
            AV23TextoAudit += ", Nivel completo = ";
            if ( StringUtil.StrCmp(A1187EdCompl, "C") == 0 )
            {
               AV23TextoAudit += "Completo";
            }
            else if ( StringUtil.StrCmp(A1187EdCompl, "I") == 0 )
            {
               AV23TextoAudit += "Incompleto";
            }
            else if ( StringUtil.StrCmp(A1187EdCompl, "E") == 0 )
            {
               AV23TextoAudit += "Cursando";
            }
         }
         // AV24APaiIdEdu, AV21AInsId and the other AV copies must hold the earlier values before
         // this routine runs, or every field reports as changed.
         if ( StringUtil.StrCmp(AV24APaiIdEdu, A1448PaiIdEdu) != 0 )
         {
            AV23TextoAudit = AV23TextoAudit + ", País = " + StringUtil.Trim( A1449PaiNomEdu);
         }
         if ( AV11AArId != A1196ArId )
         {
            AV23TextoAudit = AV23TextoAudit + ", Area de conocimiento = " + StringUtil.Trim( A1197ArDesc);
         }
         if ( StringUtil.StrCmp(AV21AInsId, A1173InsId) != 0 )
         {
            AV23TextoAudit = AV23TextoAudit + ", Institución = " + StringUtil.Trim( A1183EduInsDesc);
         }
         if ( StringUtil.StrCmp(AV12ACarrId, A1171CarrId) != 0 )
         {
            AV23TextoAudit = AV23TextoAudit + ", Carrera = " + StringUtil.Trim( A1172CarrDesc);
         }
         if ( AV17AEdInicio != A1185EdInicio )
         {
            AV23TextoAudit = AV23TextoAudit + ", Año de inicio = " + StringUtil.Trim( StringUtil.Str( (decimal)(A1185EdInicio), 4, 0));
         }
         if ( AV16AEdFinalizacion != A1186EdFinaliza )
         {
            AV23TextoAudit = AV23TextoAudit + ", Año de finalización = " + StringUtil.Trim( StringUtil.Str( (decimal)(A1186EdFinaliza), 4, 0));
         }
         if ( AV19AEdUltAprob != A1188EdUltAprob )
         {
            AV23TextoAudit = AV23TextoAudit + ", Ultimo año/semestre aprobado = " + StringUtil.Trim( StringUtil.Str( (decimal)(A1188EdUltAprob), 2, 0));
         }
         // The unit word is appended when the type changed, even if the count did not, so it then
         // follows whichever field was written last.
         if ( StringUtil.StrCmp(AV20AEdUltAprTipo, A1200EdUltAprTi) != 0 )
         {
            if ( StringUtil.StrCmp(A1200EdUltAprTi, "A") == 0 )
            {
               AV23TextoAudit += " año ";
            }
            else
            {
               AV23TextoAudit += " semestre ";
            }
         }
         if ( AV14AEdCntMatApr != A1199EdCntMatAp )
         {
            AV23TextoAudit = AV23TextoAudit + ", Cantidad de materias aprobadas = " + StringUtil.Trim( StringUtil.Str( (decimal)(A1199EdCntMatAp), 2, 0));
         }
         if ( AV13AEdCargaHoraria != A1189EdCargaHor )
         {
            AV23TextoAudit = AV23TextoAudit + ", Carga horaria total = " + StringUtil.Trim( StringUtil.Str( (decimal)(A1189EdCargaHor), 4, 0));
         }
         // The comparison is on the raw text, but the written value is trimmed.
         if ( StringUtil.StrCmp(AV18AEdObservaciones, A1191EdObservac) != 0 )
         {
            AV23TextoAudit = AV23TextoAudit + ", Observaciones = " + StringUtil.Trim( A1191EdObservac);
         }
         GXt_int2 = 1;
         new auditoria(context ).execute( ref  GXt_int2, ref  AV23TextoAudit) ;
      }

      /// <summary>
      /// Builds the delete message with the same field tests as S112 and the verb Elimina, reading
      /// the A fields. Those fields must hold the record being deleted when this runs.
      /// </summary>
      protected void S132( )
      {
         /* 'SETTEXTOAUDIT_DELETE' Routine */
         returnInSub = false;
         AV23TextoAudit = "Elimina educación funcionario " + StringUtil.Trim( StringUtil.Str( (decimal)(A81FunId), 9, 0)) ;
         // The type comes from AV9TipoEdu, not from the stored record.
         if ( StringUtil.StrCmp(AV9TipoEdu, "F") == 0 )
         {
            AV23TextoAudit += ", Tipo = Formal";
         }
         else
         {
            AV23TextoAudit += ", Tipo = No Formal";
         }
         if ( 0 != A1180NiId )
         {
            AV23TextoAudit = AV23TextoAudit + ", Nivel = " + StringUtil.Trim( A1181NiDesc);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1187EdCompl)) )
         {
            AV23TextoAudit += ", Nivel completo = ";
            if ( StringUtil.StrCmp(A1187EdCompl, "C") == 0 )
            {
               AV23TextoAudit += "Completo";
            }
            else if ( StringUtil.StrCmp(A1187EdCompl, "I") == 0 )
            {
               AV23TextoAudit += "Incompleto";
            }
            else if ( StringUtil.StrCmp(A1187EdCompl, "E") == 0 )
            {
               AV23TextoAudit += "Cursando";
            }
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1448PaiIdEdu)) )
         {
            AV23TextoAudit = AV23TextoAudit + ", País = " + StringUtil.Trim( A1449PaiNomEdu);
         }
         if ( 0 != A1196ArId )
         {
            AV23TextoAudit = AV23TextoAudit + ", Area de conocimiento = " + StringUtil.Trim( A1197ArDesc);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1173InsId)) )
         {
            AV23TextoAudit = AV23TextoAudit + ", Institución = " + StringUtil.Trim( A1183EduInsDesc);
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1171CarrId)) )
         {
            AV23TextoAudit = AV23TextoAudit + ", Carrera = " + StringUtil.Trim( A1172CarrDesc);
         }
         if ( 0 != A1185EdInicio )
         {
            AV23TextoAudit = AV23TextoAudit + ", Año de inicio = " + StringUtil.Trim( StringUtil.Str( (decimal)(A1185EdInicio), 4, 0));
         }
         if ( 0 != A1186EdFinaliza )
         {
            AV23TextoAudit = AV23TextoAudit + ", Año de finalización = " + StringUtil.Trim( StringUtil.Str( (decimal)(A1186EdFinaliza), 4, 0));
         }
         if ( 0 != A1188EdUltAprob )
         {
            AV23TextoAudit = AV23TextoAudit + ", Ultimo año/semestre aprobado = " + StringUtil.Trim( StringUtil.Str( (decimal)(A1188EdUltAprob), 2, 0));
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1200EdUltAprTi)) )
         {
            if ( StringUtil.StrCmp(A1200EdUltAprTi, "A") == 0 )
            {
               AV23TextoAudit += " año ";
            }
            else
            {
               AV23TextoAudit += " semestre ";
            }
         }
         if ( 0 != A1199EdCntMatAp )
         {
            AV23TextoAudit = AV23TextoAudit + ", Cantidad de materias aprobadas = " + StringUtil.Trim( StringUtil.Str( (decimal)(A1199EdCntMatAp), 2, 0));
         }
         if ( 0 != A1189EdCargaHor )
         {
            AV23TextoAudit = AV23TextoAudit + ", Carga horaria total = " + StringUtil.Trim( StringUtil.Str( (decimal)(A1189EdCargaHor), 4, 0));
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1191EdObservac)) )
         {
            AV23TextoAudit = AV23TextoAudit + ", Observaciones = " + StringUtil.Trim( A1191EdObservac);
         }
         // The same code 1 is used for add, modify and delete; only the opening verb in the text
         // tells them apart.
         GXt_int2 = 1;
         new auditoria(context ).execute( ref  GXt_int2, ref  AV23TextoAudit) ;
      }

      /// <summary>
      /// Fills the Z fields that serve as the comparison baseline. GX_JID 60 or 0 copies the
      /// editable columns. Outside insert mode they come from the T00373 result buffers; in insert
      /// mode they come from the current A values. GX_JID -60 copies everything from the A fields,
      /// including the key EdId, FunId and the lookup descriptions. Any other GX_JID changes
      /// nothing.
      /// </summary>
      protected void ZM37111( short GX_JID )
      {
         if ( ( GX_JID == 60 ) || ( GX_JID == 0 ) )
         {
            // An insert has no stored row, so the values being entered become the baseline.
            if ( ! IsIns( ) )
            {
               Z1187EdCompl = T00373_A1187EdCompl[0];
               Z1183EduInsDesc = T00373_A1183EduInsDesc[0];
               Z1184EduCarrDes = T00373_A1184EduCarrDes[0];
               Z1186EdFinaliza = T00373_A1186EdFinaliza[0];
               Z1188EdUltAprob = T00373_A1188EdUltAprob[0];
               Z1185EdInicio = T00373_A1185EdInicio[0];
               Z1200EdUltAprTi = T00373_A1200EdUltAprTi[0];
               Z1199EdCntMatAp = T00373_A1199EdCntMatAp[0];
               Z1189EdCargaHor = T00373_A1189EdCargaHor[0];
               Z1191EdObservac = T00373_A1191EdObservac[0];
               Z1180NiId = T00373_A1180NiId[0];
               Z1173InsId = T00373_A1173InsId[0];
               Z1171CarrId = T00373_A1171CarrId[0];
               Z1196ArId = T00373_A1196ArId[0];
               Z1448PaiIdEdu = T00373_A1448PaiIdEdu[0];
            }
            else
            {
               Z1187EdCompl = A1187EdCompl;
               Z1183EduInsDesc = A1183EduInsDesc;
               Z1184EduCarrDes = A1184EduCarrDes;
               Z1186EdFinaliza = A1186EdFinaliza;
               Z1188EdUltAprob = A1188EdUltAprob;
               Z1185EdInicio = A1185EdInicio;
               Z1200EdUltAprTi = A1200EdUltAprTi;
               Z1199EdCntMatAp = A1199EdCntMatAp;
               Z1189EdCargaHor = A1189EdCargaHor;
               Z1191EdObservac = A1191EdObservac;
               Z1180NiId = A1180NiId;
               Z1173InsId = A1173InsId;
               Z1171CarrId = A1171CarrId;
               Z1196ArId = A1196ArId;
               Z1448PaiIdEdu = A1448PaiIdEdu;
            }
         }
         // Load37111 calls this branch right after filling the A fields from cursor 9.
         if ( ( GX_JID == -60 ) )
         {
            Z1182EdId = A1182EdId;
            Z1187EdCompl = A1187EdCompl;
            Z1183EduInsDesc = A1183EduInsDesc;
            Z1184EduCarrDes = A1184EduCarrDes;
            Z1186EdFinaliza = A1186EdFinaliza;
            Z1188EdUltAprob = A1188EdUltAprob;
            Z1185EdInicio = A1185EdInicio;
            Z1200EdUltAprTi = A1200EdUltAprTi;
            Z1199EdCntMatAp = A1199EdCntMatAp;
            Z1189EdCargaHor = A1189EdCargaHor;
            Z1191EdObservac = A1191EdObservac;
            Z81FunId = A81FunId;
            Z1180NiId = A1180NiId;
            Z1173InsId = A1173InsId;
            Z1171CarrId = A1171CarrId;
            Z1196ArId = A1196ArId;
            Z1448PaiIdEdu = A1448PaiIdEdu;
            Z1181NiDesc = A1181NiDesc;
            Z1194NiFormal = A1194NiFormal;
            Z1195NiPideArea = A1195NiPideArea;
            Z1197ArDesc = A1197ArDesc;
            Z1174InsDesc = A1174InsDesc;
            Z1172CarrDesc = A1172CarrDesc;
            Z1449PaiNomEdu = A1449PaiNomEdu;
         }
      }

      /// <summary>
      /// Resets Gx_BScreen to 0, checks the funcionario through cursor 2, and hides controls by
      /// type. A non-"F" type hides the completeness combo, its label and its help image. Type "N"
      /// hides the unit combo, the subject count and its label. Type "F" hides the hours field and
      /// its label. Any other type shows both the subject count and the hours.
      /// </summary>
      protected void standaloneNotModal( )
      {
         Gx_BScreen = 0;
         AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         /* Using cursor T003724 */
         pr_default.execute(2, new Object[] {A81FunId});
         // Status 101 means the cursor returned no row. The error is recorded in GX_msglist and
         // AnyError, and execution continues.
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'Funcionarios'.", "ForeignKeyNotFound", 1, "FUNID");
            AnyError = 1;
         }
         // The cursor is closed whether or not a row was found.
         pr_default.close(2);
         if ( StringUtil.StrCmp(AV9TipoEdu, "F") != 0 )
         {
            cmbEdCompl.Visible = 0;
            AssignProp("", false, cmbEdCompl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbEdCompl.Visible), 5, 0), true);
         }
         if ( StringUtil.StrCmp(AV9TipoEdu, "F") != 0 )
         {
            lblTextblockedcompl_Visible = 0;
            AssignProp("", false, lblTextblockedcompl_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockedcompl_Visible), 5, 0), true);
         }
         if ( StringUtil.StrCmp(AV9TipoEdu, "F") != 0 )
         {
            imgHelpnivelcompleto_Visible = 0;
            AssignProp("", false, imgHelpnivelcompleto_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgHelpnivelcompleto_Visible), 5, 0), true);
         }
         if ( StringUtil.StrCmp(AV9TipoEdu, "N") == 0 )
         {
            cmbEdUltAprTi.Visible = 0;
            AssignProp("", false, cmbEdUltAprTi_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbEdUltAprTi.Visible), 5, 0), true);
         }
         if ( StringUtil.StrCmp(AV9TipoEdu, "N") == 0 )
         {
            edtEdCntMatAp_Visible = 0;
            AssignProp("", false, edtEdCntMatAp_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEdCntMatAp_Visible), 5, 0), true);
         }
         if ( StringUtil.StrCmp(AV9TipoEdu, "N") == 0 )
         {
            lblTextblockedcntmatapr_Visible = 0;
            AssignProp("", false, lblTextblockedcntmatapr_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockedcntmatapr_Visible), 5, 0), true);
         }
         if ( StringUtil.StrCmp(AV9TipoEdu, "F") == 0 )
         {
            edtEdCargaHor_Visible = 0;
            AssignProp("", false, edtEdCargaHor_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEdCargaHor_Visible), 5, 0), true);
         }
         if ( StringUtil.StrCmp(AV9TipoEdu, "F") == 0 )
         {
            lblTextblockedcargahoraria_Visible = 0;
            AssignProp("", false, lblTextblockedcargahoraria_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockedcargahoraria_Visible), 5, 0), true);
         }
      }

      /// <summary>
      /// Sets the key A1182EdId by mode, enables Enter except in display mode, and on insert
      /// defaults the institution and its description.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsIns( )  )
         {
            // GXt_int1 is passed by reference, seeded with the current key, and calcedid returns
            // the key computed for this funcionario.
            GXt_int1 = A1182EdId;
            new calcedid(context ).execute(  A81FunId, ref  GXt_int1) ;
            A1182EdId = GXt_int1;
            AssignAttri("", false, "A1182EdId", StringUtil.LTrimStr( (decimal)(A1182EdId), 6, 0));
         }
         else
         {
            if ( IsUpd( ) || IsDlt( ) )
            {
               // For update and delete the key comes from AV8EdId; other modes leave A1182EdId
               // unchanged.
               A1182EdId = AV8EdId;
               AssignAttri("", false, "A1182EdId", StringUtil.LTrimStr( (decimal)(A1182EdId), 6, 0));
            }
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter_Enabled = 0;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_enter_Enabled = 1;
            AssignProp("", false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
         // Gx_BScreen is 0 here when standaloneNotModal has just reset it. A blank institution on
         // insert becomes "NI".
         if ( IsIns( ) && String.IsNullOrEmpty(StringUtil.RTrim( A1173InsId)) && ( Gx_BScreen == 0 ) )
         {
            A1173InsId = "NI";
            AssignAttri("", false, "A1173InsId", A1173InsId);
            /* Using cursor T003710 */
            pr_default.execute(8, new Object[] {A1173InsId});
            // h1173InsId stays empty if "NI" has no row in cursor 8.
            h1173InsId = "";
            if ( (pr_default.getStatus(8) != 101) )
            {
               h1173InsId = T003710_A1174InsDesc[0];
            }
            pr_default.close(8);
            AssignAttri("", false, "h1173InsId", h1173InsId);
         }
         if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( Gx_BScreen == 0 ) )
         {
            /* Using cursor T00376 */
            pr_default.execute(4, new Object[] {A1173InsId});
            // Reads the description from the first result of cursor 4 for the current institution
            // code.
            A1174InsDesc = T00376_A1174InsDesc[0];
            pr_default.close(4);
            // For any code but "O", the stored description is copied into A1183EduInsDesc and the
            // free-text field is hidden. For "O", the typed description is kept and the field is
            // shown.
            if ( StringUtil.StrCmp(A1173InsId, "O") != 0 )
            {
               A1183EduInsDesc = A1174InsDesc;
               AssignAttri("", false, "A1183EduInsDesc", A1183EduInsDesc);
            }
            if ( StringUtil.StrCmp(A1173InsId, "O") != 0 )
            {
               edtEduInsDesc_Visible = 0;
               AssignProp("", false, edtEduInsDesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEduInsDesc_Visible), 5, 0), true);
            }
            else if ( StringUtil.StrCmp(A1173InsId, "O") == 0 )
            {
               edtEduInsDesc_Visible = 1;
               AssignProp("", false, edtEduInsDesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEduInsDesc_Visible), 5, 0), true);
            }
            // AV21AInsId is the copy that S122 compares the institution against. Here it is taken
            // from O1173InsId.
            AV21AInsId = O1173InsId;
            AssignAttri("", false, "AV21AInsId", AV21AInsId);
         }
      }

      /// <summary>
      /// Loads the record matching EdId and FunId. On a hit it sets RcdFound111 to 1, copies each
      /// column into its A field, copies the null flag into its n field, and pushes the form fields
      /// to the page with AssignAttri. It then snapshots everything with ZM37111(-60).
      /// </summary>
      protected void Load37111( )
      {
         /* Using cursor T003711 */
         pr_default.execute(9, new Object[] {A1182EdId, A81FunId});
         if ( (pr_default.getStatus(9) != 101) )
         {
            // RcdFound111 is set only on a hit; a miss leaves it and every A field as they were.
            RcdFound111 = 1;
            A1187EdCompl = T003711_A1187EdCompl[0];
            AssignAttri("", false, "A1187EdCompl", A1187EdCompl);
            A1183EduInsDesc = T003711_A1183EduInsDesc[0];
            AssignAttri("", false, "A1183EduInsDesc", A1183EduInsDesc);
            A1184EduCarrDes = T003711_A1184EduCarrDes[0];
            // Each n flag records whether the column was null, alongside the value itself.
            n1184EduCarrDes = T003711_n1184EduCarrDes[0];
            AssignAttri("", false, "A1184EduCarrDes", A1184EduCarrDes);
            A1186EdFinaliza = T003711_A1186EdFinaliza[0];
            n1186EdFinaliza = T003711_n1186EdFinaliza[0];
            AssignAttri("", false, "A1186EdFinaliza", StringUtil.LTrimStr( (decimal)(A1186EdFinaliza), 4, 0));
            A1188EdUltAprob = T003711_A1188EdUltAprob[0];
            n1188EdUltAprob = T003711_n1188EdUltAprob[0];
            AssignAttri("", false, "A1188EdUltAprob", StringUtil.LTrimStr( (decimal)(A1188EdUltAprob), 2, 0));
            // The lookup descriptions, the formal flag and the area flag are set in memory but not
            // pushed to the page here.
            A1181NiDesc = T003711_A1181NiDesc[0];
            A1194NiFormal = T003711_A1194NiFormal[0];
            A1195NiPideArea = T003711_A1195NiPideArea[0];
            A1197ArDesc = T003711_A1197ArDesc[0];
            A1174InsDesc = T003711_A1174InsDesc[0];
            A1172CarrDesc = T003711_A1172CarrDesc[0];
            A1185EdInicio = T003711_A1185EdInicio[0];
            n1185EdInicio = T003711_n1185EdInicio[0];
            AssignAttri("", false, "A1185EdInicio", StringUtil.LTrimStr( (decimal)(A1185EdInicio), 4, 0));
            A1200EdUltAprTi = T003711_A1200EdUltAprTi[0];
            AssignAttri("", false, "A1200EdUltAprTi", A1200EdUltAprTi);
            A1199EdCntMatAp = T003711_A1199EdCntMatAp[0];
            n1199EdCntMatAp = T003711_n1199EdCntMatAp[0];
            AssignAttri("", false, "A1199EdCntMatAp", StringUtil.LTrimStr( (decimal)(A1199EdCntMatAp), 2, 0));
            A1189EdCargaHor = T003711_A1189EdCargaHor[0];
            n1189EdCargaHor = T003711_n1189EdCargaHor[0];
            AssignAttri("", false, "A1189EdCargaHor", StringUtil.LTrimStr( (decimal)(A1189EdCargaHor), 4, 0));
            A1191EdObservac = T003711_A1191EdObservac[0];
            n1191EdObservac = T003711_n1191EdObservac[0];
            AssignAttri("", false, "A1191EdObservac", A1191EdObservac);
            A1449PaiNomEdu = T003711_A1449PaiNomEdu[0];
            // The foreign keys are copied after their descriptions.
            A1180NiId = T003711_A1180NiId[0];
            AssignAttri("", false, "A1180NiId", StringUtil.LTrimStr( (decimal)(A1180NiId), 6, 0));
            A1173InsId = T003711_A1173InsId[0];
            AssignAttri("", false, "A1173InsId", A1173InsId);
            A1171CarrId = T003711_A1171CarrId[0];
            n1171CarrId = T003711_n1171CarrId[0];
            AssignAttri("", false, "A1171CarrId", A1171CarrId);
            A1196ArId = T003711_A1196ArId[0];
            n1196ArId = T003711_n1196ArId[0];
            AssignAttri("", false, "A1196ArId", StringUtil.LTrimStr( (decimal)(A1196ArId), 6, 0));
            A1448PaiIdEdu = T003711_A1448PaiIdEdu[0];
            n1448PaiIdEdu = T003711_n1448PaiIdEdu[0];
            AssignAttri("", false, "A1448PaiIdEdu", A1448PaiIdEdu);
            // The snapshot is taken only after every field is set, so each Z field equals the
            // loaded value.
            ZM37111( -60) ;
         }
         pr_default.close(9);
         // OnLoadActions37111 runs whether or not a row was found.
         OnLoadActions37111( ) ;
      }
   }
}
