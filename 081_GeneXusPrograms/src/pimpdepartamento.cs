/*
 * Imports departments from a spreadsheet into the default data store. It opens the workbook at the
 * given path and scans header row 1 for the "Código", "Nombre" and "País" columns. It then checks
 * every data row, and only if nothing failed does a second pass insert one department per row
 * through cursor 1. Errors and warnings build up in an SDTAvisosErrores structure that is written
 * back to the web session key "SDTAvisosErrores" after each change, so the caller reads the
 * results from the session. The out value retN is 1 when any error was recorded. Action "A"
 * rejects codes that already exist, and action "S" first deletes unused departments. The routines
 * share state through fields, chiefly the error flag AV26mal, the current row AV31row and the
 * column positions.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Configuration;
using GeneXus.Definitions;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Security;
using System;
using GeneXus.Data.NTier.ADO;
using GeneXus.Office;
namespace GeneXus.Programs {
   public class pimpdepartamento : GXProcedure
   {
      public pimpdepartamento( )
      {
         // The parameterless constructor makes its own context and sets IsMain, so cleanup closes
         // that context's connections when the run ends.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      public pimpdepartamento( IGxContext context )
      {
         // Shares the caller's context, and IsMain is false so cleanup leaves the caller's
         // connections open.
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_Accion ,
                           string aP1_Archivo ,
                           string aP2_NomArch ,
                           out short aP3_retN )
      {
         // Stores the inputs in fields and starts retN at 0, because executePrivate and its
         // subroutines read and write these fields rather than taking parameters.
         this.AV14Accion = aP0_Accion;
         this.AV15Archivo = aP1_Archivo;
         this.AV28NomArch = aP2_NomArch;
         this.AV12retN = 0 ;
         initialize();
         executePrivate();
         aP3_retN=this.AV12retN;
      }

      public short executeUdp( string aP0_Accion ,
                               string aP1_Archivo ,
                               string aP2_NomArch )
      {
         // The out argument is written into the aP3_retN field, and the value is returned from
         // AV12retN, which execute has just copied there.
         execute(aP0_Accion, aP1_Archivo, aP2_NomArch, out aP3_retN);
         return AV12retN ;
      }

      public void executeSubmit( string aP0_Accion ,
                                 string aP1_Archivo ,
                                 string aP2_NomArch ,
                                 out short aP3_retN )
      {
         pimpdepartamento objpimpdepartamento;
         // Builds a separate instance with a new context, copies the submit configuration from
         // this context, and runs executePrivate on a thread-pool thread with the current culture
         // propagated.
         objpimpdepartamento = new pimpdepartamento();
         objpimpdepartamento.AV14Accion = aP0_Accion;
         objpimpdepartamento.AV15Archivo = aP1_Archivo;
         objpimpdepartamento.AV28NomArch = aP2_NomArch;
         objpimpdepartamento.AV12retN = 0 ;
         objpimpdepartamento.context.SetSubmitInitialConfig(context);
         objpimpdepartamento.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpimpdepartamento);
         aP3_retN=this.AV12retN;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pimpdepartamento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Logs the exception under the "Design" source before rethrowing, so a failure on the
            // pool thread is recorded even though no caller waits for it.
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      void executePrivate( )
      {
         // Reads the global settings object before any other work, and the company value is taken
         // from it.
         new get_sdtglobal(context ).execute( out  AV13SdtGlobal) ;
         AV23empresa = AV13SdtGlobal.gxTpr_Empresa;
         AV12retN = 0 ;
         AV26mal = "N";
         AV16Avisos = true;
         AV21correlativo = 0;
         // Empties the observation list and writes it to the session before the file is opened, so
         // the caller never sees messages from an earlier import.
         AV32SDTAvisosErrores.gxTpr_Observaciones.Clear();
         AV33WebSession.Set("SDTAvisosErrores", AV32SDTAvisosErrores.ToXml(false, true, "", ""));
         AV10ExcelDocument.Open(AV15Archivo);
         // A nonzero ErrCode means the workbook did not open, so the run records one error and
         // returns 1 without reading any cells.
         if ( AV10ExcelDocument.ErrCode != 0 )
         {
            AV27mensaje = AV10ExcelDocument.ErrDescription;
            S134 ();
            if (returnInSub) 
            {
               returnInSub = true;
               cleanup();
               if (true) return;
            }
            AV33WebSession.Set("SDTAvisosErrores", AV32SDTAvisosErrores.ToXml(false, true, "", ""));
            AV12retN = 1 ;
         }
         else
         {
            AV24EnBlanco = 0;
            AV17col = 0;
            AV31row = 1;
            // Scans header row 1 from left to right and stops after 5 blank header cells in a row.
            // For example, with headers in columns 1 to 3 and columns 4 to 8 empty, the loop ends
            // after column 8.
            while ( AV24EnBlanco < 5 )
            {
               AV17col = (short)(AV17col+1);
               if ( StringUtil.StrCmp(AV10ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text, "") == 0 )
               {
                  AV24EnBlanco = (short)(AV24EnBlanco+1);
                  continue;
               }
               AV24EnBlanco = 0;
               // Headers are matched after trimming and upper-casing, so " código" matches. A
               // header that appears twice records an error, and the first column found for it is
               // kept.
               if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV10ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text)), "CÓDIGO") == 0 )
               {
                  if ( AV8colDptId == 0 )
                  {
                     AV8colDptId = AV17col;
                  }
                  else
                  {
                     AV27mensaje = "Hay más de una columna '"+AV10ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text+"'";
                     S134 ();
                     if (returnInSub) 
                     {
                        returnInSub = true;
                        cleanup();
                        if (true) return;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV10ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text)), "NOMBRE") == 0 )
               {
                  if ( AV18colDptNom == 0 )
                  {
                     AV18colDptNom = AV17col;
                  }
                  else
                  {
                     AV27mensaje = "Hay más de una columna '"+AV10ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text+"'";
                     S134 ();
                     if (returnInSub) 
                     {
                        returnInSub = true;
                        cleanup();
                        if (true) return;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV10ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text)), "PAÍS") == 0 )
               {
                  if ( AV19colPaiId == 0 )
                  {
                     AV19colPaiId = AV17col;
                  }
                  else
                  {
                     AV27mensaje = "Hay más de una columna '"+AV10ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text+"'";
                     S134 ();
                     if (returnInSub) 
                     {
                        returnInSub = true;
                        cleanup();
                        if (true) return;
                     }
                  }
               }
               else
               {
                  // An unknown header is only a warning (type 2) and does not set AV26mal, so the
                  // import can still go ahead.
                  AV27mensaje = "Aviso: La columna '"+StringUtil.Trim( AV10ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text)+"' no es una columna que se pueda importar, será ignorada.";
                  S141 ();
                  if (returnInSub) 
                  {
                     returnInSub = true;
                     cleanup();
                     if (true) return;
                  }
               }
            }
            // Errors from the header scan, such as a duplicate column, already make the result 1
            // here.
            if ( StringUtil.StrCmp(AV26mal, "S") == 0 )
            {
               AV12retN = 1 ;
            }
            // The checks for missing columns form an else-if chain, so only the first missing
            // column, in the order Código, Nombre, País, is reported.
            if ( AV8colDptId == 0 )
            {
               AV27mensaje = "Falta la columna 'Código'";
               S134 ();
               if (returnInSub) 
               {
                  returnInSub = true;
                  cleanup();
                  if (true) return;
               }
               AV12retN = 1 ;
            }
            else if ( AV18colDptNom == 0 )
            {
               AV27mensaje = "Falta la columna 'Nombre'";
               S134 ();
               if (returnInSub) 
               {
                  returnInSub = true;
                  cleanup();
                  if (true) return;
               }
               AV12retN = 1 ;
            }
            else if ( AV19colPaiId == 0 )
            {
               AV27mensaje = "Falta la columna 'País'";
               S134 ();
               if (returnInSub) 
               {
                  returnInSub = true;
                  cleanup();
                  if (true) return;
               }
               AV12retN = 1 ;
            }
            else
            {
               // First pass: it only validates and writes nothing, so a single bad row blocks the
               // whole import.
               if ( StringUtil.StrCmp(AV26mal, "N") == 0 )
               {
                  AV24EnBlanco = 0;
                  // Data starts at row 2 and ends after 5 rows in a row whose code reads as 0. For
                  // example, with data in rows 2 to 10, the pass stops at row 15.
                  while ( AV24EnBlanco < 5 )
                  {
                     AV31row = (int)(AV31row+1);
                     // The code cell is read as a number and cast to short, so a fractional value
                     // such as 2.7 becomes 2.
                     AV9DptId = (short)(AV10ExcelDocument.get_Cells(AV31row, (int)(AV8colDptId), 1, 1).Number);
                     // A row with code 0 still counts toward the 5 blank rows even when its other
                     // cells hold data. In that case it is also reported as a missing code.
                     if ( AV9DptId == 0 )
                     {
                        S161 ();
                        if (returnInSub) 
                        {
                           returnInSub = true;
                           cleanup();
                           if (true) return;
                        }
                        if ( AV25hayInfoEnOtrasCols )
                        {
                           AV27mensaje = "Falta indicar 'Código'";
                           S134 ();
                           if (returnInSub) 
                           {
                              returnInSub = true;
                              cleanup();
                              if (true) return;
                           }
                        }
                        AV24EnBlanco = (short)(AV24EnBlanco+1);
                     }
                     else
                     {
                        AV24EnBlanco = 0;
                        // With action "A", any row that cursor 0 returns for this code means the
                        // department already exists, and an error is recorded for the row.
                        if ( StringUtil.StrCmp(AV14Accion, "A") == 0 )
                        {
                           /* Using cursor P00652 */
                           pr_default.execute(0, new Object[] {AV9DptId});
                           while ( (pr_default.getStatus(0) != 101) )
                           {
                              A1115DptId = P00652_A1115DptId[0];
                              A1113PaiId = P00652_A1113PaiId[0];
                              AV27mensaje = "Ya existe un departamento con el código '"+StringUtil.Str( (decimal)(AV9DptId), 3, 0)+"'";
                              S134 ();
                              if (returnInSub) 
                              {
                                 pr_default.close(0);
                                 returnInSub = true;
                                 cleanup();
                                 if (true) return;
                              }
                              pr_default.readNext(0);
                           }
                           pr_default.close(0);
                        }
                        if ( StringUtil.StrCmp(StringUtil.Trim( AV10ExcelDocument.get_Cells(AV31row, (int)(AV18colDptNom), 1, 1).Text), "") == 0 )
                        {
                           AV27mensaje = "Falta indicar 'Nombre'";
                           S134 ();
                           if (returnInSub) 
                           {
                              returnInSub = true;
                              cleanup();
                              if (true) return;
                           }
                        }
                        // When the country cell has text, it is converted through edportype using
                        // the cell's text and type. S151 then resolves it to an id and records any
                        // lookup error.
                        if ( StringUtil.StrCmp(StringUtil.Trim( AV10ExcelDocument.get_Cells(AV31row, (int)(AV19colPaiId), 1, 1).Text), "") == 0 )
                        {
                           AV27mensaje = "Falta indicar 'País'";
                           S134 ();
                           if (returnInSub) 
                           {
                              returnInSub = true;
                              cleanup();
                              if (true) return;
                           }
                        }
                        else
                        {
                           GXt_char1 = AV30Pais;
                           new edportype(context ).execute(  AV10ExcelDocument.get_Cells(AV31row, (int)(AV19colPaiId), 1, 1).Text,  AV10ExcelDocument.get_Cells(AV31row, (int)(AV19colPaiId), 1, 1).Type, out  GXt_char1) ;
                           AV30Pais = GXt_char1;
                           S151 ();
                           if (returnInSub) 
                           {
                              returnInSub = true;
                              cleanup();
                              if (true) return;
                           }
                        }
                     }
                  }
               }
               // Action "S" deletes the existing departments only after every row has passed
               // validation.
               if ( ( StringUtil.StrCmp(AV26mal, "N") == 0 ) && ( StringUtil.StrCmp(AV14Accion, "S") == 0 ) )
               {
                  S111 ();
                  if (returnInSub) 
                  {
                     returnInSub = true;
                     cleanup();
                     if (true) return;
                  }
                  if ( StringUtil.StrCmp(AV26mal, "S") == 0 )
                  {
                     // S111 stops at the first department that is in use and sets AV26mal, so this
                     // rollback undoes the deletions it had already made.
                     context.RollbackDataStores("pimpdepartamento", pr_default);
                  }
               }
               if ( StringUtil.StrCmp(AV26mal, "N") == 0 )
               {
                  // Second pass: warnings are turned off and the row counter and blank counter are
                  // reset, so the same rows are walked again and this time inserted.
                  AV16Avisos = false;
                  AV24EnBlanco = 0;
                  AV31row = 1;
                  while ( AV24EnBlanco < 5 )
                  {
                     AV31row = (int)(AV31row+1);
                     AV9DptId = (short)(AV10ExcelDocument.get_Cells(AV31row, (int)(AV8colDptId), 1, 1).Number);
                     if ( AV9DptId == 0 )
                     {
                        AV24EnBlanco = (short)(AV24EnBlanco+1);
                     }
                     else
                     {
                        AV24EnBlanco = 0;
                        // Cantregistros counts every row with a nonzero code that this pass
                        // reaches, including rows whose insert is then reported as a duplicate.
                        AV32SDTAvisosErrores.gxTpr_Cantregistros = (int)(AV32SDTAvisosErrores.gxTpr_Cantregistros+1);
                        A1115DptId = AV9DptId;
                        GXt_char1 = A1116DptNom;
                        new edportype(context ).execute(  AV10ExcelDocument.get_Cells(AV31row, (int)(AV18colDptNom), 1, 1).Text,  AV10ExcelDocument.get_Cells(AV31row, (int)(AV18colDptNom), 1, 1).Type, out  GXt_char1) ;
                        A1116DptNom = GXt_char1;
                        GXt_char1 = AV30Pais;
                        new edportype(context ).execute(  AV10ExcelDocument.get_Cells(AV31row, (int)(AV19colPaiId), 1, 1).Text,  AV10ExcelDocument.get_Cells(AV31row, (int)(AV19colPaiId), 1, 1).Type, out  GXt_char1) ;
                        AV30Pais = GXt_char1;
                        S151 ();
                        if (returnInSub) 
                        {
                           returnInSub = true;
                           cleanup();
                           if (true) return;
                        }
                        // S151 leaves the resolved country id in AV11PaiId, and the insert uses it
                        // as the country key.
                        A1113PaiId = AV11PaiId;
                        pr_default.execute(1, new Object[] {A1113PaiId, A1115DptId, A1116DptNom});
                        pr_default.close(1);
                        // Marks the "Departam" entry as updated in the smart cache after each
                        // insert.
                        dsDefault.SmartCacheProvider.SetUpdated("Departam") ;
                        // Status 1 from the insert cursor is turned into the GXM_noupdate message
                        // in Gx_err and Gx_emsg, and reported as an existing code. The loop
                        // carries on with the next row.
                        if ( (pr_default.getStatus(1) == 1) )
                        {
                           context.Gx_err = 1;
                           Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
                           AV27mensaje = "Ya existe un departamento con el código '"+StringUtil.Str( (decimal)(AV9DptId), 3, 0)+"'";
                           S134 ();
                           if (returnInSub) 
                           {
                              returnInSub = true;
                              cleanup();
                              if (true) return;
                           }
                        }
                        else
                        {
                           context.Gx_err = 0;
                           Gx_emsg = "" ;
                        }
                     }
                  }
               }
               // Errors from this pass, such as duplicate inserts, make the result 1.
               if ( StringUtil.StrCmp(AV26mal, "S") == 0 )
               {
                  AV12retN = 1 ;
               }
               // Releases the workbook, and the final counters and messages are written to the
               // session afterwards.
               AV10ExcelDocument.Unbind();
               AV10ExcelDocument.Close();
               AV33WebSession.Set("SDTAvisosErrores", AV32SDTAvisosErrores.ToXml(false, true, "", ""));
            }
         }
         // cleanup commits the data stores, so inserts that succeeded stay saved even when retN is
         // 1.
         cleanup();
      }

      /// <summary>
      /// Walks each department row returned by cursor 2. It deletes each one through cursor 3
      /// unless S124 finds it in use, in which case it records an error and stops.
      /// </summary>
      protected void S111( )
      {
         returnInSub = false;
         /* Using cursor P00654 */
         pr_default.execute(2);
         while ( (pr_default.getStatus(2) != 101) )
         {
            A1115DptId = P00654_A1115DptId[0];
            A1116DptNom = P00654_A1116DptNom[0];
            A1113PaiId = P00654_A1113PaiId[0];
            // S124 reads the code from AV9DptId, so the fetched code is copied there first.
            AV9DptId = A1115DptId;
            S124 ();
            if (returnInSub) 
            {
               pr_default.close(2);
               returnInSub = true;
               if (true) return;
            }
            if ( AV34EnUso )
            {
               // Row 0 marks this error as not tied to a spreadsheet line.
               AV31row = 0;
               AV27mensaje = "El departamento '"+A1116DptNom+"' está en uso, no se puede sustituir";
               S134 ();
               if (returnInSub) 
               {
                  pr_default.close(2);
                  returnInSub = true;
                  if (true) return;
               }
               if (true) break;
            }
            else
            {
               // The delete is keyed by country id and department code together.
               pr_default.execute(3, new Object[] {A1113PaiId, A1115DptId});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("Departam") ;
            }
            pr_default.readNext(2);
         }
         pr_default.close(2);
      }

      /// <summary>
      /// Sets AV34EnUso when cursor 4 returns at least one row for code AV9DptId. Only whether a
      /// row exists matters, so the loop stops at the first one.
      /// </summary>
      protected void S124( )
      {
         /* 'VERIFICA EN USO' Routine */
         returnInSub = false;
         AV34EnUso = false;
         /* Using cursor P00656 */
         pr_default.execute(4, new Object[] {AV9DptId});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1115DptId = P00656_A1115DptId[0];
            A1117LclId = P00656_A1117LclId[0];
            AV34EnUso = true;
            if (true) break;
         }
         pr_default.close(4);
      }

      /// <summary>
      /// Reloads the structure from the session before adding, so the session copy stays the single
      /// record. It adds a type-1 entry with the current row and message, takes the next
      /// correlative number, counts the error, sets AV26mal to "S" and writes the structure back.
      /// </summary>
      protected void S134( )
      {
         /* 'AGREGA ERROR' Routine */
         returnInSub = false;
         AV32SDTAvisosErrores.FromXml(AV33WebSession.Get("SDTAvisosErrores"), null, "", "");
         AV29ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
         AV29ObservacionesItem.gxTpr_Linea = AV31row;
         AV29ObservacionesItem.gxTpr_Observacion = AV27mensaje;
         AV29ObservacionesItem.gxTpr_Tipo = 1;
         AV21correlativo = (int)(AV21correlativo+1);
         AV29ObservacionesItem.gxTpr_Correlativo = AV21correlativo;
         AV32SDTAvisosErrores.gxTpr_Observaciones.Add(AV29ObservacionesItem, 0);
         AV32SDTAvisosErrores.gxTpr_Canterrores = (short)(AV32SDTAvisosErrores.gxTpr_Canterrores+1);
         AV26mal = "S";
         AV33WebSession.Set("SDTAvisosErrores", AV32SDTAvisosErrores.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// Adds a type-2 entry and counts it in Cantavisos only while AV16Avisos is true, which holds
      /// during the header scan and the first pass. Unlike the error routine, it writes its
      /// in-memory copy to the session first instead of reloading it.
      /// </summary>
      protected void S141( )
      {
         /* 'AGREGA AVISO' Routine */
         returnInSub = false;
         if ( AV16Avisos )
         {
            AV33WebSession.Set("SDTAvisosErrores", AV32SDTAvisosErrores.ToXml(false, true, "", ""));
            AV29ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
            AV29ObservacionesItem.gxTpr_Linea = AV31row;
            AV29ObservacionesItem.gxTpr_Observacion = AV27mensaje;
            AV29ObservacionesItem.gxTpr_Tipo = 2;
            // Errors and warnings share AV21correlativo, so the numbers give the order in which
            // all messages were raised.
            AV21correlativo = (int)(AV21correlativo+1);
            AV29ObservacionesItem.gxTpr_Correlativo = AV21correlativo;
            AV32SDTAvisosErrores.gxTpr_Observaciones.Add(AV29ObservacionesItem, 0);
            AV32SDTAvisosErrores.gxTpr_Cantavisos = (short)(AV32SDTAvisosErrores.gxTpr_Cantavisos+1);
            AV33WebSession.Set("SDTAvisosErrores", AV32SDTAvisosErrores.ToXml(false, true, "", ""));
         }
      }

      /// <summary>
      /// Resolves the country text in AV30Pais to an id in AV11PaiId. It tries cursor 5 first and
      /// keeps the first match.
      /// </summary>
      protected void S151( )
      {
         /* 'VERIFICA UNICIDAD PAIS' Routine */
         returnInSub = false;
         AV11PaiId = "";
         AV20cont = 0;
         /* Using cursor P00657 */
         pr_default.execute(5, new Object[] {AV30Pais});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A1113PaiId = P00657_A1113PaiId[0];
            AV11PaiId = A1113PaiId;
            if (true) break;
         }
         pr_default.close(5);
         // When cursor 5 finds nothing, cursor 6 counts its matches and keeps the last id. For
         // example, 0 matches records "No existe", and 2 matches records "Existe más de un" and
         // leaves the second id in AV11PaiId.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV11PaiId)) )
         {
            AV41GXLvl234 = 0;
            /* Using cursor P00658 */
            pr_default.execute(6, new Object[] {AV30Pais});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A1114PaiNom = P00658_A1114PaiNom[0];
               A1113PaiId = P00658_A1113PaiId[0];
               AV41GXLvl234 = 1;
               AV11PaiId = A1113PaiId;
               AV20cont = (short)(AV20cont+1);
               pr_default.readNext(6);
            }
            pr_default.close(6);
            if ( AV41GXLvl234 == 0 )
            {
               AV27mensaje = "No existe un país '"+AV30Pais+"'";
               S134 ();
               if (returnInSub) return;
            }
            if ( AV20cont > 1 )
            {
               AV27mensaje = "Existe más de un país '"+AV30Pais+"'";
               S134 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Looks at the name and country cells of the current row and sets AV25hayInfoEnOtrasCols if
      /// either one has text after right-trimming. The loop runs only once, and the breaks just end
      /// the check early.
      /// </summary>
      protected void S161( )
      {
         /* 'VERIFICA HAY INFO EN OTRAS COLS' Routine */
         returnInSub = false;
         AV25hayInfoEnOtrasCols = false;
         while ( true )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ExcelDocument.get_Cells(AV31row, (int)(AV18colDptNom), 1, 1).Text)) )
            {
               AV25hayInfoEnOtrasCols = true;
               if (true) break;
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV10ExcelDocument.get_Cells(AV31row, (int)(AV19colPaiId), 1, 1).Text)) )
            {
               AV25hayInfoEnOtrasCols = true;
               if (true) break;
            }
            break;
         }
      }

      public override void cleanup( )
      {
         // Commits before closing, so any work not rolled back in executePrivate is saved on every
         // exit path.
         context.CommitDataStores("pimpdepartamento", pr_default);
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

      public override void initialize( )
      {
         // Creates the working objects and cursor buffers before executePrivate runs. Both execute
         // and executeSubmit call this method first.
         AV13SdtGlobal = new SdtsdtGlobal(context);
         AV23empresa = "";
         AV26mal = "";
         AV32SDTAvisosErrores = new SdtSDTAvisosErrores(context);
         AV10ExcelDocument = new ExcelDocumentI();
         AV27mensaje = "";
         AV33WebSession = context.GetSession();
         scmdbuf = "";
         // Each one-element array receives one column of the current fetched row. Reads such as
         // P00652_A1115DptId[0] take the value after each execute or readNext.
         P00652_A1115DptId = new short[1] ;
         P00652_A1113PaiId = new string[] {""} ;
         A1113PaiId = "";
         AV30Pais = "";
         A1116DptNom = "";
         GXt_char1 = "";
         AV11PaiId = "";
         Gx_emsg = "";
         P00654_A1115DptId = new short[1] ;
         P00654_A1116DptNom = new string[] {""} ;
         P00654_A1113PaiId = new string[] {""} ;
         P00656_A1115DptId = new short[1] ;
         P00656_A1117LclId = new int[1] ;
         AV29ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
         P00657_A1113PaiId = new string[] {""} ;
         P00658_A1114PaiNom = new string[] {""} ;
         P00658_A1113PaiId = new string[] {""} ;
         A1114PaiNom = "";
         pr_tellavio_master = new DataStoreProvider(context, new pimpdepartamento__tellavio_master(),
            new Object[][] {
            }
         );
         pr_master = new DataStoreProvider(context, new pimpdepartamento__master(),
            new Object[][] {
            }
         );
         // The position of each buffer set in this array is the cursor number passed to
         // pr_default.execute, 0 to 6. The empty sets at 1 and 3 belong to the insert and the
         // delete, which return no columns.
         pr_default = new DataStoreProvider(context, new pimpdepartamento__default(),
            new Object[][] {
                new Object[] {
               P00652_A1115DptId, P00652_A1113PaiId
               }
               , new Object[] {
               }
               , new Object[] {
               P00654_A1115DptId, P00654_A1116DptNom, P00654_A1113PaiId
               }
               , new Object[] {
               }
               , new Object[] {
               P00656_A1115DptId, P00656_A1117LclId
               }
               , new Object[] {
               P00657_A1113PaiId
               }
               , new Object[] {
               P00658_A1114PaiNom, P00658_A1113PaiId
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Set to 1 by any error path and returned to the caller as retN. It stays 0 on a clean
      /// import.
      /// </summary>
      private short AV12retN ;
      /// <summary>
      /// Counts consecutive blank cells or rows. Each scan loop stops when it reaches 5.
      /// </summary>
      private short AV24EnBlanco ;
      private short AV17col ;
      /// <summary>
      /// Column positions of the three headers, where 0 means the header has not been found yet.
      /// </summary>
      private short AV8colDptId ;
      private short AV18colDptNom ;
      private short AV19colPaiId ;
      private short AV9DptId ;
      private short A1115DptId ;
      private short AV20cont ;
      private short AV41GXLvl234 ;
      private int AV21correlativo ;
      /// <summary>
      /// The current spreadsheet row, also written into each message as its line. Row 1 is the
      /// header row.
      /// </summary>
      private int AV31row ;
      private int GX_INS99 ;
      private int A1117LclId ;
      private string AV14Accion ;
      private string AV15Archivo ;
      private string AV28NomArch ;
      private string AV23empresa ;
      /// <summary>
      /// Holds "S" once any error has been recorded and "N" otherwise, and gates the delete and
      /// insert passes.
      /// </summary>
      private string AV26mal ;
      private string AV27mensaje ;
      private string scmdbuf ;
      private string A1113PaiId ;
      private string AV30Pais ;
      private string A1116DptNom ;
      private string GXt_char1 ;
      private string AV11PaiId ;
      private string Gx_emsg ;
      private string A1114PaiNom ;
      /// <summary>
      /// Turned off before the insert pass, so warnings are only collected while the header and
      /// rows are first checked.
      /// </summary>
      private bool AV16Avisos ;
      /// <summary>
      /// Each subroutine clears this flag on entry, and callers test it after each call to decide
      /// whether to leave early.
      /// </summary>
      private bool returnInSub ;
      private bool AV25hayInfoEnOtrasCols ;
      private bool AV34EnUso ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00652_A1115DptId ;
      private string[] P00652_A1113PaiId ;
      private short[] P00654_A1115DptId ;
      private string[] P00654_A1116DptNom ;
      private string[] P00654_A1113PaiId ;
      private short[] P00656_A1115DptId ;
      private int[] P00656_A1117LclId ;
      private string[] P00657_A1113PaiId ;
      private string[] P00658_A1114PaiNom ;
      private string[] P00658_A1113PaiId ;
      private short aP3_retN ;
      private IDataStoreProvider pr_tellavio_master ;
      private IDataStoreProvider pr_master ;
      private IGxSession AV33WebSession ;
      private ExcelDocumentI AV10ExcelDocument ;
      private SdtsdtGlobal AV13SdtGlobal ;
      private SdtSDTAvisosErrores AV32SDTAvisosErrores ;
      private SdtSDTAvisosErrores_ObservacionesItem AV29ObservacionesItem ;
   }

   /// <summary>
   /// Helper for the "TELLAVIO_MASTER" store, which this procedure opens but queries with no
   /// cursors.
   /// </summary>
   public class pimpdepartamento__tellavio_master : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {};
      }

      private void cursorDefinitions( )
      {
         // def is static and shared by all instances. It is filled once with an empty set of
         // definitions, and the set of cursors is always empty.
         if ( def == null )
         {
            def = new CursorDef[] {};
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
   /// Helper for the "Master" store. Like the helper above, it defines no cursors, and its
   /// getResults does nothing.
   /// </summary>
   public class pimpdepartamento__master : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            def = new CursorDef[] {};
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public override string getDataStoreName( )
      {
         // Returns "MASTER" in capitals, while the constructors look up this store as "Master".
         return "MASTER";
      }

   }
}
