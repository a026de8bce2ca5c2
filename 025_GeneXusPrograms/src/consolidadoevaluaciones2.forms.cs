/*
 * Rebuilds the list of candidate forms for the evaluation-consolidation screen and writes part of
 * the screen's nested HTML table layout. S122 reads the consolidation structure from the web
 * session twice. It clears the form list of one copy, then for each evaluation runs a cursor,
 * builds full names, applies the status and id filters, and appends the rows that pass, keeping
 * each row's earlier selection flag from the other copy. S113 adds a position to the position
 * combo only if a fixed 500-slot array shows it has not been added yet. The wb_table methods nest:
 * each opening method writes start tags and calls the next inner table, and each "e" method writes
 * end tags and calls the closing method of the table around it, so with wbgen false the whole
 * chain still runs without writing HTML.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class consolidadoevaluaciones2 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      protected void S122( )
      {
         /* 'FORMULARIOS_PROPUESTOS' Routine */
         returnInSub = false;
         // The working copy whose form list is rebuilt below; its evaluation list, which drives
         // the outer loop, is left as read.
         AV26SdtConsolidarFormularios.FromXml(AV7WebSession.Get("SDTConsolidarFormularios"), null, "", "");
         // gx_BV96 is raised after every change to the working form collection in this routine.
         gx_BV96 = true;
         // A second copy from the same session value keeps the previous form list and its
         // selection flags, because the next line clears the working copy's list.
         AV27SdtConsolidarFormulariosAux.FromXml(AV7WebSession.Get("SDTConsolidarFormularios"), null, "", "");
         AV26SdtConsolidarFormularios.gxTpr_Formularios.Clear();
         gx_BV96 = true;
         // GeneXus collections are 1-based, so the index runs from 1 to Count inclusive.
         AV76GXV16 = 1;
         while ( AV76GXV16 <= AV26SdtConsolidarFormularios.gxTpr_Evaluaciones.Count )
         {
            AV10EvaluacionItem = ((SdtSDTConsolidarFormularios_EvaluacionesItem)AV26SdtConsolidarFormularios.gxTpr_Evaluaciones.Item(AV76GXV16));
            /* Using cursor H00913 */
            pr_default.execute(1, new Object[] {AV10EvaluacionItem.gxTpr_Evid});
            // Cursor 1 is opened for the current evaluation id, and status 101 marks that no row
            // is left.
            while ( (pr_default.getStatus(1) != 101) )
            {
               // Copies the current cursor row into the attributes; each n-prefixed flag goes with
               // a nullable column.
               A1265EvId = H00913_A1265EvId[0];
               A1272EvMetodo = H00913_A1272EvMetodo[0];
               A1273EvOFunId = H00913_A1273EvOFunId[0];
               A1295EvCalifAEv = H00913_A1295EvCalifAEv[0];
               A1277EvOCarId = H00913_A1277EvOCarId[0];
               A1274EvRFunId = H00913_A1274EvRFunId[0];
               A1452EVCFunId = H00913_A1452EVCFunId[0];
               n1452EVCFunId = H00913_n1452EVCFunId[0];
               A1425EvPostulad = H00913_A1425EvPostulad[0];
               A1278EvOCarDesc = H00913_A1278EvOCarDesc[0];
               n1278EvOCarDesc = H00913_n1278EvOCarDesc[0];
               A1456EVCFunApe2 = H00913_A1456EVCFunApe2[0];
               n1456EVCFunApe2 = H00913_n1456EVCFunApe2[0];
               A1455EVCFunApe1 = H00913_A1455EVCFunApe1[0];
               n1455EVCFunApe1 = H00913_n1455EVCFunApe1[0];
               A1454EVCFunNom2 = H00913_A1454EVCFunNom2[0];
               n1454EVCFunNom2 = H00913_n1454EVCFunNom2[0];
               A1453EVCFunNom1 = H00913_A1453EVCFunNom1[0];
               n1453EVCFunNom1 = H00913_n1453EVCFunNom1[0];
               A1288EvRFunApe2 = H00913_A1288EvRFunApe2[0];
               n1288EvRFunApe2 = H00913_n1288EvRFunApe2[0];
               A1287EvRFunApe1 = H00913_A1287EvRFunApe1[0];
               n1287EvRFunApe1 = H00913_n1287EvRFunApe1[0];
               A1286EvRFunNom2 = H00913_A1286EvRFunNom2[0];
               n1286EvRFunNom2 = H00913_n1286EvRFunNom2[0];
               A1285EvRFunNom1 = H00913_A1285EvRFunNom1[0];
               n1285EvRFunNom1 = H00913_n1285EvRFunNom1[0];
               A1284EvOFunApe2 = H00913_A1284EvOFunApe2[0];
               n1284EvOFunApe2 = H00913_n1284EvOFunApe2[0];
               A1283EvOFunApe1 = H00913_A1283EvOFunApe1[0];
               n1283EvOFunApe1 = H00913_n1283EvOFunApe1[0];
               A1282EvOFunNom2 = H00913_A1282EvOFunNom2[0];
               n1282EvOFunNom2 = H00913_n1282EvOFunNom2[0];
               A1281EvOFunNom1 = H00913_A1281EvOFunNom1[0];
               n1281EvOFunNom1 = H00913_n1281EvOFunNom1[0];
               A1272EvMetodo = H00913_A1272EvMetodo[0];
               A1284EvOFunApe2 = H00913_A1284EvOFunApe2[0];
               n1284EvOFunApe2 = H00913_n1284EvOFunApe2[0];
               A1283EvOFunApe1 = H00913_A1283EvOFunApe1[0];
               n1283EvOFunApe1 = H00913_n1283EvOFunApe1[0];
               A1282EvOFunNom2 = H00913_A1282EvOFunNom2[0];
               n1282EvOFunNom2 = H00913_n1282EvOFunNom2[0];
               A1281EvOFunNom1 = H00913_A1281EvOFunNom1[0];
               n1281EvOFunNom1 = H00913_n1281EvOFunNom1[0];
               A1278EvOCarDesc = H00913_A1278EvOCarDesc[0];
               n1278EvOCarDesc = H00913_n1278EvOCarDesc[0];
               A1288EvRFunApe2 = H00913_A1288EvRFunApe2[0];
               n1288EvRFunApe2 = H00913_n1288EvRFunApe2[0];
               A1287EvRFunApe1 = H00913_A1287EvRFunApe1[0];
               n1287EvRFunApe1 = H00913_n1287EvRFunApe1[0];
               A1286EvRFunNom2 = H00913_A1286EvRFunNom2[0];
               n1286EvRFunNom2 = H00913_n1286EvRFunNom2[0];
               A1285EvRFunNom1 = H00913_A1285EvRFunNom1[0];
               n1285EvRFunNom1 = H00913_n1285EvRFunNom1[0];
               A1456EVCFunApe2 = H00913_A1456EVCFunApe2[0];
               n1456EVCFunApe2 = H00913_n1456EVCFunApe2[0];
               A1455EVCFunApe1 = H00913_A1455EVCFunApe1[0];
               n1455EVCFunApe1 = H00913_n1455EVCFunApe1[0];
               A1454EVCFunNom2 = H00913_A1454EVCFunNom2[0];
               n1454EVCFunNom2 = H00913_n1454EVCFunNom2[0];
               A1453EVCFunNom1 = H00913_A1453EVCFunNom1[0];
               n1453EVCFunNom1 = H00913_n1453EVCFunNom1[0];
               // GXt_char1 carries the composed name: it is seeded with the current value, passed
               // by ref to pconcatapenomw with the four name parts, and the result is then copied
               // back. The same is done for the O, R and C name sets.
               GXt_char1 = A1275EvOFunApeN;
               new pconcatapenomw(context ).execute( ref  A1281EvOFunNom1, ref  A1282EvOFunNom2, ref  A1283EvOFunApe1, ref  A1284EvOFunApe2, ref  GXt_char1) ;
               // Because the name parts are passed by ref, they are pushed to the client attribute
               // state again after each call.
               AssignAttri("", false, "A1281EvOFunNom1", A1281EvOFunNom1);
               AssignAttri("", false, "A1282EvOFunNom2", A1282EvOFunNom2);
               AssignAttri("", false, "A1283EvOFunApe1", A1283EvOFunApe1);
               AssignAttri("", false, "A1284EvOFunApe2", A1284EvOFunApe2);
               A1275EvOFunApeN = GXt_char1;
               AssignAttri("", false, "A1275EvOFunApeN", A1275EvOFunApeN);
               GXt_char1 = A1276EvRFunApeN;
               new pconcatapenomw(context ).execute( ref  A1285EvRFunNom1, ref  A1286EvRFunNom2, ref  A1287EvRFunApe1, ref  A1288EvRFunApe2, ref  GXt_char1) ;
               AssignAttri("", false, "A1285EvRFunNom1", A1285EvRFunNom1);
               AssignAttri("", false, "A1286EvRFunNom2", A1286EvRFunNom2);
               AssignAttri("", false, "A1287EvRFunApe1", A1287EvRFunApe1);
               AssignAttri("", false, "A1288EvRFunApe2", A1288EvRFunApe2);
               A1276EvRFunApeN = GXt_char1;
               AssignAttri("", false, "A1276EvRFunApeN", A1276EvRFunApeN);
               GXt_char1 = A1457EVCFunApeN;
               new pconcatapenomw(context ).execute( ref  A1453EVCFunNom1, ref  A1454EVCFunNom2, ref  A1455EVCFunApe1, ref  A1456EVCFunApe2, ref  GXt_char1) ;
               AssignAttri("", false, "A1453EVCFunNom1", A1453EVCFunNom1);
               AssignAttri("", false, "A1454EVCFunNom2", A1454EVCFunNom2);
               AssignAttri("", false, "A1455EVCFunApe1", A1455EVCFunApe1);
               AssignAttri("", false, "A1456EVCFunApe2", A1456EVCFunApe2);
               A1457EVCFunApeN = GXt_char1;
               AssignAttri("", false, "A1457EVCFunApeN", A1457EVCFunApeN);
               // AV49va starts true, and the row is added only if it is still true after every
               // filter below.
               AV49va = true;
               // The status filter runs only when AV32Estado is not 0. For a method other than 1
               // or 2, the row passes this step.
               if ( AV32Estado != 0 )
               {
                  if ( A1272EvMetodo == 1 )
                  {
                     GXt_int2 = AV48sinEvaluarFiltro;
                     GXt_int3 = AV30aMedioEvaluarFiltro;
                     GXt_int4 = AV33evaluadosFiltro;
                     GXt_int5 = 0;
                     // cuentaevaluados returns four counts through out parameters. The fourth is
                     // discarded and the first three are narrowed to short. Example: counts 0, 3,
                     // 5 reject the row when Estado is 1 but keep it when Estado is 3.
                     new cuentaevaluados(context ).execute(  A1265EvId,  A1273EvOFunId, out  GXt_int2, out  GXt_int3, out  GXt_int4, out  GXt_int5) ;
                     AV48sinEvaluarFiltro = Convert.ToInt16(GXt_int2);
                     AV30aMedioEvaluarFiltro = Convert.ToInt16(GXt_int3);
                     AV33evaluadosFiltro = Convert.ToInt16(GXt_int4);
                     if ( ( ( AV32Estado == 1 ) && ( AV48sinEvaluarFiltro != 0 ) ) || ( ( AV32Estado == 2 ) && ( AV30aMedioEvaluarFiltro != 0 ) ) || ( ( AV32Estado == 3 ) && ( AV33evaluadosFiltro != 0 ) ) )
                     {
                        AV49va = true;
                     }
                     else
                     {
                        AV49va = false;
                     }
                  }
                  else if ( A1272EvMetodo == 2 )
                  {
                     // For method 2 the status comes from the rating value itself: at most -2 for
                     // status 1, exactly -1 for status 2, 0 or more for status 3. Example: a
                     // rating of -1 passes with Estado 2 and fails with Estado 3.
                     if ( ( ( AV32Estado == 1 ) && ( A1295EvCalifAEv <= Convert.ToDecimal( -2)) ) || ( ( AV32Estado == 2 ) && ( A1295EvCalifAEv == Convert.ToDecimal( -1)) ) || ( ( AV32Estado == 3 ) && ( A1295EvCalifAEv >= Convert.ToDecimal( 0)) ) )
                     {
                        AV49va = true;
                     }
                     else
                     {
                        AV49va = false;
                     }
                  }
               }
               // Each id filter is skipped when its value is 0, and otherwise needs an exact
               // match. Once AV49va is false, the later checks are not evaluated.
               if ( AV49va )
               {
                  if ( ! ( 0 == AV37EvOCarIdFiltro ) )
                  {
                     AV49va = (bool)(A1277EvOCarId==AV37EvOCarIdFiltro);
                  }
               }
               if ( AV49va )
               {
                  if ( ! ( 0 == AV39EvOFunIdFiltro ) )
                  {
                     AV49va = (bool)(AV39EvOFunIdFiltro==A1273EvOFunId);
                  }
               }
               if ( AV49va )
               {
                  if ( ! ( 0 == AV41EvRFunIdFiltro ) )
                  {
                     AV49va = (bool)(AV41EvRFunIdFiltro==A1274EvRFunId);
                  }
               }
               if ( AV49va )
               {
                  if ( ! ( 0 == AV35EVCFunIdFiltro ) )
                  {
                     AV49va = (bool)(AV35EVCFunIdFiltro==A1452EVCFunId);
                  }
               }
               if ( AV49va )
               {
                  // An empty AV47postulados means no filter. "P" keeps rows whose EvPostulad is 1
                  // and "N" keeps rows whose EvPostulad is 0, while any other text rejects every
                  // row.
                  if ( ! ( StringUtil.StrCmp(AV47postulados, "") == 0 ) )
                  {
                     AV49va = (bool)(((A1425EvPostulad==1) && ( StringUtil.StrCmp(AV47postulados, "P") == 0 )) || ((A1425EvPostulad==0) && ( StringUtil.StrCmp(AV47postulados, "N") == 0 )));
                  }
               }
               if ( AV49va )
               {
                  // A new item is filled from the row's attributes, including the three names
                  // composed above.
                  AV28FormularioItem = new SdtSDTConsolidarFormularios_FormulariosItem(context);
                  AV28FormularioItem.gxTpr_Evid = A1265EvId;
                  AV28FormularioItem.gxTpr_Evofunid = A1273EvOFunId;
                  AV28FormularioItem.gxTpr_Evofunapenom = A1275EvOFunApeN;
                  AV28FormularioItem.gxTpr_Evocarid = A1277EvOCarId;
                  AV28FormularioItem.gxTpr_Evocardesc1 = A1278EvOCarDesc;
                  AV28FormularioItem.gxTpr_Evrfunid = A1274EvRFunId;
                  AV28FormularioItem.gxTpr_Evrfunapenom = A1276EvRFunApeN;
                  AV28FormularioItem.gxTpr_Evcfunid = A1452EVCFunId;
                  AV28FormularioItem.gxTpr_Evcfunapenom = A1457EVCFunApeN;
                  // Looks for the same form in the previous list, matching on Evid, O person id, O
                  // position id and R person id (the C person is not part of the key). The first
                  // match's Selecc is copied, so a user's choice survives the rebuild. With no
                  // match, Selecc keeps the new item's default.
                  if ( AV27SdtConsolidarFormulariosAux.gxTpr_Formularios.Count > 0 )
                  {
                     AV78GXV17 = 1;
                     while ( AV78GXV17 <= AV27SdtConsolidarFormulariosAux.gxTpr_Formularios.Count )
                     {
                        AV42FormularioItemAux = ((SdtSDTConsolidarFormularios_FormulariosItem)AV27SdtConsolidarFormulariosAux.gxTpr_Formularios.Item(AV78GXV17));
                        if ( ( AV42FormularioItemAux.gxTpr_Evid == A1265EvId ) && ( AV42FormularioItemAux.gxTpr_Evofunid == A1273EvOFunId ) && ( AV42FormularioItemAux.gxTpr_Evocarid == A1277EvOCarId ) && ( AV42FormularioItemAux.gxTpr_Evrfunid == A1274EvRFunId ) )
                        {
                           AV28FormularioItem.gxTpr_Selecc = AV42FormularioItemAux.gxTpr_Selecc;
                           if (true) break;
                        }
                        AV78GXV17 = (int)(AV78GXV17+1);
                     }
                  }
                  AV26SdtConsolidarFormularios.gxTpr_Formularios.Add(AV28FormularioItem, 0);
                  gx_BV96 = true;
               }
               // Moves to the next row. The cursor is closed after each evaluation, so the next
               // execute reopens it with another id.
               pr_default.readNext(1);
            }
            pr_default.close(1);
            AV76GXV16 = (int)(AV76GXV16+1);
         }
         // Sorting runs once, after every evaluation has been processed, so the final list is
         // ordered by EvOFunId no matter which evaluation each form came from.
         AV26SdtConsolidarFormularios.gxTpr_Formularios.Sort("EvOFunId");
         gx_BV96 = true;
      }

      protected void S113( )
      {
         /* 'CARGA_COMBO_CARGOS' Routine */
         returnInSub = false;
         // AV50VEvOCarId works as a list of the position ids already in the combo. Its first 0
         // slot marks the end of the filled part, and the scan stops there or at a match.
         AV31CargoExiste = false;
         AV52i = 1;
         while ( (AV52i<=500) )
         {
            if ( AV50VEvOCarId[AV52i-1] == 0 )
            {
               if (true) break;
            }
            if ( AV53EvOCarIdAux == AV50VEvOCarId[AV52i-1] )
            {
               AV31CargoExiste = true;
               if (true) break;
            }
            AV52i = (short)(AV52i+1);
         }
         // When the id is not found, AV52i points at the 0 slot where the scan stopped, so the id
         // goes there. Example: with [7, 12, 0, ...], id 12 is found at i=2 and nothing is added,
         // while id 9 stops at i=3, is written into slot 2 and is added to the combo.
         if ( ! AV31CargoExiste )
         {
            AV50VEvOCarId[AV52i-1] = AV53EvOCarIdAux;
            // The combo value is the id formatted to width 4 with no decimals and then trimmed,
            // and its text is AV36EvOCarDesc1Aux.
            cmbavEvocaridfiltro.addItem(StringUtil.Trim( StringUtil.Str( (decimal)(AV53EvOCarIdAux), 4, 0)), AV36EvOCarDesc1Aux, 0);
         }
      }

      /// <summary>
      /// Outermost table. It opens a single cell and descends into table 2.
      /// </summary>
      protected void wb_table1_3_912( bool wbgen )
      {
         // With wbgen false no HTML is written, but the inner method is still called so the chain
         // of nested calls completes.
         if ( wbgen )
         {
            /* Table start */
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTablemain_Internalname, tblTablemain_Internalname, "", "TableContentSize", 0, "center", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "vertical-align:top")+"\" class='Table'>") ;
            wb_table2_6_912( true) ;
         }
         else
         {
            wb_table2_6_912( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes table 2's cell and table, then passes control outward to table 1's closing method.
      /// </summary>
      protected void wb_table2_6_912e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table1_3_912e( true) ;
         }
         else
         {
            wb_table1_3_912e( false) ;
         }
      }

      /// <summary>
      /// Second level, centred, whose only cell holds table 3.
      /// </summary>
      protected void wb_table2_6_912( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTable5_Internalname, tblTable5_Internalname, "", "Table", 0, "center", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table3_9_912( true) ;
         }
         else
         {
            wb_table3_9_912( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Closes table 3 and returns outward to table 2's closing step.
      /// </summary>
      protected void wb_table3_9_912e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table2_6_912e( true) ;
         }
         else
         {
            wb_table2_6_912e( false) ;
         }
      }

      /// <summary>
      /// Bordered table 3, whose first cell holds table 4.
      /// </summary>
      protected void wb_table3_9_912( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            GxWebStd.gx_table_start( context, tblTableborde_Internalname, tblTableborde_Internalname, "", "TableBorder", 0, "", "", 3, 0, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table4_12_912( true) ;
         }
         else
         {
            wb_table4_12_912( false) ;
         }
         return  ;
      }

      /// <summary>
      /// Unlike the other closing methods, this one does not close table 3. It opens a second row
      /// in table 3 and descends into table 5, whose closing method closes table 3.
      /// </summary>
      protected void wb_table4_12_912e( bool wbgen )
      {
         if ( wbgen )
         {
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            wb_table5_18_912( true) ;
         }
         else
         {
            wb_table5_18_912( false) ;
         }
      }

      protected void wb_table5_18_912e( bool wbgen )
      {
         if ( wbgen )
         {
            // The message list is written in table 3's second row after table 5's content and
            // before table 3 is closed, so errors appear below the form area.
            ClassString = "ErrorViewer";
            StyleString = "";
            GxWebStd.gx_msg_list( context, "", context.GX_msglist.DisplayMode, StyleString, ClassString, "", "false");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "</tbody>") ;
            context.WriteHtmlText( "</table>") ;
            wb_table3_9_912e( true) ;
         }
         else
         {
            wb_table3_9_912e( false) ;
         }
      }

      protected void wb_table5_18_912( bool wbgen )
      {
         if ( wbgen )
         {
            sStyleString = "";
            // Table 5 gets a fixed inline width of 950 pixels.
            sStyleString = sStyleString + " width: " + StringUtil.LTrimStr( (decimal)(950), 10, 0) + "px;";
            GxWebStd.gx_table_start( context, tblTable1_Internalname, tblTable1_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
            context.WriteHtmlText( "<tbody>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            // The first row is a coloured header cell holding the three step buttons.
            context.WriteHtmlText( "<td bgcolor=\"#B0C4DE\"  style=\""+CSSHelper.Prettify( "height:30px")+"\" class='Table'>") ;
            /* Active event */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
            ClassString = bttBtnevaluaciones_Class;
            // A back color of -1 means no background-color style is emitted; the text color is
            // always set.
            StyleString = (bttBtnevaluaciones_Backcolor==-1 ? "" : "background-color:" + context.BuildHTMLColor( bttBtnevaluaciones_Backcolor) + ";" )+"color:#000080;";
            // The evaluations and data buttons raise the server events 'EVALUACIONES' and 'DATOS'
            // with the context's button type. The forms button calls the client handler
            // e24911_client and passes button type 2.
            GxWebStd.gx_button_ctrl( context, bttBtnevaluaciones_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(96), 2, 0)+",null);", "1. Selección de evaluaciones", bttBtnevaluaciones_Jsonclick, 5, "", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'EVALUACIONES\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_ConsolidadoEvaluaciones2.htm");
            /* Active event */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 22,'',false,'',0)\"";
            ClassString = bttBtnformularios_Class;
            StyleString = (bttBtnformularios_Backcolor==-1 ? "" : "background-color:" + context.BuildHTMLColor( bttBtnformularios_Backcolor) + ";" )+"color:#000080;";
            GxWebStd.gx_button_ctrl( context, bttBtnformularios_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(96), 2, 0)+",null);", "2. Selección de formularios", bttBtnformularios_Jsonclick, 7, "", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"e24911_client"+"'", TempTags, "", 2, "HLP_ConsolidadoEvaluaciones2.htm");
            /* Active event */
            TempTags = "  onfocus=\"gx.evt.onfocus(this, 23,'',false,'',0)\"";
            ClassString = bttBtndatos_Class;
            StyleString = (bttBtndatos_Backcolor==-1 ? "" : "background-color:" + context.BuildHTMLColor( bttBtndatos_Backcolor) + ";" )+"color:#000080;";
            GxWebStd.gx_button_ctrl( context, bttBtndatos_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(96), 2, 0)+",null);", "3. Selección de datos", bttBtndatos_Jsonclick, 5, "", "", StyleString, ClassString, 1, 1, "standard", "'"+""+"'"+",false,"+"'"+"E\\'DATOS\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_ConsolidadoEvaluaciones2.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            // A 10-pixel spacer row, followed by an empty row.
            context.WriteHtmlText( "<tr class='Table'>") ;
            /* Spacer start */
            context.WriteHtmlText( "<td style=\""+CSSHelper.Prettify( "height:10px")+"\" class='Table'>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr class='Table'>") ;
            context.WriteHtmlText( "<td class='Table'>") ;
            // Caption row repeating the second step's title.
            GxWebStd.gx_label_ctrl( context, lblTextblock2_Internalname, "2. Selección de formularios", "", "", lblTextblock2_Jsonclick, "'"+""+"'"+",false,"+"''", "font-family:'Microsoft Sans Serif'; font-size:10.0pt; font-weight:normal; font-style:normal;", "LabelBlack", 0, "", 1, 1, 0, (short)(0), "HLP_ConsolidadoEvaluaciones2.htm");
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            // Opens the "Filtro" group. Table 6 is rendered inside it, and the fieldset is closed
            // in wb_table6_33_912e.
            GxWebStd.gx_group_start( context, grpGroup1_Internalname, "Filtro", 1, 0, "px", 0, "px", "GroupDefault", "", "HLP_ConsolidadoEvaluaciones2.htm");
            wb_table6_33_912( true) ;
         }
         else
         {
            wb_table6_33_912( false) ;
         }
      }

      protected void wb_table6_33_912e( bool wbgen )
      {
         if ( wbgen )
         {
            // Closes the filter group's fieldset and its row, then opens a new row whose cell
            // holds table 7.
            context.WriteHtmlText( "</fieldset>") ;
            context.WriteHtmlText( "</td>") ;
            context.WriteHtmlText( "</tr>") ;
            context.WriteHtmlText( "<tr>") ;
            context.WriteHtmlText( "<td>") ;
            wb_table7_88_912( true) ;
         }
         else
         {
            wb_table7_88_912( false) ;
         }
      }
   }

}
