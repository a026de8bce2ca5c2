/*
 * Works out which of up to ten scale column tables to show for the current item of
 * AV32SDTResEval2, and in "UPD" mode sets up the per-column selection checkboxes and a shared
 * comment label and editor. The single routine first makes all ten column tables visible. It then
 * hides each column whose position is greater than the item's Cantidadescalas. For every column it
 * hides, it also sets that column's checkbox and the comment controls from the item's Covisuhu
 * code and AV36modo. Every change is stored in a field or control property and then repeated
 * through AssignProp, so the stored state and the property sent for the named control match.
 * AV32SDTResEval2 must already point at the item to lay out before the routine runs.
 */
using GeneXus.Programs;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Diagnostics;

using GeneXus.Procedure;
using System.Web;
using GeneXus.Http;
using System.Web.SessionState;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.Encryption;
using System.Xml.Serialization;
using GeneXus.Mail;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   public partial class resulevalcomp_u : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Takes no parameters and returns nothing; it works only on instance fields. It reads
      /// Cantidadescalas and Covisuhu from the current SdtSDTResEvalComp_Competencias item of
      /// AV32SDTResEval2, plus AV36modo. It writes the Visible and Enabled state of ten column
      /// tables, ten checkboxes, the comment label and the comment editor. Every test casts and
      /// reads CurrentItem again, so all tests in one call see the item that is current at that
      /// moment.
      /// </summary>
      protected void S152( )
      {
         /* 'TABLECONTROLCONTROLES' Routine */
         returnInSub = false;
         // Reset step: all ten column tables are made visible before any are hidden, so hiding
         // starts from a known state. Without it, a column hidden for an item with few scales
         // would stay hidden when a later item with more scales is laid out.
         tblTblcol1_Visible = 1;
         // Each AssignProp call repeats the field value as a string property of the named control.
         // StringUtil.LTrimStr with length 5 and 0 decimals turns 1 into "1" and 0 into "0". The
         // last argument is the negation of bGXsfl_164_Refreshing, passed the same way in every
         // call in this routine.
         AssignProp("", false, tblTblcol1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcol1_Visible), 5, 0), !bGXsfl_164_Refreshing);
         tblTblcol2_Visible = 1;
         AssignProp("", false, tblTblcol2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcol2_Visible), 5, 0), !bGXsfl_164_Refreshing);
         tblTblcol3_Visible = 1;
         AssignProp("", false, tblTblcol3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcol3_Visible), 5, 0), !bGXsfl_164_Refreshing);
         // The same two-step pattern, set the field and then mirror it, repeats for each column
         // table up to the tenth.
         tblTblcol4_Visible = 1;
         AssignProp("", false, tblTblcol4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcol4_Visible), 5, 0), !bGXsfl_164_Refreshing);
         tblTblcol5_Visible = 1;
         AssignProp("", false, tblTblcol5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcol5_Visible), 5, 0), !bGXsfl_164_Refreshing);
         tblTblcol6_Visible = 1;
         AssignProp("", false, tblTblcol6_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcol6_Visible), 5, 0), !bGXsfl_164_Refreshing);
         tblTblcol7_Visible = 1;
         AssignProp("", false, tblTblcol7_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcol7_Visible), 5, 0), !bGXsfl_164_Refreshing);
         tblTblcol8_Visible = 1;
         AssignProp("", false, tblTblcol8_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcol8_Visible), 5, 0), !bGXsfl_164_Refreshing);
         tblTblcol9_Visible = 1;
         AssignProp("", false, tblTblcol9_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcol9_Visible), 5, 0), !bGXsfl_164_Refreshing);
         // Ten is the fixed number of column tables this routine handles. A scale count above 10
         // still shows only these ten.
         tblTblcol10_Visible = 1;
         AssignProp("", false, tblTblcol10_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcol10_Visible), 5, 0), !bGXsfl_164_Refreshing);
         // Column 1 stays visible only when Cantidadescalas is at least 1. A count of 0 or any
         // negative value fails this test and every later one, because the thresholds only grow,
         // so such a count hides all ten columns.
         if ( ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Cantidadescalas < 1 )
         {
            // Hiding sets the field to 0 and mirrors it, undoing the reset above for this column
            // only.
            tblTblcol1_Visible = 0;
            AssignProp("", false, tblTblcol1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcol1_Visible), 5, 0), !bGXsfl_164_Refreshing);
            // Covisuhu is compared with "VE" first and "V" second, and StrCmp returns 0 when the
            // strings are equal. Any other code, including an empty one, leaves the checkbox and
            // comment controls as they were, and only the table is hidden.
            if ( StringUtil.StrCmp(((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Covisuhu, "VE") == 0 )
            {
               // Mode gate: the checkbox and comment controls change only when AV36modo equals
               // "UPD". In any other mode this block only hides the column table.
               if ( StringUtil.StrCmp(AV36modo, "UPD") == 0 )
               {
                  // "VE" branch: the column 1 checkbox is made visible and enabled, so its value
                  // can be changed.
                  chkavCtlselecc_c1.Visible = 1;
                  AssignProp("", false, chkavCtlselecc_c1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c1.Visible), 5, 0), !bGXsfl_164_Refreshing);
                  // Enabled is set apart from Visible, and each is mirrored under its own property
                  // name.
                  chkavCtlselecc_c1.Enabled = 1;
                  AssignProp("", false, chkavCtlselecc_c1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c1.Enabled), 5, 0), !bGXsfl_164_Refreshing);
                  // The comment label and editor are shared by all ten columns, so every column
                  // block that reaches this branch writes the same values again. With a count of
                  // 3, "VE" and "UPD", columns 4 through 10 each set them, and they end up visible
                  // and enabled.
                  lblTbcomentarios_Visible = 1;
                  AssignProp("", false, lblTbcomentarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbcomentarios_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Visible = 1;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  // The comment editor is enabled only in the "VE" branch, so comments can be
                  // typed only for that code.
                  edtavCtlevingcomentario_Enabled = 1;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Enabled), 5, 0), !bGXsfl_164_Refreshing);
               }
            }
            else if ( StringUtil.StrCmp(((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Covisuhu, "V") == 0 )
            {
               // "V" branch: the same as the "VE" branch except that the checkbox and the comment
               // editor end up visible but disabled (Enabled 0). Their values are shown but cannot
               // be changed.
               if ( StringUtil.StrCmp(AV36modo, "UPD") == 0 )
               {
                  chkavCtlselecc_c1.Visible = 1;
                  AssignProp("", false, chkavCtlselecc_c1_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c1.Visible), 5, 0), !bGXsfl_164_Refreshing);
                  // Enabled 0 is the only point where this checkbox setup differs from the "VE"
                  // branch.
                  chkavCtlselecc_c1.Enabled = 0;
                  AssignProp("", false, chkavCtlselecc_c1_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c1.Enabled), 5, 0), !bGXsfl_164_Refreshing);
                  // The label is made visible in both branches, so only the editor's Enabled state
                  // tells the two codes apart.
                  lblTbcomentarios_Visible = 1;
                  AssignProp("", false, lblTbcomentarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbcomentarios_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Visible = 1;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  // The editor stays visible with its label but is disabled for the "V" code.
                  edtavCtlevingcomentario_Enabled = 0;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Enabled), 5, 0), !bGXsfl_164_Refreshing);
               }
            }
         }
         // Column 2 is hidden when Cantidadescalas is 0 or 1. For example, a count of 1 keeps only
         // column 1 visible.
         if ( ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Cantidadescalas < 2 )
         {
            // Because the reset made this table visible, hiding it here only depends on the
            // current count.
            tblTblcol2_Visible = 0;
            AssignProp("", false, tblTblcol2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcol2_Visible), 5, 0), !bGXsfl_164_Refreshing);
            // Covisuhu and AV36modo do not change during the routine, so every column block that
            // runs takes the same branch as column 1.
            if ( StringUtil.StrCmp(((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Covisuhu, "VE") == 0 )
            {
               if ( StringUtil.StrCmp(AV36modo, "UPD") == 0 )
               {
                  // Same shown-and-enabled setup as column 1, applied to the column 2 checkbox.
                  chkavCtlselecc_c2.Visible = 1;
                  AssignProp("", false, chkavCtlselecc_c2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c2.Visible), 5, 0), !bGXsfl_164_Refreshing);
                  chkavCtlselecc_c2.Enabled = 1;
                  AssignProp("", false, chkavCtlselecc_c2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c2.Enabled), 5, 0), !bGXsfl_164_Refreshing);
                  // The shared comment controls get the same values as in the column 1 block.
                  // Writing them twice leaves the same result.
                  lblTbcomentarios_Visible = 1;
                  AssignProp("", false, lblTbcomentarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbcomentarios_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Visible = 1;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Enabled = 1;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Enabled), 5, 0), !bGXsfl_164_Refreshing);
               }
            }
            else if ( StringUtil.StrCmp(((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Covisuhu, "V") == 0 )
            {
               if ( StringUtil.StrCmp(AV36modo, "UPD") == 0 )
               {
                  // Column 2 checkbox in the "V" branch: visible but not editable.
                  chkavCtlselecc_c2.Visible = 1;
                  AssignProp("", false, chkavCtlselecc_c2_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c2.Visible), 5, 0), !bGXsfl_164_Refreshing);
                  // Disabled, matching the "V" handling of column 1.
                  chkavCtlselecc_c2.Enabled = 0;
                  AssignProp("", false, chkavCtlselecc_c2_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c2.Enabled), 5, 0), !bGXsfl_164_Refreshing);
                  lblTbcomentarios_Visible = 1;
                  AssignProp("", false, lblTbcomentarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbcomentarios_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Visible = 1;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  // The shared editor is disabled again, the same value any earlier "V" block
                  // wrote.
                  edtavCtlevingcomentario_Enabled = 0;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Enabled), 5, 0), !bGXsfl_164_Refreshing);
               }
            }
         }
         // Column 3: with a count of 2 this test is true (2 < 3), so column 3 is hidden while
         // columns 1 and 2 stay visible.
         if ( ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Cantidadescalas < 3 )
         {
            // Hidden only when the count is below 3. A count of exactly 3 keeps it, because the
            // comparison is strict.
            tblTblcol3_Visible = 0;
            AssignProp("", false, tblTblcol3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcol3_Visible), 5, 0), !bGXsfl_164_Refreshing);
            if ( StringUtil.StrCmp(((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Covisuhu, "VE") == 0 )
            {
               if ( StringUtil.StrCmp(AV36modo, "UPD") == 0 )
               {
                  // Column 3 checkbox shown for "VE" in "UPD" mode.
                  chkavCtlselecc_c3.Visible = 1;
                  AssignProp("", false, chkavCtlselecc_c3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c3.Visible), 5, 0), !bGXsfl_164_Refreshing);
                  chkavCtlselecc_c3.Enabled = 1;
                  AssignProp("", false, chkavCtlselecc_c3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c3.Enabled), 5, 0), !bGXsfl_164_Refreshing);
                  lblTbcomentarios_Visible = 1;
                  AssignProp("", false, lblTbcomentarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbcomentarios_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Visible = 1;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Enabled = 1;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Enabled), 5, 0), !bGXsfl_164_Refreshing);
               }
            }
            else if ( StringUtil.StrCmp(((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Covisuhu, "V") == 0 )
            {
               if ( StringUtil.StrCmp(AV36modo, "UPD") == 0 )
               {
                  // Column 3 checkbox shown but disabled for "V".
                  chkavCtlselecc_c3.Visible = 1;
                  AssignProp("", false, chkavCtlselecc_c3_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c3.Visible), 5, 0), !bGXsfl_164_Refreshing);
                  chkavCtlselecc_c3.Enabled = 0;
                  AssignProp("", false, chkavCtlselecc_c3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c3.Enabled), 5, 0), !bGXsfl_164_Refreshing);
                  lblTbcomentarios_Visible = 1;
                  AssignProp("", false, lblTbcomentarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbcomentarios_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Visible = 1;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Enabled = 0;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Enabled), 5, 0), !bGXsfl_164_Refreshing);
               }
            }
         }
         // Column 4 stays visible for counts of 4 and above. Worked example: a count of 3 makes
         // the tests for columns 1 to 3 false and the tests for columns 4 to 10 true, leaving
         // exactly three columns shown.
         if ( ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Cantidadescalas < 4 )
         {
            // For a count of 3 this is the first table hidden, and the first block where the
            // checkbox and comment controls are touched.
            tblTblcol4_Visible = 0;
            AssignProp("", false, tblTblcol4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcol4_Visible), 5, 0), !bGXsfl_164_Refreshing);
            if ( StringUtil.StrCmp(((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Covisuhu, "VE") == 0 )
            {
               if ( StringUtil.StrCmp(AV36modo, "UPD") == 0 )
               {
                  // Column 4 checkbox shown and enabled for "VE".
                  chkavCtlselecc_c4.Visible = 1;
                  AssignProp("", false, chkavCtlselecc_c4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c4.Visible), 5, 0), !bGXsfl_164_Refreshing);
                  chkavCtlselecc_c4.Enabled = 1;
                  AssignProp("", false, chkavCtlselecc_c4_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c4.Enabled), 5, 0), !bGXsfl_164_Refreshing);
                  lblTbcomentarios_Visible = 1;
                  AssignProp("", false, lblTbcomentarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbcomentarios_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Visible = 1;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Enabled = 1;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Enabled), 5, 0), !bGXsfl_164_Refreshing);
               }
            }
            else if ( StringUtil.StrCmp(((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Covisuhu, "V") == 0 )
            {
               if ( StringUtil.StrCmp(AV36modo, "UPD") == 0 )
               {
                  // Column 4 checkbox shown and disabled for "V".
                  chkavCtlselecc_c4.Visible = 1;
                  AssignProp("", false, chkavCtlselecc_c4_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c4.Visible), 5, 0), !bGXsfl_164_Refreshing);
                  chkavCtlselecc_c4.Enabled = 0;
                  AssignProp("", false, chkavCtlselecc_c4_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c4.Enabled), 5, 0), !bGXsfl_164_Refreshing);
                  lblTbcomentarios_Visible = 1;
                  AssignProp("", false, lblTbcomentarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbcomentarios_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Visible = 1;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Enabled = 0;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Enabled), 5, 0), !bGXsfl_164_Refreshing);
               }
            }
         }
         // Column 5 is hidden for counts of 4 or less. A count of 5 keeps columns 1 to 5 and hides
         // 6 to 10.
         if ( ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Cantidadescalas < 5 )
         {
            tblTblcol5_Visible = 0;
            AssignProp("", false, tblTblcol5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcol5_Visible), 5, 0), !bGXsfl_164_Refreshing);
            if ( StringUtil.StrCmp(((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Covisuhu, "VE") == 0 )
            {
               if ( StringUtil.StrCmp(AV36modo, "UPD") == 0 )
               {
                  // Column 5 checkbox shown and enabled for "VE".
                  chkavCtlselecc_c5.Visible = 1;
                  AssignProp("", false, chkavCtlselecc_c5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c5.Visible), 5, 0), !bGXsfl_164_Refreshing);
                  chkavCtlselecc_c5.Enabled = 1;
                  AssignProp("", false, chkavCtlselecc_c5_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c5.Enabled), 5, 0), !bGXsfl_164_Refreshing);
                  lblTbcomentarios_Visible = 1;
                  AssignProp("", false, lblTbcomentarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbcomentarios_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Visible = 1;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Enabled = 1;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Enabled), 5, 0), !bGXsfl_164_Refreshing);
               }
            }
            else if ( StringUtil.StrCmp(((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Covisuhu, "V") == 0 )
            {
               if ( StringUtil.StrCmp(AV36modo, "UPD") == 0 )
               {
                  // Column 5 checkbox shown and disabled for "V".
                  chkavCtlselecc_c5.Visible = 1;
                  AssignProp("", false, chkavCtlselecc_c5_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c5.Visible), 5, 0), !bGXsfl_164_Refreshing);
                  chkavCtlselecc_c5.Enabled = 0;
                  AssignProp("", false, chkavCtlselecc_c5_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c5.Enabled), 5, 0), !bGXsfl_164_Refreshing);
                  lblTbcomentarios_Visible = 1;
                  AssignProp("", false, lblTbcomentarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbcomentarios_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Visible = 1;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Enabled = 0;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Enabled), 5, 0), !bGXsfl_164_Refreshing);
               }
            }
         }
         // Column 6 is hidden for counts of 5 or less. For example, a count of 6 fails this test
         // (6 < 6 is false), so the column stays visible.
         if ( ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Cantidadescalas < 6 )
         {
            tblTblcol6_Visible = 0;
            AssignProp("", false, tblTblcol6_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcol6_Visible), 5, 0), !bGXsfl_164_Refreshing);
            if ( StringUtil.StrCmp(((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Covisuhu, "VE") == 0 )
            {
               if ( StringUtil.StrCmp(AV36modo, "UPD") == 0 )
               {
                  // Column 6 checkbox shown and enabled for "VE".
                  chkavCtlselecc_c6.Visible = 1;
                  AssignProp("", false, chkavCtlselecc_c6_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c6.Visible), 5, 0), !bGXsfl_164_Refreshing);
                  chkavCtlselecc_c6.Enabled = 1;
                  AssignProp("", false, chkavCtlselecc_c6_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c6.Enabled), 5, 0), !bGXsfl_164_Refreshing);
                  lblTbcomentarios_Visible = 1;
                  AssignProp("", false, lblTbcomentarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbcomentarios_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Visible = 1;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Enabled = 1;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Enabled), 5, 0), !bGXsfl_164_Refreshing);
               }
            }
            else if ( StringUtil.StrCmp(((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Covisuhu, "V") == 0 )
            {
               if ( StringUtil.StrCmp(AV36modo, "UPD") == 0 )
               {
                  // Column 6 checkbox shown and disabled for "V".
                  chkavCtlselecc_c6.Visible = 1;
                  AssignProp("", false, chkavCtlselecc_c6_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c6.Visible), 5, 0), !bGXsfl_164_Refreshing);
                  chkavCtlselecc_c6.Enabled = 0;
                  AssignProp("", false, chkavCtlselecc_c6_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c6.Enabled), 5, 0), !bGXsfl_164_Refreshing);
                  lblTbcomentarios_Visible = 1;
                  AssignProp("", false, lblTbcomentarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbcomentarios_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Visible = 1;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Enabled = 0;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Enabled), 5, 0), !bGXsfl_164_Refreshing);
               }
            }
         }
         // Column 7 is hidden for counts of 6 or less. A count of 7 leaves only columns 8, 9 and
         // 10 to be hidden.
         if ( ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Cantidadescalas < 7 )
         {
            tblTblcol7_Visible = 0;
            AssignProp("", false, tblTblcol7_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcol7_Visible), 5, 0), !bGXsfl_164_Refreshing);
            if ( StringUtil.StrCmp(((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Covisuhu, "VE") == 0 )
            {
               if ( StringUtil.StrCmp(AV36modo, "UPD") == 0 )
               {
                  // Column 7 checkbox shown and enabled for "VE".
                  chkavCtlselecc_c7.Visible = 1;
                  AssignProp("", false, chkavCtlselecc_c7_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c7.Visible), 5, 0), !bGXsfl_164_Refreshing);
                  chkavCtlselecc_c7.Enabled = 1;
                  AssignProp("", false, chkavCtlselecc_c7_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c7.Enabled), 5, 0), !bGXsfl_164_Refreshing);
                  lblTbcomentarios_Visible = 1;
                  AssignProp("", false, lblTbcomentarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbcomentarios_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Visible = 1;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Enabled = 1;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Enabled), 5, 0), !bGXsfl_164_Refreshing);
               }
            }
            else if ( StringUtil.StrCmp(((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Covisuhu, "V") == 0 )
            {
               if ( StringUtil.StrCmp(AV36modo, "UPD") == 0 )
               {
                  // Column 7 checkbox shown and disabled for "V".
                  chkavCtlselecc_c7.Visible = 1;
                  AssignProp("", false, chkavCtlselecc_c7_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c7.Visible), 5, 0), !bGXsfl_164_Refreshing);
                  chkavCtlselecc_c7.Enabled = 0;
                  AssignProp("", false, chkavCtlselecc_c7_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c7.Enabled), 5, 0), !bGXsfl_164_Refreshing);
                  lblTbcomentarios_Visible = 1;
                  AssignProp("", false, lblTbcomentarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbcomentarios_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Visible = 1;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Enabled = 0;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Enabled), 5, 0), !bGXsfl_164_Refreshing);
               }
            }
         }
         // Column 8 is hidden for counts of 7 or less. With a count of 8, only the blocks for
         // columns 9 and 10 run.
         if ( ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Cantidadescalas < 8 )
         {
            tblTblcol8_Visible = 0;
            AssignProp("", false, tblTblcol8_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcol8_Visible), 5, 0), !bGXsfl_164_Refreshing);
            if ( StringUtil.StrCmp(((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Covisuhu, "VE") == 0 )
            {
               if ( StringUtil.StrCmp(AV36modo, "UPD") == 0 )
               {
                  // Column 8 checkbox shown and enabled for "VE".
                  chkavCtlselecc_c8.Visible = 1;
                  AssignProp("", false, chkavCtlselecc_c8_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c8.Visible), 5, 0), !bGXsfl_164_Refreshing);
                  chkavCtlselecc_c8.Enabled = 1;
                  AssignProp("", false, chkavCtlselecc_c8_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c8.Enabled), 5, 0), !bGXsfl_164_Refreshing);
                  lblTbcomentarios_Visible = 1;
                  AssignProp("", false, lblTbcomentarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbcomentarios_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Visible = 1;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Enabled = 1;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Enabled), 5, 0), !bGXsfl_164_Refreshing);
               }
            }
            else if ( StringUtil.StrCmp(((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Covisuhu, "V") == 0 )
            {
               if ( StringUtil.StrCmp(AV36modo, "UPD") == 0 )
               {
                  // Column 8 checkbox shown and disabled for "V".
                  chkavCtlselecc_c8.Visible = 1;
                  AssignProp("", false, chkavCtlselecc_c8_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c8.Visible), 5, 0), !bGXsfl_164_Refreshing);
                  chkavCtlselecc_c8.Enabled = 0;
                  AssignProp("", false, chkavCtlselecc_c8_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c8.Enabled), 5, 0), !bGXsfl_164_Refreshing);
                  lblTbcomentarios_Visible = 1;
                  AssignProp("", false, lblTbcomentarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbcomentarios_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Visible = 1;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Enabled = 0;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Enabled), 5, 0), !bGXsfl_164_Refreshing);
               }
            }
         }
         // Column 9 is hidden for counts of 8 or less. With a count of 9, only column 10 is
         // hidden, so the comment controls are set just once, in the last block.
         if ( ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Cantidadescalas < 9 )
         {
            tblTblcol9_Visible = 0;
            AssignProp("", false, tblTblcol9_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcol9_Visible), 5, 0), !bGXsfl_164_Refreshing);
            if ( StringUtil.StrCmp(((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Covisuhu, "VE") == 0 )
            {
               if ( StringUtil.StrCmp(AV36modo, "UPD") == 0 )
               {
                  // Column 9 checkbox shown and enabled for "VE".
                  chkavCtlselecc_c9.Visible = 1;
                  AssignProp("", false, chkavCtlselecc_c9_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c9.Visible), 5, 0), !bGXsfl_164_Refreshing);
                  chkavCtlselecc_c9.Enabled = 1;
                  AssignProp("", false, chkavCtlselecc_c9_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c9.Enabled), 5, 0), !bGXsfl_164_Refreshing);
                  lblTbcomentarios_Visible = 1;
                  AssignProp("", false, lblTbcomentarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbcomentarios_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Visible = 1;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Enabled = 1;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Enabled), 5, 0), !bGXsfl_164_Refreshing);
               }
            }
            else if ( StringUtil.StrCmp(((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Covisuhu, "V") == 0 )
            {
               if ( StringUtil.StrCmp(AV36modo, "UPD") == 0 )
               {
                  // Column 9 checkbox shown and disabled for "V".
                  chkavCtlselecc_c9.Visible = 1;
                  AssignProp("", false, chkavCtlselecc_c9_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c9.Visible), 5, 0), !bGXsfl_164_Refreshing);
                  chkavCtlselecc_c9.Enabled = 0;
                  AssignProp("", false, chkavCtlselecc_c9_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c9.Enabled), 5, 0), !bGXsfl_164_Refreshing);
                  lblTbcomentarios_Visible = 1;
                  AssignProp("", false, lblTbcomentarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbcomentarios_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Visible = 1;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Enabled = 0;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Enabled), 5, 0), !bGXsfl_164_Refreshing);
               }
            }
         }
         // Last threshold: only a count of 10 or more keeps column 10 visible. At 10 or more none
         // of the ten blocks runs, so the checkboxes and comment controls keep whatever state they
         // had before this call, and only the reset at the top takes effect.
         if ( ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Cantidadescalas < 10 )
         {
            // For any count from 0 to 9 this table ends hidden, so column 10 is hidden whenever
            // any column is.
            tblTblcol10_Visible = 0;
            AssignProp("", false, tblTblcol10_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(tblTblcol10_Visible), 5, 0), !bGXsfl_164_Refreshing);
            // Last place the shared comment controls can be written. Their final state depends
            // only on Covisuhu and AV36modo, as long as at least one block ran.
            if ( StringUtil.StrCmp(((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Covisuhu, "VE") == 0 )
            {
               if ( StringUtil.StrCmp(AV36modo, "UPD") == 0 )
               {
                  // Column 10 checkbox shown and enabled for "VE".
                  chkavCtlselecc_c10.Visible = 1;
                  AssignProp("", false, chkavCtlselecc_c10_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c10.Visible), 5, 0), !bGXsfl_164_Refreshing);
                  chkavCtlselecc_c10.Enabled = 1;
                  AssignProp("", false, chkavCtlselecc_c10_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c10.Enabled), 5, 0), !bGXsfl_164_Refreshing);
                  // The comment label and editor end visible and enabled here, the same as every
                  // earlier "VE" block left them.
                  lblTbcomentarios_Visible = 1;
                  AssignProp("", false, lblTbcomentarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbcomentarios_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Visible = 1;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Enabled = 1;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Enabled), 5, 0), !bGXsfl_164_Refreshing);
               }
            }
            else if ( StringUtil.StrCmp(((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.CurrentItem).gxTpr_Covisuhu, "V") == 0 )
            {
               if ( StringUtil.StrCmp(AV36modo, "UPD") == 0 )
               {
                  // Column 10 checkbox shown but disabled for "V".
                  chkavCtlselecc_c10.Visible = 1;
                  AssignProp("", false, chkavCtlselecc_c10_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c10.Visible), 5, 0), !bGXsfl_164_Refreshing);
                  // Enabled 0 keeps the column 10 checkbox read-only for "V".
                  chkavCtlselecc_c10.Enabled = 0;
                  AssignProp("", false, chkavCtlselecc_c10_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(chkavCtlselecc_c10.Enabled), 5, 0), !bGXsfl_164_Refreshing);
                  lblTbcomentarios_Visible = 1;
                  AssignProp("", false, lblTbcomentarios_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTbcomentarios_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  edtavCtlevingcomentario_Visible = 1;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Visible), 5, 0), !bGXsfl_164_Refreshing);
                  // The editor ends disabled for "V". No later step in this routine changes it, so
                  // this is the state left after the call.
                  edtavCtlevingcomentario_Enabled = 0;
                  AssignProp("", false, edtavCtlevingcomentario_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavCtlevingcomentario_Enabled), 5, 0), !bGXsfl_164_Refreshing);
               }
            }
         }
      }
   }
}
