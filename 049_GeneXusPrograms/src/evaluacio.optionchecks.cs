/*
 * Server-side handlers for an evaluation web component that run when single fields change during
 * an Ajax round trip. Each Valid_ handler first re-reads the EEGId selection from its dropdown. It
 * then copies a stored O-prefixed value into the matching AV variable and, after dynload_actions,
 * pushes that value back to the page with AssignAttri. Valid_Evobsevalu and Valid_Evincrecom also
 * show or hide paired date labels and inputs, depending on whether a flag equals 1, and send each
 * state with AssignProp. Valid_Eegid checks the chosen EEGId through cursor 14, then overwrites
 * every O-prefixed field with its current A-prefixed value, which is what the other handlers later
 * copy out.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Web;
using System.Web.Security;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Security;
using System.Data.SqlTypes;
using GeneXus.Reorg;
namespace GeneXus.Programs
{
   public partial class evaluacio : GXWebComponent, System.Web.SessionState.IRequiresSessionState
   {
      public void Valid_Evjuiciogl( )
      {
         n1422EEGId = false;
         // NumberUtil.Val parses the dropdown's current text with '.' as the decimal separator.
         // The cast to short then drops any fraction, so each handler works with the id currently
         // selected on the page.
         A1422EEGId = (short)(NumberUtil.Val( ((GXWebListControl)dynEEGId).CurrentValue, "."));
         n1422EEGId = false;
         // O1446EvJuicioGl is the value Valid_Eegid last copied from A1446EvJuicioGl. The AV field
         // therefore mirrors that snapshot, not a newly read database value.
         AV49AEvJuicioGlobal = O1446EvJuicioGl;
         dynload_actions( ) ;
         AssignAttri(sPrefix, false, "AV49AEvJuicioGlobal", AV49AEvJuicioGlobal);
      }

      public void Valid_Evcomentar( )
      {
         n1422EEGId = false;
         A1422EEGId = (short)(NumberUtil.Val( ((GXWebListControl)dynEEGId).CurrentValue, "."));
         n1422EEGId = false;
         AV51AEvComentarios = O1443EvComentar;
         dynload_actions( ) ;
         AssignAttri(sPrefix, false, "AV51AEvComentarios", AV51AEvComentarios);
      }

      public void Valid_Evobsevalu( )
      {
         n1422EEGId = false;
         A1422EEGId = (short)(NumberUtil.Val( ((GXWebListControl)dynEEGId).CurrentValue, "."));
         n1422EEGId = false;
         // Each of the four controls becomes visible (1) only when A1431EvObsEvalu equals 1. Any
         // other value, 0 included, hides it (0). The else-if branches are simply the negation of
         // the first test.
         if ( ( A1431EvObsEvalu == 1 ) )
         {
            lblTextblockevfecingdobsev_Visible = 1;
         }
         else if ( ! ( A1431EvObsEvalu == 1 ) )
         {
            lblTextblockevfecingdobsev_Visible = 0;
         }
         if ( ( A1431EvObsEvalu == 1 ) )
         {
            edtEvFecIngDO_Visible = 1;
         }
         else if ( ! ( A1431EvObsEvalu == 1 ) )
         {
            edtEvFecIngDO_Visible = 0;
         }
         if ( ( A1431EvObsEvalu == 1 ) )
         {
            lblTextblockevfecinghobsev_Visible = 1;
         }
         else if ( ! ( A1431EvObsEvalu == 1 ) )
         {
            lblTextblockevfecinghobsev_Visible = 0;
         }
         if ( ( A1431EvObsEvalu == 1 ) )
         {
            edtEvFecIngHO_Visible = 1;
         }
         else if ( ! ( A1431EvObsEvalu == 1 ) )
         {
            edtEvFecIngHO_Visible = 0;
         }
         AV27AEvObsEvaluado = O1431EvObsEvalu;
         dynload_actions( ) ;
         // Visibility goes to the client as text. LTrimStr of 1 with length 5 and no decimals
         // yields "1", and of 0 yields "0".
         AssignProp(sPrefix, false, lblTextblockevfecingdobsev_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevfecingdobsev_Visible), 5, 0), true);
         AssignProp(sPrefix, false, edtEvFecIngDO_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvFecIngDO_Visible), 5, 0), true);
         AssignProp(sPrefix, false, lblTextblockevfecinghobsev_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevfecinghobsev_Visible), 5, 0), true);
         AssignProp(sPrefix, false, edtEvFecIngHO_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvFecIngHO_Visible), 5, 0), true);
         // NToC formats the flag with one integer digit and no decimals, and LTrim removes any
         // leading padding before the value is sent.
         AssignAttri(sPrefix, false, "AV27AEvObsEvaluado", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV27AEvObsEvaluado), 1, 0, ".", "")));
      }

      public void Valid_Evincrecom( )
      {
         n1422EEGId = false;
         A1422EEGId = (short)(NumberUtil.Val( ((GXWebListControl)dynEEGId).CurrentValue, "."));
         n1422EEGId = false;
         // Same rule as Valid_Evobsevalu, written as ternaries. For example, A1376EvIncRecom = 1
         // shows both start and end date controls, while 0 or 2 hides all four.
         lblTextblockevcnfecini_Visible = (A1376EvIncRecom==1 ? 1 : 0);
         edtEvCNFecIni_Visible = (A1376EvIncRecom==1 ? 1 : 0);
         lblTextblockevcnfecfin_Visible = (A1376EvIncRecom==1 ? 1 : 0);
         edtEvCNFecFin_Visible = (A1376EvIncRecom==1 ? 1 : 0);
         AV20AEvIncRecomendaciones = O1376EvIncRecom;
         dynload_actions( ) ;
         AssignProp(sPrefix, false, lblTextblockevcnfecini_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevcnfecini_Visible), 5, 0), true);
         AssignProp(sPrefix, false, edtEvCNFecIni_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvCNFecIni_Visible), 5, 0), true);
         AssignProp(sPrefix, false, lblTextblockevcnfecfin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(lblTextblockevcnfecfin_Visible), 5, 0), true);
         AssignProp(sPrefix, false, edtEvCNFecFin_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(edtEvCNFecFin_Visible), 5, 0), true);
         AssignAttri(sPrefix, false, "AV20AEvIncRecomendaciones", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV20AEvIncRecomendaciones), 1, 0, ".", "")));
      }

      public void Valid_Evcantmaxp( )
      {
         n1422EEGId = false;
         A1422EEGId = (short)(NumberUtil.Val( ((GXWebListControl)dynEEGId).CurrentValue, "."));
         n1422EEGId = false;
         AV25AEvCantMaxPost = O1423EvCantMaxP;
         dynload_actions( ) ;
         // The count is formatted with room for three integer digits. For example, 25 is padded to
         // width 3 and LTrim turns it into "25".
         AssignAttri(sPrefix, false, "AV25AEvCantMaxPost", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV25AEvCantMaxPost), 3, 0, ".", "")));
      }

      public void Valid_Eegid( )
      {
         // The method combo is also re-read here, so A1272EvMetodo matches the page before its
         // value is snapshotted into O1272EvMetodo below.
         A1272EvMetodo = (short)(NumberUtil.Val( ((GXWebListControl)cmbEvMetodo).CurrentValue, "."));
         n1422EEGId = false;
         A1422EEGId = (short)(NumberUtil.Val( ((GXWebListControl)dynEEGId).CurrentValue, "."));
         n1422EEGId = false;
         // Cursor 14 receives the null flag and the id as parameters, to look up whether a row
         // with this EEGId exists.
         pr_default.execute(14, new Object[] {n1422EEGId, A1422EEGId});
         // Status 101 is the branch treated as no matching row, which leads to the
         // ForeignKeyNotFound message.
         if ( (pr_default.getStatus(14) == 101) )
         {
            // An id of 0 is exempt, so an empty selection passes without an error even when no row
            // is found.
            if ( ! ( (0==A1422EEGId) ) )
            {
               GX_msglist.addItem("No existe ''.", "ForeignKeyNotFound", 1, "EEGID");
               // AnyError marks the request as failed, and the focus moves to the EEGId dropdown
               // so the user can correct it.
               AnyError = 1;
               GX_FocusControl = dynEEGId_Internalname;
            }
         }
         // The cursor is closed on both paths, found or not.
         pr_default.close(14);
         // This runs before O1422EEGId is reassigned, so AV26AEEGId gets the id as it stood before
         // this call's snapshot.
         AV26AEEGId = O1422EEGId;
         // Every A-prefixed field is copied into its O-prefixed twin. The other Valid_ handlers
         // then read these O values into their AV variables.
         O1446EvJuicioGl = A1446EvJuicioGl;
         O1445EvFunExcel = A1445EvFunExcel;
         O1443EvComentar = A1443EvComentar;
         O1436EvAutEHFec = A1436EvAutEHFec;
         O1435EvAutEDFec = A1435EvAutEDFec;
         O1431EvObsEvalu = A1431EvObsEvalu;
         O1422EEGId = A1422EEGId;
         n1422EEGId = false;
         O1423EvCantMaxP = A1423EvCantMaxP;
         O1313EvPublicar = A1313EvPublicar;
         O1272EvMetodo = A1272EvMetodo;
         O1376EvIncRecom = A1376EvIncRecom;
         O1375EvIncPunto = A1375EvIncPunto;
         O1374EvIncObser = A1374EvIncObser;
         O1271EvIngFin = A1271EvIngFin;
         O1270EvIngIni = A1270EvIngIni;
         O1268EvFecFin = A1268EvFecFin;
         O1267EvFecIni = A1267EvFecIni;
         O1269EvDesc = A1269EvDesc;
         O1266EvNom = A1266EvNom;
         dynload_actions( ) ;
         // Four integer digits and no decimals are used; for example, id 7 is padded to "   7" and
         // LTrim sends "7".
         AssignAttri(sPrefix, false, "AV26AEEGId", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV26AEEGId), 4, 0, ".", "")));
      }

      public override bool SupportAjaxEvent( )
      {
         // Returning true lets this component take part in Ajax events such as the Valid_ handlers
         // above.
         return true ;
      }

      public override string AjaxOnSessionTimeout( )
      {
         // "Warn" is the value returned to the framework for handling session timeouts during Ajax
         // calls.
         return "Warn";
      }

   }

}
