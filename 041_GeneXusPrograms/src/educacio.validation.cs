/*
 * Validates the extended-table fields of the record being edited and derives dependent values and
 * control states from them. For each lookup (level, country, area, institution and career), an id
 * is first resolved from text held in an h-prefixed field. A second cursor then confirms that id
 * exists and loads its description, so the lookups must run before those checks. Each failed check
 * adds a message to GX_msglist, sets AnyError to 1 and moves focus, and the method carries on so
 * errors accumulate. State is shared through class fields, the pr_default cursors and
 * AssignAttri/AssignProp calls that mirror values to the client.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class educacio : GXDataArea, System.Web.SessionState.IRequiresSessionState
 {
    /// <summary>
    /// AnyError is only ever set to 1 here and never reset, so an error raised before this call
    /// survives it. nIsDirty_111 starts at 0 and becomes 1 whenever a derived value is written.
    /// Because it is also set unconditionally before the last-approved text is computed, it always
    /// ends the method at 1.
    /// </summary>
    protected void CheckExtendedTable37111( )
	{
      nIsDirty_111 = 0;
      // Gx_BScreen is raised to 1 and mirrored to the client as a one-digit string before
      // standaloneModal is called.
      Gx_BScreen = 1;
      AssignAttri("", false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
      standaloneModal( ) ;
      // A non-blank h1180NiId is text entered where the level id goes. It is copied into
      // A1181NiDesc and used, together with AV9TipoEdu, as the key for cursor 10, whose first row
      // supplies A1180NiId. RTrim makes an all-blank entry count as empty.
      if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( h1180NiId)) ) )
      {
         nIsDirty_111 = 1;
         A1181NiDesc = h1180NiId;
         AssignAttri("", false, "A1181NiDesc", A1181NiDesc);
         /* Using cursor T003712 */
         pr_default.execute(10, new Object[] {A1181NiDesc, AV9TipoEdu});
         A1180NiId = T003712_A1180NiId[0];
         AssignAttri("", false, "A1180NiId", StringUtil.LTrimStr( (decimal)(A1180NiId), 6, 0));
         A1180NiId = T003712_A1180NiId[0];
         AssignAttri("", false, "A1180NiId", StringUtil.LTrimStr( (decimal)(A1180NiId), 6, 0));
         // The text must match exactly one row. When the first read finds one, readNext is called,
         // and any status other than 101, which the code treats as no more rows, means a second
         // row shares the text, so GXM_ambiguousck is reported on NIID. Example: two level rows
         // described identically for the same AV9TipoEdu give the ambiguity error, and one row
         // gives none. No row leaves this else empty and is caught by the existence check further
         // down.
         if ( (pr_default.getStatus(10) != 101) )
         {
            pr_default.readNext(10);
            if ( (pr_default.getStatus(10) == 101) )
            {
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre"}), 1, "NIID");
               AnyError = 1;
               GX_FocusControl = edtNiId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
         }
         // Each cursor is closed once its values have been copied out, a pattern kept for every
         // cursor in this method.
         pr_default.close(10);
      }
      else
      {
         // With no text, the level id is reset to 0, which the zero-level check further down
         // reports as 'Debe indicar nivel'.
         nIsDirty_111 = 1;
         A1180NiId = 0;
         AssignAttri("", false, "A1180NiId", StringUtil.LTrimStr( (decimal)(A1180NiId), 6, 0));
      }
      // The h-field is mirrored back to the client unchanged after either branch.
      AssignAttri("", false, "h1180NiId", h1180NiId);
      // Country is resolved the same way from h1448PaiIdEdu through cursor 11, keyed by name only.
      // Its null flag n1448PaiIdEdu is copied from the cursor along with the id.
      if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( h1448PaiIdEdu)) ) )
      {
         nIsDirty_111 = 1;
         A1449PaiNomEdu = h1448PaiIdEdu;
         AssignAttri("", false, "A1449PaiNomEdu", A1449PaiNomEdu);
         /* Using cursor T003713 */
         pr_default.execute(11, new Object[] {A1449PaiNomEdu});
         A1448PaiIdEdu = T003713_A1448PaiIdEdu[0];
         n1448PaiIdEdu = T003713_n1448PaiIdEdu[0];
         AssignAttri("", false, "A1448PaiIdEdu", A1448PaiIdEdu);
         A1448PaiIdEdu = T003713_A1448PaiIdEdu[0];
         n1448PaiIdEdu = T003713_n1448PaiIdEdu[0];
         AssignAttri("", false, "A1448PaiIdEdu", A1448PaiIdEdu);
         if ( (pr_default.getStatus(11) != 101) )
         {
            pr_default.readNext(11);
            if ( (pr_default.getStatus(11) == 101) )
            {
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre pais educacion"}), 1, "PAIIDEDU");
               AnyError = 1;
               GX_FocusControl = edtPaiIdEdu_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
         }
         pr_default.close(11);
      }
      else
      {
         // Clearing the country sets its id to empty and its null flag to false.
         nIsDirty_111 = 1;
         A1448PaiIdEdu = "";
         n1448PaiIdEdu = false;
         AssignAttri("", false, "A1448PaiIdEdu", A1448PaiIdEdu);
      }
      AssignAttri("", false, "h1448PaiIdEdu", h1448PaiIdEdu);
      // Area resolution through cursor 12 also carries a null flag. When no row matches, n1196ArId
      // becomes true only if the id read is 0.
      if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( h1196ArId)) ) )
      {
         nIsDirty_111 = 1;
         A1197ArDesc = h1196ArId;
         AssignAttri("", false, "A1197ArDesc", A1197ArDesc);
         /* Using cursor T003714 */
         pr_default.execute(12, new Object[] {A1197ArDesc});
         A1196ArId = T003714_A1196ArId[0];
         n1196ArId = T003714_n1196ArId[0];
         AssignAttri("", false, "A1196ArId", StringUtil.LTrimStr( (decimal)(A1196ArId), 6, 0));
         A1196ArId = T003714_A1196ArId[0];
         n1196ArId = T003714_n1196ArId[0];
         AssignAttri("", false, "A1196ArId", StringUtil.LTrimStr( (decimal)(A1196ArId), 6, 0));
         if ( (pr_default.getStatus(12) != 101) )
         {
            pr_default.readNext(12);
            if ( (pr_default.getStatus(12) == 101) )
            {
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre"}), 1, "ARID");
               AnyError = 1;
               GX_FocusControl = edtArId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            n1196ArId = ((0==A1196ArId) ? true : false);
         }
         pr_default.close(12);
      }
      else
      {
         // The clear branch sets n1196ArId false and then recomputes it from the id, so with the
         // id at 0 it ends true. Example: a blank h1196ArId gives A1196ArId 0 and n1196ArId true,
         // which later lets the area existence check pass without a message.
         nIsDirty_111 = 1;
         A1196ArId = 0;
         n1196ArId = false;
         AssignAttri("", false, "A1196ArId", StringUtil.LTrimStr( (decimal)(A1196ArId), 6, 0));
         n1196ArId = ((0==A1196ArId) ? true : false);
      }
      AssignAttri("", false, "h1196ArId", h1196ArId);
      // Institution text in h1173InsId is matched against A1174InsDesc by cursor 13. Here the
      // ambiguity message names the 'Descripción' field.
      if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( h1173InsId)) ) )
      {
         nIsDirty_111 = 1;
         A1174InsDesc = h1173InsId;
         AssignAttri("", false, "A1174InsDesc", A1174InsDesc);
         /* Using cursor T003715 */
         pr_default.execute(13, new Object[] {A1174InsDesc});
         A1173InsId = T003715_A1173InsId[0];
         AssignAttri("", false, "A1173InsId", A1173InsId);
         A1173InsId = T003715_A1173InsId[0];
         AssignAttri("", false, "A1173InsId", A1173InsId);
         if ( (pr_default.getStatus(13) != 101) )
         {
            pr_default.readNext(13);
            if ( (pr_default.getStatus(13) == 101) )
            {
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Descripción"}), 1, "INSID");
               AnyError = 1;
               GX_FocusControl = edtInsId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
         }
         pr_default.close(13);
      }
      else
      {
         nIsDirty_111 = 1;
         A1173InsId = "";
         AssignAttri("", false, "A1173InsId", A1173InsId);
      }
      AssignAttri("", false, "h1173InsId", h1173InsId);
      // Career resolution through cursor 14 mirrors the area case, except the null flag follows
      // whether A1171CarrId is blank rather than zero.
      if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( h1171CarrId)) ) )
      {
         nIsDirty_111 = 1;
         A1172CarrDesc = h1171CarrId;
         AssignAttri("", false, "A1172CarrDesc", A1172CarrDesc);
         /* Using cursor T003716 */
         pr_default.execute(14, new Object[] {A1172CarrDesc});
         A1171CarrId = T003716_A1171CarrId[0];
         n1171CarrId = T003716_n1171CarrId[0];
         AssignAttri("", false, "A1171CarrId", A1171CarrId);
         A1171CarrId = T003716_A1171CarrId[0];
         n1171CarrId = T003716_n1171CarrId[0];
         AssignAttri("", false, "A1171CarrId", A1171CarrId);
         if ( (pr_default.getStatus(14) != 101) )
         {
            pr_default.readNext(14);
            if ( (pr_default.getStatus(14) == 101) )
            {
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre"}), 1, "CARRID");
               AnyError = 1;
               GX_FocusControl = edtCarrId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            n1171CarrId = ((string.IsNullOrEmpty(StringUtil.RTrim(A1171CarrId))) ? true : false);
         }
         pr_default.close(14);
      }
      else
      {
         nIsDirty_111 = 1;
         A1171CarrId = "";
         n1171CarrId = false;
         AssignAttri("", false, "A1171CarrId", A1171CarrId);
         n1171CarrId = ((string.IsNullOrEmpty(StringUtil.RTrim(A1171CarrId))) ? true : false);
      }
      AssignAttri("", false, "h1171CarrId", h1171CarrId);
      // The level lookup runs a second time with cursor 15 and the same keys, so A1180NiId is
      // re-derived from h1180NiId before the level-dependent rules below use it.
      if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( h1180NiId)) ) )
      {
         nIsDirty_111 = 1;
         A1181NiDesc = h1180NiId;
         AssignAttri("", false, "A1181NiDesc", A1181NiDesc);
         /* Using cursor T003717 */
         pr_default.execute(15, new Object[] {A1181NiDesc, AV9TipoEdu});
         A1180NiId = T003717_A1180NiId[0];
         AssignAttri("", false, "A1180NiId", StringUtil.LTrimStr( (decimal)(A1180NiId), 6, 0));
         A1180NiId = T003717_A1180NiId[0];
         AssignAttri("", false, "A1180NiId", StringUtil.LTrimStr( (decimal)(A1180NiId), 6, 0));
         if ( (pr_default.getStatus(15) != 101) )
         {
            pr_default.readNext(15);
            if ( (pr_default.getStatus(15) == 101) )
            {
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre"}), 1, "NIID");
               AnyError = 1;
               GX_FocusControl = edtNiId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
         }
         pr_default.close(15);
      }
      else
      {
         nIsDirty_111 = 1;
         A1180NiId = 0;
         AssignAttri("", false, "A1180NiId", StringUtil.LTrimStr( (decimal)(A1180NiId), 6, 0));
      }
      AssignAttri("", false, "h1180NiId", h1180NiId);
      // When A1187EdCompl is 'E' and AV9TipoEdu is 'F', the finish-year field is disabled and then
      // cleared to 0. Any other combination re-enables the field without touching its value.
      if ( ( StringUtil.StrCmp(A1187EdCompl, "E") == 0 ) && ( StringUtil.StrCmp(AV9TipoEdu, "F") == 0 ) )
      {
         edtEdFinaliza_Enabled = 0;
         AssignProp("", false, edtEdFinaliza_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdFinaliza_Enabled), 5, 0), true);
      }
      else
      {
         edtEdFinaliza_Enabled = 1;
         AssignProp("", false, edtEdFinaliza_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdFinaliza_Enabled), 5, 0), true);
      }
      if ( ( StringUtil.StrCmp(A1187EdCompl, "E") == 0 ) && ( StringUtil.StrCmp(AV9TipoEdu, "F") == 0 ) )
      {
         nIsDirty_111 = 1;
         A1186EdFinaliza = 0;
         n1186EdFinaliza = false;
         AssignAttri("", false, "A1186EdFinaliza", StringUtil.LTrimStr( (decimal)(A1186EdFinaliza), 4, 0));
      }
      // The same pairing with 'C' disables both last-approved controls (the number field and the
      // type combo). It then zeroes A1188EdUltAprob and marks it not null.
      if ( ( StringUtil.StrCmp(A1187EdCompl, "C") == 0 ) && ( StringUtil.StrCmp(AV9TipoEdu, "F") == 0 ) )
      {
         edtEdUltAprob_Enabled = 0;
         AssignProp("", false, edtEdUltAprob_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdUltAprob_Enabled), 5, 0), true);
      }
      else
      {
         edtEdUltAprob_Enabled = 1;
         AssignProp("", false, edtEdUltAprob_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtEdUltAprob_Enabled), 5, 0), true);
      }
      if ( ( StringUtil.StrCmp(A1187EdCompl, "C") == 0 ) && ( StringUtil.StrCmp(AV9TipoEdu, "F") == 0 ) )
      {
         cmbEdUltAprTi.Enabled = 0;
         AssignProp("", false, cmbEdUltAprTi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEdUltAprTi.Enabled), 5, 0), true);
      }
      else
      {
         cmbEdUltAprTi.Enabled = 1;
         AssignProp("", false, cmbEdUltAprTi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbEdUltAprTi.Enabled), 5, 0), true);
      }
      if ( ( StringUtil.StrCmp(A1187EdCompl, "C") == 0 ) && ( StringUtil.StrCmp(AV9TipoEdu, "F") == 0 ) )
      {
         nIsDirty_111 = 1;
         A1188EdUltAprob = 0;
         n1188EdUltAprob = false;
         AssignAttri("", false, "A1188EdUltAprob", StringUtil.LTrimStr( (decimal)(A1188EdUltAprob), 2, 0));
      }
      // With AV9TipoEdu 'F', the completion code is required; a blank A1187EdCompl raises the
      // error and focuses the combo.
      if ( ( string.IsNullOrEmpty(StringUtil.RTrim( A1187EdCompl)) ) && ( StringUtil.StrCmp(AV9TipoEdu, "F") == 0 ) )
      {
         GX_msglist.addItem("Debe indicar si el nivel está completo, incompleto o cursando", 1, "EDCOMPL");
         AnyError = 1;
         GX_FocusControl = cmbEdCompl_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }
      /* Using cursor T00375 */
      pr_default.execute(3, new Object[] {A1180NiId});
      // Cursor 3 checks that the level id exists, and status 101 is reported as
      // ForeignKeyNotFound. The description, A1194NiFormal and A1195NiPideArea are then copied
      // from the cursor buffer whether or not a row was found, replacing the text placed in
      // A1181NiDesc earlier.
      if ( (pr_default.getStatus(3) == 101) )
      {
         GX_msglist.addItem("No existe 'Nivel de educación'.", "ForeignKeyNotFound", 1, "NIID");
         AnyError = 1;
         GX_FocusControl = edtNiId_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }
      A1181NiDesc = T00375_A1181NiDesc[0];
      A1194NiFormal = T00375_A1194NiFormal[0];
      A1195NiPideArea = T00375_A1195NiPideArea[0];
      pr_default.close(3);
      // A1195NiPideArea 'N' disables the career field and hides lblTextblockeducarrdesc and
      // imgHelpcarrera. No branch in this method makes that label or image visible again.
      if ( ( StringUtil.StrCmp(A1195NiPideArea, "N") == 0 ) )
      {
         edtCarrId_Enabled = 0;
         AssignProp("", false, edtCarrId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarrId_Enabled), 5, 0), true);
      }
      else
      {
         edtCarrId_Enabled = 1;
         AssignProp("", false, edtCarrId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCarrId_Enabled), 5, 0), true);
      }
      if ( ( StringUtil.StrCmp(A1195NiPideArea, "N") == 0 ) )
      {
         lblTextblockeducarrdesc_Visible = 0;
         AssignProp("", false, lblTextblockeducarrdesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockeducarrdesc_Visible), 5, 0), true);
      }
      if ( ( StringUtil.StrCmp(A1195NiPideArea, "N") == 0 ) )
      {
         imgHelpcarrera_Visible = 0;
         AssignProp("", false, imgHelpcarrera_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgHelpcarrera_Visible), 5, 0), true);
      }
      // EduCarrDes is hidden unless the career id is 'O' and NiPideArea is not 'N', and it is
      // shown only when the id is 'O' and NiPideArea is 'S'. Example: id 'O' with a blank
      // NiPideArea takes the else branch but matches neither case, so its visibility stays as it
      // was.
      if ( ! ( ( StringUtil.StrCmp(A1171CarrId, "O") == 0 ) && ( StringUtil.StrCmp(A1195NiPideArea, "N") != 0 ) ) )
      {
         edtEduCarrDes_Visible = 0;
         AssignProp("", false, edtEduCarrDes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEduCarrDes_Visible), 5, 0), true);
      }
      else
      {
         if ( ( StringUtil.StrCmp(A1171CarrId, "O") == 0 ) && ( StringUtil.StrCmp(A1195NiPideArea, "S") == 0 ) )
         {
            edtEduCarrDes_Visible = 1;
            AssignProp("", false, edtEduCarrDes_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEduCarrDes_Visible), 5, 0), true);
         }
      }
      // An area id of 0 is rejected when NiPideArea is 'S'. At this point A1196ArId still holds
      // the value from the first area lookup.
      if ( ( A1196ArId == 0 ) && ( StringUtil.StrCmp(A1195NiPideArea, "S") == 0 ) )
      {
         GX_msglist.addItem("Debe indicar área de conocimiento", 1, "ARID");
         AnyError = 1;
         GX_FocusControl = edtArId_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }
      // Level ids of 2 or less, including 0, disable the area field and hide lblTextblockedcompl2
      // and imgHelparea. Higher ids re-enable the field but leave the label and image as they are.
      if ( A1180NiId <= 2 )
      {
         edtArId_Enabled = 0;
         AssignProp("", false, edtArId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtArId_Enabled), 5, 0), true);
      }
      else
      {
         edtArId_Enabled = 1;
         AssignProp("", false, edtArId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtArId_Enabled), 5, 0), true);
      }
      if ( A1180NiId <= 2 )
      {
         lblTextblockedcompl2_Visible = 0;
         AssignProp("", false, lblTextblockedcompl2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockedcompl2_Visible), 5, 0), true);
      }
      if ( A1180NiId <= 2 )
      {
         imgHelparea_Visible = 0;
         AssignProp("", false, imgHelparea_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(imgHelparea_Visible), 5, 0), true);
      }
      // O1180NiId is copied into AV22ANiId and mirrored to the client. The same kind of copy
      // follows for area, institution, career, years, completion, last-approved values, subject
      // count, hours and observations.
      AV22ANiId = O1180NiId;
      AssignAttri("", false, "AV22ANiId", StringUtil.LTrimStr( (decimal)(AV22ANiId), 6, 0));
      // A level of 0, such as the blank-text branch produces, is reported as missing.
      if ( 0 == A1180NiId )
      {
         GX_msglist.addItem("Debe indicar nivel", 1, "NIID");
         AnyError = 1;
         GX_FocusControl = edtNiId_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }
      // Area is resolved again with cursor 16, right before the existence check on cursor 6, so
      // that check sees the id and null flag set here.
      if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( h1196ArId)) ) )
      {
         nIsDirty_111 = 1;
         A1197ArDesc = h1196ArId;
         AssignAttri("", false, "A1197ArDesc", A1197ArDesc);
         /* Using cursor T003718 */
         pr_default.execute(16, new Object[] {A1197ArDesc});
         A1196ArId = T003718_A1196ArId[0];
         n1196ArId = T003718_n1196ArId[0];
         AssignAttri("", false, "A1196ArId", StringUtil.LTrimStr( (decimal)(A1196ArId), 6, 0));
         A1196ArId = T003718_A1196ArId[0];
         n1196ArId = T003718_n1196ArId[0];
         AssignAttri("", false, "A1196ArId", StringUtil.LTrimStr( (decimal)(A1196ArId), 6, 0));
         if ( (pr_default.getStatus(16) != 101) )
         {
            pr_default.readNext(16);
            if ( (pr_default.getStatus(16) == 101) )
            {
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre"}), 1, "ARID");
               AnyError = 1;
               GX_FocusControl = edtArId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            n1196ArId = ((0==A1196ArId) ? true : false);
         }
         pr_default.close(16);
      }
      else
      {
         nIsDirty_111 = 1;
         A1196ArId = 0;
         n1196ArId = false;
         AssignAttri("", false, "A1196ArId", StringUtil.LTrimStr( (decimal)(A1196ArId), 6, 0));
         n1196ArId = ((0==A1196ArId) ? true : false);
      }
      AssignAttri("", false, "h1196ArId", h1196ArId);
      /* Using cursor T00378 */
      pr_default.execute(6, new Object[] {n1196ArId, A1196ArId});
      // Cursor 6 receives the null flag with the id. A missing row is an error only when an area
      // is really set: id 0 with a blank description, or id 0 flagged null, is accepted. Example:
      // id 0 with n1196ArId true gives no message, while id 7 with no row gives 'No existe'.
      if ( (pr_default.getStatus(6) == 101) )
      {
         if ( ! ( ( 0 == A1196ArId ) && ( string.IsNullOrEmpty(StringUtil.RTrim( A1197ArDesc)) ) ) && ! ( ( 0 == A1196ArId ) && n1196ArId ) )
         {
            GX_msglist.addItem("No existe 'Área de conocimiento'.", "ForeignKeyNotFound", 1, "ARID");
            AnyError = 1;
            GX_FocusControl = edtArId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }
      // The stored area description is loaded from the buffer after the check, overwriting the
      // text copied from h1196ArId.
      A1197ArDesc = T00378_A1197ArDesc[0];
      pr_default.close(6);
      AV11AArId = O1196ArId;
      AssignAttri("", false, "AV11AArId", StringUtil.LTrimStr( (decimal)(AV11AArId), 6, 0));
      // Institution is resolved again with cursor 17, feeding the existence check on cursor 4 that
      // follows.
      if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( h1173InsId)) ) )
      {
         nIsDirty_111 = 1;
         A1174InsDesc = h1173InsId;
         AssignAttri("", false, "A1174InsDesc", A1174InsDesc);
         /* Using cursor T003719 */
         pr_default.execute(17, new Object[] {A1174InsDesc});
         A1173InsId = T003719_A1173InsId[0];
         AssignAttri("", false, "A1173InsId", A1173InsId);
         A1173InsId = T003719_A1173InsId[0];
         AssignAttri("", false, "A1173InsId", A1173InsId);
         if ( (pr_default.getStatus(17) != 101) )
         {
            pr_default.readNext(17);
            if ( (pr_default.getStatus(17) == 101) )
            {
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Descripción"}), 1, "INSID");
               AnyError = 1;
               GX_FocusControl = edtInsId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
         }
         pr_default.close(17);
      }
      else
      {
         nIsDirty_111 = 1;
         A1173InsId = "";
         AssignAttri("", false, "A1173InsId", A1173InsId);
      }
      AssignAttri("", false, "h1173InsId", h1173InsId);
      /* Using cursor T00376 */
      pr_default.execute(4, new Object[] {A1173InsId});
      // Cursor 4 has no null flag, so any institution id without a row is reported, an empty one
      // included. An empty id also triggers the required-institution message below.
      if ( (pr_default.getStatus(4) == 101) )
      {
         GX_msglist.addItem("No existe 'Institución'.", "ForeignKeyNotFound", 1, "INSID");
         AnyError = 1;
         GX_FocusControl = edtInsId_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }
      A1174InsDesc = T00376_A1174InsDesc[0];
      pr_default.close(4);
      // For any institution id other than 'O', A1183EduInsDesc takes the stored description and
      // the free-text field is hidden. Only 'O' shows that field, and it leaves the entered text
      // in place.
      if ( StringUtil.StrCmp(A1173InsId, "O") != 0 )
      {
         nIsDirty_111 = 1;
         A1183EduInsDesc = A1174InsDesc;
         AssignAttri("", false, "A1183EduInsDesc", A1183EduInsDesc);
      }
      if ( StringUtil.StrCmp(A1173InsId, "O") != 0 )
      {
         edtEduInsDesc_Visible = 0;
         AssignProp("", false, edtEduInsDesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEduInsDesc_Visible), 5, 0), true);
      }
      else
      {
         if ( StringUtil.StrCmp(A1173InsId, "O") == 0 )
         {
            edtEduInsDesc_Visible = 1;
            AssignProp("", false, edtEduInsDesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEduInsDesc_Visible), 5, 0), true);
         }
      }
      AV21AInsId = O1173InsId;
      AssignAttri("", false, "AV21AInsId", AV21AInsId);
      // An empty institution id and an 'O' id with empty free text are separate errors, both
      // focused on INSID.
      if ( string.IsNullOrEmpty(StringUtil.RTrim( A1173InsId)) )
      {
         GX_msglist.addItem("Debe indicar una institución o \"NO INDICADA\"", 1, "INSID");
         AnyError = 1;
         GX_FocusControl = edtInsId_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }
      if ( ( string.IsNullOrEmpty(StringUtil.RTrim( A1183EduInsDesc)) ) && ( StringUtil.StrCmp(A1173InsId, "O") == 0 ) )
      {
         GX_msglist.addItem("Debe indicar una institución", 1, "INSID");
         AnyError = 1;
         GX_FocusControl = edtInsId_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }
      // Career is resolved again with cursor 18, feeding the existence check on cursor 5.
      if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( h1171CarrId)) ) )
      {
         nIsDirty_111 = 1;
         A1172CarrDesc = h1171CarrId;
         AssignAttri("", false, "A1172CarrDesc", A1172CarrDesc);
         /* Using cursor T003720 */
         pr_default.execute(18, new Object[] {A1172CarrDesc});
         A1171CarrId = T003720_A1171CarrId[0];
         n1171CarrId = T003720_n1171CarrId[0];
         AssignAttri("", false, "A1171CarrId", A1171CarrId);
         A1171CarrId = T003720_A1171CarrId[0];
         n1171CarrId = T003720_n1171CarrId[0];
         AssignAttri("", false, "A1171CarrId", A1171CarrId);
         if ( (pr_default.getStatus(18) != 101) )
         {
            pr_default.readNext(18);
            if ( (pr_default.getStatus(18) == 101) )
            {
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre"}), 1, "CARRID");
               AnyError = 1;
               GX_FocusControl = edtCarrId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
            n1171CarrId = ((string.IsNullOrEmpty(StringUtil.RTrim(A1171CarrId))) ? true : false);
         }
         pr_default.close(18);
      }
      else
      {
         nIsDirty_111 = 1;
         A1171CarrId = "";
         n1171CarrId = false;
         AssignAttri("", false, "A1171CarrId", A1171CarrId);
         n1171CarrId = ((string.IsNullOrEmpty(StringUtil.RTrim(A1171CarrId))) ? true : false);
      }
      AssignAttri("", false, "h1171CarrId", h1171CarrId);
      /* Using cursor T00377 */
      pr_default.execute(5, new Object[] {n1171CarrId, A1171CarrId});
      // Career existence follows the area rule. A blank id with a blank description, or a blank id
      // flagged null, is accepted, and any other missing row is reported.
      if ( (pr_default.getStatus(5) == 101) )
      {
         if ( ! ( ( string.IsNullOrEmpty(StringUtil.RTrim( A1171CarrId)) ) && ( string.IsNullOrEmpty(StringUtil.RTrim( A1172CarrDesc)) ) ) && ! ( string.IsNullOrEmpty(StringUtil.RTrim(A1171CarrId)) && n1171CarrId ) )
         {
            GX_msglist.addItem("No existe 'Carrera'.", "ForeignKeyNotFound", 1, "CARRID");
            AnyError = 1;
            GX_FocusControl = edtCarrId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }
      // Except for 'O', A1184EduCarrDes takes the stored career description and is marked not
      // null; with 'O' it keeps what was entered.
      A1172CarrDesc = T00377_A1172CarrDesc[0];
      pr_default.close(5);
      if ( StringUtil.StrCmp(A1171CarrId, "O") != 0 )
      {
         nIsDirty_111 = 1;
         A1184EduCarrDes = A1172CarrDesc;
         n1184EduCarrDes = false;
         AssignAttri("", false, "A1184EduCarrDes", A1184EduCarrDes);
      }
      AV12ACarrId = O1171CarrId;
      AssignAttri("", false, "AV12ACarrId", AV12ACarrId);
      // With career id 'O' and no free text, the message depends on AV9TipoEdu: 'F' asks for a
      // carrera, 'N' for a curso, and other values give neither. Separately, NiPideArea 'S'
      // requires the free text for any career id, so one blank entry can raise two messages.
      if ( string.IsNullOrEmpty(StringUtil.RTrim( A1184EduCarrDes)) && ( StringUtil.StrCmp(A1171CarrId, "O") == 0 ) && ( StringUtil.StrCmp(AV9TipoEdu, "F") == 0 ) )
      {
         GX_msglist.addItem("Debe indicar una carrera", 1, "CARRID");
         AnyError = 1;
         GX_FocusControl = edtCarrId_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }
      if ( string.IsNullOrEmpty(StringUtil.RTrim( A1184EduCarrDes)) && ( StringUtil.StrCmp(A1171CarrId, "O") == 0 ) && ( StringUtil.StrCmp(AV9TipoEdu, "N") == 0 ) )
      {
         GX_msglist.addItem("Debe indicar un curso", 1, "CARRID");
         AnyError = 1;
         GX_FocusControl = edtCarrId_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }
      if ( string.IsNullOrEmpty(StringUtil.RTrim( A1184EduCarrDes)) && ( StringUtil.StrCmp(A1195NiPideArea, "S") == 0 ) )
      {
         GX_msglist.addItem("Debe indicar una carrera/curso", 1, "EDUCARRDES");
         AnyError = 1;
         GX_FocusControl = edtEduCarrDes_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }
      // The start year must not exceed a nonzero finish year. Example: start 2020 with finish 2018
      // fails, while finish 0 skips the check.
      AV17AEdInicio = O1185EdInicio;
      AssignAttri("", false, "AV17AEdInicio", StringUtil.LTrimStr( (decimal)(AV17AEdInicio), 4, 0));
      if ( ( ( A1185EdInicio > A1186EdFinaliza ) ) && ( 0 != A1186EdFinaliza ) )
      {
         GX_msglist.addItem("Año inicio debe ser menor o igual que Año Finalización", 1, "EDINICIO");
         AnyError = 1;
         GX_FocusControl = edtEdInicio_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }
      AV16AEdFinalizacion = O1186EdFinaliza;
      AssignAttri("", false, "AV16AEdFinalizacion", StringUtil.LTrimStr( (decimal)(AV16AEdFinalizacion), 4, 0));
      AV15AEdCompl = O1187EdCompl;
      AssignAttri("", false, "AV15AEdCompl", AV15AEdCompl);
      // ultaprotexto receives the last-approved number and type and returns the text through
      // GXt_char3. GXt_char3 starts as the current A1201EdTxtUltAp, and the result is stored back
      // and mirrored.
      nIsDirty_111 = 1;
      GXt_char3 = A1201EdTxtUltAp;
      new ultaprotexto(context ).execute(  A1188EdUltAprob,  A1200EdUltAprTi, out  GXt_char3) ;
      A1201EdTxtUltAp = GXt_char3;
      AssignAttri("", false, "A1201EdTxtUltAp", A1201EdTxtUltAp);
      AV19AEdUltAprob = O1188EdUltAprob;
      AssignAttri("", false, "AV19AEdUltAprob", StringUtil.LTrimStr( (decimal)(AV19AEdUltAprob), 2, 0));
      // A nonzero last-approved number needs a type. Example: 3 with a blank type is an error, and
      // 0 with a blank type is not.
      if ( ( string.IsNullOrEmpty(StringUtil.RTrim( A1200EdUltAprTi)) ) && ( 0 != A1188EdUltAprob ) )
      {
         GX_msglist.addItem("Debe indicar Año o Semestre", 1, "EDULTAPROB");
         AnyError = 1;
         GX_FocusControl = edtEdUltAprob_Internalname;
         AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
      }
      AV20AEdUltAprTipo = O1200EdUltAprTi;
      AssignAttri("", false, "AV20AEdUltAprTipo", AV20AEdUltAprTipo);
      AV14AEdCntMatApr = O1199EdCntMatAp;
      AssignAttri("", false, "AV14AEdCntMatApr", StringUtil.LTrimStr( (decimal)(AV14AEdCntMatApr), 2, 0));
      AV13AEdCargaHoraria = O1189EdCargaHor;
      AssignAttri("", false, "AV13AEdCargaHoraria", StringUtil.LTrimStr( (decimal)(AV13AEdCargaHoraria), 4, 0));
      AV18AEdObservaciones = O1191EdObservac;
      AssignAttri("", false, "AV18AEdObservaciones", AV18AEdObservaciones);
      // Country is resolved again with cursor 19 before the existence check on cursor 7.
      if ( ! ( string.IsNullOrEmpty(StringUtil.RTrim( h1448PaiIdEdu)) ) )
      {
         nIsDirty_111 = 1;
         A1449PaiNomEdu = h1448PaiIdEdu;
         AssignAttri("", false, "A1449PaiNomEdu", A1449PaiNomEdu);
         /* Using cursor T003721 */
         pr_default.execute(19, new Object[] {A1449PaiNomEdu});
         A1448PaiIdEdu = T003721_A1448PaiIdEdu[0];
         n1448PaiIdEdu = T003721_n1448PaiIdEdu[0];
         AssignAttri("", false, "A1448PaiIdEdu", A1448PaiIdEdu);
         A1448PaiIdEdu = T003721_A1448PaiIdEdu[0];
         n1448PaiIdEdu = T003721_n1448PaiIdEdu[0];
         AssignAttri("", false, "A1448PaiIdEdu", A1448PaiIdEdu);
         if ( (pr_default.getStatus(19) != 101) )
         {
            pr_default.readNext(19);
            if ( (pr_default.getStatus(19) == 101) )
            {
            }
            else
            {
               GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre pais educacion"}), 1, "PAIIDEDU");
               AnyError = 1;
               GX_FocusControl = edtPaiIdEdu_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         else
         {
         }
         pr_default.close(19);
      }
      else
      {
         nIsDirty_111 = 1;
         A1448PaiIdEdu = "";
         n1448PaiIdEdu = false;
         AssignAttri("", false, "A1448PaiIdEdu", A1448PaiIdEdu);
      }
      AssignAttri("", false, "h1448PaiIdEdu", h1448PaiIdEdu);
      /* Using cursor T00379 */
      pr_default.execute(7, new Object[] {n1448PaiIdEdu, A1448PaiIdEdu});
      // Country existence uses the same acceptance rule as career: a blank id with a blank name,
      // or a blank id flagged null, passes.
      if ( (pr_default.getStatus(7) == 101) )
      {
         if ( ! ( ( string.IsNullOrEmpty(StringUtil.RTrim( A1448PaiIdEdu)) ) && ( string.IsNullOrEmpty(StringUtil.RTrim( A1449PaiNomEdu)) ) ) && ! ( string.IsNullOrEmpty(StringUtil.RTrim(A1448PaiIdEdu)) && n1448PaiIdEdu ) )
         {
            GX_msglist.addItem("No existe 'Pais Educacion'.", "ForeignKeyNotFound", 1, "PAIIDEDU");
            AnyError = 1;
            GX_FocusControl = edtPaiIdEdu_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
      }
      // The stored country name is reloaded from the buffer, replacing the text copied from
      // h1448PaiIdEdu.
      A1449PaiNomEdu = T00379_A1449PaiNomEdu[0];
      pr_default.close(7);
   }
 }
}
