/*
 * Imports an Excel sheet that assigns an area and a department to employee cargo records, and
 * checks every data row before it writes any of them. The code reads row 1 to find the columns
 * NÚMERO, CORRELATIVO, AREA and DEPARTAMENTO. A first pass then checks each data row against the
 * database. Only when no error was recorded does a second pass update the cargo rows and, through
 * S111, insert any missing RelCarAr relation. Errors and warnings go through S121 and S131, which
 * load the SDTAvisosErrores log from the web session and save it back there, so the session copy
 * is the running log. AV33mal is set to "S" when an error is logged and gates each later stage.
 */
using System;
using System.Web;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Drawing;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Office;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs.plancapacitacion {
   /// <summary>
   /// The procedure runs on the caller's thread through execute or executeUdp, or on a pool thread
   /// through executeSubmit. AV13retN is set to 1 when the file cannot be opened or the header row
   /// is invalid. It stays 0 otherwise.
   /// </summary>
   public class impcarardep : GXProcedure
   {
      /// <summary>
      /// Standalone constructor. It builds its own context and loads the data stores, so IsMain is
      /// true and cleanup will also close the connections.
      /// </summary>
      public impcarardep( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Humano");
      }

      /// <summary>
      /// Nested constructor. It shares the caller's context and connections, and IsMain false keeps
      /// cleanup from closing them.
      /// </summary>
      public impcarardep( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
         dsMaster = context.GetDataStore("Master");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_Archivo ,
                           string aP1_NomArch ,
                           out short aP2_retN )
      {
         this.AV17Archivo = aP0_Archivo;
         this.AV35NomArch = aP1_NomArch;
         this.AV13retN = 0 ;
         // initialize must run before executePrivate, because it creates the Excel document, the
         // session handle and the cursor buffers that executePrivate uses.
         initialize();
         executePrivate();
         aP2_retN=this.AV13retN;
      }

      /// <summary>
      /// Returns the same status that execute writes to its out parameter. The aP2_retN field only
      /// receives a copy of it.
      /// </summary>
      public short executeUdp( string aP0_Archivo ,
                               string aP1_NomArch )
      {
         execute(aP0_Archivo, aP1_NomArch, out aP2_retN);
         return AV13retN ;
      }

      public void executeSubmit( string aP0_Archivo ,
                                 string aP1_NomArch ,
                                 out short aP2_retN )
      {
         impcarardep objimpcarardep;
         // The background run works on a fresh instance. Its context is seeded from this one by
         // SetSubmitInitialConfig, so it does not share this instance's variables.
         objimpcarardep = new impcarardep();
         objimpcarardep.AV17Archivo = aP0_Archivo;
         objimpcarardep.AV35NomArch = aP1_NomArch;
         objimpcarardep.AV13retN = 0 ;
         objimpcarardep.context.SetSubmitInitialConfig(context);
         objimpcarardep.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objimpcarardep);
         // aP2_retN is read from this instance, not from objimpcarardep, so it does not carry the
         // outcome of the queued run.
         aP2_retN=this.AV13retN;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((impcarardep)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions on the pool thread are written to the event log under PlanCapacitacion
            // and then rethrown, because executeSubmit has already returned and no caller is
            // waiting to catch them.
            GXUtil.SaveToEventLog( "PlanCapacitacion", e);
            throw;
         }
      }

      private void executePrivate( )
      {
         new get_sdtglobal(context ).execute( out  AV14SdtGlobal) ;
         AV27empresa = AV14SdtGlobal.gxTpr_Empresa;
         AV13retN = 0;
         // Run state is reset here. "N" in AV33mal means no error so far, AV19Avisos turns on
         // warnings in S131, and AV25correlativo numbers the log entries across both kinds.
         AV33mal = "N";
         AV19Avisos = true;
         AV25correlativo = 0;
         // The observation list is emptied and saved to the session before anything is logged.
         // S121 and S131 reload the log from the session on each call, so without this step a
         // previous import's entries would come back.
         AV38SDTAvisosErrores.gxTpr_Observaciones.Clear();
         AV15WebSession.Set("SDTAvisosErrores", AV38SDTAvisosErrores.ToXml(false, true, "", ""));
         AV8ExcelDocument.Open(AV17Archivo);
         if ( AV8ExcelDocument.ErrCode != 0 )
         {
            // When the open fails, the library's error text becomes the only error entry, and the
            // run ends with retN 1.
            AV34mensaje = AV8ExcelDocument.ErrDescription;
            /* Execute user subroutine: 'ERROR' */
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // Unbind and Close are not reached on this branch, because the workbook was not
            // opened.
            AV13retN = 1;
            AV15WebSession.Set("SDTAvisosErrores", AV38SDTAvisosErrores.ToXml(false, true, "", ""));
         }
         else
         {
            // Header scan on row 1. AV28EnBlanco counts consecutive empty header cells, and the
            // scan stops when it reaches five. With headers in columns 1 to 4 and blanks after
            // them, columns 5 to 9 raise the count to 5 and the loop exits after column 9. Any
            // non-empty cell resets the count, so one blank column between headers does not end
            // the scan.
            AV28EnBlanco = 0;
            AV20col = 0;
            AV37row = 1;
            while ( AV28EnBlanco < 5 )
            {
               AV20col = (short)(AV20col+1);
               if ( StringUtil.StrCmp(AV8ExcelDocument.get_Cells(1, AV20col, 1, 1).Text, "") == 0 )
               {
                  AV28EnBlanco = (short)(AV28EnBlanco+1);
               }
               else
               {
                  AV28EnBlanco = 0;
                  // Header text is trimmed and upper-cased before it is compared, so a cell
                  // holding " número " matches NÚMERO.
                  if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, AV20col, 1, 1).Text)), "NÚMERO") == 0 )
                  {
                     // A column index of 0 means the header has not been seen yet. A second header
                     // with the same name is logged as an error and does not replace the first
                     // column.
                     if ( 0 == AV24colFunId )
                     {
                        AV24colFunId = AV20col;
                     }
                     else
                     {
                        AV34mensaje = "Hay más de una columna '"+AV8ExcelDocument.get_Cells(1, AV20col, 1, 1).Text+"'";
                        /* Execute user subroutine: 'ERROR' */
                        S121 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                     }
                  }
                  else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, AV20col, 1, 1).Text)), "CORRELATIVO") == 0 )
                  {
                     if ( 0 == AV23ColFunAl )
                     {
                        AV23ColFunAl = AV20col;
                     }
                     else
                     {
                        AV34mensaje = "Hay más de una columna '"+AV8ExcelDocument.get_Cells(1, AV20col, 1, 1).Text+"'";
                        /* Execute user subroutine: 'ERROR' */
                        S121 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                     }
                  }
                  else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, AV20col, 1, 1).Text)), "AREA") == 0 )
                  {
                     if ( 0 == AV21ColArea )
                     {
                        AV21ColArea = AV20col;
                     }
                     else
                     {
                        AV34mensaje = "Hay más de una columna '"+AV8ExcelDocument.get_Cells(1, AV20col, 1, 1).Text+"'";
                        /* Execute user subroutine: 'ERROR' */
                        S121 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                     }
                  }
                  else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV8ExcelDocument.get_Cells(1, AV20col, 1, 1).Text)), "DEPARTAMENTO") == 0 )
                  {
                     if ( 0 == AV22ColDepto )
                     {
                        AV22ColDepto = AV20col;
                     }
                     else
                     {
                        AV34mensaje = "Hay más de una columna '"+AV8ExcelDocument.get_Cells(1, AV20col, 1, 1).Text+"'";
                        /* Execute user subroutine: 'ERROR' */
                        S121 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                     }
                  }
                  else
                  {
                     // Any other non-empty header only gives a warning. Its column is never read,
                     // and AV33mal is left as it was.
                     AV34mensaje = "Aviso: La columna '"+StringUtil.Trim( AV8ExcelDocument.get_Cells(1, AV20col, 1, 1).Text)+"' no es una columna que se pueda importar, será ignorada.";
                     /* Execute user subroutine: 'AVISO' */
                     S131 ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                  }
               }
            }
            // A duplicate header has already set AV33mal to "S" inside S121. In that case the
            // missing-column checks and both data passes are skipped.
            if ( StringUtil.StrCmp(AV33mal, "S") == 0 )
            {
               AV13retN = 1;
            }
            else
            {
               if ( 0 == AV24colFunId )
               {
                  AV34mensaje = "Falta la columna 'Número'";
                  /* Execute user subroutine: 'ERROR' */
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  AV33mal = "S";
                  AV13retN = 1;
               }
               if ( 0 == AV23ColFunAl )
               {
                  AV34mensaje = "Falta la columna 'Corrlativo'";
                  /* Execute user subroutine: 'ERROR' */
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  AV33mal = "S";
                  AV13retN = 1;
               }
               if ( 0 == AV21ColArea )
               {
                  AV34mensaje = "Falta la columna 'Area'";
                  /* Execute user subroutine: 'ERROR' */
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  AV33mal = "S";
                  AV13retN = 1;
               }
               if ( 0 == AV22ColDepto )
               {
                  AV34mensaje = "Falta la columna 'Departamento'";
                  /* Execute user subroutine: 'ERROR' */
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
                  AV33mal = "S";
                  AV13retN = 1;
               }
               // Both data passes run only when all four columns were found.
               if ( StringUtil.StrCmp(AV33mal, "S") != 0 )
               {
                  // From here AV28EnBlanco works as an end-of-data flag instead of a counter of
                  // blank cells.
                  AV28EnBlanco = 0;
                  // The scan continues while AV28EnBlanco stays 0. It is set to 1 only when all
                  // four cells of a row are 0 (see the check below).
                  while ( AV28EnBlanco == 0 )
                  {
                     // Data starts at row 2. The four found flags and the message are cleared for
                     // each row, so findings from the previous row do not carry over.
                     AV37row = (int)(AV37row+1);
                     AV29HayArea = false;
                     AV30HayCorrelativo = false;
                     AV31HayFuncionario = false;
                     AV40HayDepartamento = false;
                     AV34mensaje = "";
                     // The casts truncate the cell's number, so 12.9 becomes 12. A value of 0
                     // counts as missing.
                     AV11FunId = (int)(AV8ExcelDocument.get_Cells(AV37row, AV24colFunId, 1, 1).Number);
                     if ( 0 == AV11FunId )
                     {
                        AV34mensaje = "Falta número de funcionario o número de documento";
                     }
                     else
                     {
                        AV28EnBlanco = 0;
                        AV43GXLvl125 = 0;
                        /* Using cursor P00E42 */
                        pr_default.execute(0, new Object[] {AV11FunId});
                        // Only the first row returned matters. AV43GXLvl125 records whether cursor
                        // 0 returned any row at all, and AV31HayFuncionario keeps that result for
                        // the correlativo check.
                        while ( (pr_default.getStatus(0) != 101) )
                        {
                           A81FunId = P00E42_A81FunId[0];
                           AV43GXLvl125 = 1;
                           AV31HayFuncionario = true;
                           /* Exiting from a For First loop. */
                           if (true) break;
                        }
                        pr_default.close(0);
                        if ( AV43GXLvl125 == 0 )
                        {
                           if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV34mensaje))) )
                           {
                              AV34mensaje += StringUtil.NewLine( );
                           }
                           // Messages for one row are joined with new lines, so one error entry
                           // can list several problems in the same row.
                           AV34mensaje = AV34mensaje+"No existe el funcionario nº "+StringUtil.Trim( StringUtil.Str( AV11FunId, 9, 0))+" o con ese número de documento";
                        }
                     }
                     // The correlativo is read into a short, so it follows the same truncation as
                     // the employee number.
                     AV9FunAl = (short)(AV8ExcelDocument.get_Cells(AV37row, AV23ColFunAl, 1, 1).Number);
                     if ( 0 == AV9FunAl )
                     {
                        if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV34mensaje))) )
                        {
                           AV34mensaje += StringUtil.NewLine( );
                        }
                        AV34mensaje += "Falta correlativo cargo del funcionario";
                     }
                     else
                     {
                        AV28EnBlanco = 0;
                        // The correlativo is looked up only when the employee exists. An unknown
                        // employee therefore gives one message, not a second one about its
                        // correlativo.
                        if ( AV31HayFuncionario )
                        {
                           AV44GXLvl151 = 0;
                           /* Using cursor P00E43 */
                           pr_default.execute(1, new Object[] {AV11FunId, AV9FunAl});
                           // Cursor 1 takes the employee number and the correlativo together. A
                           // row comes back only for that pair.
                           while ( (pr_default.getStatus(1) != 101) )
                           {
                              A82FunAL = P00E43_A82FunAL[0];
                              A81FunId = P00E43_A81FunId[0];
                              AV44GXLvl151 = 1;
                              AV30HayCorrelativo = true;
                              /* Exiting from a For First loop. */
                              if (true) break;
                           }
                           pr_default.close(1);
                           if ( AV44GXLvl151 == 0 )
                           {
                              if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV34mensaje))) )
                              {
                                 AV34mensaje += StringUtil.NewLine( );
                              }
                              AV34mensaje = AV34mensaje+"No existe el correlativo cargo "+StringUtil.Trim( StringUtil.Str( AV9FunAl, 3, 0))+" para el funcionario "+StringUtil.Trim( StringUtil.Str( AV11FunId, 9, 0));
                           }
                        }
                     }
                     // Area and department values are also truncated to short, so a cell holding
                     // 7.5 is checked as area 7.
                     AV18AreaIdRel = (short)(AV8ExcelDocument.get_Cells(AV37row, AV21ColArea, 1, 1).Number);
                     if ( 0 == AV18AreaIdRel )
                     {
                        if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV34mensaje))) )
                        {
                           AV34mensaje += StringUtil.NewLine( );
                        }
                        AV34mensaje += "Falta código de Area";
                     }
                     else
                     {
                        AV28EnBlanco = 0;
                        AV45GXLvl177 = 0;
                        /* Using cursor P00E44 */
                        pr_default.execute(2, new Object[] {AV18AreaIdRel});
                        while ( (pr_default.getStatus(2) != 101) )
                        {
                           A1315DCArId = P00E44_A1315DCArId[0];
                           AV45GXLvl177 = 1;
                           AV29HayArea = true;
                           /* Exiting from a For First loop. */
                           if (true) break;
                        }
                        pr_default.close(2);
                        if ( AV45GXLvl177 == 0 )
                        {
                           if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV34mensaje))) )
                           {
                              AV34mensaje += StringUtil.NewLine( );
                           }
                           AV34mensaje = AV34mensaje+"No existe el código de Area "+StringUtil.Trim( StringUtil.Str( AV18AreaIdRel, 4, 0));
                        }
                     }
                     AV26DeptoIdRel = (short)(AV8ExcelDocument.get_Cells(AV37row, AV22ColDepto, 1, 1).Number);
                     if ( 0 == AV26DeptoIdRel )
                     {
                        if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV34mensaje))) )
                        {
                           AV34mensaje += StringUtil.NewLine( );
                        }
                        AV34mensaje += "Falta código de Departamento";
                     }
                     else
                     {
                        AV28EnBlanco = 0;
                        // The department is checked together with its area, so it is looked up
                        // only once the area is known to exist. A valid department code under the
                        // wrong area is reported.
                        if ( AV29HayArea )
                        {
                           AV46GXLvl203 = 0;
                           /* Using cursor P00E45 */
                           pr_default.execute(3, new Object[] {AV26DeptoIdRel, AV18AreaIdRel});
                           while ( (pr_default.getStatus(3) != 101) )
                           {
                              A1317DCDepId = P00E45_A1317DCDepId[0];
                              A1315DCArId = P00E45_A1315DCArId[0];
                              AV46GXLvl203 = 1;
                              AV40HayDepartamento = true;
                              /* Exiting from a For First loop. */
                              if (true) break;
                           }
                           pr_default.close(3);
                           if ( AV46GXLvl203 == 0 )
                           {
                              if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV34mensaje))) )
                              {
                                 AV34mensaje += StringUtil.NewLine( );
                              }
                              AV34mensaje = AV34mensaje+"No existe el código de Departamento "+StringUtil.Trim( StringUtil.Str( AV26DeptoIdRel, 4, 0))+" para el Area "+StringUtil.Trim( StringUtil.Str( AV18AreaIdRel, 4, 0));
                           }
                        }
                     }
                     // A row is the end of the data when all four of its cells are 0, as in the
                     // update pass.
                     if ( ( AV11FunId == 0 ) && ( AV9FunAl == 0 ) && ( AV18AreaIdRel == 0 ) && ( AV26DeptoIdRel == 0 ) )
                     {
                        // This is the only place where the validation loop can end. A row with
                        // three zeros and one value is treated as data and gets error messages
                        // instead of ending the scan.
                        AV28EnBlanco = 1;
                     }
                     // All messages for a row become one error entry carrying the row number. The
                     // closing all-zero row logs nothing, even though its four "Falta" messages
                     // were built. Row errors set AV33mal but leave AV13retN unchanged, so they
                     // show up only in the session log.
                     if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV34mensaje)) && ( AV28EnBlanco == 0 ) )
                     {
                        /* Execute user subroutine: 'ERROR' */
                        S121 ();
                        if ( returnInSub )
                        {
                           cleanup();
                           return;
                        }
                     }
                  }
                  // The update pass runs only when neither the header nor any row gave an error;
                  // warnings do not block it. It reads the rows again from 2 and stops at the same
                  // all-zero row.
                  if ( StringUtil.StrCmp(AV33mal, "N") == 0 )
                  {
                     AV28EnBlanco = 0;
                     AV37row = 1;
                     while ( AV28EnBlanco == 0 )
                     {
                        AV37row = (int)(AV37row+1);
                        AV11FunId = (int)(AV8ExcelDocument.get_Cells(AV37row, AV24colFunId, 1, 1).Number);
                        AV9FunAl = (short)(AV8ExcelDocument.get_Cells(AV37row, AV23ColFunAl, 1, 1).Number);
                        AV18AreaIdRel = (short)(AV8ExcelDocument.get_Cells(AV37row, AV21ColArea, 1, 1).Number);
                        AV26DeptoIdRel = (short)(AV8ExcelDocument.get_Cells(AV37row, AV22ColDepto, 1, 1).Number);
                        if ( ( AV11FunId == 0 ) && ( AV9FunAl == 0 ) && ( AV18AreaIdRel == 0 ) && ( AV26DeptoIdRel == 0 ) )
                        {
                           AV28EnBlanco = 1;
                        }
                        else
                        {
                           // Rows that reach here have passed validation, so both keys are
                           // nonzero. This test keeps the update from running on a partial row.
                           if ( ( AV11FunId != 0 ) && ( AV9FunAl != 0 ) )
                           {
                              // Cantregistros counts each row sent to the update, whether or not
                              // cursor 4 finds a cargo row for it.
                              AV38SDTAvisosErrores.gxTpr_Cantregistros = (int)(AV38SDTAvisosErrores.gxTpr_Cantregistros+1);
                              /* Using cursor P00E46 */
                              pr_default.execute(4, new Object[] {AV11FunId, AV9FunAl});
                              // Cursor 4 reads the first cargo row for the employee and
                              // correlativo. The area and department read from it are replaced by
                              // the sheet values. Cursor 5 writes them back with the null flags
                              // false, using A81FunId and A82FunAL as the key.
                              while ( (pr_default.getStatus(4) != 101) )
                              {
                                 A82FunAL = P00E46_A82FunAL[0];
                                 A81FunId = P00E46_A81FunId[0];
                                 A1485AreaIdRel = P00E46_A1485AreaIdRel[0];
                                 n1485AreaIdRel = P00E46_n1485AreaIdRel[0];
                                 A1484DeptoIdRel = P00E46_A1484DeptoIdRel[0];
                                 n1484DeptoIdRel = P00E46_n1484DeptoIdRel[0];
                                 A125FunCarId = P00E46_A125FunCarId[0];
                                 n125FunCarId = P00E46_n125FunCarId[0];
                                 A1485AreaIdRel = AV18AreaIdRel;
                                 n1485AreaIdRel = false;
                                 A1484DeptoIdRel = AV26DeptoIdRel;
                                 n1484DeptoIdRel = false;
                                 // The cargo id of this row is kept in AV10FunCarId, because S111
                                 // uses it after cursor 4 is closed.
                                 AV10FunCarId = A125FunCarId;
                                 pr_default.execute(5, new Object[] {n1485AreaIdRel, A1485AreaIdRel, n1484DeptoIdRel, A1484DeptoIdRel, A81FunId, A82FunAL});
                                 pr_default.close(5);
                                 // Marks CargosFu as updated in the data store's smart cache,
                                 // because cursor 5 has just changed it.
                                 dsDefault.SmartCacheProvider.SetUpdated("CargosFu") ;
                                 /* Exiting from a For First loop. */
                                 if (true) break;
                              }
                              pr_default.close(4);
                              /* Execute user subroutine: 'UPDATE' */
                              S111 ();
                              if ( returnInSub )
                              {
                                 cleanup();
                                 return;
                              }
                           }
                        }
                     }
                  }
                  // Final session save. This runs only when all required columns were found.
                  AV15WebSession.Set("SDTAvisosErrores", AV38SDTAvisosErrores.ToXml(false, true, "", ""));
               }
            }
            // Unbinds and closes the workbook whether or not the header checks passed.
            AV8ExcelDocument.Unbind();
            // The workbook is closed after Unbind, on both the success path and the error path,
            // once it has been opened.
            AV8ExcelDocument.Close();
         }
         // cleanup commits the run's updates and inserts and then exits. This is also the only
         // exit of the normal path.
         cleanup();
      }

      /// <summary>
      /// Makes sure a RelCarAr relation exists for the current cargo, area and department. Cursor 6
      /// searches with those three values, and a row returned sets AV32HayRelacion. When nothing is
      /// found, a new id comes from getrelcadid and cursor 7 inserts the row. A relation that
      /// already exists is left untouched.
      /// </summary>
      protected void S111( )
      {
         /* 'UPDATE' Routine */
         returnInSub = false;
         AV32HayRelacion = false;
         /* Using cursor P00E48 */
         pr_default.execute(6, new Object[] {AV10FunCarId, AV18AreaIdRel, AV26DeptoIdRel});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A1484DeptoIdRel = P00E48_A1484DeptoIdRel[0];
            n1484DeptoIdRel = P00E48_n1484DeptoIdRel[0];
            A1485AreaIdRel = P00E48_A1485AreaIdRel[0];
            n1485AreaIdRel = P00E48_n1485AreaIdRel[0];
            A1486CarIdRel = P00E48_A1486CarIdRel[0];
            A1483RelCADId = P00E48_A1483RelCADId[0];
            AV32HayRelacion = true;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(6);
         if ( ! AV32HayRelacion )
         {
            new getrelcadid(context ).execute( out  AV12RelCADId) ;
            // Both null flags are set to false, so the new relation stores real area and
            // department values.
            A1483RelCADId = AV12RelCADId;
            A1486CarIdRel = AV10FunCarId;
            A1485AreaIdRel = AV18AreaIdRel;
            n1485AreaIdRel = false;
            A1484DeptoIdRel = AV26DeptoIdRel;
            n1484DeptoIdRel = false;
            /*
                              INSERT RECORD ON TABLE RelCarAr

            */
            pr_default.execute(7, new Object[] {A1483RelCADId, A1486CarIdRel, n1485AreaIdRel, A1485AreaIdRel, n1484DeptoIdRel, A1484DeptoIdRel});
            pr_default.close(7);
            dsDefault.SmartCacheProvider.SetUpdated("RelCarAr") ;
            // Status 1 from the insert is reported only through context.Gx_err and the
            // GXM_noupdate message. No error entry is logged, and the update pass goes on with the
            // next row.
            if ( (pr_default.getStatus(7) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      protected void S121( )
      {
         /* 'ERROR' Routine */
         returnInSub = false;
         AV38SDTAvisosErrores.FromXml(AV15WebSession.Get("SDTAvisosErrores"), null, "", "");
         AV36ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
         AV36ObservacionesItem.gxTpr_Linea = AV37row;
         AV36ObservacionesItem.gxTpr_Observacion = AV34mensaje;
         AV36ObservacionesItem.gxTpr_Tipo = 1;
         AV25correlativo = (int)(AV25correlativo+1);
         AV36ObservacionesItem.gxTpr_Correlativo = AV25correlativo;
         AV38SDTAvisosErrores.gxTpr_Observaciones.Add(AV36ObservacionesItem, 0);
         AV38SDTAvisosErrores.gxTpr_Canterrores = (short)(AV38SDTAvisosErrores.gxTpr_Canterrores+1);
         AV33mal = "S";
         AV15WebSession.Set("SDTAvisosErrores", AV38SDTAvisosErrores.ToXml(false, true, "", ""));
      }

      /// <summary>
      /// Logs a warning the same way as S121, but with Tipo 2 and Cantavisos. It does nothing when
      /// AV19Avisos is false, and it never changes AV33mal, so warnings alone never block the
      /// import.
      /// </summary>
      protected void S131( )
      {
         /* 'AVISO' Routine */
         returnInSub = false;
         if ( AV19Avisos )
         {
            AV38SDTAvisosErrores.FromXml(AV15WebSession.Get("SDTAvisosErrores"), null, "", "");
            AV36ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
            AV36ObservacionesItem.gxTpr_Linea = AV37row;
            AV36ObservacionesItem.gxTpr_Observacion = AV34mensaje;
            AV36ObservacionesItem.gxTpr_Tipo = 2;
            AV25correlativo = (int)(AV25correlativo+1);
            AV36ObservacionesItem.gxTpr_Correlativo = AV25correlativo;
            AV38SDTAvisosErrores.gxTpr_Observaciones.Add(AV36ObservacionesItem, 0);
            AV38SDTAvisosErrores.gxTpr_Cantavisos = (short)(AV38SDTAvisosErrores.gxTpr_Cantavisos+1);
            AV15WebSession.Set("SDTAvisosErrores", AV38SDTAvisosErrores.ToXml(false, true, "", ""));
         }
      }

      public override void cleanup( )
      {
         // The commit is named after this procedure and covers the changes made through pr_default
         // by cursors 5 and 7.
         context.CommitDataStores("plancapacitacion.impcarardep",pr_default);
         CloseOpenCursors();
         // Connections are closed only by a standalone run. A nested run leaves them to the caller
         // that owns the context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Each cursor is closed right after it is used in the code above, so nothing is left open
      /// here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates the objects executePrivate relies on, such as the session handle, the Excel
      /// document and the log. The one-element arrays are the cursor output buffers. Groups are
      /// bound by position, so group n receives the columns fetched by pr_default.execute(n), and
      /// index 0 holds the current row. Groups 5 and 7 are empty because those cursors write data
      /// and return none.
      /// </summary>
      public override void initialize( )
      {
         AV14SdtGlobal = new SdtsdtGlobal(context);
         AV27empresa = "";
         AV33mal = "";
         AV38SDTAvisosErrores = new SdtSDTAvisosErrores(context);
         AV8ExcelDocument = new ExcelDocumentI();
         AV34mensaje = "";
         AV15WebSession = context.GetSession();
         scmdbuf = "";
         P00E42_A81FunId = new int[1] ;
         P00E43_A82FunAL = new short[1] ;
         P00E43_A81FunId = new int[1] ;
         P00E44_A1315DCArId = new short[1] ;
         P00E45_A1317DCDepId = new short[1] ;
         P00E45_A1315DCArId = new short[1] ;
         P00E46_A82FunAL = new short[1] ;
         P00E46_A81FunId = new int[1] ;
         P00E46_A1485AreaIdRel = new short[1] ;
         // Each n-prefixed bool array holds the null indicator of the column array just before it.
         P00E46_n1485AreaIdRel = new bool[] {false} ;
         P00E46_A1484DeptoIdRel = new short[1] ;
         P00E46_n1484DeptoIdRel = new bool[] {false} ;
         P00E46_A125FunCarId = new short[1] ;
         P00E46_n125FunCarId = new bool[] {false} ;
         P00E48_A1484DeptoIdRel = new short[1] ;
         P00E48_n1484DeptoIdRel = new bool[] {false} ;
         P00E48_A1485AreaIdRel = new short[1] ;
         P00E48_n1485AreaIdRel = new bool[] {false} ;
         P00E48_A1486CarIdRel = new short[1] ;
         P00E48_A1483RelCADId = new long[1] ;
         Gx_emsg = "";
         AV36ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
         pr_default = new DataStoreProvider(context, new impcarardep__default(),
            new Object[][] {
                new Object[] {
               P00E42_A81FunId
               }
               , new Object[] {
               P00E43_A82FunAL, P00E43_A81FunId
               }
               , new Object[] {
               P00E44_A1315DCArId
               }
               , new Object[] {
               P00E45_A1317DCDepId, P00E45_A1315DCArId
               }
               , new Object[] {
               P00E46_A82FunAL, P00E46_A81FunId, P00E46_A1485AreaIdRel, P00E46_n1485AreaIdRel, P00E46_A1484DeptoIdRel, P00E46_n1484DeptoIdRel, P00E46_A125FunCarId, P00E46_n125FunCarId
               }
               , new Object[] {
               }
               , new Object[] {
               P00E48_A1484DeptoIdRel, P00E48_A1485AreaIdRel, P00E48_A1486CarIdRel, P00E48_A1483RelCADId
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV13retN ;
      /// <summary>
      /// Counts consecutive blank header cells during the header scan. In the data passes it
      /// becomes 1 once the all-zero end row is read.
      /// </summary>
      private short AV28EnBlanco ;
      private short AV20col ;
      /// <summary>
      /// Sheet column number of each header. It is 0 until the header is found, and the data passes
      /// read cells from these columns.
      /// </summary>
      private short AV24colFunId ;
      private short AV23ColFunAl ;
      private short AV21ColArea ;
      private short AV22ColDepto ;
      /// <summary>
      /// Set to 1 when cursor 0 returns a row. The GXLvl fields that follow do the same for cursors
      /// 1 to 3.
      /// </summary>
      private short AV43GXLvl125 ;
      private short AV9FunAl ;
      private short AV44GXLvl151 ;
      private short A82FunAL ;
      private short AV18AreaIdRel ;
      private short AV45GXLvl177 ;
      private short A1315DCArId ;
      private short AV26DeptoIdRel ;
      private short AV46GXLvl203 ;
      private short A1317DCDepId ;
      private short A1485AreaIdRel ;
      private short A1484DeptoIdRel ;
      private short A125FunCarId ;
      private short AV10FunCarId ;
      private short A1486CarIdRel ;
      /// <summary>
      /// Shared by S121 and S131, so errors and warnings are numbered in one sequence.
      /// </summary>
      private int AV25correlativo ;
      private int AV37row ;
      private int AV11FunId ;
      private int A81FunId ;
      private int GX_INS171 ;
      private long A1483RelCADId ;
      private long AV12RelCADId ;
      private String AV17Archivo ;
      private String AV35NomArch ;
      private String AV27empresa ;
      /// <summary>
      /// Holds "N" while no error has been logged and "S" once S121 has run. Each later stage
      /// checks it.
      /// </summary>
      private String AV33mal ;
      private String AV34mensaje ;
      private String scmdbuf ;
      private String Gx_emsg ;
      private bool AV19Avisos ;
      /// <summary>
      /// Checked after each subroutine call. S121, S131 and S111 set it to false when they start.
      /// </summary>
      private bool returnInSub ;
      private bool AV29HayArea ;
      private bool AV30HayCorrelativo ;
      private bool AV31HayFuncionario ;
      private bool AV40HayDepartamento ;
      /// <summary>
      /// Null indicators sent with the area and department values. False means a real value is
      /// written.
      /// </summary>
      private bool n1485AreaIdRel ;
      private bool n1484DeptoIdRel ;
      private bool n125FunCarId ;
      private bool AV32HayRelacion ;
      private IGxDataStore dsTELLAVIO_MASTER ;
      private IGxDataStore dsMaster ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P00E42_A81FunId ;
      private short[] P00E43_A82FunAL ;
      private int[] P00E43_A81FunId ;
      private short[] P00E44_A1315DCArId ;
      private short[] P00E45_A1317DCDepId ;
      private short[] P00E45_A1315DCArId ;
      private short[] P00E46_A82FunAL ;
      private int[] P00E46_A81FunId ;
      private short[] P00E46_A1485AreaIdRel ;
      private bool[] P00E46_n1485AreaIdRel ;
      private short[] P00E46_A1484DeptoIdRel ;
      private bool[] P00E46_n1484DeptoIdRel ;
      private short[] P00E46_A125FunCarId ;
      private bool[] P00E46_n125FunCarId ;
      private short[] P00E48_A1484DeptoIdRel ;
      private bool[] P00E48_n1484DeptoIdRel ;
      private short[] P00E48_A1485AreaIdRel ;
      private bool[] P00E48_n1485AreaIdRel ;
      private short[] P00E48_A1486CarIdRel ;
      private long[] P00E48_A1483RelCADId ;
      private short aP2_retN ;
      private IGxSession AV15WebSession ;
      private ExcelDocumentI AV8ExcelDocument ;
      private SdtsdtGlobal AV14SdtGlobal ;
      private SdtSDTAvisosErrores AV38SDTAvisosErrores ;
      private SdtSDTAvisosErrores_ObservacionesItem AV36ObservacionesItem ;
   }

}
