/*
 * Loads, checks and answers lookups for one record of the eduidiomas web form, which is keyed by
 * A1209EdIdiId and A81FunId. standaloneModal sets the key and the Enter button state from the
 * current mode. Load3C116 reads the stored row through cursor 9 into the A* attributes, then
 * OnLoadActions3C116 copies the O* values into AV* variables and fills the h* description fields
 * and the InsId-dependent visibility. CheckExtendedTable3C116 goes the other way: it turns each h*
 * description back into an id and records every ambiguous, missing or required-but-empty value
 * through GX_msglist, AnyError and GX_FocusControl. gxLoad_24 and gxLoad_21 answer single-key
 * lookups by writing a small bracketed array to the response, and every method opens and closes
 * pr_default cursors by index.
 */
using System;
using System.Web.DynamicData;
using System.Web.Security;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Web;
using GeneXus.Data;

namespace GeneXus.Programs
{
	public partial class eduidiomas : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
      /// <summary>
      /// Sets the record key from the mode: on insert it is computed by calcedidiid from A81FunId,
      /// and on update or delete it is copied from AV7EdIdiId. In any other mode A1209EdIdiId keeps
      /// its value. The Enter button is disabled only when Gx_mode is "DSP" and enabled for every
      /// other mode.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsIns( ) )
         {
            // calcedidiid takes the key by ref, so the current key is staged in GXt_int1 first and
            // copied back after the call.
            GXt_int1 = A1209EdIdiId;
            new GeneXus.Programs.calcedidiid(context ).execute(  A81FunId, ref  GXt_int1) ;
            A1209EdIdiId = GXt_int1;
            // AssignAttri pushes the new value to the client; LTrimStr with width 3 and 0 decimals
            // sends it as a trimmed integer string, e.g. 7 becomes "7".
            AssignAttri("", false, "A1209EdIdiId", StringUtil.LTrimStr( (decimal)(A1209EdIdiId), 3, 0));
         }
         else if ( IsUpd( ) || IsDlt( ) )
         {
            A1209EdIdiId = AV7EdIdiId;
            AssignAttri("", false, "A1209EdIdiId", StringUtil.LTrimStr( (decimal)(A1209EdIdiId), 3, 0));
         }
         // The button state is reassigned and sent to the client on every call, so a change of
         // mode is always reflected.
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
      }

      /// <summary>
      /// Cursor 9 is run with the key pair. Any status other than 101 counts as a found row:
      /// RcdFound116 becomes 1 and the first row's columns are copied. With no row, RcdFound116 and
      /// the attributes are left as they were. OnLoadActions3C116 runs in both cases, after the
      /// cursor is closed.
      /// </summary>
      protected void Load3C116( )
      {
         /* Using cursor T003C11 */
         pr_default.execute(9, new Object[] {A1209EdIdiId, A81FunId});
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound116 = 1;
            // Only some of the loaded attributes are sent to the client with AssignAttri; the
            // descriptions copied without it are sent later through the h* fields in
            // OnLoadActions3C116.
            A1218IdiInsDesc = T003C11_A1218IdiInsDesc[0];
            AssignAttri("", false, "A1218IdiInsDesc", A1218IdiInsDesc);
            A1220EduIDIDesc = T003C11_A1220EduIDIDesc[0];
            A1215EdIdiLDesc = T003C11_A1215EdIdiLDesc[0];
            A1216EdIdiHDesc = T003C11_A1216EdIdiHDesc[0];
            A1217EdIdiEDesc = T003C11_A1217EdIdiEDesc[0];
            A1174InsDesc = T003C11_A1174InsDesc[0];
            A1213EdIdiAnios = T003C11_A1213EdIdiAnios[0];
            // Each nullable column (EdIdiAnios, EdIdiObs, IDIEId) is copied together with its
            // n-flag, and the two must stay paired when this list is changed.
            n1213EdIdiAnios = T003C11_n1213EdIdiAnios[0];
            AssignAttri("", false, "A1213EdIdiAnios", StringUtil.LTrimStr( (decimal)(A1213EdIdiAnios), 2, 0));
            A1208IDIEDesc = T003C11_A1208IDIEDesc[0];
            A1214EdIdiObs = T003C11_A1214EdIdiObs[0];
            n1214EdIdiObs = T003C11_n1214EdIdiObs[0];
            AssignAttri("", false, "A1214EdIdiObs", A1214EdIdiObs);
            A1173InsId = T003C11_A1173InsId[0];
            AssignAttri("", false, "A1173InsId", A1173InsId);
            A1207IDIEId = T003C11_A1207IDIEId[0];
            n1207IDIEId = T003C11_n1207IDIEId[0];
            AssignAttri("", false, "A1207IDIEId", StringUtil.LTrimStr( (decimal)(A1207IDIEId), 2, 0));
            A1210EdIdiLee = T003C11_A1210EdIdiLee[0];
            AssignAttri("", false, "A1210EdIdiLee", StringUtil.LTrimStr( (decimal)(A1210EdIdiLee), 2, 0));
            A1211EdIdiHabla = T003C11_A1211EdIdiHabla[0];
            AssignAttri("", false, "A1211EdIdiHabla", StringUtil.LTrimStr( (decimal)(A1211EdIdiHabla), 2, 0));
            A1212EdIdiEscri = T003C11_A1212EdIdiEscri[0];
            AssignAttri("", false, "A1212EdIdiEscri", StringUtil.LTrimStr( (decimal)(A1212EdIdiEscri), 2, 0));
            A1219EduIDIId = T003C11_A1219EduIDIId[0];
            AssignAttri("", false, "A1219EduIDIId", StringUtil.LTrimStr( (decimal)(A1219EduIDIId), 2, 0));
            // ZM3C116 is called with -17 only when a row was found.
            ZM3C116( -17) ;
         }
         // Cursor 9 is closed before OnLoadActions3C116, so those actions work only on the values
         // already copied.
         pr_default.close(9);
         OnLoadActions3C116( ) ;
      }

      /// <summary>
      /// Copies the O* values into the AV10 to AV17 variables and sends each one to the client. It
      /// sets IdiInsDesc and the visibility of its field from InsId, and fills the h* fields with
      /// the descriptions of EduIDIId, InsId and IDIEId so the form shows text in place of ids.
      /// </summary>
      protected void OnLoadActions3C116( )
      {
         AV10AEduIDIId = O1219EduIDIId;
         AssignAttri("", false, "AV10AEduIDIId", StringUtil.LTrimStr( (decimal)(AV10AEduIDIId), 2, 0));
         AV11AEdIdiLee = O1210EdIdiLee;
         AssignAttri("", false, "AV11AEdIdiLee", StringUtil.LTrimStr( (decimal)(AV11AEdIdiLee), 2, 0));
         AV12AEdIdiHabla = O1211EdIdiHabla;
         AssignAttri("", false, "AV12AEdIdiHabla", StringUtil.LTrimStr( (decimal)(AV12AEdIdiHabla), 2, 0));
         AV13AEdIdiEscribe = O1212EdIdiEscri;
         AssignAttri("", false, "AV13AEdIdiEscribe", StringUtil.LTrimStr( (decimal)(AV13AEdIdiEscribe), 2, 0));
         // When InsId is not "O", IdiInsDesc is overwritten with the institution's InsDesc. When
         // InsId is "O", the loaded IdiInsDesc is kept.
         if ( ! ( StringUtil.StrCmp(A1173InsId, "O") == 0 ) )
         {
            A1218IdiInsDesc = A1174InsDesc;
            AssignAttri("", false, "A1218IdiInsDesc", A1218IdiInsDesc);
         }
         // The field is hidden for any InsId other than "O" and shown for "O". The else-if repeats
         // the negated test, so exactly one branch runs, e.g. "O" shows it and "X" hides it.
         if ( StringUtil.StrCmp(A1173InsId, "O") != 0 )
         {
            edtIdiInsDesc_Visible = 0;
            AssignProp("", false, edtIdiInsDesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtIdiInsDesc_Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(A1173InsId, "O") == 0 )
         {
            edtIdiInsDesc_Visible = 1;
            AssignProp("", false, edtIdiInsDesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtIdiInsDesc_Visible), 5, 0), true);
         }
         AV14AInsId = O1173InsId;
         AssignAttri("", false, "AV14AInsId", AV14AInsId);
         AV15AEdIdiAnios = O1213EdIdiAnios;
         AssignAttri("", false, "AV15AEdIdiAnios", StringUtil.LTrimStr( (decimal)(AV15AEdIdiAnios), 2, 0));
         AV16AIDIEId = O1207IDIEId;
         AssignAttri("", false, "AV16AIDIEId", StringUtil.LTrimStr( (decimal)(AV16AIDIEId), 2, 0));
         AV17AEdIdiObs = O1214EdIdiObs;
         AssignAttri("", false, "AV17AEdIdiObs", AV17AEdIdiObs);
         // The h* fields carry the description text that stands for an id; CheckExtendedTable3C116
         // later maps them back to ids.
         h1219EduIDIId = A1220EduIDIDesc;
         AssignAttri("", false, "h1219EduIDIId", h1219EduIDIId);
         h1173InsId = A1174InsDesc;
         AssignAttri("", false, "h1173InsId", h1173InsId);
         h1207IDIEId = A1208IDIEDesc;
         AssignAttri("", false, "h1207IDIEId", h1207IDIEId);
      }

      /// <summary>
      /// Clears nIsDirty_116, sets Gx_BScreen to 1 and runs standaloneModal so the key is in place
      /// before any check. No check returns early: every failure adds a message and sets AnyError
      /// to 1, and the last failing check decides GX_FocusControl.
      /// </summary>
      protected void CheckExtendedTable3C116( )
      {
         nIsDirty_116 = 0;
         Gx_BScreen = 1;
         standaloneModal( ) ;
         // A blank h1219EduIDIId clears the id to 0. Otherwise the text becomes A1220EduIDIDesc
         // and is looked up with cursor 10 to find the id.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( h1219EduIDIId)) )
         {
            nIsDirty_116 = 1;
            A1219EduIDIId = 0;
            AssignAttri("", false, "A1219EduIDIId", StringUtil.LTrimStr( (decimal)(A1219EduIDIId), 2, 0));
         }
         else
         {
            nIsDirty_116 = 1;
            A1220EduIDIDesc = h1219EduIDIId;
            AssignAttri("", false, "A1220EduIDIDesc", A1220EduIDIDesc);
            /* Using cursor T003C12 */
            pr_default.execute(10, new Object[] {A1220EduIDIDesc});
            // The id is copied from the first row buffer before the status is checked. The
            // existence check on cursor 8 further down is what reports an id with no matching row.
            A1219EduIDIId = T003C12_A1219EduIDIId[0];
            AssignAttri("", false, "A1219EduIDIId", StringUtil.LTrimStr( (decimal)(A1219EduIDIId), 2, 0));
            A1219EduIDIId = T003C12_A1219EduIDIId[0];
            AssignAttri("", false, "A1219EduIDIId", StringUtil.LTrimStr( (decimal)(A1219EduIDIId), 2, 0));
            // Status 101 on the first read is not reported here. If a first row exists, readNext
            // is called, and a second row means the description matches more than one id, which
            // adds the ambiguity message.
            if ( (pr_default.getStatus(10) == 101) )
            {
            }
            else
            {
               pr_default.readNext(10);
               if ( (pr_default.getStatus(10) == 101) )
               {
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Descripcion"}), 1, "EDUIDIID");
                  AnyError = 1;
                  GX_FocusControl = edtEduIDIId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            pr_default.close(10);
         }
         // The h field is sent back unchanged, so the client keeps the text the user entered.
         AssignAttri("", false, "h1219EduIDIId", h1219EduIDIId);
         // Institution follows the same pattern with cursor 11, except a blank description sets
         // InsId to the empty string instead of 0.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( h1173InsId)) )
         {
            nIsDirty_116 = 1;
            A1173InsId = "";
            AssignAttri("", false, "A1173InsId", A1173InsId);
         }
         else
         {
            nIsDirty_116 = 1;
            A1174InsDesc = h1173InsId;
            AssignAttri("", false, "A1174InsDesc", A1174InsDesc);
            /* Using cursor T003C13 */
            pr_default.execute(11, new Object[] {A1174InsDesc});
            A1173InsId = T003C13_A1173InsId[0];
            AssignAttri("", false, "A1173InsId", A1173InsId);
            A1173InsId = T003C13_A1173InsId[0];
            AssignAttri("", false, "A1173InsId", A1173InsId);
            if ( (pr_default.getStatus(11) == 101) )
            {
            }
            else
            {
               pr_default.readNext(11);
               if ( (pr_default.getStatus(11) == 101) )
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
            pr_default.close(11);
         }
         AssignAttri("", false, "h1173InsId", h1173InsId);
         // Cursor 12 takes both the exam description and A1219EduIDIId, so the exam id depends on
         // the EduIDIId resolved above, and this block must stay after it.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( h1207IDIEId)) )
         {
            nIsDirty_116 = 1;
            A1207IDIEId = 0;
            // The null flag is first cleared and then recomputed from the id, so a blank exam
            // leaves id 0 with n1207IDIEId true.
            n1207IDIEId = false;
            AssignAttri("", false, "A1207IDIEId", StringUtil.LTrimStr( (decimal)(A1207IDIEId), 2, 0));
            n1207IDIEId = ((0==A1207IDIEId) ? true : false);
         }
         else
         {
            nIsDirty_116 = 1;
            A1208IDIEDesc = h1207IDIEId;
            AssignAttri("", false, "A1208IDIEDesc", A1208IDIEDesc);
            /* Using cursor T003C14 */
            pr_default.execute(12, new Object[] {A1208IDIEDesc, A1219EduIDIId});
            A1207IDIEId = T003C14_A1207IDIEId[0];
            n1207IDIEId = T003C14_n1207IDIEId[0];
            AssignAttri("", false, "A1207IDIEId", StringUtil.LTrimStr( (decimal)(A1207IDIEId), 2, 0));
            A1207IDIEId = T003C14_A1207IDIEId[0];
            n1207IDIEId = T003C14_n1207IDIEId[0];
            AssignAttri("", false, "A1207IDIEId", StringUtil.LTrimStr( (decimal)(A1207IDIEId), 2, 0));
            if ( (pr_default.getStatus(12) == 101) )
            {
               // When no exam matches, the null flag follows the id: 0 gives true, and any other
               // value gives false.
               n1207IDIEId = ((0==A1207IDIEId) ? true : false);
            }
            else
            {
               pr_default.readNext(12);
               if ( (pr_default.getStatus(12) == 101) )
               {
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre"}), 1, "IDIEID");
                  AnyError = 1;
                  GX_FocusControl = edtIDIEId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            pr_default.close(12);
         }
         AssignAttri("", false, "h1207IDIEId", h1207IDIEId);
         // EduIDIId is resolved a second time with cursor 13, and then the exam with cursor 14
         // against that fresh id. The results are the same as the first pass, and no message is
         // added unless the lookups are ambiguous.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( h1219EduIDIId)) )
         {
            nIsDirty_116 = 1;
            A1219EduIDIId = 0;
            AssignAttri("", false, "A1219EduIDIId", StringUtil.LTrimStr( (decimal)(A1219EduIDIId), 2, 0));
         }
         else
         {
            nIsDirty_116 = 1;
            A1220EduIDIDesc = h1219EduIDIId;
            AssignAttri("", false, "A1220EduIDIDesc", A1220EduIDIDesc);
            /* Using cursor T003C15 */
            pr_default.execute(13, new Object[] {A1220EduIDIDesc});
            A1219EduIDIId = T003C15_A1219EduIDIId[0];
            AssignAttri("", false, "A1219EduIDIId", StringUtil.LTrimStr( (decimal)(A1219EduIDIId), 2, 0));
            A1219EduIDIId = T003C15_A1219EduIDIId[0];
            AssignAttri("", false, "A1219EduIDIId", StringUtil.LTrimStr( (decimal)(A1219EduIDIId), 2, 0));
            if ( (pr_default.getStatus(13) == 101) )
            {
            }
            else
            {
               pr_default.readNext(13);
               if ( (pr_default.getStatus(13) == 101) )
               {
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Descripcion"}), 1, "EDUIDIID");
                  AnyError = 1;
                  GX_FocusControl = edtEduIDIId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            pr_default.close(13);
         }
         AssignAttri("", false, "h1219EduIDIId", h1219EduIDIId);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( h1207IDIEId)) )
         {
            nIsDirty_116 = 1;
            A1207IDIEId = 0;
            n1207IDIEId = false;
            AssignAttri("", false, "A1207IDIEId", StringUtil.LTrimStr( (decimal)(A1207IDIEId), 2, 0));
            n1207IDIEId = ((0==A1207IDIEId) ? true : false);
         }
         else
         {
            nIsDirty_116 = 1;
            A1208IDIEDesc = h1207IDIEId;
            AssignAttri("", false, "A1208IDIEDesc", A1208IDIEDesc);
            /* Using cursor T003C16 */
            pr_default.execute(14, new Object[] {A1208IDIEDesc, A1219EduIDIId});
            A1207IDIEId = T003C16_A1207IDIEId[0];
            n1207IDIEId = T003C16_n1207IDIEId[0];
            AssignAttri("", false, "A1207IDIEId", StringUtil.LTrimStr( (decimal)(A1207IDIEId), 2, 0));
            A1207IDIEId = T003C16_A1207IDIEId[0];
            n1207IDIEId = T003C16_n1207IDIEId[0];
            AssignAttri("", false, "A1207IDIEId", StringUtil.LTrimStr( (decimal)(A1207IDIEId), 2, 0));
            if ( (pr_default.getStatus(14) == 101) )
            {
               n1207IDIEId = ((0==A1207IDIEId) ? true : false);
            }
            else
            {
               pr_default.readNext(14);
               if ( (pr_default.getStatus(14) == 101) )
               {
               }
               else
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre"}), 1, "IDIEID");
                  AnyError = 1;
                  GX_FocusControl = edtIDIEId_Internalname;
                  AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
               }
            }
            pr_default.close(14);
         }
         AssignAttri("", false, "h1207IDIEId", h1207IDIEId);
         /* Using cursor T003C10 */
         pr_default.execute(8, new Object[] {A1219EduIDIId});
         if ( (pr_default.getStatus(8) == 101) )
         {
            GX_msglist.addItem("No existe 'Edu Idioma'.", "ForeignKeyNotFound", 1, "EDUIDIID");
            AnyError = 1;
            GX_FocusControl = edtEduIDIId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A1220EduIDIDesc = T003C10_A1220EduIDIDesc[0];
         pr_default.close(8);
         // AV10AEduIDIId is refreshed from O1219EduIDIId after each check, in the same order as
         // OnLoadActions3C116.
         AV10AEduIDIId = O1219EduIDIId;
         AssignAttri("", false, "AV10AEduIDIId", StringUtil.LTrimStr( (decimal)(AV10AEduIDIId), 2, 0));
         // A zero id adds its own required-value message, in addition to any message from cursor
         // 8.
         if ( 0 == A1219EduIDIId )
         {
            GX_msglist.addItem("Debe indicar un idioma", 1, "EDUIDIID");
            AnyError = 1;
            GX_FocusControl = edtEduIDIId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         /* Using cursor T003C7 */
         pr_default.execute(5, new Object[] {A1210EdIdiLee});
         if ( (pr_default.getStatus(5) == 101) )
         {
            GX_msglist.addItem("No existe 'Nivel de idioma lectura'.", "ForeignKeyNotFound", 1, "EDIDILEE");
            AnyError = 1;
            GX_FocusControl = dynEdIdiLee_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A1215EdIdiLDesc = T003C7_A1215EdIdiLDesc[0];
         pr_default.close(5);
         AV11AEdIdiLee = O1210EdIdiLee;
         AssignAttri("", false, "AV11AEdIdiLee", StringUtil.LTrimStr( (decimal)(AV11AEdIdiLee), 2, 0));
         /* Using cursor T003C8 */
         pr_default.execute(6, new Object[] {A1211EdIdiHabla});
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem("No existe 'Nivel de idioma habla'.", "ForeignKeyNotFound", 1, "EDIDIHABLA");
            AnyError = 1;
            GX_FocusControl = dynEdIdiHabla_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A1216EdIdiHDesc = T003C8_A1216EdIdiHDesc[0];
         pr_default.close(6);
         AV12AEdIdiHabla = O1211EdIdiHabla;
         AssignAttri("", false, "AV12AEdIdiHabla", StringUtil.LTrimStr( (decimal)(AV12AEdIdiHabla), 2, 0));
         /* Using cursor T003C9 */
         pr_default.execute(7, new Object[] {A1212EdIdiEscri});
         if ( (pr_default.getStatus(7) == 101) )
         {
            GX_msglist.addItem("No existe 'Nivel de idioma escritura'.", "ForeignKeyNotFound", 1, "EDIDIESCRI");
            AnyError = 1;
            GX_FocusControl = dynEdIdiEscri_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A1217EdIdiEDesc = T003C9_A1217EdIdiEDesc[0];
         pr_default.close(7);
         AV13AEdIdiEscribe = O1212EdIdiEscri;
         AssignAttri("", false, "AV13AEdIdiEscribe", StringUtil.LTrimStr( (decimal)(AV13AEdIdiEscribe), 2, 0));
         // Institution is resolved again with cursor 15 just before its existence check on cursor
         // 3, so that check uses the id from the current h1173InsId.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( h1173InsId)) )
         {
            nIsDirty_116 = 1;
            A1173InsId = "";
            AssignAttri("", false, "A1173InsId", A1173InsId);
         }
         else
         {
            nIsDirty_116 = 1;
            A1174InsDesc = h1173InsId;
            AssignAttri("", false, "A1174InsDesc", A1174InsDesc);
            /* Using cursor T003C17 */
            pr_default.execute(15, new Object[] {A1174InsDesc});
            A1173InsId = T003C17_A1173InsId[0];
            AssignAttri("", false, "A1173InsId", A1173InsId);
            A1173InsId = T003C17_A1173InsId[0];
            AssignAttri("", false, "A1173InsId", A1173InsId);
            if ( (pr_default.getStatus(15) == 101) )
            {
            }
            else
            {
               pr_default.readNext(15);
               if ( (pr_default.getStatus(15) == 101) )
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
            pr_default.close(15);
         }
         AssignAttri("", false, "h1173InsId", h1173InsId);
         /* Using cursor T003C5 */
         pr_default.execute(3, new Object[] {A1173InsId});
         if ( (pr_default.getStatus(3) == 101) )
         {
            GX_msglist.addItem("No existe 'Institución'.", "ForeignKeyNotFound", 1, "INSID");
            AnyError = 1;
            GX_FocusControl = edtInsId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A1174InsDesc = T003C5_A1174InsDesc[0];
         pr_default.close(3);
         // For any InsId other than "O", IdiInsDesc is overwritten with InsDesc and the record is
         // marked dirty; for "O" the user's text is kept.
         if ( ! ( StringUtil.StrCmp(A1173InsId, "O") == 0 ) )
         {
            nIsDirty_116 = 1;
            A1218IdiInsDesc = A1174InsDesc;
            AssignAttri("", false, "A1218IdiInsDesc", A1218IdiInsDesc);
         }
         if ( StringUtil.StrCmp(A1173InsId, "O") != 0 )
         {
            edtIdiInsDesc_Visible = 0;
            AssignProp("", false, edtIdiInsDesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtIdiInsDesc_Visible), 5, 0), true);
         }
         else if ( StringUtil.StrCmp(A1173InsId, "O") == 0 )
         {
            edtIdiInsDesc_Visible = 1;
            AssignProp("", false, edtIdiInsDesc_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtIdiInsDesc_Visible), 5, 0), true);
         }
         AV14AInsId = O1173InsId;
         AssignAttri("", false, "AV14AInsId", AV14AInsId);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A1218IdiInsDesc)) && ( StringUtil.StrCmp(A1173InsId, "O") == 0 ) )
         {
            GX_msglist.addItem("Debe indicar una institución", 1, "INSID");
            AnyError = 1;
            GX_FocusControl = edtInsId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         AV15AEdIdiAnios = O1213EdIdiAnios;
         AssignAttri("", false, "AV15AEdIdiAnios", StringUtil.LTrimStr( (decimal)(AV15AEdIdiAnios), 2, 0));
         /* Using cursor T003C6 */
         pr_default.execute(4, new Object[] {n1207IDIEId, A1207IDIEId});
         if ( (pr_default.getStatus(4) == 101) )
         {
            // A missing exam row is reported only when the id is non-zero, or when it is zero but
            // both the description is filled and the null flag is false. For example, id 0 with n
            // true gives no error, while id 5 with no row gives "No existe".
            if ( ! ( (0==A1207IDIEId) && String.IsNullOrEmpty(StringUtil.RTrim( A1208IDIEDesc)) ) && ! ((0==A1207IDIEId) && n1207IDIEId) )
            {
               GX_msglist.addItem("No existe 'Examen de idioma'.", "ForeignKeyNotFound", 1, "IDIEID");
               AnyError = 1;
               GX_FocusControl = edtIDIEId_Internalname;
               AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
            }
         }
         // The exam description is read from the buffer even after status 101.
         A1208IDIEDesc = T003C6_A1208IDIEDesc[0];
         pr_default.close(4);
         AV16AIDIEId = O1207IDIEId;
         AssignAttri("", false, "AV16AIDIEId", StringUtil.LTrimStr( (decimal)(AV16AIDIEId), 2, 0));
         AV17AEdIdiObs = O1214EdIdiObs;
         AssignAttri("", false, "AV17AEdIdiObs", AV17AEdIdiObs);
      }

      /// <summary>
      /// Closes only the existence-check cursors used by CheckExtendedTable3C116 (8, 5, 6, 7, 3,
      /// 4). The description lookup cursors are already closed inside that method.
      /// </summary>
      protected void CloseExtendedTableCursors3C116( )
      {
         pr_default.close(8);
         pr_default.close(5);
         pr_default.close(6);
         pr_default.close(7);
         pr_default.close(3);
         pr_default.close(4);
      }

      /// <summary>
      /// Has no body, so no control is enabled or disabled here.
      /// </summary>
      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a lookup for one EduIDIId with cursor 16. It writes [["desc"]] when the row exists
      /// and [["desc"],101] when it does not, e.g. description "ABC" found gives [["ABC"]]. A
      /// missing row also adds the ForeignKeyNotFound message and sets AnyError.
      /// </summary>
      protected void gxLoad_24( short A1219EduIDIId )
      {
         /* Using cursor T003C18 */
         pr_default.execute(16, new Object[] {A1219EduIDIId});
         if ( (pr_default.getStatus(16) == 101) )
         {
            GX_msglist.addItem("No existe 'Edu Idioma'.", "ForeignKeyNotFound", 1, "EDUIDIID");
            AnyError = 1;
            GX_FocusControl = edtEduIDIId_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The description is read from the buffer even when status is 101, so the array always
         // carries a string.
         A1220EduIDIDesc = T003C18_A1220EduIDIDesc[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[")
         ;
         // The description is right-trimmed and escaped with EncodeJSConstant before it is placed
         // between the double quotes, so quotes in the text cannot end the string early.
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1220EduIDIDesc))+"\"")
         ;
         AddString( "]")
         ;
         // The cursor status is checked again here because the cursor stays open until the final
         // close.
         if ( (pr_default.getStatus(16) == 101) )
         {
            AddString( ",")
            ;
            AddString( "101")
            ;
         }
         AddString( "]");
         pr_default.close(16);
      }

      /// <summary>
      /// Does the same as gxLoad_24 for a reading level, using cursor 17 and EdIdiLDesc. It returns
      /// [["desc"]] when found and [["desc"],101] when not, with the error focus on dynEdIdiLee.
      /// </summary>
      protected void gxLoad_21( short A1210EdIdiLee )
      {
         /* Using cursor T003C19 */
         pr_default.execute(17, new Object[] {A1210EdIdiLee});
         if ( (pr_default.getStatus(17) == 101) )
         {
            GX_msglist.addItem("No existe 'Nivel de idioma lectura'.", "ForeignKeyNotFound", 1, "EDIDILEE");
            AnyError = 1;
            GX_FocusControl = dynEdIdiLee_Internalname;
            AssignAttri("", false, "GX_FocusControl", GX_FocusControl);
         }
         A1215EdIdiLDesc = T003C19_A1215EdIdiLDesc[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[")
         ;
         AddString( "\""+GXUtil.EncodeJSConstant( StringUtil.RTrim( A1215EdIdiLDesc))+"\"")
         ;
         AddString( "]")
         ;
         // A missing row appends ",101" after the inner array, giving for example [["X"],101].
         if ( (pr_default.getStatus(17) == 101) )
         {
            AddString( ",")
            ;
            AddString( "101")
            ;
         }
         AddString( "]");
         pr_default.close(17);
      }
	}
}
