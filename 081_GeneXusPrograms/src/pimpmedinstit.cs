/*
 * Imports health service providers from an Excel workbook into the MedIns table, making up to
 * three passes over the sheet. Row 1 is read as headers to find the Nombre and Teléfonos columns.
 * The data rows are then validated, and rows are inserted only if no error was logged; when Accion
 * is "S", existing MedIns rows are deleted first. Errors and warnings are kept as SDTAvisosErrores
 * XML in the web session, which is reloaded and rewritten around each entry. AV25mal turning "S"
 * is the shared flag that skips later passes and makes retN come back as 1.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Office;
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Threading;
namespace GeneXus.Programs {
   public class pimpmedinstit : GXProcedure
   {
      short AV9retN ;
      /// <summary>
      /// Count of consecutive blank cells. Each scan loop ends when it reaches 5, so a gap of five
      /// empty headers or names ends the sheet.
      /// </summary>
      short AV22EnBlanco ;
      short AV15col ;
      /// <summary>
      /// One-based column index of the Nombre header, or 0 while that header has not been found.
      /// </summary>
      short AV16colMedIDesc ;
      /// <summary>
      /// One-based column index of the Teléfonos header, or 0 when the sheet has none; callers test
      /// for 0 before reading that column.
      /// </summary>
      short AV18colMedITelef ;
      short A1224MedIId ;
      short GXt_int2 ;
      short AV32MedIId ;
      int AV20correlativo ;
      /// <summary>
      /// Current sheet row, also stored as Linea on every logged message. The header scan leaves it
      /// at 1, so each data pass starts reading at row 2.
      /// </summary>
      int AV29row ;
      private IGxSession AV11WebSession ;
      private ExcelDocumentI AV8ExcelDocument ;
      string AV12Accion ;
      string AV13Archivo ;
      string AV27NomArch ;
      string AV21empresa ;
      /// <summary>
      /// "N" until S111 logs an error, then "S". It decides retN and whether the substitution, the
      /// second validation step and the insert pass run.
      /// </summary>
      string AV25mal ;
      string AV26mensaje ;
      string AV31MedIDesc ;
      string scmdbuf ;
      string A1225MedIDesc ;
      string A1226MedITelef ;
      string GXt_char1 ;
      string Gx_emsg ;
      /// <summary>
      /// S121 records warnings only while this is true. It is cleared before the insert pass.
      /// </summary>
      bool AV14Avisos ;
      /// <summary>
      /// Each subroutine resets this to false, and every caller checks it right after the call and
      /// leaves through cleanup when it is set.
      /// </summary>
      bool returnInSub ;
      bool AV24hayInfoEnOtrasCols ;
      bool n1226MedITelef ;
      bool AV33EnUso ;
      int GX_INS117 ;
      IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers that getResults fills with the current row of cursors 0, 2 and 4, in
      /// the order registered in initialize.
      /// </summary>
      string[] P00692_A1225MedIDesc ;
      short[] P00692_A1224MedIId ;
      short[] P00694_A1224MedIId ;
      string[] P00694_A1225MedIDesc ;
      short[] P00696_A1224MedIId ;
      int[] P00696_A81FunId ;
      int A81FunId ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IDataStoreProvider pr_tellavio_master ;
      private IGxDataStore dsMaster ;
      private IDataStoreProvider pr_master ;
      private IGxDataStore dsDefault ;
      SdtsdtGlobal AV10SdtGlobal ;
      SdtSDTAvisosErrores AV30SDTAvisosErrores ;
      SdtSDTAvisosErrores_ObservacionesItem AV28ObservacionesItem ;
      short aP3_retN ;

      /// <summary>
      /// Standalone constructor: creates its own context and sets IsMain, so cleanup also closes
      /// the connections.
      /// </summary>
      public pimpmedinstit( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Constructor for calls inside an existing context. IsMain is false, so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pimpmedinstit( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Archivo is the path handed to ExcelDocument.Open. Accion "A" rejects names that already
      /// exist, and "S" replaces the table's contents. retN is 0 on success and 1 once any error
      /// has been logged.
      /// </summary>
      public void execute( string aP0_Accion ,
                           string aP1_Archivo ,
                           string aP2_NomArch ,
                           out short aP3_retN )
      {
         this.AV12Accion = aP0_Accion;
         this.AV13Archivo = aP1_Archivo;
         this.AV27NomArch = aP2_NomArch;
         this.AV9retN = 0 ;
         initialize();
         executePrivate();
         aP3_retN=this.AV9retN;
      }

      public short executeUdp( string aP0_Accion ,
                               string aP1_Archivo ,
                               string aP2_NomArch )
      {
         // Same run as execute, with retN returned instead of passed out.
         execute(aP0_Accion, aP1_Archivo, aP2_NomArch, out aP3_retN);
         return AV9retN ;
      }

      /// <summary>
      /// Queues the import on a thread-pool thread using a new instance with its own context. The
      /// out value is read from this instance, not from the queued one, so it does not carry the
      /// import's result.
      /// </summary>
      public void executeSubmit( string aP0_Accion ,
                                 string aP1_Archivo ,
                                 string aP2_NomArch ,
                                 out short aP3_retN )
      {
         pimpmedinstit objpimpmedinstit;
         objpimpmedinstit = new pimpmedinstit();
         objpimpmedinstit.AV12Accion = aP0_Accion;
         objpimpmedinstit.AV13Archivo = aP1_Archivo;
         objpimpmedinstit.AV27NomArch = aP2_NomArch;
         objpimpmedinstit.AV9retN = 0 ;
         objpimpmedinstit.context.SetSubmitInitialConfig(context);
         objpimpmedinstit.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpimpmedinstit);
         aP3_retN=this.AV9retN;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pimpmedinstit)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log under "Design" and then rethrown on the
            // pool thread.
            GXUtil.SaveToEventLog( "Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         new GeneXus.Programs.get_sdtglobal(context ).execute( out  AV10SdtGlobal) ;
         AV21empresa = AV10SdtGlobal.gxTpr_Empresa;
         AV9retN = 0 ;
         AV25mal = "N" ;
         AV14Avisos = true ;
         AV20correlativo = 0 ;
         // The list is cleared and saved to the session, from which S111 and S121 reload it
         // before adding an item, so entries of an earlier run are not kept.
         AV30SDTAvisosErrores.gxTpr_Observaciones.Clear();
         AV11WebSession.Set("SDTAvisosErrores", AV30SDTAvisosErrores.ToXml(false, true, "", ""));
         // If the workbook cannot be opened, its error text is logged once, retN is set to 1 and
         // the run ends without reading any cell.
         AV8ExcelDocument.Open(AV13Archivo);
         if ( AV8ExcelDocument.ErrCode != 0 )
         {
            AV26mensaje = AV8ExcelDocument.ErrDescription;
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) { cleanup(); return; }
            AV9retN = 1 ;
            AV11WebSession.Set("SDTAvisosErrores", AV30SDTAvisosErrores.ToXml(false, true, "", ""));
            cleanup();
            if (true) return;
         }
         AV22EnBlanco = 0 ;
         AV15col = 0 ;
         AV29row = 1 ;
         while ( ( AV22EnBlanco < 5 ) )
         {
            AV15col = (short)(AV15col+1);
            if ( StringUtil.StrCmp(AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text, "") == 0 )
            {
               AV22EnBlanco = (short)(AV22EnBlanco+1);
            }
            else
            {
               AV22EnBlanco = 0 ;
               // The header is trimmed and upper-cased before the comparison, so case and
               // surrounding spaces don't matter, but the accent in TELÉFONOS must be present.
               if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text)), "NOMBRE") == 0 )
               {
                  // The first matching column is kept. A repeated Nombre header is logged as an
                  // error, which blocks all later passes.
                  if ( 0 == AV16colMedIDesc )
                  {
                     AV16colMedIDesc = AV15col;
                  }
                  else
                  {
                     AV26mensaje = "Hay más de una columna '"+AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text+"'";
                     /* Execute user subroutine: S111 */
                     S111 ();
                     if (returnInSub) { cleanup(); return; }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text)), "TELÉFONOS") == 0 )
               {
                  if ( 0 == AV18colMedITelef )
                  {
                     AV18colMedITelef = AV15col;
                  }
                  else
                  {
                     AV26mensaje = "Hay más de una columna '"+AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text+"'";
                     /* Execute user subroutine: S111 */
                     S111 ();
                     if (returnInSub) { cleanup(); return; }
                  }
               }
               else
               {
                  // Any other header only produces a warning, and that column's cells are never
                  // read.
                  AV26mensaje = "Aviso: La columna '"+StringUtil.Trim( AV8ExcelDocument.get_Cells(1, AV15col, 1, 1).Text)+"' no es una columna que se pueda importar, será ignorada.";
                  /* Execute user subroutine: S121 */
                  S121 ();
                  if (returnInSub) { cleanup(); return; }
               }
            }
         }
         // A duplicate-header error sets retN here. Execution continues, but the passes below are
         // skipped because AV25mal is "S".
         if ( StringUtil.StrCmp(AV25mal, "S") == 0 )
         {
            AV9retN = 1 ;
         }
         // Without a Nombre column nothing can be imported, so the run ends after logging the
         // error.
         if ( 0 == AV16colMedIDesc )
         {
            AV26mensaje = "Falta la columna 'Nombre'";
            /* Execute user subroutine: S111 */
            S111 ();
            if (returnInSub) { cleanup(); return; }
            AV9retN = 1 ;
            cleanup();
            if (true) return;
         }
         if ( StringUtil.StrCmp(AV25mal, "N") == 0 )
         {
            AV22EnBlanco = 0 ;
            // Validation pass, which writes nothing. It reads rows from 2 onward until five
            // consecutive empty names.
            while ( ( AV22EnBlanco < 5 ) )
            {
               AV29row = (int)(AV29row+1);
               GXt_char1 = AV31MedIDesc;
               // edportype turns the cell's text and type into the string that is tested for
               // blank.
               new GeneXus.Programs.edportype(context ).execute(  AV8ExcelDocument.get_Cells(AV29row, AV16colMedIDesc, 1, 1).Text,  AV8ExcelDocument.get_Cells(AV29row, AV16colMedIDesc, 1, 1).Type, out  GXt_char1) ;
               AV31MedIDesc = GXt_char1;
               // For a blank name, S151 checks whether the row has a phone value. A phone without
               // a name is an error, but the row still counts toward the five-blank stop.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV31MedIDesc)) )
               {
                  /* Execute user subroutine: S151 */
                  S151 ();
                  if (returnInSub) { cleanup(); return; }
                  if ( AV24hayInfoEnOtrasCols )
                  {
                     AV26mensaje = "Falta indicar 'Nombre'";
                     /* Execute user subroutine: S111 */
                     S111 ();
                     if (returnInSub) { cleanup(); return; }
                  }
                  AV22EnBlanco = (short)(AV22EnBlanco+1);
               }
               else
               {
                  AV22EnBlanco = 0 ;
                  // Accion "A": every existing MedIns row whose MedIDesc equals this name logs an
                  // error. The search uses the trimmed raw cell text, not the edportype result.
                  if ( StringUtil.StrCmp(AV12Accion, "A") == 0 )
                  {
                     AV31MedIDesc = StringUtil.Trim( AV8ExcelDocument.get_Cells(AV29row, AV16colMedIDesc, 1, 1).Text);
                     /* Using cursor P00692 */
                     pr_default.execute(0, new Object[] {AV31MedIDesc});
                     while ( (pr_default.getStatus(0) != 101) )
                     {
                        A1225MedIDesc = P00692_A1225MedIDesc[0] ;
                        A1224MedIId = P00692_A1224MedIId[0] ;
                        AV26mensaje = "Ya existe un prestador de servicios de salud con el nombre '"+AV31MedIDesc+"'";
                        /* Execute user subroutine: S111 */
                        S111 ();
                        if (returnInSub) { pr_default.close(0); cleanup(); return; }
                        pr_default.readNext(0);
                     }
                     pr_default.close(0);
                  }
               }
            }
         }
         // Substitution runs only if validation logged nothing. If S131 finds a provider in use,
         // it logs an error, and the deletes already made are rolled back here, before cleanup
         // commits.
         if ( ( StringUtil.StrCmp(AV25mal, "N") == 0 ) && ( StringUtil.StrCmp(AV12Accion, "S") == 0 ) )
         {
            /* Execute user subroutine: S131 */
            S131 ();
            if (returnInSub) { cleanup(); return; }
            if ( StringUtil.StrCmp(AV25mal, "S") == 0 )
            {
               context.RollbackDataStores("pimpmedinstit",pr_default);
            }
         }
         if ( StringUtil.StrCmp(AV25mal, "N") == 0 )
         {
            // Insert pass: warnings are switched off and the row counter is reset, so reading
            // starts again at row 2.
            AV14Avisos = false ;
            AV22EnBlanco = 0 ;
            AV29row = 1 ;
            while ( ( AV22EnBlanco < 5 ) )
            {
               AV29row = (int)(AV29row+1);
               AV31MedIDesc = AV8ExcelDocument.get_Cells(AV29row, AV16colMedIDesc, 1, 1).Text;
               // Here the blank test uses the raw cell text, not the edportype conversion used
               // during validation.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV31MedIDesc)) )
               {
                  AV22EnBlanco = (short)(AV22EnBlanco+1);
               }
               else
               {
                  AV22EnBlanco = 0 ;
                  // Cantregistros counts every non-blank row sent to the insert.
                  AV30SDTAvisosErrores.gxTpr_Cantregistros = (short)(AV30SDTAvisosErrores.gxTpr_Cantregistros+1);
                  GXt_int2 = A1224MedIId;
                  // calcmediid supplies the MedIId for each new row.
                  new GeneXus.Programs.calcmediid(context ).execute( out  GXt_int2) ;
                  A1224MedIId = GXt_int2;
                  GXt_char1 = A1225MedIDesc;
                  new GeneXus.Programs.edportype(context ).execute(  AV8ExcelDocument.get_Cells(AV29row, AV16colMedIDesc, 1, 1).Text,  AV8ExcelDocument.get_Cells(AV29row, AV16colMedIDesc, 1, 1).Type, out  GXt_char1) ;
                  A1225MedIDesc = GXt_char1;
                  // With no Teléfonos column, A1226MedITelef keeps its current value, which is
                  // empty unless set by an earlier row.
                  if ( ! ( 0 == AV18colMedITelef ) )
                  {
                     GXt_char1 = A1226MedITelef;
                     new GeneXus.Programs.edportype(context ).execute(  AV8ExcelDocument.get_Cells(AV29row, AV18colMedITelef, 1, 1).Text,  AV8ExcelDocument.get_Cells(AV29row, AV18colMedITelef, 1, 1).Type, out  GXt_char1) ;
                     A1226MedITelef = GXt_char1;
                  }
                  // The null flag is false, so the phone is always inserted as a value, never as
                  // NULL, even when empty.
                  n1226MedITelef = false ;
                  /* Using cursor P00693 */
                  pr_default.execute(1, new Object[] {A1224MedIId, A1225MedIDesc, n1226MedITelef, A1226MedITelef});
                  pr_default.close(1);
                  // Marks MedIns as updated in the smart cache after each insert.
                  dsDefault.SmartCacheProvider.SetUpdated("MedIns") ;
                  // Status 1 on the insert sets Gx_err and the GXM_noupdate message. The loop goes
                  // on with the next row, and AV25mal is left unchanged.
                  if ( (pr_default.getStatus(1) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
            }
         }
         if ( StringUtil.StrCmp(AV25mal, "S") == 0 )
         {
            AV9retN = 1 ;
         }
         // Releases the workbook and saves the final message list before cleanup commits the
         // inserts.
         AV8ExcelDocument.Unbind();
         AV8ExcelDocument.Close();
         AV11WebSession.Set("SDTAvisosErrores", AV30SDTAvisosErrores.ToXml(false, true, "", ""));
         cleanup();
      }

      /// <summary>
      /// Logs an error. It reloads the list from the session, appends a Tipo 1 item with the
      /// current row, message and next correlativo, counts it in Canterrores, sets AV25mal to "S"
      /// and saves the list back.
      /// </summary>
      protected void S111( )
      {
         /* 'MSG' Routine */
         returnInSub = false ;
         AV30SDTAvisosErrores.FromXml(AV11WebSession.Get("SDTAvisosErrores"), null, "", "");
         AV28ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
         AV28ObservacionesItem.gxTpr_Linea = AV29row;
         AV28ObservacionesItem.gxTpr_Observacion = AV26mensaje;
         AV28ObservacionesItem.gxTpr_Tipo = 1;
         AV20correlativo = (int)(AV20correlativo+1);
         AV28ObservacionesItem.gxTpr_Correlativo = AV20correlativo;
         AV30SDTAvisosErrores.gxTpr_Observaciones.Add(AV28ObservacionesItem, 0);
         AV30SDTAvisosErrores.gxTpr_Canterrores = (short)(AV30SDTAvisosErrores.gxTpr_Canterrores+1);
         AV25mal = "S" ;
         AV11WebSession.Set("SDTAvisosErrores", AV30SDTAvisosErrores.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// Same as S111 but with Tipo 2, counted in Cantavisos. It does nothing while AV14Avisos is
      /// false and never changes AV25mal.
      /// </summary>
      protected void S121( )
      {
         /* 'AVISO' Routine */
         returnInSub = false ;
         if ( AV14Avisos )
         {
            AV30SDTAvisosErrores.FromXml(AV11WebSession.Get("SDTAvisosErrores"), null, "", "");
            AV28ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
            AV28ObservacionesItem.gxTpr_Linea = AV29row;
            AV28ObservacionesItem.gxTpr_Observacion = AV26mensaje;
            AV28ObservacionesItem.gxTpr_Tipo = 2;
            AV20correlativo = (int)(AV20correlativo+1);
            AV28ObservacionesItem.gxTpr_Correlativo = AV20correlativo;
            AV30SDTAvisosErrores.gxTpr_Observaciones.Add(AV28ObservacionesItem, 0);
            AV30SDTAvisosErrores.gxTpr_Cantavisos = (short)(AV30SDTAvisosErrores.gxTpr_Cantavisos+1);
            AV11WebSession.Set("SDTAvisosErrores", AV30SDTAvisosErrores.ToXml(false, true, "", ""));
         }
      }

      /// <summary>
      /// Walks all MedIns rows in MedIId order under UPDLOCK and deletes each one that S144 finds
      /// unreferenced. The first referenced row logs an error and ends the loop. For example, with
      /// ids 1, 2 and 3 where 2 is in MedAfil, 1 is deleted, 2 logs the error and 3 is never
      /// visited; the caller's rollback then restores 1.
      /// </summary>
      protected void S131( )
      {
         /* 'SUSTITUIR' Routine */
         returnInSub = false ;
         /* Using cursor P00694 */
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1224MedIId = P00694_A1224MedIId[0] ;
            A1225MedIDesc = P00694_A1225MedIDesc[0] ;
            AV32MedIId = A1224MedIId;
            /* Execute user subroutine: S144 */
            S144 ();
            // returnInSub is kept set so executePrivate also returns.
            if (returnInSub) { pr_default.close(2);returnInSub = true; if (true) return; }
            if ( AV33EnUso )
            {
               // Linea 0 because this error concerns a stored row, not a sheet row.
               AV29row = 0;
               AV26mensaje = "El prestador de servicios de salud '" + A1225MedIDesc + "' está en uso, no se puede sustituir";
               /* Execute user subroutine: S111 */
               S111 ();
               if (returnInSub) { pr_default.close(2);returnInSub = true; if (true) return; }
               if (true) break;
            }
            /* Using cursor P00695 */
            pr_default.execute(3, new Object[] {A1224MedIId});
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("MedIns") ;
            pr_default.readNext(2);
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Sets AV33EnUso to true when MedAfil holds at least one row for AV32MedIId. P00696 selects
      /// TOP 1, so at most one row is read.
      /// </summary>
      protected void S144( )
      {
         /* 'USO Y COSTUMBRE' Routine */
         returnInSub = false ;
         AV33EnUso = false ;
         /* Using cursor P00696 */
         pr_default.execute(4, new Object[] {AV32MedIId});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1224MedIId = P00696_A1224MedIId[0] ;
            A81FunId = P00696_A81FunId[0] ;
            AV33EnUso = true;
            break;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Sets AV24hayInfoEnOtrasCols to true when the current row has a non-blank Teléfonos cell.
      /// The loop body runs at most once and works as an if; with no phone column, the flag stays
      /// false.
      /// </summary>
      protected void S151( )
      {
         /* 'HAY INFO EN OTRAS COL' Routine */
         returnInSub = false ;
         AV24hayInfoEnOtrasCols = false ;
         while ( ! ( 0 == AV18colMedITelef ) )
         {
            if ( !String.IsNullOrEmpty(StringUtil.RTrim( AV8ExcelDocument.get_Cells(AV29row, AV18colMedITelef, 1, 1).Text)) )
            {
               AV24hayInfoEnOtrasCols = true;
               if (true) break;
            }
            if (true) break;
         }
      }

      /// <summary>
      /// Commits the Default store on every exit path, including early returns, so any write not
      /// rolled back beforehand is kept. It closes connections only when running standalone, then
      /// calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pimpmedinstit",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Creates the SDTs, the Excel object, the session handle and the data store providers.
      /// pr_tellavio_master and pr_master are registered with no cursors.
      /// </summary>
      public override void initialize( )
      {
         AV10SdtGlobal = new SdtsdtGlobal(context);
         AV21empresa = "";
         AV25mal = "";
         AV30SDTAvisosErrores = new SdtSDTAvisosErrores(context);
         AV8ExcelDocument = new ExcelDocumentI();
         AV26mensaje = "";
         AV11WebSession = context.GetSession();
         AV31MedIDesc = "";
         scmdbuf = "";
         P00692_A1225MedIDesc = new string[] {""} ;
         P00692_A1224MedIId = new short[1] ;
         A1225MedIDesc = "";
         A1226MedITelef = "";
         GXt_char1 = "";
         Gx_emsg = "";
         AV28ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
         P00694_A1224MedIId = new short[1] ;
         P00694_A1225MedIDesc = new string[] {""} ;
         P00696_A1224MedIId = new short[1] ;
         P00696_A81FunId = new int[1] ;
         pr_tellavio_master = new DataStoreProvider(context, new GeneXus.Programs.pimpmedinstit__tellavio_master(),
            new Object[][] {
            }
         );
         pr_master = new DataStoreProvider(context, new GeneXus.Programs.pimpmedinstit__master(),
            new Object[][] {
            }
         );
         // Each inner array matches the cursor index passed to execute; the insert (1) and delete
         // (3) cursors return no columns, so theirs are empty.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pimpmedinstit__default(),
            new Object[][] {
                new Object[] {
               P00692_A1225MedIDesc, P00692_A1224MedIId
               }
               , new Object[] {
               }
               , new Object[] {
               P00694_A1224MedIId, P00694_A1225MedIDesc
               }
               , new Object[] {
               }
               , new Object[] {
               P00696_A1224MedIId, P00696_A81FunId
               }
            }
         );
         context.Gx_err = 0;
      }

   }

   /// <summary>
   /// Cursor helper for the TELLAVIO_MASTER store, which defines no cursors.
   /// </summary>
   public class pimpmedinstit__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          def = new CursorDef[] {
         };
         }
      }

      public override string getDataStoreName( )
      {
         return "TELLAVIO_MASTER";
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

   }

   /// <summary>
   /// Cursor helper for the MASTER store, which defines no cursors.
   /// </summary>
   public class pimpmedinstit__master : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
          def = new CursorDef[] {
         };
         }
      }

      public override string getDataStoreName( )
      {
         return "MASTER";
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
         }
      }

   }

   /// <summary>
   /// Cursor helper for the Default store. The five cursors are listed in the index order used by
   /// execute: the selects as ForEachCursor, the insert and delete as UpdateCursor.
   /// </summary>
   public class pimpmedinstit__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
       };
   }

   /// <summary>
   /// Static, so the definitions are built on the first getCursors call and then shared by all
   /// instances.
   /// </summary>
   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      if ( def == null )
      {
       Object[] prmP00692;
       prmP00692 = new Object[] {
       new ParDef("@AV31MedIDesc",GXType.Char,40,0)
       };
       Object[] prmP00693;
       prmP00693 = new Object[] {
       new ParDef("@MedIId",GXType.Int16,4,0) ,
       new ParDef("@MedIDesc",GXType.Char,40,0) ,
       new ParDef("@MedITelef",GXType.Char,30,0){Nullable=true}
       };
       Object[] prmP00694;
       prmP00694 = new Object[] {
       };
       Object[] prmP00695;
       prmP00695 = new Object[] {
       new ParDef("@MedIId",GXType.Int16,4,0)
       };
       Object[] prmP00696;
       prmP00696 = new Object[] {
       new ParDef("@AV32MedIId",GXType.Int16,4,0)
       };
       // P00692 reads by exact name WITH (NOLOCK). P00694 takes UPDLOCK because its rows are
       // deleted while the cursor is open. P00696 reads at most one MedAfil row.
       def= new CursorDef[] {
           new CursorDef("P00692", "SELECT [MedIDesc], [MedIId] FROM [MedIns] WITH (NOLOCK) WHERE [MedIDesc] = @AV31MedIDesc ORDER BY [MedIId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00692,100, GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P00693", "INSERT INTO [MedIns]([MedIId], [MedIDesc], [MedITelef]) VALUES(@MedIId, @MedIDesc, @MedITelef)", GxErrorMask.GX_NOMASK, prmP00693)
          ,new CursorDef("P00694", "SELECT [MedIId], [MedIDesc] FROM [MedIns] WITH (UPDLOCK) ORDER BY [MedIId] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00694,1, GxCacheFrequency.OFF ,true,false )
          ,new CursorDef("P00695", "DELETE FROM [MedIns]  WHERE [MedIId] = @MedIId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00695)
          ,new CursorDef("P00696", "SELECT TOP 1 [MedIId], [FunId] FROM [MedAfil] WITH (NOLOCK) WHERE [MedIId] = @AV32MedIId ORDER BY [MedIId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00696,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public override string getDataStoreName( )
    {
       return "Default";
    }

    /// <summary>
    /// Copies the current row's columns into the registered buffers for the select cursors. Names
    /// are read at length 40, matching their Char(40) parameters.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                return;
             case 4 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
       }
    }

 }

}
