/*
 * Imports evaluation objectives from a spreadsheet into one evaluation. The first row must name
 * the columns EVALUADO, EVALUADOR, OBJETIVO, ESCALA and PONDERADOR, which are looked for in
 * columns 1 to 5. Each later row is checked (both employees exist, an objective is given, the
 * scale exists) and kept in a collection. Every problem is added through S111 to an error list
 * kept in the web session. Only when no error was found are the rows written: grouped by evaluated
 * employee, old objectives are deleted, then a result row and a numbered objective row are
 * inserted and audited. Otherwise the errors are joined into one audit entry and retN comes back
 * as 1.
 */
using System;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class impevobjetivos : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Standalone entry: it builds its own context and data stores and marks the instance as
      /// main, so cleanup also closes the connections.
      /// </summary>
      public impevobjetivos( )
      {
         context = new GeneXus.Application.GxContext();
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Nested entry: it shares the caller's context, so cleanup commits but leaves the
      /// connections open.
      /// </summary>
      public impevobjetivos( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// retN is 0 on success and 1 once any error was recorded. initialize must run before
      /// executePrivate, because it creates the document, the collections and the cursor buffers
      /// that executePrivate uses.
      /// </summary>
      public void execute( String aP0_Archivo ,
                           int aP1_EvId ,
                           out short aP2_retN )
      {
         this.AV15Archivo = aP0_Archivo;
         this.AV9EvId = aP1_EvId;
         this.AV13retN = 0 ;
         initialize();
         executePrivate();
         aP2_retN=this.AV13retN;
      }

      public short executeUdp( String aP0_Archivo ,
                               int aP1_EvId )
      {
         // The out value lands in the aP2_retN field. The return value is read from AV13retN,
         // which holds the same number.
         execute(aP0_Archivo, aP1_EvId, out aP2_retN);
         return AV13retN ;
      }

      public void executeSubmit( String aP0_Archivo ,
                                 int aP1_EvId ,
                                 out short aP2_retN )
      {
         impevobjetivos objimpevobjetivos;
         // The queued work runs on a new instance with its own context; only the submit
         // configuration is copied from this one.
         objimpevobjetivos = new impevobjetivos();
         objimpevobjetivos.AV15Archivo = aP0_Archivo;
         objimpevobjetivos.AV9EvId = aP1_EvId;
         objimpevobjetivos.AV13retN = 0 ;
         objimpevobjetivos.context.SetSubmitInitialConfig(context);
         objimpevobjetivos.initialize();
         // Queued on the thread pool, so this call returns before the import runs. aP2_retN is
         // read from this instance, not from the queued one, so it does not carry the background
         // result.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objimpevobjetivos);
         aP2_retN=this.AV13retN;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((impevobjetivos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged to the event log and rethrown, so it still ends the work
            // item.
            GeneXus.Utils.GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         AV13retN = 0;
         // AV32mal stays "N" until S111 records an error and sets it to "S". Later it decides
         // whether rows are read and whether they are written.
         AV32mal = "N";
         // Emptying the list and saving it first matters because S111 rebuilds the list from the
         // session copy. Without this step, errors from an earlier run in the same session would
         // be kept.
         AV37SDTAvisosErrores.gxTpr_Observaciones.Clear();
         AV14WebSession.Set("SDTAvisosErrores", AV37SDTAvisosErrores.ToXml(false, true, "", ""));
         // If the file cannot be opened, ErrCode is nonzero and the run ends after recording one
         // error; the document is not closed on this path.
         AV12ExcelDocument.Open(AV15Archivo);
         if ( AV12ExcelDocument.ErrCode != 0 )
         {
            AV33mensaje = AV12ExcelDocument.ErrDescription;
            S111( ) ;
            // Every routine here sets returnInSub to false and none sets it to true, so these
            // exits are not taken. An error recorded by S111 therefore never stops the run, which
            // lets all rows be checked and all errors be gathered.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // S111 has already set retN and saved the list; these lines repeat that before
            // leaving.
            AV13retN = 1;
            AV14WebSession.Set("SDTAvisosErrores", AV37SDTAvisosErrores.ToXml(false, true, "", ""));
            cleanup();
            if (true) return;
         }
         else
         {
            AV23EnBlanco = 0;
            AV16col = 1;
            AV36row = 1;
            AV20ColEvOFunId = 0;
            AV21ColEvRFunId = 0;
            AV18ColEvOBId = 0;
            AV17ColEscOId = 0;
            AV19ColEvOBPond = 0;
            // Header search reads only columns 1 to 5 of row 1, comparing each cell after trimming
            // and upper-casing, so "evaluado " matches EVALUADO. A header in column 6 or later is
            // not found, and if one name appears twice the later column wins.
            while ( AV16col <= 5 )
            {
               if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV12ExcelDocument.get_Cells(1, (int)(AV16col), 1, 1).Text)), "EVALUADO") == 0 )
               {
                  AV20ColEvOFunId = AV16col;
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV12ExcelDocument.get_Cells(1, (int)(AV16col), 1, 1).Text)), "EVALUADOR") == 0 )
               {
                  AV21ColEvRFunId = AV16col;
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV12ExcelDocument.get_Cells(1, (int)(AV16col), 1, 1).Text)), "OBJETIVO") == 0 )
               {
                  AV18ColEvOBId = AV16col;
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV12ExcelDocument.get_Cells(1, (int)(AV16col), 1, 1).Text)), "ESCALA") == 0 )
               {
                  AV17ColEscOId = AV16col;
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV12ExcelDocument.get_Cells(1, (int)(AV16col), 1, 1).Text)), "PONDERADOR") == 0 )
               {
                  AV19ColEvOBPond = AV16col;
               }
               AV16col = (short)(AV16col+1);
            }
            // Each missing header adds its own error and all five checks run, so a sheet with no
            // headers yields five errors. AV36row is still 1 here, so these errors are reported on
            // row 1.
            if ( 0 == AV20ColEvOFunId )
            {
               AV33mensaje = "Falta la columna EVALUADO";
               S111( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            if ( 0 == AV21ColEvRFunId )
            {
               AV33mensaje = "Falta la columna EVALUADOR";
               S111( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            if ( 0 == AV18ColEvOBId )
            {
               AV33mensaje = "Falta la columna OBJETIVO";
               S111( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            if ( 0 == AV17ColEscOId )
            {
               AV33mensaje = "Falta la columna ESCALA";
               S111( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            if ( 0 == AV19ColEvOBPond )
            {
               AV33mensaje = "Falta la columna PONDERADOR";
               S111( ) ;
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            // Rows are read only when all headers were found.
            if ( StringUtil.StrCmp(AV32mal, "N") == 0 )
            {
               AV23EnBlanco = 0;
               AV36row = 2;
               // Reading stops after five blank rows in a row. A row counts as blank only by the
               // text of column 1, so a row whose first cell is empty is skipped even if other
               // cells hold data. Example: data in rows 2 and 3 and rows 4 to 8 empty, so the loop
               // ends with AV36row = 9.
               while ( AV23EnBlanco < 5 )
               {
                  AV16col = (short)(AV16col+1);
                  if ( StringUtil.StrCmp(AV12ExcelDocument.get_Cells(AV36row, 1, 1, 1).Text, "") == 0 )
                  {
                     AV23EnBlanco = (short)(AV23EnBlanco+1);
                     AV36row = (int)(AV36row+1);
                  }
                  else
                  {
                     AV23EnBlanco = 0;
                     // The cell's number is cast to int, which drops any fraction (12.7 becomes
                     // 12).
                     AV27EvOFunId = (int)(AV12ExcelDocument.get_Cells(AV36row, AV20ColEvOFunId, 1, 1).Number);
                     AV31FunId = AV27EvOFunId;
                     // The "E" call must run before the item is built. It sets AV11EvOCarId to the
                     // evaluated employee's position, and the "R" call below leaves that value
                     // alone.
                     AV35Opcion = "E";
                     S131( ) ;
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                     AV28EvRFunId = (int)(AV12ExcelDocument.get_Cells(AV36row, AV21ColEvRFunId, 1, 1).Number);
                     AV31FunId = AV28EvRFunId;
                     AV35Opcion = "R";
                     S131( ) ;
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                     // The objective text is used both as the item's description and as its name.
                     AV43EvObNom = AV12ExcelDocument.get_Cells(AV36row, AV18ColEvOBId, 1, 1).Text;
                     S141( ) ;
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                     // S151 sets AV24EscOId from the scale name. If the scale is not found,
                     // AV24EscOId keeps the previous row's id, but such a row is never written
                     // because the error blocks the write phase.
                     AV8EsCONom = AV12ExcelDocument.get_Cells(AV36row, AV17ColEscOId, 1, 1).Text;
                     S151( ) ;
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                     // The weight is cast to short, so any fraction is dropped.
                     AV26EvObPond = (short)(AV12ExcelDocument.get_Cells(AV36row, AV19ColEvOBPond, 1, 1).Number);
                     // A new item is made for each row, so items already in the collection are not
                     // changed. Rows that failed a check are still added, but the collection is
                     // used only when no error was recorded.
                     AV39sdtImpEvObjetivosItem = new SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem(context);
                     AV39sdtImpEvObjetivosItem.gxTpr_Evofunid = AV27EvOFunId;
                     AV39sdtImpEvObjetivosItem.gxTpr_Evocarid = AV11EvOCarId;
                     AV39sdtImpEvObjetivosItem.gxTpr_Evrfunid = AV28EvRFunId;
                     AV39sdtImpEvObjetivosItem.gxTpr_Evobdesc = AV43EvObNom;
                     AV39sdtImpEvObjetivosItem.gxTpr_Escoid = AV24EscOId;
                     AV39sdtImpEvObjetivosItem.gxTpr_Evobpond = AV26EvObPond;
                     AV39sdtImpEvObjetivosItem.gxTpr_Evobnom = AV43EvObNom;
                     AV38sdtImpEvObjetivos.Add(AV39sdtImpEvObjetivosItem, 0);
                     AV36row = (int)(AV36row+1);
                  }
               }
            }
            // Write phase, reached only when no error was recorded in the header or in any row.
            if ( StringUtil.StrCmp(AV32mal, "N") == 0 )
            {
               // Sorting by evaluated id puts each employee's rows together. The objective
               // numbering and the single delete per employee both depend on that.
               AV38sdtImpEvObjetivos.Sort("EvoFunId");
               AV41EvOFunIdAnterior = 0;
               AV46GXV1 = 1;
               while ( AV46GXV1 <= AV38sdtImpEvObjetivos.Count )
               {
                  AV39sdtImpEvObjetivosItem = ((SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem)AV38sdtImpEvObjetivos.Item(AV46GXV1));
                  // AV40Indice numbers the objectives within one evaluated employee and becomes
                  // EvObId. Example: employee 10 with rows A and B and employee 20 with row C give
                  // 10/1, 10/2 and 20/1. AV41EvOFunIdAnterior starts at 0, so the first item
                  // always starts a group.
                  if ( AV39sdtImpEvObjetivosItem.gxTpr_Evofunid == AV41EvOFunIdAnterior )
                  {
                     AV40Indice = (short)(AV40Indice+1);
                  }
                  else
                  {
                     AV40Indice = 1;
                     // S121 runs once per employee, at its first item. It deletes that employee's
                     // objectives for this evaluation and for the first item's evaluator before
                     // the new ones are inserted.
                     S121( ) ;
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
                  // The result row is inserted for every item, so later items of the same employee
                  // repeat the insert with the same key values. Whatever the status, the loop goes
                  // on to the objective insert. EvCalifAEv and EvFunPubli get fixed starting
                  // values.
                  A1265EvId = AV9EvId;
                  A1273EvOFunId = AV39sdtImpEvObjetivosItem.gxTpr_Evofunid;
                  A1274EvRFunId = AV39sdtImpEvObjetivosItem.gxTpr_Evrfunid;
                  A1277EvOCarId = AV39sdtImpEvObjetivosItem.gxTpr_Evocarid;
                  A1295EvCalifAEv = -2;
                  A1459EvFunPubli = false;
                  /* Using cursor P00CM4 */
                  pr_default.execute(0, new Object[] {A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId, A1295EvCalifAEv, A1459EvFunPubli});
                  pr_default.close(0);
                  // Marks the table as updated for the data store's smart cache.
                  dsDefault.SmartCacheProvider.SetUpdated("EvResult") ;
                  // A status of 1 is only recorded in Gx_err and Gx_emsg; it does not stop the
                  // loop or change retN.
                  if ( (pr_default.getStatus(0) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  A1265EvId = AV9EvId;
                  A1273EvOFunId = AV39sdtImpEvObjetivosItem.gxTpr_Evofunid;
                  A1274EvRFunId = AV39sdtImpEvObjetivosItem.gxTpr_Evrfunid;
                  A1277EvOCarId = AV39sdtImpEvObjetivosItem.gxTpr_Evocarid;
                  A1396EvObId = AV40Indice;
                  A1402EvObDesc = AV39sdtImpEvObjetivosItem.gxTpr_Evobdesc;
                  A1394EsCOId = AV39sdtImpEvObjetivosItem.gxTpr_Escoid;
                  A1403EvObPond = AV39sdtImpEvObjetivosItem.gxTpr_Evobpond;
                  // Setting the null flags to false stores the weight and the name as values, not
                  // as NULL.
                  n1403EvObPond = false;
                  A1476EvObNom = AV39sdtImpEvObjetivosItem.gxTpr_Evobnom;
                  n1476EvObNom = false;
                  /* Using cursor P00CM5 */
                  pr_default.execute(1, new Object[] {A1265EvId, A1273EvOFunId, A1277EvOCarId, A1274EvRFunId, A1396EvObId, A1402EvObDesc, A1394EsCOId, n1403EvObPond, A1403EvObPond, n1476EvObNom, A1476EvObNom});
                  pr_default.close(1);
                  dsDefault.SmartCacheProvider.SetUpdated("EvObjRes") ;
                  if ( (pr_default.getStatus(1) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = context.GetMessage( "GXM_noupdate", "");
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
                  // This is updated after both inserts, so the next item's group check compares
                  // against this employee.
                  AV41EvOFunIdAnterior = AV39sdtImpEvObjetivosItem.gxTpr_Evofunid;
                  // One audit entry is written for each imported objective.
                  S161( ) ;
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  AV46GXV1 = (int)(AV46GXV1+1);
               }
            }
            else
            {
               // Error path: the observations are joined with ", " into one text.
               // AV42AudDescripcion starts empty from initialize, so no separator comes before the
               // first observation.
               AV47GXV2 = 1;
               while ( AV47GXV2 <= AV37SDTAvisosErrores.gxTpr_Observaciones.Count )
               {
                  AV34ObservacionesItem = ((SdtSDTAvisosErrores_ObservacionesItem)AV37SDTAvisosErrores.gxTpr_Observaciones.Item(AV47GXV2));
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV42AudDescripcion)) )
                  {
                     AV42AudDescripcion += ", ";
                  }
                  AV42AudDescripcion += StringUtil.Trim( AV34ObservacionesItem.gxTpr_Observacion);
                  AV47GXV2 = (int)(AV47GXV2+1);
               }
               // The rejection audit is written only if at least one observation had text.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV42AudDescripcion)) )
               {
                  GXt_char1 = AV42AudDescripcion;
                  // GXt_char1 is an out argument, so its preloaded value is replaced by the
                  // evaluation's name from pgetevnom.
                  new pgetevnom(context ).execute(  AV9EvId, out  GXt_char1) ;
                  AV42AudDescripcion = "Importación rechazada: Evaluación = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV9EvId), 8, 0)) + "-" + GXt_char1 + ". Errores: " + AV42AudDescripcion;
                  GXt_int2 = 7;
                  new auditoria(context ).execute( ref  GXt_int2, ref  AV42AudDescripcion) ;
               }
            }
            // On both paths, the document is closed here and cleanup then commits.
            AV12ExcelDocument.Close();
            cleanup();
         }
      }

      /// <summary>
      /// Appends one error and marks the run as failed. The error's row is the current AV36row, and
      /// its number is the next value of AV22correlativo, which keeps counting across the whole
      /// run. The error count also goes up by one, AV32mal becomes "S" and retN becomes 1, and the
      /// list is saved back so the next reload sees this error.
      /// </summary>
      protected void S111( )
      {
         /* 'ERROR' Routine */
         returnInSub = false;
         // This reload reads the list that executePrivate cleared and saved to the session at its
         // start, with the errors added since.
         AV37SDTAvisosErrores.FromXml(AV14WebSession.Get("SDTAvisosErrores"), null, "", "");
         AV34ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
         AV34ObservacionesItem.gxTpr_Linea = AV36row;
         AV34ObservacionesItem.gxTpr_Observacion = AV33mensaje;
         AV34ObservacionesItem.gxTpr_Tipo = 1;
         AV22correlativo = (int)(AV22correlativo+1);
         AV34ObservacionesItem.gxTpr_Correlativo = AV22correlativo;
         AV37SDTAvisosErrores.gxTpr_Observaciones.Add(AV34ObservacionesItem, 0);
         AV37SDTAvisosErrores.gxTpr_Canterrores = (short)(AV37SDTAvisosErrores.gxTpr_Canterrores+1);
         AV32mal = "S";
         AV13retN = 1;
         AV14WebSession.Set("SDTAvisosErrores", AV37SDTAvisosErrores.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// Deletes the existing objectives for this evaluation, evaluated employee and evaluator,
      /// taking all three from the current item; the other items' evaluators are not considered.
      /// </summary>
      protected void S121( )
      {
         /* 'BORRO' Routine */
         returnInSub = false;
         /* Using cursor P00CM6 */
         pr_default.execute(2, new Object[] {AV9EvId, AV39sdtImpEvObjetivosItem.gxTpr_Evofunid, AV39sdtImpEvObjetivosItem.gxTpr_Evrfunid});
         pr_default.close(2);
         dsDefault.SmartCacheProvider.SetUpdated("EvObjRes") ;
      }

      /// <summary>
      /// Checks that AV31FunId exists. Only the first employee row is used, since the loop breaks
      /// after it. With AV35Opcion "E" it also fetches the position, and its error message names
      /// the evaluated employee; any other value names the evaluator.
      /// </summary>
      protected void S131( )
      {
         /* 'CARGA CARGO' Routine */
         returnInSub = false;
         AV30ExisteFuncionario = false;
         /* Using cursor P00CM7 */
         pr_default.execute(3, new Object[] {AV31FunId});
         while ( (pr_default.getStatus(3) != 101) )
         {
            A81FunId = P00CM7_A81FunId[0];
            A118FunActEgr = P00CM7_A118FunActEgr[0];
            n118FunActEgr = P00CM7_n118FunActEgr[0];
            AV30ExisteFuncionario = true;
            if ( StringUtil.StrCmp(AV35Opcion, "E") == 0 )
            {
               // Reset to 0, then set to FunCarId from each row that P00CM8 returns, so the last
               // row read wins and an employee with no rows keeps 0.
               AV11EvOCarId = 0;
               /* Using cursor P00CM8 */
               pr_default.execute(4, new Object[] {A81FunId});
               while ( (pr_default.getStatus(4) != 101) )
               {
                  A151FunFecBaja = P00CM8_A151FunFecBaja[0];
                  n151FunFecBaja = P00CM8_n151FunFecBaja[0];
                  A125FunCarId = P00CM8_A125FunCarId[0];
                  n125FunCarId = P00CM8_n125FunCarId[0];
                  A82FunAL = P00CM8_A82FunAL[0];
                  AV11EvOCarId = A125FunCarId;
                  pr_default.readNext(4);
               }
               pr_default.close(4);
            }
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(3);
         // A missing employee adds one error and leaves AV11EvOCarId as it was before the call.
         if ( ! AV30ExisteFuncionario )
         {
            if ( StringUtil.StrCmp(AV35Opcion, "E") == 0 )
            {
               // The id is formatted with Str to 9 digits with no decimals, then trimmed.
               AV33mensaje = "El funcionario evaluado " + StringUtil.Trim( StringUtil.Str( (decimal)(AV31FunId), 9, 0)) + ", no existe.";
            }
            else
            {
               AV33mensaje = "El funcionario evaluador " + StringUtil.Trim( StringUtil.Str( (decimal)(AV31FunId), 9, 0)) + ", no existe.";
            }
            S111( ) ;
            if (returnInSub) return;
         }
      }

      protected void S141( )
      {
         /* 'VERIFICO OBJETIVO' Routine */
         returnInSub = false;
         // RTrim comes first, so an objective made only of spaces counts as missing.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV43EvObNom)) )
         {
            AV33mensaje = "Debe indicar un objetivo.";
            S111( ) ;
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Looks the scale up by its name; if several rows match, the id of the last row read is
      /// kept.
      /// </summary>
      protected void S151( )
      {
         /* 'VERIFICO ESCALA' Routine */
         returnInSub = false;
         AV29ExisteEscala = false;
         /* Using cursor P00CM9 */
         pr_default.execute(5, new Object[] {AV8EsCONom});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A1397EsCONom = P00CM9_A1397EsCONom[0];
            A1394EsCOId = P00CM9_A1394EsCOId[0];
            AV24EscOId = A1394EsCOId;
            AV29ExisteEscala = true;
            pr_default.readNext(5);
         }
         pr_default.close(5);
         if ( ! AV29ExisteEscala )
         {
            AV33mensaje = "La escala " + StringUtil.Trim( AV8EsCONom) + ", no existe.";
            S111( ) ;
            if (returnInSub) return;
         }
      }

      /// <summary>
      /// Builds one audit text for the current item. It includes the evaluation id and name from
      /// pgetevnom, the evaluated and evaluator ids, the objective, the scale name from pgetesconom
      /// and the weight. The text then goes to auditoria with the same code 7 as the rejection
      /// entry.
      /// </summary>
      protected void S161( )
      {
         /* 'AUDITORIA' Routine */
         returnInSub = false;
         AV42AudDescripcion = "Importación desde Excel. ";
         GXt_char1 = AV42AudDescripcion;
         new pgetevnom(context ).execute(  AV9EvId, out  GXt_char1) ;
         AV42AudDescripcion = AV42AudDescripcion + "Evaluación = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV9EvId), 8, 0)) + "-" + GXt_char1;
         AV42AudDescripcion = AV42AudDescripcion + ",Evaluado = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV39sdtImpEvObjetivosItem.gxTpr_Evofunid), 9, 0));
         AV42AudDescripcion = AV42AudDescripcion + ", Evaluador = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV39sdtImpEvObjetivosItem.gxTpr_Evrfunid), 9, 0));
         AV42AudDescripcion = AV42AudDescripcion + ", Objetivo = " + StringUtil.Trim( AV39sdtImpEvObjetivosItem.gxTpr_Evobnom);
         GXt_char1 = AV42AudDescripcion;
         new pgetesconom(context ).execute(  AV39sdtImpEvObjetivosItem.gxTpr_Escoid, out  GXt_char1) ;
         AV42AudDescripcion = AV42AudDescripcion + ", Escala = " + GXt_char1;
         // The weight is formatted with Str to 3 digits with no decimals.
         AV42AudDescripcion = AV42AudDescripcion + ", Poneración = " + StringUtil.Trim( StringUtil.Str( (decimal)(AV39sdtImpEvObjetivosItem.gxTpr_Evobpond), 3, 0));
         GXt_int2 = 7;
         new auditoria(context ).execute( ref  GXt_int2, ref  AV42AudDescripcion) ;
      }

      /// <summary>
      /// Commits all changes made on this context under the procedure's name; connections are
      /// closed only for the standalone instance.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "impevobjetivos",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates the objects that executePrivate uses. The DataStoreProvider gets one buffer list
      /// per cursor, in cursor order. Cursors 0 to 2 (the two inserts and the delete) read no
      /// columns. Cursors 3, 4 and 5 fill the P00CM7, P00CM8 and P00CM9 arrays in place on each
      /// execute and readNext, which is why the routines read slot 0 of those arrays.
      /// </summary>
      public override void initialize( )
      {
         AV32mal = "";
         AV37SDTAvisosErrores = new SdtSDTAvisosErrores(context);
         AV12ExcelDocument = new GeneXus.Office.ExcelDocumentI();
         AV33mensaje = "";
         AV14WebSession = context.GetSession();
         AV35Opcion = "";
         AV43EvObNom = "";
         AV8EsCONom = "";
         AV39sdtImpEvObjetivosItem = new SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem(context);
         AV38sdtImpEvObjetivos = new GXBaseCollection<SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem>( context, "sdtImpEvObjetivosItem", "HumanoV2");
         Gx_emsg = "";
         A1402EvObDesc = "";
         A1476EvObNom = "";
         AV34ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
         AV42AudDescripcion = "";
         scmdbuf = "";
         P00CM7_A81FunId = new int[1] ;
         P00CM7_A118FunActEgr = new String[] {""} ;
         P00CM7_n118FunActEgr = new bool[] {false} ;
         A118FunActEgr = "";
         P00CM8_A81FunId = new int[1] ;
         P00CM8_A151FunFecBaja = new DateTime[] {DateTime.MinValue} ;
         P00CM8_n151FunFecBaja = new bool[] {false} ;
         P00CM8_A125FunCarId = new short[1] ;
         P00CM8_n125FunCarId = new bool[] {false} ;
         P00CM8_A82FunAL = new short[1] ;
         A151FunFecBaja = DateTime.MinValue;
         P00CM9_A1397EsCONom = new String[] {""} ;
         P00CM9_A1394EsCOId = new short[1] ;
         A1397EsCONom = "";
         GXt_char1 = "";
         pr_default = new DataStoreProvider(context, new impevobjetivos__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00CM7_A81FunId, P00CM7_A118FunActEgr, P00CM7_n118FunActEgr
               }
               , new Object[] {
               P00CM8_A81FunId, P00CM8_A151FunFecBaja, P00CM8_n151FunFecBaja, P00CM8_A125FunCarId, P00CM8_n125FunCarId, P00CM8_A82FunAL
               }
               , new Object[] {
               P00CM9_A1397EsCONom, P00CM9_A1394EsCOId
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV13retN ;
      /// <summary>
      /// Counts consecutive blank rows; any non-blank row resets it to 0.
      /// </summary>
      private short AV23EnBlanco ;
      private short AV16col ;
      private short AV20ColEvOFunId ;
      private short AV21ColEvRFunId ;
      private short AV18ColEvOBId ;
      private short AV17ColEscOId ;
      private short AV19ColEvOBPond ;
      private short AV26EvObPond ;
      /// <summary>
      /// Position of the evaluated employee, set by S131 with "E" and copied into each item.
      /// </summary>
      private short AV11EvOCarId ;
      private short AV24EscOId ;
      /// <summary>
      /// Number of the objective within the current evaluated employee.
      /// </summary>
      private short AV40Indice ;
      private short A1277EvOCarId ;
      private short A1396EvObId ;
      private short A1394EsCOId ;
      private short A1403EvObPond ;
      private short A125FunCarId ;
      private short A82FunAL ;
      private short GXt_int2 ;
      private int AV9EvId ;
      private int AV36row ;
      private int AV27EvOFunId ;
      private int AV31FunId ;
      private int AV28EvRFunId ;
      private int AV41EvOFunIdAnterior ;
      private int AV46GXV1 ;
      private int GX_INS128 ;
      private int A1265EvId ;
      private int A1273EvOFunId ;
      private int A1274EvRFunId ;
      private int GX_INS153 ;
      private int AV47GXV2 ;
      /// <summary>
      /// Running error number; neither initialize nor executePrivate resets it.
      /// </summary>
      private int AV22correlativo ;
      private int A81FunId ;
      private decimal A1295EvCalifAEv ;
      private String AV15Archivo ;
      private String AV32mal ;
      private String AV33mensaje ;
      private String AV35Opcion ;
      private String AV8EsCONom ;
      private String Gx_emsg ;
      private String AV42AudDescripcion ;
      private String scmdbuf ;
      private String A118FunActEgr ;
      private String A1397EsCONom ;
      private String GXt_char1 ;
      private DateTime A151FunFecBaja ;
      /// <summary>
      /// Set to false by every routine and read after each routine call.
      /// </summary>
      private bool returnInSub ;
      private bool A1459EvFunPubli ;
      private bool n1403EvObPond ;
      private bool n1476EvObNom ;
      private bool AV30ExisteFuncionario ;
      private bool n118FunActEgr ;
      private bool n151FunFecBaja ;
      private bool n125FunCarId ;
      private bool AV29ExisteEscala ;
      private String A1402EvObDesc ;
      private String AV43EvObNom ;
      private String A1476EvObNom ;
      private GeneXus.Data.IGxDataStore dsTELLAVIO_MASTER ;
      private GeneXus.Data.IGxDataStore dsMaster ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
      private int[] P00CM7_A81FunId ;
      private String[] P00CM7_A118FunActEgr ;
      private bool[] P00CM7_n118FunActEgr ;
      private int[] P00CM8_A81FunId ;
      private DateTime[] P00CM8_A151FunFecBaja ;
      private bool[] P00CM8_n151FunFecBaja ;
      private short[] P00CM8_A125FunCarId ;
      private bool[] P00CM8_n125FunCarId ;
      private short[] P00CM8_A82FunAL ;
      private String[] P00CM9_A1397EsCONom ;
      private short[] P00CM9_A1394EsCOId ;
      private short aP2_retN ;
      private GeneXus.Application.IGxSession AV14WebSession ;
      private GeneXus.Office.ExcelDocumentI AV12ExcelDocument ;
      private GXBaseCollection<SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem> AV38sdtImpEvObjetivos ;
      private SdtSDTAvisosErrores AV37SDTAvisosErrores ;
      private SdtSDTAvisosErrores_ObservacionesItem AV34ObservacionesItem ;
      private SdtsdtImpEvObjetivos_sdtImpEvObjetivosItem AV39sdtImpEvObjetivosItem ;
   }
}
