/*
 * Server-side validation handlers for the fields of a GeneXus web transaction form:
 * Valid_Dcedniid, Valid_Dcedcompl, Valid_Dcedarid, Valid_Dccarrid and Valid_Dcedobserv. Each one
 * reads the current control values, and the lookup handlers turn typed text from an h-prefixed
 * field into a key through a pr_default cursor. They then check that key against its own table and
 * copy related columns into the shared A-prefixed fields. Errors go to GX_msglist, set AnyError to
 * 1 and move GX_FocusControl to the faulty control. Every handler stores the field's previous
 * O-prefixed value in an AV-prefixed variable, reloads the dynamic lists, normalizes A1315DCArId
 * and pushes the results back to the client through AssignAttri and AssignProp.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.WebControls;
using System.Web.SessionState;
using System.Web;
using Microsoft.CSharp;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
   public partial class dcreqeducacion : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Resolves the level typed in h1356DCEdNiId to A1356DCEdNiId, loads that level's columns and
      /// sets which dependent inputs are enabled.
      /// </summary>
      public void Valid_Dcedniid( )
      {
         // NumberUtil.Val parses the control text with "." as the decimal separator, and the
         // result is cast to short.
         A1315DCArId = (short)(NumberUtil.Val( dynDCArId.CurrentValue, "."));
         A1358DCEdNiForm = cmbDCEdNiForm.CurrentValue;
         cmbDCEdNiForm.CurrentValue = A1358DCEdNiForm;
         n1369DCEdNiOrde = false;
         // Non-blank text is looked up by description together with AV7TipoEdu, so the same
         // description can give different keys for different AV7TipoEdu values.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( h1356DCEdNiId)) )
         {
            A1181NiDesc = h1356DCEdNiId;
            /* Using cursor T004537 */
            pr_default.execute(35, new Object[] {A1181NiDesc, AV7TipoEdu});
            // The key is read from the first-row buffer before the status is checked, because the
            // existence check on cursor 23 below catches a missing row anyway.
            A1356DCEdNiId = T004537_A1180NiId[0];
            if ( (pr_default.getStatus(35) == 101) )
            {
            }
            else
            {
               // Status 101 means no further row. Reaching a second row means the description is
               // not unique, so the ambiguous-key message is raised.
               pr_default.readNext(35);
               if ( (pr_default.getStatus(35) != 101) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Nombre"}), 1, "DCEDNIID");
                  AnyError = 1;
                  GX_FocusControl = edtDCEdNiId_Internalname;
               }
            }
            // Each cursor is closed after use so that its number can be executed again by a later
            // validation.
            pr_default.close(35);
         }
         else
         {
            // Blank text gives key 0, which the "Debe indicar nivel" check further down rejects.
            A1356DCEdNiId = 0;
         }
         AssignAttri("", false, "h1356DCEdNiId", h1356DCEdNiId);
         /* Using cursor T004525 */
         pr_default.execute(23, new Object[] {A1356DCEdNiId});
         // Status 101 here means no level row has this key. The columns below are still copied
         // from the cursor buffer in either case.
         if ( (pr_default.getStatus(23) == 101) )
         {
            GX_msglist.addItem("No existe 'Nivel educacion descripcion de cargos'.", "ForeignKeyNotFound", 1, "DCEDNIID");
            AnyError = 1;
            GX_FocusControl = edtDCEdNiId_Internalname;
         }
         A1357DCEdNiDesc = T004525_A1357DCEdNiDesc[0];
         A1358DCEdNiForm = T004525_A1358DCEdNiForm[0];
         cmbDCEdNiForm.CurrentValue = A1358DCEdNiForm;
         A1369DCEdNiOrde = T004525_A1369DCEdNiOrde[0];
         n1369DCEdNiOrde = T004525_n1369DCEdNiOrde[0];
         A1370DCEdPideAr = T004525_A1370DCEdPideAr[0];
         pr_default.close(23);
         // Only the exact value "N" in A1370DCEdPideAr disables DCCarrId; "S" or any other value
         // enables it.
         if ( StringUtil.StrCmp(A1370DCEdPideAr, "N") == 0 )
         {
            edtDCCarrId_Enabled = 0;
         }
         else
         {
            edtDCCarrId_Enabled = 1;
         }
         // Keys up to 2 disable DCEdArId. For example, key 2 gives Enabled 0 and key 3 gives
         // Enabled 1.
         if ( A1356DCEdNiId <= 2 )
         {
            edtDCEdArId_Enabled = 0;
         }
         else
         {
            edtDCEdArId_Enabled = 1;
         }
         // Keeps the level value held before this edit in AV11ADCEdNiId, so both old and new
         // values reach the client.
         AV11ADCEdNiId = O1356DCEdNiId;
         if ( 0 == A1356DCEdNiId )
         {
            GX_msglist.addItem("Debe indicar nivel", 1, "DCEDNIID");
            AnyError = 1;
            GX_FocusControl = edtDCEdNiId_Internalname;
         }
         // Reloading the dynamic lists can change the allowed values, so A1315DCArId is rechecked
         // afterwards.
         dynload_actions( ) ;
         if ( dynDCArId.ItemCount > 0 )
         {
            // The value is formatted to width 4 and trimmed (7 becomes "7"), then replaced by
            // getValidValue's result and parsed back to short.
            A1315DCArId = (short)(NumberUtil.Val( dynDCArId.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(A1315DCArId), 4, 0))), "."));
         }
         // Only Ajax requests get the normalized value written back into the list control.
         if ( context.isAjaxRequest( ) )
         {
            dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
         }
         if ( cmbDCEdNiForm.ItemCount > 0 )
         {
            // Replaces the form value with what the combo accepts, so the value sent back matches
            // one of its items.
            A1358DCEdNiForm = cmbDCEdNiForm.getValidValue(A1358DCEdNiForm);
            cmbDCEdNiForm.CurrentValue = A1358DCEdNiForm;
         }
         if ( context.isAjaxRequest( ) )
         {
            cmbDCEdNiForm.CurrentValue = StringUtil.RTrim( A1358DCEdNiForm);
         }
         // Numbers are sent as left-trimmed text with 6 digits and no decimals, for example 3
         // becomes "3".
         AssignAttri("", false, "A1356DCEdNiId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1356DCEdNiId), 6, 0, ".", "")));
         AssignAttri("", false, "A1357DCEdNiDesc", StringUtil.RTrim( A1357DCEdNiDesc));
         AssignAttri("", false, "A1358DCEdNiForm", StringUtil.RTrim( A1358DCEdNiForm));
         cmbDCEdNiForm.CurrentValue = StringUtil.RTrim( A1358DCEdNiForm);
         // Resends the combo's item list along with its value, so the client sees the same items
         // the server checked against.
         AssignProp("", false, cmbDCEdNiForm_Internalname, "Values", cmbDCEdNiForm.ToJavascriptSource(), true);
         AssignAttri("", false, "A1369DCEdNiOrde", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1369DCEdNiOrde), 4, 0, ".", "")));
         AssignAttri("", false, "A1370DCEdPideAr", StringUtil.RTrim( A1370DCEdPideAr));
         AssignProp("", false, edtDCCarrId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCCarrId_Enabled), 5, 0), true);
         AssignProp("", false, edtDCEdArId_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDCEdArId_Enabled), 5, 0), true);
         AssignAttri("", false, "AV11ADCEdNiId", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11ADCEdNiId), 6, 0, ".", "")));
         AssignAttri("", false, "h1356DCEdNiId", StringUtil.RTrim( h1356DCEdNiId));
      }

      /// <summary>
      /// Completion status is required only when AV7TipoEdu is "F". For any other AV7TipoEdu a
      /// blank value passes.
      /// </summary>
      public void Valid_Dcedcompl( )
      {
         A1360DCEdCompl = cmbDCEdCompl.CurrentValue;
         A1315DCArId = (short)(NumberUtil.Val( dynDCArId.CurrentValue, "."));
         // Records the value held before this edit in AV14ADCEdCompl.
         AV14ADCEdCompl = O1360DCEdCompl;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( A1360DCEdCompl)) && ( StringUtil.StrCmp(AV7TipoEdu, "F") == 0 ) )
         {
            GX_msglist.addItem("Debe indicar si el nivel está completo, incompleto o cursando", 1, "DCEDCOMPL");
            AnyError = 1;
            GX_FocusControl = cmbDCEdCompl_Internalname;
         }
         dynload_actions( ) ;
         if ( dynDCArId.ItemCount > 0 )
         {
            A1315DCArId = (short)(NumberUtil.Val( dynDCArId.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(A1315DCArId), 4, 0))), "."));
         }
         if ( context.isAjaxRequest( ) )
         {
            dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
         }
         AssignAttri("", false, "AV14ADCEdCompl", StringUtil.RTrim( AV14ADCEdCompl));
      }

      /// <summary>
      /// Resolves the area text in h1367DCEdArId. Unlike the level, the area may be null, which
      /// n1367DCEdArId tracks.
      /// </summary>
      public void Valid_Dcedarid( )
      {
         n1367DCEdArId = false;
         A1315DCArId = (short)(NumberUtil.Val( dynDCArId.CurrentValue, "."));
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( h1367DCEdArId)) )
         {
            A1368DCEdArDesc = h1367DCEdArId;
            /* Using cursor T004538 */
            pr_default.execute(36, new Object[] {A1368DCEdArDesc});
            A1367DCEdArId = T004538_A1367DCEdArId[0];
            n1367DCEdArId = T004538_n1367DCEdArId[0];
            A1367DCEdArId = T004538_A1367DCEdArId[0];
            n1367DCEdArId = T004538_n1367DCEdArId[0];
            if ( (pr_default.getStatus(36) == 101) )
            {
               // With no matching row, the area counts as null only when the key is 0.
               n1367DCEdArId = (bool)((A1367DCEdArId==0) ? true : false);
            }
            else
            {
               pr_default.readNext(36);
               if ( (pr_default.getStatus(36) != 101) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Descripción de area"}), 1, "DCEDARID");
                  AnyError = 1;
                  GX_FocusControl = edtDCEdArId_Internalname;
               }
            }
            pr_default.close(36);
         }
         else
         {
            // Blank text means no area: the key becomes 0 and the null flag ends up true after the
            // override on the next lines.
            A1367DCEdArId = 0;
            n1367DCEdArId = false;
            n1367DCEdArId = (bool)((A1367DCEdArId==0) ? true : false);
         }
         AssignAttri("", false, "h1367DCEdArId", h1367DCEdArId);
         /* Using cursor T004527 */
         pr_default.execute(25, new Object[] {n1367DCEdArId, A1367DCEdArId});
         if ( (pr_default.getStatus(25) == 101) )
         {
            // The missing-area error is raised only when the area has content (key not 0 or a
            // non-blank description) and is not the case of key 0 with the null flag set. For
            // example, blank text gives key 0 and null, so no error.
            if ( ! ( ! ( A1367DCEdArId != 0 || ! String.IsNullOrEmpty(StringUtil.RTrim( A1368DCEdArDesc)) ) || ( A1367DCEdArId == 0 && n1367DCEdArId ) ) )
            {
               GX_msglist.addItem("No existe 'Area educacion descripcion de cargos'.", "ForeignKeyNotFound", 1, "DCEDARID");
               AnyError = 1;
               GX_FocusControl = edtDCEdArId_Internalname;
            }
         }
         A1368DCEdArDesc = T004527_A1368DCEdArDesc[0];
         pr_default.close(25);
         // Records the previous area key in AV12ADCEdArId for the client.
         AV12ADCEdArId = O1367DCEdArId;
         dynload_actions( ) ;
         if ( dynDCArId.ItemCount > 0 )
         {
            A1315DCArId = (short)(NumberUtil.Val( dynDCArId.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(A1315DCArId), 4, 0))), "."));
         }
         if ( context.isAjaxRequest( ) )
         {
            dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
         }
         AssignAttri("", false, "A1367DCEdArId", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1367DCEdArId), 6, 0, ".", "")));
         AssignAttri("", false, "A1368DCEdArDesc", StringUtil.RTrim( A1368DCEdArDesc));
         AssignAttri("", false, "AV12ADCEdArId", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12ADCEdArId), 6, 0, ".", "")));
         AssignAttri("", false, "h1367DCEdArId", StringUtil.RTrim( h1367DCEdArId));
      }

      /// <summary>
      /// Resolves the career text in h1361DCCarrId to a string key, with the same ambiguity and
      /// null rules as the area lookup.
      /// </summary>
      public void Valid_Dccarrid( )
      {
         n1361DCCarrId = false;
         A1315DCArId = (short)(NumberUtil.Val( dynDCArId.CurrentValue, "."));
         n1363DCEdCarrDe = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( h1361DCCarrId)) )
         {
            A1362DCCarrDesc = h1361DCCarrId;
            /* Using cursor T004539 */
            pr_default.execute(37, new Object[] {A1362DCCarrDesc});
            A1361DCCarrId = T004539_A1361DCCarrId[0];
            n1361DCCarrId = T004539_n1361DCCarrId[0];
            A1361DCCarrId = T004539_A1361DCCarrId[0];
            n1361DCCarrId = T004539_n1361DCCarrId[0];
            if ( (pr_default.getStatus(37) == 101) )
            {
               // With no matching row, the career is null only when its key is blank.
               n1361DCCarrId = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A1361DCCarrId))) ? true : false);
            }
            else
            {
               pr_default.readNext(37);
               if ( (pr_default.getStatus(37) != 101) )
               {
                  GX_msglist.addItem(context.GetMessage( "GXM_ambiguousck", new   object[]  {"Descripcion carrera/curso"}), 1, "DCCARRID");
                  AnyError = 1;
                  GX_FocusControl = edtDCCarrId_Internalname;
               }
            }
            pr_default.close(37);
         }
         else
         {
            A1361DCCarrId = "";
            n1361DCCarrId = false;
            n1361DCCarrId = (bool)((String.IsNullOrEmpty(StringUtil.RTrim( A1361DCCarrId))) ? true : false);
         }
         AssignAttri("", false, "h1361DCCarrId", h1361DCCarrId);
         /* Using cursor T004526 */
         pr_default.execute(24, new Object[] {n1361DCCarrId, A1361DCCarrId});
         if ( (pr_default.getStatus(24) == 101) )
         {
            // Same rule as the area check, with blankness in place of 0: the error needs a
            // non-blank key or description and excludes a blank key with the null flag set.
            if ( ! ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( A1361DCCarrId)) || ! String.IsNullOrEmpty(StringUtil.RTrim( A1362DCCarrDesc)) ) || ( String.IsNullOrEmpty(StringUtil.RTrim( A1361DCCarrId)) && n1361DCCarrId ) ) )
            {
               GX_msglist.addItem("No existe 'Carrera curso de descripcion de cargos'.", "ForeignKeyNotFound", 1, "DCCARRID");
               AnyError = 1;
               GX_FocusControl = edtDCCarrId_Internalname;
            }
         }
         A1362DCCarrDesc = T004526_A1362DCCarrDesc[0];
         pr_default.close(24);
         // DCEdCarrDe is hidden unless the key is "O" and A1370DCEdPideAr is not "N". Key "O" with
         // "S" shows it, and key "O" with any other value leaves its visibility unchanged.
         if ( ! ( StringUtil.StrCmp(A1361DCCarrId, "O") == 0 && StringUtil.StrCmp(A1370DCEdPideAr, "N") != 0 ) )
         {
            edtDCEdCarrDe_Visible = 0;
         }
         else
         {
            if ( StringUtil.StrCmp(A1361DCCarrId, "O") == 0 && StringUtil.StrCmp(A1370DCEdPideAr, "S") == 0 )
            {
               edtDCEdCarrDe_Visible = 1;
            }
         }
         // For any key other than "O", DCEdCarrDe is overwritten with the looked-up description.
         // For "O" the text already in the field is kept.
         if ( StringUtil.StrCmp(A1361DCCarrId, "O") == 0 )
         {
         }
         else
         {
            A1363DCEdCarrDe = A1362DCCarrDesc;
            n1363DCEdCarrDe = false;
         }
         // Records the previous career key in AV15ADCCarrId.
         AV15ADCCarrId = O1361DCCarrId;
         dynload_actions( ) ;
         if ( dynDCArId.ItemCount > 0 )
         {
            A1315DCArId = (short)(NumberUtil.Val( dynDCArId.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(A1315DCArId), 4, 0))), "."));
         }
         if ( context.isAjaxRequest( ) )
         {
            dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
         }
         AssignAttri("", false, "A1361DCCarrId", StringUtil.RTrim( A1361DCCarrId));
         AssignAttri("", false, "A1362DCCarrDesc", StringUtil.RTrim( A1362DCCarrDesc));
         AssignProp("", false, edtDCEdCarrDe_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtDCEdCarrDe_Visible), 5, 0), true);
         AssignAttri("", false, "A1363DCEdCarrDe", StringUtil.RTrim( A1363DCEdCarrDe));
         AssignAttri("", false, "AV15ADCCarrId", StringUtil.RTrim( AV15ADCCarrId));
         AssignAttri("", false, "h1361DCCarrId", StringUtil.RTrim( h1361DCCarrId));
      }

      /// <summary>
      /// Observations need no lookup. The handler only clears the null flag, saves the previous
      /// value in AV16ADCEdObservaciones and refreshes A1315DCArId like the others.
      /// </summary>
      public void Valid_Dcedobserv( )
      {
         n1364DCEdObserv = false;
         A1315DCArId = (short)(NumberUtil.Val( dynDCArId.CurrentValue, "."));
         AV16ADCEdObservaciones = O1364DCEdObserv;
         dynload_actions( ) ;
         if ( dynDCArId.ItemCount > 0 )
         {
            A1315DCArId = (short)(NumberUtil.Val( dynDCArId.getValidValue(StringUtil.Trim(StringUtil.Str( (decimal)(A1315DCArId), 4, 0))), "."));
         }
         if ( context.isAjaxRequest( ) )
         {
            dynDCArId.CurrentValue = StringUtil.Trim( StringUtil.Str( (decimal)(A1315DCArId), 4, 0));
         }
         AssignAttri("", false, "AV16ADCEdObservaciones", StringUtil.RTrim( AV16ADCEdObservaciones));
      }

      /// <summary>
      /// Reporting true lets the validation handlers above run as Ajax events.
      /// </summary>
      public override bool SupportAjaxEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Returns "Warn" to the framework as the setting used when the session times out.
      /// </summary>
      public override string AjaxOnSessionTimeout( )
      {
         return "Warn";
      }

   }

}
