/*
 * Imports data from a spreadsheet into existing records: row 1 holds column headers, and each
 * later row is matched to records through the value in its number column. executePrivate first
 * maps each recognised header to its column, then runs a check pass over every data row that only
 * records errors. Only if that pass records none does it run a second pass that reads each
 * matching record, overwrites the fields whose columns are present and writes the record back.
 * Errors and warnings go through S111 and S121 into a list kept as XML in the web session under
 * "SDTAvisosErrores", each with its row and a running sequence number. S131 resolves locality text
 * to locality, department and country ids, and S141 tells whether a row without a number still
 * holds data. The out value is 0 when the update pass ran and 1 otherwise; executeSubmit instead
 * runs the same work on a thread-pool thread in a fresh instance.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Http;
using System.Threading;
using GeneXus.Procedure;
using GeneXus.Configuration;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data;
using GeneXus.Office;
using System;
namespace GeneXus.Programs {
	/// <summary>
	/// Holds all run state in fields, so one instance serves one run. execute, executeUdp and
	/// executeSubmit set the inputs, initialize creates the buffers and cursors, and executePrivate
	/// does the work. executePrivate calls cleanup before each of its returns.
	/// </summary>
	public class pimpdatgral : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and loads the data stores into it, so
      /// IsMain is true and cleanup closes that context's connections when the run ends.
      /// </summary>
      public pimpdatgral( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = this.context.GetDataStore("Master");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Constructor for use from another program: shares that caller's context, and IsMain false
      /// keeps cleanup from closing the shared context's connections.
      /// </summary>
      public pimpdatgral( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Synchronous entry point. aP0_Archivo is the path passed to the spreadsheet Open call. retN
      /// is cleared before the run and copied to the out parameter afterwards. It ends as 1 in four
      /// cases: the file could not be opened, the number column was missing, or any error was
      /// recorded in the header scan or the check pass.
      /// </summary>
      public void execute( string aP0_Archivo ,
                           string aP1_NomArch ,
                           out short aP2_retN )
      {
         this.AV15Archivo = aP0_Archivo;
         this.AV45NomArch = aP1_NomArch;
         this.AV13retN = 0 ;
         // initialize must run before executePrivate, because it creates the session, spreadsheet
         // object, message list and cursor provider that executePrivate uses.
         initialize();
         executePrivate();
         aP2_retN=this.AV13retN;
      }

      /// <summary>
      /// Function-style wrapper: passes the aP2_retN field as the out target and returns AV13retN,
      /// which execute has just copied into it.
      /// </summary>
      public short executeUdp( string aP0_Archivo ,
                               string aP1_NomArch )
      {
         execute(aP0_Archivo, aP1_NomArch, out aP2_retN);
         return AV13retN ;
      }

      /// <summary>
      /// Runs the import in the background on a new instance built with the standalone constructor,
      /// so that instance has its own context and closes its own connections.
      /// SetSubmitInitialConfig hands this caller's context settings to it before initialize runs.
      /// </summary>
      public void executeSubmit( string aP0_Archivo ,
                                 string aP1_NomArch ,
                                 out short aP2_retN )
      {
         pimpdatgral objpimpdatgral;
         objpimpdatgral = new pimpdatgral();
         objpimpdatgral.AV15Archivo = aP0_Archivo;
         objpimpdatgral.AV45NomArch = aP1_NomArch;
         objpimpdatgral.AV13retN = 0 ;
         objpimpdatgral.context.SetSubmitInitialConfig(context);
         objpimpdatgral.initialize();
         // The work item is queued and the method returns without waiting for it to start or
         // finish.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpimpdatgral);
         // This reads the calling instance's AV13retN, which was never set by the queued run, so
         // the caller gets no result of the background import through this parameter.
         aP2_retN=this.AV13retN;
      }

      /// <summary>
      /// Thread-pool callback: stateInfo is the instance queued by executeSubmit. Any exception is
      /// written to the event log under the source name "PlanCapacitacion" and then rethrown.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pimpdatgral)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("PlanCapacitacion", e);
            throw ;
         }
      }

      /// <summary>
      /// Stages run in a fixed order: open the file, map headers from row 1, require the number
      /// column, check every data row, and only then, if AV43mal is still "N", write updates.
      /// Messages accumulate in AV48SDTAvisosErrores, and the session copy is saved again before
      /// the final cleanup.
      /// </summary>
      void executePrivate( )
      {
         // Loads the global settings object; only its Empresa value is read from it here.
         new get_sdtglobal(context ).execute( out  AV14SdtGlobal) ;
         AV36empresa = AV14SdtGlobal.gxTpr_Empresa;
         // Resets the per-run flags. AV43mal turns to "S" on the first recorded error, and
         // AV16Avisos lets S121 record warnings during the header scan. AV50correlativo numbers
         // every message, errors and warnings alike, starting from 1.
         AV13retN = 0 ;
         AV43mal = "N";
         AV16Avisos = true;
         AV50correlativo = 0;
         // Starts each run with no messages, and saves the empty list to the session, which S111
         // reloads from, so messages from an earlier run do not reappear.
         AV48SDTAvisosErrores.gxTpr_Observaciones.Clear();
         AV51WebSession.Set("SDTAvisosErrores", AV48SDTAvisosErrores.ToXml(false, true, "", ""));
         // Failure to open is detected through ErrCode. A nonzero code is turned into a single
         // error message, and the run ends with retN 1 before any header is read.
         AV9ExcelDocument.Open(AV15Archivo);
         if ( AV9ExcelDocument.ErrCode != 0 )
         {
            // AV47row has not been assigned yet on this path, so on a fresh instance the error's
            // Linea is 0.
            AV44mensaje = AV9ExcelDocument.ErrDescription;
            /* Execute user subroutine: 'MENSAJESERROR' */
            S111 ();
            // Every subroutine here sets returnInSub to false and none sets it to true. So this
            // guard, like the same guard after each later subroutine call, does not end the run,
            // and recording an error lets scanning go on.
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            AV13retN = 1;
            AV51WebSession.Set("SDTAvisosErrores", AV48SDTAvisosErrores.ToXml(false, true, "", ""));
            cleanup();
            return;
         }
         // Header scan over row 1. AV17col starts at 0 and is incremented before each read, so
         // column 1 is read first. AV37EnBlanco counts consecutive empty header cells, and any
         // non-empty one resets it. Example: with headers in columns 1 to 3 and nothing after,
         // columns 4 to 8 are read and the loop ends at column 8. Gaps of up to four empty columns
         // are crossed.
         AV37EnBlanco = 0;
         AV17col = 0;
         AV47row = 1;
         while ( AV37EnBlanco < 5 )
         {
            AV17col = (short)(AV17col+1);
            if ( StringUtil.StrCmp(AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text, "") == 0 )
            {
               AV37EnBlanco = (short)(AV37EnBlanco+1);
            }
            else
            {
               AV37EnBlanco = 0;
               // Headers match after trimming and upper-casing, so " sexo " matches "SEXO" in its
               // branch below. A column field at 0 means its header was not found yet. The first
               // match stores the 1-based column index; a second match records a duplicate-column
               // error and keeps the first index.
               if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text)), "NÚMERO") == 0 )
               {
                  if ( 0 == AV24colFunId )
                  {
                     AV24colFunId = AV17col;
                  }
                  else
                  {
                     // The duplicate keeps the earlier column, and S111 marks the run as failed,
                     // so the update pass will not run even though the header scan and check pass
                     // continue.
                     AV44mensaje = "Hay más de una columna '" + AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text + "'";
                     /* Execute user subroutine: 'MENSAJESERROR' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text)), "PRIMER NOMBRE") == 0 )
               {
                  if ( 0 == AV27colFunNom1 )
                  {
                     AV27colFunNom1 = AV17col;
                  }
                  else
                  {
                     AV44mensaje = "Hay más de una columna '" + AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text + "'";
                     /* Execute user subroutine: 'MENSAJESERROR' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text)), "SEGUNDO NOMBRE") == 0 )
               {
                  if ( 0 == AV28colFunNom2 )
                  {
                     AV28colFunNom2 = AV17col;
                  }
                  else
                  {
                     AV44mensaje = "Hay más de una columna '" + AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text + "'";
                     /* Execute user subroutine: 'MENSAJESERROR' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text)), "PRIMER APELLIDO") == 0 )
               {
                  if ( 0 == AV18colFunApe1 )
                  {
                     AV18colFunApe1 = AV17col;
                  }
                  else
                  {
                     AV44mensaje = "Hay más de una columna '" + AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text + "'";
                     /* Execute user subroutine: 'MENSAJESERROR' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text)), "SEGUNDO APELLIDO") == 0 )
               {
                  if ( 0 == AV19colFunApe2 )
                  {
                     AV19colFunApe2 = AV17col;
                  }
                  else
                  {
                     AV44mensaje = "Hay más de una columna '" + AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text + "'";
                     /* Execute user subroutine: 'MENSAJESERROR' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text)), "SEXO") == 0 )
               {
                  if ( 0 == AV29colFunSexo )
                  {
                     AV29colFunSexo = AV17col;
                  }
                  else
                  {
                     AV44mensaje = "Hay más de una columna '" + AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text + "'";
                     /* Execute user subroutine: 'MENSAJESERROR' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text)), "NACIONALIDAD") == 0 )
               {
                  if ( 0 == AV26colFunNacionalidad )
                  {
                     AV26colFunNacionalidad = AV17col;
                  }
                  else
                  {
                     AV44mensaje = "Hay más de una columna '" + AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text + "'";
                     /* Execute user subroutine: 'MENSAJESERROR' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text)), "ESTADO CIVIL") == 0 )
               {
                  if ( 0 == AV23colFunEstCivil )
                  {
                     AV23colFunEstCivil = AV17col;
                  }
                  else
                  {
                     AV44mensaje = "Hay más de una columna '" + AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text + "'";
                     /* Execute user subroutine: 'MENSAJESERROR' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text)), "DOMICILIO") == 0 )
               {
                  if ( 0 == AV21colFunDomici3 )
                  {
                     AV21colFunDomici3 = AV17col;
                  }
                  else
                  {
                     AV44mensaje = "Hay más de una columna '" + AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text + "'";
                     /* Execute user subroutine: 'MENSAJESERROR' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text)), "LOCALIDAD DOMICILIO") == 0 )
               {
                  if ( 0 == AV31colLclDomId )
                  {
                     AV31colLclDomId = AV17col;
                  }
                  else
                  {
                     AV44mensaje = "Hay más de una columna '" + AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text + "'";
                     /* Execute user subroutine: 'MENSAJESERROR' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text)), "CP") == 0 )
               {
                  if ( 0 == AV20colFunCp )
                  {
                     AV20colFunCp = AV17col;
                  }
                  else
                  {
                     AV44mensaje = "Hay más de una columna '" + AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text + "'";
                     /* Execute user subroutine: 'MENSAJESERROR' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text)), "TELÉFONO") == 0 )
               {
                  if ( 0 == AV30colFunTelef )
                  {
                     AV30colFunTelef = AV17col;
                  }
                  else
                  {
                     AV44mensaje = "Hay más de una columna '" + AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text + "'";
                     /* Execute user subroutine: 'MENSAJESERROR' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text)), "CORREO-E") == 0 )
               {
                  // The comparison is on the whole trimmed text, so this branch and the 'CORREO-E
                  // INSTITUCIONAL' branch below each take only their own header.
                  if ( 0 == AV22colFunEmail )
                  {
                     AV22colFunEmail = AV17col;
                  }
                  else
                  {
                     AV44mensaje = "Hay más de una columna '" + AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text + "'";
                     /* Execute user subroutine: 'MENSAJESERROR' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text)), "CORREO-E INSTITUCIONAL") == 0 )
               {
                  if ( 0 == AV57colFunEmailInst )
                  {
                     AV57colFunEmailInst = AV17col;
                  }
                  else
                  {
                     AV44mensaje = "Hay más de una columna '" + AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text + "'";
                     /* Execute user subroutine: 'MENSAJESERROR' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text)), "NACIMIENTO") == 0 )
               {
                  if ( 0 == AV25colFunNacim )
                  {
                     AV25colFunNacim = AV17col;
                  }
                  else
                  {
                     AV44mensaje = "Hay más de una columna '" + AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text + "'";
                     /* Execute user subroutine: 'MENSAJESERROR' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text)), "LOCALIDAD NACIMIENTO") == 0 )
               {
                  if ( 0 == AV32colLclNacId )
                  {
                     AV32colLclNacId = AV17col;
                  }
                  else
                  {
                     AV44mensaje = "Hay más de una columna '" + AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text + "'";
                     /* Execute user subroutine: 'MENSAJESERROR' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text)), "CELULAR") == 0 )
               {
                  // The cell phone column is written only by the update pass; S141 does not look
                  // at it when deciding whether a row without a number still holds data.
                  if ( 0 == AV54colFunCelular )
                  {
                     AV54colFunCelular = AV17col;
                  }
                  else
                  {
                     AV44mensaje = "Hay más de una columna '" + AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text + "'";
                     /* Execute user subroutine: 'MENSAJESERROR' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               else
               {
                  // Any other non-empty header is only a warning. S121 does not set AV43mal, so an
                  // unknown column is listed and ignored without blocking the update.
                  AV44mensaje = "Aviso: La columna '" + StringUtil.Trim( AV9ExcelDocument.get_Cells(1, (int)(AV17col), 1, 1).Text) + "' no es una columna que se pueda importar, será ignorada.";
                  /* Execute user subroutine: 'MENSAJES.AVISOS' */
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
            }
         }
         // AV43mal can be "S" here only from a duplicate header. retN is set now, and the check
         // pass still runs so that row errors are listed as well.
         if ( StringUtil.StrCmp(AV43mal, "S") == 0 )
         {
            AV13retN = 1;
         }
         // Without the number column no row can be matched to a record, so the run stops here
         // after logging the error and both data passes are skipped.
         if ( 0 == AV24colFunId )
         {
            AV44mensaje = "Falta la columna 'Número'";
            /* Execute user subroutine: 'MENSAJESERROR' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            AV13retN = 1;
            cleanup();
            return;
         }
         // Check pass: reads rows from 2 downward and stops after five consecutive rows whose
         // number cell is blank. Example: with data in rows 2 to 10, rows 11 to 15 are read and
         // the loop ends after row 15. Nothing is written to the database here; problems are only
         // recorded through S111, with the row as Linea.
         AV37EnBlanco = 0;
         while ( AV37EnBlanco < 5 )
         {
            AV47row = (short)(AV47row+1);
            // The number is trimmed before both the blank test and the cursor lookup, so
            // surrounding spaces do not affect matching.
            AV56Numero = StringUtil.Trim( AV9ExcelDocument.get_Cells(AV47row, (int)(AV24colFunId), 1, 1).Text);
            // A blank number with data in other mapped columns is an error. A fully blank row is
            // only counted toward the five-row stop.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV56Numero)) )
            {
               /* Execute user subroutine: 'FILA.VACIA' */
               S141 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               if ( AV40hayInfoEnOtrasCols )
               {
                  AV44mensaje = "Falta número de funcionario o número de documento";
                  /* Execute user subroutine: 'MENSAJESERROR' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               // A blank row that produced an error still counts toward the stop, so five such
               // rows in a row end the pass.
               AV37EnBlanco = (short)(AV37EnBlanco+1);
            }
            else
            {
               AV37EnBlanco = 0;
               // AV60GXLvl199 records whether cursor 0 returned any row for this number. The loop
               // reads every match, so AV10FunId ends as the id of the last one.
               AV60GXLvl199 = 0;
               /* Using cursor P005Z2 */
               pr_default.execute(0, new Object[] {AV56Numero});
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A120FunDocumNr = P005Z2_A120FunDocumNr[0];
                  n120FunDocumNr = P005Z2_n120FunDocumNr[0];
                  A81FunId = P005Z2_A81FunId[0];
                  AV60GXLvl199 = 1;
                  AV10FunId = A81FunId;
                  pr_default.readNext(0);
               }
               pr_default.close(0);
               // With no match the row gets an error, but the remaining column checks still run,
               // so one row can add several messages.
               if ( AV60GXLvl199 == 0 )
               {
                  AV44mensaje = "No existe el funcionario nº " + StringUtil.Str( (decimal)(AV10FunId), 9, 0) + " o con ese número de documento";
                  /* Execute user subroutine: 'MENSAJESERROR' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               // Each check below runs only if its header was found, meaning its column field is
               // nonzero. First name and first surname must be non-blank after trimming.
               if ( 0 == AV27colFunNom1 )
               {
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( AV9ExcelDocument.get_Cells(AV47row, (int)(AV27colFunNom1), 1, 1).Text), "") == 0 )
               {
                  AV44mensaje = "Falta indicar 'Primer nombre'";
                  /* Execute user subroutine: 'MENSAJESERROR' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               if ( 0 == AV18colFunApe1 )
               {
               }
               else if ( StringUtil.StrCmp(StringUtil.Trim( AV9ExcelDocument.get_Cells(AV47row, (int)(AV18colFunApe1), 1, 1).Text), "") == 0 )
               {
                  AV44mensaje = "Falta indicar 'Primer apellido'";
                  /* Execute user subroutine: 'MENSAJESERROR' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               // Sex is upper-cased but not trimmed, so "m" passes, while " M" or an empty cell in
               // a present Sexo column is reported.
               if ( 0 == AV29colFunSexo )
               {
               }
               else if ( ( StringUtil.StrCmp(StringUtil.Upper( AV9ExcelDocument.get_Cells(AV47row, (int)(AV29colFunSexo), 1, 1).Text), "M") != 0 ) && ( StringUtil.StrCmp(StringUtil.Upper( AV9ExcelDocument.get_Cells(AV47row, (int)(AV29colFunSexo), 1, 1).Text), "F") != 0 ) )
               {
                  AV44mensaje = "El valor de 'Sexo' no es correcto, solo acepta M-masculino y F-femenino";
                  /* Execute user subroutine: 'MENSAJESERROR' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               if ( 0 == AV26colFunNacionalidad )
               {
               }
               else
               {
                  // Accepts the codes U, E and L or the words URUGUAYO, EXTRANJERO and LEGALIZADO,
                  // in any letter case. The text is not trimmed and an empty value is not in the
                  // list, so a blank cell in a present Nacionalidad column is reported.
                  AV39FunNacionalidadAux = StringUtil.Upper( AV9ExcelDocument.get_Cells(AV47row, (int)(AV26colFunNacionalidad), 1, 1).Text);
                  if ( ! ( ( StringUtil.StrCmp(AV39FunNacionalidadAux, "U") == 0 ) || ( StringUtil.StrCmp(AV39FunNacionalidadAux, "E") == 0 ) || ( StringUtil.StrCmp(AV39FunNacionalidadAux, "L") == 0 ) || ( StringUtil.StrCmp(AV39FunNacionalidadAux, "URUGUAYO") == 0 ) || ( StringUtil.StrCmp(AV39FunNacionalidadAux, "EXTRANJERO") == 0 ) || ( StringUtil.StrCmp(AV39FunNacionalidadAux, "LEGALIZADO") == 0 ) ) )
                  {
                     AV44mensaje = "El valor de 'Nacionalidad' no es correcto, acepta U, E y L";
                     /* Execute user subroutine: 'MENSAJESERROR' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               if ( 0 == AV23colFunEstCivil )
               {
               }
               else
               {
                  // Marital status follows the same rule: the six codes or their six long forms,
                  // compared after upper-casing only. The update pass maps each long form back to
                  // its code.
                  AV38FunEstCivilAux = StringUtil.Upper( AV9ExcelDocument.get_Cells(AV47row, (int)(AV23colFunEstCivil), 1, 1).Text);
                  if ( ! ( ( StringUtil.StrCmp(AV38FunEstCivilAux, "S") == 0 ) || ( StringUtil.StrCmp(AV38FunEstCivilAux, "C") == 0 ) || ( StringUtil.StrCmp(AV38FunEstCivilAux, "R") == 0 ) || ( StringUtil.StrCmp(AV38FunEstCivilAux, "V") == 0 ) || ( StringUtil.StrCmp(AV38FunEstCivilAux, "D") == 0 ) || ( StringUtil.StrCmp(AV38FunEstCivilAux, "B") == 0 ) || ( StringUtil.StrCmp(AV38FunEstCivilAux, "SOLTERO/A") == 0 ) || ( StringUtil.StrCmp(AV38FunEstCivilAux, "CASADO/A") == 0 ) || ( StringUtil.StrCmp(AV38FunEstCivilAux, "SEPARADO/A") == 0 ) || ( StringUtil.StrCmp(AV38FunEstCivilAux, "VIUDO/A") == 0 ) || ( StringUtil.StrCmp(AV38FunEstCivilAux, "DIVORCIADO/A") == 0 ) || ( StringUtil.StrCmp(AV38FunEstCivilAux, "CONCUBINO/A") == 0 ) ) )
                  {
                     AV44mensaje = "El valor de 'Estado civil' no es correcto, acepta S, C, R, V, D y B";
                     /* Execute user subroutine: 'MENSAJESERROR' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               // Locality cells are resolved here so that a missing or ambiguous locality is
               // reported before anything is written. A blank cell is allowed, and in the update
               // pass it clears the locality.
               if ( 0 == AV31colLclDomId )
               {
               }
               else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ExcelDocument.get_Cells(AV47row, (int)(AV31colLclDomId), 1, 1).Text)) )
               {
                  // GXt_char1 receives edportype's out value. edportype is given the cell text and
                  // the cell's Type, and its result becomes the lookup text in AV42Localidad for
                  // S131.
                  GXt_char1 = AV42Localidad;
                  new edportype(context ).execute(  AV9ExcelDocument.get_Cells(AV47row, (int)(AV31colLclDomId), 1, 1).Text,  AV9ExcelDocument.get_Cells(AV47row, (int)(AV31colLclDomId), 1, 1).Type, out  GXt_char1) ;
                  AV42Localidad = GXt_char1;
                  /* Execute user subroutine: 'LOCALIDAD' */
                  S131 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               if ( 0 == AV20colFunCp )
               {
               }
               else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ExcelDocument.get_Cells(AV47row, (int)(AV20colFunCp), 1, 1).Text)) )
               {
                  // pisnumeric must answer "S"; any other answer records an error. Only non-blank
                  // postal code cells are checked.
                  if ( StringUtil.StrCmp(new pisnumeric(context).executeUdp(  AV9ExcelDocument.get_Cells(AV47row, (int)(AV20colFunCp), 1, 1).Text), "S") == 0 )
                  {
                  }
                  else
                  {
                     AV44mensaje = "El código postal debe ser numérico";
                     /* Execute user subroutine: 'MENSAJESERROR' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               if ( 0 == AV25colFunNacim )
               {
               }
               else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ExcelDocument.get_Cells(AV47row, (int)(AV25colFunNacim), 1, 1).Text)) )
               {
                  // The birth date is read from the cell's Date value and turned into text with
                  // any "00:00" time part removed. That text is passed to pisdate, which must
                  // answer "S".
                  AV55fechaAuxC = context.localUtil.TToC( AV9ExcelDocument.get_Cells(AV47row, (int)(AV25colFunNacim), 1, 1).Date, 8, 5, 0, 3, "/", ":", " ");
                  AV55fechaAuxC = StringUtil.StringReplace( AV55fechaAuxC, "00:00", "");
                  if ( StringUtil.StrCmp(new pisdate(context).executeUdp(  AV55fechaAuxC), "S") == 0 )
                  {
                  }
                  else
                  {
                     AV44mensaje = "La fecha de nacimiento no es válida";
                     /* Execute user subroutine: 'MENSAJESERROR' */
                     S111 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
               // The birthplace locality uses the same resolution and reporting as the home
               // locality above.
               if ( 0 == AV32colLclNacId )
               {
               }
               else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ExcelDocument.get_Cells(AV47row, (int)(AV32colLclNacId), 1, 1).Text)) )
               {
                  GXt_char1 = AV42Localidad;
                  new edportype(context ).execute(  AV9ExcelDocument.get_Cells(AV47row, (int)(AV32colLclNacId), 1, 1).Text,  AV9ExcelDocument.get_Cells(AV47row, (int)(AV32colLclNacId), 1, 1).Type, out  GXt_char1) ;
                  AV42Localidad = GXt_char1;
                  /* Execute user subroutine: 'LOCALIDAD' */
                  S131 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
            }
         }
         // Update pass, reached only when neither the header scan nor the check pass recorded an
         // error. AV16Avisos is switched off so no further warnings are added. The row scan
         // restarts from row 2 with the same five-blank-row stop.
         if ( StringUtil.StrCmp(AV43mal, "N") == 0 )
         {
            AV16Avisos = false;
            AV37EnBlanco = 0;
            AV47row = 1;
            while ( AV37EnBlanco < 5 )
            {
               AV47row = (short)(AV47row+1);
               AV56Numero = StringUtil.Trim( AV9ExcelDocument.get_Cells(AV47row, (int)(AV24colFunId), 1, 1).Text);
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV56Numero)) )
               {
                  AV37EnBlanco = (short)(AV37EnBlanco+1);
               }
               else
               {
                  AV37EnBlanco = 0;
                  // Cantregistros counts every non-blank number row visited in this pass, whether
                  // or not cursor 1 returns a record for it.
                  AV48SDTAvisosErrores.gxTpr_Cantregistros = (short)(AV48SDTAvisosErrores.gxTpr_Cantregistros+1);
                  /* Using cursor P005Z3 */
                  pr_default.execute(1, new Object[] {AV56Numero});
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A120FunDocumNr = P005Z3_A120FunDocumNr[0];
                     n120FunDocumNr = P005Z3_n120FunDocumNr[0];
                     A81FunId = P005Z3_A81FunId[0];
                     A85FunNom1 = P005Z3_A85FunNom1[0];
                     n85FunNom1 = P005Z3_n85FunNom1[0];
                     A86FunNom2 = P005Z3_A86FunNom2[0];
                     n86FunNom2 = P005Z3_n86FunNom2[0];
                     A87FunApe1 = P005Z3_A87FunApe1[0];
                     n87FunApe1 = P005Z3_n87FunApe1[0];
                     A88FunApe2 = P005Z3_A88FunApe2[0];
                     n88FunApe2 = P005Z3_n88FunApe2[0];
                     A504FunSexo = P005Z3_A504FunSexo[0];
                     n504FunSexo = P005Z3_n504FunSexo[0];
                     A505FunNaciona = P005Z3_A505FunNaciona[0];
                     n505FunNaciona = P005Z3_n505FunNaciona[0];
                     A509FunEstCivi = P005Z3_A509FunEstCivi[0];
                     n509FunEstCivi = P005Z3_n509FunEstCivi[0];
                     A1121FunDomici3 = P005Z3_A1121FunDomici3[0];
                     n1121FunDomici3 = P005Z3_n1121FunDomici3[0];
                     A1130LclDomId = P005Z3_A1130LclDomId[0];
                     n1130LclDomId = P005Z3_n1130LclDomId[0];
                     A1128DptDomId = P005Z3_A1128DptDomId[0];
                     A1126PaiDomId = P005Z3_A1126PaiDomId[0];
                     A534FunCp = P005Z3_A534FunCp[0];
                     n534FunCp = P005Z3_n534FunCp[0];
                     A500FunTelef = P005Z3_A500FunTelef[0];
                     n500FunTelef = P005Z3_n500FunTelef[0];
                     A535FunEmail = P005Z3_A535FunEmail[0];
                     n535FunEmail = P005Z3_n535FunEmail[0];
                     A503FunNacim = P005Z3_A503FunNacim[0];
                     n503FunNacim = P005Z3_n503FunNacim[0];
                     A1119LclNacId = P005Z3_A1119LclNacId[0];
                     n1119LclNacId = P005Z3_n1119LclNacId[0];
                     A1124DptNacId = P005Z3_A1124DptNacId[0];
                     A1122PaiNacId = P005Z3_A1122PaiNacId[0];
                     A1379FunCelular = P005Z3_A1379FunCelular[0];
                     A84FunApeNom = P005Z3_A84FunApeNom[0];
                     A1128DptDomId = P005Z3_A1128DptDomId[0];
                     A1126PaiDomId = P005Z3_A1126PaiDomId[0];
                     A1124DptNacId = P005Z3_A1124DptNacId[0];
                     A1122PaiNacId = P005Z3_A1122PaiNacId[0];
                     // Each field below is replaced only when its column is present. A field whose
                     // header was absent keeps the value just read, so the sheet can carry any
                     // subset of the columns.
                     AV10FunId = A81FunId;
                     if ( 0 == AV27colFunNom1 )
                     {
                     }
                     else
                     {
                        // Text fields are read through edportype from the cell text and its Type.
                        // Clearing the n-prefixed flag marks the field as non-null for the update.
                        GXt_char1 = A85FunNom1;
                        new edportype(context ).execute(  AV9ExcelDocument.get_Cells(AV47row, (int)(AV27colFunNom1), 1, 1).Text,  AV9ExcelDocument.get_Cells(AV47row, (int)(AV27colFunNom1), 1, 1).Type, out  GXt_char1) ;
                        A85FunNom1 = GXt_char1;
                        n85FunNom1 = false;
                     }
                     if ( 0 == AV28colFunNom2 )
                     {
                     }
                     else
                     {
                        GXt_char1 = A86FunNom2;
                        new edportype(context ).execute(  AV9ExcelDocument.get_Cells(AV47row, (int)(AV28colFunNom2), 1, 1).Text,  AV9ExcelDocument.get_Cells(AV47row, (int)(AV28colFunNom2), 1, 1).Type, out  GXt_char1) ;
                        A86FunNom2 = GXt_char1;
                        n86FunNom2 = false;
                     }
                     if ( 0 == AV18colFunApe1 )
                     {
                     }
                     else
                     {
                        GXt_char1 = A87FunApe1;
                        new edportype(context ).execute(  AV9ExcelDocument.get_Cells(AV47row, (int)(AV18colFunApe1), 1, 1).Text,  AV9ExcelDocument.get_Cells(AV47row, (int)(AV18colFunApe1), 1, 1).Type, out  GXt_char1) ;
                        A87FunApe1 = GXt_char1;
                        n87FunApe1 = false;
                     }
                     if ( 0 == AV19colFunApe2 )
                     {
                     }
                     else
                     {
                        GXt_char1 = A88FunApe2;
                        new edportype(context ).execute(  AV9ExcelDocument.get_Cells(AV47row, (int)(AV19colFunApe2), 1, 1).Text,  AV9ExcelDocument.get_Cells(AV47row, (int)(AV19colFunApe2), 1, 1).Type, out  GXt_char1) ;
                        A88FunApe2 = GXt_char1;
                        n88FunApe2 = false;
                     }
                     if ( 0 == AV29colFunSexo )
                     {
                     }
                     else
                     {
                        // Sex is stored upper-cased; the check pass has already limited it to M or
                        // F.
                        A504FunSexo = StringUtil.Upper( AV9ExcelDocument.get_Cells(AV47row, (int)(AV29colFunSexo), 1, 1).Text);
                        n504FunSexo = false;
                     }
                     if ( 0 == AV26colFunNacionalidad )
                     {
                     }
                     else
                     {
                        AV39FunNacionalidadAux = StringUtil.Upper( AV9ExcelDocument.get_Cells(AV47row, (int)(AV26colFunNacionalidad), 1, 1).Text);
                        // Codes are stored as given. URUGUAYO maps to U, EXTRANJERO to E and
                        // LEGALIZADO to L; any other value was rejected in the check pass.
                        if ( ( StringUtil.StrCmp(AV39FunNacionalidadAux, "U") == 0 ) || ( StringUtil.StrCmp(AV39FunNacionalidadAux, "E") == 0 ) || ( StringUtil.StrCmp(AV39FunNacionalidadAux, "L") == 0 ) )
                        {
                           A505FunNaciona = AV39FunNacionalidadAux;
                           n505FunNaciona = false;
                        }
                        else if ( StringUtil.StrCmp(AV39FunNacionalidadAux, "URUGUAYO") == 0 )
                        {
                           A505FunNaciona = "U";
                           n505FunNaciona = false;
                        }
                        else if ( StringUtil.StrCmp(AV39FunNacionalidadAux, "EXTRANJERO") == 0 )
                        {
                           A505FunNaciona = "E";
                           n505FunNaciona = false;
                        }
                        else if ( StringUtil.StrCmp(AV39FunNacionalidadAux, "LEGALIZADO") == 0 )
                        {
                           A505FunNaciona = "L";
                           n505FunNaciona = false;
                        }
                     }
                     if ( 0 == AV23colFunEstCivil )
                     {
                     }
                     else
                     {
                        AV38FunEstCivilAux = StringUtil.Upper( AV9ExcelDocument.get_Cells(AV47row, (int)(AV23colFunEstCivil), 1, 1).Text);
                        // Codes S, C, R, V, D and B pass through unchanged. For example, "viudo/a"
                        // is upper-cased to "VIUDO/A" and stored as "V", and "concubino/a" is
                        // stored as "B".
                        if ( ( StringUtil.StrCmp(AV38FunEstCivilAux, "S") == 0 ) || ( StringUtil.StrCmp(AV38FunEstCivilAux, "C") == 0 ) || ( StringUtil.StrCmp(AV38FunEstCivilAux, "R") == 0 ) || ( StringUtil.StrCmp(AV38FunEstCivilAux, "V") == 0 ) || ( StringUtil.StrCmp(AV38FunEstCivilAux, "D") == 0 ) || ( StringUtil.StrCmp(AV38FunEstCivilAux, "B") == 0 ) )
                        {
                           A509FunEstCivi = AV38FunEstCivilAux;
                           n509FunEstCivi = false;
                        }
                        else if ( StringUtil.StrCmp(AV38FunEstCivilAux, "SOLTERO/A") == 0 )
                        {
                           A509FunEstCivi = "S";
                           n509FunEstCivi = false;
                        }
                        else if ( StringUtil.StrCmp(AV38FunEstCivilAux, "CASADO/A") == 0 )
                        {
                           A509FunEstCivi = "C";
                           n509FunEstCivi = false;
                        }
                        else if ( StringUtil.StrCmp(AV38FunEstCivilAux, "SEPARADO/A") == 0 )
                        {
                           A509FunEstCivi = "R";
                           n509FunEstCivi = false;
                        }
                        else if ( StringUtil.StrCmp(AV38FunEstCivilAux, "VIUDO/A") == 0 )
                        {
                           A509FunEstCivi = "V";
                           n509FunEstCivi = false;
                        }
                        else if ( StringUtil.StrCmp(AV38FunEstCivilAux, "DIVORCIADO/A") == 0 )
                        {
                           A509FunEstCivi = "D";
                           n509FunEstCivi = false;
                        }
                        else if ( StringUtil.StrCmp(AV38FunEstCivilAux, "CONCUBINO/A") == 0 )
                        {
                           A509FunEstCivi = "B";
                           n509FunEstCivi = false;
                        }
                     }
                     if ( 0 == AV21colFunDomici3 )
                     {
                     }
                     else
                     {
                        GXt_char1 = A1121FunDomici3;
                        new edportype(context ).execute(  AV9ExcelDocument.get_Cells(AV47row, (int)(AV21colFunDomici3), 1, 1).Text,  AV9ExcelDocument.get_Cells(AV47row, (int)(AV21colFunDomici3), 1, 1).Type, out  GXt_char1) ;
                        A1121FunDomici3 = GXt_char1;
                        n1121FunDomici3 = false;
                     }
                     if ( 0 == AV31colLclDomId )
                     {
                     }
                     else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9ExcelDocument.get_Cells(AV47row, (int)(AV31colLclDomId), 1, 1).Text)) )
                     {
                        // A present but blank locality column clears the home locality: the id,
                        // department and country become 0, 0 and empty. The flag set to false
                        // means 0 is written rather than null.
                        A1130LclDomId = 0;
                        n1130LclDomId = false;
                        A1128DptDomId = 0;
                        A1126PaiDomId = "";
                     }
                     else
                     {
                        // S131 fills AV11LclId, AV8DptId and AV12PaiId. They are copied into the
                        // record right after it returns, because the same variables serve the
                        // birthplace lookup further down. The check pass already resolved this
                        // text without error, since this pass runs only when none was recorded.
                        GXt_char1 = AV42Localidad;
                        new edportype(context ).execute(  AV9ExcelDocument.get_Cells(AV47row, (int)(AV31colLclDomId), 1, 1).Text,  AV9ExcelDocument.get_Cells(AV47row, (int)(AV31colLclDomId), 1, 1).Type, out  GXt_char1) ;
                        AV42Localidad = GXt_char1;
                        /* Execute user subroutine: 'LOCALIDAD' */
                        S131 ();
                        if ( returnInSub )
                        {
                           // Cursor 1 is still open inside its read loop, so it is closed before
                           // cleanup on this exit.
                           pr_default.close(1);
                           cleanup();
                           return;
                        }
                        A1130LclDomId = AV11LclId;
                        n1130LclDomId = false;
                        A1128DptDomId = AV8DptId;
                        A1126PaiDomId = AV12PaiId;
                     }
                     if ( 0 == AV20colFunCp )
                     {
                     }
                     else
                     {
                        // The postal code comes from the cell's Number value and the cast drops
                        // any fraction; 11200.0 gives 11200.
                        A534FunCp = (int)(AV9ExcelDocument.get_Cells(AV47row, (int)(AV20colFunCp), 1, 1).Number);
                        n534FunCp = false;
                     }
                     if ( 0 == AV30colFunTelef )
                     {
                     }
                     else
                     {
                        GXt_char1 = A500FunTelef;
                        new edportype(context ).execute(  AV9ExcelDocument.get_Cells(AV47row, (int)(AV30colFunTelef), 1, 1).Text,  AV9ExcelDocument.get_Cells(AV47row, (int)(AV30colFunTelef), 1, 1).Type, out  GXt_char1) ;
                        A500FunTelef = GXt_char1;
                        n500FunTelef = false;
                     }
                     if ( 0 == AV22colFunEmail )
                     {
                     }
                     else
                     {
                        GXt_char1 = A535FunEmail;
                        new edportype(context ).execute(  AV9ExcelDocument.get_Cells(AV47row, (int)(AV22colFunEmail), 1, 1).Text,  AV9ExcelDocument.get_Cells(AV47row, (int)(AV22colFunEmail), 1, 1).Type, out  GXt_char1) ;
                        A535FunEmail = GXt_char1;
                        n535FunEmail = false;
                     }
                     if ( 0 == AV25colFunNacim )
                     {
                     }
                     else
                     {
                        // ResetTime drops the time of day, so the stored birth date holds only the
                        // date part.
                        A503FunNacim = DateTimeUtil.ResetTime( AV9ExcelDocument.get_Cells(AV47row, (int)(AV25colFunNacim), 1, 1).Date);
                        n503FunNacim = false;
                     }
                     if ( 0 == AV32colLclNacId )
                     {
                     }
                     else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9ExcelDocument.get_Cells(AV47row, (int)(AV32colLclNacId), 1, 1).Text)) )
                     {
                        A1119LclNacId = 0;
                        n1119LclNacId = false;
                        A1124DptNacId = 0;
                        A1122PaiNacId = "";
                     }
                     else
                     {
                        GXt_char1 = AV42Localidad;
                        new edportype(context ).execute(  AV9ExcelDocument.get_Cells(AV47row, (int)(AV32colLclNacId), 1, 1).Text,  AV9ExcelDocument.get_Cells(AV47row, (int)(AV32colLclNacId), 1, 1).Type, out  GXt_char1) ;
                        AV42Localidad = GXt_char1;
                        /* Execute user subroutine: 'LOCALIDAD' */
                        S131 ();
                        if ( returnInSub )
                        {
                           pr_default.close(1);
                           cleanup();
                           return;
                        }
                        A1119LclNacId = AV11LclId;
                        n1119LclNacId = false;
                        A1124DptNacId = AV8DptId;
                        A1122PaiNacId = AV12PaiId;
                     }
                     if ( 0 == AV54colFunCelular )
                     {
                     }
                     else
                     {
                        GXt_char1 = A1379FunCelular;
                        new edportype(context ).execute(  AV9ExcelDocument.get_Cells(AV47row, (int)(AV54colFunCelular), 1, 1).Text,  AV9ExcelDocument.get_Cells(AV47row, (int)(AV54colFunCelular), 1, 1).Type, out  GXt_char1) ;
                        // The cell phone field has no null flag here, so only its value is set.
                        A1379FunCelular = GXt_char1;
                     }
                     // The combined name is rebuilt from the four name parts after they have been
                     // updated, so it follows the sheet's values. pconcatapenomw receives the
                     // parts by ref.
                     GXt_char1 = A84FunApeNom;
                     new pconcatapenomw(context ).execute( ref  A85FunNom1, ref  A86FunNom2, ref  A87FunApe1, ref  A88FunApe2, ref  GXt_char1) ;
                     A84FunApeNom = GXt_char1;
                     // Cursors 2 and 3 run with the birthplace and then the home department,
                     // country, null flag and locality id. Each is followed by marking the smart
                     // cache entry "Localida" as updated.
                     pr_default.execute(2, new Object[] {A1124DptNacId, A1122PaiNacId, n1119LclNacId, A1119LclNacId});
                     pr_default.close(2);
                     dsDefault.SmartCacheProvider.SetUpdated("Localida");
                     pr_default.execute(3, new Object[] {A1128DptDomId, A1126PaiDomId, n1130LclDomId, A1130LclDomId});
                     pr_default.close(3);
                     dsDefault.SmartCacheProvider.SetUpdated("Localida");
                     // Cursor 4 writes every field with its null flag, keyed by A81FunId, the id
                     // of the record cursor 1 fetched. The "Funciona" cache entry is then marked
                     // as updated, and the changes are committed later in cleanup.
                     pr_default.execute(4, new Object[] {n85FunNom1, A85FunNom1, n86FunNom2, A86FunNom2, n87FunApe1, A87FunApe1, n88FunApe2, A88FunApe2, n504FunSexo, A504FunSexo, n505FunNaciona, A505FunNaciona, n509FunEstCivi, A509FunEstCivi, n1121FunDomici3, A1121FunDomici3, n1130LclDomId, A1130LclDomId, n534FunCp, A534FunCp, n500FunTelef, A500FunTelef, n535FunEmail, A535FunEmail, n503FunNacim, A503FunNacim, n1119LclNacId, A1119LclNacId, A1379FunCelular, A84FunApeNom, A81FunId});
                     pr_default.close(4);
                     dsDefault.SmartCacheProvider.SetUpdated("Funciona");
                     // readNext moves cursor 1 to the next record for the same number, so a number
                     // that matches several records updates each of them.
                     pr_default.readNext(1);
                  }
                  pr_default.close(1);
               }
            }
         }
         else
         {
            // Any recorded error, from the header scan or the check pass, ends the run with retN 1
            // and no updates.
            AV13retN = 1;
         }
         // The spreadsheet is unbound and closed and the message list is saved to the session on
         // both outcomes of the update decision.
         AV9ExcelDocument.Unbind();
         AV9ExcelDocument.Close();
         AV51WebSession.Set("SDTAvisosErrores", AV48SDTAvisosErrores.ToXml(false, true, "", ""));
         cleanup();
      }

      /// <summary>
      /// Records one error. It reloads the list from the session and appends an item with the
      /// current row, the text in AV44mensaje, type 1 and the next sequence number. It then raises
      /// Canterrores, sets AV43mal to "S" and saves the list back. AV44mensaje must be set before
      /// the call. Example: with two messages already recorded, the next error gets Correlativo 3.
      /// </summary>
      protected void S111( )
      {
         /* 'MENSAJESERROR' Routine */
         returnInSub = false;
         // Reloading first makes the in-memory list match the last saved copy before the item is
         // added. Each change made here is saved right away, so both hold the same items.
         AV48SDTAvisosErrores.FromXml(AV51WebSession.Get("SDTAvisosErrores"), null, "", "");
         AV49ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
         AV49ObservacionesItem.gxTpr_Linea = AV47row;
         AV49ObservacionesItem.gxTpr_Observacion = AV44mensaje;
         AV49ObservacionesItem.gxTpr_Tipo = 1;
         AV50correlativo = (int)(AV50correlativo+1);
         AV49ObservacionesItem.gxTpr_Correlativo = AV50correlativo;
         AV48SDTAvisosErrores.gxTpr_Observaciones.Add(AV49ObservacionesItem, 0);
         AV48SDTAvisosErrores.gxTpr_Canterrores = (short)(AV48SDTAvisosErrores.gxTpr_Canterrores+1);
         // This flag is what later keeps the update pass from running.
         AV43mal = "S";
         AV51WebSession.Set("SDTAvisosErrores", AV48SDTAvisosErrores.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// Records a warning with type 2 and raises Cantavisos, but only while AV16Avisos is true.
      /// Unlike S111, it leaves AV43mal untouched, so warnings never stop the import.
      /// </summary>
      protected void S121( )
      {
         /* 'MENSAJES.AVISOS' Routine */
         returnInSub = false;
         if ( AV16Avisos )
         {
            // Order matters here: the list is saved to the session first, the warning is added in
            // memory, then the list is saved again and reloaded from the session. The reload reads
            // the copy saved after the add, so the warning just added survives the reload.
            AV51WebSession.Set("SDTAvisosErrores", AV48SDTAvisosErrores.ToXml(false, true, "", ""));
            AV49ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
            AV49ObservacionesItem.gxTpr_Linea = AV47row;
            AV49ObservacionesItem.gxTpr_Observacion = AV44mensaje;
            AV49ObservacionesItem.gxTpr_Tipo = 2;
            AV50correlativo = (int)(AV50correlativo+1);
            AV49ObservacionesItem.gxTpr_Correlativo = AV50correlativo;
            AV48SDTAvisosErrores.gxTpr_Observaciones.Add(AV49ObservacionesItem, 0);
            AV48SDTAvisosErrores.gxTpr_Cantavisos = (short)(AV48SDTAvisosErrores.gxTpr_Cantavisos+1);
            // This reload runs after the list holding the warning was saved, so the warning and its
            // count stay in the current list.
            AV51WebSession.Set("SDTAvisosErrores", AV48SDTAvisosErrores.ToXml(false, true, "", ""));
            AV48SDTAvisosErrores.FromXml(AV51WebSession.Get("SDTAvisosErrores"), null, "", "");
         }
      }

      /// <summary>
      /// Resolves the text in AV42Localidad to ids in AV11LclId, AV8DptId and AV12PaiId. It first
      /// treats the text as a numeric locality id and takes the first row cursor 5 returns. If that
      /// leaves AV11LclId at 0, it looks the text up by name with cursor 6 and reports an error
      /// when no row, or more than one row, matches.
      /// </summary>
      protected void S131( )
      {
         /* 'LOCALIDAD' Routine */
         returnInSub = false;
         // Only the id and the count are reset. The department and country keep earlier values
         // unless a row is found, so callers read them only after a lookup that recorded no error.
         AV11LclId = 0;
         AV33cont = 0;
         // NumberUtil.Val, with "." as the decimal separator, turns the text into a number that
         // the cast truncates to int; "123" gives 123.
         AV41LclIdAux = (int)(NumberUtil.Val( AV42Localidad, "."));
         /* Using cursor P005Z7 */
         pr_default.execute(5, new Object[] {AV41LclIdAux});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A1117LclId = P005Z7_A1117LclId[0];
            A1113PaiId = P005Z7_A1113PaiId[0];
            A1115DptId = P005Z7_A1115DptId[0];
            AV11LclId = A1117LclId;
            AV12PaiId = A1113PaiId;
            AV8DptId = A1115DptId;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(5);
         if ( 0 == AV11LclId )
         {
            AV63GXLvl469 = 0;
            /* Using cursor P005Z8 */
            pr_default.execute(6, new Object[] {AV42Localidad});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A1118LclNom = P005Z8_A1118LclNom[0];
               A1117LclId = P005Z8_A1117LclId[0];
               A1113PaiId = P005Z8_A1113PaiId[0];
               A1115DptId = P005Z8_A1115DptId[0];
               AV63GXLvl469 = 1;
               AV11LclId = A1117LclId;
               AV12PaiId = A1113PaiId;
               AV8DptId = A1115DptId;
               // Every name match is counted and overwrites the ids. With two matches, AV33cont is
               // 2, the ids belong to the last row, and an ambiguity error is recorded.
               AV33cont = (short)(AV33cont+1);
               pr_default.readNext(6);
            }
            pr_default.close(6);
            if ( AV63GXLvl469 == 0 )
            {
               AV44mensaje = "No existe una localidad '" + AV42Localidad + "'";
               /* Execute user subroutine: 'MENSAJESERROR' */
               S111 ();
               if (returnInSub) return;
            }
            if ( AV33cont > 1 )
            {
               AV44mensaje = "Existe más de una localidad '" + AV42Localidad + "'";
               /* Execute user subroutine: 'MENSAJESERROR' */
               S111 ();
               if (returnInSub) return;
            }
         }
      }

      /// <summary>
      /// Sets AV40hayInfoEnOtrasCols when any mapped column other than the number has a non-blank
      /// cell in the current row. The while(true) serves only as a block: each hit breaks out at
      /// once, and the final break ends it after one pass when nothing was found. The cell phone
      /// and institutional e-mail columns are not examined.
      /// </summary>
      protected void S141( )
      {
         /* 'FILA.VACIA' Routine */
         returnInSub = false;
         AV40hayInfoEnOtrasCols = false;
         while ( true )
         {
            if ( 0 == AV27colFunNom1 )
            {
            }
            else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ExcelDocument.get_Cells(AV47row, (int)(AV27colFunNom1), 1, 1).Text)) )
            {
               AV40hayInfoEnOtrasCols = true;
               if (true) break;
            }
            if ( 0 == AV28colFunNom2 )
            {
            }
            else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ExcelDocument.get_Cells(AV47row, (int)(AV28colFunNom2), 1, 1).Text)) )
            {
               AV40hayInfoEnOtrasCols = true;
               if (true) break;
            }
            if ( 0 == AV18colFunApe1 )
            {
            }
            else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ExcelDocument.get_Cells(AV47row, (int)(AV18colFunApe1), 1, 1).Text)) )
            {
               AV40hayInfoEnOtrasCols = true;
               if (true) break;
            }
            if ( 0 == AV19colFunApe2 )
            {
            }
            else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ExcelDocument.get_Cells(AV47row, (int)(AV19colFunApe2), 1, 1).Text)) )
            {
               AV40hayInfoEnOtrasCols = true;
               if (true) break;
            }
            if ( 0 == AV29colFunSexo )
            {
            }
            else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ExcelDocument.get_Cells(AV47row, (int)(AV29colFunSexo), 1, 1).Text)) )
            {
               AV40hayInfoEnOtrasCols = true;
               if (true) break;
            }
            if ( 0 == AV26colFunNacionalidad )
            {
            }
            else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ExcelDocument.get_Cells(AV47row, (int)(AV26colFunNacionalidad), 1, 1).Text)) )
            {
               AV40hayInfoEnOtrasCols = true;
               if (true) break;
            }
            if ( 0 == AV23colFunEstCivil )
            {
            }
            else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ExcelDocument.get_Cells(AV47row, (int)(AV23colFunEstCivil), 1, 1).Text)) )
            {
               AV40hayInfoEnOtrasCols = true;
               if (true) break;
            }
            if ( 0 == AV21colFunDomici3 )
            {
            }
            else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ExcelDocument.get_Cells(AV47row, (int)(AV21colFunDomici3), 1, 1).Text)) )
            {
               AV40hayInfoEnOtrasCols = true;
               if (true) break;
            }
            if ( 0 == AV31colLclDomId )
            {
            }
            else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ExcelDocument.get_Cells(AV47row, (int)(AV31colLclDomId), 1, 1).Text)) )
            {
               AV40hayInfoEnOtrasCols = true;
               if (true) break;
            }
            if ( 0 == AV20colFunCp )
            {
            }
            else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ExcelDocument.get_Cells(AV47row, (int)(AV20colFunCp), 1, 1).Text)) )
            {
               AV40hayInfoEnOtrasCols = true;
               if (true) break;
            }
            if ( 0 == AV30colFunTelef )
            {
            }
            else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ExcelDocument.get_Cells(AV47row, (int)(AV30colFunTelef), 1, 1).Text)) )
            {
               AV40hayInfoEnOtrasCols = true;
               if (true) break;
            }
            if ( 0 == AV22colFunEmail )
            {
            }
            else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ExcelDocument.get_Cells(AV47row, (int)(AV22colFunEmail), 1, 1).Text)) )
            {
               AV40hayInfoEnOtrasCols = true;
               if (true) break;
            }
            if ( 0 == AV25colFunNacim )
            {
            }
            else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ExcelDocument.get_Cells(AV47row, (int)(AV25colFunNacim), 1, 1).Text)) )
            {
               AV40hayInfoEnOtrasCols = true;
               if (true) break;
            }
            if ( 0 == AV32colLclNacId )
            {
            }
            else if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ExcelDocument.get_Cells(AV47row, (int)(AV32colLclNacId), 1, 1).Text)) )
            {
               AV40hayInfoEnOtrasCols = true;
               if (true) break;
            }
            break;
         }
      }

      /// <summary>
      /// Commits the data stores, closes connections only for a standalone instance, then ends
      /// through ExitApp. executePrivate calls it before each of its returns, including the early
      /// error exits, so the commit also runs when nothing was updated.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pimpdatgral",pr_default);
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
      /// Creates each object and buffer executePrivate uses, along with the cursor provider. The
      /// column index fields are not set here; they start at 0 as field defaults.
      /// </summary>
      public override void initialize( )
      {
         AV14SdtGlobal = new SdtsdtGlobal(context);
         AV36empresa = "";
         AV43mal = "";
         AV48SDTAvisosErrores = new SdtSDTAvisosErrores(context);
         AV9ExcelDocument = new GeneXus.Office.ExcelDocumentI();
         AV44mensaje = "";
         AV51WebSession = context.GetSession();
         AV56Numero = "";
         scmdbuf = "";
         // Cursor output buffers are one-element arrays. The data store provider writes each
         // fetched row into element 0, which executePrivate and S131 copy into the A-prefixed
         // fields.
         P005Z2_A120FunDocumNr = new string[] {""} ;
         P005Z2_n120FunDocumNr = new bool[] {false} ;
         P005Z2_A81FunId = new int[1] ;
         A120FunDocumNr = "";
         AV39FunNacionalidadAux = "";
         AV38FunEstCivilAux = "";
         AV42Localidad = "";
         AV55fechaAuxC = "";
         P005Z3_A120FunDocumNr = new string[] {""} ;
         P005Z3_n120FunDocumNr = new bool[] {false} ;
         P005Z3_A81FunId = new int[1] ;
         P005Z3_A85FunNom1 = new string[] {""} ;
         P005Z3_n85FunNom1 = new bool[] {false} ;
         P005Z3_A86FunNom2 = new string[] {""} ;
         P005Z3_n86FunNom2 = new bool[] {false} ;
         P005Z3_A87FunApe1 = new string[] {""} ;
         P005Z3_n87FunApe1 = new bool[] {false} ;
         P005Z3_A88FunApe2 = new string[] {""} ;
         P005Z3_n88FunApe2 = new bool[] {false} ;
         P005Z3_A504FunSexo = new string[] {""} ;
         P005Z3_n504FunSexo = new bool[] {false} ;
         P005Z3_A505FunNaciona = new string[] {""} ;
         P005Z3_n505FunNaciona = new bool[] {false} ;
         P005Z3_A509FunEstCivi = new string[] {""} ;
         P005Z3_n509FunEstCivi = new bool[] {false} ;
         P005Z3_A1121FunDomici3 = new string[] {""} ;
         P005Z3_n1121FunDomici3 = new bool[] {false} ;
         P005Z3_A1130LclDomId = new int[1] ;
         P005Z3_n1130LclDomId = new bool[] {false} ;
         P005Z3_A1128DptDomId = new short[1] ;
         P005Z3_A1126PaiDomId = new string[] {""} ;
         P005Z3_A534FunCp = new int[1] ;
         P005Z3_n534FunCp = new bool[] {false} ;
         P005Z3_A500FunTelef = new string[] {""} ;
         P005Z3_n500FunTelef = new bool[] {false} ;
         P005Z3_A535FunEmail = new string[] {""} ;
         P005Z3_n535FunEmail = new bool[] {false} ;
         P005Z3_A503FunNacim = new DateTime[] {DateTime.MinValue} ;
         P005Z3_n503FunNacim = new bool[] {false} ;
         P005Z3_A1119LclNacId = new int[1] ;
         P005Z3_n1119LclNacId = new bool[] {false} ;
         P005Z3_A1124DptNacId = new short[1] ;
         P005Z3_A1122PaiNacId = new string[] {""} ;
         P005Z3_A1379FunCelular = new string[] {""} ;
         P005Z3_A84FunApeNom = new string[] {""} ;
         A85FunNom1 = "";
         A86FunNom2 = "";
         A87FunApe1 = "";
         A88FunApe2 = "";
         A504FunSexo = "";
         A505FunNaciona = "";
         A509FunEstCivi = "";
         A1121FunDomici3 = "";
         A1126PaiDomId = "";
         A500FunTelef = "";
         A535FunEmail = "";
         A503FunNacim = DateTime.MinValue;
         A1122PaiNacId = "";
         A1379FunCelular = "";
         A84FunApeNom = "";
         AV12PaiId = "";
         GXt_char1 = "";
         AV49ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
         P005Z7_A1117LclId = new int[1] ;
         P005Z7_A1113PaiId = new string[] {""} ;
         P005Z7_A1115DptId = new short[1] ;
         A1113PaiId = "";
         P005Z8_A1118LclNom = new string[] {""} ;
         P005Z8_A1117LclId = new int[1] ;
         P005Z8_A1113PaiId = new string[] {""} ;
         P005Z8_A1115DptId = new short[1] ;
         A1118LclNom = "";
         AV34Departamento = "";
         // The buffer sets are listed in cursor order 0 to 6, matching the numbers passed to
         // execute, getStatus, readNext and close. Sets 2 to 4 are empty because those cursors are
         // executed and closed without reading rows.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.pimpdatgral__default(),
            new Object[][] {
                new Object[] {
               P005Z2_A120FunDocumNr, P005Z2_n120FunDocumNr, P005Z2_A81FunId
               }
               , new Object[] {
               P005Z3_A120FunDocumNr, P005Z3_n120FunDocumNr, P005Z3_A81FunId, P005Z3_A85FunNom1, P005Z3_n85FunNom1, P005Z3_A86FunNom2, P005Z3_n86FunNom2, P005Z3_A87FunApe1, P005Z3_n87FunApe1, P005Z3_A88FunApe2,
               P005Z3_n88FunApe2, P005Z3_A504FunSexo, P005Z3_n504FunSexo, P005Z3_A505FunNaciona, P005Z3_n505FunNaciona, P005Z3_A509FunEstCivi, P005Z3_n509FunEstCivi, P005Z3_A1121FunDomici3, P005Z3_n1121FunDomici3, P005Z3_A1130LclDomId,
               P005Z3_n1130LclDomId, P005Z3_A1128DptDomId, P005Z3_A1126PaiDomId, P005Z3_A534FunCp, P005Z3_n534FunCp, P005Z3_A500FunTelef, P005Z3_n500FunTelef, P005Z3_A535FunEmail, P005Z3_n535FunEmail, P005Z3_A503FunNacim,
               P005Z3_n503FunNacim, P005Z3_A1119LclNacId, P005Z3_n1119LclNacId, P005Z3_A1124DptNacId, P005Z3_A1122PaiNacId, P005Z3_A1379FunCelular, P005Z3_A84FunApeNom
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P005Z7_A1117LclId, P005Z7_A1113PaiId, P005Z7_A1115DptId
               }
               , new Object[] {
               P005Z8_A1118LclNom, P005Z8_A1117LclId, P005Z8_A1113PaiId, P005Z8_A1115DptId
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// 0 when the update pass ran, 1 otherwise; copied to the caller's out parameter.
      /// </summary>
      private short AV13retN ;
      /// <summary>
      /// Counts consecutive empty cells, header cells in the scan of row 1 and number cells in the
      /// row passes; each loop stops when it reaches 5.
      /// </summary>
      private short AV37EnBlanco ;
      private short AV17col ;
      /// <summary>
      /// The column fields hold 1-based column indexes found in the header row. A value of 0 means
      /// the header is absent, and every check and update for that field is skipped.
      /// </summary>
      private short AV24colFunId ;
      private short AV27colFunNom1 ;
      private short AV28colFunNom2 ;
      private short AV18colFunApe1 ;
      private short AV19colFunApe2 ;
      private short AV29colFunSexo ;
      private short AV26colFunNacionalidad ;
      private short AV23colFunEstCivil ;
      private short AV21colFunDomici3 ;
      private short AV31colLclDomId ;
      private short AV20colFunCp ;
      private short AV30colFunTelef ;
      private short AV22colFunEmail ;
      private short AV57colFunEmailInst ;
      private short AV25colFunNacim ;
      private short AV32colLclNacId ;
      private short AV54colFunCelular ;
      /// <summary>
      /// Set to 1 when cursor 0 finds a record for the row's number.
      /// </summary>
      private short AV60GXLvl199 ;
      private short A1128DptDomId ;
      private short A1124DptNacId ;
      private short AV8DptId ;
      /// <summary>
      /// Number of rows the name lookup in S131 matched; a value above 1 is reported as ambiguous.
      /// </summary>
      private short AV33cont ;
      private short A1115DptId ;
      /// <summary>
      /// Set to 1 when the locality name lookup in S131 finds at least one row.
      /// </summary>
      private short AV63GXLvl469 ;
      /// <summary>
      /// Sequence number given to each recorded message, shared by errors and warnings and reset to
      /// 0 at the start of each run.
      /// </summary>
      private int AV50correlativo ;
      /// <summary>
      /// Current sheet row, used for cell reads and as the Linea of each recorded message.
      /// </summary>
      private int AV47row ;
      private int A81FunId ;
      private int AV10FunId ;
      private int A1130LclDomId ;
      private int A534FunCp ;
      private int A1119LclNacId ;
      private int AV11LclId ;
      private int AV41LclIdAux ;
      private int A1117LclId ;
      private string AV15Archivo ;
      private string AV45NomArch ;
      private string AV36empresa ;
      /// <summary>
      /// "S" once any error is recorded, "N" otherwise; decides whether the update pass runs.
      /// </summary>
      private string AV43mal ;
      /// <summary>
      /// Message text read by the next S111 or S121 call.
      /// </summary>
      private string AV44mensaje ;
      private string AV56Numero ;
      private string scmdbuf ;
      private string A120FunDocumNr ;
      private string AV39FunNacionalidadAux ;
      private string AV38FunEstCivilAux ;
      /// <summary>
      /// Locality text handed to S131, produced by edportype from a locality cell.
      /// </summary>
      private string AV42Localidad ;
      private string AV55fechaAuxC ;
      private string A85FunNom1 ;
      private string A86FunNom2 ;
      private string A87FunApe1 ;
      private string A88FunApe2 ;
      private string A504FunSexo ;
      private string A505FunNaciona ;
      private string A509FunEstCivi ;
      private string A1121FunDomici3 ;
      private string A1126PaiDomId ;
      private string A500FunTelef ;
      private string A1122PaiNacId ;
      private string A1379FunCelular ;
      private string A84FunApeNom ;
      private string AV12PaiId ;
      /// <summary>
      /// Temporary that receives out and ref string results before they are copied into their
      /// fields.
      /// </summary>
      private string GXt_char1 ;
      private string A1113PaiId ;
      private string A1118LclNom ;
      private string AV34Departamento ;
      private DateTime A503FunNacim ;
      /// <summary>
      /// Whether S121 records warnings; true during the header scan, false from the update pass on.
      /// </summary>
      private bool AV16Avisos ;
      /// <summary>
      /// Set to false by each subroutine on entry and tested after every subroutine call.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Result of S141 for the current row.
      /// </summary>
      private bool AV40hayInfoEnOtrasCols ;
      /// <summary>
      /// The n-prefixed flags mark the matching field as null and travel with its value to the
      /// update cursor.
      /// </summary>
      private bool n120FunDocumNr ;
      private bool n85FunNom1 ;
      private bool n86FunNom2 ;
      private bool n87FunApe1 ;
      private bool n88FunApe2 ;
      private bool n504FunSexo ;
      private bool n505FunNaciona ;
      private bool n509FunEstCivi ;
      private bool n1121FunDomici3 ;
      private bool n1130LclDomId ;
      private bool n534FunCp ;
      private bool n500FunTelef ;
      private bool n535FunEmail ;
      private bool n503FunNacim ;
      private bool n1119LclNacId ;
      private string A535FunEmail ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the numbered cursors 0 to 6 set up in initialize; each is closed after its use.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P005Z2_A120FunDocumNr ;
      private bool[] P005Z2_n120FunDocumNr ;
      private int[] P005Z2_A81FunId ;
      private string[] P005Z3_A120FunDocumNr ;
      private bool[] P005Z3_n120FunDocumNr ;
      private int[] P005Z3_A81FunId ;
      private string[] P005Z3_A85FunNom1 ;
      private bool[] P005Z3_n85FunNom1 ;
      private string[] P005Z3_A86FunNom2 ;
      private bool[] P005Z3_n86FunNom2 ;
      private string[] P005Z3_A87FunApe1 ;
      private bool[] P005Z3_n87FunApe1 ;
      private string[] P005Z3_A88FunApe2 ;
      private bool[] P005Z3_n88FunApe2 ;
      private string[] P005Z3_A504FunSexo ;
      private bool[] P005Z3_n504FunSexo ;
      private string[] P005Z3_A505FunNaciona ;
      private bool[] P005Z3_n505FunNaciona ;
      private string[] P005Z3_A509FunEstCivi ;
      private bool[] P005Z3_n509FunEstCivi ;
      private string[] P005Z3_A1121FunDomici3 ;
      private bool[] P005Z3_n1121FunDomici3 ;
      private int[] P005Z3_A1130LclDomId ;
      private bool[] P005Z3_n1130LclDomId ;
      private short[] P005Z3_A1128DptDomId ;
      private string[] P005Z3_A1126PaiDomId ;
      private int[] P005Z3_A534FunCp ;
      private bool[] P005Z3_n534FunCp ;
      private string[] P005Z3_A500FunTelef ;
      private bool[] P005Z3_n500FunTelef ;
      private string[] P005Z3_A535FunEmail ;
      private bool[] P005Z3_n535FunEmail ;
      private DateTime[] P005Z3_A503FunNacim ;
      private bool[] P005Z3_n503FunNacim ;
      private int[] P005Z3_A1119LclNacId ;
      private bool[] P005Z3_n1119LclNacId ;
      private short[] P005Z3_A1124DptNacId ;
      private string[] P005Z3_A1122PaiNacId ;
      private string[] P005Z3_A1379FunCelular ;
      private string[] P005Z3_A84FunApeNom ;
      private int[] P005Z7_A1117LclId ;
      private string[] P005Z7_A1113PaiId ;
      private short[] P005Z7_A1115DptId ;
      private string[] P005Z8_A1118LclNom ;
      private int[] P005Z8_A1117LclId ;
      private string[] P005Z8_A1113PaiId ;
      private short[] P005Z8_A1115DptId ;
      /// <summary>
      /// Out target for executeUdp; the method returns AV13retN, which holds the same value.
      /// </summary>
      private short aP2_retN ;
      /// <summary>
      /// Session holding the message list as XML under "SDTAvisosErrores" between subroutine calls
      /// and after the run ends.
      /// </summary>
      private IGxSession AV51WebSession ;
      /// <summary>
      /// Spreadsheet opened from the path given to execute; cells are read by 1-based row and
      /// column.
      /// </summary>
      private ExcelDocumentI AV9ExcelDocument ;
      private SdtsdtGlobal AV14SdtGlobal ;
      /// <summary>
      /// Message list with the errors, the warnings and their counts, plus the count of rows
      /// visited in the update pass.
      /// </summary>
      private SdtSDTAvisosErrores AV48SDTAvisosErrores ;
      private SdtSDTAvisosErrores_ObservacionesItem AV49ObservacionesItem ;
   }

}
