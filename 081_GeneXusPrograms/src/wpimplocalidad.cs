/*
 * Imports localities from a spreadsheet into the Localida table and reports problems through a
 * numbered list of observations kept in the web session under "SDTAvisosErrores". The procedure
 * first reads the header row to find the Código, Nombre, Departamento and País columns. It then
 * validates every data row, turning department and country text into keys with lookup cursors.
 * When Accion is "S" it deletes each locality that nothing else refers to, and it inserts the rows
 * only if nothing has failed. Every error goes through S134, which sets the shared flag AV28mal to
 * "S"; that flag gates each later stage and makes retN 1. The cursor numbers used with
 * pr_default.execute, the buffer groups in initialize and the cases in getResults must all follow
 * the same numbering.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Management;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Office;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Http.Client;
namespace GeneXus.Programs {
   /// <summary>
   /// Each run of an instance goes through the same steps: an entry point copies the arguments into
   /// AV fields, initialize builds the buffers and cursors, executePrivate does the work, and
   /// cleanup commits and ends the run.
   /// </summary>
   public class pimplocalidad : GXProcedure
   {
      /// <summary>
      /// A standalone run creates its own context and loads the data stores. IsMain = true makes
      /// cleanup close the connections at the end.
      /// </summary>
      public pimplocalidad( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = (IGxDataStore)context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = (IGxDataStore)context.GetDataStore("Master");
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// When called from another program, the procedure shares the caller's context and its
      /// connections. IsMain is false, so cleanup leaves the connections open for the caller.
      /// </summary>
      public pimplocalidad( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = (IGxDataStore)context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = (IGxDataStore)context.GetDataStore("Master");
         dsDefault = (IGxDataStore)context.GetDataStore("Default");
      }

      /// <summary>
      /// Accion selects the mode. "A" adds rows and rejects codes already in the table, "S" first
      /// removes the table's unreferenced localities, and any other value validates and inserts
      /// without either step. Archivo is the path opened as the spreadsheet. retN is 0 on success
      /// and 1 when any error was recorded.
      /// </summary>
      public void execute( string aP0_Accion ,
                           string aP1_Archivo ,
                           string aP2_NomArch ,
                           out short aP3_retN )
      {
         this.AV14Accion = aP0_Accion;
         this.AV15Archivo = aP1_Archivo;
         this.AV30NomArch = aP2_NomArch;
         this.AV12retN = 0 ;
         // initialize must run before executePrivate, because it creates the session handle, the
         // spreadsheet object and the cursor buffers that executePrivate uses.
         initialize();
         executePrivate();
         aP3_retN=this.AV12retN;
      }

      /// <summary>
      /// This is the function form of execute: the out value lands in the aP3_retN field, and the
      /// same result is returned.
      /// </summary>
      public short executeUdp( string aP0_Accion ,
                               string aP1_Archivo ,
                               string aP2_NomArch )
      {
         execute(aP0_Accion, aP1_Archivo, aP2_NomArch, out aP3_retN);
         return AV12retN ;
      }

      /// <summary>
      /// Runs the import on a thread-pool worker, using a fresh instance that takes the caller's
      /// submit configuration. The method returns without waiting for the worker to finish.
      /// </summary>
      public void executeSubmit( string aP0_Accion ,
                                 string aP1_Archivo ,
                                 string aP2_NomArch ,
                                 out short aP3_retN )
      {
         pimplocalidad objpimplocalidad;
         objpimplocalidad = new pimplocalidad();
         objpimplocalidad.AV14Accion = aP0_Accion;
         objpimplocalidad.AV15Archivo = aP1_Archivo;
         objpimplocalidad.AV30NomArch = aP2_NomArch;
         objpimplocalidad.AV12retN = 0 ;
         objpimplocalidad.context.SetSubmitInitialConfig(context);
         objpimplocalidad.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)(objpimplocalidad));
         aP3_retN=this.AV12retN;
      }

      /// <summary>
      /// Entry point of the worker thread for executeSubmit. Any exception is written to the event
      /// log under "Design" and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pimplocalidad)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // Loads the global settings; only the Empresa value is copied out of them.
         new get_sdtglobal(context ).execute( out  AV13SdtGlobal) ;
         AV25empresa = AV13SdtGlobal.gxTpr_Empresa;
         // Resets the run state. retN starts at 0, AV28mal starts at "N" (no error yet), warnings
         // are enabled, and the message counter starts at 0. Every later stage compares AV28mal
         // with "S" or "N".
         AV12retN = 0;
         AV28mal = "N";
         AV16Avisos = true;
         AV35correlativo = 0;
         // Clears observations and saves the list to the session, from which S134 and S141
         // reload it before adding, so messages from an earlier run are not carried over.
         AV33SDTAvisosErrores.gxTpr_Observaciones.Clear();
         AV36WebSession.Set("SDTAvisosErrores", AV33SDTAvisosErrores.ToXml(false, true, "", ""));
         // A failed open leaves ErrCode non-zero. Its description then becomes the only error, and
         // the header pass and row passes are skipped.
         AV9ExcelDocument.Open(AV15Archivo);
         if ( AV9ExcelDocument.ErrCode != 0 )
         {
            AV29mensaje = AV9ExcelDocument.ErrDescription;
            /* Execute user subroutine: 'CARGAR MENSAJES ERROR' */
            S134 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV12retN = 1;
            // The list is saved to the session again so that the caller finds the final counts
            // there.
            AV36WebSession.Set("SDTAvisosErrores", AV33SDTAvisosErrores.ToXml(false, true, "", ""));
            cleanup();
         }
         else
         {
            // Header pass: row 1 is scanned left to right, and the scan ends after five
            // consecutive empty header cells, so gaps of up to four empty columns are passed over.
            // For example, with Código, Nombre, an empty cell, Departamento and País in columns 1
            // to 5, the counter is back at 0 after column 5. Columns 6 to 10 are then empty, so
            // the loop stops at column 10.
            AV26EnBlanco = 0;
            AV17col = 0;
            AV32row = 1;
            while ( AV26EnBlanco < 5 )
            {
               AV17col = (short)(AV17col+1);
               // The emptiness test does not trim the text. A header cell holding only spaces is
               // therefore not empty; it matches no name below and is reported as an unknown
               // column.
               if ( StringUtil.StrCmp(AV9ExcelDocument.get_Cells(1, AV17col, 1, 1).Text, "") == 0 )
               {
                  AV26EnBlanco = (short)(AV26EnBlanco+1);
               }
               else
               {
                  AV26EnBlanco = 0;
                  // Names are compared after trimming and upper-casing, so "código " matches. The
                  // accents must be present: "CODIGO" does not equal "CÓDIGO" and falls into the
                  // unknown-column branch.
                  if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV9ExcelDocument.get_Cells(1, AV17col, 1, 1).Text)), "CÓDIGO") == 0 )
                  {
                     // A zero index means this header has not been seen yet. A second header with
                     // the same name is reported as an error, and the first position is kept.
                     if ( 0 == AV19colLclId )
                     {
                        AV19colLclId = AV17col;
                     }
                     else
                     {
                        AV29mensaje = "Hay más de una columna '" + AV9ExcelDocument.get_Cells(1, AV17col, 1, 1).Text + "'";
                        /* Execute user subroutine: 'CARGAR MENSAJES ERROR' */
                        S134 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                  }
                  else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV9ExcelDocument.get_Cells(1, AV17col, 1, 1).Text)), "NOMBRE") == 0 )
                  {
                     if ( 0 == AV20colLclNom )
                     {
                        AV20colLclNom = AV17col;
                     }
                     else
                     {
                        AV29mensaje = "Hay más de una columna '" + AV9ExcelDocument.get_Cells(1, AV17col, 1, 1).Text + "'";
                        /* Execute user subroutine: 'CARGAR MENSAJES ERROR' */
                        S134 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                  }
                  else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV9ExcelDocument.get_Cells(1, AV17col, 1, 1).Text)), "DEPARTAMENTO") == 0 )
                  {
                     if ( 0 == AV18colDptId )
                     {
                        AV18colDptId = AV17col;
                     }
                     else
                     {
                        AV29mensaje = "Hay más de una columna '" + AV9ExcelDocument.get_Cells(1, AV17col, 1, 1).Text + "'";
                        /* Execute user subroutine: 'CARGAR MENSAJES ERROR' */
                        S134 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                  }
                  else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV9ExcelDocument.get_Cells(1, AV17col, 1, 1).Text)), "PAÍS") == 0 )
                  {
                     if ( 0 == AV21colPaiId )
                     {
                        AV21colPaiId = AV17col;
                     }
                     else
                     {
                        AV29mensaje = "Hay más de una columna '" + AV9ExcelDocument.get_Cells(1, AV17col, 1, 1).Text + "'";
                        /* Execute user subroutine: 'CARGAR MENSAJES ERROR' */
                        S134 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                  }
                  else
                  {
                     // Unknown headers produce only a warning through S141. They do not touch
                     // AV28mal, so the import can continue.
                     AV29mensaje = "Aviso: La columna '" + StringUtil.Trim( AV9ExcelDocument.get_Cells(1, AV17col, 1, 1).Text) + "' no es una columna que se pueda importar, será ignorada.";
                     /* Execute user subroutine: 'CARGAR AVISOS' */
                     S141 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                  }
               }
            }
            // A duplicate header has already set AV28mal through S134, so retN becomes 1 here.
            if ( StringUtil.StrCmp(AV28mal, "S") == 0 )
            {
               AV12retN = 1;
            }
            // Each missing required column is reported separately, so a sheet that lacks two
            // columns gets two errors. Any one of them sets AV28mal and skips every later pass.
            if ( 0 == AV19colLclId )
            {
               AV29mensaje = "Falta la columna 'Código'";
               /* Execute user subroutine: 'CARGAR MENSAJES ERROR' */
               S134 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV12retN = 1;
            }
            if ( 0 == AV20colLclNom )
            {
               AV29mensaje = "Falta la columna 'Nombre'";
               /* Execute user subroutine: 'CARGAR MENSAJES ERROR' */
               S134 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV12retN = 1;
            }
            if ( 0 == AV18colDptId )
            {
               AV29mensaje = "Falta la columna 'Departamento'";
               /* Execute user subroutine: 'CARGAR MENSAJES ERROR' */
               S134 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV12retN = 1;
            }
            if ( 0 == AV21colPaiId )
            {
               AV29mensaje = "Falta la columna 'País'";
               /* Execute user subroutine: 'CARGAR MENSAJES ERROR' */
               S134 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV12retN = 1;
            }
            // Validation pass: starting at row 2, every row with a non-zero code is checked. The
            // pass ends after five consecutive rows whose code is 0. It does not stop at the first
            // error, so all bad rows are listed in one run.
            if ( StringUtil.StrCmp(AV28mal, "N") == 0 )
            {
               AV26EnBlanco = 0;
               while ( AV26EnBlanco < 5 )
               {
                  AV32row = (int)(AV32row+1);
                  // The code cell is read as a number and truncated to int. A code of 0, as from
                  // an empty cell, counts as an empty row.
                  AV10LclId = (int)(AV9ExcelDocument.get_Cells(AV32row, AV19colLclId, 1, 1).Number);
                  if ( 0 == AV10LclId )
                  {
                     /* Execute user subroutine: 'HAY INFO EN OTRAS COLS' */
                     S171 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     if ( AV27hayInfoEnOtrasCols )
                     {
                        AV29mensaje = "Falta indicar 'Código'";
                        /* Execute user subroutine: 'CARGAR MENSAJES ERROR' */
                        S134 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                     // This counter rises for every zero-code row, whether or not the error above
                     // was reported.
                     AV26EnBlanco = (short)(AV26EnBlanco+1);
                  }
                  else
                  {
                     AV26EnBlanco = 0;
                     // In add mode ("A") a code that already exists in Localida is an error. The
                     // cursor looks up only that code, and the loop breaks after the first row it
                     // returns.
                     if ( StringUtil.StrCmp(AV14Accion, "A") == 0 )
                     {
                        /* Using cursor P00632 */
                        pr_default.execute(0, new Object[] {AV10LclId});
                        // Status 101 means the cursor has no more rows.
                        while ( (pr_default.getStatus(0) != 101) )
                        {
                           A1117LclId = P00632_A1117LclId[0];
                           AV29mensaje = "Ya existe una localidad con el código '" + StringUtil.Str( (decimal)(AV10LclId), 6, 0) + "'";
                           /* Execute user subroutine: 'CARGAR MENSAJES ERROR' */
                           S134 ();
                           if ( returnInSub )
                           {
                              pr_default.close(0);
                              cleanup();
                              if (true) return;
                           }
                           /* Exit For each command. Update data (if necessary), close cursors & exit. */
                           if (true) break;
                        }
                        pr_default.close(0);
                     }
                     // Each required cell is checked separately. One row can therefore collect up
                     // to four errors (existing code, name, department, country), all tagged with
                     // its row number.
                     if ( StringUtil.StrCmp(StringUtil.Trim( AV9ExcelDocument.get_Cells(AV32row, AV20colLclNom, 1, 1).Text), "") == 0 )
                     {
                        AV29mensaje = "Falta indicar 'Nombre'";
                        /* Execute user subroutine: 'CARGAR MENSAJES ERROR' */
                        S134 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                     if ( StringUtil.StrCmp(StringUtil.Trim( AV9ExcelDocument.get_Cells(AV32row, AV18colDptId, 1, 1).Text), "") == 0 )
                     {
                        AV29mensaje = "Falta indicar 'Departamento'";
                        /* Execute user subroutine: 'CARGAR MENSAJES ERROR' */
                        S134 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                     else
                     {
                        GXt_char1 = AV23Departamento;
                        // edportype turns the cell's text and cell type into the string that S151
                        // looks up. The insert pass repeats the same conversion, so both passes
                        // resolve the same department key.
                        new GeneXus.Programs.edportype(context ).execute(  AV9ExcelDocument.get_Cells(AV32row, AV18colDptId, 1, 1).Text,  AV9ExcelDocument.get_Cells(AV32row, AV18colDptId, 1, 1).Type, out  GXt_char1) ;
                        AV23Departamento = GXt_char1;
                        /* Execute user subroutine: 'VERIFICAR DEPARTAMENTO' */
                        S151 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                     if ( StringUtil.StrCmp(StringUtil.Trim( AV9ExcelDocument.get_Cells(AV32row, AV21colPaiId, 1, 1).Text), "") == 0 )
                     {
                        AV29mensaje = "Falta indicar 'País'";
                        /* Execute user subroutine: 'CARGAR MENSAJES ERROR' */
                        S134 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                     else
                     {
                        GXt_char1 = AV31Pais;
                        // The country cell goes through the same conversion before S161 looks it
                        // up by name.
                        new GeneXus.Programs.edportype(context ).execute(  AV9ExcelDocument.get_Cells(AV32row, AV21colPaiId, 1, 1).Text,  AV9ExcelDocument.get_Cells(AV32row, AV21colPaiId, 1, 1).Type, out  GXt_char1) ;
                        AV31Pais = GXt_char1;
                        /* Execute user subroutine: 'VERIFICAR PAIS' */
                        S161 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                  }
               }
            }
            // Replacement runs only after a validation pass with no errors, and only in mode "S".
            if ( StringUtil.StrCmp(AV28mal, "N") == 0 )
            {
               if ( StringUtil.StrCmp(AV14Accion, "S") == 0 )
               {
                  /* Execute user subroutine: 'SUSTITUIR' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  // S111 stops at the first locality that is still referenced. The rollback then
                  // undoes the deletes it had already made, leaving the table as it was.
                  if ( StringUtil.StrCmp(AV28mal, "S") == 0 )
                  {
                     this.context.RollbackDataStores("pimplocalidad",pr_default);
                  }
               }
            }
            // Insert pass: it runs only if nothing has failed so far, and walks the rows again
            // from row 2 with the same five-empty-rows rule. AV16Avisos is cleared so that S141
            // adds no warnings from here on.
            if ( StringUtil.StrCmp(AV28mal, "N") == 0 )
            {
               AV16Avisos = false;
               AV26EnBlanco = 0;
               AV32row = 1;
               while ( AV26EnBlanco < 5 )
               {
                  AV32row = (int)(AV32row+1);
                  AV10LclId = (int)(AV9ExcelDocument.get_Cells(AV32row, AV19colLclId, 1, 1).Number);
                  if ( 0 == AV10LclId )
                  {
                     AV26EnBlanco = (short)(AV26EnBlanco+1);
                  }
                  else
                  {
                     AV26EnBlanco = 0;
                     // Cantregistros counts rows attempted and is raised before the insert, so a
                     // row rejected as a duplicate is still counted.
                     AV33SDTAvisosErrores.gxTpr_Cantregistros = (int)(AV33SDTAvisosErrores.gxTpr_Cantregistros+1);
                     A1117LclId = AV10LclId;
                     // The name is taken from the cell text as it stands, without the trim used in
                     // the validation check. The CAST to NChar(35) in the insert cuts longer
                     // names.
                     A1118LclNom = AV9ExcelDocument.get_Cells(AV32row, AV20colLclNom, 1, 1).Text;
                     GXt_char1 = AV23Departamento;
                     new GeneXus.Programs.edportype(context ).execute(  AV9ExcelDocument.get_Cells(AV32row, AV18colDptId, 1, 1).Text,  AV9ExcelDocument.get_Cells(AV32row, AV18colDptId, 1, 1).Type, out  GXt_char1) ;
                     AV23Departamento = GXt_char1;
                     /* Execute user subroutine: 'VERIFICAR DEPARTAMENTO' */
                     S151 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     A1115DptId = (short)(AV8DptId);
                     GXt_char1 = AV31Pais;
                     new GeneXus.Programs.edportype(context ).execute(  AV9ExcelDocument.get_Cells(AV32row, AV21colPaiId, 1, 1).Text,  AV9ExcelDocument.get_Cells(AV32row, AV21colPaiId, 1, 1).Type, out  GXt_char1) ;
                     AV31Pais = GXt_char1;
                     /* Execute user subroutine: 'VERIFICAR PAIS' */
                     S161 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        if (true) return;
                     }
                     A1113PaiId = AV11PaiId;
                     /* Using cursor P00633 */
                     pr_default.execute(1, new Object[] {A1117LclId, A1118LclNom, A1113PaiId, A1115DptId});
                     pr_default.close(1);
                     // Marks Localida as changed so that cached query results over that table are
                     // dropped.
                     dsDefault.SmartCacheProvider.SetUpdated("Localida");
                     // Status 1 from the insert is treated as a duplicate key. The row is reported
                     // and the loop moves on, so the other rows are still inserted, and cleanup
                     // commits them.
                     if ( pr_default.getStatus(1) == 1 )
                     {
                        context.Gx_err = 1;
                        Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                        AV29mensaje = "Ya existe una localidad con el código '" + StringUtil.Str( (decimal)(AV10LclId), 6, 0) + "'";
                        /* Execute user subroutine: 'CARGAR MENSAJES ERROR' */
                        S134 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           if (true) return;
                        }
                     }
                     else
                     {
                        context.Gx_err = 0;
                        Gx_emsg = "";
                     }
                  }
               }
            }
            if ( StringUtil.StrCmp(AV28mal, "S") == 0 )
            {
               AV12retN = 1;
            }
            // The spreadsheet is released and closed only on this path; on the open-failure path
            // it was never opened.
            AV9ExcelDocument.Unbind();
            AV9ExcelDocument.Close();
            // The final list, including Cantregistros, is stored for the caller before cleanup
            // commits.
            AV36WebSession.Set("SDTAvisosErrores", AV33SDTAvisosErrores.ToXml(false, true, "", ""));
            cleanup();
         }
      }

      /// <summary>
      /// 'SUSTITUIR' walks all localities in LclId order under update locks and deletes each one
      /// that S124 finds unreferenced. At the first referenced locality it reports an error and
      /// stops, leaving later localities untouched; the caller then rolls back the earlier deletes.
      /// </summary>
      protected void S111( )
      {
         /* 'SUSTITUIR' Routine */
         returnInSub = false;
         /* Using cursor P00634 */
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1117LclId = P00634_A1117LclId[0];
            A1118LclNom = P00634_A1118LclNom[0];
            // S124 reads AV10LclId, so the current code must be copied there before the call.
            AV10LclId = A1117LclId;
            /* Execute user subroutine: 'BUSCAR EN TABLAS RELACIONADAS' */
            S124 ();
            if ( returnInSub )
            {
               pr_default.close(2);
               returnInSub = true;
               if (true) return;
            }
            if ( AV37EnUso )
            {
               AV32row = 0;
               AV29mensaje = "La localidad '" + A1118LclNom + "' está en uso, no se puede sustituir";
               /* Execute user subroutine: 'CARGAR MENSAJES ERROR' */
               S134 ();
               if ( returnInSub )
               {
                  pr_default.close(2);
                  returnInSub = true;
                  if (true) return;
               }
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            else
            {
               /* Using cursor P00635 */
               pr_default.execute(3, new Object[] {A1117LclId});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("Localida");
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
      }

      /// <summary>
      /// 'BUSCAR EN TABLAS RELACIONADAS': AV37EnUso is true when any row in LugarDono, Funciona
      /// or Interlocut refers to AV10LclId as a locality of any kind; one match is enough.
      /// </summary>
      protected void S124( )
      {
         /* 'BUSCAR EN TABLAS RELACIONADAS' Routine */
         returnInSub = false;
         // The columns are copied out below, but only the arrival of a row matters; the break
         // keeps just that one row.
         AV37EnUso = false;
         /* Using cursor P00636 */
         pr_default.execute(4, new Object[] {AV10LclId});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1130LclDomId = P00636_A1130LclDomId[0];
            n1130LclDomId = P00636_n1130LclDomId[0];
            A1119LclNacId = P00636_A1119LclNacId[0];
            n1119LclNacId = P00636_n1119LclNacId[0];
            A81FunId = P00636_A81FunId[0];
            AV37EnUso = true;
            if (true) break;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// 'CARGAR MENSAJES ERROR' reloads the list from the session and appends an error (Tipo 1)
      /// for line AV32row with the text in AV29mensaje. It raises Canterrores and saves the list
      /// back at once, because the session copy is the one the caller reads. AV35correlativo
      /// numbers the messages 1, 2, 3 and so on, across both errors and warnings of one run.
      /// </summary>
      protected void S134( )
      {
         /* 'CARGAR MENSAJES ERROR' Routine */
         returnInSub = false;
         AV33SDTAvisosErrores.FromXml(AV36WebSession.Get("SDTAvisosErrores"), null, "", "");
         AV34ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
         AV34ObservacionesItem.gxTpr_Linea = AV32row;
         AV34ObservacionesItem.gxTpr_Observacion = AV29mensaje;
         AV34ObservacionesItem.gxTpr_Tipo = 1;
         AV35correlativo = (int)(AV35correlativo+1);
         AV34ObservacionesItem.gxTpr_Correlativo = AV35correlativo;
         AV33SDTAvisosErrores.gxTpr_Observaciones.Add(AV34ObservacionesItem, 0);
         AV33SDTAvisosErrores.gxTpr_Canterrores = (short)(AV33SDTAvisosErrores.gxTpr_Canterrores+1);
         // Every error sets AV28mal. This flag stops the later passes and makes retN 1.
         AV28mal = "S";
         AV36WebSession.Set("SDTAvisosErrores", AV33SDTAvisosErrores.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// 'CARGAR AVISOS' works like S134 but adds a warning (Tipo 2) and raises Cantavisos. It
      /// leaves AV28mal unchanged and does nothing once AV16Avisos is false.
      /// </summary>
      protected void S141( )
      {
         /* 'CARGAR AVISOS' Routine */
         returnInSub = false;
         if ( AV16Avisos )
         {
            AV33SDTAvisosErrores.FromXml(AV36WebSession.Get("SDTAvisosErrores"), null, "", "");
            AV34ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
            AV34ObservacionesItem.gxTpr_Linea = AV32row;
            AV34ObservacionesItem.gxTpr_Observacion = AV29mensaje;
            AV34ObservacionesItem.gxTpr_Tipo = 2;
            AV35correlativo = (int)(AV35correlativo+1);
            AV34ObservacionesItem.gxTpr_Correlativo = AV35correlativo;
            AV33SDTAvisosErrores.gxTpr_Observaciones.Add(AV34ObservacionesItem, 0);
            AV33SDTAvisosErrores.gxTpr_Cantavisos = (short)(AV33SDTAvisosErrores.gxTpr_Cantavisos+1);
            AV36WebSession.Set("SDTAvisosErrores", AV33SDTAvisosErrores.ToXml(false, true, "", ""));
         }
      }

      /// <summary>
      /// 'VERIFICAR DEPARTAMENTO' turns AV23Departamento into AV8DptId. The text is first read as a
      /// number and looked up by DptId; only if that finds nothing is it looked up by DptNom. No
      /// matching name, or more than one, is an error; with several matches AV8DptId keeps the last
      /// one read. For example, "7" where department 7 exists gives 7 without any name search.
      /// </summary>
      protected void S151( )
      {
         /* 'VERIFICAR DEPARTAMENTO' Routine */
         returnInSub = false;
         AV8DptId = 0;
         AV22cont = 0;
         // NumberUtil.Val reads the text with "." as the decimal separator, and the result is cast
         // to short.
         AV24DptIdAux = (short)(NumberUtil.Val( AV23Departamento, "."));
         /* Using cursor P00637 */
         pr_default.execute(5, new Object[] {AV24DptIdAux});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A1115DptId = P00637_A1115DptId[0];
            A1113PaiId = P00637_A1113PaiId[0];
            AV8DptId = A1115DptId;
            pr_default.readNext(5);
         }
         pr_default.close(5);
         // An AV8DptId of 0 means the id lookup found nothing, so a department whose id is 0 is
         // always searched by name.
         if ( 0 == AV8DptId )
         {
            // AV44GXLvl254 records whether the name query returned any row.
            AV44GXLvl254 = 0;
            /* Using cursor P00638 */
            pr_default.execute(6, new Object[] {AV23Departamento});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A1116DptNom = P00638_A1116DptNom[0];
               A1115DptId = P00638_A1115DptId[0];
               A1113PaiId = P00638_A1113PaiId[0];
               AV44GXLvl254 = 1;
               AV8DptId = A1115DptId;
               AV22cont = (short)(AV22cont+1);
               pr_default.readNext(6);
            }
            pr_default.close(6);
            if ( AV44GXLvl254 == 0 )
            {
               AV29mensaje = "No existe un departamento '" + AV23Departamento + "'";
               /* Execute user subroutine: 'CARGAR MENSAJES ERROR' */
               S134 ();
               if (returnInSub) return;
            }
            if ( AV22cont > 1 )
            {
               AV29mensaje = "Existe más de un departamento '" + AV23Departamento + "'";
               /* Execute user subroutine: 'CARGAR MENSAJES ERROR' */
               S134 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// 'VERIFICAR PAIS' turns AV31Pais into AV11PaiId by country name. The first query takes one
      /// match on PaiNom. Only when it finds none does the second query run with the same name,
      /// counting matches to report a missing or repeated country. When the first query finds a
      /// match, duplicates are not counted.
      /// </summary>
      protected void S161( )
      {
         /* 'VERIFICAR PAIS' Routine */
         returnInSub = false;
         AV11PaiId = "";
         AV22cont = 0;
         /* Using cursor P00639 */
         pr_default.execute(7, new Object[] {AV31Pais});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A1113PaiId = P00639_A1113PaiId[0];
            AV11PaiId = A1113PaiId;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if ( true )
            {
               break;
            }
         }
         pr_default.close(7);
         // An empty or blank AV11PaiId means the first lookup found no country.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11PaiId)) )
         {
            AV46GXLvl280 = 0;
            /* Using cursor P006310 */
            pr_default.execute(8, new Object[] {AV31Pais});
            while ( (pr_default.getStatus(8) != 101) )
            {
               A1114PaiNom = P006310_A1114PaiNom[0];
               A1113PaiId = P006310_A1113PaiId[0];
               AV46GXLvl280 = 1;
               AV11PaiId = A1113PaiId;
               AV22cont = (short)(AV22cont+1);
               pr_default.readNext(8);
            }
            pr_default.close(8);
            if ( AV46GXLvl280 == 0 )
            {
               AV29mensaje = "No existe un país '" + AV31Pais + "'";
               /* Execute user subroutine: 'CARGAR MENSAJES ERROR' */
               S134 ();
               if (returnInSub) return;
            }
            if ( AV22cont > 1 )
            {
               AV29mensaje = "Existe más de un país '" + AV31Pais + "'";
               /* Execute user subroutine: 'CARGAR MENSAJES ERROR' */
               S134 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// 'HAY INFO EN OTRAS COLS' sets AV27hayInfoEnOtrasCols when the name, department or country
      /// cell of row AV32row has text after trailing spaces are trimmed. It stops at the first such
      /// cell.
      /// </summary>
      protected void S171( )
      {
         /* 'HAY INFO EN OTRAS COLS' Routine */
         returnInSub = false;
         AV27hayInfoEnOtrasCols = false;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ExcelDocument.get_Cells(AV32row, AV20colLclNom, 1, 1).Text)) )
         {
            AV27hayInfoEnOtrasCols = true;
            if (true) return;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ExcelDocument.get_Cells(AV32row, AV18colDptId, 1, 1).Text)) )
         {
            AV27hayInfoEnOtrasCols = true;
            if (true) return;
         }
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ExcelDocument.get_Cells(AV32row, AV21colPaiId, 1, 1).Text)) )
         {
            AV27hayInfoEnOtrasCols = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Runs on every exit. It commits the work done through pr_default, so rows inserted before
      /// an error stay unless they were rolled back earlier. Connections are closed only for a
      /// standalone run, and then the program ends.
      /// </summary>
      public override void cleanup( )
      {
         this.context.CommitDataStores("pimplocalidad",pr_default);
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
      /// Creates the working objects and the cursor buffers. Each buffer array holds one element;
      /// every fetch writes into element 0, which the caller then copies into an A field. The
      /// groups passed to pr_default must follow cursor order 0 to 8, with empty groups for the
      /// insert and delete cursors.
      /// </summary>
      public override void initialize( )
      {
         AV13SdtGlobal = new SdtsdtGlobal(context);
         AV25empresa = "";
         AV28mal = "";
         AV33SDTAvisosErrores = new SdtSDTAvisosErrores(context);
         AV9ExcelDocument = new ExcelDocumentI();
         AV29mensaje = "";
         // The session is where the observation list passes between this procedure and its caller.
         AV36WebSession = context.GetSession();
         scmdbuf = "";
         P00632_A1117LclId = new int[1] ;
         AV23Departamento = "";
         AV31Pais = "";
         A1118LclNom = "";
         GXt_char1 = "";
         A1113PaiId = "";
         AV11PaiId = "";
         Gx_emsg = "";
         P00634_A1117LclId = new int[1] ;
         P00634_A1118LclNom = new string[] {""} ;
         P00636_A1130LclDomId = new int[1] ;
         P00636_n1130LclDomId = new bool[] {false} ;
         P00636_A1119LclNacId = new int[1] ;
         P00636_n1119LclNacId = new bool[] {false} ;
         P00636_A81FunId = new int[1] ;
         AV34ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
         P00637_A1115DptId = new short[1] ;
         P00637_A1113PaiId = new string[] {""} ;
         P00638_A1116DptNom = new string[] {""} ;
         P00638_A1115DptId = new short[1] ;
         P00638_A1113PaiId = new string[] {""} ;
         A1116DptNom = "";
         P00639_A1113PaiId = new string[] {""} ;
         P006310_A1114PaiNom = new string[] {""} ;
         P006310_A1113PaiId = new string[] {""} ;
         A1114PaiNom = "";
         // The TELLAVIO_MASTER and Master providers are given no cursors.
         pr_tellavio_master = new DataStoreProvider(context, new pimplocalidad__tellavio_master(),
            new Object[][] {
            }
         );
         pr_master = new DataStoreProvider(context, new pimplocalidad__master(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new pimplocalidad__default(),
            new Object[][] {
                new Object[] {
               P00632_A1117LclId
               }
               , new Object[] {
               }
               , new Object[] {
               P00634_A1117LclId, P00634_A1118LclNom
               }
               , new Object[] {
               }
               , new Object[] {
               P00636_A1130LclDomId, P00636_n1130LclDomId, P00636_A1119LclNacId, P00636_n1119LclNacId, P00636_A81FunId
               }
               , new Object[] {
               P00637_A1115DptId, P00637_A1113PaiId
               }
               , new Object[] {
               P00638_A1116DptNom, P00638_A1115DptId, P00638_A1113PaiId
               }
               , new Object[] {
               P00639_A1113PaiId
               }
               , new Object[] {
               P006310_A1114PaiNom, P006310_A1113PaiId
               }
            }
         );
         /* GeneXus formulas. */
         this.context.Gx_err = 0;
      }

      /// <summary>
      /// 0 on success, 1 when any error was recorded.
      /// </summary>
      private short AV12retN ;
      /// <summary>
      /// Counts consecutive empty header cells or zero-code rows; reaching five ends the scan.
      /// </summary>
      private short AV26EnBlanco ;
      private short AV17col ;
      /// <summary>
      /// Column indexes of the four required headers; 0 means the header has not been found.
      /// </summary>
      private short AV19colLclId ;
      private short AV20colLclNom ;
      private short AV18colDptId ;
      private short AV21colPaiId ;
      private short A1115DptId ;
      private short AV8DptId ;
      private short AV22cont ;
      private short AV24DptIdAux ;
      private short AV44GXLvl254 ;
      private short AV46GXLvl280 ;
      /// <summary>
      /// Running number given to each observation, shared by errors and warnings.
      /// </summary>
      private int AV35correlativo ;
      /// <summary>
      /// The current sheet row, which is also the line stamped on each observation; it is 0 for the
      /// message from S111.
      /// </summary>
      private int AV32row ;
      private int AV10LclId ;
      private int A1117LclId ;
      private int GX_INS100 ;
      private int A1130LclDomId ;
      private int A1119LclNacId ;
      private int A81FunId ;
      private string AV14Accion ;
      private string AV15Archivo ;
      private string AV30NomArch ;
      private string AV25empresa ;
      /// <summary>
      /// "N" while no error has been recorded and "S" after S134 has run; it is empty until
      /// executePrivate sets it.
      /// </summary>
      private string AV28mal ;
      private string AV29mensaje ;
      private string scmdbuf ;
      private string AV23Departamento ;
      private string AV31Pais ;
      private string A1118LclNom ;
      private string GXt_char1 ;
      private string A1113PaiId ;
      private string AV11PaiId ;
      private string Gx_emsg ;
      private string A1116DptNom ;
      private string A1114PaiNom ;
      /// <summary>
      /// When false, S141 adds no warnings; it is cleared before the insert pass.
      /// </summary>
      private bool AV16Avisos ;
      /// <summary>
      /// Each subroutine sets this to false on entry, and the caller checks it after every call.
      /// </summary>
      private bool returnInSub ;
      private bool AV27hayInfoEnOtrasCols ;
      private bool AV37EnUso ;
      private bool n1130LclDomId ;
      private bool n1119LclNacId ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element fetch buffers bound to cursor columns in initialize; each name combines the
      /// cursor and the column it receives.
      /// </summary>
      private int[] P00632_A1117LclId ;
      private int[] P00634_A1117LclId ;
      private string[] P00634_A1118LclNom ;
      private int[] P00636_A1130LclDomId ;
      private bool[] P00636_n1130LclDomId ;
      private int[] P00636_A1119LclNacId ;
      private bool[] P00636_n1119LclNacId ;
      private int[] P00636_A81FunId ;
      private short[] P00637_A1115DptId ;
      private string[] P00637_A1113PaiId ;
      private string[] P00638_A1116DptNom ;
      private short[] P00638_A1115DptId ;
      private string[] P00638_A1113PaiId ;
      private string[] P00639_A1113PaiId ;
      private string[] P006310_A1114PaiNom ;
      private string[] P006310_A1113PaiId ;
      private short aP3_retN ;
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
      private IGxSession AV36WebSession ;
      private ExcelDocumentI AV9ExcelDocument ;
      private SdtsdtGlobal AV13SdtGlobal ;
      private SdtSDTAvisosErrores AV33SDTAvisosErrores ;
      private SdtSDTAvisosErrores_ObservacionesItem AV34ObservacionesItem ;
   }

   /// <summary>
   /// Cursor helper for the TELLAVIO_MASTER store. It defines no cursors and reads no results.
   /// </summary>
   public class pimplocalidad__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
        };
      }

      /// <summary>
      /// Static, so the empty definition list is built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def= new CursorDef[] {
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         return "TELLAVIO_MASTER";
      }

   }

   /// <summary>
   /// Cursor helper for the Default store. The position of each entry in getCursors is the cursor
   /// number passed to pr_default.execute. ForEachCursor entries return rows; UpdateCursor entries
   /// run the insert and the delete.
   /// </summary>
   public class pimplocalidad__default : DataStoreHelperBase, IDataStoreHelper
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
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
       };
   }

   /// <summary>
   /// Built on first use and shared across instances, so the SQL and parameter definitions are
   /// created once.
   /// </summary>
   private static CursorDef[] def;

   private void cursorDefinitions()
   {
      if (def == null)
      {
         // Each parameter list names the placeholders used in one SQL text, with a type and length
         // for each.
         Object[] prmP00632;
         prmP00632 = new Object[] {
         new ParDef("@AV10LclId",GXType.Int32,9,0)
         };
         Object[] prmP00633;
         prmP00633 = new Object[] {
         new ParDef("@LclId",GXType.Int32,9,0) ,
         new ParDef("@LclNom",GXType.NChar,35,0) ,
         new ParDef("@PaiId",GXType.NChar,6,0) ,
         new ParDef("@DptId",GXType.Int16,4,0)
         };
         Object[] prmP00634;
         prmP00634 = new Object[] {
         };
         Object[] prmP00635;
         prmP00635 = new Object[] {
         new ParDef("@LclId",GXType.Int32,9,0)
         };
         Object[] prmP00636;
         prmP00636 = new Object[] {
         new ParDef("@AV10LclId",GXType.Int32,9,0)
         };
         Object[] prmP00637;
         prmP00637 = new Object[] {
         new ParDef("@AV24DptIdAux",GXType.Int16,4,0)
         };
         Object[] prmP00638;
         // The department name parameter is 30 characters long, the length of DptNom.
         prmP00638 = new Object[] {
         new ParDef("@AV23Departamento",GXType.NChar,30,0)
         };
         Object[] prmP00639;
         prmP00639 = new Object[] {
         new ParDef("@AV31Pais",GXType.NChar,25,0)
         };
         Object[] prmP006310;
         prmP006310 = new Object[] {
         new ParDef("@AV31Pais",GXType.NChar,25,0)
         };
         // Entry i here is cursor i. P00632 and P00634 read with UPDLOCK, so the rows they read
         // stay locked for update until the transaction ends. P00633 inserts with casts to the
         // column widths, and P00635 deletes by key. P00636 returns at most one row from any of
         // the referencing tables. P00637 and P00639 take a single match, while P00638 and P006310
         // return every match so duplicates can be counted.
         def= new CursorDef[] {
             new CursorDef("P00632", "SELECT [LclId] FROM [Localida] WITH (UPDLOCK) WHERE [LclId] = @AV10LclId ",true, GxErrorMask.GX_NOMASK, false, this,prmP00632,1,0,true,false )
            ,new CursorDef("P00633", "INSERT INTO [Localida]([LclId], [LclNom], [PaiId], [DptId]) VALUES(@LclId, CAST(@LclNom AS NChar(35)), CAST(@PaiId AS NChar(6)), @DptId)",GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00633)
            ,new CursorDef("P00634", "SELECT [LclId], [LclNom] FROM [Localida] WITH (UPDLOCK) ORDER BY [LclId] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00634,100,0,true,false )
            ,new CursorDef("P00635", "DELETE FROM [Localida]  WHERE [LclId] = @LclId", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00635)
            ,new CursorDef("P00636", "SELECT TOP 1 [LclDomId], [LclNacId], [FunId] FROM ( SELECT [LclDomId], [LclNacId], 100001 AS [FunId] FROM [LugarDono] WHERE [LclId] = @AV10LclId UNION ALL SELECT NULL AS [LclDomId], NULL AS [LclNacId], [FunId] FROM [Funciona] WHERE [LclDomId] = @AV10LclId UNION ALL SELECT NULL AS [LclDomId], NULL AS [LclNacId], [FunId] FROM [Funciona] WHERE [LclNacId] = @AV10LclId UNION ALL SELECT NULL AS [LclDomId], NULL AS [LclNacId], [FunId] FROM [Interlocut] WHERE [LclDomId] = @AV10LclId UNION ALL SELECT NULL AS [LclDomId], NULL AS [LclNacId], [FunId] FROM [Interlocut] WHERE [LclNacId] = @AV10LclId UNION ALL SELECT NULL AS [LclDomId], NULL AS [LclNacId], [FunId] FROM [Interlocut] WHERE [LclDomId] = @AV10LclId UNION ALL SELECT NULL AS [LclDomId], NULL AS [LclNacId], [FunId] FROM [Interlocut] WHERE [LclNacId] = @AV10LclId ) AS DistinctT",true, GxErrorMask.GX_NOMASK, false, this,prmP00636,1,0,true,false )
            ,new CursorDef("P00637", "SELECT TOP 1 [DptId], [PaiId] FROM [Departam] WHERE [DptId] = @AV24DptIdAux ",true, GxErrorMask.GX_NOMASK, false, this,prmP00637,1,0,true,false )
            ,new CursorDef("P00638", "SELECT [DptNom], [DptId], [PaiId] FROM [Departam] WHERE [DptNom] = @AV23Departamento ORDER BY [DptNom] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00638,100,0,false,false )
            ,new CursorDef("P00639", "SELECT TOP 1 [PaiId] FROM [Pais] WHERE [PaiNom] = @AV31Pais ORDER BY [PaiNom] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00639,1,0,false,false )
            ,new CursorDef("P006310", "SELECT [PaiNom], [PaiId] FROM [Pais] WHERE [PaiNom] = @AV31Pais ORDER BY [PaiNom] ",true, GxErrorMask.GX_NOMASK, false, this,prmP006310,100,0,false,false )
         };
      }
   }

   /// <summary>
   /// Copies the current row into the buffers given in initialize, chosen by cursor number. Cursors
   /// 1 and 3 return no rows and have no case.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            case 2 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 35);
               return;
            // Each wasNull call follows the getInt it refers to. The null flags for LclDomId and
            // LclNacId are right only in this order.
            case 4 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((bool[]) buf[1])[0] = rslt.wasNull();
               ((int[]) buf[2])[0] = rslt.getInt(2);
               ((bool[]) buf[3])[0] = rslt.wasNull();
               ((int[]) buf[4])[0] = rslt.getInt(3);
               return;
            // Strings are read at fixed widths for their columns: PaiId is 6 characters, and
            // PaiNom (case 8) is 25.
            case 5 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 6);
               return;
            case 6 :
               ((string[]) buf[0])[0] = rslt.getString(1, 35);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 6);
               return;
            case 7 :
               ((string[]) buf[0])[0] = rslt.getString(1, 6);
               return;
            case 8 :
               ((string[]) buf[0])[0] = rslt.getString(1, 25);
               ((string[]) buf[1])[0] = rslt.getString(2, 6);
               return;
      }
   }

   /// <summary>
   /// Names the data store these cursors run on.
   /// </summary>
   public override string getDataStoreName( )
   {
      return "Default";
   }

}

}
