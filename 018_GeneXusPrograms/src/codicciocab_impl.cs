/*
 * Handles loading, defaulting and validating one record of the codicciocab web form, keyed by
 * A1253CoCId, and keeps the form's controls in step with it. standaloneModal sets control states
 * and, on insert, fills empty fields with defaults. Load3J123 reads the record through cursor 5
 * and then runs OnLoadActions3J123 to refresh the AV copies and the visibility of the two scale
 * selectors. CheckExtendedTable3J123 runs the field and foreign-key checks, records each failure
 * in GX_msglist and AnyError, and leaves cursors 2, 3 and 4 for CloseExtendedTableCursors3J123 to
 * close. The gxLoad methods answer single lookups with a small bracketed text reply, and
 * GetKey3J123 only tests whether the key exists.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Storage;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using System.Xml.Serialization;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   public partial class codicciocab : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets control states and insert defaults for the current Gx_mode, and is also called from
      /// CheckExtendedTable3J123 with Gx_BScreen already set to 1. In update or delete mode the
      /// radCoCCompTip radio is locked so its value cannot change, and in display mode the enter
      /// button is disabled. Each field change is followed by AssignAttri or AssignProp under
      /// sPrefix, so the rendered form shows the new value.
      /// </summary>
      protected void standaloneModal( )
      {
         if ( IsUpd( ) || IsDlt( ) )
         {
            radCoCCompTip.Enabled = 0;
            AssignProp(sPrefix, false, radCoCCompTip_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(radCoCCompTip.Enabled), 5, 0), true);
         }
         else
         {
            radCoCCompTip.Enabled = 1;
            AssignProp(sPrefix, false, radCoCCompTip_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(radCoCCompTip.Enabled), 5, 0), true);
         }
         if ( IsUpd( ) || IsDlt( ) )
         {
            radCoCCompTip.Enabled = 0;
            AssignProp(sPrefix, false, radCoCCompTip_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(radCoCCompTip.Enabled), 5, 0), true);
         }
         // In update or delete mode the key comes from AV7CoCId, so any later load or check uses
         // that key.
         if ( IsUpd( ) || IsDlt( ) )
         {
            A1253CoCId = AV7CoCId;
            AssignAttri(sPrefix, false, "A1253CoCId", StringUtil.LTrimStr( (decimal)(A1253CoCId), 8, 0));
         }
         if ( StringUtil.StrCmp(Gx_mode, "DSP") == 0 )
         {
            bttBtn_enter_Enabled = 0;
            AssignProp(sPrefix, false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
         else
         {
            bttBtn_enter_Enabled = 1;
            AssignProp(sPrefix, false, bttBtn_enter_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(bttBtn_enter_Enabled), 5, 0), true);
         }
         // The insert defaults below apply only while Gx_BScreen is 0. Each one fills a field that
         // is still false, zero or blank, so a value the user already entered is kept.
         if ( IsIns( )  && ( A1259CoCActiva == false ) && ( Gx_BScreen == 0 ) )
         {
            A1259CoCActiva = true;
            AssignAttri(sPrefix, false, "A1259CoCActiva", A1259CoCActiva);
         }
         if ( IsIns( )  && (0==A1257CoGId) && ( Gx_BScreen == 0 ) )
         {
            A1257CoGId = E1257CoGId;
            AssignAttri(sPrefix, false, "A1257CoGId", StringUtil.LTrimStr( (decimal)(A1257CoGId), 4, 0));
         }
         // When A1407CoEId gets a default, its n-flag is cleared so cursors that take the
         // n1407CoEId/A1407CoEId pair receive a set value. The two text defaults below clear their
         // n-flags in the same way.
         if ( IsIns( )  && (0==A1407CoEId) && ( Gx_BScreen == 0 ) )
         {
            A1407CoEId = E1407CoEId;
            n1407CoEId = false;
            AssignAttri(sPrefix, false, "A1407CoEId", StringUtil.LTrimStr( (decimal)(A1407CoEId), 4, 0));
         }
         if ( IsIns( )  && (0==A1416CoCCompTip) && ( Gx_BScreen == 0 ) )
         {
            A1416CoCCompTip = 1;
            AssignAttri(sPrefix, false, "A1416CoCCompTip", StringUtil.LTrimStr( (decimal)(A1416CoCCompTip), 2, 0));
         }
         // RTrim makes a field that holds only spaces count as empty, so it also gets the "VE"
         // default.
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1582CoVisuHU)) && ( Gx_BScreen == 0 ) )
         {
            A1582CoVisuHU = "VE";
            n1582CoVisuHU = false;
            AssignAttri(sPrefix, false, "A1582CoVisuHU", A1582CoVisuHU);
         }
         if ( IsIns( )  && String.IsNullOrEmpty(StringUtil.RTrim( A1583CoVisuAG)) && ( Gx_BScreen == 0 ) )
         {
            A1583CoVisuAG = "VE";
            n1583CoVisuAG = false;
            AssignAttri(sPrefix, false, "A1583CoVisuAG", A1583CoVisuAG);
         }
         // On a first insert pass, looks up the descriptions that go with the default foreign keys
         // and copies the O-prefixed fields into the AV fields. Each cursor is closed right after
         // its first row is read.
         if (  ( Gx_BScreen == 0 )  &&  ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )  )
         {
            /* Using cursor T003J6 */
            pr_default.execute(4, new Object[] {n1407CoEId, A1407CoEId});
            A1244CoENom = T003J6_A1244CoENom[0];
            pr_default.close(4);
            AV13ACoEId = O1407CoEId;
            AssignAttri(sPrefix, false, "AV13ACoEId", StringUtil.LTrimStr( (decimal)(AV13ACoEId), 4, 0));
            /* Using cursor T003J5 */
            pr_default.execute(3, new Object[] {n1243ConEId, A1243ConEId});
            A1409ConENom = T003J5_A1409ConENom[0];
            pr_default.close(3);
            AV10ACoCActiva = O1259CoCActiva;
            AssignAttri(sPrefix, false, "AV10ACoCActiva", AV10ACoCActiva);
            /* Using cursor T003J4 */
            pr_default.execute(2, new Object[] {A1257CoGId});
            A1258CoGNom = T003J4_A1258CoGNom[0];
            pr_default.close(2);
            AV14ACoGId = O1257CoGId;
            AssignAttri(sPrefix, false, "AV14ACoGId", StringUtil.LTrimStr( (decimal)(AV14ACoGId), 4, 0));
            // A1416CoCCompTip decides which scale selector is shown. With 2, the coeid label and
            // dynCoEId are hidden and the coneid label and dynConEId are shown; with 1 it is the
            // reverse. Any other value leaves all four visibilities as they were. The same four
            // blocks appear in OnLoadActions3J123 and CheckExtendedTable3J123.
            if ( A1416CoCCompTip == 2 )
            {
               lblTextblockcoeid_Visible = 0;
               AssignProp(sPrefix, false, lblTextblockcoeid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockcoeid_Visible), 5, 0), true);
            }
            else if ( A1416CoCCompTip == 1 )
            {
               lblTextblockcoeid_Visible = 1;
               AssignProp(sPrefix, false, lblTextblockcoeid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockcoeid_Visible), 5, 0), true);
            }
            if ( A1416CoCCompTip == 2 )
            {
               dynCoEId.Visible = 0;
               AssignProp(sPrefix, false, dynCoEId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynCoEId.Visible), 5, 0), true);
            }
            else if ( A1416CoCCompTip == 1 )
            {
               dynCoEId.Visible = 1;
               AssignProp(sPrefix, false, dynCoEId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynCoEId.Visible), 5, 0), true);
            }
            if ( A1416CoCCompTip == 1 )
            {
               lblTextblockconeid_Visible = 0;
               AssignProp(sPrefix, false, lblTextblockconeid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockconeid_Visible), 5, 0), true);
            }
            else if ( A1416CoCCompTip == 2 )
            {
               lblTextblockconeid_Visible = 1;
               AssignProp(sPrefix, false, lblTextblockconeid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockconeid_Visible), 5, 0), true);
            }
            if ( A1416CoCCompTip == 1 )
            {
               dynConEId.Visible = 0;
               AssignProp(sPrefix, false, dynConEId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynConEId.Visible), 5, 0), true);
            }
            else if ( A1416CoCCompTip == 2 )
            {
               dynConEId.Visible = 1;
               AssignProp(sPrefix, false, dynConEId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynConEId.Visible), 5, 0), true);
            }
            AV16ACoVisuHU = O1582CoVisuHU;
            AssignAttri(sPrefix, false, "AV16ACoVisuHU", AV16ACoVisuHU);
            AV17ACoVisuAG = O1583CoVisuAG;
            AssignAttri(sPrefix, false, "AV17ACoVisuAG", AV17ACoVisuAG);
         }
      }

      /// <summary>
      /// Reads the record for A1253CoCId through cursor 5. A status other than 101 is taken as a
      /// row found: RcdFound123 becomes 1 and every column, with its n-flag, is copied into the A
      /// fields. Whether or not a row was found, the cursor is closed and OnLoadActions3J123 runs,
      /// so the AV copies and visibility always reflect the current A fields.
      /// </summary>
      protected void Load3J123( )
      {
         /* Using cursor T003J7 */
         pr_default.execute(5, new Object[] {A1253CoCId});
         if ( (pr_default.getStatus(5) != 101) )
         {
            RcdFound123 = 1;
            A1254CoCNom = T003J7_A1254CoCNom[0];
            AssignAttri(sPrefix, false, "A1254CoCNom", A1254CoCNom);
            A1256CoCDes = T003J7_A1256CoCDes[0];
            AssignAttri(sPrefix, false, "A1256CoCDes", A1256CoCDes);
            A1258CoGNom = T003J7_A1258CoGNom[0];
            A1244CoENom = T003J7_A1244CoENom[0];
            A1259CoCActiva = T003J7_A1259CoCActiva[0];
            AssignAttri(sPrefix, false, "A1259CoCActiva", A1259CoCActiva);
            A1416CoCCompTip = T003J7_A1416CoCCompTip[0];
            AssignAttri(sPrefix, false, "A1416CoCCompTip", StringUtil.LTrimStr( (decimal)(A1416CoCCompTip), 2, 0));
            A1409ConENom = T003J7_A1409ConENom[0];
            A1582CoVisuHU = T003J7_A1582CoVisuHU[0];
            n1582CoVisuHU = T003J7_n1582CoVisuHU[0];
            AssignAttri(sPrefix, false, "A1582CoVisuHU", A1582CoVisuHU);
            A1583CoVisuAG = T003J7_A1583CoVisuAG[0];
            n1583CoVisuAG = T003J7_n1583CoVisuAG[0];
            AssignAttri(sPrefix, false, "A1583CoVisuAG", A1583CoVisuAG);
            A1257CoGId = T003J7_A1257CoGId[0];
            AssignAttri(sPrefix, false, "A1257CoGId", StringUtil.LTrimStr( (decimal)(A1257CoGId), 4, 0));
            A1243ConEId = T003J7_A1243ConEId[0];
            n1243ConEId = T003J7_n1243ConEId[0];
            AssignAttri(sPrefix, false, "A1243ConEId", StringUtil.LTrimStr( (decimal)(A1243ConEId), 4, 0));
            A1407CoEId = T003J7_A1407CoEId[0];
            n1407CoEId = T003J7_n1407CoEId[0];
            AssignAttri(sPrefix, false, "A1407CoEId", StringUtil.LTrimStr( (decimal)(A1407CoEId), 4, 0));
            // Called with -28 only after a row has been loaded.
            ZM3J123( -28) ;
         }
         pr_default.close(5);
         OnLoadActions3J123( ) ;
      }

      /// <summary>
      /// Copies the O-prefixed name, description, group, scale, active flag and both Visu values
      /// into their AV fields. It then applies the A1416CoCCompTip visibility rule, so the visible
      /// selector matches the record that was just loaded.
      /// </summary>
      protected void OnLoadActions3J123( )
      {
         AV12ACoCNom = O1254CoCNom;
         AssignAttri(sPrefix, false, "AV12ACoCNom", AV12ACoCNom);
         AV11ACoCDes = O1256CoCDes;
         AssignAttri(sPrefix, false, "AV11ACoCDes", AV11ACoCDes);
         AV14ACoGId = O1257CoGId;
         AssignAttri(sPrefix, false, "AV14ACoGId", StringUtil.LTrimStr( (decimal)(AV14ACoGId), 4, 0));
         AV13ACoEId = O1407CoEId;
         AssignAttri(sPrefix, false, "AV13ACoEId", StringUtil.LTrimStr( (decimal)(AV13ACoEId), 4, 0));
         AV10ACoCActiva = O1259CoCActiva;
         AssignAttri(sPrefix, false, "AV10ACoCActiva", AV10ACoCActiva);
         if ( A1416CoCCompTip == 2 )
         {
            lblTextblockcoeid_Visible = 0;
            AssignProp(sPrefix, false, lblTextblockcoeid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockcoeid_Visible), 5, 0), true);
         }
         else if ( A1416CoCCompTip == 1 )
         {
            lblTextblockcoeid_Visible = 1;
            AssignProp(sPrefix, false, lblTextblockcoeid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockcoeid_Visible), 5, 0), true);
         }
         if ( A1416CoCCompTip == 2 )
         {
            dynCoEId.Visible = 0;
            AssignProp(sPrefix, false, dynCoEId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynCoEId.Visible), 5, 0), true);
         }
         else if ( A1416CoCCompTip == 1 )
         {
            dynCoEId.Visible = 1;
            AssignProp(sPrefix, false, dynCoEId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynCoEId.Visible), 5, 0), true);
         }
         if ( A1416CoCCompTip == 1 )
         {
            lblTextblockconeid_Visible = 0;
            AssignProp(sPrefix, false, lblTextblockconeid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockconeid_Visible), 5, 0), true);
         }
         else if ( A1416CoCCompTip == 2 )
         {
            lblTextblockconeid_Visible = 1;
            AssignProp(sPrefix, false, lblTextblockconeid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockconeid_Visible), 5, 0), true);
         }
         if ( A1416CoCCompTip == 1 )
         {
            dynConEId.Visible = 0;
            AssignProp(sPrefix, false, dynConEId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynConEId.Visible), 5, 0), true);
         }
         else if ( A1416CoCCompTip == 2 )
         {
            dynConEId.Visible = 1;
            AssignProp(sPrefix, false, dynConEId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynConEId.Visible), 5, 0), true);
         }
         AV16ACoVisuHU = O1582CoVisuHU;
         AssignAttri(sPrefix, false, "AV16ACoVisuHU", AV16ACoVisuHU);
         AV17ACoVisuAG = O1583CoVisuAG;
         AssignAttri(sPrefix, false, "AV17ACoVisuAG", AV17ACoVisuAG);
      }

      /// <summary>
      /// Checks the record that is being saved. Gx_BScreen is set to 1 before standaloneModal is
      /// called, so that call neither applies the insert defaults nor runs the insert lookup block.
      /// A failed check does not stop the method: it adds a message, sets AnyError to 1 and carries
      /// on, so every problem is reported together. Each failing check that sets GX_FocusControl
      /// replaces the earlier value, so focus ends on the last of them. The two checks tied to
      /// A1416CoCCompTip report an error without moving focus.
      /// </summary>
      protected void CheckExtendedTable3J123( )
      {
         nIsDirty_123 = 0;
         Gx_BScreen = 1;
         AssignAttri(sPrefix, false, "Gx_BScreen", StringUtil.Str( (decimal)(Gx_BScreen), 1, 0));
         standaloneModal( ) ;
         AV12ACoCNom = O1254CoCNom;
         AssignAttri(sPrefix, false, "AV12ACoCNom", AV12ACoCNom);
         // The name and the description are required. RTrim makes a value of only spaces fail
         // these checks as well.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A1254CoCNom)) )
         {
            GX_msglist.addItem("Falta nombre de la competencia", 1, "COCNOM");
            AnyError = 1;
            GX_FocusControl = edtCoCNom_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         AV11ACoCDes = O1256CoCDes;
         AssignAttri(sPrefix, false, "AV11ACoCDes", AV11ACoCDes);
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A1256CoCDes)) )
         {
            GX_msglist.addItem("Falta descripción de la competencia", 1, "COCDES");
            AnyError = 1;
            GX_FocusControl = edtCoCDes_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         /* Using cursor T003J4 */
         pr_default.execute(2, new Object[] {A1257CoGId});
         // The group is a required reference. Status 101 from cursor 2 is reported as a missing
         // group for any A1257CoGId, including 0.
         if ( (pr_default.getStatus(2) == 101) )
         {
            GX_msglist.addItem("No existe 'Co Grupo'.", "ForeignKeyNotFound", 1, "COGID");
            AnyError = 1;
            GX_FocusControl = dynCoGId_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         A1258CoGNom = T003J4_A1258CoGNom[0];
         pr_default.close(2);
         AV14ACoGId = O1257CoGId;
         AssignAttri(sPrefix, false, "AV14ACoGId", StringUtil.LTrimStr( (decimal)(AV14ACoGId), 4, 0));
         /* Using cursor T003J6 */
         pr_default.execute(4, new Object[] {n1407CoEId, A1407CoEId});
         // The two scale references are optional. A missing row is an error only when the id is
         // not zero, because 0 means no scale was chosen.
         if ( (pr_default.getStatus(4) == 101) )
         {
            if ( ! ( (0==A1407CoEId) ) )
            {
               GX_msglist.addItem("No existe 'Escala de grados de competencias'.", "ForeignKeyNotFound", 1, "COEID");
               AnyError = 1;
               GX_FocusControl = dynCoEId_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A1244CoENom = T003J6_A1244CoENom[0];
         pr_default.close(4);
         AV13ACoEId = O1407CoEId;
         AssignAttri(sPrefix, false, "AV13ACoEId", StringUtil.LTrimStr( (decimal)(AV13ACoEId), 4, 0));
         // Ties the scale to A1416CoCCompTip. Type 1 needs a nonzero A1407CoEId; for example, type
         // 1 with A1407CoEId = 0 gives the missing-grade-scale message. Type 2 needs a nonzero
         // A1243ConEId, which is checked further down.
         if ( A1407CoEId == 0 && A1416CoCCompTip == 1 )
         {
            GX_msglist.addItem("Falta indicar escala de grados", 1, "COCCOMPTIP");
            AnyError = 1;
         }
         AV10ACoCActiva = O1259CoCActiva;
         AssignAttri(sPrefix, false, "AV10ACoCActiva", AV10ACoCActiva);
         if ( A1416CoCCompTip == 2 )
         {
            lblTextblockcoeid_Visible = 0;
            AssignProp(sPrefix, false, lblTextblockcoeid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockcoeid_Visible), 5, 0), true);
         }
         else if ( A1416CoCCompTip == 1 )
         {
            lblTextblockcoeid_Visible = 1;
            AssignProp(sPrefix, false, lblTextblockcoeid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockcoeid_Visible), 5, 0), true);
         }
         if ( A1416CoCCompTip == 2 )
         {
            dynCoEId.Visible = 0;
            AssignProp(sPrefix, false, dynCoEId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynCoEId.Visible), 5, 0), true);
         }
         else if ( A1416CoCCompTip == 1 )
         {
            dynCoEId.Visible = 1;
            AssignProp(sPrefix, false, dynCoEId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynCoEId.Visible), 5, 0), true);
         }
         if ( A1416CoCCompTip == 1 )
         {
            lblTextblockconeid_Visible = 0;
            AssignProp(sPrefix, false, lblTextblockconeid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockconeid_Visible), 5, 0), true);
         }
         else if ( A1416CoCCompTip == 2 )
         {
            lblTextblockconeid_Visible = 1;
            AssignProp(sPrefix, false, lblTextblockconeid_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockconeid_Visible), 5, 0), true);
         }
         if ( A1416CoCCompTip == 1 )
         {
            dynConEId.Visible = 0;
            AssignProp(sPrefix, false, dynConEId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynConEId.Visible), 5, 0), true);
         }
         else if ( A1416CoCCompTip == 2 )
         {
            dynConEId.Visible = 1;
            AssignProp(sPrefix, false, dynConEId_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(dynConEId.Visible), 5, 0), true);
         }
         // This runs before cursor 3 is checked. If A1243ConEId is 0 with type 2, only this
         // message is raised, because the lookup below skips zero ids.
         if ( A1243ConEId == 0 && A1416CoCCompTip == 2 )
         {
            GX_msglist.addItem("Falta indicar escala de conductas", 1, "COCCOMPTIP");
            AnyError = 1;
         }
         /* Using cursor T003J5 */
         pr_default.execute(3, new Object[] {n1243ConEId, A1243ConEId});
         if ( (pr_default.getStatus(3) == 101) )
         {
            if ( ! ( (0==A1243ConEId) ) )
            {
               GX_msglist.addItem("No existe 'Escala de grados de desarrollo de competencias'.", "ForeignKeyNotFound", 1, "CONEID");
               AnyError = 1;
               GX_FocusControl = dynConEId_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A1409ConENom = T003J5_A1409ConENom[0];
         pr_default.close(3);
         AV16ACoVisuHU = O1582CoVisuHU;
         AssignAttri(sPrefix, false, "AV16ACoVisuHU", AV16ACoVisuHU);
         AV17ACoVisuAG = O1583CoVisuAG;
         AssignAttri(sPrefix, false, "AV17ACoVisuAG", AV17ACoVisuAG);
         // The cocnomrepetido procedure gets the name and the current key. Any result above zero
         // is reported as a duplicate-name error, with focus set on the name field.
         if ( new cocnomrepetido(context).executeUdp(  A1254CoCNom,  A1253CoCId) > 0 )
         {
            GX_msglist.addItem("Ya existe otra competencia con el mismo nombre", 1, "COCNOM");
            AnyError = 1;
            GX_FocusControl = edtCoCNom_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
      }

      /// <summary>
      /// Closes the three cursors that CheckExtendedTable3J123 opens: 2 for the group, 4 for the
      /// grade scale and 3 for the conduct scale.
      /// </summary>
      protected void CloseExtendedTableCursors3J123( )
      {
         pr_default.close(2);
         pr_default.close(4);
         pr_default.close(3);
      }

      protected void enableDisable( )
      {
      }

      /// <summary>
      /// Answers a group lookup without rendering the page. It sets the headers and writes the name
      /// as an escaped, quoted JS constant inside brackets. When cursor 6 returns 101, ",101" is
      /// added before the last bracket. For example, a found name X gives [["X"]], and a missing
      /// group gives [["..."],101], where the inner value is whatever the cursor buffer holds. A
      /// missing group is reported even when the id is 0.
      /// </summary>
      protected void gxLoad_29( short A1257CoGId )
      {
         /* Using cursor T003J8 */
         pr_default.execute(6, new Object[] {A1257CoGId});
         if ( (pr_default.getStatus(6) == 101) )
         {
            GX_msglist.addItem("No existe 'Co Grupo'.", "ForeignKeyNotFound", 1, "COGID");
            AnyError = 1;
            GX_FocusControl = dynCoGId_Internalname;
            AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
         }
         A1258CoGNom = T003J8_A1258CoGNom[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A1258CoGNom)) + "\""+"]");
         if ( (pr_default.getStatus(6) == 101) )
         {
            AddString( ","+"101");
         }
         AddString( "]");
         pr_default.close(6);
      }

      /// <summary>
      /// Works like gxLoad_29 for the grade scale, using cursor 7. The ",101" marker is written
      /// whenever no row is found, but the error message and focus change happen only for a nonzero
      /// id.
      /// </summary>
      protected void gxLoad_31( short A1407CoEId )
      {
         /* Using cursor T003J9 */
         pr_default.execute(7, new Object[] {n1407CoEId, A1407CoEId});
         if ( (pr_default.getStatus(7) == 101) )
         {
            if ( ! ( (0==A1407CoEId) ) )
            {
               GX_msglist.addItem("No existe 'Escala de grados de competencias'.", "ForeignKeyNotFound", 1, "COEID");
               AnyError = 1;
               GX_FocusControl = dynCoEId_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A1244CoENom = T003J9_A1244CoENom[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A1244CoENom)) + "\""+"]");
         if ( (pr_default.getStatus(7) == 101) )
         {
            AddString( ","+"101");
         }
         AddString( "]");
         pr_default.close(7);
      }

      /// <summary>
      /// Works like gxLoad_31 for the conduct scale, using cursor 8 and the A1243ConEId and
      /// n1243ConEId pair. When a row is missing, the error is raised only for a nonzero id.
      /// </summary>
      protected void gxLoad_30( short A1243ConEId )
      {
         /* Using cursor T003J10 */
         pr_default.execute(8, new Object[] {n1243ConEId, A1243ConEId});
         if ( (pr_default.getStatus(8) == 101) )
         {
            if ( ! ( (0==A1243ConEId) ) )
            {
               GX_msglist.addItem("No existe 'Escala de grados de desarrollo de competencias'.", "ForeignKeyNotFound", 1, "CONEID");
               AnyError = 1;
               GX_FocusControl = dynConEId_Internalname;
               AssignAttri(sPrefix, false, "GX_FocusControl", GX_FocusControl);
            }
         }
         A1409ConENom = T003J10_A1409ConENom[0];
         GxWebStd.set_html_headers( context, 0, "", "");
         AddString( "[[");
         AddString( "\"" + GXUtil.EncodeJSConstant( StringUtil.RTrim( A1409ConENom)) + "\""+"]");
         if ( (pr_default.getStatus(8) == 101) )
         {
            AddString( ","+"101");
         }
         AddString( "]");
         pr_default.close(8);
      }

      /// <summary>
      /// Only tests whether A1253CoCId exists, through cursor 9, and copies no columns. Unlike
      /// Load3J123, it sets RcdFound123 in both cases: 1 when a row is found and 0 when the status
      /// is 101.
      /// </summary>
      protected void GetKey3J123( )
      {
         pr_default.execute(9, new Object[] {A1253CoCId});
         if ( (pr_default.getStatus(9) != 101) )
         {
            RcdFound123 = 1;
         }
         else
         {
            RcdFound123 = 0;
         }
         pr_default.close(9);
      }
   }

}
