/*
 * Builds and updates the in-memory collection behind a competency evaluation grid. S112 fetches
 * the effective date for the position, then walks the competencies returned by cursor H004P2. For
 * each row whose CoVisuHU is "VE" or "V" it creates an item, sets AV6CoCId and calls S143 to fill
 * that item. S143 loads any stored result and comment, copies up to ten scale rows from cursor
 * H004P3 into numbered slots and marks the slot matching the stored result. S132 later changes the
 * selected slot of one item, found by AV6CoCId, and all three routines share AV32SDTResEval2,
 * AV33SDTResEval2Competencias and AV6CoCId as page state.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Storage;
namespace GeneXus.Programs {
   public partial class resulevalcomp_u : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Rebuilds AV32SDTResEval2 from scratch on each call, so items from an earlier load do not
      /// survive; S132 later works on the collection left here.
      /// </summary>
      protected void S112( )
      {
         /* 'CARGAR GRID PREGUNTAS' Routine */
         returnInSub = false;
         AV32SDTResEval2.Clear();
         // Raised here after the clear and again after each add, so the flag is on whenever this
         // routine alters the collection.
         gx_BV164 = true;
         // GXt_date2 is seeded with the current value and copied back afterwards, so AV5CoCaFecVig
         // ends up holding what obtcocafecvig returns for the position, evaluation start date,
         // area and department.
         GXt_date2 = AV5CoCaFecVig;
         new obtcocafecvig(context ).execute(  AV18EvOCarId,  AV11EvFecIni,  AV91EVODcArId,  AV90EVODcDepId, out  GXt_date2) ;
         AV5CoCaFecVig = GXt_date2;
         // Publishes the new date to the page in the 99/99/99 mask, so the page shows the same
         // date the competency query below uses.
         AssignAttri("", false, "AV5CoCaFecVig", context.localUtil.Format(AV5CoCaFecVig, "99/99/99"));
         // Found-row flag. It is reset to 0 here and set to 1 for every row the cursor returns,
         // before the visibility filter, so the message below appears only when the query returns
         // no rows at all, not when rows exist but are all filtered out.
         AV126GXLvl418 = 0;
         /* Using cursor H004P2 */
         pr_default.execute(0, new Object[] {AV18EvOCarId, AV5CoCaFecVig, AV91EVODcArId, AV90EVODcDepId});
         // The loop stops when the cursor status becomes 101. Each pass copies the current row's
         // columns out of the H004P2 buffers and then calls readNext.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A95CarId = H004P2_A95CarId[0];
            A1261CoCaFecVig = H004P2_A1261CoCaFecVig[0];
            A1315DCArId = H004P2_A1315DCArId[0];
            A1317DCDepId = H004P2_A1317DCDepId[0];
            A1582CoVisuHU = H004P2_A1582CoVisuHU[0];
            n1582CoVisuHU = H004P2_n1582CoVisuHU[0];
            A1253CoCId = H004P2_A1253CoCId[0];
            A1254CoCNom = H004P2_A1254CoCNom[0];
            A1256CoCDes = H004P2_A1256CoCDes[0];
            A1264CoCaOrden = H004P2_A1264CoCaOrden[0];
            A1582CoVisuHU = H004P2_A1582CoVisuHU[0];
            n1582CoVisuHU = H004P2_n1582CoVisuHU[0];
            A1254CoCNom = H004P2_A1254CoCNom[0];
            A1256CoCDes = H004P2_A1256CoCDes[0];
            AV126GXLvl418 = 1;
            // Only competencies whose CoVisuHU is exactly "VE" or "V" get a grid item. Any other
            // value, including an empty one, is skipped but has already counted as found.
            if ( ( StringUtil.StrCmp(A1582CoVisuHU, "VE") == 0 ) || ( StringUtil.StrCmp(A1582CoVisuHU, "V") == 0 ) )
            {
               // A new item is created for each competency, because S143 writes its scales into
               // whatever AV33SDTResEval2Competencias refers to, and the item is only added to the
               // collection afterwards.
               AV33SDTResEval2Competencias = new SdtSDTResEvalComp_Competencias(context);
               AV33SDTResEval2Competencias.gxTpr_Cocid = A1253CoCId;
               AV33SDTResEval2Competencias.gxTpr_Cocnom = A1254CoCNom;
               AV33SDTResEval2Competencias.gxTpr_Cocdes = A1256CoCDes;
               AV33SDTResEval2Competencias.gxTpr_Covisuhu = A1582CoVisuHU;
               // AV6CoCId must be set before S143, which passes it to lgeevresulc and uses it as
               // the parameter of cursor H004P3.
               AV6CoCId = A1253CoCId;
               AssignAttri("", false, "AV6CoCId", StringUtil.LTrimStr( (decimal)(AV6CoCId), 8, 0));
               S143 ();
               if ( returnInSub )
               {
                  pr_default.close(0);
                  returnInSub = true;
                  return;
               }
               // The item is added only after S143 has filled its comment, scales and selection
               // flags, and the change flag is raised again.
               AV32SDTResEval2.Add(AV33SDTResEval2Competencias, 0);
               gx_BV164 = true;
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // When the position has no competency rows at the resolved date, the user is told that
         // none are defined or in force for the evaluation period, and the modify image is
         // disabled on the page by setting Enabled to 0.
         if ( AV126GXLvl418 == 0 )
         {
            GX_msglist.addItem("No hay competencias definidas para el cargo o no están vigentes en el período de evaluación");
            imgImgmodificar_Enabled = 0;
            AssignProp("", false, imgImgmodificar_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(imgImgmodificar_Enabled), 5, 0), true);
         }
      }

      /// <summary>
      /// Fills the current AV33SDTResEval2Competencias for competency AV6CoCId. Callers must create
      /// that item and set AV6CoCId before calling.
      /// </summary>
      protected void S143( )
      {
         /* 'CARGAR RESULTADO DE EVALUACIÓN' Routine */
         returnInSub = false;
         // lgeevresulc, called with "L", returns through ref and out parameters the stored result,
         // the entry comment and the AV29hayEval indicator for AV12EvId, AV20EvOFunId,
         // AV18EvOCarId, AV24EvRFunId and AV6CoCId. The comment is then copied onto the item.
         new lgeevresulc(context ).execute(  "L",  AV12EvId,  AV20EvOFunId,  AV18EvOCarId,  AV24EvRFunId,  AV6CoCId, ref  AV22EvResul, ref  AV71EvIngComentario, out  AV29hayEval) ;
         AssignAttri("", false, "AV22EvResul", StringUtil.LTrimStr( AV22EvResul, 4, 1));
         AssignAttri("", false, "AV71EvIngComentario", AV71EvIngComentario);
         AV33SDTResEval2Competencias.gxTpr_Evingcomentario = AV71EvIngComentario;
         // AV27col counts this competency's scale rows and picks the slot each row fills. It
         // restarts at 0 on every call, so each competency starts again at slot c1.
         AV27col = 0;
         /* Using cursor H004P3 */
         pr_default.execute(1, new Object[] {AV6CoCId});
         while ( (pr_default.getStatus(1) != 101) )
         {
            // Scale rows are handled in the order cursor H004P3 returns them, and that order
            // decides which numbered slot each row lands in.
            A1407CoEId = H004P3_A1407CoEId[0];
            n1407CoEId = H004P3_n1407CoEId[0];
            A1246CoENA = H004P3_A1246CoENA[0];
            A1253CoCId = H004P3_A1253CoCId[0];
            A1408CoEId1 = H004P3_A1408CoEId1[0];
            A1411CoEGrado = H004P3_A1411CoEGrado[0];
            A1260CoCGDes = H004P3_A1260CoCGDes[0];
            A1407CoEId = H004P3_A1407CoEId[0];
            n1407CoEId = H004P3_n1407CoEId[0];
            A1246CoENA = H004P3_A1246CoENA[0];
            A1411CoEGrado = H004P3_A1411CoEGrado[0];
            // Example: a competency with four scale rows fills slots c1 to c4. If AV29hayEval is
            // "S" and AV22EvResul is 3, the slot whose CoEId1 converts to 3 is selected and the
            // others are cleared. Rows after the tenth fill no slot but still raise the counter.
            AV27col = (short)(AV27col+1);
            if ( AV27col == 1 )
            {
               AV33SDTResEval2Competencias.gxTpr_Coeid1_c1 = A1408CoEId1;
               AV33SDTResEval2Competencias.gxTpr_Coegrado_c1 = A1411CoEGrado;
               AV33SDTResEval2Competencias.gxTpr_Cocgdes_c1 = A1260CoCGDes;
               // A slot is marked only when AV29hayEval is "S" and its CoEId1, converted to
               // decimal, equals the stored result exactly. Otherwise the flag is set to false
               // explicitly.
               if ( ( StringUtil.StrCmp(AV29hayEval, "S") == 0 ) && ( Convert.ToDecimal(A1408CoEId1) == AV22EvResul ) )
               {
                  AV33SDTResEval2Competencias.gxTpr_Selecc_c1 = true;
               }
               else
               {
                  AV33SDTResEval2Competencias.gxTpr_Selecc_c1 = false;
               }
            }
            else if ( AV27col == 2 )
            {
               AV33SDTResEval2Competencias.gxTpr_Coeid1_c2 = A1408CoEId1;
               AV33SDTResEval2Competencias.gxTpr_Coegrado_c2 = A1411CoEGrado;
               AV33SDTResEval2Competencias.gxTpr_Cocgdes_c2 = A1260CoCGDes;
               if ( ( StringUtil.StrCmp(AV29hayEval, "S") == 0 ) && ( Convert.ToDecimal(A1408CoEId1) == AV22EvResul ) )
               {
                  AV33SDTResEval2Competencias.gxTpr_Selecc_c2 = true;
               }
               else
               {
                  AV33SDTResEval2Competencias.gxTpr_Selecc_c2 = false;
               }
            }
            else if ( AV27col == 3 )
            {
               AV33SDTResEval2Competencias.gxTpr_Coeid1_c3 = A1408CoEId1;
               AV33SDTResEval2Competencias.gxTpr_Coegrado_c3 = A1411CoEGrado;
               AV33SDTResEval2Competencias.gxTpr_Cocgdes_c3 = A1260CoCGDes;
               if ( ( StringUtil.StrCmp(AV29hayEval, "S") == 0 ) && ( Convert.ToDecimal(A1408CoEId1) == AV22EvResul ) )
               {
                  AV33SDTResEval2Competencias.gxTpr_Selecc_c3 = true;
               }
               else
               {
                  AV33SDTResEval2Competencias.gxTpr_Selecc_c3 = false;
               }
            }
            else if ( AV27col == 4 )
            {
               AV33SDTResEval2Competencias.gxTpr_Coeid1_c4 = A1408CoEId1;
               AV33SDTResEval2Competencias.gxTpr_Coegrado_c4 = A1411CoEGrado;
               AV33SDTResEval2Competencias.gxTpr_Cocgdes_c4 = A1260CoCGDes;
               if ( ( StringUtil.StrCmp(AV29hayEval, "S") == 0 ) && ( Convert.ToDecimal(A1408CoEId1) == AV22EvResul ) )
               {
                  AV33SDTResEval2Competencias.gxTpr_Selecc_c4 = true;
               }
               else
               {
                  AV33SDTResEval2Competencias.gxTpr_Selecc_c4 = false;
               }
            }
            else if ( AV27col == 5 )
            {
               AV33SDTResEval2Competencias.gxTpr_Coeid1_c5 = A1408CoEId1;
               AV33SDTResEval2Competencias.gxTpr_Coegrado_c5 = A1411CoEGrado;
               AV33SDTResEval2Competencias.gxTpr_Cocgdes_c5 = A1260CoCGDes;
               if ( ( StringUtil.StrCmp(AV29hayEval, "S") == 0 ) && ( Convert.ToDecimal(A1408CoEId1) == AV22EvResul ) )
               {
                  AV33SDTResEval2Competencias.gxTpr_Selecc_c5 = true;
               }
               else
               {
                  AV33SDTResEval2Competencias.gxTpr_Selecc_c5 = false;
               }
            }
            else if ( AV27col == 6 )
            {
               AV33SDTResEval2Competencias.gxTpr_Coeid1_c6 = A1408CoEId1;
               AV33SDTResEval2Competencias.gxTpr_Coegrado_c6 = A1411CoEGrado;
               AV33SDTResEval2Competencias.gxTpr_Cocgdes_c6 = A1260CoCGDes;
               if ( ( StringUtil.StrCmp(AV29hayEval, "S") == 0 ) && ( Convert.ToDecimal(A1408CoEId1) == AV22EvResul ) )
               {
                  AV33SDTResEval2Competencias.gxTpr_Selecc_c6 = true;
               }
               else
               {
                  AV33SDTResEval2Competencias.gxTpr_Selecc_c6 = false;
               }
            }
            else if ( AV27col == 7 )
            {
               AV33SDTResEval2Competencias.gxTpr_Coeid1_c7 = A1408CoEId1;
               AV33SDTResEval2Competencias.gxTpr_Coegrado_c7 = A1411CoEGrado;
               AV33SDTResEval2Competencias.gxTpr_Cocgdes_c7 = A1260CoCGDes;
               if ( ( StringUtil.StrCmp(AV29hayEval, "S") == 0 ) && ( Convert.ToDecimal(A1408CoEId1) == AV22EvResul ) )
               {
                  AV33SDTResEval2Competencias.gxTpr_Selecc_c7 = true;
               }
               else
               {
                  AV33SDTResEval2Competencias.gxTpr_Selecc_c7 = false;
               }
            }
            else if ( AV27col == 8 )
            {
               AV33SDTResEval2Competencias.gxTpr_Coeid1_c8 = A1408CoEId1;
               AV33SDTResEval2Competencias.gxTpr_Coegrado_c8 = A1411CoEGrado;
               AV33SDTResEval2Competencias.gxTpr_Cocgdes_c8 = A1260CoCGDes;
               if ( ( StringUtil.StrCmp(AV29hayEval, "S") == 0 ) && ( Convert.ToDecimal(A1408CoEId1) == AV22EvResul ) )
               {
                  AV33SDTResEval2Competencias.gxTpr_Selecc_c8 = true;
               }
               else
               {
                  AV33SDTResEval2Competencias.gxTpr_Selecc_c8 = false;
               }
            }
            else if ( AV27col == 9 )
            {
               AV33SDTResEval2Competencias.gxTpr_Coeid1_c9 = A1408CoEId1;
               AV33SDTResEval2Competencias.gxTpr_Coegrado_c9 = A1411CoEGrado;
               AV33SDTResEval2Competencias.gxTpr_Cocgdes_c9 = A1260CoCGDes;
               if ( ( StringUtil.StrCmp(AV29hayEval, "S") == 0 ) && ( Convert.ToDecimal(A1408CoEId1) == AV22EvResul ) )
               {
                  AV33SDTResEval2Competencias.gxTpr_Selecc_c9 = true;
               }
               else
               {
                  AV33SDTResEval2Competencias.gxTpr_Selecc_c9 = false;
               }
            }
            else if ( AV27col == 10 )
            {
               AV33SDTResEval2Competencias.gxTpr_Coeid1_c10 = A1408CoEId1;
               AV33SDTResEval2Competencias.gxTpr_Coegrado_c10 = A1411CoEGrado;
               AV33SDTResEval2Competencias.gxTpr_Cocgdes_c10 = A1260CoCGDes;
               if ( ( StringUtil.StrCmp(AV29hayEval, "S") == 0 ) && ( Convert.ToDecimal(A1408CoEId1) == AV22EvResul ) )
               {
                  AV33SDTResEval2Competencias.gxTpr_Selecc_c10 = true;
               }
               else
               {
                  AV33SDTResEval2Competencias.gxTpr_Selecc_c10 = false;
               }
            }
            // Written on every row, so after the loop Cantidadescalas equals the total row count,
            // for example 4 for four rows or 12 for twelve. It is not written at all when the
            // cursor returns no rows.
            AV33SDTResEval2Competencias.gxTpr_Cantidadescalas = AV27col;
            pr_default.readNext(1);
         }
         pr_default.close(1);
      }

      /// <summary>
      /// Applies one user selection to the collection. It finds the first item whose Cocid equals
      /// AV6CoCId, clears all ten selection flags and sets the flag numbered AV28columna to
      /// AV34selecc.
      /// </summary>
      protected void S132( )
      {
         /* 'ACTUALIZAR GRID' Routine */
         returnInSub = false;
         // The collection index is 1-based: it starts at 1 and runs up to Count inclusive.
         AV128GXV28 = 1;
         while ( AV128GXV28 <= AV32SDTResEval2.Count )
         {
            AV33SDTResEval2Competencias = ((SdtSDTResEvalComp_Competencias)AV32SDTResEval2.Item(AV128GXV28));
            if ( AV33SDTResEval2Competencias.gxTpr_Cocid == AV6CoCId )
            {
               // Clearing every flag first means this routine leaves at most one slot set on the
               // item.
               AV33SDTResEval2Competencias.gxTpr_Selecc_c1 = false;
               AV33SDTResEval2Competencias.gxTpr_Selecc_c2 = false;
               AV33SDTResEval2Competencias.gxTpr_Selecc_c3 = false;
               AV33SDTResEval2Competencias.gxTpr_Selecc_c4 = false;
               AV33SDTResEval2Competencias.gxTpr_Selecc_c5 = false;
               AV33SDTResEval2Competencias.gxTpr_Selecc_c6 = false;
               AV33SDTResEval2Competencias.gxTpr_Selecc_c7 = false;
               AV33SDTResEval2Competencias.gxTpr_Selecc_c8 = false;
               AV33SDTResEval2Competencias.gxTpr_Selecc_c9 = false;
               AV33SDTResEval2Competencias.gxTpr_Selecc_c10 = false;
               // If AV28columna is outside 1 to 10, no branch matches and the item keeps every
               // flag false. Example: AV28columna 3 with AV34selecc true leaves only Selecc_c3
               // set.
               if ( AV28columna == 1 )
               {
                  AV33SDTResEval2Competencias.gxTpr_Selecc_c1 = AV34selecc;
               }
               else if ( AV28columna == 2 )
               {
                  AV33SDTResEval2Competencias.gxTpr_Selecc_c2 = AV34selecc;
               }
               else if ( AV28columna == 3 )
               {
                  AV33SDTResEval2Competencias.gxTpr_Selecc_c3 = AV34selecc;
               }
               else if ( AV28columna == 4 )
               {
                  AV33SDTResEval2Competencias.gxTpr_Selecc_c4 = AV34selecc;
               }
               else if ( AV28columna == 5 )
               {
                  AV33SDTResEval2Competencias.gxTpr_Selecc_c5 = AV34selecc;
               }
               else if ( AV28columna == 6 )
               {
                  AV33SDTResEval2Competencias.gxTpr_Selecc_c6 = AV34selecc;
               }
               else if ( AV28columna == 7 )
               {
                  AV33SDTResEval2Competencias.gxTpr_Selecc_c7 = AV34selecc;
               }
               else if ( AV28columna == 8 )
               {
                  AV33SDTResEval2Competencias.gxTpr_Selecc_c8 = AV34selecc;
               }
               else if ( AV28columna == 9 )
               {
                  AV33SDTResEval2Competencias.gxTpr_Selecc_c9 = AV34selecc;
               }
               else if ( AV28columna == 10 )
               {
                  AV33SDTResEval2Competencias.gxTpr_Selecc_c10 = AV34selecc;
               }
               // Returns after the first match, so later items with the same Cocid are untouched.
               // With no match the loop simply ends and nothing changes.
               return;
            }
            AV128GXV28 = (int)(AV128GXV28+1);
         }
      }

   }

}
