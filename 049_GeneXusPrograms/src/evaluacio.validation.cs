 /*
  * Checks the evaluation record being edited before it is saved: the name must be present and not
  * repeated, each date pair must be in range and ordered, and the assessment-scale reference
  * (A1422EEGId) must exist. CheckExtendedTable3P127 also shows or hides groups of controls
  * depending on the method, recommendations, observations and follow-up flags. It copies each old
  * value (O-prefixed) into an AV variable and pushes it to the client with AssignAttri. Failures
  * are added to GX_msglist and set AnyError to 1; nothing in these methods resets it. gxLoad_65
  * runs the same scale lookup as a small response, and GetKey3P127 sets RcdFound127 by looking up
  * A1265EvId.
  */
 using GeneXus;
using GeneXus.Http;
using GeneXus.Utils;
using System;
using System.Web;

namespace GeneXus.Programs {
public partial class evaluacio : GXWebComponent, System.Web.SessionState.IRequiresSessionState {
   /// <summary>
   /// Runs its checks in a fixed order and does not stop at the first failure, so every failing
   /// field gets a message. Each failure overwrites GX_FocusControl, so focus ends on the control
   /// of the last failing check. For example, if both the name and the end date are missing, focus
   /// ends on edtEvFecFin_Internalname, not on the name.
   /// </summary>
   protected void CheckExtendedTable3P127( )
   {
      // Starts at 0 and becomes 1 only if a method-1 branch below overwrites A1423EvCantMaxP or
      // A1422EEGId, so after the call it shows whether this check changed a stored attribute.
      nIsDirty_127 = 0;
      Gx_BScreen = 1;
      AssignAttri(sPrefix, false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
      // Gx_BScreen is set and published first, so standaloneModal runs with it already set to 1.
      standaloneModal( ) ;
      AV12AEvNom = O1266EvNom;
      AssignAttri(sPrefix, false, "AV12AEvNom", AV12AEvNom);
      // RTrim runs before the empty test, so a name made only of spaces counts as missing, just as
      // null or "" does.
      if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1266EvNom)) ) )
      {
         GX_msglist.addItem("Falta nombre de la evaluación", 1, "EVNOM");
         AnyError = 1;
         GX_FocusControl = edtEvNom_Internalname;
         AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
      }
      AV13AEvDesc = O1269EvDesc;
      AssignAttri(sPrefix, false, "AV13AEvDesc", AV13AEvDesc);
      // Range check for the start date. DateTime.MinValue stands for an empty date and passes
      // here; the separate required check below reports that case instead. ResetTime drops the
      // time part, so only the calendar day is compared with the lower bound from YMDToD.
      if ( ! ( ( DateTime.MinValue == A1267EvFecIni ) || ( DateTimeUtil.ResetTime ( A1267EvFecIni ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
      {
         GX_msglist.addItem("Campo Fecha inicio fuera de rango", "OutOfRange", 1, "EVFECINI");
         AnyError = 1;
         GX_FocusControl = edtEvFecIni_Internalname;
         AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
      }
      AV14AEvFecIni = O1267EvFecIni;
      AssignAttri(sPrefix, false, "AV14AEvFecIni", context.localUtil.Format(AV14AEvFecIni, "99/99/99"));
      // The required check is separate from the range check, so an empty start date gives exactly
      // one message, "Falta fecha desde...", and not a range error as well.
      if ( ! ( ( DateTime.MinValue != A1267EvFecIni ) ) )
      {
         GX_msglist.addItem("Falta fecha desde del período", 1, "EVFECINI");
         AnyError = 1;
         GX_FocusControl = edtEvFecIni_Internalname;
         AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
      }
      // The start must be strictly before the end, compared by day only. Equal days fail: start 10
      // March 09:00 and end 10 March 18:00 both reset to 10 March, the < test is false, neither is
      // empty, so the error is raised. If either date is empty, this check is skipped and left to
      // the required checks.
      if ( ! ( ( DateTimeUtil.ResetTime ( A1267EvFecIni ) < DateTimeUtil.ResetTime ( A1268EvFecFin ) ) || ( DateTime.MinValue == A1267EvFecIni ) || ( DateTime.MinValue == A1268EvFecFin ) ) )
      {
         GX_msglist.addItem("Fecha desde del período debe ser anterior a fecha hasta del período", 1, "EVFECINI");
         AnyError = 1;
         GX_FocusControl = edtEvFecIni_Internalname;
         AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
      }
      if ( ! ( ( DateTime.MinValue == A1268EvFecFin ) || ( DateTimeUtil.ResetTime ( A1268EvFecFin ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
      {
         GX_msglist.addItem("Campo Fecha fin fuera de rango", "OutOfRange", 1, "EVFECFIN");
         AnyError = 1;
         GX_FocusControl = edtEvFecFin_Internalname;
         AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
      }
      AV15AEvFecFin = O1268EvFecFin;
      AssignAttri(sPrefix, false, "AV15AEvFecFin", context.localUtil.Format(AV15AEvFecFin, "99/99/99"));
      if ( ! ( ( DateTime.MinValue != A1268EvFecFin ) ) )
      {
         GX_msglist.addItem("Falta fecha hasta del período", 1, "EVFECFIN");
         AnyError = 1;
         GX_FocusControl = edtEvFecFin_Internalname;
         AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
      }
      // The results-entry period (EvIngIni/EvIngFin) follows the same pattern as the evaluation
      // period: range, required, then strict day ordering.
      if ( ! ( ( DateTime.MinValue == A1270EvIngIni ) || ( DateTimeUtil.ResetTime ( A1270EvIngIni ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
      {
         GX_msglist.addItem("Campo Fecha inicio de ingreso de resultados de evaluaciones fuera de rango", "OutOfRange", 1, "EVINGINI");
         AnyError = 1;
         GX_FocusControl = edtEvIngIni_Internalname;
         AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
      }
      AV16AEvIngIni = O1270EvIngIni;
      AssignAttri(sPrefix, false, "AV16AEvIngIni", context.localUtil.Format(AV16AEvIngIni, "99/99/99"));
      if ( ! ( ( DateTime.MinValue != A1270EvIngIni ) ) )
      {
         GX_msglist.addItem("Falta fecha desde de ingreso de evaluaciones", 1, "EVINGINI");
         AnyError = 1;
         GX_FocusControl = edtEvIngIni_Internalname;
         AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
      }
      if ( ! ( ( DateTimeUtil.ResetTime ( A1270EvIngIni ) < DateTimeUtil.ResetTime ( A1271EvIngFin ) ) || ( DateTime.MinValue == A1270EvIngIni ) || ( DateTime.MinValue == A1271EvIngFin ) ) )
      {
         GX_msglist.addItem("Fecha desde de ingreso debe ser anterior a fecha hasta de ingreso", 1, "EVINGINI");
         AnyError = 1;
         GX_FocusControl = edtEvIngIni_Internalname;
         AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
      }
      if ( ! ( ( DateTime.MinValue == A1271EvIngFin ) || ( DateTimeUtil.ResetTime ( A1271EvIngFin ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
      {
         GX_msglist.addItem("Campo Fecha fin de ingreso de resultados de evaluaciones fuera de rango", "OutOfRange", 1, "EVINGFIN");
         AnyError = 1;
         GX_FocusControl = edtEvIngFin_Internalname;
         AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
      }
      AV17AEvIngFin = O1271EvIngFin;
      AssignAttri(sPrefix, false, "AV17AEvIngFin", context.localUtil.Format(AV17AEvIngFin, "99/99/99"));
      if ( ! ( ( DateTime.MinValue != A1271EvIngFin ) ) )
      {
         GX_msglist.addItem("Falta fecha hasta de ingreso de evaluaciones", 1, "EVINGFIN");
         AnyError = 1;
         GX_FocusControl = edtEvIngFin_Internalname;
         AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
      }
      // The commitment period (EvCNFecIni/EvCNFecFin) only gets range and ordering checks here,
      // with no required check, so both dates may stay empty.
      if ( ! ( ( DateTime.MinValue == A1467EvCNFecIni ) || ( DateTimeUtil.ResetTime ( A1467EvCNFecIni ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
      {
         GX_msglist.addItem("Campo Fecha inicio compromiso y necesidad fuera de rango", "OutOfRange", 1, "EVCNFECINI");
         AnyError = 1;
         GX_FocusControl = edtEvCNFecIni_Internalname;
         AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
      }
      if ( ! ( ( DateTimeUtil.ResetTime ( A1467EvCNFecIni ) < DateTimeUtil.ResetTime ( A1468EvCNFecFin ) ) || ( DateTime.MinValue == A1467EvCNFecIni ) || ( DateTime.MinValue == A1468EvCNFecFin ) ) )
      {
         GX_msglist.addItem("Fecha desde de compromiso de desarrollo debe ser anterior a fecha hasta", 1, "EVCNFECINI");
         AnyError = 1;
         GX_FocusControl = edtEvCNFecIni_Internalname;
         AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
      }
      if ( ! ( ( DateTime.MinValue == A1468EvCNFecFin ) || ( DateTimeUtil.ResetTime ( A1468EvCNFecFin ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
      {
         GX_msglist.addItem("Campo Fecha fin compromiso y necesidad fuera de rango", "OutOfRange", 1, "EVCNFECFIN");
         AnyError = 1;
         GX_FocusControl = edtEvCNFecFin_Internalname;
         AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
      }
      // The follow-up period (EvSegFecIn/EvSegFecFi) is checked the same way as the commitment
      // period: range and ordering only.
      if ( ! ( ( DateTime.MinValue == A1469EvSegFecIn ) || ( DateTimeUtil.ResetTime ( A1469EvSegFecIn ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
      {
         GX_msglist.addItem("Campo Fecha inicio de seguimiento fuera de rango", "OutOfRange", 1, "EVSEGFECIN");
         AnyError = 1;
         GX_FocusControl = edtEvSegFecIn_Internalname;
         AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
      }
      if ( ! ( ( DateTimeUtil.ResetTime ( A1469EvSegFecIn ) < DateTimeUtil.ResetTime ( A1470EvSegFecFi ) ) || ( DateTime.MinValue == A1469EvSegFecIn ) || ( DateTime.MinValue == A1470EvSegFecFi ) ) )
      {
         GX_msglist.addItem("Fecha desde de ingreso de seguimiento de desarrollo debe ser anterior a fecha hasta", 1, "EVSEGFECIN");
         AnyError = 1;
         GX_FocusControl = edtEvSegFecIn_Internalname;
         AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
      }
      if ( ! ( ( DateTime.MinValue == A1470EvSegFecFi ) || ( DateTimeUtil.ResetTime ( A1470EvSegFecFi ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
      {
         GX_msglist.addItem("Campo Fecha de fin de seguimiento fuera de rango", "OutOfRange", 1, "EVSEGFECFI");
         AnyError = 1;
         GX_FocusControl = edtEvSegFecFi_Internalname;
         AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
      }
      // Visibility depends on the method and on display mode. Method 2, not in display mode, shows
      // the maximum-count table. Method 1, not in display mode, hides it. Any other method value,
      // or display mode, leaves the current visibility unchanged.
      if ( ! ( ( A1272EvMetodo != 2 ) || IsDsp( ) ) )
      {
         tblTablecantmaxpost_Visible = 1;
         AssignProp(sPrefix, false, tblTablecantmaxpost_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecantmaxpost_Visible), 5, 0), true);
      }
      else
      {
         if ( ! ( ( A1272EvMetodo != 1 ) || IsDsp( ) ) )
         {
            tblTablecantmaxpost_Visible = 0;
            AssignProp(sPrefix, false, tblTablecantmaxpost_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTablecantmaxpost_Visible), 5, 0), true);
         }
      }
      // Method 1 forces the maximum count to 0 whatever the user typed, and marks the record dirty
      // so the change is kept.
      if ( A1272EvMetodo == 1 )
      {
         nIsDirty_127 = 1;
         A1423EvCantMaxP = 0;
         AssignAttri(sPrefix, false, "A1423EvCantMaxP", StringUtil.LTrimStr( (decimal)(A1423EvCantMaxP), 3, 0));
      }
      // The global-evaluation table follows the same method rule as the maximum-count table above.
      if ( ! ( ( A1272EvMetodo != 2 ) || IsDsp( ) ) )
      {
         tblTableevglobal_Visible = 1;
         AssignProp(sPrefix, false, tblTableevglobal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableevglobal_Visible), 5, 0), true);
      }
      else
      {
         if ( ! ( ( A1272EvMetodo != 1 ) || IsDsp( ) ) )
         {
            tblTableevglobal_Visible = 0;
            AssignProp(sPrefix, false, tblTableevglobal_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTableevglobal_Visible), 5, 0), true);
         }
      }
      // Method 1 also clears the scale reference. The assignments leave A1422EEGId at 0 with its
      // null indicator n1422EEGId set to true, and the cursor 2 lookup below is run with that
      // pair.
      if ( A1272EvMetodo == 1 )
      {
         nIsDirty_127 = 1;
         nIsDirty_127 = 1;
         A1422EEGId = 0;
         n1422EEGId = false;
         AssignAttri(sPrefix, false, "A1422EEGId", StringUtil.LTrimStr( (decimal)(A1422EEGId), 4, 0));
         n1422EEGId = true;
         AssignAttri(sPrefix, false, "A1422EEGId", StringUtil.LTrimStr( (decimal)(A1422EEGId), 4, 0));
      }
      AV21AEvMetodo = O1272EvMetodo;
      AssignAttri(sPrefix, false, "AV21AEvMetodo", StringUtil.LTrimStr( (decimal)(AV21AEvMetodo), 2, 0));
      AV22AEvPublicar = O1313EvPublicar;
      AssignAttri(sPrefix, false, "AV22AEvPublicar", AV22AEvPublicar);
      AV18AEvIncObservaciones = O1374EvIncObser;
      AssignAttri(sPrefix, false, "AV18AEvIncObservaciones", StringUtil.Str( (decimal)(AV18AEvIncObservaciones), 1, 0));
      AV19AEvIncPuntos = O1375EvIncPunto;
      AssignAttri(sPrefix, false, "AV19AEvIncPuntos", StringUtil.Str( (decimal)(AV19AEvIncPuntos), 1, 0));
      // Recommendations flag 1 shows both labels and editors for the commitment dates; any other
      // value hides them. The AssignProp after each if/else pushes the new visibility in both
      // cases.
      if ( A1376EvIncRecom == 1 )
      {
         lblTextblockevcnfecini_Visible = 1;
      }
      else
      {
         lblTextblockevcnfecini_Visible = 0;
      }
      AssignProp(sPrefix, false, lblTextblockevcnfecini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevcnfecini_Visible), 5, 0), true);
      if ( A1376EvIncRecom == 1 )
      {
         edtEvCNFecIni_Visible = 1;
      }
      else
      {
         edtEvCNFecIni_Visible = 0;
      }
      AssignProp(sPrefix, false, edtEvCNFecIni_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvCNFecIni_Visible), 5, 0), true);
      if ( A1376EvIncRecom == 1 )
      {
         lblTextblockevcnfecfin_Visible = 1;
      }
      else
      {
         lblTextblockevcnfecfin_Visible = 0;
      }
      AssignProp(sPrefix, false, lblTextblockevcnfecfin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevcnfecfin_Visible), 5, 0), true);
      if ( A1376EvIncRecom == 1 )
      {
         edtEvCNFecFin_Visible = 1;
      }
      else
      {
         edtEvCNFecFin_Visible = 0;
      }
      AssignProp(sPrefix, false, edtEvCNFecFin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvCNFecFin_Visible), 5, 0), true);
      AV20AEvIncRecomendaciones = O1376EvIncRecom;
      AssignAttri(sPrefix, false, "AV20AEvIncRecomendaciones", StringUtil.Str( (decimal)(AV20AEvIncRecomendaciones), 1, 0));
      AV25AEvCantMaxPost = O1423EvCantMaxP;
      AssignAttri(sPrefix, false, "AV25AEvCantMaxPost", StringUtil.LTrimStr( (decimal)(AV25AEvCantMaxPost), 3, 0));
      // Cursor 2 looks up the scale by A1422EEGId and its null indicator. Status 101 is treated as
      // "no row", which matches the ForeignKeyNotFound message.
      pr_default.execute(2, new Object[] {n1422EEGId, A1422EEGId});
      if ( (pr_default.getStatus(2) == 101) )
      {
         // A missing row is an error only when the id is not 0. An id of 0 counts as "no scale
         // chosen", so method 1, which forces 0, never trips this check.
         if ( ! ( (0==A1422EEGId) ) )
         {
            GX_msglist.addItem("No existe ''.", "ForeignKeyNotFound", 1, "EEGID");
            AnyError = 1;
            GX_FocusControl = dynEEGId_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
      }
      // Cursor 2 is closed here on every path; CloseExtendedTableCursors3P127 closes the same
      // cursor.
      pr_default.close(2);
      AV26AEEGId = O1422EEGId;
      AssignAttri(sPrefix, false, "AV26AEEGId", StringUtil.LTrimStr( (decimal)(AV26AEEGId), 4, 0));
      // Observations flag 1 shows the observation-entry date labels and editors; any other value
      // hides them. Unlike the recommendations block, the push to the client happens inside each
      // branch.
      if ( A1431EvObsEvalu == 1 )
      {
         lblTextblockevfecingdobsev_Visible = 1;
         AssignProp(sPrefix, false, lblTextblockevfecingdobsev_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevfecingdobsev_Visible), 5, 0), true);
      }
      else
      {
         if ( ! ( A1431EvObsEvalu == 1 ) )
         {
            lblTextblockevfecingdobsev_Visible = 0;
            AssignProp(sPrefix, false, lblTextblockevfecingdobsev_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevfecingdobsev_Visible), 5, 0), true);
         }
      }
      if ( A1431EvObsEvalu == 1 )
      {
         edtEvFecIngDO_Visible = 1;
         AssignProp(sPrefix, false, edtEvFecIngDO_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvFecIngDO_Visible), 5, 0), true);
      }
      else
      {
         if ( ! ( A1431EvObsEvalu == 1 ) )
         {
            edtEvFecIngDO_Visible = 0;
            AssignProp(sPrefix, false, edtEvFecIngDO_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvFecIngDO_Visible), 5, 0), true);
         }
      }
      if ( A1431EvObsEvalu == 1 )
      {
         lblTextblockevfecinghobsev_Visible = 1;
         AssignProp(sPrefix, false, lblTextblockevfecinghobsev_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevfecinghobsev_Visible), 5, 0), true);
      }
      else
      {
         if ( ! ( A1431EvObsEvalu == 1 ) )
         {
            lblTextblockevfecinghobsev_Visible = 0;
            AssignProp(sPrefix, false, lblTextblockevfecinghobsev_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevfecinghobsev_Visible), 5, 0), true);
         }
      }
      if ( A1431EvObsEvalu == 1 )
      {
         edtEvFecIngHO_Visible = 1;
         AssignProp(sPrefix, false, edtEvFecIngHO_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvFecIngHO_Visible), 5, 0), true);
      }
      else
      {
         if ( ! ( A1431EvObsEvalu == 1 ) )
         {
            edtEvFecIngHO_Visible = 0;
            AssignProp(sPrefix, false, edtEvFecIngHO_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvFecIngHO_Visible), 5, 0), true);
         }
      }
      AV27AEvObsEvaluado = O1431EvObsEvalu;
      AssignAttri(sPrefix, false, "AV27AEvObsEvaluado", StringUtil.Str( (decimal)(AV27AEvObsEvaluado), 1, 0));
      // The observation-entry dates are only range checked. There is no required check and no
      // ordering check between the "desde" and "hasta" dates.
      if ( ! ( ( DateTime.MinValue == A1432EvFecIngDO ) || ( DateTimeUtil.ResetTime ( A1432EvFecIngDO ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
      {
         GX_msglist.addItem("Campo Ingreso de observaciones del evaluado desde fuera de rango", "OutOfRange", 1, "EVFECINGDO");
         AnyError = 1;
         GX_FocusControl = edtEvFecIngDO_Internalname;
         AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
      }
      if ( ! ( ( DateTime.MinValue == A1433EvFecIngHO ) || ( DateTimeUtil.ResetTime ( A1433EvFecIngHO ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
      {
         GX_msglist.addItem("Campo Ingreso de observaciones del evaluado hasta fuera de rango", "OutOfRange", 1, "EVFECINGHO");
         AnyError = 1;
         GX_FocusControl = edtEvFecIngHO_Internalname;
         AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
      }
      // The self-evaluation entry window gets range checks on both ends and the same strict day
      // ordering rule as the other periods, but no required check.
      if ( ! ( ( DateTime.MinValue == A1435EvAutEDFec ) || ( DateTimeUtil.ResetTime ( A1435EvAutEDFec ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
      {
         GX_msglist.addItem("Campo Ingreso de autoevaluaciones desde fuera de rango", "OutOfRange", 1, "EVAUTEDFEC");
         AnyError = 1;
         GX_FocusControl = edtEvAutEDFec_Internalname;
         AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
      }
      AV43AEvAutEDFecIng = O1435EvAutEDFec;
      AssignAttri(sPrefix, false, "AV43AEvAutEDFecIng", context.localUtil.Format(AV43AEvAutEDFecIng, "99/99/99"));
      if ( ! ( ( DateTimeUtil.ResetTime ( A1435EvAutEDFec ) < DateTimeUtil.ResetTime ( A1436EvAutEHFec ) ) || ( DateTime.MinValue == A1435EvAutEDFec ) || ( DateTime.MinValue == A1436EvAutEHFec ) ) )
      {
         GX_msglist.addItem("Fecha desde de ingreso de autoevaluaciones debe ser anterior a fecha hasta", 1, "EVAUTEDFEC");
         AnyError = 1;
         GX_FocusControl = edtEvAutEDFec_Internalname;
         AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
      }
      if ( ! ( ( DateTime.MinValue == A1436EvAutEHFec ) || ( DateTimeUtil.ResetTime ( A1436EvAutEHFec ) >= DateTimeUtil.ResetTime ( context.localUtil.YMDToD( 1753, 1, 1) ) ) ) )
      {
         GX_msglist.addItem("Campo Ingreso de autoevaluaciones hasta fuera de rango", "OutOfRange", 1, "EVAUTEHFEC");
         AnyError = 1;
         GX_FocusControl = edtEvAutEHFec_Internalname;
         AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
      }
      AV44AEvAutEHFecIng = O1436EvAutEHFec;
      AssignAttri(sPrefix, false, "AV44AEvAutEHFecIng", context.localUtil.Format(AV44AEvAutEHFecIng, "99/99/99"));
      AV51AEvComentarios = O1443EvComentar;
      AssignAttri(sPrefix, false, "AV51AEvComentarios", AV51AEvComentarios);
      AV50AEvFunExcelente = O1445EvFunExcel;
      AssignAttri(sPrefix, false, "AV50AEvFunExcelente", AV50AEvFunExcelente);
      AV49AEvJuicioGlobal = O1446EvJuicioGl;
      AssignAttri(sPrefix, false, "AV49AEvJuicioGlobal", AV49AEvJuicioGlobal);
      // Follow-up flag 1 shows the follow-up date labels and editors; any other value hides them.
      // These dates are validated above whether or not they are visible.
      if ( A1471EvIncSegui == 1 )
      {
         lblTextblockevsegfecini_Visible = 1;
      }
      else
      {
         lblTextblockevsegfecini_Visible = 0;
      }
      AssignProp(sPrefix, false, lblTextblockevsegfecini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevsegfecini_Visible), 5, 0), true);
      if ( A1471EvIncSegui == 1 )
      {
         edtEvSegFecIn_Visible = 1;
      }
      else
      {
         edtEvSegFecIn_Visible = 0;
      }
      AssignProp(sPrefix, false, edtEvSegFecIn_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvSegFecIn_Visible), 5, 0), true);
      if ( A1471EvIncSegui == 1 )
      {
         lblTextblocktextblockevsegfecfin_Visible = 1;
      }
      else
      {
         lblTextblocktextblockevsegfecfin_Visible = 0;
      }
      AssignProp(sPrefix, false, lblTextblocktextblockevsegfecfin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblocktextblockevsegfecfin_Visible), 5, 0), true);
      if ( A1471EvIncSegui == 1 )
      {
         edtEvSegFecFi_Visible = 1;
      }
      else
      {
         edtEvSegFecFi_Visible = 0;
      }
      AssignProp(sPrefix, false, edtEvSegFecFi_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvSegFecFi_Visible), 5, 0), true);
      // The duplicate-name test runs last. evnomrepetido gets the name and this record's id, and
      // any result greater than 0 is reported as another evaluation already using the name.
      // Because it runs last, a duplicate name pulls focus back to the name field even if earlier
      // date checks failed.
      if ( ! ( new evnomrepetido(context).executeUdp( A1266EvNom, A1265EvId) <= 0 ) )
      {
         GX_msglist.addItem("Ya existe otra evaluación con el mismo nombre", 1, "EVNOM");
         AnyError = 1;
         GX_FocusControl = edtEvNom_Internalname;
         AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
      }
   }

   /// <summary>
   /// Closes cursor 2, the scale lookup opened by CheckExtendedTable3P127. It is safe to call even
   /// after that method has already closed it.
   /// </summary>
   protected void CloseExtendedTableCursors3P127( )
   {
      pr_default.close(2);
   }

   /// <summary>
   /// Has an empty body, so calling it changes nothing.
   /// </summary>
   protected void enableDisable( )
   {
   }

   /// <summary>
   /// Runs the scale-existence check through cursor 4 and writes a short bracketed reply instead of
   /// changing the form. When a row is found the output is [[]]. When status is 101 it is [[],101].
   /// The 101 marker is written whenever the row is missing, even for id 0, though the error
   /// message is added only for a nonzero id.
   /// </summary>
   protected void gxLoad_65( short A1422EEGId )
   {
      // The null indicator passed here is the n1422EEGId field, not a parameter, so it keeps
      // whatever value the last form processing left.
      pr_default.execute(4, new Object[] {n1422EEGId, A1422EEGId});
      if ( (pr_default.getStatus(4) == 101) )
      {
         if ( ! ( (0==A1422EEGId) ) )
         {
            GX_msglist.addItem("No existe ''.", "ForeignKeyNotFound", 1, "EEGID");
            AnyError = 1;
            GX_FocusControl = dynEEGId_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
      }
      GxWebStd.set_html_headers( context, 0, "", "");
      AddString( "[[") ;
      AddString( "]") ;
      if ( (pr_default.getStatus(4) == 101) )
      {
         AddString( ",") ;
         AddString( "101") ;
      }
      AddString( "]") ;
      // Cursor 4 is closed only after the reply is built, because the second getStatus(4) read
      // above still needs the result.
      pr_default.close(4);
   }

   /// <summary>
   /// Sets RcdFound127 to 1 if a row with A1265EvId exists, and to 0 when cursor 5 returns status
   /// 101. The cursor is closed before returning, so only the flag carries the result.
   /// </summary>
   protected void GetKey3P127( )
   {
      pr_default.execute(5, new Object[] {A1265EvId});
      if ( (pr_default.getStatus(5) != 101) )
      {
         RcdFound127 = 1;
      }
      else
      {
         RcdFound127 = 0;
      }
      pr_default.close(5);
   }

}
}
