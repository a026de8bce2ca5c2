/*
 * Handles the per-row actions of the grid whose current row index is nGXsfl_164_idx, with every
 * row tied to one item of the list AV32SDTResEval2 and every action tied to one numbered column of
 * that item. Seven handlers, for columns 4 to 10, copy the row item's Cocid and that column's
 * Coeid1 and Selecc values into shared fields and send them to the client. They also record the
 * column number, run S132 and, if returnInSub is still false afterwards, send both collections
 * back and rebuild the grid. Ten handlers, for columns 1 to 10, change no shared selection fields.
 * They only build a title from the item's Cocnom and the column's Coegrado, then pass it with the
 * column's Cocgdes text to the ShowMessage method of the GXUI_MESSAGE1Container control. Every
 * handler first moves the list's CurrentItem to the handled row, so all casts that follow read
 * that row's item.
 */
using GeneXus.Application;
using System;
using System.Xml.Serialization;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.XML;
using System.Web;
using GeneXus.Data;
using GeneXus.Data.NTier;
using static GeneXus.Http.GXHttpHandler;
using GeneXus.Security;
using GeneXus.Encryption;
using System.Web.SessionState;
using GeneXus.WebControls;
using GeneXus.Metadata;
using GeneXus.Mime;
namespace GeneXus.Programs {
   public partial class resulevalcomp_u : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Column 4 handler for the grid row at nGXsfl_164_idx. E214P2 to E264P2 repeat these steps
      /// for columns 5 to 10 and differ only in the property suffix and the number stored in
      /// AV28columna.
      /// </summary>
      protected void E204P2( )
      {
         // The grid index is 1-based, so row 3 of the grid maps to Item(3). AV99GXV1 holds the
         // copy used for the range test.
         AV99GXV1 = nGXsfl_164_idx;
         // CurrentItem moves only for an index from 1 to Count. With an empty list, or an index of
         // 0 or above Count, CurrentItem keeps the item it already held, and the reads below use
         // that item.
         if ( ( AV99GXV1 > 0 ) && ( AV32SDTResEval2.Count >= AV99GXV1 ) )
         {
            AV32SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1));
         }
         // Cleared before S132 runs, so the check after the call only reacts to a value set during
         // this handler.
         returnInSub = false;
         AV6CoCId = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Cocid;
         // LTrimStr with eight digits and no decimals turns the id into left-trimmed text for the
         // client, so an id of 42 is sent as "42".
         AssignAttri("", false, "AV6CoCId", StringUtil.LTrimStr( (decimal)(AV6CoCId), 8, 0));
         AV7CoEId1 = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Coeid1_c4;
         // AV28columna records which numbered column the Coeid1 and Selecc values came from: here
         // 4, matching the _c4 properties. The format below sends it with at most two digits.
         AV28columna = 4;
         AssignAttri("", false, "AV28columna", StringUtil.LTrimStr( (decimal)(AV28columna), 2, 0));
         AV34selecc = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Selecc_c4;
         AssignAttri("", false, "AV34selecc", AV34selecc);
         // S132 runs only after AV6CoCId, AV7CoEId1, AV28columna and AV34selecc hold this row's
         // values. Moving the call above those assignments would give it whatever values an
         // earlier handler left in them.
         S132 ();
         // When returnInSub is true, the handler stops here. Neither collection is sent back and
         // the grid is not rebuilt.
         if ( returnInSub )
         {
            return  ;
         }
         // Both collections are written into the Ajax response before the grid refresh, so the
         // client receives them in the state they have after S132.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTResEval2Competencias", AV33SDTResEval2Competencias);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTResEval2", AV32SDTResEval2);
         // The index is saved so that, whatever the refresh does to nGXsfl_164_idx, it points back
         // at this row afterwards.
         nGXsfl_164_bak_idx = nGXsfl_164_idx;
         // The grid is rebuilt from the same nineteen values in every column handler, including
         // the list AV32SDTResEval2 and the AV34selecc value just set.
         gxgrGridevresult_refresh( AV15EvMetodo, AV77EVCFunId, AV24EvRFunId, AV32SDTResEval2, AV36modo, AV82EvFeedback, AV34selecc, AV72EvComentarios, AV12EvId, AV20EvOFunId, AV18EvOCarId, AV50llamador, AV89Puntaje, AV16EvNom, AV8EvDesc, AV11EvFecIni, AV10EvFecFin, AV14EvIngIni, AV13EvIngFin) ;
         nGXsfl_164_idx = nGXsfl_164_bak_idx;
         // The text form of the index is rebuilt to match the restored number: the number is
         // trimmed, then left-padded with zeros to four characters, so row 7 becomes "0007". This
         // happens before SubsflControlProps_1642 runs.
         sGXsfl_164_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_164_idx), 4, 0), 4, "0");
         SubsflControlProps_1642( ) ;
      }

      /// <summary>
      /// Same steps as E204P2, for column 5.
      /// </summary>
      protected void E214P2( )
      {
         AV99GXV1 = nGXsfl_164_idx;
         if ( ( AV99GXV1 > 0 ) && ( AV32SDTResEval2.Count >= AV99GXV1 ) )
         {
            AV32SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1));
         }
         returnInSub = false;
         AV6CoCId = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Cocid;
         AssignAttri("", false, "AV6CoCId", StringUtil.LTrimStr( (decimal)(AV6CoCId), 8, 0));
         // Column 5 reads the _c5 properties. Like every cast here, this assumes the current item
         // is a SdtSDTResEvalComp_Competencias.
         AV7CoEId1 = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Coeid1_c5;
         // Must stay in step with the _c5 suffix above and below, because only this number tells
         // later code which column the stored values belong to.
         AV28columna = 5;
         AssignAttri("", false, "AV28columna", StringUtil.LTrimStr( (decimal)(AV28columna), 2, 0));
         AV34selecc = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Selecc_c5;
         AssignAttri("", false, "AV34selecc", AV34selecc);
         // Same ordering rule as in E204P2: S132 sees the column 5 values stored just above.
         S132 ();
         if ( returnInSub )
         {
            return  ;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTResEval2Competencias", AV33SDTResEval2Competencias);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTResEval2", AV32SDTResEval2);
         nGXsfl_164_bak_idx = nGXsfl_164_idx;
         gxgrGridevresult_refresh( AV15EvMetodo, AV77EVCFunId, AV24EvRFunId, AV32SDTResEval2, AV36modo, AV82EvFeedback, AV34selecc, AV72EvComentarios, AV12EvId, AV20EvOFunId, AV18EvOCarId, AV50llamador, AV89Puntaje, AV16EvNom, AV8EvDesc, AV11EvFecIni, AV10EvFecFin, AV14EvIngIni, AV13EvIngFin) ;
         nGXsfl_164_idx = nGXsfl_164_bak_idx;
         sGXsfl_164_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_164_idx), 4, 0), 4, "0");
         SubsflControlProps_1642( ) ;
      }

      /// <summary>
      /// Same steps as E204P2, for column 6.
      /// </summary>
      protected void E224P2( )
      {
         AV99GXV1 = nGXsfl_164_idx;
         if ( ( AV99GXV1 > 0 ) && ( AV32SDTResEval2.Count >= AV99GXV1 ) )
         {
            AV32SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1));
         }
         returnInSub = false;
         AV6CoCId = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Cocid;
         AssignAttri("", false, "AV6CoCId", StringUtil.LTrimStr( (decimal)(AV6CoCId), 8, 0));
         // Column 6 reads Coeid1_c6, and the Selecc value comes from Selecc_c6 below.
         AV7CoEId1 = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Coeid1_c6;
         // Six is stored here to match the _c6 suffix of both reads.
         AV28columna = 6;
         AssignAttri("", false, "AV28columna", StringUtil.LTrimStr( (decimal)(AV28columna), 2, 0));
         AV34selecc = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Selecc_c6;
         AssignAttri("", false, "AV34selecc", AV34selecc);
         S132 ();
         if ( returnInSub )
         {
            return  ;
         }
         // Sent only when S132 left returnInSub false.
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTResEval2Competencias", AV33SDTResEval2Competencias);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTResEval2", AV32SDTResEval2);
         nGXsfl_164_bak_idx = nGXsfl_164_idx;
         gxgrGridevresult_refresh( AV15EvMetodo, AV77EVCFunId, AV24EvRFunId, AV32SDTResEval2, AV36modo, AV82EvFeedback, AV34selecc, AV72EvComentarios, AV12EvId, AV20EvOFunId, AV18EvOCarId, AV50llamador, AV89Puntaje, AV16EvNom, AV8EvDesc, AV11EvFecIni, AV10EvFecFin, AV14EvIngIni, AV13EvIngFin) ;
         nGXsfl_164_idx = nGXsfl_164_bak_idx;
         sGXsfl_164_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_164_idx), 4, 0), 4, "0");
         SubsflControlProps_1642( ) ;
      }

      /// <summary>
      /// Same steps as E204P2, for column 7.
      /// </summary>
      protected void E234P2( )
      {
         AV99GXV1 = nGXsfl_164_idx;
         if ( ( AV99GXV1 > 0 ) && ( AV32SDTResEval2.Count >= AV99GXV1 ) )
         {
            AV32SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1));
         }
         returnInSub = false;
         AV6CoCId = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Cocid;
         AssignAttri("", false, "AV6CoCId", StringUtil.LTrimStr( (decimal)(AV6CoCId), 8, 0));
         // Column 7 reads Coeid1_c7. The Cocid read above is the same for every column of a row.
         AV7CoEId1 = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Coeid1_c7;
         // Seven matches the _c7 suffix of both reads.
         AV28columna = 7;
         AssignAttri("", false, "AV28columna", StringUtil.LTrimStr( (decimal)(AV28columna), 2, 0));
         AV34selecc = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Selecc_c7;
         AssignAttri("", false, "AV34selecc", AV34selecc);
         S132 ();
         if ( returnInSub )
         {
            return  ;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTResEval2Competencias", AV33SDTResEval2Competencias);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTResEval2", AV32SDTResEval2);
         nGXsfl_164_bak_idx = nGXsfl_164_idx;
         // The refresh receives AV34selecc, now holding Selecc_c7 of this row.
         gxgrGridevresult_refresh( AV15EvMetodo, AV77EVCFunId, AV24EvRFunId, AV32SDTResEval2, AV36modo, AV82EvFeedback, AV34selecc, AV72EvComentarios, AV12EvId, AV20EvOFunId, AV18EvOCarId, AV50llamador, AV89Puntaje, AV16EvNom, AV8EvDesc, AV11EvFecIni, AV10EvFecFin, AV14EvIngIni, AV13EvIngFin) ;
         nGXsfl_164_idx = nGXsfl_164_bak_idx;
         sGXsfl_164_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_164_idx), 4, 0), 4, "0");
         SubsflControlProps_1642( ) ;
      }

      /// <summary>
      /// Same steps as E204P2, for column 8.
      /// </summary>
      protected void E244P2( )
      {
         AV99GXV1 = nGXsfl_164_idx;
         if ( ( AV99GXV1 > 0 ) && ( AV32SDTResEval2.Count >= AV99GXV1 ) )
         {
            AV32SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1));
         }
         returnInSub = false;
         AV6CoCId = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Cocid;
         AssignAttri("", false, "AV6CoCId", StringUtil.LTrimStr( (decimal)(AV6CoCId), 8, 0));
         // Column 8 reads Coeid1_c8, and Selecc_c8 is read below.
         AV7CoEId1 = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Coeid1_c8;
         // Eight matches the _c8 suffix of both reads.
         AV28columna = 8;
         AssignAttri("", false, "AV28columna", StringUtil.LTrimStr( (decimal)(AV28columna), 2, 0));
         AV34selecc = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Selecc_c8;
         AssignAttri("", false, "AV34selecc", AV34selecc);
         S132 ();
         if ( returnInSub )
         {
            return  ;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTResEval2Competencias", AV33SDTResEval2Competencias);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTResEval2", AV32SDTResEval2);
         nGXsfl_164_bak_idx = nGXsfl_164_idx;
         gxgrGridevresult_refresh( AV15EvMetodo, AV77EVCFunId, AV24EvRFunId, AV32SDTResEval2, AV36modo, AV82EvFeedback, AV34selecc, AV72EvComentarios, AV12EvId, AV20EvOFunId, AV18EvOCarId, AV50llamador, AV89Puntaje, AV16EvNom, AV8EvDesc, AV11EvFecIni, AV10EvFecFin, AV14EvIngIni, AV13EvIngFin) ;
         // Restores the row index saved before the refresh.
         nGXsfl_164_idx = nGXsfl_164_bak_idx;
         sGXsfl_164_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_164_idx), 4, 0), 4, "0");
         SubsflControlProps_1642( ) ;
      }

      /// <summary>
      /// Same steps as E204P2, for column 9.
      /// </summary>
      protected void E254P2( )
      {
         AV99GXV1 = nGXsfl_164_idx;
         if ( ( AV99GXV1 > 0 ) && ( AV32SDTResEval2.Count >= AV99GXV1 ) )
         {
            AV32SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1));
         }
         returnInSub = false;
         AV6CoCId = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Cocid;
         AssignAttri("", false, "AV6CoCId", StringUtil.LTrimStr( (decimal)(AV6CoCId), 8, 0));
         // Column 9 reads Coeid1_c9, and Selecc_c9 is read below.
         AV7CoEId1 = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Coeid1_c9;
         // Nine matches the _c9 suffix of both reads.
         AV28columna = 9;
         AssignAttri("", false, "AV28columna", StringUtil.LTrimStr( (decimal)(AV28columna), 2, 0));
         AV34selecc = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Selecc_c9;
         AssignAttri("", false, "AV34selecc", AV34selecc);
         S132 ();
         if ( returnInSub )
         {
            return  ;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTResEval2Competencias", AV33SDTResEval2Competencias);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTResEval2", AV32SDTResEval2);
         nGXsfl_164_bak_idx = nGXsfl_164_idx;
         gxgrGridevresult_refresh( AV15EvMetodo, AV77EVCFunId, AV24EvRFunId, AV32SDTResEval2, AV36modo, AV82EvFeedback, AV34selecc, AV72EvComentarios, AV12EvId, AV20EvOFunId, AV18EvOCarId, AV50llamador, AV89Puntaje, AV16EvNom, AV8EvDesc, AV11EvFecIni, AV10EvFecFin, AV14EvIngIni, AV13EvIngFin) ;
         nGXsfl_164_idx = nGXsfl_164_bak_idx;
         sGXsfl_164_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_164_idx), 4, 0), 4, "0");
         // Runs after the index number and its padded text agree again.
         SubsflControlProps_1642( ) ;
      }

      /// <summary>
      /// Same steps as E204P2, for column 10, the highest numbered column.
      /// </summary>
      protected void E264P2( )
      {
         AV99GXV1 = nGXsfl_164_idx;
         if ( ( AV99GXV1 > 0 ) && ( AV32SDTResEval2.Count >= AV99GXV1 ) )
         {
            AV32SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1));
         }
         returnInSub = false;
         AV6CoCId = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Cocid;
         AssignAttri("", false, "AV6CoCId", StringUtil.LTrimStr( (decimal)(AV6CoCId), 8, 0));
         // Column 10 reads Coeid1_c10, and Selecc_c10 is read below.
         AV7CoEId1 = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Coeid1_c10;
         // Ten is the largest column number and still fits the two digits allowed by the format on
         // the next line.
         AV28columna = 10;
         AssignAttri("", false, "AV28columna", StringUtil.LTrimStr( (decimal)(AV28columna), 2, 0));
         AV34selecc = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Selecc_c10;
         AssignAttri("", false, "AV34selecc", AV34selecc);
         S132 ();
         if ( returnInSub )
         {
            return  ;
         }
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV33SDTResEval2Competencias", AV33SDTResEval2Competencias);
         context.httpAjaxContext.ajax_rsp_assign_sdt_attri("", false, "AV32SDTResEval2", AV32SDTResEval2);
         nGXsfl_164_bak_idx = nGXsfl_164_idx;
         // Same nineteen values as the other column handlers; only AV34selecc and the fields set
         // above differ.
         gxgrGridevresult_refresh( AV15EvMetodo, AV77EVCFunId, AV24EvRFunId, AV32SDTResEval2, AV36modo, AV82EvFeedback, AV34selecc, AV72EvComentarios, AV12EvId, AV20EvOFunId, AV18EvOCarId, AV50llamador, AV89Puntaje, AV16EvNom, AV8EvDesc, AV11EvFecIni, AV10EvFecFin, AV14EvIngIni, AV13EvIngFin) ;
         nGXsfl_164_idx = nGXsfl_164_bak_idx;
         sGXsfl_164_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_164_idx), 4, 0), 4, "0");
         SubsflControlProps_1642( ) ;
      }

      /// <summary>
      /// Column 1 message handler. It positions CurrentItem on the row at nGXsfl_164_idx and shows
      /// that item's Cocgdes_c1 text under a title. E284P2 to E364P2 do the same for columns 2 to
      /// 10.
      /// </summary>
      protected void E274P2( )
      {
         // Same 1-based range test as the column handlers. An out-of-range index leaves the
         // previous CurrentItem in place, so its text would be shown instead.
         AV99GXV1 = nGXsfl_164_idx;
         if ( ( AV99GXV1 > 0 ) && ( AV32SDTResEval2.Count >= AV99GXV1 ) )
         {
            AV32SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1));
         }
         returnInSub = false;
         // The title joins the item's Cocnom, the literal ". Grado: " and the column's Coegrado. A
         // Cocnom of "A" with Coegrado_c1 of 2 gives "A. Grado: 2".
         AV35Titulo = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Cocnom+". Grado: "+((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Coegrado_c1;
         // ShowMessage is called by name on the GXUI_MESSAGE1Container control, with the title
         // first and the column's Cocgdes text second.
         this.executeUsercontrolMethod("", false, "GXUI_MESSAGE1Container", "ShowMessage", "", new Object[] {(string)AV35Titulo,((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Cocgdes_c1});
      }

      /// <summary>
      /// Message handler for column 2.
      /// </summary>
      protected void E284P2( )
      {
         AV99GXV1 = nGXsfl_164_idx;
         if ( ( AV99GXV1 > 0 ) && ( AV32SDTResEval2.Count >= AV99GXV1 ) )
         {
            AV32SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1));
         }
         returnInSub = false;
         // Title uses Coegrado_c2. The text shown below comes from Cocgdes_c2, so both reads must
         // keep the same suffix.
         AV35Titulo = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Cocnom+". Grado: "+((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Coegrado_c2;
         this.executeUsercontrolMethod("", false, "GXUI_MESSAGE1Container", "ShowMessage", "", new Object[] {(string)AV35Titulo,((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Cocgdes_c2});
      }

      /// <summary>
      /// Message handler for column 3.
      /// </summary>
      protected void E294P2( )
      {
         AV99GXV1 = nGXsfl_164_idx;
         if ( ( AV99GXV1 > 0 ) && ( AV32SDTResEval2.Count >= AV99GXV1 ) )
         {
            AV32SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1));
         }
         returnInSub = false;
         // Title uses Coegrado_c3, paired with Cocgdes_c3 in the call below.
         AV35Titulo = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Cocnom+". Grado: "+((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Coegrado_c3;
         this.executeUsercontrolMethod("", false, "GXUI_MESSAGE1Container", "ShowMessage", "", new Object[] {(string)AV35Titulo,((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Cocgdes_c3});
      }

      /// <summary>
      /// Message handler for column 4, the first column that also has a selection handler (E204P2).
      /// </summary>
      protected void E304P2( )
      {
         AV99GXV1 = nGXsfl_164_idx;
         if ( ( AV99GXV1 > 0 ) && ( AV32SDTResEval2.Count >= AV99GXV1 ) )
         {
            AV32SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1));
         }
         returnInSub = false;
         // Title uses Coegrado_c4, paired with Cocgdes_c4 in the call below.
         AV35Titulo = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Cocnom+". Grado: "+((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Coegrado_c4;
         this.executeUsercontrolMethod("", false, "GXUI_MESSAGE1Container", "ShowMessage", "", new Object[] {(string)AV35Titulo,((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Cocgdes_c4});
      }

      /// <summary>
      /// Message handler for column 5.
      /// </summary>
      protected void E314P2( )
      {
         AV99GXV1 = nGXsfl_164_idx;
         if ( ( AV99GXV1 > 0 ) && ( AV32SDTResEval2.Count >= AV99GXV1 ) )
         {
            AV32SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1));
         }
         returnInSub = false;
         // Title uses Coegrado_c5, paired with Cocgdes_c5 in the call below.
         AV35Titulo = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Cocnom+". Grado: "+((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Coegrado_c5;
         this.executeUsercontrolMethod("", false, "GXUI_MESSAGE1Container", "ShowMessage", "", new Object[] {(string)AV35Titulo,((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Cocgdes_c5});
      }

      /// <summary>
      /// Message handler for column 6.
      /// </summary>
      protected void E324P2( )
      {
         AV99GXV1 = nGXsfl_164_idx;
         if ( ( AV99GXV1 > 0 ) && ( AV32SDTResEval2.Count >= AV99GXV1 ) )
         {
            AV32SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1));
         }
         returnInSub = false;
         // Title uses Coegrado_c6, paired with Cocgdes_c6 in the call below.
         AV35Titulo = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Cocnom+". Grado: "+((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Coegrado_c6;
         this.executeUsercontrolMethod("", false, "GXUI_MESSAGE1Container", "ShowMessage", "", new Object[] {(string)AV35Titulo,((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Cocgdes_c6});
      }

      /// <summary>
      /// Message handler for column 7.
      /// </summary>
      protected void E334P2( )
      {
         AV99GXV1 = nGXsfl_164_idx;
         if ( ( AV99GXV1 > 0 ) && ( AV32SDTResEval2.Count >= AV99GXV1 ) )
         {
            AV32SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1));
         }
         returnInSub = false;
         // Title uses Coegrado_c7, paired with Cocgdes_c7 in the call below.
         AV35Titulo = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Cocnom+". Grado: "+((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Coegrado_c7;
         this.executeUsercontrolMethod("", false, "GXUI_MESSAGE1Container", "ShowMessage", "", new Object[] {(string)AV35Titulo,((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Cocgdes_c7});
      }

      /// <summary>
      /// Message handler for column 8.
      /// </summary>
      protected void E344P2( )
      {
         AV99GXV1 = nGXsfl_164_idx;
         if ( ( AV99GXV1 > 0 ) && ( AV32SDTResEval2.Count >= AV99GXV1 ) )
         {
            AV32SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1));
         }
         returnInSub = false;
         // Title uses Coegrado_c8, paired with Cocgdes_c8 in the call below.
         AV35Titulo = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Cocnom+". Grado: "+((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Coegrado_c8;
         this.executeUsercontrolMethod("", false, "GXUI_MESSAGE1Container", "ShowMessage", "", new Object[] {(string)AV35Titulo,((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Cocgdes_c8});
      }

      /// <summary>
      /// Message handler for column 9.
      /// </summary>
      protected void E354P2( )
      {
         AV99GXV1 = nGXsfl_164_idx;
         if ( ( AV99GXV1 > 0 ) && ( AV32SDTResEval2.Count >= AV99GXV1 ) )
         {
            AV32SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1));
         }
         returnInSub = false;
         // Title uses Coegrado_c9, paired with Cocgdes_c9 in the call below.
         AV35Titulo = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Cocnom+". Grado: "+((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Coegrado_c9;
         this.executeUsercontrolMethod("", false, "GXUI_MESSAGE1Container", "ShowMessage", "", new Object[] {(string)AV35Titulo,((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Cocgdes_c9});
      }

      /// <summary>
      /// Message handler for column 10, the last numbered column.
      /// </summary>
      protected void E364P2( )
      {
         AV99GXV1 = nGXsfl_164_idx;
         if ( ( AV99GXV1 > 0 ) && ( AV32SDTResEval2.Count >= AV99GXV1 ) )
         {
            AV32SDTResEval2.CurrentItem = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV99GXV1));
         }
         returnInSub = false;
         // Title uses Coegrado_c10, paired with Cocgdes_c10 in the call below.
         AV35Titulo = ((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Cocnom+". Grado: "+((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Coegrado_c10;
         // Like the other message handlers, this one leaves AV28columna, AV34selecc and the grid
         // unchanged.
         this.executeUsercontrolMethod("", false, "GXUI_MESSAGE1Container", "ShowMessage", "", new Object[] {(string)AV35Titulo,((SdtSDTResEvalComp_Competencias)(AV32SDTResEval2.CurrentItem)).gxTpr_Cocgdes_c10});
      }
   }
}
